using System;

namespace Verwaltung.Base
{
    /// <summary>
    /// The value checks and SQL helpers DokumentErstellen calls under this name; they hand on to
    /// clsConvertor, SqlAccessor and modFunctions.
    /// </summary>
    internal class ClsBase
    {
        public string SqlString(string value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        public string CheckString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public double CheckDouble(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        public long CheckLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// The value as it is; null or DBNull gives "NULL", as the value is written into SQL text.
        /// </summary>
        public object CheckObject(object value) => value == null || value is DBNull ? "NULL" : value;

        public void ExecuteSQL(string sql) => lanneno.SQL.SqlAccessor.Execute(sql);

        public string FormatBetrag(double value) => Verwaltung.Classes.modFunctions.FormatBetrag(value);

        /// <summary>
        /// A database value as document text: empty for null/DBNull, dates without time, amounts as
        /// FormatBetrag, anything else as its text.
        /// </summary>
        public string FormatWert(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime date) return date.ToShortDateString();
            if (value is double || value is decimal || value is float) return FormatBetrag(Convert.ToDouble(value));
            return value.ToString();
        }
    }
}
