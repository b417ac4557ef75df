using System.ComponentModel;

namespace lanneno.enums.Vertriebscenter
{
    /// <summary>
    /// Starts at one, so zero matches no scoring figure.
    /// </summary>
    public enum ScoringKennzahl
    {
        [Description("Rohertrag")]
        Rohertrag = 1,
        [Description("Auftragswahrscheinlichkeit")]
        Auftragswahrscheinlichkeit = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("GewichtungKennzahl")]
        GewichtungKennzahl = 3,
    }
}
