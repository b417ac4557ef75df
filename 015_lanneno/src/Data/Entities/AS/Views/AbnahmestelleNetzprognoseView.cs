/*
 * Untagged row shape pairing ASID and FirmenID with a nullable decimal Netzprognose.
 */
namespace lanneno.Data.Entities.AS.Views
{
    public class AbnahmestelleNetzprognoseView
    {
        public long ASID { get; set; }
        public long FirmenID { get; set; }
        public decimal? Netzprognose { get; set; }
    }
}
