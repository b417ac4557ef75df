/*
 * Singleton repository that loads the full KontaktHistorie table as a list. Current creates the
 * instance on first use, and s_Current keeps it.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kontakt
{
    public class KontaktHistorieRepository
    {
        #region Singleton

        private KontaktHistorieRepository()
        {
        }

        public List<KontaktHistorie> Get()
        {
            // The query has no filter, so every history row is loaded.
            return SqlAccessor.GetList<KontaktHistorie>(@"SELECT * FROM KontaktHistorie");
        }

        public static KontaktHistorieRepository Current
        {
            get { return s_Current ?? (s_Current = new KontaktHistorieRepository()); }
        }

        #endregion

        #region Singleton

        private static KontaktHistorieRepository s_Current;

        #endregion
    }
}
