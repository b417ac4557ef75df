// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Geschaeftspartner
{
    internal static class Messages
    {
        internal static string UngueltigesFeldformat => "#" + nameof(UngueltigesFeldformat);

        internal static string Pruefung1 => "#" + nameof(Pruefung1);

        internal static string Pruefung2 => "#" + nameof(Pruefung2);

        internal static string Pruefung3 => "#" + nameof(Pruefung3);

        internal static string FeldNichtAusgefuellt => "#" + nameof(FeldNichtAusgefuellt);

        internal static string UngueltigerGeschaeftspartnerTyp => "#" + nameof(UngueltigerGeschaeftspartnerTyp);

        internal static string GeschaeftspartnerZuAbnahmestelle_Vorhanden => "#" + nameof(GeschaeftspartnerZuAbnahmestelle_Vorhanden);

        internal static string AenderungenSpeichern => "#" + nameof(AenderungenSpeichern);

        internal static string KeineFirmaGefunden => "#" + nameof(KeineFirmaGefunden);

        internal static string GeschaeftspartnerZuAbnahmestelle_Zuordnung => "#" + nameof(GeschaeftspartnerZuAbnahmestelle_Zuordnung);
    }
}
