// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace Verwaltung
{
    internal static class StringResources
    {
        internal static readonly Table Default = new Table();

        internal static string Get(int key)
        {
            return "#" + key;
        }

        internal sealed class Table
        {
            internal string Get(int key)
            {
                return "#" + key;
            }
        }
    }
}
