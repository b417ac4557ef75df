// Stand-in for Telerik UI for WinForms (not served): the element tree with its local property values.
// Elements are plain objects; a control's RootElement passes its colours on to the real control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ValueResetFlags { Local }

    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum GradientStyles { Solid }

    public enum DisplayStyle { Image }

    /// <summary>Key of a value kept per element; an element without a local value gives the default.</summary>
    public class RadProperty
    {
        public RadProperty(string name, object defaultValue)
        {
            Name = name;
            DefaultValue = defaultValue;
        }

        public string Name { get; }

        public object DefaultValue { get; }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        private readonly RadElement owner;

        public RadElementCollection(RadElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadElement item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }

    public class RadElement : IDisposable
    {
        private readonly Dictionary<RadProperty, object> localValues = new Dictionary<RadProperty, object>();

        public static readonly RadProperty VisibilityProperty = new RadProperty("Visibility", ElementVisibility.Visible);
        public static readonly RadProperty MarginProperty = new RadProperty("Margin", Padding.Empty);
        public static readonly RadProperty EnabledProperty = new RadProperty("Enabled", true);

        public RadElement()
        {
            Children = new RadElementCollection(this);
            CreateChildElements();
        }

        public RadElementCollection Children { get; }

        public RadElement Parent { get; internal set; }

        public string Name { get; set; }

        public string ToolTipText
        {
            get => (string)GetValue(RadItem.ToolTipTextProperty);
            set => SetValue(RadItem.ToolTipTextProperty, value);
        }

        public ElementVisibility Visibility
        {
            get => (ElementVisibility)GetValue(VisibilityProperty);
            set => SetValue(VisibilityProperty, value);
        }

        public Padding Margin
        {
            get => (Padding)GetValue(MarginProperty);
            set => SetValue(MarginProperty, value);
        }

        public bool Enabled
        {
            get => (bool)GetValue(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        public Size Size { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public bool AutoSize { get; set; } = true;

        public bool StretchHorizontally { get; set; } = true;

        public bool StretchVertically { get; set; } = true;

        public bool NotifyParentOnMouseInput { get; set; }

        public bool ShouldHandleMouseInput { get; set; } = true;

        public event MouseEventHandler MouseDown;

        public event MouseEventHandler MouseUp;

        protected virtual Type ThemeEffectiveType => GetType();

        protected virtual void CreateChildElements()
        {
        }

        /// <summary>Releases the element and its children; subclasses drop what they hold in DisposeManagedResources.</summary>
        public void Dispose() => DisposeManagedResources();

        protected virtual void DisposeManagedResources()
        {
            foreach (var child in Children) child.Dispose();
        }

        /// <summary>Drops the local value, so the default (the theme's) applies again.</summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (localValues.Remove(property))
            {
                OnPropertyChanged(property);
                ValueChanged?.Invoke(property);
            }
        }

        /// <summary>Lets the control showing this element follow its values.</summary>
        internal event Action<RadProperty> ValueChanged;

        protected object GetValue(RadProperty property)
        {
            return localValues.TryGetValue(property, out object value) ? value : property.DefaultValue;
        }

        protected void SetValue(RadProperty property, object value)
        {
            localValues[property] = value;
            OnPropertyChanged(property);
            ValueChanged?.Invoke(property);
        }

        protected bool HasLocalValue(RadProperty property) => localValues.ContainsKey(property);

        protected virtual void OnPropertyChanged(RadProperty property)
        {
        }

        protected internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        protected internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);

        public RadElement GetChildAt(int index) => Children[index];
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor", Color.Empty);
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor", Color.Empty);
        public static readonly RadProperty FontProperty = new RadProperty("Font", null);

        public Color BackColor
        {
            get => (Color)GetValue(BackColorProperty);
            set => SetValue(BackColorProperty, value);
        }

        public Color ForeColor
        {
            get => (Color)GetValue(ForeColorProperty);
            set => SetValue(ForeColorProperty, value);
        }

        public Font Font
        {
            get => (Font)GetValue(FontProperty);
            set => SetValue(FontProperty, value);
        }
    }

    public class RadItem : VisualElement
    {
        public static readonly RadProperty ToolTipTextProperty = new RadProperty("ToolTipText", null);
        public static readonly RadProperty TextProperty = new RadProperty("Text", "");

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public event EventHandler Click;

        protected internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Root of a control's elements: colours set on it go to the control, a reset gives the control's default back.</summary>
    public class RootRadElement : VisualElement
    {
        private readonly Control owner;

        public RootRadElement(Control owner)
        {
            this.owner = owner;
        }

        protected override void OnPropertyChanged(RadProperty property)
        {
            if (property == BackColorProperty)
            {
                if (HasLocalValue(property)) owner.BackColor = BackColor; else owner.ResetBackColor();
            }
            else if (property == ForeColorProperty)
            {
                if (HasLocalValue(property)) owner.ForeColor = ForeColor; else owner.ResetForeColor();
            }
        }
    }

    /// <summary>Finds the element under a point of the control; the control supplies the lookup.</summary>
    public class ComponentElementTree
    {
        private readonly Func<Point, RadElement> lookup;

        public ComponentElementTree(Func<Point, RadElement> lookup)
        {
            this.lookup = lookup;
        }

        public RadElement GetElementAtPoint(Point point) => lookup(point);
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls;

    public class LightVisualElement : RadItem
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill", false);
        public static readonly RadProperty GradientStyleProperty = new RadProperty("GradientStyle", GradientStyles.Solid);
        public static readonly RadProperty ImageProperty = new RadProperty("Image", null);
        public static readonly RadProperty BorderColorProperty = new RadProperty("BorderColor", Color.Empty);

        public bool DrawFill
        {
            get => (bool)GetValue(DrawFillProperty);
            set => SetValue(DrawFillProperty, value);
        }

        public GradientStyles GradientStyle
        {
            get => (GradientStyles)GetValue(GradientStyleProperty);
            set => SetValue(GradientStyleProperty, value);
        }

        public Image Image
        {
            get => (Image)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }
    }
}
