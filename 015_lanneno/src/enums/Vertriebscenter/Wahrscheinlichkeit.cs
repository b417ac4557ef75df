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
        SehrHoch = 5
    }
}
