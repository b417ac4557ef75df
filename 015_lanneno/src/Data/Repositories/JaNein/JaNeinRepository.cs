/*
 * Singleton repository that loads the whole JaNein table as a list of entities. Get and GetJaNein
 * send the same query and return the same rows.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.JaNein;
using lanneno.SQL;

namespace lanneno.Data.Repositories.JaNein
{
    public class JaNeinRepository
    {
        #region Singleton

        private static JaNeinRepository s_Current;

        private JaNeinRepository()
        {
        }

        public static JaNeinRepository Current
        {
            // The first access creates the instance, and every later access returns that same
            // object.
            get { return s_Current ?? (s_Current = new JaNeinRepository()); }
        }

        #endregion

        public List<Entities.JaNein.JaNein> Get()
        {
            return SqlAccessor.GetList<Entities.JaNein.JaNein>("SELECT * FROM JaNein");
        }

        public List<Entities.JaNein.JaNein> GetJaNein()
        {
            return SqlAccessor.GetList<Entities.JaNein.JaNein>("SELECT * FROM JaNein");
        }
    }
}
