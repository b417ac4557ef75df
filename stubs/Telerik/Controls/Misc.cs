// Stand-in for Telerik UI for WinForms (not served): progress and waiting bars, track bar, browse editor, list boxes,
// validation provider and small layout elements, built on the matching Windows Forms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls
{
    public enum ProgressOrientation { Right }

    public enum RadAutoSizeMode { FitToAvailableSize }
}

namespace Telerik.WinControls.Enumerations
{
    public enum WaitingBarStyles { FadingRing }

    public enum TickStyles { TopLeft }

    public enum ImageScaling { None }

    public enum SortStyle { None, Ascending, Descending }
}

namespace Telerik.WinControls.Primitives
{
    public class ImagePrimitive : Telerik.WinControls.UI.LightVisualElement
    {
        public ImageScaling ImageScaling { get; set; }
    }
}

namespace Telerik.WinControls.Layouts
{
    /// <summary>Row or column of child elements.</summary>
    public class StackLayoutPanel : RadElement
    {
        public Orientation Orientation { get; set; }

        public ContentAlignment Alignment { get; set; }

        public bool EqualChildrenWidth { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public enum TrackBarRangeMode { StartFromTheBeginning }

    public enum TrackBarSnapFrequency { LargeTicks }

    public enum BrowseEditorDialogType { OpenFileDialog, FolderBrowseDialog }

    public class ProgressIndicatorElement : VisualElement
    {
    }

    public class RadProgressBarElement : LightVisualElement
    {
        public ProgressIndicatorElement IndicatorElement1 { get; } = new ProgressIndicatorElement();
    }

    /// <summary>Progress bar; the colour of the first indicator is the bar colour.</summary>
    public class RadProgressBar : ProgressBar, ISupportInitialize
    {
        public RadProgressBar()
        {
            ProgressBarElement.IndicatorElement1.ValueChanged += p =>
            {
                if (p == VisualElement.BackColorProperty) ForeColor = ProgressBarElement.IndicatorElement1.BackColor;
            };
        }

        public RadProgressBarElement ProgressBarElement { get; } = new RadProgressBarElement();

        public int Value1
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FadingRingWaitingBarIndicatorElement : LightVisualElement
    {
        public RadAutoSizeMode AutoSizeMode { get; set; }

        public TextImageRelation TextImageRelation { get; set; }

        public Orientation TextOrientation { get; set; }
    }

    public class WaitingBarSeparatorElement : RadElement
    {
        public ProgressOrientation ProgressOrientation { get; set; }

        public bool Dash { get; set; }
    }

    public class WaitingBarContentElement : RadElement
    {
        public WaitingBarStyles WaitingStyle { get; set; }
    }

    public class RadWaitingBarElement : RadElement
    {
        public int WaitingSpeed { get; set; }

        public int WaitingStep { get; set; }
    }

    /// <summary>Waiting indicator: a marquee bar that runs between StartWaiting and StopWaiting.</summary>
    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        private readonly RadWaitingBarElement element = new RadWaitingBarElement();

        public RadWaitingBar()
        {
            var content = new WaitingBarContentElement();
            content.Children.Add(new WaitingBarSeparatorElement());
            element.Children.Add(content);
        }

        public Control AssociatedControl { get; set; }

        public bool ShowText { get; set; }

        public List<RadElement> WaitingIndicators { get; } = new List<RadElement>();

        public int WaitingSpeed
        {
            get => element.WaitingSpeed;
            set => element.WaitingSpeed = value;
        }

        public int WaitingStep
        {
            get => element.WaitingStep;
            set => element.WaitingStep = value;
        }

        public WaitingBarStyles WaitingStyle { get; set; }

        public RadElement GetChildAt(int index) => element;

        public void StartWaiting()
        {
            MarqueeAnimationSpeed = Math.Max(1, element.WaitingSpeed);
            Style = ProgressBarStyle.Marquee;
            BringToFront();
        }

        public void StopWaiting()
        {
            Style = ProgressBarStyle.Blocks;
            Value = Minimum;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Track bar; LargeTickFrequency gives the ticks, SnapFrequency LargeTicks keeps the value on them.</summary>
    public class RadTrackBar : TrackBar, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public int LargeTickFrequency
        {
            get => TickFrequency;
            set => TickFrequency = value;
        }

        public int SmallTickFrequency { get; set; }

        public bool ShowButtons { get; set; }

        public TrackBarSnapFrequency SnapFrequency { get; set; }

        public Size ThumbSize { get; set; }

        public new TickStyles TickStyle
        {
            get => TickStyles.TopLeft;
            set => base.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
        }

        public TrackBarRangeMode TrackBarMode { get; set; }

        protected override void OnValueChanged(EventArgs e)
        {
            if (SnapFrequency == TrackBarSnapFrequency.LargeTicks && TickFrequency > 0)
            {
                int snapped = Minimum + (int)Math.Round((Value - Minimum) / (double)TickFrequency) * TickFrequency;
                snapped = Math.Max(Minimum, Math.Min(Maximum, snapped));
                if (snapped != Value)
                {
                    Value = snapped;
                    return;
                }
            }

            base.OnValueChanged(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Path field with a button that opens the file or folder dialog; Value is the chosen path.</summary>
    public class RadBrowseEditor : TextBox, ISupportInitialize
    {
        private BrowseEditorDialogType dialogType;

        public RadBrowseEditor()
        {
            BrowseDialog = new OpenFileDialog();
            var button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24, Cursor = Cursors.Default };
            button.Click += (s, e) => Browse();
            Controls.Add(button);
        }

        public CommonDialog BrowseDialog { get; private set; }

        public BrowseEditorDialogType DialogType
        {
            get => dialogType;
            set
            {
                dialogType = value;
                BrowseDialog = value == BrowseEditorDialogType.FolderBrowseDialog ? (CommonDialog)new FolderBrowserDialog() : new OpenFileDialog();
            }
        }

        public string Value
        {
            get => Text;
            set => Text = value;
        }

        public event EventHandler ValueChanged;

        private void Browse()
        {
            if (BrowseDialog.ShowDialog(FindForm()) != DialogResult.OK) return;
            Value = BrowseDialog is FolderBrowserDialog folder ? folder.SelectedPath : ((FileDialog)BrowseDialog).FileName;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>List box whose entries are RadListDataItems.</summary>
    public class RadListControl : ListBox, ISupportInitialize
    {
        public RadListControl()
        {
            Items = new RadListDataItemCollection(base.Items);
        }

        public new RadListDataItemCollection Items { get; }

        public new RadListDataItem SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Checked list box whose entries are RadCheckedListDataItems, filled from Items or from DataSource
    /// (Text from DisplayMember, Value from ValueMember, Checked from CheckedMember).
    /// </summary>
    public class RadCheckedListBox : CheckedListBox, ISupportInitialize
    {
        private object dataSource;
        private bool syncing;

        public RadCheckedListBox()
        {
            Items = new RadListDataItemCollection(base.Items);
            Items.ItemAdded = item =>
            {
                item.CheckedChanged = OnItemChecked;
            };
            Items.NewItem = text => new RadCheckedListDataItem(text, null);
            CheckedItems = new RadCheckedItemCollection(() => Items);
        }

        public new RadListDataItemCollection Items { get; }

        public new RadCheckedItemCollection CheckedItems { get; }

        public string CheckedMember { get; set; }

        public bool ThreeStateMode { get; set; }

        public CheckOnClickMode CheckOnClickMode
        {
            get => CheckOnClickMode.FirstClick;
            set => CheckOnClick = true;
        }

        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                Rebuild();
            }
        }

        public new string DisplayMember { get; set; }

        public new string ValueMember { get; set; }

        public void CheckAllItems()
        {
            foreach (var item in Items.OfType<RadCheckedListDataItem>()) item.Checked = true;
        }

        public void UncheckAllItems()
        {
            foreach (var item in Items.OfType<RadCheckedListDataItem>()) item.Checked = false;
        }

        private void Rebuild()
        {
            Items.Clear();
            if (dataSource == null) return;
            var list = ListBindingHelper.GetList(dataSource) as IEnumerable;
            if (list == null) return;
            foreach (object row in list)
            {
                var item = new RadCheckedListDataItem(Member(row, DisplayMember)?.ToString() ?? "", Member(row, ValueMember));
                item.DataBoundItem = row;
                Items.Add(item);
                if (!string.IsNullOrEmpty(CheckedMember) && Member(row, CheckedMember) is bool b) item.Checked = b;
            }
        }

        private static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? row : property.GetValue(row);
        }

        private void OnItemChecked(RadListDataItem item)
        {
            if (syncing) return;
            int index = Items.IndexOf(item);
            if (index >= 0) SetItemChecked(index, item.Checked);
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (ice.Index < 0 || ice.Index >= Items.Count) return;
            var item = Items[ice.Index];
            syncing = true;
            item.Checked = ice.NewValue == CheckState.Checked;
            syncing = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadValidationEventArgs : EventArgs
    {
        public RadValidationEventArgs(Control control)
        {
            Control = control;
        }

        public Control Control { get; }

        public bool IsValid { get; set; } = true;

        public string ErrorText { get; set; }
    }

    public class RadValidationRule
    {
        internal readonly List<Control> Controls = new List<Control>();

        public bool AutoToolTip { get; set; }

        public FilterOperator Operator { get; set; }

        public string PropertyName { get; set; }

        public object Value { get; set; }

        public string ToolTipText { get; set; }

        public string ToolTipTitle { get; set; }

        public void AddControl(Control control) => Controls.Add(control);
    }

    /// <summary>
    /// Validates its associated controls when they lose focus: ControlValidation decides, an invalid control
    /// gets an error mark with the error text (or the rule's tooltip text).
    /// </summary>
    public class RadValidationProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public RadValidationProvider()
        {
            AssociatedControls = new ObservableList(control => control.Validating += (s, e) => Validate(control));
        }

        public RadValidationProvider(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ObservableList AssociatedControls { get; }

        public List<RadValidationRule> ValidationRules { get; } = new List<RadValidationRule>();

        public event EventHandler<RadValidationEventArgs> ControlValidation;

        public void ClearErrorStatus()
        {
            errorProvider.Clear();
        }

        private void Validate(Control control)
        {
            var args = new RadValidationEventArgs(control);
            ControlValidation?.Invoke(this, args);
            if (args.IsValid)
            {
                errorProvider.SetError(control, "");
                return;
            }

            var rule = ValidationRules.FirstOrDefault(r => r.Controls.Contains(control));
            errorProvider.SetError(control, args.ErrorText ?? rule?.ToolTipText ?? "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider.Dispose();
            base.Dispose(disposing);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Control list that hooks each added control.</summary>
        public class ObservableList : System.Collections.ObjectModel.Collection<Control>
        {
            private readonly Action<Control> added;

            public ObservableList(Action<Control> added)
            {
                this.added = added;
            }

            protected override void InsertItem(int index, Control item)
            {
                base.InsertItem(index, item);
                added(item);
            }
        }
    }
}
