using System;
using System.Data;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper: runs SQL through lanneno.SQL.SqlAccessor and converts values with
    /// lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class SQLDataExecute
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string GetString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public int GetInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public long GetLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// The text with its apostrophes doubled, without quotes; the callers put it between quotes.
        /// </summary>
        public string GetDbString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value).Replace("'", "''");

        /// <summary>
        /// The date as yyyy-MM-dd without quotes; the callers put it between quotes.
        /// </summary>
        public string SQLDateString(DateTime value) => value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }
}
