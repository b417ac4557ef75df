namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of frmLKZ: runs SQL through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class MsSqlDataAccessController
    {
        public void ExecuteSQL(string sql) => lanneno.SQL.SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// null and DBNull give "".
        /// </summary>
        public string ToSafeString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);
    }
}
