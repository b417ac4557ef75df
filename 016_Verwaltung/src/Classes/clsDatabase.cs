using lanneno.SQL;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy SQL helper: runs SQL through lanneno.SQL.SqlAccessor and converts values with
    /// lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class clsDatabase
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string GetString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);
    }
}
