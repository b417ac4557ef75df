/*
 * Risk insurance setting for a service provider over a decimal risk amount band, with a rounding
 * amount, validity dates, audit stamps and an inactive flag, and no attributes.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Risikomanagement.Interfaces;

namespace lanneno.Data.Entities.Risikomanagement
{
	public class RisikoVersicherung: IRisikoKonfiguration
	{
		public decimal RisikoBetragVon { get; set; }
		public decimal RisikoBetragBis { get; set; }
		public int DienstleisterID { get; set; }
		public string Dienstleister { get; set; }
		public long RundungsBetrag { get; set; }
		/// <summary>
		/// A plain stored property here, not an alias for another ID.
		/// </summary>
		public int IDPrimaryKey { get; set; }
		public DateTime AngelegtAm { get; set; }
		public long AngelegtVon { get; set; }
		public DateTime BearbeitetAm { get; set; }
		public long BearbeitetVon { get; set; }
		public bool Inaktiv { get; set; }
		public DateTime GueltigVon { get; set; }
		public DateTime GueltigBis { get; set; }
	}
}
