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
    Jahresrechnung_SLP_TK = 2
}
