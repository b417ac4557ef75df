/*
 * Maps rows of tblKontaktBrbtStatus, a description plus a nullable short ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Kontakt
{
    [TableName("tblKontaktBrbtStatus")]
    public class KontaktBrbtStatus
    {
        public string Beschreibung { get; set; }
        public short? ID { get; set; }
    }
}
