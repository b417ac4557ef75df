/*
 * Record of an ASID with a decimal PreisCent, an AufschlagVon/AufschlagBis range and a separate
 * Vertragsbeginn/Vertragsende range. It is the element type of AufschlaegeReturnItem.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Aufschlag
    {
        public long ASID { get; set; }
        public string Vertragsversion { get; set; }
        public decimal PreisCent { get; set; }
        public DateTime AufschlagVon { get; set; }
        public DateTime AufschlagBis { get; set; }
        public string AufschlagArt { get; set; }
        public DateTime Vertragsbeginn { get; set; }
        public DateTime Vertragsende { get; set; }
    }
}
