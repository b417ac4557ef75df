/*
 * Untagged row shape pairing ASID and FirmenID with a Vertragsversion string.
 */
namespace lanneno.Data.Entities.AS.Views
{
    public class AbnahmestelleVertragsversionView
    {
        public long ASID { get; set; }
        public long FirmenID { get; set; }
        public string Vertragsversion { get; set; }
    }
}
