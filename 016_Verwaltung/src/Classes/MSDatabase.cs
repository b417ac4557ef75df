using System.Data;
using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace MSDatabase.Database
{
    /// <summary>
    /// Legacy SQL helper of the signature form: runs SQL through lanneno.SQL.SqlAccessor and
    /// converts values with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class MSDatabase
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string GetValueAsString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// Fills the combo box with the rows of the table that the WHERE clause selects (display
        /// column, key column, value column, sorted by orderBy when given) and selects the given value.
        /// </summary>
        public void FillComboBox(string selectedValue, string table, string displayMember, string keyColumn, string valueMember, string where, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            string sql = "SELECT " + keyColumn + ", " + displayMember + ", " + valueMember + " FROM " + table + " " + where;
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            combo.Bind(SqlAccessor.GetDataTable(sql), displayMember, valueMember);
            combo.SelectedValue = selectedValue;
        }
    }
}
