// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace HiddenStrings
{
    internal static class HiddenText
    {
        internal static string Get(int key)
        {
            return "#" + key;
        }
    }
}
