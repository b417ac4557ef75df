/*
 * Maps to tblSonderkonditionKundeASZuordnung, joining a long ASID to an int
 * SonderkonditionKundeID. Each pairing has its own auto-increment key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.SonderkonditionKunde
{
    [TableName("tblSonderkonditionKundeASZuordnung")]
    public class SonderkonditionKundeASZuordnung
    {
        public long ASID { get; set; }
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionKundeASZuordnungID { get; set; }
        public int SonderkonditionKundeID { get; set; }
    }
}
