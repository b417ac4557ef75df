/*
 * Pairs a column name with a value, either given directly or turned from a DataRow cell into SQL
 * literal text chosen by the column's .NET type.
 */
using System;
using System.Data;
using System.Globalization;

namespace lanneno.SQL.SQLHelpers
{
    public struct SQLColumns
    {
        public string strColName;
        public object strColValue;

        public SQLColumns(string strColName, object strColValue)
        {
            this.strColName = strColName;
            this.strColValue = strColValue;
        }

        /// <summary>
        /// A database null in any supported type becomes the text NULL. Numbers are formatted with
        /// the invariant culture, so a Double 1.5 becomes "1.5" whatever the current culture's
        /// decimal separator is.
        /// </summary>
        public SQLColumns(DataColumn Column, DataRow Row)
        {
            strColName = Column.ColumnName;

            switch (Column.DataType.Name)
            {
                case "Int32":
                    if (!Convert.IsDBNull(Row[Column]))
                        strColValue = Convert.ToInt32(Row[Column]).ToString(null, CultureInfo.InvariantCulture);
                    else
                        strColValue = "NULL";
                    break;

                case "Int64":
                    if (!Convert.IsDBNull(Row[Column]))
                        strColValue = Convert.ToInt64(Row[Column]).ToString(null, CultureInfo.InvariantCulture);
                    else
                        strColValue = "NULL";
                    break;

                case "Single":
                    strColValue = !Convert.IsDBNull(Row[Column]) ? Convert.ToSingle(Row[Column]).ToString(null, CultureInfo.InvariantCulture) : "NULL";
                    break;

                case "Double":
                    strColValue = !Convert.IsDBNull(Row[Column]) ? Convert.ToDouble(Row[Column]).ToString(null, CultureInfo.InvariantCulture) : "NULL";
                    break;

                case "Decimal":
                    strColValue = !Convert.IsDBNull(Row[Column]) ? Convert.ToDecimal(Row[Column]).ToString(null, CultureInfo.InvariantCulture) : "NULL";
                    break;

                case "Boolean":
                    // Booleans become the unquoted keywords TRUE or FALSE, and the direct cast
                    // requires the cell to hold a bool.
                    strColValue = !Convert.IsDBNull(Row[Column]) ? ((bool)Row[Column] ? "TRUE" : "FALSE") : "NULL";
                    break;

                case "DateTime":
                    // Date and string formatting is delegated to clsConvertor.SqlDate and
                    // clsConvertor.SqlStr.
                    strColValue = !Convert.IsDBNull(Row[Column]) ? clsConvertor.SqlDate(Row[Column]) : "NULL";
                    break;

                case "String":
                    strColValue = !Convert.IsDBNull(Row[Column]) ? clsConvertor.SqlStr(Row[Column]) : "NULL";
                    break;

                default:
                    // Any other column type, such as Guid or byte array, throws, so tables with
                    // such columns cannot be converted.
                    throw new Exception("Unligeligt felttype: " + Column.DataType.Name);
            }
        }

        public override string ToString()
        {
            return string.Format("kolonne: {0} værdi: {1}", strColName, strColValue);
        }
    }
}
