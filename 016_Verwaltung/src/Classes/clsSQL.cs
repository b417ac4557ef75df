using System;
using System.Data;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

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
        public string ToStr(object value) => clsConvertor.ADOString(value);

        public long ToLong(object value) => clsConvertor.ADOLong(value);

        public int ToInt(object value) => clsConvertor.ADOInt(value);

        public double ToDouble(object value) => clsConvertor.ADODbl(value);

        public bool ToBool(object value) => clsConvertor.ADOBool(value);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string ToSqlString(object value) => clsConvertor.SqlStr(value);

        public string ToSqlText(object value) => clsConvertor.SqlStr(value);

        /// <summary>
        /// The number with a decimal point and two places, unquoted.
        /// </summary>
        public string ToSqlDecimal(object value) => clsConvertor.SqlDecimal(value);

        /// <summary>
        /// The date as yyyy-MM-dd without quotes; the callers put it between quotes.
        /// </summary>
        public string ToSqlDate(DateTime value) => value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }
}
