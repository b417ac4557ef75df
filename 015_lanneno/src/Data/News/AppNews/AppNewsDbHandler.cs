/*
 * Adds ways to load only selected AppNews rows on top of DbHandlerBase, either for a list of IDs
 * or for a single ID. Both methods make sure the SQL accessor is initialized and create a fresh
 * AppNewsDs. They then fetch the TAppNews rows into a DataTable named after that table and merge
 * it into the data set.
 */
using System;
using System.Data;
using lanneno.SQL;
using lanneno.Data.Components.DbHandler;
using System.Text;
using System.Linq;
using System.Collections.Generic;


namespace lanneno.Data.News.AppNews
{

    /* *****************************************************
     *       DbHandler für "AppNews"-Tabelle
     * *****************************************************/
    public class AppNewsDbHandler : DbHandlerBase<AppNewsDs>
    {

        /// <summary>
        /// Lädt die Daten zu mehreren AppNews
        /// </summary>
        public AppNewsDs LoadDataSet(System.Collections.Generic.List<int> appNewsIDs)
        {
            // A null or empty list falls back to the unfiltered base load instead of building an
            // empty IN clause.
            if (appNewsIDs == null || !appNewsIDs.Any())
                return LoadDataSet();

            SqlAccessor.isInitialized(true);
            AppNewsDs dSet = new AppNewsDs();

            // For the IDs 3, 7 and 9, the clause becomes IN (3,7,9).
            var sql = $"SELECT * FROM TAppNews WHERE AppNewsID in ({String.Join(",", appNewsIDs)})";

            DataTable dTable_1 = SqlAccessor.GetDataTable(sql);
            dTable_1.TableName = "TAppNews";
            this.MergeTable(dSet, dTable_1);

            return dSet;
        }


        /// <summary>
        /// Lädt die Daten zu ein einzelnen AppNews
        /// </summary>
        public AppNewsDs LoadDataSetById(int appNewsID)
        {
            SqlAccessor.isInitialized(true);
            AppNewsDs dSet = new AppNewsDs();
            StringBuilder myStrBuilder = new StringBuilder();
            // Only the TAppNews table is queried, so any other tables in the data set stay empty.
            foreach (DataTable tbl in dSet.Tables)
            {
                if (tbl.TableName == "TAppNews")
                {
                    myStrBuilder.Clear();

                    myStrBuilder.Append(@"SELECT * FROM ").Append(tbl.TableName).Append(" WHERE AppNewsID=").Append(appNewsID);
                    DataTable dTable = SqlAccessor.GetDataTable(myStrBuilder.ToString());
                    dTable.TableName = tbl.TableName;
                    this.MergeTable(dSet, dTable);
                }
            }
            return dSet;
        }
    }
}
