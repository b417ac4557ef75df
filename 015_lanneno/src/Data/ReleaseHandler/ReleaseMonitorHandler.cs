/*
 * Queries release-monitor rows for one software ID, loads them through SqlAccessor into a table,
 * and merges that table into a new ReleaseDs, which is returned.
 */
using System.Text;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.ReleaseHandler
{
    internal class ReleaseMonitorHandler : DbHandlerBase<ReleaseDs>
    {
        public ReleaseDs LoadAllReleasesDataSet(ReleaseSoftware software)
        {
            SqlAccessor.isInitialized(true);
            ReleaseDs dataSet = new ReleaseDs();

            StringBuilder query = new StringBuilder();
            // Casting the enum to long writes its numeric value, not its name, into the query.
            // Rows come newest first, and ReleaseID breaks ties between equal dates.
            query.Append("SELECT * FROM SWP_ReleaseMonitor WHERE SoftwareID = ")
             .Append((long)software)
             .Append(" ORDER BY ReleaseDate DESC, ReleaseID DESC");

            var table = SqlAccessor.GetDataTable(query.ToString());
            table.TableName = "SWP_ReleaseMonitor";

            MergeTable(dataSet, table);

            return dataSet;
        }

        public ReleaseDs LoadDataSet(ReleaseSoftware software)
        {
            SqlAccessor.isInitialized(true);
            ReleaseDs dataSet = new ReleaseDs();

            StringBuilder query = new StringBuilder();
            // Unlike LoadAllReleasesDataSet, only rows with Status 300 are kept, and there is no
            // ReleaseID tie-break, so rows sharing a date have no fixed order.
            query.Append("SELECT * FROM SWP_ReleaseMonitor WHERE SoftwareID = ")
             .Append((long)software)
             .Append(" AND Status = 300 ORDER BY ReleaseDate DESC");

            var table = SqlAccessor.GetDataTable(query.ToString());
            table.TableName = "SWP_ReleaseMonitor";

            MergeTable(dataSet, table);

            return dataSet;
        }
    }
}
