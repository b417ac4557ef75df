/*
 * Plain data holder for an industry sector: an ID, a description and an optional minimum
 * surcharge.
 */
namespace lanneno.Data.Entities.Branche
{
    public class Branche
    {
        public string Beschreibung { get; set; }

        public long ID { get; set; }

        public decimal? Mindestaufschlag_Plus { get; set; }
    }
}
