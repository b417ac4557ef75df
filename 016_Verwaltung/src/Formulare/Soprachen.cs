// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare
{
    internal static class Soprachen
    {
        internal static class Sprache
        {
            internal static string Gib_IdVp_mit => "#" + nameof(Gib_IdVp_mit);

            internal static string Moechten_Sie_die_Aenderung_jetzt_speichern => "#" + nameof(Moechten_Sie_die_Aenderung_jetzt_speichern);

            internal static string Eingabe_fehlerhaft => "#" + nameof(Eingabe_fehlerhaft);
        }
    }
}
