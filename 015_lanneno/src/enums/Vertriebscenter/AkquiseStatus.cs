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
        Verloren = 5,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Abgeschlossen")]
        Abgeschlossen = 6,
        [Description("FehltNoch")]
        FehltNoch = 7,
        [Description("Neu")]
        Neu = 8,
        [Description("Vorhanden")]
        Vorhanden = 9,
    }
}
