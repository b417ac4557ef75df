// Stand-in for Telerik UI for WinForms (not served): grid rows and cells. A row wraps one DataGridViewRow of the master grid;
// a row made with new GridViewDataRowInfo(view) keeps its values until it is added to a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class GridViewRowInfo
    {
        private static readonly ConditionalWeakTable<DataGridViewRow, GridViewRowInfo> wrappers = new ConditionalWeakTable<DataGridViewRow, GridViewRowInfo>();
        internal DataGridViewRow inner;
        internal object[] detachedValues;
        internal readonly Dictionary<GridViewColumn, GridCellElement> cellElements = new Dictionary<GridViewColumn, GridCellElement>();
        internal GridRowElement rowElement;

        public GridViewRowInfo(GridViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
            detachedValues = new object[viewInfo?.ViewTemplate.Columns.Count ?? 0];
        }

        internal GridViewRowInfo(GridViewInfo viewInfo, DataGridViewRow row) { ViewInfo = viewInfo; inner = row; }

        internal static GridViewRowInfo Wrap(GridViewTemplate template, DataGridViewRow row)
        {
            if (row == null) return null;
            return wrappers.GetValue(row, r => new GridViewDataRowInfo(template.MasterViewInfo, r));
        }

        internal void Attach(DataGridViewRow row)
        {
            inner = row;
            wrappers.Remove(row);
            wrappers.Add(row, this);
        }

        public GridViewInfo ViewInfo { get; }
        public GridViewTemplate ViewTemplate => ViewInfo?.ViewTemplate;
        internal DataGridView Grid => inner?.DataGridView;

        public GridViewCellInfoCollection Cells => new GridViewCellInfoCollection(this);
        public object DataBoundItem => inner?.DataBoundItem;
        public int Index => inner?.Index ?? -1;
        public object Tag { get; set; }
        public int HierarchyLevel => 0;
        public GridViewRowInfo Parent => null;

        public bool IsSelected
        {
            get => inner != null && inner.Index >= 0 && (inner.Selected || (Grid.SelectionMode == DataGridViewSelectionMode.CellSelect && inner.Cells.Cast<DataGridViewCell>().Any(c => c.Selected)));
            set { if (inner != null && inner.Index >= 0) inner.Selected = value; }
        }

        public bool IsCurrent
        {
            get => inner != null && Grid?.CurrentRow == inner;
            set { if (value && inner != null && inner.Index >= 0) ViewTemplate.Owner?.MakeCurrent(inner); }
        }

        public bool IsVisible
        {
            get => inner?.Visible ?? true;
            set { if (inner != null && inner.Index >= 0) inner.Visible = value; }
        }

        public int Height { get => inner?.Height ?? 0; set { if (inner != null && inner.Index >= 0) inner.Height = value; } }

        public void Delete()
        {
            if (Grid != null && inner.Index >= 0) Grid.Rows.Remove(inner);
        }

        internal object GetValue(int columnIndex)
        {
            if (inner == null) return columnIndex < detachedValues.Length ? detachedValues[columnIndex] : null;
            return columnIndex < inner.Cells.Count ? inner.Cells[columnIndex].Value : null;
        }

        internal void SetValue(int columnIndex, object value)
        {
            if (inner == null)
            {
                if (columnIndex >= detachedValues.Length) Array.Resize(ref detachedValues, columnIndex + 1);
                detachedValues[columnIndex] = value;
                return;
            }
            if (inner.DataBoundItem is DataRowView drv && inner.Cells[columnIndex].OwningColumn.DataPropertyName is string p && drv.Row.Table.Columns.Contains(p))
            {
                drv.Row[p] = value ?? DBNull.Value;
                inner.DataGridView?.InvalidateRow(inner.Index);
                return;
            }
            inner.Cells[columnIndex].Value = value;
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        public GridViewDataRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        internal GridViewDataRowInfo(GridViewInfo viewInfo, DataGridViewRow row) : base(viewInfo, row) { }
    }

    /// <summary>The filter row; this grid has none, so no row is ever of this type.</summary>
    public class GridViewFilteringRowInfo : GridViewRowInfo
    {
        public GridViewFilteringRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, int columnIndex) { RowInfo = row; this.columnIndex = columnIndex; }
        private readonly int columnIndex;

        public GridViewRowInfo RowInfo { get; }
        public GridViewDataColumn ColumnInfo => columnIndex < (RowInfo.ViewTemplate?.Columns.Count ?? 0) ? RowInfo.ViewTemplate.Columns[columnIndex] : null;
        private int GridIndex => ColumnInfo?.inner?.Index ?? columnIndex;

        public object Value { get => RowInfo.GetValue(RowInfo.inner == null ? columnIndex : GridIndex); set => RowInfo.SetValue(RowInfo.inner == null ? columnIndex : GridIndex, value); }

        public bool IsSelected
        {
            get => RowInfo.inner != null && RowInfo.Index >= 0 && RowInfo.inner.Cells[GridIndex].Selected;
            set { if (RowInfo.inner != null && RowInfo.Index >= 0) RowInfo.inner.Cells[GridIndex].Selected = value; }
        }

        public bool ReadOnly { get => RowInfo.inner?.Cells[GridIndex].ReadOnly ?? false; set { if (RowInfo.inner != null && RowInfo.Index >= 0) RowInfo.inner.Cells[GridIndex].ReadOnly = value; } }
        public object Tag { get; set; }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        private int ColumnCount => row.ViewTemplate?.Columns.Count ?? row.detachedValues?.Length ?? 0;
        public int Count => ColumnCount;

        public GridViewCellInfo this[int index]
        {
            get
            {
                if (index < 0 || (index >= ColumnCount && row.inner != null)) throw new ArgumentOutOfRangeException(nameof(index));
                return new GridViewCellInfo(row, index);
            }
        }

        public GridViewCellInfo this[string name]
        {
            get
            {
                var i = row.ViewTemplate?.Columns.IndexOf(name) ?? -1;
                return i < 0 ? null : new GridViewCellInfo(row, i);
            }
        }

        public GridViewCellInfo this[GridViewColumn column] => this[column.Name];

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            for (int i = 0; i < ColumnCount; i++) yield return new GridViewCellInfo(row, i);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The data rows of the master grid in view order (the DataGridView's new-row is left out).</summary>
    public class GridViewRowCollection : IList<GridViewRowInfo>, IList
    {
        private readonly GridViewTemplate owner;
        internal GridViewRowCollection(GridViewTemplate owner) { this.owner = owner; }

        private DataGridView Grid => owner.Grid;
        private IEnumerable<DataGridViewRow> Inner => Grid == null ? Enumerable.Empty<DataGridViewRow>() : Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);

        public int Count => Grid == null ? 0 : Grid.Rows.Count - (Grid.AllowUserToAddRows && Grid.NewRowIndex >= 0 ? 1 : 0);
        public GridViewRowInfo this[int index] { get => GridViewRowInfo.Wrap(owner, Grid.Rows[index]); set => throw new NotSupportedException(); }

        public GridViewRowInfo Add(params object[] values)
        {
            var grid = Grid;
            if (grid.DataSource != null)
            {
                var table = BoundTable();
                if (table == null) throw new InvalidOperationException("Rows cannot be added to a grid bound to this kind of data source.");
                var dr = table.NewRow();
                for (int i = 0; i < values.Length && i < owner.Columns.Count; i++)
                {
                    var p = owner.Columns[i].FieldName;
                    if (!string.IsNullOrEmpty(p) && table.Columns.Contains(p)) dr[p] = values[i] ?? DBNull.Value;
                }
                table.Rows.Add(dr);
                return this.LastOrDefault(r => (r.DataBoundItem as DataRowView)?.Row == dr);
            }
            int index = grid.Rows.Add();
            var row = grid.Rows[index];
            for (int i = 0; i < values.Length && i < row.Cells.Count; i++) row.Cells[owner.Columns.Count > i ? owner.Columns[i].Inner.Index : i].Value = values[i];
            return GridViewRowInfo.Wrap(owner, row);
        }

        public void Add(GridViewRowInfo row)
        {
            if (row.inner != null) return;
            var added = Add(row.detachedValues ?? new object[0]);
            if (added?.inner != null) row.Attach(added.inner);
        }

        public GridViewRowInfo AddNew() => Add(new object[0]);

        /// <summary>Adds an empty row and gives its index.</summary>
        public int Add() => AddNew()?.Index ?? -1;

        private DataTable BoundTable()
        {
            object src = Grid.DataSource;
            if (src is BindingSource bs) src = bs.List;
            if (src is DataView dv) return dv.Table;
            if (src is DataTable dt) return dt;
            if (src is DataSet ds) return string.IsNullOrEmpty(Grid.DataMember) ? ds.Tables[0] : ds.Tables[Grid.DataMember];
            return null;
        }

        public bool Remove(GridViewRowInfo row)
        {
            if (row?.inner == null || row.inner.DataGridView != Grid || row.inner.Index < 0) return false;
            Grid.Rows.Remove(row.inner);
            return true;
        }

        public void RemoveAt(int index) => Grid.Rows.RemoveAt(index);

        public void Clear()
        {
            if (Grid == null) return;
            if (Grid.DataSource == null) { Grid.Rows.Clear(); return; }
            var table = BoundTable();
            if (table != null) table.Rows.Clear();
            else if ((Grid.DataSource is BindingSource bs ? bs.List : Grid.DataSource) is IList list && !list.IsReadOnly && !list.IsFixedSize) { list.Clear(); owner.Owner?.RebindList(); }
        }

        public int IndexOf(GridViewRowInfo item) => item?.inner?.DataGridView == Grid ? item.inner.Index : -1;
        public bool Contains(GridViewRowInfo item) => IndexOf(item) >= 0;
        public void Insert(int index, GridViewRowInfo item) => Add(item);
        void ICollection<GridViewRowInfo>.Add(GridViewRowInfo item) => Add(item);
        public void CopyTo(GridViewRowInfo[] array, int arrayIndex) => this.ToList().CopyTo(array, arrayIndex);
        public bool IsReadOnly => false;
        public IEnumerator<GridViewRowInfo> GetEnumerator() => Inner.Select(r => GridViewRowInfo.Wrap(owner, r)).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        int IList.Add(object value) { Add((GridViewRowInfo)value); return Count - 1; }
        bool IList.Contains(object value) => Contains(value as GridViewRowInfo);
        int IList.IndexOf(object value) => IndexOf(value as GridViewRowInfo);
        void IList.Insert(int index, object value) => Add((GridViewRowInfo)value);
        void IList.Remove(object value) => Remove(value as GridViewRowInfo);
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)this.ToList()).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
    }

    /// <summary>Selected cells of the grid (read-only view).</summary>
    public class GridViewSelectedCellsCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly GridViewTemplate owner;
        internal GridViewSelectedCellsCollection(GridViewTemplate owner) { this.owner = owner; }

        private IEnumerable<GridViewCellInfo> Items => owner.Grid == null ? Enumerable.Empty<GridViewCellInfo>()
            : owner.Grid.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex >= 0 && c.OwningColumn?.Tag is GridViewColumn)
                .OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex)
                .Select(c => GridViewRowInfo.Wrap(owner, owner.Grid.Rows[c.RowIndex]).Cells[((GridViewColumn)c.OwningColumn.Tag).Name]);

        public int Count => owner.Grid?.SelectedCells.Count ?? 0;
        public void BeginUpdate() => owner.Owner?.SuspendSelectionEvents();
        public void EndUpdate(bool notifyUpdates) => owner.Owner?.ResumeSelectionEvents(notifyUpdates);
        public IEnumerator<GridViewCellInfo> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
