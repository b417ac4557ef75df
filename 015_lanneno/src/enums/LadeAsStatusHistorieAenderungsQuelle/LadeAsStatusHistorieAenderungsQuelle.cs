/*
 * Source of a status history change: Benutzer = 1 or System = 2.
 */
using System.ComponentModel;

namespace lanneno.enums.LadeAsStatusHistorieAenderungsQuelle
{
    public enum LadeAsStatusHistorieAenderungsQuelle
    {
        [Description("Benutzer")]
        Benutzer = 1,
        [Description("System")]
        System = 2
    }
}
