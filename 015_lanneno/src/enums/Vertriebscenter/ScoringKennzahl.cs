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
        Auftragswahrscheinlichkeit = 2
    }
}
