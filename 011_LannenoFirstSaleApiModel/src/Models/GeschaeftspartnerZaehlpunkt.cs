/*
 * Record returned in the Data array of ZaehlpunktReturnItem. It holds contract ids, a
 * VertragVon/VertragBis range, address parts, creation and change times, and a
 * GueltigVon/GueltigBis range. Every string property starts as string.Empty, so none is null
 * unless set to null; ZpPlz is an int, unlike the other address parts.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class GeschaeftspartnerZaehlpunkt
    {
        public int GeschaeftspartnerID { get; set; }
        public int VertragsId { get; set; }
        public string VertragsNummer { get; set; } = string.Empty;
        public string Vertragsversion { get; set; } = string.Empty;
        public DateTime VertragVon { get; set; }
        public DateTime VertragBis { get; set; }
        public string ZpBezeichnung { get; set; } = string.Empty;
        public string ZpStrasse { get; set; } = string.Empty;
        public string ZpHausnummer { get; set; } = string.Empty;
        public string ZpHausnummerZusatz { get; set; } = string.Empty;
        public int ZpPlz { get; set; }
        public string ZPort { get; set; } = string.Empty;
        public string Zaehler { get; set; } = string.Empty;
        public DateTime AngelegtAm { get; set; }
        public DateTime ZuletztGeaendertAm { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
    }
}
