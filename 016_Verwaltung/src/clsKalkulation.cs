using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper frmKontaktartUsers creates for its assignment statements: runs SQL through
    /// lanneno.SQL.SqlAccessor and reads database values as text.
    /// </summary>
    public class clsKalkulation
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// The value as text; DBNull gives "".
        /// </summary>
        public string sqlStr2(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);
    }
}
