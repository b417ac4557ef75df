/*
 * Builds INSERT text for one table, listing the column names and then their values in the same
 * order, taken from ColumnValueList.
 */
using System;
using System.Linq;
using System.Text;

namespace lanneno.SQL.SQLHelpers
{
    public class SqlGenInsertQuery : SqlGenBase
    {

        public SqlGenInsertQuery(SqlGenColumnValueList columnValueList, String tableName, String dataBaseName)
        : base(columnValueList, tableName, dataBaseName)
        {
        }

        public override string ToString()
        {
            StringBuilder sqlCommand = new StringBuilder();

            //Table Name
            sqlCommand.Append("INSERT INTO ");
            sqlCommand.Append(SqlGenHelpers.GenerateSqlFullTableName(DataBaseName, TableName));

            // Aggregate has no seed, so an empty column list throws. A single column yields just
            // its name.
            string fieldsString = " (" + ColumnValueList.items.Select(x => x.ColumnName).Aggregate((x, y) => x + " , " + y) + ") ";
            // Each value is written as its ToString text, and a null value contributes empty text
            // between the separators.
            string valuesString = " VALUES(" + ColumnValueList.items.Select(x => x.ColumnValue).Aggregate((x, y) => x?.ToString() + " , " + y?.ToString())?.ToString() + ")";

            sqlCommand.AppendLine(fieldsString);
            sqlCommand.AppendLine("");
            sqlCommand.AppendLine(valuesString);

            return sqlCommand.ToString();
        }
    }
}
