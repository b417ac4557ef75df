/*
 * Builds a SQL SELECT for one table of a new GasDs and merges the query result into that data set.
 * The caller's optional row limit, column list, filter, grouping and ordering are appended to the
 * query as raw text. Each table of the data set is checked by name, and only the matching one is
 * queried.
 */
namespace DbHandlers {
    using lanneno.Data.Components.DbHandler;
    using lanneno.Data.DeliveryPoint.Gas;
    using System;
    using System.Data;
    using System.Text;
    using System.Xml.Schema;

    internal class GasDbHandler : DbHandlerBase<GasDs> {
        /// <summary>
        /// 获得 GasDs 实例
        /// </summary>
        internal GasDs LoadDataSet(long range = -1, string columns = "", string where = "", string groupByColumn = "", string orderByColumn = "") {
            lanneno.SQL.SqlAccessor.isInitialized(true);

            StringBuilder strSQL = new StringBuilder();
            GasDs toBeReturn = new GasDs();

            foreach (DataTable toBeFilled in toBeReturn.Tables) {


                // Both names are upper-cased before comparing, so a difference in casing still
                // matches; tables with other names get no query.
                if (toBeFilled.TableName.ToUpper() == "c8TwXGde9JFhfnaGDb0v".ToUpper()) {
                    // The builder is declared outside the loop, so it is cleared before each query
                    // is built.
                    strSQL.Clear();

                    strSQL.Append($" SELECT ");

                    // A zero or negative range, including the default -1, adds no TOP clause;
                    // range 50 gives "SELECT top 50 ...".
                    if (range > 0) {
                        strSQL
                            .Append($"top ")
                            .Append(range)
                            .Append($" ");
                    }

                    if (!string.IsNullOrWhiteSpace(columns)) {
                        strSQL.Append(columns);
                    }
                    else {
                        strSQL.Append($" * ");
                    }



                    strSQL.Append($" FROM ");
                    strSQL.Append(toBeFilled.TableName);

                    if (!string.IsNullOrWhiteSpace(where)) {
                        strSQL
                            .Append(" WHERE ")
                            .Append(where);
                    }
                    if (!string.IsNullOrWhiteSpace(groupByColumn)) {
                        strSQL
                            .Append($" GROUP BY ")
                            .Append(groupByColumn);
                    }
                    if (!string.IsNullOrWhiteSpace(orderByColumn)) {
                        strSQL
                        .Append($" ORDER BY ")
                        .Append(orderByColumn);
                    }


                    DataTable copyFromTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL.ToString());
                    // The result table takes the target table's name before merging.
                    copyFromTable.TableName = toBeFilled.TableName;
                    MergeTable(toBeReturn, copyFromTable);



                }


            }

            // If no table name matches, no query runs and the new data set is returned as created.
            return toBeReturn;
        }


    }
}
