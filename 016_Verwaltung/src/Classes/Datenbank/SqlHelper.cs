using System.Data;
using System.Windows.Forms;
using lanneno.SQL;
using Verwaltung.Classes;

namespace Verwaltung.Datenbank
{
    /// <summary>
    /// Legacy SQL helper of the delivery-point forms: runs SQL through lanneno.SQL.SqlAccessor,
    /// converts values with lanneno.SQL.SQLHelpers.clsConvertor and writes history through
    /// Verwaltung.Classes.HistoryClient.
    /// </summary>
    public class SqlHelper
    {
        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public long ToLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public void WriteHistory(int iWorkID, string strFirma, string strChange, string formName, string strObjectID)
            => new HistoryClient().CreateEntry(iWorkID, strFirma, strChange, formName, strObjectID);

        /// <summary>
        /// Looks up the row of the table whose key column holds the value (plus the filter, which
        /// starts with AND) and shows its result column in the control; "" when there is none.
        /// </summary>
        public void Table_in_Liste<T>(string value, string table, string resultColumn, string keyColumn, string filter, ref T control, string reserve0, string reserve1, string reserve2) where T : Control
        {
            DataTable result = SqlAccessor.GetDataTable("SELECT " + resultColumn + " FROM " + table + " WHERE " + keyColumn + " = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value) + " " + filter);
            control.Text = result.Rows.Count > 0 ? lanneno.SQL.SQLHelpers.clsConvertor.ADOString(result.Rows[0][0]) : "";
        }
    }
}
