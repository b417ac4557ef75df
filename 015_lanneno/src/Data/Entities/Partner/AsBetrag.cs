using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner {
    /// <summary>
    /// This class describes an entry of the table tblAsBetrag.
    /// </summary>
    public class AsBetrag {
        /// <summary>
        /// Gets or sets ASID.
        /// </summary>
        public int ASID { get; set; }

        /// <summary>
        /// Gets or sets IDFirma.
        /// </summary>
        public long IDFirma { get; set; }

        /// <summary>
        /// Gets or sets VPID.
        /// </summary>
        public string VPID { get; set; }

        /// <summary>
        /// Gets or sets UserGruppe.
        /// </summary>
        public int UserGruppe { get; set; }

        /// <summary>
        /// Gets or sets Betrag.
        /// </summary>
        public decimal Betrag { get; set; }
    }
}
