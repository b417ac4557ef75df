using System.ComponentModel;

namespace lanneno.enums.Vertriebscenter
{
    /// <summary>
    /// Starts at one; Descriptions are the unit labels shown.
    /// </summary>
    public enum Einheit
    {
        [Description("kWh")]
        Kwh = 1,
        [Description("Stück")]
        Stueck = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("BBL")]
        BBL = 3,
        [Description("Maenge")]
        Maenge = 4,
        // added: used by 016 VertriebscenterProduktControl, value not known
        [Description("Prozent")]
        Prozent = 5,
        [Description("User")]
        User = 6,
    }
}
