// Stand-in for Telerik UI for WinForms (not served): drop-down lists and list boxes built on the Windows Forms
// ComboBox, ListBox and CheckedListBox. The Windows Forms binding (DataSource, DisplayMember, ValueMember,
// SelectedValue) does the work; Items mirror the shown entries as RadListDataItem.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle { DropDown, DropDownList }
}

namespace Telerik.WinControls.UI
{
    public enum SuggestMode { Append, Contains }

    public enum CheckOnClickMode { FirstClick }

    public class RadListDataItem
    {
        public RadListDataItem()
        {
        }

        public RadListDataItem(string text)
        {
            Text = text;
        }

        public RadListDataItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }

        public object Value { get; set; }

        public object DataBoundItem { get; internal set; }

        /// <summary>Value of the DisplayMember of the bound row; the text when unbound.</summary>
        public object DisplayValue
        {
            get => displayValue ?? Text;
            internal set => displayValue = value;
        }

        /// <summary>Check mark of the entry in a checked list.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke(this);
            }
        }

        internal Action<RadListDataItem> CheckedChanged;
        private object displayValue;
        private bool isChecked;

        public int Index { get; internal set; } = -1;

        public override string ToString() => Text;
    }

    public class RadCheckedListDataItem : RadListDataItem
    {
        public RadCheckedListDataItem()
        {
        }

        public RadCheckedListDataItem(string text, object value) : base(text, value)
        {
        }
    }

    public class RadCheckedListDataItemEventArgs : EventArgs
    {
        public RadCheckedListDataItemEventArgs(RadCheckedListDataItem item)
        {
            Item = item;
        }

        public RadCheckedListDataItem Item { get; }
    }

    public delegate void RadCheckedListDataItemEventHandler(object sender, RadCheckedListDataItemEventArgs e);

    /// <summary>Items of a list control; adding or removing changes the shown entries of the owner list.</summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly IList shown;

        internal bool Rebuilding;

        internal Action<RadListDataItem> ItemAdded;

        public RadListDataItemCollection(IList shown)
        {
            this.shown = shown;
        }

        /// <summary>The first entry, null when the list is empty.</summary>
        public RadListDataItem First => Count > 0 ? this[0] : null;

        public void AddRange(IEnumerable<RadListDataItem> items)
        {
            foreach (var item in items) Add(item);
        }

        public void Add(string text) => Add(NewItem(text));

        internal Func<string, RadListDataItem> NewItem = text => new RadListDataItem(text);

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(item);
            if (!Rebuilding) shown.Insert(index, item);
            Renumber();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (!Rebuilding) shown.RemoveAt(index);
            Renumber();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (!Rebuilding) shown.Clear();
        }

        private void Renumber()
        {
            for (int i = 0; i < Count; i++) this[i].Index = i;
        }
    }

    /// <summary>The checked items; clearing unchecks them.</summary>
    public class RadCheckedItemCollection : IEnumerable<RadCheckedListDataItem>
    {
        private readonly Func<IEnumerable<RadListDataItem>> items;

        public RadCheckedItemCollection(Func<IEnumerable<RadListDataItem>> items)
        {
            this.items = items;
        }

        public int Count => this.Count();

        public void Clear()
        {
            foreach (var item in this.ToList()) item.Checked = false;
        }

        public IEnumerator<RadCheckedListDataItem> GetEnumerator() =>
            items().OfType<RadCheckedListDataItem>().Where(i => i.Checked).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>List part of a drop-down; colours and the scroll bar size are kept.</summary>
    public class RadListElement : LightVisualElement
    {
        public RadElement VScrollBar { get; } = new RadElement { Size = new Size(SystemInformation.VerticalScrollBarWidth, 0) };
    }

    public class RadListVisualItem : LightVisualElement
    {
        public RadListDataItem Data { get; internal set; }
    }

    public class VisualItemFormattingEventArgs : EventArgs
    {
        public VisualItemFormattingEventArgs(RadListVisualItem visualItem)
        {
            VisualItem = visualItem;
        }

        public RadListVisualItem VisualItem { get; }
    }

    public delegate void VisualListItemFormattingEventHandler(object sender, VisualItemFormattingEventArgs args);

    public class AutoCompleteSuggestHelper
    {
        public SuggestMode SuggestMode { get; set; }
    }

    /// <summary>Width of the opened list.</summary>
    public class RadPopup
    {
        private readonly ComboBox owner;

        public RadPopup(ComboBox owner)
        {
            this.owner = owner;
        }

        public int Width
        {
            get => owner.DropDownWidth;
            set => owner.DropDownWidth = Math.Max(1, value);
        }
    }

    public class RadDropDownListElement : LightVisualElement
    {
        private readonly RadDropDownList owner;

        public RadDropDownListElement(RadDropDownList owner)
        {
            this.owner = owner;
            Popup = new RadPopup(owner);
        }

        public int DefaultItemsCountInDropDown
        {
            get => owner.MaxDropDownItems;
            set => owner.MaxDropDownItems = Math.Max(1, value);
        }

        public AutoCompleteSuggestHelper AutoCompleteSuggest { get; } = new AutoCompleteSuggestHelper();

        public Color BorderHighlightColor { get; set; }

        public RadListDataItemCollection Items => owner.Items;

        public new Font Font => owner.Font;

        public int ItemHeight
        {
            get => owner.ItemHeight;
            set => owner.ItemHeight = value;
        }

        public int DropDownHeight => owner.DropDownHeight;

        public RadListElement ListElement => owner.ListElement;

        public RadPopup Popup { get; }
    }

    /// <summary>
    /// Drop-down list on a ComboBox. Without a DataSource the entries are the RadListDataItems added to Items;
    /// with one, Items are rebuilt from the bound rows (Text from DisplayMember, Value from ValueMember).
    /// </summary>
    public class RadDropDownList : ComboBox, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;
        private VisualListItemFormattingEventHandler visualListItemFormatting;
        private readonly RadListVisualItem visualItem = new RadListVisualItem();
        private bool readOnly;
        private bool bound;

        public RadDropDownList()
        {
            // Telerik drop-downs take a transparent BackColor (callers reset their highlight with it).
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new RadListDataItemCollection(base.Items);
            RootElement = new RootRadElement(this);
            DropDownListElement = new RadDropDownListElement(this);
            ListElement = new RadListElement();
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        /// <summary>Order of the entries; kept as set, the list shows them in the order given.</summary>
        public Telerik.WinControls.Enumerations.SortStyle SortStyle { get; set; }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public RadDropDownListElement DropDownListElement { get; }

        public RadListElement ListElement { get; }

        public new RadListDataItemCollection Items { get; }

        /// <summary>Any enumerable of items binds, as in Telerik; one that is no list is bound as a list of its items.</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set => base.DataSource = value is IEnumerable items && !(value is IList) && !(value is IListSource) ? items.Cast<object>().ToList() : value;
        }

        public string NullText { get; set; }

        public bool DropDownAnimationEnabled { get; set; }

        public bool FitItemsToSize { get; set; }

        public int DefaultItemsCountInDropDown
        {
            get => DropDownListElement.DefaultItemsCountInDropDown;
            set => DropDownListElement.DefaultItemsCountInDropDown = value;
        }

        public Size DropDownMinSize
        {
            get => new Size(DropDownWidth, 0);
            set => DropDownWidth = Math.Max(Width, value.Width);
        }

        public new RadDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>A read-only list shows its value but neither opens nor takes keys.</summary>
        public bool ReadOnly
        {
            get => readOnly;
            set => readOnly = value;
        }

        public new object SelectedValue
        {
            get => DataSource != null ? base.SelectedValue : SelectedItem?.Value;
            set
            {
                if (value == null)
                {
                    // No value selects no item (Telerik selects none; Mono's list throws).
                    SelectedIndex = -1;
                }
                else if (DataSource != null && string.IsNullOrEmpty(ValueMember))
                {
                    // Without a value member an item is its own value (Telerik selects the equal item; Mono's list throws).
                    SelectedIndex = base.Items.IndexOf(value);
                }
                else if (DataSource != null)
                {
                    // A value member the items lack matches no item (Telerik selects none; Mono's list throws).
                    object first = base.Items.Count > 0 ? base.Items[0] : null;
                    if (first != null && !string.IsNullOrEmpty(ValueMember) && TypeDescriptor.GetProperties(first).Find(ValueMember, true) == null)
                    {
                        SelectedIndex = -1;
                        return;
                    }
                    base.SelectedValue = value;
                }
                else
                {
                    SelectedIndex = Items.ToList().FindIndex(i => Equals(i.Value, value));
                }
            }
        }

        public new RadListDataItem SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.Contains(value) ? Items.IndexOf(value) : Items.ToList().FindIndex(i => i.Text == value.Text);
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public event CancelEventHandler PopupOpening;

        /// <summary>Raised before the user picks an entry: here when the list opens (a cancel keeps it closed, as read-only does).</summary>
        public event PositionChangingEventHandler SelectedIndexChanging;

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        /// <summary>Handlers colour the entries; the list is drawn by this control while one is attached.</summary>
        public event VisualListItemFormattingEventHandler VisualListItemFormatting
        {
            add
            {
                visualListItemFormatting += value;
                DrawMode = DrawMode.OwnerDrawFixed;
            }
            remove
            {
                visualListItemFormatting -= value;
                if (visualListItemFormatting == null) DrawMode = DrawMode.Normal;
            }
        }

        public void ShowDropDown() => DroppedDown = true;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            RebuildItems();
            base.OnDataSourceChanged(e);
        }

        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            RebuildItems();
            base.OnDisplayMemberChanged(e);
        }

        protected override void OnValueMemberChanged(EventArgs e)
        {
            RebuildItems();
            base.OnValueMemberChanged(e);
        }

        internal virtual RadListDataItem CreateItem() => new RadListDataItem();

        protected override void SetItemsCore(IList value)
        {
            base.SetItemsCore(value);
            RebuildItems();
        }

        private void RebuildItems()
        {
            if (DataSource == null && !bound) return;
            bound = DataSource != null;
            Items.Rebuilding = true;
            try
            {
                Items.Clear();
                foreach (object row in (IEnumerable)DataManager?.List ?? new object[0])
                {
                    var item = CreateItem();
                    item.Text = GetItemText(row);
                    item.Value = string.IsNullOrEmpty(ValueMember) ? row : FilterItemOnProperty(row, ValueMember);
                    item.DataBoundItem = row;
                    item.DisplayValue = string.IsNullOrEmpty(DisplayMember) ? row : FilterItemOnProperty(row, DisplayMember);
                    Items.Add(item);
                }
            }
            finally
            {
                Items.Rebuilding = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(new ValueChangedEventArgs(SelectedValue));
        }

        protected override void OnDropDown(EventArgs e)
        {
            var changing = new PositionChangingCancelEventArgs();
            SelectedIndexChanging?.Invoke(this, changing);
            var args = new CancelEventArgs { Cancel = changing.Cancel };
            PopupOpening?.Invoke(DropDownListElement, args);
            if (readOnly || args.Cancel)
            {
                BeginInvoke((Action)(() => DroppedDown = false));
                return;
            }

            base.OnDropDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            base.OnKeyDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                base.OnDrawItem(e);
                return;
            }

            visualItem.Data = Items[e.Index];
            visualItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            visualItem.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            visualListItemFormatting?.Invoke(this, new VisualItemFormattingEventArgs(visualItem));
            e.DrawBackground();
            if (visualItem.DrawFill && !visualItem.BackColor.IsEmpty && (e.State & DrawItemState.Selected) == 0)
            {
                using (var brush = new SolidBrush(visualItem.BackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
            }

            TextRenderer.DrawText(e.Graphics, Items[e.Index].Text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadCheckedDropDownListElement : RadDropDownListElement
    {
        public RadCheckedDropDownListElement(RadCheckedDropDownList owner) : base(owner)
        {
            AutoCompleteEditableAreaElement = new AutoCompleteEditableAreaElement(owner);
        }

        public AutoCompleteEditableAreaElement AutoCompleteEditableAreaElement { get; }
    }

    public class AutoCompleteEditableAreaElement : RadElement
    {
        public AutoCompleteEditableAreaElement(Control owner)
        {
            AutoCompleteTextBox = owner;
        }

        public Control AutoCompleteTextBox { get; }
    }

    /// <summary>
    /// Drop-down whose entries are checked and unchecked by choosing them; the box shows the checked entries.
    /// </summary>
    public class RadCheckedDropDownList : RadDropDownList
    {
        private bool toggling;

        public RadCheckedDropDownList()
        {
            ((ComboBox)this).DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            CheckedDropDownListElement = new RadCheckedDropDownListElement(this);
            CheckedItems = new RadCheckedItemCollection(() => Items);
            Items.ItemAdded = item =>
            {
                item.CheckedChanged = OnItemChecked;
            };
            Items.NewItem = text => new RadCheckedListDataItem(text, null);
        }

        public RadCheckedDropDownListElement CheckedDropDownListElement { get; }

        public RadCheckedItemCollection CheckedItems { get; }

        /// <summary>Name of the bound property that gives whether a row is checked.</summary>
        public string CheckedMember { get; set; }

        public event RadCheckedListDataItemEventHandler ItemCheckedChanged;

        internal override RadListDataItem CreateItem() => new RadCheckedListDataItem();

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (string.IsNullOrEmpty(CheckedMember)) return;
            foreach (RadCheckedListDataItem item in Items.OfType<RadCheckedListDataItem>())
            {
                item.Checked = FilterItemOnProperty(item.DataBoundItem, CheckedMember) is bool b && b;
            }
        }

        private void OnItemChecked(RadListDataItem item)
        {
            ItemCheckedChanged?.Invoke(this, new RadCheckedListDataItemEventArgs(item as RadCheckedListDataItem));
            Invalidate();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (toggling) return;
            if (SelectedItem is RadCheckedListDataItem item)
            {
                item.Checked = !item.Checked;
            }

            toggling = true;
            SelectedIndex = -1;
            toggling = false;
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
            {
                // The box itself lists the checked entries.
                TextRenderer.DrawText(e.Graphics, string.Join("; ", CheckedItems.Select(i => i.Text)), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                return;
            }

            var item = Items[e.Index];
            var box = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
            CheckBoxRenderer.DrawCheckBox(e.Graphics, box.Location, item != null && item.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            var textBounds = new Rectangle(e.Bounds.X + 18, e.Bounds.Y, e.Bounds.Width - 18, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, Items[e.Index].Text, e.Font, textBounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
