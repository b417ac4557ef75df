using System.ComponentModel;

namespace lanneno.enums.Vertriebscenter
{
    /// <summary>
    /// Values rise with the probability, so compare by number from one to five.
    /// </summary>
    public enum Wahrscheinlichkeit
    {
        [Description("Sehr gering")]
        SehrGering = 1,
        [Description("Gering")]
        Gering = 2,
        [Description("Mittel")]
        Mittel = 3,
        [Description("Hoch")]
        Hoch = 4,
        [Description("Sehr hoch")]
        SehrHoch = 5,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("WarmGut")]
        WarmGut = 6,
        // added: used by 016 Vertriebscenter/Berechnungen (WahrscheinlichkeitColorManager), value not known
        [Description("Wahrscheinlichkeit0Prozent")]
        Wahrscheinlichkeit0Prozent = 7,
        [Description("Wahrscheinlichkeit25Prozent")]
        Wahrscheinlichkeit25Prozent = 8,
        [Description("Wahrscheinlichkeit50Prozent")]
        Wahrscheinlichkeit50Prozent = 9,
        [Description("Wahrscheinlichkeit75Prozent")]
        Wahrscheinlichkeit75Prozent = 10,
        [Description("Wahrscheinlichkeit100Prozent")]
        Wahrscheinlichkeit100Prozent = 11,
    }
}
