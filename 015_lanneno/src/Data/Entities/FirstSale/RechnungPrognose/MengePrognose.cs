using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.FirstSale.RechnungPrognose
{
	/// <summary>
	/// Forecast quantity for one market location, tied to a contract by ASID and
	/// VertragsIDFirstSale.
	/// </summary>
	[TableName("MengePrognose")]
	public class MengePrognose
	{
		///<summary>
		///ID der Absatzprognose aus FS.
		///</summary>
		public long Absatzprognose { get; set; }
		///<summary>
		///ID der Absatzprognose aus First Sale.
		///</summary>
		public int AbsatzprognoseIDFirstSale { get; set; }
		///<summary>
		///Aktennummer der Mengeninformation.
		///</summary>
		public long ASID { get; set; }
		///<summary>
		///Marktlokationkennung.
		///</summary>
		public string MaLo { get; set; }
		[PrimaryKeyAutoIncrement]
		///<summary>
		///ID der Prognose.
		///</summary>
		public long MengePrognoseID { get; set; }
		///<summary>
		///Mitgliedsnummer des Kunden.
		///</summary>
		public int Mitgliedsnummer { get; set; }
		///<summary>
		///ID des Produktes.
		///</summary>
		public int ProduktID { get; set; }
		///<summary>
		///Datum der Prognoseaenderung.
		///</summary>
		public DateTime? Prognoseaenderungsdatum { get; set; }
		///<summary>
		///Gültig bis-Datum der Prognose.
		///</summary>
		public DateTime? PrognoseBis { get; set; }
		///<summary>
		///Gültig von-Datum der Prognose.
		///</summary>
		public DateTime? PrognoseVon { get; set; }
		///<summary>
		///Tarifart.
		///</summary>
		public int TarifzeitTypID { get; set; }
		///<summary>
		///Vertragsbeginn des ausgelösten Vertrages.
		///</summary>
		public DateTime Vertragsbeginn { get; set; }
		///<summary>
		///Vertragsende des ausgelösten Vertrages.
		///</summary>
		public DateTime Vertragsende { get; set; }
		///<summary>
		///ID des Vertrages.
		///</summary>
		public int VertragsIDFirstSale { get; set; }
	}
}
