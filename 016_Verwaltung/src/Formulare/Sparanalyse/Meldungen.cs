// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Sparanalyse
{
    internal static class Meldungen
    {
        internal static string Spa1006 => "#" + nameof(Spa1006);

        internal static string Spa1020 => "#" + nameof(Spa1020);

        internal static string Spa1028 => "#" + nameof(Spa1028);
    }
}
