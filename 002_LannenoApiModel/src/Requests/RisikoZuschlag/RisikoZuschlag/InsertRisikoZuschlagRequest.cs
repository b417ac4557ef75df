/*
 * Carries a new RisikoZuschlag for a Sonderkondition and product, bounded by an integer
 * KWhVon/KWhBis band and GueltigVon/GueltigBis dates.
 */
using System;

namespace Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag
{
    public class InsertRisikoZuschlagRequest
    {
        public int SonderkonditionID { get; set; }

        public int ProduktID { get; set; }

        /// <summary>
        /// No check that KWhVon is at most KWhBis, and unset integers default to 0.
        /// </summary>
        public int KWhVon { get; set; }

        public int KWhBis { get; set; }

        public decimal RisikoZuschlag { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
