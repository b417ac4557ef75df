/*
 * Record of an ASID and several string identifiers with one GueltigBis date, which reads
 * DateTime.MinValue if never set. It is returned through AbnahmestelleZaehlerdatenReturnItem.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class AbnahmestelleZaehlerdaten
    {
        public long ASID { get; set; }
        public string Zaehlpunkt { get; set; }
        public string Zaehlernummer { get; set; }
        public string Marktlokation { get; set; }
        public string Netzebene { get; set; }
        public string Zaehlerebene { get; set; }
        public DateTime GueltigBis { get; set; }
    }
}
