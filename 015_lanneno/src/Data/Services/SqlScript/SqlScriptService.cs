/*
 * Base class holding the SQL text builders shared by the entity script services. Each method
 * appends to a StringBuilder owned by the caller, so callers call BeginWithTransaction first, add
 * statements, then call EndWithCommit. Values pass through clsSQLGen.CreateSqlValue unless a flag
 * says they are already SQL text.
 */
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanneno.Data.Services.SqlScript
{
    public abstract class SqlScriptService
    {
        public void Delete(StringBuilder deleteScript, string tableName, string identifierColumnName, object value, bool addVariable = false)
        {
            // With addVariable set, the value is written as given, such as a variable name,
            // instead of being converted.
            object val = addVariable ? value : clsSQLGen.CreateSqlValue(value);
            deleteScript.AppendLine($"DELETE FROM {tableName} WHERE {identifierColumnName} = {val}");
        }

        public void InsertWithIf(StringBuilder insertScript, string ifNotExists, string tableName, ICollection<string> columnNames, ICollection<object> values, bool addEndForIf = true)
        {
            insertScript.AppendLine(ifNotExists);
            insertScript.AppendLine("BEGIN");
            Insert(insertScript, tableName, columnNames, values);
            // With addEndForIf false the BEGIN stays open, and the caller must append further
            // statements and then call EndIfClause itself.
            if (addEndForIf)
            {
                insertScript.AppendLine();
                EndIfClause(insertScript);
            }
        }

        public void UpdateWithIf(StringBuilder updateScript, string ifExists, string tableName, ICollection<string> columnNames, object[] values, string whereBedingung)
        {
            updateScript.AppendLine(ifExists);
            updateScript.AppendLine("BEGIN");
            updateScript.Append("UPDATE " + tableName + " SET ");

            // values is indexed by position, so it needs at least as many entries as columnNames.
            // For example, columns A, B with values 1, 2 give SET A = 1, B = 2 as converted, with
            // no comma after the last column.
            var count = 0;
            foreach (string columnName in columnNames)
            {
                updateScript.Append(columnName + " = " + clsSQLGen.CreateSqlValue(values[count]));

                if (count < columnNames.Count - 1)
                {
                    updateScript.Append(", ");
                }

                count++;
            }
            updateScript.AppendLine();
            updateScript.AppendLine("WHERE " + whereBedingung);
            EndIfClause(updateScript);
        }

        public void Insert(StringBuilder startScript, string tableName, ICollection<string> columnNames, ICollection<object> values, string addVariable = "")
        {
            startScript.AppendLine("INSERT INTO " + tableName + " (" + string.Join(", ", columnNames) + ") VALUES ");
            // addVariable is placed directly after the opening parenthesis with nothing added, so
            // any separator before the first value must be part of that string.
            startScript.Append("(" + addVariable);

            IEnumerable<string> valuesAsSql = values.Select(item => clsSQLGen.CreateSqlValue(item));
            var valuesAsString = string.Join(", ", valuesAsSql);
            // No line break follows the closing parenthesis; InsertWithIf adds one before END.
            startScript.Append(valuesAsString + ")");
        }

        public void EndIfClause(StringBuilder sqlScript)
        {
            sqlScript.AppendLine("END");
            sqlScript.AppendLine();
        }

        public StringBuilder BeginWithTransaction()
        {
            // An empty entity list still yields a script containing only this header and the
            // commit line.
            var sqlScript = new StringBuilder("BEGIN TRANSACTION");
            sqlScript.AppendLine();
            sqlScript.AppendLine();
            return sqlScript;
        }

        public void EndWithCommit(StringBuilder sqlScript)
        {
            sqlScript.AppendLine("COMMIT TRANSACTION");
        }
    }
}
