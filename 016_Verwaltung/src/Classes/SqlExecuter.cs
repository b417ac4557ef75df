using System.Data;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper: runs SQL through lanneno.SQL.SqlAccessor and converts values with
    /// lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class SqlExecuter
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string SQLString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);
    }

    /// <inheritdoc cref="SqlExecuter"/>
    public class clsMySql
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string SQLValue(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);
    }
}
