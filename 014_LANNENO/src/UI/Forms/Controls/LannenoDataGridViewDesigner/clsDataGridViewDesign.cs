/*
 * Holds the design settings of a DataGridView as plain public fields with defaults: grid-level
 * sizes and display flags, one sort column with its direction, and a list of per-column layouts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace lanneno.UI.Forms.Controls.LannenoDataGridViewDesigner
{
    /// <summary>
    ///     Designerklasse für ein Datagridview
    /// </summary>
    public class clsDataGridViewDesign
    {
        /// <summary>
        ///     Columns-Property
        /// </summary>
        public List<clsDGVCellLayout> Columns = new List<clsDGVCellLayout>();

        /// <summary>
        ///     ColumnHeaders-Höhe
        /// </summary>
        public int ColumnHeadersHeight = 23;

        /// <summary>
        ///     DataGridView Name
        /// </summary>
        public string DgvName = "dgv";

        /// <summary>
        /// Starts with an empty column name.
        /// </summary>
        public DataGridViewOrderBy DgvOrderBy = new DataGridViewOrderBy();

        /// <summary>
        ///     RowHeaders-Breite
        /// </summary>
        public int RowHeaderWidth = 30;

        /// <summary>
        ///     RowCheckHeaders-Show-Property
        /// </summary>
        public bool ShowCheckColumn;

        /// <summary>
        ///     RowHeaders-Show-Property
        /// </summary>
        public bool ShowRowHeader = true;

        /// <summary>
        ///     RowNumbers-Show-Property
        /// </summary>
        public bool ShowRowNumbers;
    }

    public class DataGridViewOrderBy
    {
        /// <summary>
        /// Defaults to an empty string, never null.
        /// </summary>
        public string ColumnName = string.Empty;
        /// <summary>
        /// Not initialized, so it holds the enum's zero value, ListSortDirection.Ascending.
        /// </summary>
        public ListSortDirection SortDirection;
    }

    /// <summary>
    ///     Cell-Layout-Klasse
    /// </summary>
    public class clsDGVCellLayout
    {
        /// <summary>
        /// Not initialized, so it holds DataGridViewContentAlignment.NotSet, the enum's zero value.
        /// </summary>
        public DataGridViewContentAlignment Alignment;

        public string CellFormat = string.Empty;

        public string HeaderText = "Default";

        public string Name = "Default";

        /// <summary>
        /// Starts at -1, below any zero-based column index.
        /// </summary>
        public int Position = -1;

        public bool Visible = true;

        /// <summary>
        /// Default column width, the same value that XmlLayoutManager writes for columns it adds.
        /// </summary>
        public int Width = 100;
    }
}
