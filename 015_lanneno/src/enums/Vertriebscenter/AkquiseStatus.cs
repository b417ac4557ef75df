using System.ComponentModel;

namespace lanneno.enums.Vertriebscenter
{
    /// <summary>
    /// Leer is zero and shows empty; Alle is only a filter value.
    /// </summary>
    public enum AkquiseStatus
    {
        [Description("")]
        Leer = 0,
        [Description("Offen")]
        Offen = 1,
        [Description("Erledigt")]
        Erledigt = 2,
        [Description("Alle")]
        Alle = 3,
        /// <summary>
        /// Gewonnen and Verloren are the closed outcomes the overview filters on; 4 and 5 are the next
        /// free numbers.
        /// </summary>
        [Description("Gewonnen")]
        Gewonnen = 4,
        [Description("Verloren")]
        Verloren = 5
    }
}
