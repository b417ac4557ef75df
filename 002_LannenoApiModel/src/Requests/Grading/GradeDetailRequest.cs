/*
 * Selects one solvency grade by ID and flags whether a PDF download is requested.
 */
namespace Lanneno.Api.Model.Requests.Grading
{
	public class GradeDetailRequest
	{
		public int SolvencyGradeID { get; set; }

		public bool DownloadPdf { get; set; }
	}
}
