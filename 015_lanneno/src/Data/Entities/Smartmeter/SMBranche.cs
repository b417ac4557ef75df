/*
 * Maps to tblSMBranche through TableName, with SMBrancheID as the auto-increment key. It links an
 * optional IDBranche and SMPaketID with a nullable Verbrauch_Von to Verbrauch_Bis pair.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Smartmeter
{
    [TableName("tblSMBranche")]
    public class SMBranche
    {
        public int? IDBranche { get; set; }
        [PrimaryKeyAutoIncrement]
        public int SMBrancheID { get; set; }
        public int? SMPaketID { get; set; }
        public int? Verbrauch_Bis { get; set; }
        public int? Verbrauch_Von { get; set; }      
        /// <summary>
        /// Branchenbezeichnung and Paketbezeichnung are the only members marked DisplayOnly, which
        /// sets them apart from the ID and range properties.
        /// </summary>
        [DisplayOnly]
        public string Branchenbezeichnung { get; set; }
        [DisplayOnly]
        public string Paketbezeichnung { get; set; }
    }
}
