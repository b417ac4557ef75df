/*
 * Holds one action type: an int ID marked PrimaryKey and its description.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Aktionsverwaltung
{
    [TableName("tblAktionTyp")]
    public class AktionTyp
    {
        public string Beschreibung { get; set; }

        [PrimaryKey]
        public int ID { get; set; }
    }
}
