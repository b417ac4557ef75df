/*
 * Stores and reads FirmaVertriebsstempelHistorieStatus records. Insert and Update each pass one
 * entity to SqlAccessor, and a query lists successful status IDs. A single instance is created
 * lazily and shared.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kunden;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kunden
{
    public class FirmaVertriebsstempelHistorieStatusRepository
    {
        #region static

        private static FirmaVertriebsstempelHistorieStatusRepository _current;

        public static FirmaVertriebsstempelHistorieStatusRepository Current =>
            _current ?? (_current = new FirmaVertriebsstempelHistorieStatusRepository());

        #endregion

        #region ctor

        FirmaVertriebsstempelHistorieStatusRepository()
        {
        }

        #endregion

        public void Insert(FirmaVertriebsstempelHistorieStatus historieStatus)
        {
            SqlAccessor.Insert(historieStatus);
        }

        public void Update(FirmaVertriebsstempelHistorieStatus historieStatus)
        {
            SqlAccessor.Update(historieStatus);
        }

        public List<int> GetLetzteErfolgreicheStatusIDs(int ausnahmeHistorieStatusID)
        {
            // Returns the HistorieStatusID of each successful row whose value is at or below the
            // given limit, ordered by row ID with the highest first. For a limit of 5, values 2
            // and 5 pass and 6 does not. A null result from the accessor becomes an empty list.
            return SqlAccessor.GetList<int>($@"
                SELECT 
                    historieStatus.HistorieStatusID
                FROM
                    [FirmaVertriebsstempelHistorieStatus] historieStatus
                WHERE
                        historieStatus.Erfolgreich = 1
                    AND historieStatus.HistorieStatusID <= {ausnahmeHistorieStatusID}
                ORDER BY 
                    historieStatus.[ID] desc") ?? new List<int>();
        }
    }
}
