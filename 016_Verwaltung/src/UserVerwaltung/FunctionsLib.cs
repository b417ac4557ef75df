using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lanneno.SQL;
using Verwaltung.Classes;

namespace Verwaltung
{
    /// <summary>
    /// Legacy helper of the user contact dialog (frmUserKontakt): runs SQL through
    /// lanneno.SQL.SqlAccessor, converts values with lanneno.SQL.SQLHelpers.clsConvertor, fills the
    /// pick lists through HistoryClient and applies button rights through modFunctions.
    /// </summary>
    public class FunctionsLib
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <summary>
        /// The value as a short date; null, DBNull or no date gives "".
        /// </summary>
        public string FormatDatum(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            if (value is DateTime datum)
            {
                return datum.ToShortDateString();
            }
            return DateTime.TryParse(Convert.ToString(value), out datum) ? datum.ToShortDateString() : "";
        }

        /// <summary>
        /// The entered date and time as an SQL literal; no date gives NULL.
        /// </summary>
        public string SqlDatum(string value)
        {
            return DateTime.TryParse(value, out DateTime datum)
                ? lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(datum)
                : "NULL";
        }

        /// <summary>
        /// The value as an SQL literal: NULL for null and DBNull, text quoted with quotes doubled.
        /// </summary>
        public string SqlWert(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        /// <summary>
        /// Fills the combo box from the table (display and value column, sorted by orderBy) and
        /// selects the given value. A query given in auswahlSql (it selects display texts) keeps only
        /// the rows whose display text it returns.
        /// </summary>
        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string auswahlSql, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            new HistoryClient().FillComboBox(selectedValue, table, displayMember, valueMember, "", ref combo, orderBy, reserve1, reserve2);
            if (string.IsNullOrWhiteSpace(auswahlSql) || !(combo.DataSource is DataTable rows))
            {
                return;
            }

            var erlaubt = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in SqlAccessor.GetDataTable(auswahlSql).Rows)
            {
                erlaubt.Add(ToStr(row[0]));
            }
            for (int i = rows.Rows.Count - 1; i >= 0; i--)
            {
                if (!erlaubt.Contains(ToStr(rows.Rows[i][displayMember])))
                {
                    rows.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Hides the button when the signed-in user (idUser) has no right for it under the key
        /// (modFunctions.ButtonRight).
        /// </summary>
        public void SetButtonRecht(ref Button button, string key, long idUser)
        {
            modFunctions.ButtonRight(button, key);
        }
    }
}
