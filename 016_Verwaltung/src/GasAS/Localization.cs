// The texts of this resource class are not decoded: the resource file was not shipped,
// so each entry gives back "#" and the entry's name.
namespace Verwaltung
{
    internal static partial class Localization
    {
        internal static string abbuchungstag => "#" + nameof(abbuchungstag);

        internal static string all => "#" + nameof(all);

        internal static string dsNoFound => "#" + nameof(dsNoFound);

        internal static string gas => "#" + nameof(gas);

        internal static string lanneno => "#" + nameof(lanneno);

        internal static string nichtAbbuchenBis => "#" + nameof(nichtAbbuchenBis);

        internal static string nichtAbbuchenBisVorVon => "#" + nameof(nichtAbbuchenBisVorVon);

        internal static string nichtAbbuchenVon => "#" + nameof(nichtAbbuchenVon);

        internal static string saveError => "#" + nameof(saveError);
    }
}
