using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Gutschrift
{
    /// <summary>
    /// One row per tax rule. Nothing here enforces a unique combination of Inland, Kleinunternehmer
    /// and Kontoerweiterung.
    /// </summary>
    [TableName("tblMehrwertsteuerMatrix")]
    public class MehrwertsteuerMatrix
    {
        /// <summary>
        /// ob inland
        /// </summary>
        public bool Inland { get; set; }

        /// <summary>
        /// ob kleinunternehmer
        /// </summary>
        public bool Kleinunternehmer { get; set; }

        /// <summary>
        /// default: null
        /// </summary>
        public int? Kontoerweiterung { get; set; }

        /// <summary>
        /// Mehrwertsteuer als Faktor
        /// </summary>
        public decimal MehrwertsteuerFaktor { get; set; }

        /// <summary>
        /// ID of record
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int MehrwertsteuerMatrixID { get; set; }

        /// <summary>
        /// mehrwertsteuercode or umsatzsteuerkennzeichen
        /// </summary>
        public string MehrwertsteuerSchluessel { get; set; }
    }
}
