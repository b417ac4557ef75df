/*
 * Flat record that joins a GePaId–AID link, with its own date range and inactive flag, to the GePa
 * name, date range, inactive flag and address fields. It is nested in
 * GeschaeftspartnerAbnahmestellenZuordnungVorgang. PLZ, HNr and HNR_Zusatz are strings, so leading
 * zeros and letters are kept as given.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{

	public class GeschaeftspartnerAbnahmestellenZuordnungAnlageItem
	{

		public int GePaId { get; set; }
		public int AID { get; set; }
		public DateTime AID2GePaVon { get; set; }
		public DateTime AID2GePaBis { get; set; }
		public bool AID2GePaInaktiv { get; set; }
		public string GePaName { get; set; }
		public DateTime GePaVon { get; set; }
		public DateTime GePaBis { get; set; }
		public bool GePaInaktiv { get; set; }
		public string Land { get; set; }
		public string Strasse { get; set; }
		public string HNr { get; set; }
		public string HNR_Zusatz { get; set; }
		public string Ort { get; set; }
		public string PLZ { get; set; }
		public string Postfach { get; set; }
		public string Adresszusatz { get; set; }
		public string Email { get; set; }
		public string Anrede { get; set; }
		public int Produkt { get; set; }
		public int ASStatusID { get; set; }

	}
}
