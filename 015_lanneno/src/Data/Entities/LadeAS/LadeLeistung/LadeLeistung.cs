/*
 * Plain data class with no table or key attribute, unlike the other entities here.
 */
namespace lanneno.Data.Entities.LadeAS.LadeLeistung
{
    public class LadeLeistung
    {
        public string Beschreibung { get; set; }
        public int ID { get; set; }
        public bool visible { get; set; }
        public decimal? WertInKW { get; set; }
    }
}
