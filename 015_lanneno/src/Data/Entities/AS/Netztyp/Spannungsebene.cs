/*
 * Same member set as GasDruckstufe but mapped to tblSpannungsebene, so both types share the
 * INetztypCrm shape.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.AS.Interfaces;

namespace lanneno.Data.Entities.AS.Netztyp
{
    [TableName("tblSpannungsebene")]
    public class Spannungsebene : INetztypCrm
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string Beschreibung { get; set; }
        public string KurzBeschreibung { get; set; }
    }
}
