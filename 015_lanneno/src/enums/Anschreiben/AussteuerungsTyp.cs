/*
 * Targeting modes 1–5 with German Description labels: Manuell, then the customer's Strom, Gas and
 * MSB AS, and AlleASDesKunden covering all of them.
 */
using System.ComponentModel;

namespace lanneno.enums.Anschreiben
{
    public enum AussteuerungsTyp
    {
        [Description("Manuell")]
        Manuell = 1,
        [Description("Strom-AS des Kunden")]
        StromAS = 2,
        [Description("Gas-AS des Kunden")]
        GasAS = 3,
        [Description("MSB-AS des Kunden")]
        MsbAS = 4,
        [Description("Alle AS des Kunden")]
        AlleASDesKunden = 5
    }
}
