// Stand-in for Telerik UI for WinForms (not served): RadGridView, a control holding a System.Windows.Forms.DataGridView that keeps
// the data; the master template, columns and rows wrap the DataGridView's own. Events are raised from the DataGridView's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.XmlSerialization;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, RadControl, ISupportInitialize
    {
        /// <summary>The DataGridView, which asks the behaviour first about keys and mouse presses.</summary>
        internal class InnerGrid : DataGridView
        {
            private readonly RadGridView owner;
            public InnerGrid(RadGridView owner) { this.owner = owner; DoubleBuffered = true; }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (owner.GridViewElement.GridBehavior?.OnMouseDown(e) == true) return;
                base.OnMouseDown(e);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (owner.GridViewElement.GridBehavior?.ProcessKeyDown(e) == true) { e.Handled = true; return; }
                base.OnKeyDown(e);
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                if (owner.GridViewElement.GridBehavior?.ProcessKeyUp(e) == true) { e.Handled = true; return; }
                base.OnKeyUp(e);
            }
        }

        internal readonly InnerGrid Grid;
        private bool readOnly;
        private int selectionSuspended;
        private bool selectionChangedWhileSuspended;
        private GridViewRowInfo lastCurrentRow;
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadGridView()
        {
            // Telerik grids take a transparent BackColor (designers set it); the inner grid fills the control anyway.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Grid = new InnerGrid(this)
            {
                Dock = DockStyle.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 25,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.FixedSingle,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            MasterTemplate = new GridViewTemplate(this);
            TableElement = new GridTableElement(this);
            GridViewElement = new RadGridViewElement(this);
            ElementTree = new ComponentElementTree(ElementAt);
            XmlSerializationInfo = new ComponentXmlSerializationInfo();
            Controls.Add(Grid);
            Size = new Size(240, 150);
            Wire();
            ToolTipTextNeededSupport.Attach(Grid, null, () => toolTipTextNeeded == null ? null : new ToolTipTextNeededEventHandler((s, e) =>
            {
                var p = Grid.PointToClient(Cursor.Position);
                toolTipTextNeeded(ElementAt(p) ?? (object)this, e);
            }));
        }

        public RadGridView(IContainer container) : this() { container?.Add(this); }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded { add => toolTipTextNeeded += value; remove => toolTipTextNeeded -= value; }

        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellDoubleClick;
        public event GridViewCellEventHandler CellValueChanged;
        public event GridViewCellCancelEventHandler CellBeginEdit;
        public event GridViewCellEventHandler CellEndEdit;
        public event EventHandler ValueChanged;
        public event CellFormattingEventHandler CellFormatting;
        public event CellFormattingEventHandler ViewCellFormatting;
        public event RowFormattingEventHandler RowFormatting;
        public event CurrentRowChangedEventHandler CurrentRowChanged;
        public event CurrentRowChangingEventHandler CurrentRowChanging;
        public event EventHandler SelectionChanged;
        public event GridViewSelectionCancelEventHandler SelectionChanging;
        public event ContextMenuOpeningEventHandler ContextMenuOpening;
        public event GridViewBindingCompleteEventHandler DataBindingComplete;
        public event GridViewRowEventHandler UserAddedRow;
        public event GridViewRowCancelEventHandler UserDeletingRow;

        public string ThemeName { get; set; }
        public string TitleText { get; set; }
        public bool ShowGroupPanel { get; set; }
        public RadGridViewNewRowEnterKeyMode NewRowEnterKeyMode { get; set; }
        public GridViewTemplate MasterTemplate { get; }
        public GridTableElement TableElement { get; }
        public RadGridViewElement GridViewElement { get; }
        public ComponentElementTree ElementTree { get; }
        public ComponentXmlSerializationInfo XmlSerializationInfo { get; }

        public object DataSource
        {
            get => Grid.DataSource;
            set
            {
                if (value == null) { Grid.DataSource = null; return; }
                // Telerik binds any IEnumerable (e.g. a LINQ ordering); DataGridView needs a list, so
                // the sequence is copied into a list of its element type.
                Type item = value is System.Collections.IList || value is System.ComponentModel.IListSource ? null : value.GetType().GetInterfaces()
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>))?.GetGenericArguments()[0];
                if (item != null) value = Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(item), value);
                // DataBindingComplete is raised once the inner grid has finished binding: a handler that throws must not
                // leave the inner grid half bound (it would show no rows on the next binding).
                settingDataSource = true;
                // A list bound again after items were removed keeps its old position in the binding context; it is brought
                // within the list first (the inner grid would otherwise move to a row that is gone).
                if (Grid.BindingContext != null && value is System.Collections.IList) (Grid.BindingContext[value] as CurrencyManager)?.Refresh();
                // Selection changes while the inner grid builds its rows are told once it has them (Telerik's current row
                // is then the first row), so a handler reading the selected row finds it.
                SuspendSelectionEvents();
                try { Grid.DataSource = value; }
                finally { settingDataSource = false; ResumeSelectionEvents(true); }
                AdoptColumns();
                if (bindingCompletePending)
                {
                    bindingCompletePending = false;
                    DataBindingComplete?.Invoke(this, new GridViewBindingCompleteEventArgs());
                }
            }
        }

        public string DataMember { get => Grid.DataMember; set => Grid.DataMember = value; }
        public bool AutoGenerateColumns { get => Grid.AutoGenerateColumns; set => Grid.AutoGenerateColumns = value; }
        public GridViewColumnCollection Columns => MasterTemplate.Columns;
        public GridViewRowCollection Rows => MasterTemplate.Rows;
        public GridViewRowCollection ChildRows => MasterTemplate.Rows;
        public GridViewTemplateCollection Templates => MasterTemplate.Templates;
        public SortDescriptorCollection SortDescriptors => MasterTemplate.SortDescriptors;
        public FilterDescriptorCollection FilterDescriptors => MasterTemplate.FilterDescriptors;
        public GridViewSelectedCellsCollection SelectedCells => MasterTemplate.SelectedCells;
        public int RowCount => Rows.Count;
        public GridTableElement CurrentView => TableElement;

        /// <summary>Setting it adds text columns or removes the last ones.</summary>
        public int ColumnCount
        {
            get => Columns.Count;
            set
            {
                while (Columns.Count > value) Columns.RemoveAt(Columns.Count - 1);
                while (Columns.Count < value) Columns.Add(new GridViewTextBoxColumn { Name = "column" + (Columns.Count + 1), HeaderText = "column" + (Columns.Count + 1) });
            }
        }
        public bool MultiSelect { get => MasterTemplate.MultiSelect; set => MasterTemplate.MultiSelect = value; }
        public bool AllowAddNewRow { get => MasterTemplate.AllowAddNewRow; set => MasterTemplate.AllowAddNewRow = value; }
        public bool AllowDeleteRow { get => MasterTemplate.AllowDeleteRow; set => MasterTemplate.AllowDeleteRow = value; }
        public bool AllowEditRow { get => MasterTemplate.AllowEditRow; set => MasterTemplate.AllowEditRow = value; }
        public bool EnableFiltering { get => MasterTemplate.EnableFiltering; set => MasterTemplate.EnableFiltering = value; }
        public bool EnableGrouping { get => MasterTemplate.EnableGrouping; set => MasterTemplate.EnableGrouping = value; }
        public bool EnableSorting { get => MasterTemplate.EnableSorting; set => MasterTemplate.EnableSorting = value; }
        public bool ShowHeaderCellButtons { get => MasterTemplate.ShowHeaderCellButtons; set => MasterTemplate.ShowHeaderCellButtons = value; }
        public GridViewSelectionMode SelectionMode { get => MasterTemplate.SelectionMode; set => MasterTemplate.SelectionMode = value; }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get => MasterTemplate.AutoSizeColumnsMode; set => MasterTemplate.AutoSizeColumnsMode = value; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; ApplyReadOnly(); } }
        public bool IsInEditMode => Grid.IsCurrentCellInEditMode;

        internal void ApplyReadOnly() => Grid.ReadOnly = readOnly || !MasterTemplate.AllowEditRow;

        public GridViewRowInfo CurrentRow
        {
            get => Grid.CurrentRow == null || Grid.CurrentRow.IsNewRow ? null : GridViewRowInfo.Wrap(MasterTemplate, Grid.CurrentRow);
            set { if (value?.inner != null && value.inner.DataGridView == Grid) MakeCurrent(value.inner); else if (value == null) Grid.CurrentCell = null; }
        }

        public GridViewColumn CurrentColumn
        {
            get => Grid.CurrentCell?.OwningColumn?.Tag as GridViewColumn;
            set { if (value?.inner?.DataGridView == Grid && Grid.CurrentRow != null) Grid.CurrentCell = Grid.CurrentRow.Cells[value.inner.Index]; }
        }

        public GridViewCellInfo CurrentCell => CurrentRow != null && CurrentColumn != null ? CurrentRow.Cells[CurrentColumn.Name] : null;

        public IList<GridViewRowInfo> SelectedRows
        {
            get
            {
                IEnumerable<DataGridViewRow> rows = Grid.SelectionMode == DataGridViewSelectionMode.CellSelect
                    ? Grid.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex >= 0).Select(c => Grid.Rows[c.RowIndex]).Distinct()
                    : Grid.SelectedRows.Cast<DataGridViewRow>();
                return rows.Where(r => !r.IsNewRow).OrderBy(r => r.Index).Select(r => GridViewRowInfo.Wrap(MasterTemplate, r)).ToList().AsReadOnly();
            }
        }

        internal void MakeCurrent(DataGridViewRow row)
        {
            // Telerik raises no selection change for the row that is current already (Mono's
            // DataGridView would, on setting the same current cell again).
            if (Grid.CurrentRow == row && row.Selected) return;
            var col = Grid.CurrentCell?.ColumnIndex ?? -1;
            var cell = col >= 0 && row.Cells[col].Visible ? row.Cells[col] : row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (cell != null) Grid.CurrentCell = cell;
        }

        public void ClearSelection() => Grid.ClearSelection();
        public void SelectAll() => Grid.SelectAll();
        public bool EndEdit() => Grid.EndEdit();
        public bool CancelEdit() => Grid.CancelEdit();
        public bool BeginEdit() => Grid.BeginEdit(true);
        public void BestFitColumns() => MasterTemplate.BestFitColumns();
        public void BeginInit() { }
        public void EndInit() { }

        public override void Refresh() { MasterTemplate.Refresh(); base.Refresh(); }

        // ----- columns of a data source -----

        /// <summary>Wraps the columns the DataGridView generated for its data source.</summary>
        private void AdoptColumns()
        {
            Columns.quiet = true;
            foreach (DataGridViewColumn dc in Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.Index))
            {
                if (dc.Tag is GridViewColumn) continue;
                var type = dc.ValueType ?? typeof(string);
                var under = Nullable.GetUnderlyingType(type) ?? type;
                GridViewDataColumn col = dc is DataGridViewCheckBoxColumn ? new GridViewCheckBoxColumn()
                    : dc is DataGridViewImageColumn ? new GridViewImageColumn()
                    : RadGridViewColumnTypeDataTypeMapping.Values.TryGetValue(under, out var ct) && ct != typeof(GridViewCheckBoxColumn) && ct != typeof(GridViewImageColumn)
                        ? (GridViewDataColumn)Activator.CreateInstance(ct) : new GridViewTextBoxColumn();
                col.DataType = under;
                col.inner = dc;
                dc.Tag = col;
                if (!MasterTemplate.EnableSorting) dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                int at = Math.Min(dc.Index, Columns.Count);
                Columns.Insert(at, col);
            }
            foreach (var stale in Columns.Where(c => c.inner != null && c.inner.DataGridView != Grid).ToList()) Columns.Remove(stale);
            Columns.quiet = false;
        }

        internal void RebindList()
        {
            var src = Grid.DataSource;
            Grid.DataSource = null;
            Grid.DataSource = src;
        }

        internal void ApplySort()
        {
            if (SortDescriptors.Count == 0 || Grid.DataSource == null) return;
            object src = Grid.DataSource is BindingSource bs ? bs.List : Grid.DataSource;
            string sort = string.Join(", ", SortDescriptors.Select(d => "[" + d.PropertyName + "]" + (d.Direction == ListSortDirection.Descending ? " DESC" : " ASC")));
            if (Grid.DataSource is BindingSource b && b.SupportsSorting) { b.Sort = sort; return; }
            if (src is DataView dv) { dv.Sort = sort; return; }
            if (src is DataTable dt) { dt.DefaultView.Sort = sort; return; }
            var first = SortDescriptors[0];
            var col = Columns.FirstOrDefault(c => c.FieldName == first.PropertyName);
            if (col?.inner?.DataGridView == Grid && src is IBindingList ibl && ibl.SupportsSorting)
                Grid.Sort(col.inner, first.Direction);
        }

        // ----- layout (XML of the master template's columns) -----

        public void SaveLayout(Stream stream)
        {
            var cols = new XElement("Columns", Columns.OrderBy(c => c.inner?.DisplayIndex ?? c.Index).Select(c => new XElement(c.GetType().FullName,
                new XAttribute("Width", c.Width), new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Name", c.Name),
                new XAttribute("SortOrder", c.SortOrder), new XAttribute("IsVisible", c.IsVisible ? "True" : "False"),
                new XAttribute("PinPosition", c.PinPosition), new XAttribute("HeaderText", c.HeaderText ?? ""),
                new XAttribute("FormatString", c.FormatString ?? ""))));
            var doc = new XDocument(new XElement("RadGridView", new XElement("MasterTemplate", cols, new XElement("Templates"))));
            // Without a byte-order mark: LannenoRadGridViewLayoutManager turns the bytes into a string
            // (Encoding.UTF8.GetString) and parses it, which a leading BOM character would break.
            using (var writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), Indent = true }))
                doc.Save(writer);
        }

        public void LoadLayout(Stream stream)
        {
            var doc = XDocument.Load(stream);
            var cols = doc.Root?.Element("MasterTemplate")?.Element("Columns");
            if (cols == null) return;
            int display = 0;
            foreach (var x in cols.Elements())
            {
                var name = (string)x.Attribute("Name");
                var col = Columns[name];
                if (col == null)
                {
                    var type = typeof(RadGridView).Assembly.GetType(x.Name.LocalName) ?? typeof(GridViewTextBoxColumn);
                    col = (GridViewDataColumn)Activator.CreateInstance(type);
                    col.Name = name;
                    col.FieldName = (string)x.Attribute("FieldName") ?? name;
                    Columns.Add(col);
                }
                if (x.Attribute("HeaderText") != null) col.HeaderText = (string)x.Attribute("HeaderText");
                if (int.TryParse((string)x.Attribute("Width"), out int w)) col.Width = w;
                if (x.Attribute("IsVisible") != null) col.IsVisible = string.Equals((string)x.Attribute("IsVisible"), "True", StringComparison.OrdinalIgnoreCase);
                if (x.Attribute("FormatString") != null) col.FormatString = (string)x.Attribute("FormatString");
                if (Enum.TryParse((string)x.Attribute("SortOrder"), out RadSortOrder so) && so != RadSortOrder.None) col.SortOrder = so;
                if (col.inner?.DataGridView == Grid) col.inner.DisplayIndex = Math.Min(display++, Grid.Columns.Count - 1);
            }
        }

        // ----- events -----

        internal void SuspendSelectionEvents() => selectionSuspended++;

        internal void ResumeSelectionEvents(bool notify)
        {
            if (selectionSuspended > 0) selectionSuspended--;
            if (selectionSuspended == 0 && notify && selectionChangedWhileSuspended) SelectionChanged?.Invoke(this, EventArgs.Empty);
            selectionChangedWhileSuspended = false;
        }

        private GridViewRowInfo RowAt(int rowIndex) => rowIndex >= 0 && rowIndex < Grid.Rows.Count && !Grid.Rows[rowIndex].IsNewRow ? GridViewRowInfo.Wrap(MasterTemplate, Grid.Rows[rowIndex]) : null;
        private GridViewColumn ColumnAt(int columnIndex) => columnIndex >= 0 && columnIndex < Grid.Columns.Count ? Grid.Columns[columnIndex].Tag as GridViewColumn : null;

        private bool settingDataSource, bindingCompletePending;

        private void Wire()
        {
            Grid.DataBindingComplete += (s, e) =>
            {
                AdoptColumns();
                if (e.ListChangedType == ListChangedType.Reset) ApplySort();
                if (settingDataSource) bindingCompletePending = true;
                else DataBindingComplete?.Invoke(this, new GridViewBindingCompleteEventArgs());
            };
            Grid.ColumnRemoved += (s, e) => { if (e.Column.Tag is GridViewDataColumn c && Columns.Contains(c)) { Columns.quiet = true; Columns.Remove(c); Columns.quiet = false; } };
            Grid.CellClick += (s, e) => { var r = RowAt(e.RowIndex); if (r != null) CellClick?.Invoke(this, new GridViewCellEventArgs(r, ColumnAt(e.ColumnIndex))); };
            Grid.CellDoubleClick += (s, e) => { var r = RowAt(e.RowIndex); if (r != null) CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(r, ColumnAt(e.ColumnIndex))); };
            Grid.CellValueChanged += (s, e) => { var r = RowAt(e.RowIndex); if (r != null) CellValueChanged?.Invoke(this, new GridViewCellEventArgs(r, ColumnAt(e.ColumnIndex))); };
            Grid.CellBeginEdit += (s, e) =>
            {
                var args = new GridViewCellCancelEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex));
                CellBeginEdit?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            Grid.CellEndEdit += (s, e) => CellEndEdit?.Invoke(this, new GridViewCellEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex)));
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // Check boxes and combo boxes hand their value on at once, as the Telerik editors do.
                if (Grid.IsCurrentCellDirty && (Grid.CurrentCell is DataGridViewCheckBoxCell || Grid.CurrentCell is DataGridViewComboBoxCell))
                    Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            Grid.RowValidating += (s, e) =>
            {
                if (CurrentRowChanging == null) return;
                var args = new CurrentRowChangingEventArgs(RowAt(e.RowIndex), null);
                CurrentRowChanging(this, args);
                e.Cancel = args.Cancel;
            };
            Grid.CurrentCellChanged += (s, e) =>
            {
                var now = CurrentRow;
                if (ReferenceEquals(now, lastCurrentRow)) return;
                var old = lastCurrentRow;
                lastCurrentRow = now;
                CurrentRowChanged?.Invoke(this, new CurrentRowChangedEventArgs(old, now));
            };
            Grid.SelectionChanged += (s, e) =>
            {
                if (selectionSuspended > 0) { selectionChangedWhileSuspended = true; return; }
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
            Grid.MouseDown += (s, e) =>
            {
                if (SelectionChanging == null || e.Button != MouseButtons.Left) return;
                var hit = Grid.HitTest(e.X, e.Y);
                var r = RowAt(hit.RowIndex);
                if (r != null) SelectionChanging(this, new GridViewSelectionCancelEventArgs(new[] { r }));
            };
            Grid.UserAddedRow += (s, e) => UserAddedRow?.Invoke(this, new GridViewRowEventArgs(RowAt(e.Row.Index - 1) ?? RowAt(e.Row.Index)));
            Grid.UserDeletingRow += (s, e) =>
            {
                var args = new GridViewRowCancelEventArgs(RowAt(e.Row.Index));
                UserDeletingRow?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            Grid.RowPrePaint += (s, e) =>
            {
                var r = RowAt(e.RowIndex);
                if (r == null || RowFormatting == null) return;
                if (r.rowElement == null) r.rowElement = new GridDataRowElement();
                r.rowElement.RowInfo = r;
                RowFormatting(this, new RowFormattingEventArgs(r.rowElement));
            };
            Grid.CellFormatting += OnInnerCellFormatting;
            Grid.CellMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) OpenContextMenu(e); };
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        private void OnInnerCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var r = RowAt(e.RowIndex);
            var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            if (r.rowElement != null) r.rowElement.ApplyTo(e.CellStyle);
            if (CellFormatting == null && ViewCellFormatting == null && c.GetCellType(r) == typeof(GridDataCellElement)) return;
            if (!r.cellElements.TryGetValue(c, out var cell))
            {
                cell = CreateCellElement(c, r);
                r.cellElements[c] = cell;
            }
            cell.Bind(this, c, r, e.Value);
            var args = new CellFormattingEventArgs(cell);
            ViewCellFormatting?.Invoke(this, args);
            CellFormatting?.Invoke(this, args);
            cell.ApplyTo(e);
        }

        private GridCellElement CreateCellElement(GridViewColumn column, GridViewRowInfo row)
        {
            var type = column.GetCellType(row);
            if (type != null && type != typeof(GridDataCellElement) && typeof(GridCellElement).IsAssignableFrom(type))
            {
                try { return (GridCellElement)Activator.CreateInstance(type, column, row.rowElement ?? new GridDataRowElement { RowInfo = row }); }
                catch (MissingMethodException) { }
            }
            return new GridDataCellElement(column, row.rowElement);
        }

        private RadElement ElementAt(Point p)
        {
            var hit = Grid.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) return new GridHeaderCellElement(ColumnAt(hit.ColumnIndex), null) { OwnerGrid = this, ColumnIndexValue = ColumnAt(hit.ColumnIndex)?.Index ?? hit.ColumnIndex };
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                var r = RowAt(hit.RowIndex); var c = ColumnAt(hit.ColumnIndex);
                if (r != null && c != null)
                {
                    if (!r.cellElements.TryGetValue(c, out var cell)) { cell = CreateCellElement(c, r); r.cellElements[c] = cell; }
                    cell.Bind(this, c, r, Grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex].Value);
                    return cell;
                }
            }
            return null;
        }

        private void OpenContextMenu(DataGridViewCellMouseEventArgs e)
        {
            if (ContextMenuOpening == null) return;
            if (e.RowIndex >= 0 && !Grid.Rows[e.RowIndex].Selected && e.ColumnIndex >= 0)
                Grid.CurrentCell = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var p = Grid.PointToClient(Cursor.Position);
            var args = new ContextMenuOpeningEventArgs(ElementAt(p), null);
            ContextMenuOpening(this, args);
            if (!args.Cancel && args.ContextMenu != null) args.ContextMenu.Show(Grid, p);
        }
    }

    /// <summary>The grid's main element; it carries the behaviour that gets keys and mouse presses first.</summary>
    public class RadGridViewElement
    {
        private readonly RadGridView owner;
        private BaseGridBehavior behavior;
        internal RadGridViewElement(RadGridView owner) { this.owner = owner; }

        public BaseGridBehavior GridBehavior
        {
            get => behavior;
            set { behavior = value; if (value != null) value.GridControl = owner; }
        }
    }

    /// <summary>Handles keys and mouse presses before the grid does; true means handled.</summary>
    public class BaseGridBehavior
    {
        public RadGridView GridControl { get; internal set; }
        public virtual bool OnMouseDown(MouseEventArgs e) => false;
        public virtual bool ProcessKeyDown(KeyEventArgs keys) => false;
        public virtual bool ProcessKeyUp(KeyEventArgs keys) => false;
    }
}
