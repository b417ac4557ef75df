/*
 * Element type of RechnungReturnItem, keyed by ASID, MdwhVertragId and MdwhRechnungId. The last of
 * these has the same name and type as the property on Rechnungsteile.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
	public class Rechnung
	{
		public long ASID { get; set; }
		public int MdwhVertragId { get; set; }
		public int MdwhRechnungId { get; set; }
		public DateTime RechnungVon { get; set; }
		public DateTime RechnungBis { get; set; }
		public string Rechnungstyp { get; set; }
		public int StatusId { get; set; }
		public string Status { get; set; }
		/// <summary>
		/// Storniert, StorniertAm, Rechnungsdatum, FaelligAm, FaelligerBetrag, both quantities and
		/// RefRechnungID are nullable and stay null when not set. Brutto, Netto, Steuer and
		/// Restbetrag default to zero.
		/// </summary>
		public int? Storniert { get; set; }
		public DateTime? StorniertAm { get; set; }
		public string Rechnungsnummer { get; set; }
		public DateTime? Rechnungsdatum { get; set; }
		public DateTime? FaelligAm { get; set; }
		public decimal Brutto { get; set; }
		public decimal Netto { get; set; }
		public decimal Steuer { get; set; }
		public decimal Restbetrag { get; set; }
		public decimal? FaelligerBetrag { get; set; }
		public decimal? MengeKwh { get; set; }
		public decimal? MengeKw { get; set; }
		public int? RefRechnungID { get; set; }
	}
}
