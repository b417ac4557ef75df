/*
 * Holds one action row keyed by a long ID marked PrimaryKey.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Aktionsverwaltung
{
    [TableName("tblAktion")]
    public class Aktion
    {
        [DisplayOnly]
        public string TypBezeichnung { get; set; }

        public bool? Aktiv { get; set; }

        public string Beschreibung { get; set; }

        [PrimaryKey]
        public long ID { get; set; }

        public int? QualifizerungMonate { get; set; }

        /// <summary>
        /// Nullable int, the same type as AktionTyp.ID, so it can hold no value.
        /// </summary>
        public int? Typ { get; set; }
    }
}
