/*
 * Entity for tblSonderkuendigungsrecht: a byte primary key, a Bezeichnung label and an integer
 * Wert.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Vertragsverwaltung
{
    [TableName("tblSonderkuendigungsrecht")]    
    public class Sonderkuendigungsrecht
    {
        [PrimaryKey]
        public byte SonderkuendigungsrechtID { get; set; }
        public string Bezeichnung { get; set; }
        public int Wert { get; set; }
    }
}
