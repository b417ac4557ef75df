/*
 * Analysis types numbered 1–3, with names kept as spelled.
 */
namespace lanneno.enums.Spa
{
    public enum AnalyseTyp
    {
        Futureanalyse = 1,
        Preisanaylse = 2,
        Vorversorger = 3
    }
}
