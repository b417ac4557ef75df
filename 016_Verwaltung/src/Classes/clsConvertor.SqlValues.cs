using System;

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

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public static long ADOLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// DBNull and "" give false.
        /// </summary>
        public static bool ADOBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        /// <summary>
        /// The value as a date text.
        /// </summary>
        public static string ADODate(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODate(value);

        /// <summary>
        /// The value as an SQL number literal.
        /// </summary>
        public static string SqlNumber(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(value);

        /// <summary>
        /// The value as an SQL decimal literal.
        /// </summary>
        public static string SqlDecimal(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDecimal(value);

        /// <summary>
        /// The value as an SQL currency literal.
        /// </summary>
        public static string SQLCurr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SQLCurr(value);

        /// <summary>
        /// The value as an SQL date literal.
        /// </summary>
        public static string SqlDate(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDate(value);

        /// <summary>
        /// The date as DATEFROMPARTS(y,m,d); no date gives NULL.
        /// </summary>
        public static string SqlDateFromParts(DateTime? value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDateFromParts(value);

        /// <summary>
        /// The date as an SQL datetime2 literal of the given precision.
        /// </summary>
        public static string SqlDateTime2(DateTime? value, int precision = 3) => lanneno.SQL.SQLHelpers.clsConvertor.SqlDateTime2(value, precision);

        /// <summary>
        /// The value trimmed as N'...'; DBNull and "" give "".
        /// </summary>
        public static string DbString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.DbString(value);
    }
}
