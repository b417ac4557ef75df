using System.ComponentModel;

namespace Verwaltung.Formulare.DSGVO;

public enum ElementeZuordnung
{
    /// <summary>
    /// Numbering starts at 1, so 0 is no valid assignment.
    /// </summary>
    [Description("Mit AV (Interessent)")]
    MitAVInteressent = 1,
    [Description("Mit AV (Kunde)")]
    MitAVKunde = 2,
    [Description("Ohne AV")]
    OhneAV = 3
}
