/*
 * Link row of tblProvisionsAktionZuAbnahmestelle. It ties an ASID and a ProduktID to one
 * ProvisionsAktionID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.ProvisionsAktion
{
    [TableName("tblProvisionsAktionZuAbnahmestelle")]
    public class ProvisionsAktionZuAbnahmestelle
    {
        private int _provisionsaktionzuabnahmestelleid;

        [PrimaryKeyAutoIncrement]
        public int ProvisionsAktionZuAbnahmestelleID { get => _provisionsaktionzuabnahmestelleid; set => _provisionsaktionzuabnahmestelleid = value; }
        /// <summary>
        /// Declared as long here, while ProvisionCleanEnergie holds ASID as int?.
        /// </summary>
        public long ASID { get; set; }
        public int ProduktID { get; set; }
        public int ProvisionsAktionID { get; set; }
    }
}
