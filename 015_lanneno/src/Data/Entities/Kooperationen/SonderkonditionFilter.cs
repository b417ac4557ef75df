/*
 * Plain search criteria for special conditions; any number left unset stays 0, and AlleVertraege
 * stays false.
 */
namespace lanneno.Data.Entities.Kooperationen
{
    public class SonderkonditionFilter
    {
        public string Vertragsname { get; set; }
        public int SonderkonditionID { get; set; }
        public bool AlleVertraege { get; set; }
        public long UserID { get; set; }
        public int ProduktID { get; set; }
    }
}
