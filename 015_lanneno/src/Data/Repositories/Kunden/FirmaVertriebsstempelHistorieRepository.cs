/*
 * Reads and writes FirmaVertriebsstempelHistorie rows. One query returns the current entries,
 * filtered by a list of status IDs, and Insert bulk-writes new rows. Both go through SqlAccessor
 * on a lazily created shared instance.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kunden;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kunden
{
    public class FirmaVertriebsstempelHistorieRepository
    {
        #region static

        private static FirmaVertriebsstempelHistorieRepository _current;

        public static FirmaVertriebsstempelHistorieRepository Current =>
            _current ?? (_current = new FirmaVertriebsstempelHistorieRepository());

        #endregion

        #region ctor

        FirmaVertriebsstempelHistorieRepository()
        {
        }

        #endregion

        public List<FirmaVertriebsstempelHistorie> GetAktuelleFirmaVertriebsstempel(ICollection<int> gueltigeStatusIDs)
        {
            // An empty, non-null list returns an empty result without a database call, so no empty
            // IN list is built.
            if (gueltigeStatusIDs != null && gueltigeStatusIDs.Count == 0)
            {
                return new List<FirmaVertriebsstempelHistorie>();
            }

            // Keeps only companies whose rows with FRST set all share one Erledigt value (MAX
            // equals MIN, and the aggregates skip NULLs). It drops stamps matched by the
            // Vertriebsstempel subquery and keeps only the listed LastStatusIDs. The IDs are
            // joined into the SQL text, so {3,7} gives IN (3,7).
            return SqlAccessor.GetList<FirmaVertriebsstempelHistorie>(@"
                            SELECT * FROM FirmaVertriebsstempelHistorie fvs
                            WHERE fvs.FirmaID IN 
	                            (SELECT fh.FirmaID 
		                            FROM FirmaVertriebsstempelHistorie fh 
		                            WHERE fh.FRST IS NOT NULL 
		                            GROUP BY FirmaID
		                            HAVING MAX(fh.Erledigt) = MIN(fh.Erledigt)
	                            ) 
                            AND ISNULL(fvs.VertriebsstempelID, 0) NOT IN (
	                            SELECT v.ID 
	                            FROM Vertriebsstempel v 
	                            WHERE v.SendeZeitA-Vertriebsstempel = 1) 
	                            AND fvs.FRST IS NOT NULL AND fvs.VertriebsstempelID IS NOT NULL
	                            AND fvs.LastStatusID IN (" + string.Join(",", gueltigeStatusIDs) + ")");
        }

        public void Insert(List<FirmaVertriebsstempelHistorie> firmaVertriebsstempelHistories)
        {
            // The whole list is handed to SqlAccessor in one bulk call rather than row by row.
            SqlAccessor.BulkInsert(firmaVertriebsstempelHistories);
        }
    }
}
