using System.ComponentModel;

public enum enumRechnungsturnus {
    /// <summary>
    /// Invalid is 0 and is shown as "Kein Wert".
    /// </summary>
    [Description("Kein Wert")]
    Invalid = 0,
    [Description("Monatsrechnung (RLM / SVK)")]
    Monatsrechnung_RLM_SVK = 1,
    [Description("Jahresrechnung (SLP / TK)")]
    Jahresrechnung_SLP_TK = 2,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    [Description("Einmalig")]
    Einmalig = 3,
    [Description("Jaehrlich")]
    Jaehrlich = 4,
    [Description("Jahresrechnung")]
    Jahresrechnung = 5,
    [Description("Keine")]
    Keine = 6,
    [Description("Keinerechnungsturnus")]
    Keinerechnungsturnus = 7,
    [Description("Monatlich")]
    Monatlich = 8,
    [Description("Monatsrechnung")]
    Monatsrechnung = 9,
    [Description("RLM")]
    RLM = 10,
    [Description("SLP")]
    SLP = 11,
    [Description("Sondervereinbarung")]
    Sondervereinbarung = 12,
    // added: used by frmStromAS (016), value not known; 13 is the next free number.
    [Description("Verbrauch")]
    Verbrauch = 13,
}
