/*
 * Builds an AppPlatformsDataSet for a single id by querying each table of a fresh dataset whose
 * name matches, then merging the query result into that dataset through the base class's
 * MergeTable.
 */
using System.Data;
using System.Linq;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.AppPlatforms
{
    /// <summary>
    /// Datenbank-Handler für den DataSet.
    /// </summary>
    public class AppPlatformsDbHandler : DbHandlerBase<AppPlatformsDataSet>
    {
        /// <summary>
        /// Lädt abhängig von den TableNames nacheinander die Daten aus der Datenbank.
        /// </summary>
        /// <param name="appPlatformID">AppPlatform-Id des abzufragenden Datensatzes.</param>
        /// <returns>AppPlatformsDataSet</returns>
        public AppPlatformsDataSet LoadDataSetById(int appPlatformID)
        {
            SqlAccessor.isInitialized(true);
            AppPlatformsDataSet dSet = new AppPlatformsDataSet();
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder();
            foreach (System.Data.DataTable dt in dSet.Tables)
            {
                // Only the table named "AppNotifications" is queried, so every other table in the
                // returned dataset stays empty.
                if ((dt.TableName == "AppNotifications"))
                {
                    queryBuilder.Clear();
                    // For appPlatformID 5 this yields "SELECT * FROM AppNotifications WHERE Id =
                    // 5".
                    queryBuilder.Append("SELECT * FROM ").Append(dt.TableName).Append(" WHERE Id = ").Append(appPlatformID);
                    System.Data.DataTable resultDt = SqlAccessor.GetDataTable(queryBuilder.ToString());
                    // The result table is given the dataset table's name before it is merged.
                    resultDt.TableName = dt.TableName;
                    MergeTable(dSet, resultDt);
                }
            }

            return dSet;
        }
    }
}
