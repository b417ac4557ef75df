using System;
using System.Data;
using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper: runs SQL through lanneno.SQL.SqlAccessor and converts values with
    /// lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class clsSQL
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public long ToLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public double ToDouble(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        public bool ToBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string ToSqlString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        public string ToSqlText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// The number with a decimal point and two places, unquoted.
        /// </summary>
        public string ToSqlDecimal(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(value);

        /// <summary>
        /// The customer number under which the firm's AVR data are stored (frmStromAS passes it to
        /// StromAVRKalkulation.SetStromAVRData): the firm's ID, as the other callers of SetStromAVRData
        /// pass it (frmEOPreis, StromSPA_Uebersicht).
        /// </summary>
        public long GetFirmaDaten(string idFirma) => ToLong(idFirma);

        /// <summary>
        /// The date as yyyy-MM-dd without quotes; the callers put it between quotes.
        /// </summary>
        public string ToSqlDate(DateTime value) => value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// The value quoted as an SQL text literal with its apostrophes doubled; null gives NULL.
        /// </summary>
        public string NoApostroph(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string NoNull(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// "" gives 0.
        /// </summary>
        public long ToNumber(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL (frmRlmMonatsrechnugen).
        /// </summary>
        public string StringToSQL(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// A valid date quoted as given; anything else gives NULL.
        /// </summary>
        public string DateToSQL(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDate(value);

        /// <summary>
        /// The number with a decimal point and two places, unquoted; text that is no number gives 0.00.
        /// </summary>
        public string NumberToSQL(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(value);

        /// <summary>
        /// The first ten characters (the date part) of the value's text.
        /// </summary>
        public string DateToString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODate(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public bool IsDatumGueltig(object value) => lanneno.SQL.SQLHelpers.clsConvertor.IsDatumGueltig(value);

        /// <summary>
        /// The value quoted as an SQL text literal with its apostrophes doubled; null gives NULL.
        /// </summary>
        public string SafeSql(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// Shows or hides the button by the user's right for it (ButtonPermission).
        /// </summary>
        public void AddSecurity(ref System.Windows.Forms.Button button, string right, long idUser) => Verwaltung.Classes.ButtonPermission.Apply(button, right, idUser);

        /// <summary>
        /// Fills the combo box with the rows of the table that the filter selects, sorted by
        /// orderBy; nothing is selected.
        /// </summary>
        public void CreateCBO(string table, string valueMember, string displayMember, string columns, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            BindTable(combo, table, displayMember, valueMember, filter, orderBy);
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds the combo box to the rows of the table that the filter selects, sorted by orderBy.
        /// </summary>
        internal static void BindTable(LannenoComboBox combo, string table, string displayMember, string valueMember, string filter, string orderBy)
        {
            string sql = "SELECT * FROM " + table;
            if (!string.IsNullOrEmpty(filter))
            {
                sql += " WHERE " + filter;
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            combo.Bind(SqlAccessor.GetDataTable(sql), displayMember, valueMember);
        }

        /// <summary>
        /// The condition that limits the user list to the users of the branch.
        /// </summary>
        public string GetUserVPs(int filiale) => " AND Benutzer_filiale = " + filiale.ToString();
    }
}
