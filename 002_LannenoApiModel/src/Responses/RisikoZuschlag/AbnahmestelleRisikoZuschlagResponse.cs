/*
 * Two risk-surcharge responses shaped like the handling-fee ones. The first holds a decimal
 * RisikoZuschlag for one Abnahmestelle, with validity dates and an Aktiv flag.
 */
using System;

namespace Lanneno.Api.Model.Responses.RisikoZuschlag
{
    public class AbnahmestelleRisikoZuschlagResponse
    {
        public int AbnahmestellRisikoZuschlagID { get; set; }

        public int AbnahmestelleID { get; set; }

        public decimal RisikoZuschlag { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        public bool Aktiv {get;set;}

    }
    /// <summary>
    /// Holds a surcharge for a Sonderkondition and product that is limited to the kWh band from
    /// KWhVon to KWhBis and has no Aktiv flag.
    /// </summary>
    public class RisikoZuschlagResponse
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
