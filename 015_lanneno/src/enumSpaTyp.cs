using System.ComponentModel;

public enum enumSpaTyp {
    [Description("")]
    Invalid = 0,
    [Description("Gesamtpreis netto (SLP, RLM)")]
    Gesamtpreis = 1,
    [Description("Arbeitspreis (RLM), Gesamtpreis (SLP)")]
    Arbeitspreis = 2
}
