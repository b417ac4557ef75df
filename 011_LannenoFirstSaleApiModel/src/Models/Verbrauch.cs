using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    /// <summary>
    /// Consumption forecast of a contract for the period from AbsatzprognoseVon to
    /// AbsatzprognoseBis.
    /// </summary>
    public class Verbrauch
    {
		/// <summary>
		/// Kwh
		/// </summary>
        public decimal Absatzprognose { get; set; }

		/// <summary>
		/// Kwh
		/// </summary>
		public decimal AbsatzprognoseHT { get; set; } // Hochtarif

		/// <summary>
		/// Kwh
		/// </summary>
		public decimal AbsatzprognoseNT { get; set; } // Niedrigtarif

		/// <summary>
		/// in Prozent (0-100)
		/// </summary>
		public decimal AnteilHT { get; set; }  // Anteil Hochtarif
		/// <summary>
		/// The split into HT and NT goes with AnteilHT; with a total of 1000 and AnteilHT 60, HT is
		/// 600 and NT is 400.
		/// </summary>
		public DateTime AbsatzprognoseVon { get; set; }
        public DateTime AbsatzprognoseBis { get; set; }
        public int MdwhVertragId { get; set; }
        public int MdwhAbsatzprognoseId { get; set; }
    }
}
