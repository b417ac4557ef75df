/*
 * Plain data holder keyed by ASID; the three strings may be null, while the numbers and GueltigBis
 * always hold a value.
 */
using System;
namespace lanneno.Data.Services.FirstSale.Views
{
    public class ZaehlerdatenImport
    {
        public long ASID { get; set; }

        public string Zaehlpunkt { get; set; }

        public string Zaehlernummer { get; set; }

        public string Marktlokation { get; set; }

        public int Netzebene { get; set; }

        public int Zaehlerebene { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
