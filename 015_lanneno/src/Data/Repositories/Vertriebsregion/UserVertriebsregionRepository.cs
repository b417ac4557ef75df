/*
 * Reads and writes the rows of the UserVertriebsregion table through the static SqlAccessor,
 * reached through one lazily created instance. Read, the count and the name lookup each format
 * numeric IDs straight into SQL text. Save decides between insert and update from the entity's ID,
 * and Delete removes a single row by its own ID, not by user.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebsregion;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Vertriebsregion
{
    public class UserVertriebsregionRepository
    {
        // Singleton Instance
        private static UserVertriebsregionRepository instance;

        /// <summary>
        /// Ctor
        /// </summary>
        private UserVertriebsregionRepository()
        {}

        /// <summary>
        /// Get singleot instance.
        /// </summary>
        public static UserVertriebsregionRepository Current
        {
            // The instance is created on the first read of Current and reused by every later call.
            get { return instance ?? (instance = new UserVertriebsregionRepository()); }
        }

        /// <summary>
        /// Holt die zugeordneten Vertriebsregionen für den Benutzer
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public List<UserVertriebsregion> Read(long userID)
        {
            // Only the table and WHERE part is passed. WITH (NOLOCK) reads without waiting for
            // other transactions' locks, so rows that are not yet committed can appear.
            return SqlAccessor.GetList<UserVertriebsregion>(string.Format(@" [UserVertriebsregion] WITH (NOLOCK)
                                                                             WHERE [UserID] = {0}", userID));
        }

        /// <summary>
        /// Holt die Anzahl der Benutzer
        /// </summary>
        /// <param name="vertriebsregionID"></param>
        /// <returns></returns>
        public int GetCount_UsedVertreibsregion(int vertriebsregionID)
        {
            // Counts the rows that point at the region. A result of 0 means no user row references
            // vertriebsregionID.
            return SqlAccessor.GetValue<int>(string.Format(@"SELECT COUNT(*) FROM [UserVertriebsregion] WITH (NOLOCK) WHERE [VertriebsregionID] = {0}", vertriebsregionID));
        }

        public string GetaktuelleVertriebsregion(int userID)
        {
            // Joins UserVertrieb to Vertriebsregion and returns the region name. The query has no
            // ORDER BY, so if a user has several rows, which name comes back is not fixed.
            return SqlAccessor.GetValue<string>(string.Format(@"SELECT v.Name FROM UserVertrieb u
                                                                Join Vertriebsregion v on v.id = u.VertriebsregionId
                                                                where u.UserId = {0}", userID));
        }

        /// <summary>
        /// Speichert die Benutzer-Vertriebsregionen
        /// </summary>
        /// <param name="userVertriebsregion"></param>
        public void Save(UserVertriebsregion userVertriebsregion)
        {
            // An ID of 0 marks an entity that has not been stored yet. For example, a new entity
            // with ID 0 is inserted, and one with ID 17 is updated.
            if (userVertriebsregion.ID == 0)
            {
                SqlAccessor.Insert(userVertriebsregion);
            }
            else
            {
                SqlAccessor.Update(userVertriebsregion);
            }
        }

        /// <summary>
        /// Löscht die Benutzer-Vertriebsregionen.
        /// </summary>
        /// <param name="id"></param>
        public void Delete(int id)
        {
            // This removes one assignment row by its primary key. Other rows for the same user
            // stay.
            SqlAccessor.Execute(string.Format("DELETE FROM [UserVertriebsregion] WHERE id = {0}", id));
        }
    }
}
