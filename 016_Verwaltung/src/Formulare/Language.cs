// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare
{
    internal static class Language
    {
        internal static class AppTranslation
        {
            internal static string GlobalStrChange => "#" + nameof(GlobalStrChange);

            internal static string global_str01 => "#" + nameof(global_str01);

            internal static string ht_str31 => "#" + nameof(ht_str31);

            internal static string ht_str32 => "#" + nameof(ht_str32);
        }

        internal static class Messages
        {
            internal static string DSGVOVorhandenLog => "#" + nameof(DSGVOVorhandenLog);

            internal static string DeleteQuestion => "#" + nameof(DeleteQuestion);
        }

        internal static class Resources
        {
            internal static string Komma => "#" + nameof(Komma);

            internal static string M => "#" + nameof(M);

            internal static string MöchtenSieDiesenDatensatzEndgültigLöschen => "#" + nameof(MöchtenSieDiesenDatensatzEndgültigLöschen);

            internal static string Speichern => "#" + nameof(Speichern);
        }
    }
}
