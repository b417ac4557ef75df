// Stand-in for Microsoft Office Word interop (Word is a host program; not served):
// a piece of a document; it keeps the text set on it.
namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        public string Text { get; set; } = string.Empty;
    }
}
