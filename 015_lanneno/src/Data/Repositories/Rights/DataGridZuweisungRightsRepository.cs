/*
 * Lists data grids for assigning rights by comparing a column of tblDataGrid_ with the values
 * stored in the tblDataGrid_<column> table for a set of DataGridIDs, skipping grids whose
 * VerfuegbareZuweisungAusblenden is not '0'. The table and ID column names set in the constructor
 * are used by the delete methods inherited from ZuweisungRightsRepository.
 */
using System.Collections.Generic;

using lanneno.SQL;
using lanneno.Data.Entities.Rights;

namespace lanneno.Data.Repositories.Rights
{
    /// <summary>
    /// Repository zur Verwaltung der DataGridRights
    /// </summary>
    public class DataGridZuweisungRightsRepository : ZuweisungRightsRepository
    {
        /// <summary>
        /// <see cref="DataGridZuweisungRightsRepository.Current"/>
        /// </summary>
        private static DataGridZuweisungRightsRepository currentInstance = null;

        /// <summary>
        /// Konstruktor des DataGridZuweisungRepository.
        /// </summary>
        public DataGridZuweisungRightsRepository()
        {
            System.Type entityType = typeof(DataGridExportRight);
            TableName = EntityManager.GetTableName(entityType);
            ZuweisungElementIDName = "DataGridID";
        }

        /// <summary>
        /// Keeps grids whose value is null or not held by any of the given IDs, and only when those
        /// IDs yield exactly ids.Count distinct values. For IDs 3 and 5 holding 7 and 9 that count
        /// is 2, but if both hold 7 it is 1 and no rows come back.
        /// </summary>
        public List<DataGrid> GetVerfügbareGrids(List<int> ids, string zuweisungColumn)
        {
            // ids needs at least one entry, because the list is pasted into in (...).
            string sqlCommand = string.Format(
                @"select
                    dg.*
                from tblDataGrid_ as dg with (nolock)
                where
                    dg.VerfuegbareZuweisungAusblenden = '0' and({0} is null or {0} not in ( select {0} from {3} as dg2 where DataGridID in ({1}) )) and {2} =
                        (select count(*) from ( select {0}, count(*) as count from {3} as dg2 where dataGridID in ({1}) group by {0} ) as grp)",
                QuoteIdentifier(zuweisungColumn), string.Join(",", ids), ids.Count, QuoteIdentifier("tblDataGrid_" + zuweisungColumn));

            return SqlAccessor.GetList<DataGrid>(sqlCommand);
        }

        /// <summary>
        /// Same filter without the count check, returning grids whose value is null or held by at
        /// least one given ID.
        /// </summary>
        public List<DataGrid> GetZugeordneteGrids(List<int> ids, string zuweisungColumn)
        {
            string sqlCommand = string.Format(
                @"select
                    dg.*
                from tblDataGrid_ as dg with (nolock)
                where
                    dg.VerfuegbareZuweisungAusblenden = '0' and({0} is null or {0} in ( select {0} from {3} as dg2 where DataGridID in ({1}) ))",
                QuoteIdentifier(zuweisungColumn), string.Join(",", ids), ids.Count, QuoteIdentifier("tblDataGrid_" + zuweisungColumn));

            return SqlAccessor.GetList<DataGrid>(sqlCommand);
        }

        private static string QuoteIdentifier(string name)
        {
            // The brackets make the name a single identifier, and a doubled ] keeps it inside
            // them, so a]b becomes [a]]b].
            return "[" + name?.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Singleton
        /// </summary>
        public static DataGridZuweisungRightsRepository Current
        {
            get
            {
                return currentInstance ?? (currentInstance = new DataGridZuweisungRightsRepository());
            }
        }
    }  // class DataGridZuweisungRepository
}
