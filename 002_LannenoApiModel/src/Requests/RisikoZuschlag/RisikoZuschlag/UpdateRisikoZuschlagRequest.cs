/*
 * Mirrors the insert RisikoZuschlag request and adds RisikoZuschlagID to choose the record to
 * change. All properties are plain settable values without checks.
 */
using System;

namespace Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag
{
    public class UpdateRisikoZuschlagRequest
    {
        public int RisikoZuschlagID { get; set; }

        public int SonderkonditionID { get; set; }

        public int ProduktID { get; set; }

        public int KWhVon { get; set; }

        public int KWhBis { get; set; }

        public decimal RisikoZuschlag { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
