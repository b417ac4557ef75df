/*
 * Risk category row binding a customer type and credit product to a decimal risk amount band, with
 * validity dates, audit stamps and an inactive flag. Display-only text fields carry resolved names
 * alongside the stored IDs.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Risikomanagement.Interfaces;

namespace lanneno.Data.Entities.Risikomanagement
{
	[TableName("tblRisikoKategorie")]
	public class RisikoKategorie : IRisikoKonfiguration, IGueltigkeitsInformationMitInaktiv
	{
		/// <summary>
		/// Display-only alias: reading or setting it goes straight to RisikoKategorieID.
		/// </summary>
		[DisplayOnly]
		public int IDPrimaryKey
		{
			get { return RisikoKategorieID; }
			set { RisikoKategorieID = value; }
		}
		public DateTime GueltigVon { get; set; }
		public DateTime GueltigBis { get; set; }
		public DateTime AngelegtAm { get; set; }
		public long AngelegtVon { get; set; }
		public DateTime BearbeitetAm { get; set; }
		public long BearbeitetVon { get; set; }
		public bool Inaktiv { get; set; }
		[DisplayOnly]
		public string KundenTyp { get; set; }
		[DisplayOnly]
		public int DienstleisterID { get; set; }
		[DisplayOnly]
		public string DienstleisterName { get; set; }
		[DisplayOnly]
		public string BonitaetProdukt { get; set; }
		[DisplayOnly]
		public string AngelegtBenutzer { get; set; }
		[DisplayOnly]
		public string BearbeitetBenutzer { get; set; }
		[PrimaryKeyAutoIncrement]
		public int RisikoKategorieID { get; set; }
		public int KundenTypID { get; set; }
		public int BonitaetProduktID { get; set; }
		/// <summary>
		/// Lower and upper bound of the risk amount band; the class itself does not check their
		/// order.
		/// </summary>
		public decimal RisikoBetragVon { get; set; }
		public decimal RisikoBetragBis { get; set; }
	}
}
