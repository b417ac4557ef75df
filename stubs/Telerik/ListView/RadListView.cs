// Stand-in for Telerik UI for WinForms (not served): RadListView on an owner-drawn System.Windows.Forms.ListBox. Items come from
// Items or DataSource; an item's visual item (from VisualItemCreating) is bound once and drawn from its element tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Layouts;

namespace Telerik.WinControls.UI
{
    public enum ListViewType { ListView, IconsView, DetailsView }
    public enum ScrollState { AutoHide, AlwaysShow, AlwaysHide }

    public class ListViewDataItem
    {
        public ListViewDataItem() { }
        public ListViewDataItem(string text) { Text = text; }
        public string Text { get; set; }
        public object Value { get; set; }
        public object DataBoundItem { get; internal set; }
        public ToggleState CheckState { get; set; }
        internal SimpleListViewVisualItem VisualItem;

        /// <summary>A property of the bound object.</summary>
        public object this[string name] => DataBoundItem == null ? null : TypeDescriptor.GetProperties(DataBoundItem).Find(name, true)?.GetValue(DataBoundItem);

        public override string ToString() => Text;
    }

    public class ListViewDataItemCollection : IEnumerable<ListViewDataItem>
    {
        private readonly ListBox.ObjectCollection inner;
        internal ListViewDataItemCollection(ListBox.ObjectCollection inner) { this.inner = inner; }
        public int Count => inner.Count;
        public ListViewDataItem this[int index] => (ListViewDataItem)inner[index];
        public ListViewDataItem Add(object value) { var item = value as ListViewDataItem ?? new ListViewDataItem(Convert.ToString(value)) { Value = value }; inner.Add(item); return item; }
        public void Remove(ListViewDataItem item) => inner.Remove(item);
        public void Clear() => inner.Clear();
        public IEnumerator<ListViewDataItem> GetEnumerator() => inner.Cast<ListViewDataItem>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Visual item of one list entry; subclasses build their elements and fill them from Data.</summary>
    public class SimpleListViewVisualItem : LightVisualElement
    {
        public ListViewDataItem Data { get; internal set; }
        protected virtual void SynchronizeProperties() => Text = Data?.Text ?? "";
        internal void Synchronize() => SynchronizeProperties();
    }

    public class ListViewVisualItemCreatingEventArgs : EventArgs
    {
        public ListViewVisualItemCreatingEventArgs(ListViewDataItem dataItem) { DataItem = dataItem; }
        public ListViewDataItem DataItem { get; }
        public SimpleListViewVisualItem VisualItem { get; set; }
    }

    public delegate void ListViewVisualItemCreatingEventHandler(object sender, ListViewVisualItemCreatingEventArgs e);

    public class ListViewItemCancelEventArgs : CancelEventArgs
    {
        public ListViewItemCancelEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }

    public delegate void ListViewItemCancelEventHandler(object sender, ListViewItemCancelEventArgs e);

    public class RadListView : ListBox, RadControl, ISupportInitialize
    {
        private object dataSource;
        private string displayMember, valueMember;
        private ListViewDataItem lastSelected;
        private bool reverting;
        private Size itemSize = new Size(200, 20);
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadListView()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
            Items = new ListViewDataItemCollection(base.Items);
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded { add => toolTipTextNeeded += value; remove => toolTipTextNeeded -= value; }
        public event ListViewVisualItemCreatingEventHandler VisualItemCreating;
        public event ListViewItemCancelEventHandler SelectedItemChanging;
        public event EventHandler SelectedItemChanged;

        public string ThemeName { get; set; }
        public new ListViewDataItemCollection Items { get; }
        public ListViewType ViewType { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowRemove { get; set; }
        public bool SelectLastAddedItem { get; set; }
        public ScrollState HorizontalScrollState { get => HorizontalScrollbar ? ScrollState.AlwaysShow : ScrollState.AlwaysHide; set => HorizontalScrollbar = value == ScrollState.AlwaysShow; }
        public Size ItemSize { get => itemSize; set { itemSize = value; ItemHeight = Math.Max(1, Math.Min(value.Height, 255)); } }
        public bool MultiSelect { get => SelectionMode == SelectionMode.MultiExtended; set => SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
        public new IList<ListViewDataItem> SelectedItems => base.SelectedItems.Cast<ListViewDataItem>().ToList();
        public new ListViewDataItem SelectedItem { get => base.SelectedItem as ListViewDataItem; set => base.SelectedItem = value; }

        public new object DataSource { get => dataSource; set { if (dataSource is IBindingList old) old.ListChanged -= OnListChanged; dataSource = value; if (value is IBindingList bl) bl.ListChanged += OnListChanged; Rebind(); } }
        public new string DisplayMember { get => displayMember; set { displayMember = value; Rebind(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value; Rebind(); } }

        public void BeginInit() { }
        public void EndInit() { }

        private void OnListChanged(object sender, ListChangedEventArgs e) => Rebind();

        private void Rebind()
        {
            if (dataSource == null) { if (base.Items.Count > 0 && base.Items.Cast<object>().Any(i => ((ListViewDataItem)i).DataBoundItem != null)) { DisposeVisualItems(); base.Items.Clear(); } return; }
            BeginUpdate();
            DisposeVisualItems();
            base.Items.Clear();
            if (dataSource is IEnumerable list)
                foreach (var o in list)
                {
                    var props = TypeDescriptor.GetProperties(o);
                    var text = string.IsNullOrEmpty(displayMember) ? o : props.Find(displayMember, true)?.GetValue(o);
                    var value = string.IsNullOrEmpty(valueMember) ? o : props.Find(valueMember, true)?.GetValue(o);
                    base.Items.Add(new ListViewDataItem(Convert.ToString(text)) { DataBoundItem = o, Value = value });
                }
            EndUpdate();
            lastSelected = SelectedItem;
        }

        /// <summary>Visual items of discarded entries are disposed, as Telerik does with the elements it drops.</summary>
        private void DisposeVisualItems()
        {
            foreach (ListViewDataItem item in base.Items) { item.VisualItem?.Dispose(); item.VisualItem = null; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) DisposeVisualItems();
            base.Dispose(disposing);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (reverting || ReferenceEquals(SelectedItem, lastSelected)) return;
            var args = new ListViewItemCancelEventArgs(SelectedItem);
            SelectedItemChanging?.Invoke(this, args);
            if (args.Cancel) { reverting = true; base.SelectedItem = lastSelected; reverting = false; return; }
            lastSelected = SelectedItem;
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= base.Items.Count) return;
            var item = (ListViewDataItem)base.Items[e.Index];
            if (item.VisualItem == null && VisualItemCreating != null)
            {
                var args = new ListViewVisualItemCreatingEventArgs(item);
                VisualItemCreating(this, args);
                item.VisualItem = args.VisualItem;
                if (item.VisualItem != null) { item.VisualItem.Data = item; item.VisualItem.Synchronize(); }
            }
            var fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            if (item.VisualItem == null) TextRenderer.DrawText(e.Graphics, item.Text, Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            else ElementPainter.Draw(e.Graphics, item.VisualItem, e.Bounds, Font, fore);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>Draws an element tree: stack panels line their children up, images and texts are drawn at their size.</summary>
    internal static class ElementPainter
    {
        public static void Draw(Graphics g, RadElement root, Rectangle bounds, Font font, Color fore)
        {
            if (root is RadItem item && !string.IsNullOrEmpty(item.Text)) TextRenderer.DrawText(g, item.Text, font, bounds, fore, TextFormatFlags.Left);
            var p = bounds.Location;
            foreach (var child in root.Children) { var s = Paint(g, child, p, font, fore); p.Y += s.Height; }
        }

        private static Size Paint(Graphics g, RadElement e, Point at, Font font, Color fore)
        {
            if (e.Visibility == ElementVisibility.Collapsed) return Size.Empty;
            var m = e.Margin;
            at.Offset(m.Left, m.Top);
            Size inner;
            if (e is StackLayoutPanel panel)
            {
                var p = at; int w = 0, h = 0;
                foreach (var c in panel.Children)
                {
                    var s = Paint(g, c, p, font, fore);
                    if (panel.Orientation == Orientation.Horizontal) { p.X += s.Width; w += s.Width; h = Math.Max(h, s.Height); }
                    else { p.Y += s.Height; h += s.Height; w = Math.Max(w, s.Width); }
                }
                inner = new Size(w, h);
            }
            else
            {
                var image = (e as LightVisualElement)?.Image;
                var text = image == null ? (e as RadItem)?.Text : null;
                var f = (e as VisualElement)?.Font ?? font;
                inner = !e.Size.IsEmpty && (!e.AutoSize || image != null) ? e.Size : image?.Size ?? (string.IsNullOrEmpty(text) ? Size.Empty : TextRenderer.MeasureText(text, f));
                if (!e.MaxSize.IsEmpty) inner = new Size(e.MaxSize.Width > 0 ? Math.Min(inner.Width, e.MaxSize.Width) : inner.Width, e.MaxSize.Height > 0 ? Math.Min(inner.Height, e.MaxSize.Height) : inner.Height);
                if (e.Visibility == ElementVisibility.Visible)
                {
                    var r = new Rectangle(at, inner);
                    var back = (e as VisualElement)?.BackColor ?? Color.Empty;
                    if (!back.IsEmpty) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                    if (image != null) g.DrawImage(image, r);
                    else if (!string.IsNullOrEmpty(text))
                    {
                        var c = (e as VisualElement)?.ForeColor ?? Color.Empty;
                        TextRenderer.DrawText(g, text, f, r, c.IsEmpty ? fore : c, TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                    }
                }
            }
            return new Size(inner.Width + m.Horizontal, inner.Height + m.Vertical);
        }
    }
}
