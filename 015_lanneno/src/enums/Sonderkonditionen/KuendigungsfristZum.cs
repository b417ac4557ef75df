/*
 * Notice dates; Jahresende's label reads Halbjahr/Jahresende, so it also covers half-year ends.
 */
using System.ComponentModel;

namespace lanneno.enums.Sonderkonditionen
{
    public enum KuendigungsfristZum
    {
        [Description("Nicht festgelegt")]
        KeinWert = 1,
        [Description("Halbjahr/Jahresende")]
        Jahresende = 2,
        [Description("Monatsende")]
        Monatsende = 3,
    }
}
