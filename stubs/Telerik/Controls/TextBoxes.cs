// Stand-in for Telerik UI for WinForms (not served): text boxes built on the Windows Forms TextBox.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Telerik.WinControls.Data
{
    public enum FilterOperator { Contains }
}

namespace Telerik.WinControls.UI
{
    public enum MaskType { None, Regex }

    /// <summary>Border of a text box element; only its colour is kept.</summary>
    public class BorderPrimitive : VisualElement
    {
    }

    public class RadTextBoxElement : LightVisualElement
    {
        public BorderPrimitive Border { get; } = new BorderPrimitive();
    }

    /// <summary>The editing part of a text box element; its commands act on the owning TextBox.</summary>
    public class RadTextBoxItem : RadItem
    {
        private readonly TextBox owner;

        public RadTextBoxItem(TextBox owner)
        {
            this.owner = owner;
            owner.MouseDown += (s, e) => RaiseMouseDown(e);
        }

        public TextBox TextBoxControl => owner;

        public Point PointToScreen(Point point) => owner.PointToScreen(point);

        public void Undo() => owner.Undo();

        public void Cut() => owner.Cut();

        public void Copy() => owner.Copy();

        public void Paste() => owner.Paste();

        public void Clear() => owner.Clear();

        public void SelectAll() => owner.SelectAll();
    }

    /// <summary>Checks a text against the mask of a RadMaskedEditBox.</summary>
    public class MaskProvider
    {
        private readonly RadMaskedEditBox owner;

        public MaskProvider(RadMaskedEditBox owner)
        {
            this.owner = owner;
        }

        public bool Validate(string value)
        {
            if (owner.MaskType != MaskType.Regex || string.IsNullOrEmpty(owner.Mask)) return true;
            return Regex.IsMatch(value ?? "", "^(?:" + owner.Mask + ")$");
        }
    }

    public class RadMaskedEditBoxElement : RadTextBoxElement
    {
        public RadMaskedEditBoxElement(RadMaskedEditBox owner)
        {
            TextBoxItem = new RadTextBoxItem(owner);
            Provider = new MaskProvider(owner);
        }

        public RadTextBoxItem TextBoxItem { get; }

        public MaskProvider Provider { get; }
    }

    public class RadTextBoxBase : TextBox, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadTextBoxBase()
        {
            RootElement = new RootRadElement(this);
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public string NullText { get; set; }

        public bool AutoScroll { get; set; }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadTextBox : RadTextBoxBase
    {
        public RadTextBoxElement TextBoxElement { get; } = new RadTextBoxElement();
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class RadTextBoxControl : RadTextBoxBase
    {
        public bool IsReadOnly
        {
            get => ReadOnly;
            set => ReadOnly = value;
        }

        public bool EnableKeyMap { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }
    }

    /// <summary>Text box whose Mask (a regular expression when MaskType is Regex) is checked by MaskedEditBoxElement.Provider.</summary>
    public class RadMaskedEditBox : RadTextBoxBase
    {
        public RadMaskedEditBox()
        {
            MaskedEditBoxElement = new RadMaskedEditBoxElement(this);
        }

        public string Mask { get; set; }

        public MaskType MaskType { get; set; }

        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

        public RadMaskedEditBoxElement MaskedEditBoxElement { get; }
    }

    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly Action changed;

        public RadItemOwnerCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(params RadItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }

    /// <summary>Text box with button elements at its sides; each element is shown as a small Button inside the box.</summary>
    public class RadButtonTextBox : RadTextBoxBase
    {
        public RadButtonTextBox()
        {
            LeftButtonItems = new RadItemOwnerCollection(BuildButtons);
            RightButtonItems = new RadItemOwnerCollection(BuildButtons);
        }

        public RadItemOwnerCollection LeftButtonItems { get; }

        public RadItemOwnerCollection RightButtonItems { get; }

        private void BuildButtons()
        {
            Controls.Clear();
            AddButtons(LeftButtonItems, DockStyle.Left);
            AddButtons(RightButtonItems, DockStyle.Right);
        }

        private void AddButtons(RadItemOwnerCollection items, DockStyle dock)
        {
            foreach (RadItem item in items)
            {
                var element = item as LightVisualElement;
                var button = new Button
                {
                    Dock = dock,
                    Width = 22,
                    Text = element?.Image == null ? item.Text : "",
                    Image = element?.Image,
                    Cursor = Cursors.Default,
                    Visible = item.Visibility == ElementVisibility.Visible,
                };
                button.Click += (s, e) => item.PerformClick();
                item.ValueChanged += p =>
                {
                    button.Visible = item.Visibility == ElementVisibility.Visible;
                    button.Enabled = item.Enabled;
                };
                Controls.Add(button);
            }
        }
    }
}
