/*
 * Risk price row giving a net price for a product, customer type and profile within a consumption
 * band, with validity dates, audit stamps and an inactive flag; display-only strings hold the
 * matching names.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Risikomanagement.Interfaces;

namespace lanneno.Data.Entities.Risikomanagement
{
	[TableName("tblRisikoPreis")]
	public class RisikoPreis : IRisikoKonfiguration, IGueltigkeitsInformationMitInaktiv
	{
		/// <summary>
		/// Display-only alias that reads and writes RisikoPreisID.
		/// </summary>
		[DisplayOnly]
		public int IDPrimaryKey
		{
			get { return RisikoPreisID; }
			set { RisikoPreisID = value; }
		}
		public DateTime GueltigVon { get; set; }
		public DateTime GueltigBis { get; set; }
		public DateTime AngelegtAm { get; set; }
		public long AngelegtVon { get; set; }
		public DateTime BearbeitetAm { get; set; }
		public long BearbeitetVon { get; set; }
		public bool Inaktiv { get; set; }
		[DisplayOnly]
		public string Produkt { get; set; }
		[DisplayOnly]
		public string Kundentyp { get; set; }
		[DisplayOnly]
		public string Profil { get; set; }
		[DisplayOnly]
		public string AngelegtBenutzer { get; set; }
		[DisplayOnly]
		public string BearbeitetBenutzer { get; set; }
		[PrimaryKeyAutoIncrement]
		public int RisikoPreisID { get; set; }
		public int ProduktID { get; set; }
		public int KundenTypID { get; set; }
		public int ProfilID { get; set; }
		/// <summary>
		/// Consumption band bounds as whole-number longs; PreisNetto is the decimal net price for
		/// that band.
		/// </summary>
		public long VerbrauchVon { get; set; }
		public long VerbrauchBis { get; set; }
		public decimal PreisNetto { get; set; }
	}
}
