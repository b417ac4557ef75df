namespace Verwaltung
{
    /// <summary>
    /// Builds the values of the member search filter with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class SqlFilterHelper
    {
        /// <summary>
        /// The text as an SQL text literal, quotes doubled.
        /// </summary>
        public string Doppelte(string value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public long ToInt64(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <inheritdoc cref="ToInt64"/>
        public int ToInt32(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);
    }
}
