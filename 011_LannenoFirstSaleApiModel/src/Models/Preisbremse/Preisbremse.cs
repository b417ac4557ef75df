namespace Lanneno.FirstSale.Api.Model.Models.Preisbremse
{
	// Price-cap models of the FirstSale API; the callers use them only as argument and return types of the client.
	public class PreisbremseAnlageVorgang
	{
	}

	public class PreisbremseReturnItem
	{
	}

	public class PreisbremseVertrag
	{
	}

	public class VertraguebersichtFilter
	{
	}
}
