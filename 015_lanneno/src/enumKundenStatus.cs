using System.ComponentModel;

/// <summary>
/// Alle_Kunden (100) and Alle (200) lie far above the status values. They act as filters, not as
/// states a single customer has.
/// </summary>
public enum enumKundenStatus {
    /// <summary>
    /// The Description is empty, so a display of Invalid shows blank text.
    /// </summary>
    [Description("")]
    Invalid = 0,
    [Description("Interessent")]
    Interessent = 1,
    [Description("Beitritt nicht zustande gekommen")]
    Beitritt_nicht_zustande_gekommen = 2,
    [Description("Inaktive Kunden")]
    Inaktive_Kunden = 3,
    [Description("Aktive Kunden")]
    Aktive_Kunden = 5,
    [Description("Gelöscht")]
    Gelöscht = 30,
    [Description("Alle Kunden")]
    Alle_Kunden = 100,
    [Description("Alle")]
    Alle = 200,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    [Description("Abo")]
    Abo = 201,
    [Description("Kündigungszeit")]
    Kündigungszeit = 202,
    [Description("Neu")]
    Neu = 203,
}
