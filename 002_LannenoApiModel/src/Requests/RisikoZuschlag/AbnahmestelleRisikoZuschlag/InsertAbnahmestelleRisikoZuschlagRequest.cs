/*
 * New RisikoZuschlag for one Abnahmestelle, with a decimal amount, GueltigVon/GueltigBis dates and
 * an Aktiv flag, and no validation here.
 */
using System;

namespace Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag
{
    public class InsertAbnahmestelleRisikoZuschlagRequest
    {
        public int AbnahmestelleID { get; set; }

        public decimal RisikoZuschlag { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        public bool Aktiv { get; set; }
    }
}
