/*
 * Pairs an int ID with a long StatusID, nothing more.
 */
namespace lanneno.Data.Entities.Kontakt
{
    public class KontaktartStatusOhneAV
    {
        public int ID { get; set; }
        public long StatusID { get; set; }
    }
}
