/*
 * Row type for tblGasDruckstufe that implements INetztypCrm through an integer ID plus a long and
 * a short description string.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.AS.Interfaces;

namespace lanneno.Data.Entities.AS.Netztyp
{
    [TableName("tblGasDruckstufe")]
    public class GasDruckstufe : INetztypCrm
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string Beschreibung { get; set; }
        public string KurzBeschreibung { get; set; }
    }
}
