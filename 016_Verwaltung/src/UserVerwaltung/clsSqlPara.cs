using System;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of the user form's save (frmUser.WriteData): values for SQL text the callers
    /// quote themselves, and ExecuteSQL through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class clsSqlPara
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string GetString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The value's text with single quotes doubled, for use between the callers' quotes.
        /// </summary>
        public string GetSQLString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value).Replace("'", "''");

        /// <summary>
        /// The date and time as ISO text for use between the callers' quotes; no value gives "".
        /// </summary>
        public string GetSQLDateTime(DateTime? value) => value.HasValue ? value.Value.ToString("yyyy-MM-ddTHH:mm:ss") : "";

        /// <summary>
        /// A date (a DateTime or a text that parses as one) as ISO date text for use between the
        /// callers' quotes; no value or no date gives "".
        /// </summary>
        public string GetSQLStringDate(object value)
        {
            if (value is DateTime datum)
            {
                return datum.ToString("yyyy-MM-dd");
            }
            return DateTime.TryParse(Convert.ToString(value), out datum) ? datum.ToString("yyyy-MM-dd") : "";
        }
    }
}
