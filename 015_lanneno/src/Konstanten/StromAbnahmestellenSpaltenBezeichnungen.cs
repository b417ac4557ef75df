/*
 * Column names; TarifID stands for the column named IdTarif, not TarifID.
 */
namespace lanneno.Konstanten
{
    public static class StromAbnahmestellenSpaltenBezeichnungen
    {
        public const string Anmeldungsdatum = "Anmeldungsdatum";
        public const string TarifID = "IdTarif";
    }
}
