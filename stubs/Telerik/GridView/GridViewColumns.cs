// Stand-in for Telerik UI for WinForms (not served): grid columns. Each column wraps one System.Windows.Forms.DataGridViewColumn
// of the master grid; values set before the column joins a grid are kept and handed on when it does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public abstract class GridViewColumn
    {
        internal DataGridViewColumn inner;
        private string name = "", headerText = "", formatString = "";
        private int width = 100;
        private bool isVisible = true, readOnly;
        private RadSortOrder sortOrder;

        protected GridViewColumn() { }
        protected GridViewColumn(string fieldName) { FieldName = fieldName; name = fieldName; headerText = fieldName; }
        protected GridViewColumn(string fieldName, string headerText) : this(fieldName) { this.headerText = headerText; }

        internal DataGridViewColumn Inner
        {
            get
            {
                if (inner == null)
                {
                    inner = CreateInnerColumn();
                    inner.Tag = this;
                    Apply(inner);
                }
                return inner;
            }
        }

        /// <summary>The DataGridView column that shows this column.</summary>
        protected virtual DataGridViewColumn CreateInnerColumn() => new DataGridViewTextBoxColumn();

        internal virtual void Apply(DataGridViewColumn c)
        {
            c.Name = name; c.HeaderText = headerText; c.DataPropertyName = fieldName ?? "";
            c.Width = Math.Max(width, 5); c.Visible = isVisible; c.ReadOnly = readOnly;
            c.DefaultCellStyle.Format = NetFormat(formatString);
            c.DefaultCellStyle.Alignment = Align(TextAlignment);
        }

        internal static string NetFormat(string f)
        {
            // "{0:dd.MM.yyyy}" is the grid's composite form; a DataGridView cell style takes the part after the colon.
            if (string.IsNullOrEmpty(f)) return "";
            if (f.StartsWith("{0:") && f.EndsWith("}")) return f.Substring(3, f.Length - 4);
            return f.StartsWith("{0}") ? "" : f;
        }

        internal static DataGridViewContentAlignment Align(ContentAlignment a)
        {
            return a == 0 ? DataGridViewContentAlignment.NotSet : (DataGridViewContentAlignment)(int)a;
        }

        public string Name { get => inner?.Name ?? name; set { name = value ?? ""; if (inner != null) inner.Name = name; } }
        private string fieldName;
        public string FieldName { get => inner != null ? inner.DataPropertyName : fieldName; set { fieldName = value; if (inner != null) inner.DataPropertyName = value ?? ""; } }
        public string HeaderText { get => inner?.HeaderText ?? headerText; set { headerText = value ?? ""; if (inner != null) inner.HeaderText = headerText; } }
        public int Width { get => inner?.Width ?? width; set { width = value; if (inner != null) inner.Width = Math.Max(value, 5); } }
        public bool IsVisible { get => inner?.Visible ?? isVisible; set { isVisible = value; if (inner != null) inner.Visible = value; } }
        public bool ReadOnly { get => inner?.ReadOnly ?? readOnly; set { readOnly = value; if (inner != null) inner.ReadOnly = value; } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; if (inner != null) inner.DefaultCellStyle.Format = NetFormat(formatString); } }
        public IFormatProvider FormatInfo { get; set; } = CultureInfo.CurrentCulture;
        public ContentAlignment TextAlignment { get; set; }
        public bool EnableExpressionEditor { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFiltering { get; set; } = true;
        public PinnedColumnPosition PinPosition { get; set; }
        public object Tag { get; set; }
        public int Index => OwnerTemplate?.Columns.IndexOf(this as GridViewDataColumn) ?? -1;
        public GridViewTemplate OwnerTemplate { get; internal set; }

        public RadSortOrder SortOrder
        {
            get => inner == null ? sortOrder : inner.HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Ascending ? RadSortOrder.Ascending
                : inner.HeaderCell.SortGlyphDirection == System.Windows.Forms.SortOrder.Descending ? RadSortOrder.Descending : RadSortOrder.None;
            set { sortOrder = value; if (inner?.DataGridView != null && value != RadSortOrder.None) inner.DataGridView.Sort(inner, value == RadSortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending); }
        }

        /// <summary>The cell element type used for the given row.</summary>
        public virtual Type GetCellType(GridViewRowInfo row) => typeof(GridDataCellElement);

        public void BestFit() => inner?.DataGridView?.AutoResizeColumn(inner.Index, DataGridViewAutoSizeColumnMode.AllCells);
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public GridViewDataColumn() { }
        public GridViewDataColumn(string fieldName) : base(fieldName) { }
        public GridViewDataColumn(string fieldName, string headerText) : base(fieldName, headerText) { }
        public Type DataType { get; set; } = typeof(string);
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }
        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
        public GridViewTextBoxColumn(string fieldName, string headerText) : base(fieldName, headerText) { }
        public int MaxLength { get; set; }
        internal override void Apply(DataGridViewColumn c) { base.Apply(c); if (MaxLength > 0 && c is DataGridViewTextBoxColumn t) t.MaxInputLength = MaxLength; }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() { DataType = typeof(decimal); }
        public GridViewDecimalColumn(string fieldName) : base(fieldName) { DataType = typeof(decimal); }
        public GridViewDecimalColumn(string fieldName, string headerText) : base(fieldName, headerText) { DataType = typeof(decimal); }
        public int DecimalPlaces { get; set; } = 2;
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public GridViewDateTimeColumn() { DataType = typeof(DateTime); }
        public GridViewDateTimeColumn(string fieldName) : base(fieldName) { DataType = typeof(DateTime); }
        public GridViewDateTimeColumn(string fieldName, string headerText) : base(fieldName, headerText) { DataType = typeof(DateTime); }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() { DataType = typeof(bool); }
        public GridViewCheckBoxColumn(string fieldName) : base(fieldName) { DataType = typeof(bool); }
        public GridViewCheckBoxColumn(string fieldName, string headerText) : base(fieldName, headerText) { DataType = typeof(bool); }
        protected override DataGridViewColumn CreateInnerColumn() => new DataGridViewCheckBoxColumn();
    }

    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        public GridViewComboBoxColumn() { }
        public GridViewComboBoxColumn(string fieldName) : base(fieldName) { }
        public GridViewComboBoxColumn(string fieldName, string headerText) : base(fieldName, headerText) { }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        protected override DataGridViewColumn CreateInnerColumn() => new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
        internal override void Apply(DataGridViewColumn c)
        {
            base.Apply(c);
            if (c is DataGridViewComboBoxColumn cb && DataSource != null)
            {
                cb.DataSource = DataSource;
                if (DisplayMember != null) cb.DisplayMember = DisplayMember;
                if (ValueMember != null) cb.ValueMember = ValueMember;
            }
        }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn() { DataType = typeof(Image); }
        public GridViewImageColumn(string fieldName) : base(fieldName) { DataType = typeof(Image); }
        public GridViewImageColumn(string fieldName, string headerText) : base(fieldName, headerText) { DataType = typeof(Image); }
        public ImageLayout ImageLayout { get; set; } = ImageLayout.None;
        protected override DataGridViewColumn CreateInnerColumn() => new DataGridViewImageColumn();
        internal override void Apply(DataGridViewColumn c)
        {
            base.Apply(c);
            if (c is DataGridViewImageColumn ic)
                ic.ImageLayout = ImageLayout == ImageLayout.Stretch ? DataGridViewImageCellLayout.Stretch
                    : ImageLayout == ImageLayout.Zoom ? DataGridViewImageCellLayout.Zoom : DataGridViewImageCellLayout.Normal;
        }
    }

    public class GridViewCommandColumn : GridViewDataColumn
    {
        public GridViewCommandColumn() { }
        public GridViewCommandColumn(string fieldName) : base(fieldName) { }
        public GridViewCommandColumn(string fieldName, string headerText) : base(fieldName, headerText) { }
        public string DefaultText { get; set; }
        public bool UseDefaultText { get; set; }
        protected override DataGridViewColumn CreateInnerColumn() => new DataGridViewButtonColumn();
        internal override void Apply(DataGridViewColumn c)
        {
            base.Apply(c);
            if (c is DataGridViewButtonColumn b) { b.Text = DefaultText; b.UseColumnTextForButtonValue = UseDefaultText; }
        }
    }

    /// <summary>The columns of a template; for the master template they are the columns of its DataGridView.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly GridViewTemplate owner;
        internal bool quiet;

        internal GridViewColumnCollection(GridViewTemplate owner) { this.owner = owner; }

        public GridViewDataColumn this[string name] => this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

        public bool Contains(string name) => this[name] != null;
        public int IndexOf(string name) { var c = this[name]; return c == null ? -1 : IndexOf(c); }

        public void Add(string fieldName) => Add(new GridViewTextBoxColumn(fieldName));
        public void AddRange(params GridViewDataColumn[] columns) { foreach (var c in columns) Add(c); }

        public void Remove(string name) { var c = this[name]; if (c != null) Remove(c); }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            item.OwnerTemplate = owner;
            base.InsertItem(index, item);
            var grid = owner.Grid;
            if (quiet || grid == null) return;
            var dc = item.Inner;
            if (dc.DataGridView == null) grid.Columns.Insert(Math.Min(index, grid.Columns.Count), dc);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.OwnerTemplate = null;
            if (!quiet && item.inner?.DataGridView != null) item.inner.DataGridView.Columns.Remove(item.inner);
        }

        protected override void ClearItems()
        {
            var items = this.ToList();
            base.ClearItems();
            if (quiet) return;
            foreach (var c in items) if (c.inner?.DataGridView != null) c.inner.DataGridView.Columns.Remove(c.inner);
        }
    }
}
