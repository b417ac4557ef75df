/*
 * Row class tagged for tblFirstSaleAnschreiben_Anhang that holds an attachment string for an
 * optional Anschreiben ID. It implements IGueltigkeitsInformation, and its GueltigVon and
 * GueltigBis validity dates are non-nullable.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.FirstSale.Anschreiben
{
    [TableName("tblFirstSaleAnschreiben_Anhang")]
    public class FirstSaleAnschreibenAnhang : IGueltigkeitsInformation
    {
        #region Getter/Setter

        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }

        public long? IDFirstSaleAnschreiben { get; set; }

        public string Anhang { get; set; }

        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }

        #endregion Getter/Setter
    }
}
