using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Partner {
    /// <summary>
    /// Maps to tblPartnerAbnahmestelle and supplies validity dates through
    /// IGueltigkeitsInformation, so GueltigVon and GueltigBis must keep those names and types.
    /// </summary>
    [TableName("tblPartnerAbnahmestelle")]
    public class PartnerAbnahmestelle : IGueltigkeitsInformation {
        /// <summary>
        /// Gets or sets PartnerAbnahmestelleID.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long PartnerAbnahmestelleID { get; set; }

        /// <summary>
        /// Gets or sets PartnerUploadSessionID.
        /// </summary>
        public int PartnerUploadSessionID { get; set; }

        /// <summary>
        /// Gets or sets ASID.
        /// </summary>
        public long ASID { get; set; }

        /// <summary>
        /// Gets or sets Verbrauch.
        /// </summary>
        public decimal Verbrauch { get; set; }

        /// <summary>
        /// Gets or sets Aufschlag.
        /// </summary>
        public decimal Aufschlag { get; set; }


        /// <summary>
        /// Gets or sets Lieferbeginn.
        /// </summary>
        public DateTime Lieferbeginn { get; set; }

        /// <summary>
        /// Nullable, unlike Lieferbeginn: a missing end means delivery has no recorded end date.
        /// The validity and billing period dates below are non-nullable, so an unset one holds
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime? Lieferende { get; set; }
        /// <summary>
        /// Gets or sets GueltigVon.
        /// </summary>

        public DateTime GueltigVon { get; set; }

        /// <summary>
        /// Gets or sets GueltigBis.
        /// </summary>
        public DateTime GueltigBis { get; set; }
        /// <summary>
        /// Gets or sets Inaktiv.
        /// </summary>
        public bool Inaktiv { get; set; }

        /// <summary>
        /// Gets or sets AbrechnungszeitraumVon.
        /// </summary>
        public DateTime AbrechnungszeitraumVon { get; set; }

        /// <summary>
        /// Gets or sets AbrechnungszeitraumBis.
        /// </summary>
        public DateTime AbrechnungszeitraumBis { get; set; }

        /// <summary>
        /// Gets or sets Bilanzierungsart.
        /// </summary>
        public int Bilanzierungsart { get; set; }

        /// <summary>
        /// Gets or sets Partner.
        /// </summary>
        public byte Partner { get; set; }

        /// <summary>
        /// Gets or sets Abrechnungstyp.
        /// </summary>
        public byte Abrechnungstyp { get; set; }
    }
}
