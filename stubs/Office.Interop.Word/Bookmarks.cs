// Stand-in for Microsoft Office Word interop (Word is a host program; not served):
// the bookmarks of a document and their ranges.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Bookmarks : IEnumerable
    {
        private readonly List<Bookmark> _bookmarks = new List<Bookmark>();

        public IEnumerator GetEnumerator()
        {
            return _bookmarks.GetEnumerator();
        }
    }

    public class Bookmark
    {
        public string Name { get; internal set; }

        public Range Range { get; } = new Range();
    }
}
