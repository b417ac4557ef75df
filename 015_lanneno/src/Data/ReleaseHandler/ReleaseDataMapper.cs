using System.Text;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.ReleaseHandler
{
    /// <summary>
    /// Reads tblRelease for ReleaseDataHandler: the releases of one software, newest first, and the
    /// newest of them alone. The only value put into the SQL is the software's number (an enum, not text).
    /// </summary>
    internal class ReleaseDataMapper : DbHandlerBase<ReleaseDs>
    {
        public ReleaseDs LoadDataSet(ReleaseSoftware software)
        {
            return Load(software, false);
        }

        /// <summary>
        /// The newest release of the software in row 0 of tblRelease, or an empty table when there is none.
        /// </summary>
        public ReleaseDs GetLastReleaseMapped(ReleaseSoftware software)
        {
            return Load(software, true);
        }

        private ReleaseDs Load(ReleaseSoftware software, bool onlyLast)
        {
            SqlAccessor.isInitialized(true);
            ReleaseDs dataSet = new ReleaseDs();

            StringBuilder query = new StringBuilder();
            query.Append(onlyLast ? "SELECT TOP 1 * FROM tblRelease" : "SELECT * FROM tblRelease")
             .Append(" WHERE IdReleaseSoftware = ")
             .Append((long)software)
             .Append(" ORDER BY IdRelease DESC");

            var table = SqlAccessor.GetDataTable(query.ToString());
            table.TableName = "tblRelease";

            MergeTable(dataSet, table);

            return dataSet;
        }
    }
}
