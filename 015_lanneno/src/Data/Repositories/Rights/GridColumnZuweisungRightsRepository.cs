/*
 * Finds grid columns that can be assigned to, or are already shared by, a set of GridColumnIDs. It
 * compares a tblGridColumn column with the values held in tblGridColumn_<column> and skips columns
 * whose VerfuegbareZuweisungAusblenden is not '0'.
 */
using System.Collections.Generic;

using lanneno.SQL;
using lanneno.Data.Entities.Rights;


namespace lanneno.Data.Repositories.Rights
{
    /// <summary>
    /// Repository zur Verwaltung der GridColumnRights
    /// </summary>
    public class GridColumnZuweisungRightsRepository : ZuweisungRightsRepository
    {
        /// <summary>
        /// <see cref="GridColumnZuweisungRightsRepository.Current"/>
        /// </summary>
        private static GridColumnZuweisungRightsRepository currentInstance = null;

        /// <summary>
        /// Konstruktor des GridColumnZuweisungRightsRepository.
        /// </summary>
        public GridColumnZuweisungRightsRepository()
        {
            // GridColumnAssignment supplies the table name, and GridColumnID is the key column
            // that the inherited ZuweisungRightsRepository deletes filter on.
            System.Type entityType = typeof(GridColumnAssignment);
            TableName = EntityManager.GetTableName(entityType);
            ZuweisungElementIDName = "GridColumnID";
        }

        /// <summary>
        /// Two tests apply: the value is null or not held by any given ID, and the grouped count of
        /// distinct values equals ids.Count. IDs 1, 2 and 4 holding 8, 8 and 9 give 2 groups, not
        /// 3, so nothing is returned.
        /// </summary>
        public List<GridColumn> GetVerfügbareColumns(List<int> ids, string zuweisungColumn)
        {
            string sqlCommand = string.Format(
                @"
                select gc.*
                from tblGridColumn as gc
                where
                    gc.VerfuegbareZuweisungAusblenden = '0' and({0} is null or {0} not in ( select {0} from {3} as gca where GridColumnID in ({1}) )) and {2} = 
                        ( select count(*) from ( select {0}, count(*) as count from {3} as gca where GridColumnID in ({1}) group by {0} ) as grp )",
                QuoteIdentifier(zuweisungColumn), string.Join(",", ids), ids.Count, QuoteIdentifier("tblGridColumn_" + zuweisungColumn));
            return SqlAccessor.GetList<GridColumn>(sqlCommand);
        }

        /// <summary>
        /// Returns columns whose value is null or held by at least one given ID; an empty ids list
        /// leaves in () empty, which is not valid SQL.
        /// </summary>
        public List<GridColumn> GetZugeordneteColumns(List<int> ids, string zuweisungColumn)
        {
            string sqlCommand = string.Format(
                @"
                select gc.*
                from tblGridColumn as gc
                where
                    gc.VerfuegbareZuweisungAusblenden = '0' and({0} is null or {0} in ( select {0} from {3} as gca where GridColumnID in ({1}) ))",
                QuoteIdentifier(zuweisungColumn), string.Join(",", ids), ids.Count, QuoteIdentifier("tblGridColumn_" + zuweisungColumn));
            return SqlAccessor.GetList<GridColumn>(sqlCommand);
        }

        private static string QuoteIdentifier(string name)
        {
            // Brackets with ] doubled keep the composed table name a single identifier.
            return "[" + name?.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Singleton
        /// </summary>
        public static GridColumnZuweisungRightsRepository Current
        {
            get
            {
                // Created on first read and reused, though the public constructor still allows
                // separate instances.
                return currentInstance ?? (currentInstance = new GridColumnZuweisungRightsRepository());
            }
        }
    } // class GridColumnZuweisungRightsRepository
}
