using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.FirstSale.RechnungPrognose
{
	/// <summary>
	/// One invoice quantity row. Menge and the optional HT/NT splits are whole watt-hours, so 1.5
	/// kWh is stored as 1500.
	/// </summary>
	[TableName("MengeRechnung")]
	///<summary>
	///Mengeninformation zu einer Rechnung bzw. Forecast.
	///</summary>
	public class MengeRechnung
	{
		///<summary>
		///Aktennummer der Menge.
		///</summary>
		public long ASID { get; set; }
		///<summary>
		///Marktlokationkennung.
		///</summary>
		public string MaLo { get; set; }
		///<summary>
		///Verbrauch in Wh.
		///</summary>
		public long Menge { get; set; }
		///<summary>
		///Stromverbrauch in Wh im HT-Zeitraum.
		///</summary>
		public long? MengeHT { get; set; }
		///<summary>
		///Stromverbrauch in Wh im NT-Zeitraum.
		///</summary>
		public long? MengeNT { get; set; }
		[PrimaryKeyAutoIncrement]
		///<summary>
		///ID der Mengeninformation.
		///</summary>
		public long MengeRechnungID { get; set; }
		///<summary>
		///Mitgliedsnummer.
		///</summary>
		public int Mitgliedsnummer { get; set; }
		///<summary>
		///ID des Produktes.
		///</summary>
		public int ProduktID { get; set; }
		///<summary>
		///Abrechnungszeitraum der Rechnung bis.
		///</summary>
		public DateTime? RechnungBis { get; set; }
		///<summary>
		///Änderungsdatum der Rechnung.
		///</summary>
		public DateTime? Rechnungsaenderungsdatum { get; set; }
		///<summary>
		///Rechnungsdatum.
		///</summary>
		public DateTime Rechnungsdatum { get; set; }
		///<summary>
		///Nummer der Rechnung.
		///</summary>
		public string Rechnungsnummer { get; set; }
		///<summary>
		///Rechnungsart.
		///</summary>
		public int RechnungstypID { get; set; }
		///<summary>
		///Abrechnungszeitraum der Rechnung von.
		///</summary>
		public DateTime? RechnungVon { get; set; }
		///<summary>
		///Stornierungsdatum der Rechnung.
		///</summary>
		public DateTime? Stornierungsdatum { get; set; }
		///<summary>
		///Vertragsbeginn des ausgelösten Vertrages.
		///</summary>
		public DateTime Vertragsbeginn { get; set; }
		///<summary>
		///Vertragsende des ausgelösten Vertrages.
		///</summary>
		public DateTime Vertragsende { get; set; }
	}
}
