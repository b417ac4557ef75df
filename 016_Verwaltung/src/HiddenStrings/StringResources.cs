// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text. The named texts of the same
// class (its resource file was not shipped either) give back "#" and their name.
namespace Verwaltung
{
    internal static class StringResources
    {
        internal static readonly Table Default = new Table();

        internal static string Eintrag_Anlegen => "#" + nameof(Eintrag_Anlegen);

        internal static string Eintrag_Bearbeiten => "#" + nameof(Eintrag_Bearbeiten);

        internal static string Frage_DatenNochSpeichern => "#" + nameof(Frage_DatenNochSpeichern);

        internal static string Kontakte_AnzahlKontakteLoeschen => "#" + nameof(Kontakte_AnzahlKontakteLoeschen);

        internal static string Kontakte_ImportierteLoeschen => "#" + nameof(Kontakte_ImportierteLoeschen);

        internal static string Kontakte_LoeschenKuerzel => "#" + nameof(Kontakte_LoeschenKuerzel);

        internal static string Kontakte_SindSieSicher => "#" + nameof(Kontakte_SindSieSicher);

        internal static string Get(int key)
        {
            return "#" + key;
        }

        internal sealed class Table
        {
            internal string Get(int key)
            {
                return "#" + key;
            }
        }
    }
}
