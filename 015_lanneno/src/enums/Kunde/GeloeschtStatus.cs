/*
 * Deletion states; NichtGeloescht is 0, so an unset value reads as not deleted, while 1–3 each
 * carry a German reason label.
 */
using System.ComponentModel;

namespace lanneno.enums.Kunde
{
    public enum GeloeschtStatus
    {
        [Description("Nicht gelöscht")]
        NichtGeloescht = 0,
        [Description("3 Jahre alt")]
        DreiJahreAlt = 1,
        [Description("Manuelle Löschung")]
        ManuelleLoeschung = 2,
        [Description("Nicht qualifizierten")]
        NichtQualifizierten = 3
    }
}
