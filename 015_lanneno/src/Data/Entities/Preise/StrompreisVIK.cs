/*
 * Maps one row of the table named by TableName to plain properties, with nullable double amounts
 * and one auto-increment key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Preise {
    /// <summary>
    /// This class describes an entry of the table tblStrompreisVIK.
    /// </summary>
    [TableName("tblStrompreisVIK")]
    public class StrompreisVIK {
        /// <summary>
        /// Marked DisplayOnly, like the Changed flags of GasPreis and StromFuturePreis.
        /// </summary>
        [DisplayOnly]
        public bool Changed { get; set; }
        public bool Aktiv { get; set; }

        public double? AltBetrag { get; set; }

        public double? betrag { get; set; }

        public double? BIKOEK { get; set; }

        public double? EK { get; set; }

        public double? EKMittel { get; set; }

        /// <summary>
        /// Jahr and Monat are nullable shorts here, unlike the nullable ints in GasPreis.
        /// </summary>
        public short? Jahr { get; set; }

        public short? Monat { get; set; }

        [PrimaryKeyAutoIncrement]
        public int StrompreisID { get; set; }

        public double? VIKIndex { get; set; }
    }
}
