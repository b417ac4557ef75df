/*
 * Entity naming a data grid by form and grid name under an auto-increment key that equality
 * ignores.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Rights
{
    [TableName("DataGrids")]
    public class DataGrid : IEquatable<DataGrid>
    {
        [PrimaryKeyAutoIncrement]
        public int DataGridID { get; set; }
        public string FormName { get; set; }
        public string GridName { get; set; }

        public DataGrid()
        {
        }

        public DataGrid(string formName, string gridName)
        {
            FormName = formName;
            GridName = gridName;

        }

        /// <summary>
        /// Ordinal, case-sensitive name comparison; two null names match, and a null argument
        /// throws.
        /// </summary>
        public bool Equals(DataGrid other)
        {
            return FormName == other.FormName && GridName == other.GridName;
        }

    }
}
