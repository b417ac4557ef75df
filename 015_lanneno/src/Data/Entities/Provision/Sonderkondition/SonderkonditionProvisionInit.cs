/*
 * Holds one initial special-condition commission row, tagged for tblSonderkonditionProvisionInit
 * with an auto-increment long key. Its columns link a configuration, special condition, product,
 * company and AS record with consumption, commission figures and delivery dates.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Sonderkondition
{
    [TableName("tblSonderkonditionProvisionInit")]
    public class SonderkonditionProvisionInit
    {
        [PrimaryKeyAutoIncrement]
        public long SonderkonditionProvisionInitID { get; set; }
        public int? IDKonfig { get; set; }
        public int? SonderkonditionID { get; set; }
        public int? ProduktID { get; set; }
        public long? IDFirma { get; set; }
        public long? ASID { get; set; }
        public int? FirmaStatusID { get; set; }
        /// <summary>
        /// ASStatusID is the only non-nullable column besides the key, so it reads 0 when not
        /// assigned.
        /// </summary>
        public int ASStatusID { get; set; }
        public int? Tage { get; set; }
        public long? JahresverbrauchInKwh { get; set; }
        /// <summary>
        /// VerbrauchImZeitraum is a decimal while JahresverbrauchInKwh is a long, so the period
        /// figure can hold fractions.
        /// </summary>
        public decimal? VerbrauchImZeitraum { get; set; }
        public decimal? BaseAufschLanvedex { get; set; }
        public decimal? ProvisionCent { get; set; }
        public decimal? ProvisionProzent { get; set; }
        public decimal? ProvisionNettoBetrag { get; set; }
        public DateTime? Liefertermin { get; set; }
        public DateTime? Lieferende { get; set; }
        public int? SonderkonditionProvisionartID { get; set; }
    }
}
