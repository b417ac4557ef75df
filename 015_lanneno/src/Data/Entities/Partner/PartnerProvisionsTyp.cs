/*
 * Entity for table tblPartnerProvisionsTyp. It links a user group and a provision type text to a
 * required IDPartnerProvisionsVorlage.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner
{
    [TableName("tblPartnerProvisionsTyp")]
    public class PartnerProvisionsTyp
    {
        [PrimaryKeyAutoIncrement]
        public int PartnerProvisionsTypID { get; set; }

        public long? UserGruppe { get; set; }

        public string Provisiontyp { get; set; }

        public int IDPartnerProvisionsVorlage { get; set; }
    }
}
