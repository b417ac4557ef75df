// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace Verwaltung
{
    internal static partial class Localization
    {
        internal static string Lang(int key)
        {
            return "#" + key;
        }

        // Named resource texts (frmGasAbrechnungsinfo): "#" and the entry's name.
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
