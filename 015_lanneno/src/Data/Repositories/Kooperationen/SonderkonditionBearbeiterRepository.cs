/*
 * Deletes and reads rows of Sonderkonditionen_Bearbeiter through SqlAccessor, either for a whole
 * special condition or by row ids that are written into the SQL text. The single instance is
 * created on the first access to Current.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lanneno.Data.Entities.Kooperationen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionBearbeiterRepository
    {
        private static SonderkonditionBearbeiterRepository mInstance;

        private SonderkonditionBearbeiterRepository() { }

        public static SonderkonditionBearbeiterRepository Current => mInstance ?? (mInstance = new SonderkonditionBearbeiterRepository());

        /// <summary>
        /// Removes every row of the special condition; SonderkonditionenRepository.Delete calls
        /// this before it deletes the Sonderkonditionen row.
        /// </summary>
        public void Delete(int sonderkonditionId)
        {
            var query = new StringBuilder();
            query.Append($" DELETE FROM Sonderkonditionen_Bearbeiter WHERE SonderkonditionId = {sonderkonditionId} ");

            SqlAccessor.Execute(query.ToString());
        }
        public void Delete(List<int> sonderkonditionBearbeiterIds)
        {
            // An empty list returns without running a query, because "IN ( )" is not valid SQL.
            // For example, [3, 7] produces "IN (3,7 )".
            if (!sonderkonditionBearbeiterIds.Any()) return ;
            var query = new StringBuilder();
            query.Append(" DELETE FROM Sonderkonditionen_Bearbeiter WHERE SonderkonditionBearbeiterId IN (");
            query.Append(string.Join(",", sonderkonditionBearbeiterIds));
            query.Append(" ) ");

            SqlAccessor.Execute(query.ToString());
        }

        /// <summary>
        /// Returns all rows of the special condition mapped to SonderkonditionBearbeiter.
        /// </summary>
        public List<SonderkonditionBearbeiter> Get(int sonderkonditionId)
        {
            var query = new StringBuilder();
            query.Append($" SELECT * FROM Sonderkonditionen_Bearbeiter WHERE SonderkonditionId = {sonderkonditionId} ");

            return SqlAccessor.GetList<SonderkonditionBearbeiter>(query.ToString());
        }
    }
}
