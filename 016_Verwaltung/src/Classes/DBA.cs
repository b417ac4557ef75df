using System;
using System.Data;
using lanneno.SQL;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy SQL helper of the sync and stamp classes: runs SQL through lanneno.SQL.SqlAccessor
    /// and converts values with lanneno.SQL.SQLHelpers.clsConvertor / clsSQLGen.
    /// </summary>
    public class DBA
    {
        public DataTable getData(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// The database server's current date and time.
        /// </summary>
        public DateTime getDateTime() => SqlAccessor.GetValue<DateTime>("SELECT GETDATE()");

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string sql2str(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public int sql2Int(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public int sql2Int32(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <summary>
        /// The value as an SQL literal of its type (text quoted, numbers plain, null as null).
        /// </summary>
        public string str2sql(object value) => lanneno.SQL.SQLHelpers.clsSQLGen.CreateSqlValue(value);
    }
}
