/*
 * Lists and deletes the status history rows of one charging order, keyed by LadeASKopfID. The
 * single instance is created on first use of Current.
 */
using lanneno.Data.Entities.LadeAS;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeAsStatusHistorieRepository
    {
        #region SINGLETON

        private static LadeAsStatusHistorieRepository instance;
        private LadeAsStatusHistorieRepository() { }

        #endregion SINGLETON

        public List<LadeAsStatusHistorie> Get(long ladeOrderID)
        {
            // Newest status comes first, ordered by StatusDatum descending.
            return SqlAccessor.GetList<LadeAsStatusHistorie>($"SELECT * FROM LadeASStatusHistorie WHERE LadeASKopfID = {ladeOrderID} ORDER BY StatusDatum DESC");
        }

        public void Delete(long ladeOrderID)
        {
            // Removes every history row of the order in one statement, not a single entry.
            string sql = $"DELETE FROM LadeASStatusHistorie WHERE LadeASKopfID = {ladeOrderID}";
            SqlAccessor.ExecuteSQL(sql);
        }

        public static LadeAsStatusHistorieRepository Current
        {
            get
            {
                if (instance == null)
                    instance = new LadeAsStatusHistorieRepository();
                return instance;
            }
        }
    }
}
