using System;
using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy value and SQL helper of the older screens (frmKaution, frmStromAS): converts cell and text values, builds
    /// SQL literals with lanneno.SQL.SQLHelpers.clsConvertor and runs SQL through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class clsFunctions
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// null and DBNull give "".
        /// </summary>
        public string strValue(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// null, DBNull and "" give 0.
        /// </summary>
        public double dblValue(object value) => value == null ? 0 : lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        public double cNDbl(object value) => dblValue(value);

        public int intValue(object value) => value == null ? 0 : lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public long lngID(object value) => value == null ? 0 : lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        public bool blnValue(object value) => value != null && lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        /// <summary>
        /// True when the text is a whole number.
        /// </summary>
        public bool IsLong(string value) => long.TryParse(value, out _);

        /// <summary>
        /// The number with two decimal places and thousands separators (current culture).
        /// </summary>
        public string FormatNumber(double value) => value.ToString("N2");

        /// <summary>
        /// The date part (dd.MM.yyyy in the German culture); "" when the text is no date.
        /// </summary>
        public string FormatDate(object value) =>
            DateTime.TryParse(strValue(value), out DateTime datum) ? datum.ToShortDateString() : "";

        /// <summary>
        /// The number as an SQL literal with a decimal point; "" gives NULL.
        /// </summary>
        public string SqlNumber(object value) =>
            strValue(value).Trim() == "" ? "NULL" : lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(dblValue(value));

        /// <summary>
        /// The date as an SQL literal yyyy-MM-dd; no valid date gives NULL.
        /// </summary>
        public string SqlDate(object value) =>
            lanneno.SQL.SQLHelpers.clsConvertor.IsDatumGueltig(value) ? "'" + Convert.ToDateTime(value).ToString("yyyy-MM-dd") + "'" : "NULL";

        public string SqlString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// Fills the combo box from a table (filter: the whole WHERE condition, "" for none) and selects the given value.
        /// </summary>
        public void FillCombo(string selectedValue, string displayMember, string valueMember, string table, string filter, ref LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            string sql = "SELECT " + valueMember + ", " + displayMember + " FROM " + table;
            if (!string.IsNullOrEmpty(filter))
            {
                sql += " WHERE " + filter;
            }

            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            combo.Bind(SqlAccessor.GetDataTable(sql), displayMember, valueMember);
            combo.SelectedValue = selectedValue;
        }
    }
}
