/*
 * Builds SQL statement text by joining column names and literals into strings. CreateSqlValue
 * turns a single value into a literal, based on its runtime type. The DataRow overloads read their
 * columns from the row's table and format each cell with CreateSqlValue. The SQLColumns overloads
 * append each strColValue as it is. The condition helpers return fragments that start with a
 * connector (" and (" or andOr), meant to be appended to an existing where clause. Every member is
 * static and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using lanneno.Extensions;

namespace lanneno.SQL.SQLHelpers
{
    public static class clsSQLGen
    {
        /// <summary>
        /// Appends one name/value pair; the generators walk the list in order, so this order
        /// becomes the column order of the statement.
        /// </summary>
        public static void AddToColumnList(List<SQLColumns> colList, string colName, object colValue)
        {
            colList.Add(new SQLColumns(colName, colValue));
        }

        /// <summary>
        /// Types are matched exactly with GetType(), so types not listed here (for example byte,
        /// uint or char) skip every branch and reach the ToString fallback at the end.
        /// </summary>
        public static string CreateSqlValue(this object value)
        {
            // DataRow cells that hold DBNull.Value become the literal null, the same as a CLR
            // null.
            if (value == null || value == DBNull.Value)
            {
                return "null";
            }

            if (value.GetType() == typeof(string) || value.GetType() == typeof(Guid))
            {
                return clsConvertor.SqlStr(value);
            }
            if (value.GetType() == typeof(int) || value.GetType() == typeof(short) || value.GetType() == typeof(long))
            {
                return clsConvertor.SqlNumber(value);
            }
            if (value.GetType() == typeof(DateTime))
            {
                return clsConvertor.SqlDateTime2((DateTime)value, 3);
            }
            if (value.GetType() == typeof(byte[]))
            {
                return clsConvertor.ADOByteArray((byte[])value);
            }
            if (value.GetType() == typeof(decimal) || value.GetType() == typeof(double) || value.GetType() == typeof(float))
            {
                var strValue = value.ToString();
                // ToString uses the current culture, while the separator is taken from
                // CurrentUICulture. With '.' as the separator, 3.25 leaves "25" (length 2), and 7
                // is one character, so both use the "0.00" format. 12.5 leaves "5", so it takes
                // the invariant path below. With no separator, IndexOf gives -1 and Substring(0)
                // keeps the whole string, so 42 also counts as length 2.
                if (strValue.Substring(strValue.IndexOf(Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator) + 1).Length == 2 || strValue.Length == 1)
                {
                    return clsConvertor.SqlDecimal(value, "0.00");
                }
                // The invariant culture makes the decimal point '.' whatever the thread culture
                // is.
                return value.ToDecimal().ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (value.GetType() == typeof(bool))
            {
                return clsConvertor.SqlBool((bool?)value);
            }

            // Any other type falls back to its own ToString, so the text depends on that type and
            // on the current culture.
            return value.ToString();
        }

        public static string GenerateInsertQuery(DataRow row, string tableName)
        {
            // Passing a null key yields an exclusion list holding only null, which matches no
            // column name, so every column is inserted.
            return GenerateInsertQuery(row, tableName, null);
        }

        public static string GenerateInsertQuery(DataRow row, string tableName, string primaryKey)
        {
            return GenerateInsertQuery(row, null, tableName, new List<string> { primaryKey });
        }

        /// <summary>
        /// columnsToExclude must not be null: Except throws on a null second sequence. Except keeps
        /// the order of the table's columns, so the names and values below line up.
        /// </summary>
        public static string GenerateInsertQuery(DataRow row, string databaseName, string tableName, List<string> columnsToExclude)
        {
            var insertQuery = new StringBuilder($"insert into {tableName}(");

            var columns = row.Table.Columns.OfType<DataColumn>().Select(item => item.ColumnName).ToList();
            columns = columns.Except(columnsToExclude).ToList();
            var cols = string.Join(",", columns);
            insertQuery.Append(cols + ") values(");

            List<object> rowValues = new List<object>();
            foreach (var col in columns)
            {
                // Values are read by name in the same order as the column list, so the nth literal
                // belongs to the nth name.
                rowValues.Add(row[col]);
            }
            var s = string.Join(",", rowValues.Select(item => CreateSqlValue(item)));
            insertQuery.Append(s + ")");
            insertQuery.AppendLine();
            var result = insertQuery.ToString();
            if (!string.IsNullOrEmpty(databaseName))
            {
                // The database switch comes first, so the insert runs in that database.
                result = "use [" + databaseName + "]\n" + result;
            }
            return result;
        }

        /// <summary>
        /// Names and values are appended exactly as stored in each SQLColumns, each followed by a
        /// newline. pidentity only decides whether a newline follows the closing parenthesis.
        /// </summary>
        public static string GenerateInsertQuery(string strTable, SQLColumnsList pColumns, bool pidentity)
        {
            StringBuilder sbRes = new StringBuilder("insert into ").Append(strTable).Append("( ");
            int length = pColumns.Count;
            int j = 0;
            foreach (SQLColumns colItem in pColumns)
            {
                sbRes.Append(colItem.strColName);
                // A comma follows every item except the last: with three columns, it is written
                // after j = 0 and j = 1.
                if (j < length - 1)
                {
                    sbRes.Append(",");

                }
                sbRes.Append(Environment.NewLine);
                ++j;
            }
            sbRes.Append(" ) values(");

            j = 0;
            foreach (SQLColumns colItem in pColumns)
            {
                sbRes.Append(colItem.strColValue);

                if (j < length - 1)
                {
                    sbRes.Append(",");
                }
                sbRes.Append(Environment.NewLine);

                ++j;
            }
            if (pidentity)
            {
                sbRes.Append(")");
            }
            else
            {
                sbRes.Append(")" + Environment.NewLine);
            }

            return sbRes.ToString();
        }

        /// <summary>
        /// This has the same shape as the SQLColumnsList overload, without a newline after each
        /// item. A null strColValue adds no text, which leaves two commas next to each other.
        /// </summary>
        public static string GenerateInsertQuery(string strTable, List<SQLColumns> pColumns, bool pidentity)
        {
            int length = pColumns.Count;
            var j = 0;
            var sbRes = "insert into " + strTable + "( ";
            while (j < length)
            {
                sbRes += pColumns[j].strColName;
                // j is raised before the check, so a comma goes only between items: two columns
                // give "a,b".
                j++;
                if (j < length)
                {
                    sbRes += ",";
                }
            }
            sbRes += " ) values( ";
            j = 0;
            while (j < length)
            {
                sbRes += pColumns[j].strColValue?.ToString();
                j++;
                if (j < length)
                {
                    sbRes += ",";
                }
            }
            if (pidentity)
            {
                sbRes += ")";
            }
            else
            {
                sbRes += ")" + "\r\n";
            }
            return sbRes;
        }

        /// <summary>
        /// Values are appended as stored in each SQLColumns. The SET list and the WHERE list are
        /// built by the same comma and counter pattern. An empty pID leaves the text ending in
        /// "where " with no condition.
        /// </summary>
        public static string GenerateUpdateQuery(string strTable, List<SQLColumns> pColumns, List<SQLColumns> pID)
        {
            var length = pColumns.Count;
            var j = 0;
            var sbRes = "update " + strTable + " set ";
            while (j < length)
            {
                sbRes += pColumns[j].strColName + " = " + pColumns[j].strColValue?.ToString() + "";
                j++;
                if (j < length)
                {
                    sbRes += ",";
                }
            }
            j = 0;
            sbRes += "\r\n" + "where ";
            length = pID.Count;
            // Two key entries give "where id=1 and k=2".
            while (j < length)
            {
                // The conditions are joined with AND: none before the first, spaces around the others.
                sbRes += (j > 0 ? " and " : "") + pID[j].strColName + "=" + pID[j].strColValue?.ToString();
                j++;
                if (j >= length)
                {
                    break;
                }
            }
            sbRes += "\r\n";
            return sbRes;
        }

        /// <summary>
        /// Only one key column makes up the WHERE clause. That column also stays in the SET list
        /// unless columnsToExclude names it. columnsToExclude must not be null, because Contains is
        /// called on it.
        /// </summary>
        public static string GenerateUpdateQuery(DataRow row, string databaseName, string tableName, string primaryKey, List<string> columnsToExclude)
        {
            var updateQuery = new StringBuilder($"update {tableName} set ");

            // Every column is converted with CreateSqlValue before the exclusion filter runs, so
            // excluded columns are formatted too.
            var columnTuples = row.Table.Columns.OfType<DataColumn>().Select(item => new Tuple<string, string>(item.ColumnName, CreateSqlValue(row[item.ColumnName]))).ToList();
            var cols = columnTuples.Where(t => !columnsToExclude.Contains(t.Item1)).Select(item => item.Item1 + "=" + item.Item2).ToList();
            var s = string.Join(",", cols);
            updateQuery.Append(s);
            // primaryKey must name a column of the row; the DataRow indexer throws on an unknown
            // name.
            updateQuery.Append(" where " + primaryKey + "=" + CreateSqlValue(row[primaryKey]));
            var result = updateQuery.ToString();
            if (!string.IsNullOrEmpty(databaseName))
            {
                result = "use [" + databaseName + "]\n" + result;
            }
            return result;
        }

        /// <summary>
        /// Each group returned by SplitList becomes one "col in (...)" test. For "in", the groups
        /// are joined with or, because membership in any group is membership in the whole list. For
        /// "not in", they are joined with and, because the value must be absent from every group.
        /// </summary>
        public static string CreateSplittedInList<T>(IEnumerable<T> list, string columnName, int listSize = 1000,
            bool addQuotes = false, bool notIn = false)
        {
            var partitionedList = list.SplitList(listSize);
            var sb = new StringBuilder(" and (");
            var i = 1;
            foreach (var subList in partitionedList)
            {
                sb.Append(columnName);
                if (notIn)
                {
                    sb.Append(" not ");
                }
                sb.Append(" in (");
                // With addQuotes, every value is converted to text and quoted. Without it,
                // FormatInListValue quotes only values that are strings.
                if (addQuotes)
                {
                    sb.Append(string.Join(",", subList.Select(x => QuoteSqlText(Convert.ToString(x)))));
                }
                else
                {
                    sb.Append(string.Join(",", subList.Select(x => FormatInListValue(x))));
                }
                sb.Append(") ");
                // i counts the groups from 1, so the connector is written between groups and never
                // after the last one.
                if (i < partitionedList.Count())
                {
                    sb.Append(notIn ? " and " : " or ");
                }
                i++;
            }
            sb.Append(") ");
            return sb.ToString();
        }

        /// <summary>
        /// The result is empty when wert is null or a string, or when there are no columns.
        /// Otherwise wert is written through its own ToString, and the columns are ORed: "AND
        /// (a.Id=5 or b.Id=5)".
        /// </summary>
        public static string GetIsEqualToCondition(ICollection<string> tableAliasNameAndColumn, object wert, string andOr = "AND")
        {
            if (wert == null || wert is string || tableAliasNameAndColumn == null || !tableAliasNameAndColumn.Any())
            {
                return "";
            }

            var sb = new StringBuilder(andOr + " (");
            var i = 1;
            foreach (var s in tableAliasNameAndColumn)
            {
                sb.Append($"{s}={wert}");
                if (i < tableAliasNameAndColumn.Count)
                {
                    sb.Append(" or ");
                }

                i++;
            }
            sb.Append(")");
            return sb.ToString();
        }

        public static string GetInCondition<TObject>(ICollection<string> tableAliasNameAndColumn, IEnumerable<TObject> werte, string andOr = "AND")
        {
            if (werte == null || !werte.Any() || tableAliasNameAndColumn == null || !tableAliasNameAndColumn.Any())
            {
                return "";
            }

            var sb = new StringBuilder(andOr + " (");
            var i = 1;
            foreach (var s in tableAliasNameAndColumn)
            {
                // The same value list is written once for each column, so werte is enumerated
                // again on each pass.
                sb.Append(s + " in (" + string.Join(",", werte.Select(w => FormatInListValue(w))) + ")");
                if (i < tableAliasNameAndColumn.Count)
                {
                    sb.Append(" or ");
                }
                i++;
            }
            sb.Append(")");
            return sb.ToString();
        }

        private static string QuoteSqlText(string text)
        {
            // A null becomes '' and each single quote is doubled: O'Neil becomes 'O''Neil'.
            return "'" + (text ?? string.Empty).Replace("'", "''") + "'";
        }

        private static string FormatInListValue(object value)
        {
            // A null value is not a string, and Convert.ToString turns a null object into an empty
            // string.
            var text = value as string;
            return text != null ? QuoteSqlText(text) : Convert.ToString(value);
        }

        public static string GetLikeCondition(ICollection<string> tableAliasNameAndColumn, string wert, string andOr = "AND")
        {
            // Null, empty or whitespace-only search text returns an empty fragment, so no filter
            // is added.
            if (string.IsNullOrWhiteSpace(wert) || tableAliasNameAndColumn == null || !tableAliasNameAndColumn.Any())
            {
                return "";
            }

            var sb = new StringBuilder(andOr + " (");
            var i = 1;
            foreach (var s in tableAliasNameAndColumn)
            {
                // The text is wrapped in % on both sides before quoting, so it matches anywhere
                // inside the column value.
                sb.Append(s + " like " + clsConvertor.SqlStr("%" + wert + "%"));
                if (i < tableAliasNameAndColumn.Count)
                {
                    sb.Append(" or ");
                }

                i++;
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
