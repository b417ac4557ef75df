/*
 * Pairs a HauptvorgangAnlageItem with a GeschaeftspartnerAbnahmestellenZuordnungAnlageItem; either
 * reference stays null until assigned.
 */
using Lanneno.FirstSale.Api.Model.AnlageItems;

namespace Lanneno.FirstSale.Api.Model.Models
{

	public class GeschaeftspartnerAbnahmestellenZuordnungVorgang
	{

		public HauptvorgangAnlageItem Hauptvorgang { get; set; }
		public GeschaeftspartnerAbnahmestellenZuordnungAnlageItem GeschaeftspartnerAbnahmestellenZuordnung { get; set; }

	}
}
