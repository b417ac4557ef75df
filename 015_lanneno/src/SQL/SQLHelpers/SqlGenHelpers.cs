/*
 * Static text helpers that build pieces of generated SQL from DataTable columns, database and
 * table names, and a column-value list.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace lanneno.SQL.SQLHelpers
{
    public static class SqlGenHelpers
    {
        public static String AddTabBeforeEachLine(String s)
        {
            // Splits on Environment.NewLine, dropping empty lines, rejoins the rest and puts two
            // spaces in front of the whole result. Input with no non-empty line makes Aggregate
            // throw.
            return "  " + s.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList().Aggregate((x, y) => x + Environment.NewLine + y);
        }

        public static String GenerateColumListForSqlCommand(DataTable dTable)
        {
            String sqlCommand = "";
            if (dTable.Columns.Count > 0)
            {
                sqlCommand = dTable.Columns.Cast<DataColumn>().Select(x => x.ColumnName).Aggregate((x, y) => x + " , " + y);
            }

            return sqlCommand;
        }

        public static String GenerateSqlFullTableName(String dbName, string tableName)
        {
            StringBuilder sqlCommand = new StringBuilder();
            if (tableName.Contains("'"))
            {
                throw new Exception("Not valid characthers : '");
            }

            if (dbName != null && dbName.Length > 0)
            {
                // Example: "db.dbo" and "t" give "[db].[dbo].[t]". Existing brackets are stripped
                // before each part is wrapped again, and an apostrophe in the table name is
                // rejected above.
                var tempCol = dbName.Split('.').ToList().Select(x => '[' + x.Replace("[", "").Replace("]", "") + ']').Aggregate((x, y) => x + "." + y);
                sqlCommand.Append(tempCol + '.');
            }

            sqlCommand.Append('[' + tableName.Replace("[", "").Replace("]", "") + ']');
            return sqlCommand.ToString();
        }
        public static String GenerateWhereConditionByPrimaryKeys(SqlGenColumnValueList ColumnValueList)
        {
            // Primary-key items become "Name = value" joined by AND, with a leading " WHERE ".
            // With no keys the result is empty, and values are inserted through ToString without
            // quoting.
            var tempStr = ColumnValueList.items.Where(x => x.isPrimaryKey).Select(x => x.ColumnName + " = " + x.ColumnValue?.ToString()).DefaultIfEmpty("").Aggregate((x, y) => x + " AND " + y);
            if (ColumnValueList.items.Where(x => x.isPrimaryKey).Count() > 0)
                tempStr = " WHERE " + tempStr;
            return tempStr;
        }
    }
}
