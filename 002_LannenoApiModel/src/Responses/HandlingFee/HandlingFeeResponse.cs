/*
 * Handling fee for a Sonderkondition and product. It applies to the kWh band from KWhVon to KWhBis
 * within the period from GueltigVon to GueltigBis.
 */
using System;


namespace Lanneno.Api.Model.Responses.HandlingFee
{
    public class HandlingFeeResponse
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
