// Stand-in for Microsoft Office Word interop (Word is a host program; not served):
// one document: its text, its bookmarks and tables; ExportAsFixedFormat writes the file asked for
// with the document's text as plain text.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        private readonly Documents _owner;

        internal Document(Documents owner, string text)
        {
            _owner = owner;
            Content = new Range { Text = text };
            Bookmarks = new Bookmarks();
            Tables = new Tables();
        }

        internal Range Content { get; }

        public Bookmarks Bookmarks { get; }

        public Tables Tables { get; }

        public void Activate()
        {
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            var text = new StringBuilder();
            text.AppendLine(Content.Text);
            foreach (Bookmark bookmark in Bookmarks)
            {
                text.AppendLine(bookmark.Name + ": " + bookmark.Range.Text);
            }

            foreach (Table table in Tables)
            {
                table.AppendText(text);
            }

            string folder = Path.GetDirectoryName(OutputFileName);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }

            File.WriteAllText(OutputFileName, text.ToString());
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            _owner.Remove(this);
        }
    }
}
