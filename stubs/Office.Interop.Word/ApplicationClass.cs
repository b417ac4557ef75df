// Stand-in for Microsoft Office Word interop (Word is a host program; not served):
// the Word application; it holds the open documents and shows no window.
namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; }

        public bool Visible { get; set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Documents.CloseAll();
        }
    }
}
