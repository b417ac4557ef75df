/*
 * Mode kinds 1–4 with German labels; ZukunftDynamisch is a separate value from Zukunft, not a flag
 * combined with it.
 */
using System.ComponentModel;

namespace lanneno.enums.Spa
{
    public enum SpaModusTyp
    {
        [Description("Zeitraum Vorversorger-Rechnung")]
        ZeitraumVorversorgerRechnung = 1,
        [Description("Vergangenheit")]
        Vergangenheit = 2,
        [Description("Zukunft")]
        Zukunft = 3,
        [Description("Zukunft Dynamisch")]
        ZukunftDynamisch = 4
    }
}
