/*
 * The Description holds the month count, not the member value: Drei = 2 shows 3 and Eins = 4 shows
 * 1.
 */
using System.ComponentModel;

namespace lanneno.enums.Sonderkonditionen
{
    public enum KuendigungsfristMonat
    {
        [Description("Nicht festgelegt")]
        KeinWert = 1,
        [Description("3")]
        Drei = 2,
        [Description("6")]
        Sechs = 3,
        [Description("1")]
        Eins = 4,
    }
}
