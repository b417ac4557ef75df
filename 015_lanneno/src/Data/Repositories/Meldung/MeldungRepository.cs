/*
 * Reads and deletes messages in the Meldung table. The list overload narrows the result to the
 * given IDs that are flagged Aktuell.
 */
using lanneno.Data.Entities.Meldung;

using System.Collections.Generic;
using System.Linq;

using lanneno.SQL;

namespace lanneno.Data.Repositories.Meldung
{
    public class MeldungRepository
    {
        #region SINGLETON
        private static MeldungRepository instance;
        private MeldungRepository()
        {
        }

        public static MeldungRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new MeldungRepository();
                }
                return instance;
            }
        }
        #endregion

        public void Delete(int meldungId)
        {
            SqlAccessor.Execute($"DELETE FROM Meldung WHERE ID = {meldungId}");
        }

        public List<Data.Entities.Meldung.Meldung> Get()
        {
            return SqlAccessor.GetList<Entities.Meldung.Meldung>("SELECT * FROM Meldung");
        }

        public Data.Entities.Meldung.Meldung Get(int meldungId)
        {
            return SqlAccessor.GetEntity<Entities.Meldung.Meldung>($"SELECT * FROM Meldung WHERE ID = {meldungId}");
        }

        public List<Data.Entities.Meldung.Meldung> Get(List<int> meldungen)
        {
            // An empty list returns null before any query runs, since IN ( ) with no values is not
            // valid SQL. A null list throws ArgumentNullException from Any.
            if (!meldungen.Any())
            {
                return null;
            }

            // For IDs 3 and 5 the filter reads ID IN ( 3,5 ). Unlike Get(int), this drops rows
            // whose Aktuell is not 1, and it sorts the rest by DatumVon.
            return SqlAccessor.GetList<Entities.Meldung.Meldung>("SELECT * FROM Meldung WHERE Aktuell = 1 AND ID IN ( " + string.Join(",", meldungen) + " ) ORDER BY DatumVon");
        }
    }
}
