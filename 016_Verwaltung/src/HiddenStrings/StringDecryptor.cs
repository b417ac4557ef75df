// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace Verwaltung
{
    internal static class StringDecryptor
    {
        internal static string Decrypt(int key)
        {
            return "#" + key;
        }
    }
}
