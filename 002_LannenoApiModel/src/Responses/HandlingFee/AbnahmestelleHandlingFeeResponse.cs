/*
 * Handling fee for one Abnahmestelle, given as a decimal amount that is valid from GueltigVon to
 * GueltigBis and carries an Aktiv flag.
 */
using System;

namespace Lanneno.Api.Model.Responses.HandlingFee
{
    public class AbnahmestelleHandlingFeeResponse
    {
        public int AbnahmestelleHandlingFeeID { get; set; }

        public int AbnahmestelleID { get; set; }

        public decimal HandlingFee { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        public bool Aktiv {get;set;}

    }
}
