/*
 * Singleton repository for deposit prices keyed by product and profile. It lists and fetches
 * prices, compares a price with the current-price view, and deletes prices by ID in one statement.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kaution;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kaution
{
    public class KautionPreisRepository
    {
        #region Singleton

        private KautionPreisRepository()
        {
        }

        public static KautionPreisRepository Current
        {
            get { return s_Current ?? (s_Current = new KautionPreisRepository()); }
        }

        #endregion

        /// <summary>
        /// Returns every price row of the product across all profiles, in no set order.
        /// </summary>
        public List<KautionPreis> Get(int produktId)
        {
            return SqlAccessor.GetList<KautionPreis>(
                string.Format(@"SELECT * FROM KautionPreise WHERE ProduktID = {0}", produktId));
        }

        public bool IstPreisAktuell(KautionPreis kautionPreis)
        {
            var result =  SqlAccessor.GetEntity<KautionPreis>(
                string.Format(@"SELECT * FROM vw_AktuelleKautionPreise WHERE ProduktID = {0} AND ProfileID = {1}", kautionPreis.ProduktID, kautionPreis.ProfileID));

            // A price counts as current only when the view row for the same product and profile
            // has the same KautionPreisID. For example, view row 12 against a passed price 12
            // gives true, and against 11 gives false.
            return result.KautionPreisID.Equals(kautionPreis.KautionPreisID);
        }

        public KautionPreis GetKautionPreis(int produktId, int profileId)
        {
            return SqlAccessor.GetEntity<KautionPreis>(
                string.Format(@"SELECT * FROM KautionPreise WHERE ProduktID = {0} AND ProfileID = {1}", produktId,
                    profileId));
        }

        public void Delete(List<int> kautionPreisIds)
        {
            // An empty list returns before any SQL is built, because 'IN ()' is not valid SQL.
            if (!kautionPreisIds.Any())
            {
                return;
            }

            // The IDs are comma-joined, so [3, 5, 8] becomes 'IN (3,5,8)' and all matching rows go
            // in one statement.
            SqlAccessor.Execute(
                @"DELETE FROM KautionPreise WHERE KautionPreisID IN (" +
                string.Join(",", kautionPreisIds) + ")");
        }
        #region Singleton

        /// <summary>
        /// Backing field for Current, filled on the first read.
        /// </summary>
        private static KautionPreisRepository s_Current;
        #endregion
    }
}
