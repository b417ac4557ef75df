/*
 * Null-tolerant extension methods that read names and a row position from DataSet, DataTable,
 * DataRow and DataColumn objects. They return an empty string, or -1 for a row index, when the
 * receiver is null. Row and column overloads pass the question to their table, and table overloads
 * pass it to the DataSet. Because an extension method can be called on a null receiver, a table
 * with no DataSet, or a column with no table, also ends in an empty string rather than an
 * exception.
 */
using System.Data;

namespace lanneno.Data.Components.DataSetHelper
{
    public static class DataSetHelper
    {
        /// <summary>
        /// Returns the Caption, not ColumnName; DataColumn.Caption falls back to ColumnName when no
        /// caption was set.
        /// </summary>
        public static string GetColumnName(this DataColumn dColumn)
        {
            if (dColumn == null)
            {
                return "";
            }
            return dColumn.Caption;
        }

        /// <summary>
        /// Position of the row in its table's Rows collection. A detached row still has a Table but
        /// is not in Rows, so IndexOf gives -1 for it as well.
        /// </summary>
        public static int GetRowIndex(this DataRow dRow)
        {
            int rIndex = -1;

            if (dRow != null && dRow.Table != null)
            {
                rIndex = dRow.Table.Rows.IndexOf(dRow);
            }
            return rIndex;
        }

        public static string GetDataSetName(this DataSet dSet)
        {
            if (dSet == null)
            {
                return "";
            }
            return dSet.DataSetName;
        }

        public static string GetDataSetName(this DataTable dTable)
        {
            if (dTable == null)
            {
                return "";
            }
            return dTable.DataSet.GetDataSetName();
        }

        public static string GetDataSetName(this DataRow dRow)
        {
            if (dRow == null)
            {
                return "";
            }

            return dRow.Table.GetDataSetName();
        }

        public static string GetDataSetName(this DataColumn dColumn)
        {
            if (dColumn == null)
            {
                return "";
            }
            return dColumn.Table.GetDataSetName();
        }



        public static string GetTableName(this DataTable dTable)
        {
            if (dTable == null)
            {
                return "";
            }
            return dTable.TableName;
        }

        public static string GetTableName(this DataRow dRow)
        {
            if (dRow == null)
            {
                return "";
            }
            return dRow.Table.GetTableName();
        }

        public static string GetTableName(this DataColumn dColumn)
        {
            if (dColumn == null)
            {
                return "";
            }
            return dColumn.Table.GetTableName();

        }
    }
}
