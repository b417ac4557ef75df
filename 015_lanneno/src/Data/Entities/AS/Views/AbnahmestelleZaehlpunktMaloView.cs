/*
 * Untagged row shape pairing ASID and FirmenID with Marktlokation, Zaehlpunkt and
 * GeplanteAblesung, all three held as strings.
 */
namespace lanneno.Data.Entities.AS.Views
{
    public class AbnahmestelleZaehlpunktMaloView
    {
        public long ASID { get; set; }
        public long FirmenID { get; set; }
        public string Marktlokation { get; set; }
        public string Zaehlpunkt { get; set; }
        public string GeplanteAblesung { get; set; }
    }
}
