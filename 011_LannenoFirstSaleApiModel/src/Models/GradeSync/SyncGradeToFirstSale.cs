namespace Lanneno.FirstSale.Api.Model.Models.GradeSync
{
	/// <summary>
	/// Grade data sent to FirstSale; the callers use it only as the argument of Grade_SyncToFirstSale.
	/// </summary>
	public class SyncGradeToFirstSale
	{
	}
}
