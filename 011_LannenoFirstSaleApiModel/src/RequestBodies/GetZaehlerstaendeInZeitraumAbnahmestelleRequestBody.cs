/*
 * Input with a non-nullable ASIDFilter and three nullable filters: MdwhMessungIdFilter,
 * StanddatumVonFilter and StanddatumBisFilter. These stay null when omitted.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetZaehlerstaendeInZeitraumAbnahmestelleRequestBody
    {
        public long ASIDFilter { get; set; }
        public int? MdwhMessungIdFilter { get; set; }
        public DateTime? StanddatumVonFilter { get; set; }
        public DateTime? StanddatumBisFilter { get; set; }
    }
}
