/*
 * Row of tblProvisionCleanEnergie that extends ProvisionStufe. It inherits the GL, RL, RD and VD
 * labels, user groups and FP tiers, and adds a consumption value, an Aufschlag, EU data and FP
 * amounts per level.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Provision.Allgemein;

namespace lanneno.Data.Entities.Provision.CleanEnergie
{
    [TableName("tblProvisionCleanEnergie")]
    public class ProvisionCleanEnergie : ProvisionStufe
    {
        private long _provisioncleanenergieid;

        /// <summary>
        /// The key is a long, unlike the int keys on most sibling entities.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ProvisionCleanEnergieID { get => _provisioncleanenergieid; set => _provisioncleanenergieid = value; }
        public int? ASID { get; set; }
        public long? IDFirma { get; set; }
        /// <summary>
        /// Nullable here, while GutschriftPosDaten stores the same kind of value as a non-nullable
        /// long.
        /// </summary>
        public long? JahresverbrauchInKwh { get; set; }
        public decimal? Aufschlag { get; set; }
        public string EU_VPID { get; set; }
        public int? EU_UserGruppe { get; set; }
        public decimal? EU_Betrag { get; set; }
        /// <summary>
        /// The RL, RD and VD amounts parallel the inherited RL_FP_Stufe, RD_FP_Stufe and
        /// VD_FP_Stufe values.
        /// </summary>
        public decimal? FP_RL_Betrag { get; set; }
        public decimal? FP_RD_Betrag { get; set; }
        public decimal? FP_VD_Betrag { get; set; }
        public int? IDKonfig { get; set; }
        public int? ProduktID { get; set; }

    }
}
