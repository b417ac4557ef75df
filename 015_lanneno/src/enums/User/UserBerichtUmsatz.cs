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
        Gruppe = 2
    }
}
