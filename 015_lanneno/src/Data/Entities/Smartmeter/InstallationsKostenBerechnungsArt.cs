/*
 * Pairs an int ID with a Beschreibung text, with no mapping attributes.
 */
namespace lanneno.Data.Entities.Smartmeter
{
    public class InstallationsKostenBerechnungsArt
    {
        public int InstallationsKostenBerechnungsArtID { get; set; }
        public string Beschreibung { get; set; }
    }
}
