/*
 * Declares delegate types for running SQL and returning DataTables, optionally inside a
 * caller-owned SqlConnection and SqlTransaction, plus enums for primary key kinds and SQL
 * comparison operators.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace lanneno.SQL
{
    public delegate void ExecuteSQL(string sql);
    public delegate void ExecuteSQLWithTransactionDelegate(string sql, SqlConnection con, SqlTransaction transaction);
    public delegate DataTable GetDataTableDelegate(string query);
    public delegate DataTable GetOraDataTableDelegate(string query, bool casting = false);
    public delegate DataTable GetDataTableWithTransactionDelegate(string query, SqlConnection con, SqlTransaction transaction);
    public delegate SqlConnection CreateConnection();

    public enum PrimaryKeyType
    {
        IdentityOnly = 1,
        AutoIncrement = 2
    }

    /// <summary>
    /// Each operator's Description attribute holds its SQL symbol text; for example, IsNotEqualTo
    /// maps to &lt;&gt;.
    /// </summary>
    public enum SqlFilteringOperator
    {
        [Description("=")] IsEqualTo = 1,
        [Description("<>")] IsNotEqualTo = 2,
        [Description("<")] IsLessThan = 3,
        [Description("<=")] IsLessThanOrEqualTo = 4,
        [Description(">")] IsGreaterThan = 5,
        [Description(">=")] IsGreaterThanOrEqualTo = 6
    }
}
