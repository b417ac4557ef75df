// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace Verwaltung
{
    internal static partial class Localization
    {
        internal static string Lang(int key)
        {
            return "#" + key;
        }
    }
}
