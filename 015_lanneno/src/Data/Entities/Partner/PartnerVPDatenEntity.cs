/*
 * Plain data class with no table attributes: a VPID with an optional user group, Stufe and FP
 * Stufe.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner
{
    public class PartnerVPDatenEntity
    {
        public int PartnerVPDatenID { get; set; }

        public string VPID { get; set; }

        public int? UserGruppe { get; set; }

        public decimal? Stufe { get; set; }

        public decimal? StufeFP { get; set; }
    }
}
