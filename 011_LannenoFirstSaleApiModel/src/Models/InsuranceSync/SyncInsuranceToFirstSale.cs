namespace Lanneno.FirstSale.Api.Model.Models.InsuranceSync
{
	/// <summary>
	/// Insurance data sent to FirstSale; the callers use it only as the argument of Insurance_SyncToFirstSale.
	/// </summary>
	public class SyncInsuranceToFirstSale
	{
	}
}
