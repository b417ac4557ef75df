/*
 * Holds a single GeschaeftspartnerID, with no other state or behavior.
 */
namespace Lanneno.Api.Model.Requests.Grading
{
	public class GradeRequest
	{
		public int GeschaeftspartnerID { get; set; }
	}
}
