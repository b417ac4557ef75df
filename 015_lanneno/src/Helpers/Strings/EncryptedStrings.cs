// The hidden strings of this part are not decoded: the encrypted string store was not shipped,
// so each call gives back "#" and the key's number as text.
namespace lanneno.Data.Repositories
{
    internal static class EncryptedStrings
    {
        internal static string Get(int key)
        {
            return "#" + key;
        }
    }
}
