using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of the user form's checks and deletes (frmUser.aspx): runs SQL through
    /// lanneno.SQL.SqlAccessor and converts values with lanneno.SQL.SQLHelpers.lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class clsQuery
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// DBNull or no number gives 0.
        /// </summary>
        public int GetDBInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string GetDBStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string GetSQLStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);
    }
}
