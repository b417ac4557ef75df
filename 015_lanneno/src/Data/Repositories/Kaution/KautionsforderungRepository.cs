/*
 * Singleton repository that reads one deposit claim for a contact, limited to a set of status IDs.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kaution;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kaution
{
    public class KautionsforderungRepository
    {
        private static KautionsforderungRepository s_Current;

        private KautionsforderungRepository()
        {
        }

        public Kautionsforderung GetKautionZahlung(int firmaID, List<int> statusIDs)
        {
            // The status IDs become a comma list, so [1, 4] gives '1,4'. An empty list leaves 'IN(
            // )', so callers pass at least one ID.
            var statusIDsBuilded = string.Join(",", statusIDs);

            return SqlAccessor.GetEntity<Kautionsforderung>(
                string.Format(@"SELECT * FROM Kautionsforderung WHERE KautionsStatusID IN( {0} ) AND KontaktID = {1} ", statusIDsBuilded,firmaID));
        }

        public static KautionsforderungRepository Current
        {
            get
            {
                if (s_Current == null)
                {
                    s_Current = new KautionsforderungRepository();
                }
                return s_Current;
            }
        }
    }
}
