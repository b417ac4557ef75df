/*
 * Holds one surcharge entry with an id, a GueltigVon to GueltigBis span and an amount in cents, as
 * a mutable value type whose constructor copies its arguments without checking them, so GueltigBis
 * may precede GueltigVon.
 */
using System;

namespace lanneno.Data.LannenoAufschlag
{
    public struct LannenoAufschlag
    {
        public long IdAs;
        public DateTime GueltigVon;
        public DateTime GueltigBis;
        public decimal AufschlagCent;

        public LannenoAufschlag(long IdAs, DateTime GueltigVon, DateTime GueltigBis, decimal AufschlagCent)
        {
            this.IdAs = IdAs;
            this.GueltigVon = GueltigVon;
            this.GueltigBis = GueltigBis;
            this.AufschlagCent = AufschlagCent;
        }
    }

}
