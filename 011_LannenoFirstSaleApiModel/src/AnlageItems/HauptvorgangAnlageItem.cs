namespace Lanneno.FirstSale.Api.Model.AnlageItems
{
	/// <summary>
	/// The main process a partner and delivery-point link is created with. The callers use no member of it.
	/// </summary>
	public class HauptvorgangAnlageItem
	{
	}
}
