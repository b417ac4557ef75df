/*
 * Plain data holder for one ASID with a Vertragsversion string and three non-nullable DateTime
 * values.
 */
using System;

namespace lanneno.Data.Services.FirstSale.Views
{
    public class VertragsversionImport
    {
        public long ASID { get; set; }
        public string Vertragsversion { get; set; }
        public DateTime Lieferanfang { get; set; }
        public DateTime Lieferende { get; set; }
        public DateTime AngelegtAm { get; set; }
    }
}
