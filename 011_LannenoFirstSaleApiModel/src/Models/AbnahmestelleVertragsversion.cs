/*
 * Record of an ASID, a version string, a Lieferanfang/Lieferende range and a creation time,
 * returned through AbnahmestelleVertragsversionReturnItem.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class AbnahmestelleVertragsversion
    {
        public long ASID { get; set; }
        public string Vertragsversion { get; set; }
        public DateTime Lieferanfang {get; set;}
        public DateTime Lieferende { get; set; }
        public DateTime AngelegtAm { get; set; }
    }
}
