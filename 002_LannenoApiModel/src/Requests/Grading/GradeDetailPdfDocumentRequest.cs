/*
 * Plain carrier of partner, solvency product and user IDs for a grade detail PDF request.
 */
namespace Lanneno.Api.Model.Requests.Grading
{
	public class GradeDetailPdfDocumentRequest
	{
		public int BusinessPartnerID { get; set; }

		public int SolvencyProductID { get; set; }

		public long UserID { get; set; }
	}
}
