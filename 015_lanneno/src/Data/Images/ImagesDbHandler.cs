/*
 * Builds one filtered SELECT for the tblImages table of a fresh ImagesDs and merges the result
 * into that data set.
 */
using System.Data;
using System.Text;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.Images
{
    public class ImagesDbHandler : DbHandlerBase<ImagesDs>
    {
        public ImagesDs LoadDataSetById(int imageID)
        {
            SQL.SqlAccessor.isInitialized(true);

            var dataSet = new ImagesDs();

            var sb = new StringBuilder();

            // Only the table named tblImages is queried; every other table in the data set stays
            // empty.
            foreach (DataTable dt1 in dataSet.Tables)
            {
                if (dt1.TableName == "tblImages")
                {
                    sb.Clear();
                    sb.Append("SELECT * FROM ").Append(dt1.TableName).Append(" WHERE ID = ").Append(imageID);
                    var dt = SQL.SqlAccessor.GetDataTable(sb.ToString());
                    // The fetched table is given the data set's table name before it is passed to
                    // MergeTable.
                    dt.TableName = dt1.TableName;
                    MergeTable(dataSet, dt);
                }
            }

            return dataSet;
        }
    }
}
