// The texts of these classes were not shipped, so each text gives back "#" and its own name; the configuration
// key is the constant's own name (its stored spelling is not known).
namespace Verwaltung.Formulare.Vertriebsstempel
{
    internal static class AdressenGlobalContract
    {
        internal static string AdressenquelleAngebenBitte => "#" + nameof(AdressenquelleAngebenBitte);
    }

    internal static class CommonConstantsContract
    {
        internal const string KONFIG_KEY_STANDARD_ADRESSENQUELLE = nameof(KONFIG_KEY_STANDARD_ADRESSENQUELLE);
    }
}
