/*
 * Groups the column metadata of one table under its name and answers lookups by column name. A
 * table counts as existing only when at least one column was supplied, so an empty list stands for
 * a table that was not found.
 */
using System.Collections.Generic;
using System.Linq;

namespace lanneno.SQL.Entities
{
    public class TableSchema
    {
        private readonly string tableName;
        private List<ColumnSchema> columnSchemas;

        public TableSchema(string tableName, List<ColumnSchema> columnSchemas)
        {
            this.tableName = tableName;
            ColumnSchemas = columnSchemas;
        }

        public ColumnSchema ColumnSchema(string columnName)
        {
            // Matching is exact and case-sensitive. It returns null when no column matches, and it
            // throws if two columns share the name.
            return ColumnSchemas.SingleOrDefault(colSchema => colSchema.ColumnName == columnName);
        }

        /// <summary>
        /// A null list makes this throw rather than return false.
        /// </summary>
        public bool TableExists => ColumnSchemas.Count > 0;

        public string TableName => tableName;

        public List<ColumnSchema> ColumnSchemas
        {
            get { return columnSchemas; }
            set { columnSchemas = value; }
        }
    }
}
