using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace lanneno.SQL.SQLHelpers
{
    public class SqlGenBase
    {
        public SqlGenColumnValueList ColumnValueList;
        public string DataBaseName;
        public string TableName;

        public SqlGenBase(SqlGenColumnValueList ColumnValueList, string TableName, string dataBaseName)
        {
            this.ColumnValueList = ColumnValueList;
            this.TableName = TableName;
            DataBaseName = dataBaseName;
        }
    }
    /// <summary>
    /// A bracketed column reference with a value already rendered as SQL literal text, and whether
    /// the column belongs to the primary key.
    /// </summary>
    public class SqlGenColumnValue
    {
        public string ColumnName;
        public object ColumnValue;
        public bool isPrimaryKey;

        public SqlGenColumnValue(string TableName, string ColumnName, object ColumnValue, bool isPrimaryKey,
            bool encapsulateValue = true)
        {
            var columnName = new StringBuilder();

            // An empty table name gives an unqualified "[Col]"; otherwise the result is
            // "[Tbl].[Col]". Brackets inside the names are not removed here.
            if (TableName != "")
            {
                columnName.Append("[").Append(TableName).Append("].");
            }

            columnName.Append("[").Append(ColumnName).Append(']');

            this.ColumnName = columnName.ToString();
            // With encapsulateValue false the value is kept as raw SQL text, so callers can pass
            // expressions or text they have already formatted.
            this.ColumnValue = ValueOrDBNull(ColumnValue, encapsulateValue);
            this.isPrimaryKey = isPrimaryKey;
        }

        public SqlGenColumnValue(DataColumn Column, object Value)
        {
            var tableName = Column.Table.TableName;
            // Primary key membership comes from the DataTable's PrimaryKey, and the delete
            // statement keys on it.
            isPrimaryKey = Column.Table.PrimaryKey.Contains(Column);

            var columnName = new StringBuilder();

            if (tableName != "")
            {
                // Brackets in the table name are stripped so that a name given as "[Tbl]" does not
                // turn into "[[Tbl]]".
                columnName.Append("[").Append(tableName.Replace("[", "").Replace("]", "")).Append("].");
            }

            columnName.Append("[").Append(Column.ColumnName).Append(']');

            ColumnName = columnName.ToString();

            // The DataType is tested in this order, and any type that is not listed throws even
            // when the value is DBNull. Numbers use invariant culture so that 1.5 is written as
            // 1.5 and never as 1,5.
            if (Column.DataType == typeof(int)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToInt32(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(long)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToInt64(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(short)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToInt16(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(byte)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToByte(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(string)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : clsConvertor.SqlStr(Value);
            else if (Column.DataType == typeof(double)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToDouble(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(float)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToSingle(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(decimal)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : Convert.ToDecimal(Value).ToString(null, CultureInfo.InvariantCulture);
            else if (Column.DataType == typeof(bool)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : ((bool)Value) ? "TRUE" : "FALSE";
            else if (Column.DataType == typeof(DateTime)) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : clsConvertor.SqlDate(Value);
            else if (Column.DataType == typeof(byte[])) ColumnValue = Convert.IsDBNull(Value) ? "NULL" : clsConvertor.SqlByteArray(Value);
            else throw new Exception("Unknown " + Column.DataType.Name);
        }

        public override string ToString()
        {
            return string.Format("ColumnName: {0}, ColumnValue: {1}, IsPrimaryKey: {2}", ColumnName, ColumnValue,
                isPrimaryKey);
        }

        private object ValueOrDBNull(object value, bool encapsulateValue = true)
        {
            var result = value;
            // Both CLR null and DBNull become the unquoted text NULL.
            if (result == null)
            {
                result = "NULL"; ;
            }
            else
            {
                if (Convert.IsDBNull(result))
                {
                    result = "NULL";
                }
                else if (encapsulateValue)
                {
                    result = clsConvertor.SqlStr(result);
                }
            }

            return result;
        }
    }
    public class SqlGenColumnValueList
    {
        public System.Collections.Generic.List<SqlGenColumnValue> items;
        /// <summary>
        /// Builds one entry per column, in column order. Primary key columns are skipped only on
        /// request, and columns flagged "CalculatedField" are always skipped.
        /// </summary>
        public SqlGenColumnValueList(DataRow row, bool IgnorePrimaryKeyColumn)
        {
            items = new System.Collections.Generic.List<SqlGenColumnValue>();

            var columns = row.Table.Columns;
            for (var i = 0; i < columns.Count; i++)
            {
                var ignoreColumn = false;
                if (IgnorePrimaryKeyColumn)
                {
                    ignoreColumn = row.Table.PrimaryKey.Contains(columns[i]);
                }

                // Calculated columns and the text columns DataTableExtensions.AddColumn adds ("BogisColumn") are
                // no database columns.
                if (row.Table.Columns[i].ExtendedProperties.Count > 0
                    && (row.Table.Columns[i].ExtendedProperties.ContainsKey("CalculatedField") || row.Table.Columns[i].ExtendedProperties.ContainsKey("BogisColumn")))
                {
                    ignoreColumn = true;
                }

                if (!ignoreColumn)
                {
                    // A deleted row throws when its current version is read, so its original
                    // values are used instead.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        items.Add(new SqlGenColumnValue(columns[i], row[i, DataRowVersion.Original]));
                    }
                    else
                    {
                        items.Add(new SqlGenColumnValue(columns[i], row[i]));
                    }
                }
            }

        }
    }

    public class SqlGenDeleteQuery : SqlGenBase
    {
        public SqlGenDeleteQuery(SqlGenColumnValueList columnValueList, string tableName, string dataBaseName) : base(
            columnValueList, tableName, dataBaseName)
        {
        }

        /// <summary>
        /// Produces DELETE FROM the table, followed by a WHERE built from the primary key entries.
        /// Lists built with IgnorePrimaryKeyColumn true carry no key columns for that WHERE.
        /// </summary>
        public override string ToString()
        {
            var fullSql = new StringBuilder();

            fullSql.Append("DELETE FROM ");
            fullSql.AppendLine(SqlGenHelpers.GenerateSqlFullTableName(DataBaseName, TableName));
            fullSql.AppendLine(SqlGenHelpers.GenerateWhereConditionByPrimaryKeys(ColumnValueList));

            return fullSql.ToString();
        }
    }
}
