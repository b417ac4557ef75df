/*
 * Result of a PDF request, made up of a success flag, the PDF bytes and an error message.
 */
namespace Lanneno.Api.Model.Responses.Grading
{
    public class GradeDetailPdfDocumentResponse
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get; set; }
        public byte[] PdfBytes { get; set; }
    }
}
