/*
 * Entity for table tblPartnerProvisionsVorlage: a file name keyed by an auto-incremented int.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner
{
    [TableName("tblPartnerProvisionsVorlage")]
    public class PartnerProvisionsVorlageEntity
    {
        [PrimaryKeyAutoIncrement]
        public int PartnerProvisionsVorlageID { get; set; }

        public string Dateiname { get; set; }
    }
}
