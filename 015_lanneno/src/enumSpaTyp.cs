using System.ComponentModel;

public enum enumSpaTyp {
    [Description("")]
    Invalid = 0,
    [Description("Gesamtpreis netto (SLP, RLM)")]
    Gesamtpreis = 1,
    [Description("Arbeitspreis (RLM), Gesamtpreis (SLP)")]
    Arbeitspreis = 2,
    /// <summary>
    /// Checked by GasAVRPreisService for basic-supply customers; 3 is the next free number.
    /// </summary>
    [Description("Grundversorgung")]
    Grundversorgung = 3,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    [Description("KeinSapTyp")]
    KeinSapTyp = 4,
}
