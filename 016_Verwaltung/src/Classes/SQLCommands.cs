using System.Data;
using lanneno.SQL;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy SQL helper of the caretaker form: runs SQL through lanneno.SQL.SqlAccessor and
    /// converts values with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class SQLCommands
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// The value as an SQL literal: NULL for null and DBNull, text quoted with quotes doubled.
        /// </summary>
        public string SQV(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        /// <summary>
        /// The text quoted as an SQL text literal.
        /// </summary>
        public string SQVString(string value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string NullToString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// Fills the combo box from the table (first column value, second column text, unless
        /// the columns are named) and selects the given value.
        /// </summary>
        public void FillInForm(string selectedValue, string table, string displayMember, string valueMember, string filter, ref LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            string sql = "SELECT * FROM " + table + " WHERE 1 = 1 " + filter;
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            DataTable data = SqlAccessor.GetDataTable(sql);
            combo.DataSource = null;
            combo.ValueMember = string.IsNullOrEmpty(valueMember) ? data.Columns[0].ColumnName : valueMember;
            combo.DisplayMember = string.IsNullOrEmpty(displayMember) ? data.Columns[data.Columns.Count > 1 ? 1 : 0].ColumnName : displayMember;
            combo.DataSource = data;
            if (string.IsNullOrEmpty(selectedValue))
            {
                combo.SelectedIndex = -1;
            }
            else
            {
                combo.SelectedValue = selectedValue;
            }
        }
    }
}
