using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of frmKontaktListe: SQL literals from lanneno.SQL.SQLHelpers.clsConvertor and combo boxes filled
    /// through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class clsSqlFunctions
    {
        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string SqlString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// The whole number as an SQL literal; null gives NULL.
        /// </summary>
        public string SqlNumber(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(value);

        /// <summary>
        /// Fills the combo box from the table (alias D; the filter starts with AND and may name D's columns) and selects
        /// the value.
        /// </summary>
        public void FillCombobox(string selectedValue, string table, string valueMember, string displayMember, string filter, ref LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            string sql = "SELECT D." + valueMember + ", D." + displayMember + " FROM " + table + " D WHERE 1 = 1 " + filter;
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY D." + orderBy;
            }

            combo.Bind(SqlAccessor.GetDataTable(sql), displayMember, valueMember);
            combo.SelectedValue = selectedValue;
        }
    }
}
