/*
 * Loads application exception records into an AppExceptionsDataSet, either for a list of IDs or
 * for a single ID. Both paths build SQL against tblAppExceptions and fetch it through SqlAccessor.
 * They then name the result table tblAppExceptions so the inherited MergeTable puts it into the
 * matching table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.AppExceptions
{
    public class AppExceptionsDbHandler : DbHandlerBase<AppExceptionsDataSet>
    {
        public AppExceptionsDataSet LoadDataSet(List<int> appExceptionIDs)
        {
            // A null or empty list falls back to the inherited parameterless LoadDataSet rather
            // than running a query with an empty IN list.
            if (appExceptionIDs == null || !appExceptionIDs.Any())
            {
                return LoadDataSet();
            }
            else
            {
                SqlAccessor.isInitialized(true);

                AppExceptionsDataSet dSet = new AppExceptionsDataSet();

                // The IDs are joined with commas, so [3, 7] gives "SELECT * FROM tblAppExceptions
                // WHERE ID IN (3,7);". Duplicate IDs just repeat in the list.
                var sql = "SELECT * FROM tblAppExceptions WHERE ID IN (" + string.Join(",", appExceptionIDs) + ");";
                var dTable = SqlAccessor.GetDataTable(sql);

                // The table must carry the data set's table name for MergeTable to merge it into
                // that table.
                dTable.TableName = "tblAppExceptions";
                this.MergeTable(dSet, dTable);

                return dSet;
            }
        }

        public AppExceptionsDataSet LoadDataSetById(int appExceptionID)
        {
            SqlAccessor.isInitialized(true);

            AppExceptionsDataSet dSet = new AppExceptionsDataSet();

            StringBuilder sbSQL = new StringBuilder();

            foreach (DataTable table in dSet.Tables)
            {
                // Unlike the Anrede loader, this name check is exact and case-sensitive.
                if (table.TableName == "tblAppExceptions")
                {
                    sbSQL.Clear();
                    sbSQL.Append("SELECT * FROM ")
                         .Append(table.TableName)
                         .Append(" WHERE ID=")
                         .Append(appExceptionID);

                    DataTable dTable = SqlAccessor.GetDataTable(sbSQL.ToString());
                    dTable.TableName = table.TableName;

                    this.MergeTable(dSet, dTable);
                }
            }

            return dSet;
        }
    }
}
