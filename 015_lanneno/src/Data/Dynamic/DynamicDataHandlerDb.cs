/*
 * Builds one SELECT statement for each table description in a DynamicDs, runs it through
 * SqlAccessor, and writes the resulting rows into the data set. Each result table is renamed to
 * its description's alias. FillTable then puts it into the data set: it either replaces the rows
 * of an existing table with a matching name or adds the table itself. LoadDataSet therefore
 * changes the data set it is given and also returns that same instance.
 */
using System.Data;
using System.Text;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.Dynamic
{
    internal class DynamicDataHandlerDb : DbHandlerBase<DynamicDs>
    {
        /// <summary>
        /// Only the first table whose name matches, ignoring case, is refilled, because the loop
        /// stops there. If no table matches, dTable itself is added to the set.
        /// </summary>
        public void FillTable(DynamicDs dSet, DataTable dTable)
        {
            bool tableFound = false;
            foreach (DataTable table in dSet.Tables)
            {
                if (string.Equals(table.TableName, dTable.TableName, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // Clearing and then calling AcceptChanges leaves no pending deletions, so the
                    // table now holds only the merged rows.
                    table.Clear();
                    table.AcceptChanges();

                    table.Merge(dTable);
                    // Marks the merged rows as unchanged, so they count as loaded data and not as
                    // pending edits.
                    table.AcceptChanges();

                    tableFound = true;
                    break;
                }
            }

            if (!tableFound)
                dSet.Tables.Add(dTable);
        }

        public SaveResult SaveDataSet(DynamicDs dSet)
        {
            return null;
        }

        internal DynamicDs LoadDataSet(DynamicDs dSet, string allias = null)
        {
            SqlAccessor.isInitialized(true);
            StringBuilder baseSelectWhereFrom = new StringBuilder();

            // Skips any description that has a blank Table or a blank Alias. When an alias is
            // passed, it also skips every description whose Alias differs from it; that comparison
            // is case-sensitive.
            foreach (var queryInfo in dSet.DynamicDsTableDescriptions.Values)
            {
                if (string.IsNullOrWhiteSpace(queryInfo.Table))
                    continue;
                if (string.IsNullOrWhiteSpace(queryInfo.Alias))
                    continue;

                if (!(allias == null || allias == queryInfo.Alias))
                    continue;

                // The builder is reused on every pass, so it must be emptied before each new
                // query.
                baseSelectWhereFrom.Clear();

                // Example: Columns "A, B", Table "T" and Where "X=1", with the other parts blank,
                // give "SELECT A, B FROM T WHERE X=1". Blank Columns give "SELECT * FROM T".
                baseSelectWhereFrom.Append("SELECT ");
                if (!string.IsNullOrWhiteSpace(queryInfo.SelectionClause))
                {
                    baseSelectWhereFrom.Append(" ").Append(queryInfo.SelectionClause).Append(" ");
                }

                if (!string.IsNullOrWhiteSpace(queryInfo.Columns))
                {
                    baseSelectWhereFrom.Append(queryInfo.Columns);
                }
                else
                {
                    baseSelectWhereFrom.Append("*");
                }

                baseSelectWhereFrom.Append(" FROM ");
                baseSelectWhereFrom.Append(queryInfo.Table);

                if (!string.IsNullOrWhiteSpace(queryInfo.Join))
                {
                    baseSelectWhereFrom.Append(" JOIN ").Append(queryInfo.Join).Append(" ");
                }

                if (!string.IsNullOrWhiteSpace(queryInfo.Where))
                {
                    baseSelectWhereFrom.Append(" WHERE ").Append(queryInfo.Where);
                }

                if (!string.IsNullOrWhiteSpace(queryInfo.GroupByColumn))
                {
                    baseSelectWhereFrom.Append(" GROUP BY " + queryInfo.GroupByColumn);
                }

                if (!string.IsNullOrWhiteSpace(queryInfo.OrderByColumn))
                {
                    baseSelectWhereFrom.Append(" ORDER BY " + queryInfo.OrderByColumn);
                }


                var dTable = SqlAccessor.GetDataTable(baseSelectWhereFrom.ToString());
                // A DataTable can belong to only one DataSet, so it is detached here; otherwise
                // Tables.Add in FillTable would throw.
                dTable.DataSet?.Tables.Remove(dTable);
                // The alias becomes the table name, and FillTable matches on that name.
                dTable.TableName = queryInfo.Alias;

                FillTable(dSet, dTable);
            }


            return dSet;
        }
    }
}
