/*
 * Holds the insert request's fields plus AbnahmestelleHandlingFeeID, which names the existing
 * record to change, and does no validation of its own.
 */
using System;

namespace Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee
{
    public class UpdateAbnahmestelleHandlingFeeRequest
    {
        public int AbnahmestelleHandlingFeeID { get; set; }

        public int AbnahmestelleID { get; set; }

        public decimal HandlingFee { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        public bool Aktiv { get; set; }
    }
}
