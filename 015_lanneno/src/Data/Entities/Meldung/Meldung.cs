/*
 * Entity for table tblMeldung: a title and description keyed by MeldungID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Meldung
{
    [TableName("tblMeldung")]
    public class Meldung
    {
        public string Beschreibung { get; set; }

        [PrimaryKey]
        public int MeldungID { get; set; }

        public string Titel { get; set; }
    }
}
