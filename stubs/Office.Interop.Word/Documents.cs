// Stand-in for Microsoft Office Word interop (Word is a host program; not served):
// the open documents; Add and Open read the given file and keep its text.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Documents
    {
        private readonly List<Document> _documents = new List<Document>();

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return Load(Template);
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert,
            ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding,
            ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog,
            ref object XMLTransform)
        {
            return Load(FileName);
        }

        internal void Remove(Document document)
        {
            _documents.Remove(document);
        }

        internal void CloseAll()
        {
            _documents.Clear();
        }

        private Document Load(object fileName)
        {
            string path = fileName as string;
            if (string.IsNullOrEmpty(path))
            {
                // A document made without a template starts empty.
                var empty = new Document(this, string.Empty);
                _documents.Add(empty);
                return empty;
            }

            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The document was not found.", path);
            }

            var document = new Document(this, File.ReadAllText(path));
            _documents.Add(document);
            return document;
        }
    }
}
