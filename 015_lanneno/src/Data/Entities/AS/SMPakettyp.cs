/*
 * Plain mutable data record holding one string and three nullable numbers, with no logic.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.AS
{
    public class SMPakettyp
    {
        public string Beschreibung { get; set; }
        public int? ID { get; set; }
        public decimal? Preis { get; set; }
        public int? SortID { get; set; }
    }
}
