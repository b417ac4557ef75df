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
    OhneAV = 3,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    [Description("DsgvoAnbieter")]
    DsgvoAnbieter = 4,
    [Description("Formular")]
    Formular = 5,
    [Description("FormularElement")]
    FormularElement = 6,
    [Description("Kunden")]
    Kunden = 7,
    [Description("Mitarbeiter")]
    Mitarbeiter = 8,
    [Description("Status")]
    Status = 9,
}
