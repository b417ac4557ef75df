// Stand-in for Telerik UI for WinForms (not served): labels and buttons built on the Windows Forms Label, Button and CheckBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadLabelElement : LightVisualElement
    {
    }

    public class RadLabel : Label, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadLabel()
        {
            AutoSize = true;
            RootElement = new RootRadElement(this);
            LabelElement = new RadLabelElement();
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded ?? LabelToolTip);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public RadLabelElement LabelElement { get; }

        /// <summary>Kept only; a Label places its image by ImageAlign.</summary>
        public TextImageRelation TextImageRelation { get; set; }

        public bool AutoScroll { get; set; }

        public ContentAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        // A tooltip set on the label element is shown when no handler gives one.
        private void LabelToolTip(object sender, ToolTipTextNeededEventArgs e) => e.ToolTipText = LabelElement.ToolTipText;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadButtonElement : LightVisualElement
    {
        public DisplayStyle DisplayStyle { get; set; }

        public void ResetThemeValueOverrides()
        {
        }
    }

    public class RadRepeatButtonElement : RadButtonElement
    {
    }

    /// <summary>
    /// Base of the buttons and check boxes. It is a CheckBox, so that check boxes are toggle buttons are buttons
    /// as the callers cast them; a push button shows as a button and does not stay pressed.
    /// </summary>
    public class RadButtonBase : CheckBox, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadButtonBase()
        {
            Appearance = Appearance.Button;
            AutoCheck = false;
            TextAlign = ContentAlignment.MiddleCenter;
            RootElement = new RootRadElement(this);
            ButtonElement = new RadButtonElement();
            ButtonElement.ValueChanged += p =>
            {
                if (p == RadElement.EnabledProperty) Enabled = ButtonElement.Enabled;
            };
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded ?? ElementToolTip);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public RadButtonElement ButtonElement { get; }

        public ContentAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }

        /// <summary>Image shows only the image.</summary>
        public DisplayStyle DisplayStyle
        {
            get => ButtonElement.DisplayStyle;
            set
            {
                ButtonElement.DisplayStyle = value;
                TextImageRelation = TextImageRelation.Overlay;
                ImageAlign = ContentAlignment.MiddleCenter;
            }
        }

        public ContentAlignment ImageAlignment
        {
            get => ImageAlign;
            set => ImageAlign = value;
        }

        public bool TextWrap { get; set; }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        private void ElementToolTip(object sender, ToolTipTextNeededEventArgs e) => e.ToolTipText = ButtonElement.ToolTipText;

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // DisplayStyle.Image hides the text while painting.
            if (ButtonElement.DisplayStyle == DisplayStyle.Image && Text.Length > 0)
            {
                string text = Text;
                Text = "";
                base.OnPaint(pevent);
                Text = text;
                return;
            }

            base.OnPaint(pevent);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Push button; DialogResult closes the form with that result like a Windows Forms Button.</summary>
    public class RadButton : RadButtonBase, IButtonControl
    {
        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            if (CanSelect) OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// The Click handlers run before the form takes the button's DialogResult (unless a handler gave the form one):
        /// Windows Forms closes a modal form only after the handlers, while Mono closes it as soon as the result is set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            base.OnClick(e);
            if (form != null && !form.IsDisposed && DialogResult != DialogResult.None && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult;
        }
    }

    /// <summary>Button that stays pressed (ToggleState On) until clicked again.</summary>
    public class RadToggleButton : RadButtonBase
    {
        private bool readOnly;
        private ToggleState reportedState;
        private CheckState reportedCheckState;

        public RadToggleButton()
        {
            AutoCheck = true;
        }

        public ToggleState ToggleState
        {
            get => CheckState == CheckState.Checked ? ToggleState.On : CheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            set => CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public bool IsChecked
        {
            get => Checked;
            set => Checked = value;
        }

        public bool IsThreeState
        {
            get => ThreeState;
            set => ThreeState = value;
        }

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                AutoCheck = !value;
            }
        }

        public event StateChangedEventHandler ToggleStateChanged;

        // Mono raises CheckedChanged without CheckStateChanged when Checked is set, so the missing one is raised here.
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CheckState != reportedCheckState) OnCheckStateChanged(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            if (CheckState == reportedCheckState) return;
            reportedCheckState = CheckState;
            base.OnCheckStateChanged(e);
            RaiseToggleStateChanged();
        }

        private void RaiseToggleStateChanged()
        {
            if (ToggleState == reportedState) return;
            reportedState = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(reportedState));
        }
    }

    public class RadCheckBox : RadToggleButton
    {
        public RadCheckBox()
        {
            Appearance = Appearance.Normal;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>On/off switch: a CheckBox drawn as a button showing OnText or OffText.</summary>
    public class RadToggleSwitch : CheckBox, ISupportInitialize
    {
        private string onText = "ON";
        private string offText = "OFF";

        public RadToggleSwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = offText;
        }

        public string OnText
        {
            get => onText;
            set { onText = value; Text = Checked ? onText : offText; }
        }

        public string OffText
        {
            get => offText;
            set { offText = value; Text = Checked ? onText : offText; }
        }

        public bool Value
        {
            get => Checked;
            set => Checked = value;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? onText : offText;
            base.OnCheckedChanged(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadRadioButton : RadioButton, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadRadioButton()
        {
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public string ThemeName { get; set; }

        public ToggleState ToggleState
        {
            get => Checked ? ToggleState.On : ToggleState.Off;
            set => Checked = value == ToggleState.On;
        }

        public bool IsChecked
        {
            get => Checked;
            set => Checked = value;
        }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value == CheckState.Checked;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public event EventHandler CheckStateChanged;

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
