// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare
{
    internal static class strings
    {
        internal static string DatenAenderungWirdUebernommen => "#" + nameof(DatenAenderungWirdUebernommen);

        internal static string FehlendeEingabe => "#" + nameof(FehlendeEingabe);

        internal static string FehlerDatenUebernahmeDB => "#" + nameof(FehlerDatenUebernahmeDB);

        internal static string KeinDatensatzVorhanden => "#" + nameof(KeinDatensatzVorhanden);

        internal static string StrichPunkt => "#" + nameof(StrichPunkt);

        internal static string UserKeineDatenVorhanden => "#" + nameof(UserKeineDatenVorhanden);
    }
}
