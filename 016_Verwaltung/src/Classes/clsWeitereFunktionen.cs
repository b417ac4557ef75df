using System;
using System.Data;
using lanneno.SQL;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy SQL helper of KontaktHelper: SQL literals from lanneno.SQL.SQLHelpers.clsConvertor, SQL run through
    /// lanneno.SQL.SqlAccessor.
    /// </summary>
    public class clsWeitereFunktionen
    {
        /// <summary>
        /// The contact table.
        /// </summary>
        public const string csKontakt = "tblKontakt";

        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable dtTables(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string createSqlString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// The date and time (a date or its text) as an SQL literal 'yyyy-MM-dd HH:mm:ss'; null or text that is no date
        /// gives NULL.
        /// </summary>
        public string fnDbDateTime(object value) =>
            value is DateTime datum || DateTime.TryParse(Convert.ToString(value), out datum)
                ? "'" + datum.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                : "NULL";

        /// <summary>
        /// null and DBNull give "".
        /// </summary>
        public string EmptyByNull(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);
    }

    /// <summary>
    /// The main database (the one lanneno.SQL.SqlAccessor writes to by default).
    /// </summary>
    public static class DatabaseInfo
    {
        public static string GetDatabaseName() => "MELNORIO";
    }
}
