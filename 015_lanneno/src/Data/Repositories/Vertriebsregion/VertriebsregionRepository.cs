/*
 * Reads and deletes Vertriebsregion rows through the static SqlAccessor, behind a lazily created
 * single instance. Lookups go by numeric ID, by name, or over the whole table. GetAktuell narrows
 * the list to active rows that have already started. IDs are formatted straight into the SQL. The
 * name lookup escapes quotes, and the date comes from clsConvertor.SqlDateTime2.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebsregion;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Vertriebsregion
{
    public class VertriebsregionRepository
    {
        // Singleton Instance
        private static VertriebsregionRepository instance;

        /// <summary>
        /// Ctor
        /// </summary>
        private VertriebsregionRepository()
        {
        }

        /// <summary>
        /// Get singleot instance.
        /// </summary>
        public static VertriebsregionRepository Current
        {
            // The instance is built on the first access to Current and shared by all later
            // callers.
            get { return instance ?? (instance = new VertriebsregionRepository()); }
        }

        /// <summary>
        /// Holt sich eine Vertriebsregion
        /// </summary>
        /// <param name="vertriebsregionId"></param>
        /// <returns></returns>
        public Entities.Vertriebsregion.Vertriebsregion Get(int vertriebsregionId)
        {
            // This passes only the table and WHERE fragment, keyed on the region's id column.
            return SqlAccessor.GetEntity<Entities.Vertriebsregion.Vertriebsregion>(
                        string.Format(@" [Vertriebsregion] WITH (NOLOCK) 
                                         WHERE id = {0}", vertriebsregionId));
        }

        /// <summary>
        /// Holt sich eine VertriebsregionID
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int Get(string name)
        {
            // Single quotes in name are doubled so the value stays inside the SQL literal. For
            // example, O'Neil becomes 'O''Neil'. TOP 1 returns a single id when several rows share
            // the name.
            return SqlAccessor.GetValue<int>(@"SELECT TOP 1
                                                               id 
                                                         FROM [eeporm].[dbo].[Vertriebsregion]
                                                         WHERE [Name] = '" + name?.Replace("'", "''") + @"'
                                                         ORDER BY [Name]");
        }

        /// <summary>
        /// Holt alle Vertriebsregionen, ob aktuell oder nicht
        /// </summary>
        /// <returns></returns>
        public List<Entities.Vertriebsregion.Vertriebsregion> Get()
        {
            // This is a full SELECT statement, unlike the table fragments passed in the other
            // reads. It returns rows regardless of Active or DateFrom.
            return SqlAccessor.GetList<Entities.Vertriebsregion.Vertriebsregion>(@"SELECT * FROM [Vertriebsregion] WITH (NOLOCK) ");
        }

        /// <summary>
        /// Holt alle aktuelle Vertriebsregionen
        /// </summary>
        /// <returns></returns>
        public List<Entities.Vertriebsregion.Vertriebsregion> GetAktuell()
        {
            // Keeps rows whose DateFrom is at or before the current moment and whose Active flag
            // is 1. No end date is checked.
            return SqlAccessor.GetList<Entities.Vertriebsregion.Vertriebsregion>(@" [Vertriebsregion] WITH (NOLOCK) "
                                                                                 + @" WHERE [DateFrom] <= " +
                                                                                 clsConvertor.SqlDateTime2(DateTime.Now) +
                                                                                 @"  AND Active = 1");
        }

        /// <summary>
        /// Löscht das Datenobjekt.
        /// </summary>
        /// <param name="id"></param>
        public void Delete(int id)
        {
            // Removes the region row by id. UserVertriebsregion rows that reference it are not
            // touched here.
            SqlAccessor.Execute(string.Format(@"DELETE FROM [Vertriebsregion] WHERE [id] = {0}", id));
        }
    }
}
