/*
 * Adds AbnahmestellRisikoZuschlagID to the insert fields to name the record being updated, and
 * does no validation of its own.
 */
using System;

namespace Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag
{
    public class UpdateAbnahmestelleRisikoZuschlagRequest
    {
        public int AbnahmestellRisikoZuschlagID { get; set; }

        public int AbnahmestelleID { get; set; }

        public decimal RisikoZuschlag { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        public bool Aktiv { get; set; }
    }
}
