/*
 * Carries a new handling fee tied to a Sonderkondition and product, with an integer KWhVon/KWhBis
 * band, a decimal fee and validity dates.
 */
using System;

namespace Lanneno.Api.Model.Requests.HandlingFee.HandlingFee
{
    public class InsertHandlingFeeRequest
    {
        public int SonderkonditionID { get; set; }

        public int ProduktID { get; set; }

        /// <summary>
        /// No check here that KWhVon is at most KWhBis, and unset integers default to 0.
        /// </summary>
        public int KWhVon { get; set; }

        public int KWhBis { get; set; }

        public decimal HandlingFee { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
