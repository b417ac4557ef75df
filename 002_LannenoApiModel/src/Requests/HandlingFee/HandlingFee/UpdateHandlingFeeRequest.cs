/*
 * Mirrors the insert handling fee request and adds HandlingFeeID to pick the existing record. All
 * values are plain settable properties with no checks.
 */
using System;

namespace Lanneno.Api.Model.Requests.HandlingFee.HandlingFee
{
    public class UpdateHandlingFeeRequest
    {
        public int HandlingFeeID { get; set; }

        public int SonderkonditionID { get; set; }

        public int ProduktID { get; set; }

        public int KWhVon { get; set; }

        public int KWhBis { get; set; }

        public decimal HandlingFee { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
