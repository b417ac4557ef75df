/*
 * Record of ids, a Lieferanfang/Lieferende range and a creation time. Only Prognosewert is
 * nullable; it stays null when no value is given.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{

	public class AbnahmestelleLiefertermineInformation
	{

		public int Mitgliedsnummer { get; set; }
		public long ASID { get; set; }
		public long? Prognosewert { get; set; }
		public int ProfilId { get; set; }
		public DateTime Lieferanfang { get; set; }
		public DateTime Lieferende { get; set; }
		public DateTime AngelegtAm { get; set; }

	}
}
