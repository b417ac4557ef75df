/*
 * Maps to tblSMPakettyp. Its nullable int ID carries PrimaryKey rather than
 * PrimaryKeyAutoIncrement, and sits beside Beschreibung, Preis and SortID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Smartmeter
{
    [TableName("tblSMPakettyp")]
    public class SMPakettyp
    {
        public string Beschreibung { get; set; }
        [PrimaryKey]
        public int? ID { get; set; }
        public decimal? Preis { get; set; }
        public int? SortID { get; set; }
    }
}
