// Stand-in for Telerik UI for WinForms (not served): the grid template (columns, rows and options of one grid level), the view
// definition and the sort/filter descriptors. The master template hands its options on to the RadGridView's DataGridView.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public interface IGridViewDefinition { }

    public class TableViewDefinition : IGridViewDefinition { }

    /// <summary>A view on a template's rows.</summary>
    public class GridViewInfo
    {
        public GridViewInfo(GridViewTemplate viewTemplate) { ViewTemplate = viewTemplate; }
        public GridViewTemplate ViewTemplate { get; }
        public GridViewRowCollection Rows => ViewTemplate.Rows;
        public GridViewRowInfo CurrentRow => ViewTemplate.Owner?.CurrentRow;
    }

    public class GridViewTemplateCollection : Collection<GridViewTemplate> { }

    public class GridViewTemplate : ISupportInitialize
    {
        private bool allowEditRow = true, enableSorting = true;
        private GridViewAutoSizeColumnsMode autoSizeColumnsMode;
        private GridViewSelectionMode selectionMode;

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            MasterViewInfo = new GridViewInfo(this);
            SelectedCells = new GridViewSelectedCellsCollection(this);
            SortDescriptors = new SortDescriptorCollection();
            SortDescriptors.CollectionChanged += (s, e) => Owner?.ApplySort();
        }

        internal GridViewTemplate(RadGridView owner) : this() { Owner = owner; }

        internal RadGridView Owner { get; }
        internal DataGridView Grid => Owner?.Grid;

        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        public GridViewRowCollection ChildRows => Rows;
        public GridViewTemplateCollection Templates { get; } = new GridViewTemplateCollection();
        public GridViewInfo MasterViewInfo { get; }
        public GridViewSelectedCellsCollection SelectedCells { get; }
        public SortDescriptorCollection SortDescriptors { get; }
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
        public IGridViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();
        public string Caption { get; set; }

        public object DataSource { get => Owner != null ? Owner.DataSource : dataSource; set { if (Owner != null) Owner.DataSource = value; else dataSource = value; } }
        private object dataSource;
        public string DataMember { get => Grid?.DataMember ?? ""; set { if (Grid != null) Grid.DataMember = value; } }
        public bool AutoGenerateColumns { get => Grid?.AutoGenerateColumns ?? true; set { if (Grid != null) Grid.AutoGenerateColumns = value; } }

        public bool AllowAddNewRow { get => Grid?.AllowUserToAddRows ?? false; set { if (Grid != null) Grid.AllowUserToAddRows = value; } }
        public bool AllowDeleteRow { get => Grid?.AllowUserToDeleteRows ?? false; set { if (Grid != null) Grid.AllowUserToDeleteRows = value; } }
        public bool AllowEditRow { get => allowEditRow; set { allowEditRow = value; Owner?.ApplyReadOnly(); } }
        public bool AllowRowResize { get => Grid?.AllowUserToResizeRows ?? false; set { if (Grid != null) Grid.AllowUserToResizeRows = value; } }
        public bool AllowColumnResize { get => Grid?.AllowUserToResizeColumns ?? false; set { if (Grid != null) Grid.AllowUserToResizeColumns = value; } }
        public bool AllowColumnReorder { get => Grid?.AllowUserToOrderColumns ?? false; set { if (Grid != null) Grid.AllowUserToOrderColumns = value; } }
        public bool MultiSelect { get => Grid?.MultiSelect ?? false; set { if (Grid != null) Grid.MultiSelect = value; } }
        public bool ShowRowHeaderColumn { get => Grid?.RowHeadersVisible ?? false; set { if (Grid != null) Grid.RowHeadersVisible = value; } }
        public bool ShowColumnHeaders { get => Grid?.ColumnHeadersVisible ?? true; set { if (Grid != null) Grid.ColumnHeadersVisible = value; } }

        public GridViewClipboardCopyMode ClipboardCopyMode
        {
            get => Grid == null || Grid.ClipboardCopyMode == DataGridViewClipboardCopyMode.Disable ? GridViewClipboardCopyMode.Disable
                : Grid.ClipboardCopyMode == DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText ? GridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText : GridViewClipboardCopyMode.EnableWithoutHeaderText;
            set
            {
                if (Grid == null) return;
                Grid.ClipboardCopyMode = value == GridViewClipboardCopyMode.Disable ? DataGridViewClipboardCopyMode.Disable
                    : value == GridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText ? DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText : DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            }
        }

        public GridViewSelectionMode SelectionMode
        {
            get => selectionMode;
            set { selectionMode = value; if (Grid != null) Grid.SelectionMode = value == GridViewSelectionMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect; }
        }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => autoSizeColumnsMode;
            set { autoSizeColumnsMode = value; if (Grid != null) Grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public bool EnableSorting
        {
            get => enableSorting;
            set { enableSorting = value; if (Grid != null) foreach (DataGridViewColumn c in Grid.Columns) c.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable; }
        }

        // Options of the Telerik grid's own furniture (filter row, group panel, header buttons, built-in context menus); kept.
        public bool EnableFiltering { get; set; }
        public bool ShowFilteringRow { get; set; } = true;
        public bool EnableGrouping { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool ShowHeaderCellButtons { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowRowHeaderContextMenu { get; set; } = true;
        public SystemRowPosition AddNewRowPosition { get; set; }

        public void Refresh() => Grid?.Invalidate();

        /// <summary>Drops columns, descriptors and data source.</summary>
        public void Reset()
        {
            if (Owner != null) Owner.DataSource = null;
            SortDescriptors.Clear();
            FilterDescriptors.Clear();
            Columns.Clear();
        }

        public void BestFitColumns() => Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        public void BeginUpdate() => Owner?.SuspendLayout();
        public void EndUpdate() => Owner?.ResumeLayout();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Telerik.WinControls.Data
{
    public class SortDescriptor
    {
        public SortDescriptor() { }
        public SortDescriptor(string propertyName, ListSortDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    public class SortDescriptorCollection : ObservableCollection<SortDescriptor>
    {
        public void Add(string propertyName, ListSortDirection direction) => Add(new SortDescriptor(propertyName, direction));
        public void AddRange(params SortDescriptor[] descriptors) { foreach (var d in descriptors) Add(d); }
        public bool Contains(string propertyName) => this.Any(d => d.PropertyName == propertyName);
    }

    /// <summary>Filter descriptors; the grid has no filter row here, so the code only ever clears them.</summary>
    public class FilterDescriptor { }

    public class FilterDescriptorCollection : Collection<FilterDescriptor> { }
}
