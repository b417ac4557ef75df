/*
 * Holds one lazily created repository instance that reads MELNORIORechnungen rows and runs a
 * stored procedure for an invoice header. Both methods pass SQL text straight to SqlAccessor and
 * keep no state besides the instance.
 */
using System.Data;
using lanneno.Data.Entities.InterneVerrechnungen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.InterneVerrechnungen
{
    public class MELNORIORechnungenRepository
    {
        #region Singleton

        private static MELNORIORechnungenRepository s_Current;

        private MELNORIORechnungenRepository()
        {
        }

        public static MELNORIORechnungenRepository Current
        {
            // The first read creates the instance, and later reads return the stored one.
            get { return s_Current ?? (s_Current = new MELNORIORechnungenRepository()); }
        }

        #endregion

        public MELNORIORechnungenEntity GetLetzteVerrechnung()
        {
            // The query has no WHERE or ORDER BY, so it does not pick a row itself; GetEntity maps
            // the result to one entity.
            return SqlAccessor.GetEntity<MELNORIORechnungenEntity>(@"SELECT * FROM MELNORIORechnungen");
        }

        public DataTable GetVerrechnungsKopf(int index)
        {
            // The index is formatted in as the procedure's only argument, so 7 gives 'EXEC
            // FP_Gen_InterneVerrechnungMELNORIOKopf 7'.
            var query = string.Format(@"EXEC FP_Gen_InterneVerrechnungMELNORIOKopf {0}", index);
            return (DataTable) SqlAccessor.GetDataTable(query);
        }
    }
}
