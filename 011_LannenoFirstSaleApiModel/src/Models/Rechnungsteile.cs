/*
 * Record that shares MdwhRechnungId with Rechnung. It has decimal Steuersatz, Netto and
 * PreisProEinheit, an int Menge with its unit text, a Von/Bis range, and a nullable ArtikelId.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
	public class Rechnungsteile
	{
		public int MdwhRechnungId { get; set; }
		public int MdwhRechnungTeilId { get; set; }
		public int? ArtikelId { get; set; }
		public string Artikel { get; set; }
		public decimal Steuersatz { get; set; }
		public string Preisgruppe { get; set; }
		public decimal Netto { get; set; }
		public decimal PreisProEinheit { get; set; }
		public DateTime Von { get; set; }
		public DateTime Bis { get; set; }
		public int Menge { get; set; }
		public string MengeEinheit { get; set; }
	}
}
