// Stand-in for Telerik UI for WinForms (not served): the grid's cell and row elements. One element per cell or row keeps what the
// code sets on it; its colours, font, alignment, text and images are handed on to the DataGridView cell when it is drawn.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class GridTableElement
    {
        private readonly RadGridView owner;
        internal GridTableElement(RadGridView owner) { this.owner = owner; }

        public int RowHeaderColumnWidth { get => owner.Grid.RowHeadersWidth; set => owner.Grid.RowHeadersWidth = Math.Max(value, 4); }
        // Images of the row header's states; the DataGridView draws its own.
        public Image CurrentRowHeaderImage { get; set; }
        public Image EditRowHeaderImage { get; set; }
        public Image ErrorRowHeaderImage { get; set; }
        public Image NewRowHeaderImage { get; set; }

        public void ScrollToRow(int rowIndex) => ScrollToRow(rowIndex >= 0 && rowIndex < owner.Rows.Count ? owner.Rows[rowIndex] : null);

        public void ScrollToRow(GridViewRowInfo row)
        {
            if (row?.inner?.DataGridView == owner.Grid && row.inner.Index >= 0 && row.inner.Visible)
                owner.Grid.FirstDisplayedScrollingRowIndex = row.inner.Index;
        }
    }

    public class GridRowElement : LightVisualElement
    {
        public GridViewRowInfo RowInfo { get; internal set; }

        /// <summary>Row colours apply with DrawFill, as in the Telerik grid.</summary>
        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (HasLocalValue(BackColorProperty) && DrawFill && !BackColor.IsEmpty) style.BackColor = BackColor;
            if (HasLocalValue(ForeColorProperty) && !ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (HasLocalValue(FontProperty) && Font != null) style.Font = Font;
        }
    }

    public class GridDataRowElement : GridRowElement { }

    public class GridCellElement : LightVisualElement
    {
        private string boundText;
        private RadGridView grid;

        public GridCellElement(GridViewColumn column, GridRowElement row)
        {
            ColumnInfo = column;
            RowElement = row;
            RowInfo = row?.RowInfo;
        }

        public GridViewColumn ColumnInfo { get; private set; }
        public GridViewRowInfo RowInfo { get; private set; }
        public GridRowElement RowElement { get; }
        public object Value { get; private set; }
        public int ColumnIndex => ColumnInfo?.Index ?? -1;
        public RadGridView GridControl => grid ?? ColumnInfo?.OwnerTemplate?.Owner;
        public GridViewTemplate MasterTemplate => GridControl?.MasterTemplate ?? ColumnInfo?.OwnerTemplate;
        public ContentAlignment TextAlignment { get; set; }

        /// <summary>Whether this element type suits the column in the given row element.</summary>
        public virtual bool IsCompatible(GridViewColumn data, object context) => true;

        /// <summary>Shows the value; the base gives the formatted text.</summary>
        protected virtual void SetContentCore(object value)
        {
            boundText = Format(value);
            Text = boundText;
        }

        private string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            var f = ColumnInfo?.FormatString;
            if (!string.IsNullOrEmpty(f) && f.Contains("{0")) return string.Format(ColumnInfo.FormatInfo, f, value);
            if (!string.IsNullOrEmpty(f) && value is IFormattable fm) return fm.ToString(f, ColumnInfo.FormatInfo);
            return Convert.ToString(value);
        }

        internal void Bind(RadGridView owner, GridViewColumn column, GridViewRowInfo row, object value)
        {
            grid = owner;
            ColumnInfo = column;
            RowInfo = row;
            Value = value;
            SetContentCore(value);
        }

        internal virtual void ApplyTo(DataGridViewCellFormattingEventArgs e)
        {
            if (HasLocalValue(BackColorProperty) && !BackColor.IsEmpty) e.CellStyle.BackColor = BackColor;
            if (HasLocalValue(ForeColorProperty) && !ForeColor.IsEmpty) e.CellStyle.ForeColor = ForeColor;
            if (HasLocalValue(FontProperty) && Font != null) e.CellStyle.Font = Font;
            if (TextAlignment != 0) e.CellStyle.Alignment = (DataGridViewContentAlignment)(int)TextAlignment;
            if (Text != boundText && !(e.Value is Image)) { e.Value = Text; e.FormattingApplied = true; }
            if (GridControl?.Grid is DataGridView g && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var tip = ToolTipText ?? "";
                var cell = g.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.ToolTipText != tip) cell.ToolTipText = tip;
            }
        }
    }

    public class GridDataCellElement : GridCellElement
    {
        public GridDataCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
    }

    public class GridHeaderCellElement : GridCellElement
    {
        public GridHeaderCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
        internal RadGridView OwnerGrid;
        internal int ColumnIndexValue = -1;
        public new int ColumnIndex => ColumnIndexValue >= 0 ? ColumnIndexValue : base.ColumnIndex;
        public new GridViewTemplate MasterTemplate => OwnerGrid?.MasterTemplate ?? base.MasterTemplate;
    }

    /// <summary>Cell of an image column; images of child elements (e.g. a panel of icons) are drawn side by side.</summary>
    public class GridImageCellElement : GridDataCellElement
    {
        public GridImageCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }

        public object DataBoundItem => RowInfo?.DataBoundItem;

        protected override void SetContentCore(object value)
        {
            base.SetContentCore(value);
            Image = value as Image;
        }

        internal override void ApplyTo(DataGridViewCellFormattingEventArgs e)
        {
            base.ApplyTo(e);
            var images = Children.SelectMany(Images).Where(i => i != null).ToList();
            if (images.Count == 0) return;
            int h = images.Max(i => i.Height), w = images.Sum(i => i.Width);
            var bmp = new Bitmap(Math.Max(w, 1), Math.Max(h, 1));
            using (var gr = Graphics.FromImage(bmp))
            {
                int x = 0;
                foreach (var i in images) { gr.DrawImage(i, x, (h - i.Height) / 2, i.Width, i.Height); x += i.Width; }
            }
            e.Value = bmp;
            e.FormattingApplied = true;
        }

        private static System.Collections.Generic.IEnumerable<Image> Images(RadElement element)
        {
            if (element.Visibility != ElementVisibility.Visible) yield break;
            if (element is LightVisualElement l && l.Image != null) yield return l.Image;
            foreach (var c in element.Children) foreach (var i in Images(c)) yield return i;
        }
    }
}
