/*
 * Holds one sold power or gas contract with its dates, company, address and tariff, and derives
 * the file number ASID from the text in FS1.
 */
using System;
using System.Text.RegularExpressions;

namespace lanneno.Data.Entities.FirstSale.Verträge
{
	/// <summary>
	/// "Verkauft" Strom- oder Gasvertrag.
	/// </summary>
	public class Vertrag
	{
		public decimal VertragsID { get; set; }

		public DateTime Vertragsbeginn { get; set; }

		public DateTime Vertragsende { get; set; }

		public DateTime ÖkoTarifBeginn { get; set; }

		public DateTime ÖkoTarifEnde { get; set; }

		public DateTime FruehestMoeglEnde { get; set; }

		/// <summary>
		/// ASID takes the first run of digits in FS1 and drops its leading zeros, so "K-000457/2"
		/// gives 457; if FS1 is null, has no digits or only zeros, the conversion fails.
		/// </summary>
		public string FS1 { get; set; }

		/// <summary>
		/// Aktennummer.
		/// </summary>
		public long ASID => Convert.ToInt64(Regex.Match(FS1, @"[\d]+").Value.TrimStart('0'));
		
		public string Firma { get; set; }

		public string Strasse { get; set; }

		public string Hausnummer { get; set; }

		public string HausnummerZusatz { get; set; }

		public string PLZ { get; set; }

		public string Ort { get; set; }

		public string Tarif { get; set; }
	}
}
