/*
 * Loads and saves the Vertragsverwaltung_Data record of one ASID through SqlAccessor, with one
 * shared instance handed out by Current.
 */
using lanneno.SQL;
using lanneno.Data.Entities.Vertragsverwaltung;

namespace lanneno.Data.Repositories.Vertragsverwaltung
{
    #region using
    #endregion
    public class VertragsverwaltungDataRepository
    {
        private static VertragsverwaltungDataRepository repository;

        private VertragsverwaltungDataRepository()
        {

        }

        public static VertragsverwaltungDataRepository Current
        {
            get { return repository ?? (repository = new VertragsverwaltungDataRepository()); }
        }

        public Vertragsverwaltung_Data Get(long asID)
        {
            // Filters on the ASID column rather than an ID column, and GetEntity turns the result
            // into a single Vertragsverwaltung_Data.
            return SqlAccessor.GetEntity<Vertragsverwaltung_Data>($"Select * from [Vertragsverwaltung_Data] where ASID = {asID}");
        }

        public void Save(Vertragsverwaltung_Data vertragsverwaltung)
        {
            // Whether this inserts or updates is left to SqlAccessor.Save.
            SqlAccessor.Save(vertragsverwaltung);
        }
    }
}
