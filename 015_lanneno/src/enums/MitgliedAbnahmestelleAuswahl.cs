using System.ComponentModel;

namespace lanneno.enums
{
    /// <summary>
    /// The values start at 1, so default(MitgliedAbnahmestelleAuswahl), which is 0, is not a valid
    /// choice.
    /// </summary>
    public enum MitgliedAbnahmestelleAuswahl
    {
        [Description("Mitglied")]
        Mitglied = 1,

        /// <summary>
        /// The Description is plural while the member it belongs to is named the same way; display
        /// text comes from the attribute.
        /// </summary>
        [Description("Abnahmestellen")]
        Abnahmestellen = 2
    }
}
