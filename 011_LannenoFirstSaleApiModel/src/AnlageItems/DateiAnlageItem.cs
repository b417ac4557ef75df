namespace Lanneno.FirstSale.Api.Model.AnlageItems
{
	/// <summary>
	/// A file to upload to FirstSale. The callers use it only as the argument of Datei_UploadDatei.
	/// </summary>
	public class DateiAnlageItem
	{
	}
}
