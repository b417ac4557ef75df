/*
 * Loads and saves smart-meter delivery-point data as a SmartmeterDs. The public
 * SmartmeterDataHandler forwards each load, fill, merge and save call to a
 * SmartmeterDataHandlerInternal created in its constructor, and only adds the ID clause for the
 * ranged lookup. The internal handler builds a SELECT for the deliverypoints table of a fresh
 * dataset, runs it through SqlAccessor and merges the result back under the dataset's own table
 * name.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Data;
using System.Text;

namespace lanneno.Data.DeliveryPoint.Smartmeter
{
    public class SmartmeterDataHandler : DbHandlerBase<SmartmeterDs>, ISmartmeterDataHandler
    {
        /// <summary>
        /// Created once per instance in the constructor; every data call goes through it.
        /// </summary>
        private readonly SmartmeterDataHandlerInternal dbHandler;

        /// <summary>
        /// Defaults to all columns; range becomes a TOP limit only when it is greater than zero.
        /// </summary>
        public SmartmeterDs LoadDataSet(long range, string columns = "*", string where = "", string groupByColumn = "", string orderByColumn = "")
        {
            return dbHandler.LoadDataSet(range, columns, where, groupByColumn, orderByColumn);
        }

        public SmartmeterDs LoadDataSetById(long id, long range, string columns = "*", string groupByColumn = "", string orderByColumn = "")
        {
            // Example: id 42 gives the clause ID=42, which the internal builder appends after
            // WHERE.
            string abrechnungID = $"ID={id}";

            return dbHandler.LoadDataSet(range, columns, abrechnungID, groupByColumn, orderByColumn);
        }

        /// <summary>
        ///  Methode zum Laden eines Dataset anhand einer eindeutige Id
        /// </summary>
        public SmartmeterDs LoadDataSetById(long id)
        {
            // Unlike the ranged overload, this uses the internal fixed query and takes no column,
            // group or order options.
            return dbHandler.LoadDataSetById(id);
        }

        public void FillDataSet(SmartmeterDs dSet)
        {
            dbHandler.FillDataSet(dSet);
        }

        public void FillTable(SmartmeterDs dSet, DataTable dTable)
        {
            dbHandler.FillTable(dSet, dTable);
        }

        public SmartmeterDs LoadDataSet()
        {
            return dbHandler.LoadDataSet();
        }

        public void MergeTable(SmartmeterDs dSet, DataTable dTable)
        {
            dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(SmartmeterDs dSet)
        {
            return dbHandler.SaveDataSet(dSet);
        }

        public lanneno.Data.Components.Validation.ValidationBase GetValidator()
        {
            // No validator is provided for this data set; callers get NotSupportedException.
            throw new System.NotSupportedException();
        }

        public SmartmeterDataHandler()
        {
            dbHandler = new SmartmeterDataHandlerInternal();
        }
    }

    internal class SmartmeterDataHandlerInternal : DbHandlerBase<SmartmeterDs>
    {
        /// <summary>
        /// Only the table whose name matches ds.deliverypoints is queried, with names compared
        /// case-insensitively through ToUpper; other tables of the dataset are not loaded.
        /// </summary>
        internal SmartmeterDs LoadDataSet(long range = -1, string columns = "", string where = "", string groupByColumn = "", string orderByColumn = "")
        {
            SqlAccessor.isInitialized(true);

            var ds = new SmartmeterDs();
            var sb = new StringBuilder();

            foreach (DataTable dTable in ds.Tables)
            {
                if (dTable.TableName.ToUpper() == ds.deliverypoints.TableName.ToUpper())
                {
                    sb.Clear();
                    sb.Append("SELECT");
                    // Example: range 10, columns "ID", where "ID=5", order "ID" gives SELECT TOP
                    // 10 ID FROM the table WHERE ID=5 ORDER BY ID; the default -1 omits TOP.
                    if (range > 0)
                    {
                        sb.Append(" TOP ").Append(range).Append(" ");
                    }
                    if (!string.IsNullOrWhiteSpace(columns))
                    {
                        sb.Append(columns);
                    }
                    else
                    {
                        // An empty column list falls back to all columns.
                        sb.Append("*");
                    }
                    sb.Append(" FROM ").Append(dTable.TableName);
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        sb.Append(" WHERE ").Append(where);
                    }
                    if (!string.IsNullOrWhiteSpace(groupByColumn))
                    {
                        sb.Append(" GROUP BY " + groupByColumn);
                    }
                    if (!string.IsNullOrWhiteSpace(orderByColumn))
                    {
                        sb.Append(" ORDER BY " + orderByColumn);
                    }

                    DataTable innerDataTable = SqlAccessor.GetDataTable(sb.ToString());
                    // Renaming the result before MergeTable makes its rows land in the dataset's
                    // matching table.
                    innerDataTable.TableName = dTable.TableName;
                    MergeTable(ds, innerDataTable);
                }
            }

            return ds;
        }

        internal SmartmeterDs LoadDataSetById(long ID)
        {
            SqlAccessor.isInitialized(true);

            var ds = new SmartmeterDs();
            var sb = new StringBuilder();

            foreach (DataTable dTable in ds.Tables)
            {
                if (dTable.TableName.ToUpper() == ds.deliverypoints.TableName.ToUpper())
                {
                    sb.Clear();
                    // The table name is written out here instead of being taken from
                    // dTable.TableName.
                    sb.Append("SELECT * FROM deliverypoints").Append(" WHERE ID=").Append(ID);
                    DataTable innerDataTable = SqlAccessor.GetDataTable(sb.ToString());
                    innerDataTable.TableName = dTable.TableName;
                    MergeTable(ds, innerDataTable);
                }
            }

            return ds;
        }
    }
}
