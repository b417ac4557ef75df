/*
 * Mutable carrier for a new Abnahmestelle handling fee: the target AbnahmestelleID, a decimal fee,
 * a GueltigVon/GueltigBis pair and an Aktiv flag.
 */
using System;

namespace Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee
{
    public class InsertAbnahmestelleHandlingFeeRequest
    {
        public int AbnahmestelleID { get; set; }

        public decimal HandlingFee { get; set; }

        /// <summary>
        /// Nothing here checks that GueltigVon precedes GueltigBis, and unset dates default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        public bool Aktiv { get; set; }
    }
}
