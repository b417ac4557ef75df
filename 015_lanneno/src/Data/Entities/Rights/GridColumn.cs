/*
 * Entity naming one grid column by form, grid and column name, stored under an auto-increment key;
 * the parameterless constructor leaves every name null.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Rights
{
    [TableName("GridColumns")]
    public class GridColumn : IEquatable<GridColumn>
    {
        [PrimaryKeyAutoIncrement]
        public int GridColumnID { get; set; }
        public string FormName { get; set; }
        public string GridName { get; set; }
        public string ColumnName { get; set; }

        public GridColumn() { }

        public GridColumn(string formName, string gridName, string columnName)
        {
            FormName = formName;
            GridName = gridName;
            ColumnName = columnName;
        }

        /// <summary>
        /// Matches on all three names by ordinal comparison, ignoring GridColumnID; a null argument
        /// throws.
        /// </summary>
        public bool Equals(GridColumn other)
        {
            return FormName == other.FormName && GridName == other.GridName && ColumnName == other.ColumnName;
        }
    }
}
