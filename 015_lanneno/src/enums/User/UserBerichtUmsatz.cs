using System.ComponentModel;

namespace lanneno.enums.User
{
    /// <summary>
    /// Eigene covers own turnover, Gruppe the whole group's.
    /// </summary>
    public enum UserBerichtUmsatz
    {
        [Description("Eigene")]
        Eigene = 1,
        [Description("Gruppe")]
        Gruppe = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Zusammenfassung")]
        Zusammenfassung = 3,
    }
}
