/*
 * Credit-note states 0–8 with German Description labels; Invalid is 0, so an unassigned value
 * reads Invalid. Labels use umlauts where the names avoid them, for example BankRueLa shows
 * Bank-RüLa.
 */
using System.ComponentModel;

namespace lanneno.enums.Provision
{
    public enum GutschriftStatus
    {
        [Description("Invalid")]
        Invalid = 0,
        [Description("Neue")]
        Neue = 1,
        [Description("Gedruckt")]
        Gedruckt = 2,
        [Description("Bezahlt")]
        Bezahlt = 3,
        [Description("Virtuelle Abrechnungsrundlage LD")]
        VirtuelleAbrechnungsrundlageLD = 4,
        [Description("Nicht Bezahlt")]
        NichtBezahlt = 5,
        [Description("Verrechnet ")]
        Verrechnet = 6,
        [Description("Bank-RüLa")]
        BankRueLa = 7,
        [Description("Pfändung")]
        Pfaendung = 8
    }
}
