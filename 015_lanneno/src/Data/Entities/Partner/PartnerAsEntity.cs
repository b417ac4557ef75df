/*
 * Entity for table tblPartnerAS, keyed by an auto-incremented long. It holds per-partner data in
 * parallel groups for the prefixes GL, RL, RD and VD: a string, a user-group number and a decimal
 * Stufe. It also holds FP levels, an EU set, DP and FP amounts, and optional customer-type and
 * configuration references.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner
{
    [TableName("tblPartnerAS")]
    public class PartnerAsEntity
    {
        [PrimaryKeyAutoIncrement]
        public long PartnerASID { get; set; }

        public int? ASID { get; set; }

        public long? IDFirma { get; set; }

        /// <summary>
        /// One nullable string per prefix; the same four prefixes recur in the user-group and Stufe
        /// blocks below.
        /// </summary>
        public string GL { get; set; }

        public string RL { get; set; }

        public string RD { get; set; }

        public string VD { get; set; }

        public int? GL_UserGruppe { get; set; }

        public int? RL_UserGruppe { get; set; }

        public int? RD_UserGruppe { get; set; }

        public int? VD_UserGruppe { get; set; }

        public decimal? GL_Stufe { get; set; }

        public decimal? RL_Stufe { get; set; }

        public decimal? RD_Stufe { get; set; }

        public decimal? VD_Stufe { get; set; }

        /// <summary>
        /// FP levels exist only for the RD and VD prefixes.
        /// </summary>
        public decimal? RD_FP_Stufe { get; set; }

        public decimal? VD_FP_Stufe { get; set; }

        /// <summary>
        /// The EU group has a string, a user group and an amount, but no Stufe.
        /// </summary>
        public string EU_VPID { get; set; }

        public int? EU_UserGruppe { get; set; }

        public decimal? EU_Betrag { get; set; }

        /// <summary>
        /// DP amounts cover RL, RD and VD, while FP amounts cover only RD and VD.
        /// </summary>
        public decimal? DP_RL_Betrag { get; set; }

        public decimal? DP_RD_Betrag { get; set; }

        public decimal? DP_VD_Betrag { get; set; }

        public decimal? FP_RD_Betrag { get; set; }

        public decimal? FP_VD_Betrag { get; set; }

        public int? IDKundenTyp { get; set; }

        public int? IDKonfig { get; set; }
    }
}
