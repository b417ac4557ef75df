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
        Stueck = 2
    }
}
