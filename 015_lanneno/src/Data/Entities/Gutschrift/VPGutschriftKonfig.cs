/*
 * Holds one configuration entry: nullable ID, MwSt, Von and Bis, plus a Typ text.
 */
using System;

namespace lanneno.Data.Entities.Gutschrift
{
	public class VPGutschriftKonfig
	{
		public DateTime? Bis { get; set; }

		public int? ID { get; set; }

		public decimal? MwSt { get; set; }

		public string Typ { get; set; }

		public DateTime? Von { get; set; }

		/// <summary>
		/// A null Von or Bis becomes empty text, so Typ "A" with neither set gives "A  =&gt; ".
		/// </summary>
		public string VonBis => $"{Typ} {Von} => {Bis}";
	}
}
