/*
 * Reporting periods; Quartal is 4, after Jahr, so the numbers do not sort by period length.
 */
namespace lanneno.enums.Sonderkonditionen
{
    public enum ReportingAnzeige
    {
        Tag = 1,
        Monat = 2,
        Jahr = 3,
        Quartal = 4,
    }
}
