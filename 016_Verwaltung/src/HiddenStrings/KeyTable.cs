// The hidden link names of this part are not decoded: the table behind Key<T>.Dict was not shipped,
// so each entry gives back "#" and the key's number as text.
namespace Verwaltung.Classes.Kundenportal
{
    internal static class Key<T>
    {
        internal static readonly Table Dict = new Table();

        internal sealed class Table
        {
            internal string this[long key] => "#" + key;
        }
    }

    /// <summary>
    /// Marks the document links of the key table.
    /// </summary>
    internal sealed class X_Document
    {
    }

    /// <summary>
    /// Keys of the links in the key table (number not known: the next free one, see README).
    /// </summary>
    internal enum DatabaseLink
    {
        LinkNonQuestions = 1
    }
}
