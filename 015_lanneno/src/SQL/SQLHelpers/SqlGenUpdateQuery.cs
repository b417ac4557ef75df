/*
 * Builds UPDATE text that assigns every non-key column and takes its WHERE clause from the
 * primary-key columns via SqlGenHelpers.
 */
using System;
using System.Linq;
using System.Text;

namespace lanneno.SQL.SQLHelpers
{
    public class SqlGenUpdateQuery : SqlGenBase
    {

        public SqlGenUpdateQuery(SqlGenColumnValueList columnValueList, String tableName, String dataBaseName)
        : base(columnValueList, tableName, dataBaseName)
        {
        }

        public override string ToString()
        {
            // Key columns never appear in SET. If every column is a key, or the list is empty, the
            // seedless Aggregate throws. For example, columns A=1 and B=2 give "A = 1 , B = 2".
            string updateString = ColumnValueList.items.Where(x => !x.isPrimaryKey).Select(x => x.ColumnName + " = " + x.ColumnValue?.ToString()).Aggregate((x, y) => x + " , " + y);
            string whereString = SqlGenHelpers.GenerateWhereConditionByPrimaryKeys(ColumnValueList);

            StringBuilder sqlCommand = new StringBuilder();

            sqlCommand.AppendLine("UPDATE");
            sqlCommand.AppendLine("   " + SqlGenHelpers.GenerateSqlFullTableName(DataBaseName, TableName));
            sqlCommand.AppendLine("SET");
            sqlCommand.AppendLine(updateString);
            sqlCommand.AppendLine(whereString);

            return sqlCommand.ToString();
        }

    }
}
