/*
 * Which Word backend is used: Interop, OpenXml or Aspose, numbered 0 to 2.
 */
namespace Documents.Word
{
    public enum WordDocumentType
    {
        Interop,   //Microsoft.Office.Interop.com
        OpenXml,   //DocumentFormat.OpenXml
        Aspose     //Aspose
    }
}
