// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Kooperationsvertraege.Zuweisung
{
    internal static class Texts
    {
        internal static string ErlaeuterungVerlusthaftungsbefreiung => "#" + nameof(ErlaeuterungVerlusthaftungsbefreiung);

        internal static string KundendatenSpeichernFehlerhaft => "#" + nameof(KundendatenSpeichernFehlerhaft);

        internal static string LaufzeitStatusTitel => "#" + nameof(LaufzeitStatusTitel);

        internal static string ZeitraumKonditionsvertragVon => "#" + nameof(ZeitraumKonditionsvertragVon);

        internal static string ZuweisungsformularFehlendesDatum => "#" + nameof(ZuweisungsformularFehlendesDatum);

        internal static string ZuweisungsformularSpeicherndatei => "#" + nameof(ZuweisungsformularSpeicherndatei);
    }
}
