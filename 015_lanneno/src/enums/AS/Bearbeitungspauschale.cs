using System.ComponentModel;

namespace lanneno.enums.AS
{
    /// <summary>
    /// Monthly and per-invoice fees share one list; the unit appears only in the Description text.
    /// </summary>
    public enum Bearbeitungspauschale
    {
        [Description("Keine Bearbeitungspauschale")]
        Nein = 1,
        [Description("10€ / Rechnung")]
        Ja10Euro = 2,
        [Description("24€ / Rechnung")]
        Ja24Euro = 3,
        [Description("29€ / Rechnung")]
        Ja29Euro = 4,
        [Description("8,36€ / Monat")]
        Ja8EuroMonat = 5,
        [Description("10,88€ / Monat")]
        Ja10EuroMonat = 6,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("BearbeitungspauschaleKeine")]
        BearbeitungspauschaleKeine = 7,
        [Description("FlexReactive")]
        FlexReactive = 8,
    }
}
