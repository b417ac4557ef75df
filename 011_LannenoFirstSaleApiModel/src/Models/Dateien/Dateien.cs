namespace Lanneno.FirstSale.Api.Model.Models.Dateien
{
	// File models of the FirstSale API; the callers use them only as return types of the client.
	public class Datei
	{
	}

	public class DateiKategorie
	{
	}
}
