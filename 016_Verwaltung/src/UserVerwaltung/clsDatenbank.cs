using lanneno.SQL;

namespace Verwaltung.Daten
{
    /// <summary>
    /// Legacy SQL helper of the credit-note list (frmGutschriftListe): runs SQL through
    /// lanneno.SQL.SqlAccessor and converts values with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class clsDatenbank
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string NullToString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The value quoted as an SQL text literal (the callers put it into the SQL without quotes);
        /// null gives NULL.
        /// </summary>
        public string SqlText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);
    }
}
