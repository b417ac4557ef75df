/*
 * Maps rows of tblVW_Sondervereinbarung: a nullable ID primary key and a Beschreibung text.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Vertragsverwaltung
{
    [TableName("tblVW_Sondervereinbarung")]
    public class VW_Sondervereinbarung
    {
        [PrimaryKey]
        public int? ID { get; set; }
        public string Beschreibung { get; set; }
    }
}
