/*
 * Release note states 1–4, each with a German Description label that uses the umlauts the member
 * names replace with ue or oe.
 */
using System.ComponentModel;

namespace lanneno.enums.ReleaseNotes
{
    public enum ReleaseNoteStatus
    {
        [Description("Erstellt")]
        Erstellt = 1,
        [Description("Zu Veröffentlichen")]
        ZuVeroeffentlichen = 2,
        [Description("Veröffentlicht")]
        Veroeffentlicht = 3,
        [Description("Zurückgenommen")]
        Zurueckgenommen = 4
    }
}
