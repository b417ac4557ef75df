/*
 * Loads rows of the VERBRAUCHSPROTOKOLL_FS table for one key value into a new typed data set. It
 * builds a SQL SELECT text and hands the fetched table to MergeTable from the base handler. Only
 * the data set table whose name matches, compared in upper case, is queried; no other table gets a
 * query.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using lanneno.Data;
using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;
using lanneno.Data.VerbrauchsprotokollFS;

namespace lanneno.Data.VerbrauchsprotokollFS.Handler
{
    internal class VerbrauchsprotokollFsDbHandler : DbHandlerBase<VerbrauchsprotokollFsDs>
    {
        /// <summary>
        /// A top above zero adds TOP n, while zero or -1 leaves the row count open. columns,
        /// condition and orderBy go into the SQL text exactly as given, so condition must be a
        /// valid predicate. Example: id 5 and top 12 give SELECT TOP 12 * FROM &lt;table&gt;
        /// (nolock)  WHERE &lt;key&gt; = 5.
        /// </summary>
        public VerbrauchsprotokollFsDs LoadData(long id, long top = -1, System.String columns = "*", System.String condition = "", System.String orderBy = "")
        {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            VerbrauchsprotokollFsDs dSet = new VerbrauchsprotokollFsDs();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (System.Data.DataTable dt in dSet.Tables)
            {
                if (dt.TableName.ToUpper() == "VERBRAUCHSPROTOKOLL_FS")
                {
                    sb.Clear();
                    sb.Append("SELECT ");
                    if (top > 0)
                    {
                        sb.Append("TOP ").Append(top).Append(" ");
                    }
                    sb.Append(columns);
                    sb.Append(" FROM ");
                    sb.Append(dt.TableName);
                    sb.Append(" (nolock)  WHERE ");
                    // Only the first primary-key column is filtered. The data set table must
                    // define a primary key, or indexing [0] throws.
                    sb.Append(dt.PrimaryKey[0].ColumnName).Append(" = ");
                    sb.Append(id);
                    if (!string.IsNullOrWhiteSpace(condition))
                    {
                        sb.Append(" AND " + condition);
                    }
                    if (!string.IsNullOrWhiteSpace(orderBy))
                    {
                        sb.Append(" ORDER BY " + orderBy);
                    }
                    System.Data.DataTable loadedDt = lanneno.SQL.SqlAccessor.GetDataTable(sb.ToString());
                    // The fetched table takes the data set table's name before merging, so both
                    // tables carry the same name.
                    loadedDt.TableName = dt.TableName;
                    MergeTable(dSet, loadedDt);
                }

            }
            return dSet;
        }
    }
}
