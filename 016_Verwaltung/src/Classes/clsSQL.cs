using System;
using System.Data;
using lanneno.SQL;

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
    }
}
