// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace Verwaltung
{
    internal sealed class LanguageManager
    {
        internal static LanguageManager Current { get; } = new LanguageManager();

        internal string GetText(int key)
        {
            return "#" + key;
        }
    }
}
