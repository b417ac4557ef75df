using System;

namespace Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint
{
    /// <summary>
    /// Asks whether a business partner is assigned to a delivery point; null values do not filter.
    /// </summary>
    public class BusinessPartnerToConsumptionPointFilterRequest
    {
        public long? ASID { get; set; }
        public int? BusinessPartnerID { get; set; }
        public int? ProductID { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTill { get; set; }
    }
}
