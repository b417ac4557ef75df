using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of the credit-note forms: runs SQL through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class SQLite
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// The text with its apostrophes doubled, without quotes; the callers put it between quotes.
        /// </summary>
        public string SQLedit(string value) => (value ?? "").Replace("'", "''");
    }
}
