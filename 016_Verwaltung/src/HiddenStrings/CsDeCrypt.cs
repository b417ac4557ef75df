// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key as text.
namespace Verwaltung
{
    internal static class CsDeCrypt
    {
        internal static string adec(string key)
        {
            return "#" + key;
        }
    }
}
