/*
 * Holds one column's metadata: its name, table, catalog and position, whether it allows nulls, and
 * the optional length, precision and scale.
 */
namespace lanneno.SQL.Entities
{
    public class ColumnSchema
    {
        public int? CharacterMaxLength { get; set; }

        public string ColumnName { get; set; }

        public string DatabaseCatalog { get; set; }

        public bool IsNullable { get; set; }

        public int? NumericPrecision { get; set; }

        public int? NumericScale { get; set; }

        public int OrdinalPosition { get; set; }

        public string TableName { get; set; }
    }
}
