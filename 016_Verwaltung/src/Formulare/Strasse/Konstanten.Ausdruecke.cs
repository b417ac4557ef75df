// The wording of these texts was not shipped with this part, so the hidden text is not
// decoded: each text gives back "#" and its name.
namespace Verwaltung
{
    internal static partial class Konstanten
    {
        internal static class Ausdrücke
        {
            internal static string NeueStraße => "#" + nameof(NeueStraße);

            internal static string BearbeiteStraße => "#" + nameof(BearbeiteStraße);

            internal static string BitteGebenSieEinEin => "#" + nameof(BitteGebenSieEinEin);

            internal static string Aus => "#" + nameof(Aus);

            internal static string StraßeSchonVorhanden => "#" + nameof(StraßeSchonVorhanden);

            internal static string SpeichernAbfrage => "#" + nameof(SpeichernAbfrage);
        }
    }
}
