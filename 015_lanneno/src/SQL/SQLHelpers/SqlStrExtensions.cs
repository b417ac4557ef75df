namespace lanneno.SQL.SQLHelpers
{
    public static class SqlStrExtensions
    {
        /// <summary>
        /// The text as a quoted SQL literal (see clsConvertor.SqlStr).
        /// </summary>
        public static string SqlStr(this string value)
        {
            return clsConvertor.SqlStr(value);
        }
    }
}
