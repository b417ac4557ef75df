/*
 * Loads the app-news rows for a single news ID into a new AppNotificationsDataSet. It walks the
 * dataset's tables, queries only the app-news table, and merges that result in through the base
 * class's MergeTable.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Data;
using System.Text;

namespace lanneno.Data.AppNotifications
{
    public class AppNotificationsDbHandler : DbHandlerBase<AppNotificationsDataSet>
    {
        public AppNotificationsDataSet LoadDataSetByAppNewsID(int appNewsID)
        {
            SqlAccessor.isInitialized(true);

            AppNotificationsDataSet dSet = new AppNotificationsDataSet();
            StringBuilder sb = new StringBuilder();

            foreach (DataTable dTable in dSet.Tables)
            {
                if (dTable.TableName == AppNotificationsDataSet.TABLENAME_APP_NEWS)
                {
                    sb.Clear();
                    // The int is appended directly, so an ID of 42 ends the query with "= 42".
                    sb.Append(" SELECT * FROM ").Append(dTable.TableName).Append(" WHERE ").Append(AppNotificationsDataSet.FIELDNAME_APP_NEWS_APP_NEWS_ID).Append(" = ").Append(appNewsID);

                    DataTable tmp = SqlAccessor.GetDataTable(sb.ToString());
                    // The query result gets the dataset table's name before it is merged.
                    tmp.TableName = dTable.TableName;
                    MergeTable(dSet, tmp);
                }
            }

            // Tables other than app news are not queried here.
            return dSet;
        }
    }
}
