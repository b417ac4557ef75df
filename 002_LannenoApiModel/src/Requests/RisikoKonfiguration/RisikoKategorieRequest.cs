/*
 * Carries KundenTypID, BonitaetProduktID, a decimal BetragVon/BetragBis range, a PrimaryKey and
 * validity dates for a RisikoKategorie operation.
 */
using System;

namespace Lanneno.Api.Model.Requests.RisikoKonfiguration
{
    public class RisikoKategorieRequest
    {
        public int KundenTypID { get; set; }

        public int BonitaetProduktID { get; set; }

        /// <summary>
        /// No check here that BetragVon is at most BetragBis, and unset amounts default to 0.
        /// </summary>
        public decimal BetragVon { get; set; }

        public decimal BetragBis { get; set; }

        public int PrimaryKey { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
