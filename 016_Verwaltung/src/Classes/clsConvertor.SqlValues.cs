namespace Verwaltung
{
    /// <summary>
    /// The one-argument value converters that the forms call on 016's clsConvertor (inside
    /// namespace Verwaltung the short name is this class): each hands on to its twin in
    /// lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    internal partial class clsConvertor
    {
        /// <summary>
        /// The value quoted as an SQL text literal.
        /// </summary>
        public static string SqlStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public static int ADOInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public static string ADOString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public static double ADODbl(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);
    }
}
