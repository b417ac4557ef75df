/*
 * Row class tagged for tblFirstSaleAnschreiben_Aussteueren that links an optional Anschreiben ID
 * to an optional ASID, with a nullable Alle_Aussteueren flag and an auto-increment key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.FirstSale.Anschreiben
{
    [TableName("tblFirstSaleAnschreiben_Aussteueren")]
    public class FirstSaleAnschreibenAussteuern
    {
        #region Getter/Setter

        public bool? Alle_Aussteueren { get; set; }

        public long? ASID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int FirstSaleAnschreibenAussteuerungsID { get; set; }

        public long? IDFirstSaleAnschreiben { get; set; }

        #endregion Getter/Setter
    }
}
