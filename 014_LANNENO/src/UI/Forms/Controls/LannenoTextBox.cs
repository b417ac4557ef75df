/*
 * Text box with inner text margins, a required rule, a TypeCode-based type check, a tooltip, an
 * error icon and data binding with optional formatting. Margin sets the native left and right text
 * margins and is reapplied whenever the handle is created. Validating clears the icon, then checks
 * the required rule and then the type, showing the first failure and cancelling. Validated shows
 * any message returned for the bound data. ReadOnly, MouseHover and ReadOnlyChanged are also
 * exposed through IReadOnly.
 */
using lanneno.UI.Forms.Addons;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace lanneno.UI.Forms.Controls
{
    public class LannenoTextBox : TextBox, iControlBinder, iValidationType, iValidationRequired, IReadOnly
    {
        #region "Margin für TextBox festlegen"
        /// <summary>
        /// Flags for the wParam of EM_SETMARGINS, telling which margin the lParam value applies to.
        /// </summary>
        private const int EC_LEFTMARGIN = 0x1;
        private const int EC_RIGHTMARGIN = 0x2;
        private const int EM_SETMARGINS = 0xd3;

        private System.Windows.Forms.Padding margin = new System.Windows.Forms.Padding(0);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Hides the base layout Margin: this value sets the text margins inside the box, not the
        /// spacing around the control.
        /// </summary>
        public new System.Windows.Forms.Padding Margin
        {
            get { return margin; }
            set { margin = value; SetMargin(); }
        }

        /// <summary>
        /// Margins belong to the native window, so they are sent again whenever the handle is
        /// created or recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SetMargin();
        }

        private void SetMargin()
        {
            // Reading Handle creates the window handle if it does not exist yet.
            SendMessage(Handle, EM_SETMARGINS, EC_LEFTMARGIN, Margin.Left);
            // The left margin goes in the low word of lParam and the right margin in the high
            // word, hence the shift: a right margin of 5 is sent as 5 << 16 = 327680.
            SendMessage(Handle, EM_SETMARGINS, EC_RIGHTMARGIN, Margin.Right << 16);
        }
        #endregion

        [Category("Behavior")]
        [Description("Zeigt an oder legt fest, ob Daten eingegeben werden müssen.")]
        [DisplayName("Required")]
        [DefaultValue(false)]
        public bool Required { get; set; }

        public bool IsRequiredValid()
        {
            if (Required == false)
            {
                return true;
            }

            // Whitespace-only text counts as empty.
            return (this.Text.Trim() != "");
        }

        [Category("Behavior")]
        [Description("Fragt ab oder legt fest welcher Datentyp überprüft werdem soll.")]
        [DisplayName("Evaluation TypeCode")]
        public TypeCode EvaluationType { get; set; }

        public bool IsTypeValid()
        {
            // Empty text and TypeCode.Empty both pass; only otherwise does ControlTypeValidator
            // check the text against the type.
            return
                (this.Text == "") ||
                (EvaluationType == TypeCode.Empty) || ControlTypeValidator.IsOfType(this.Text, this.EvaluationType);
        }


        public void ShowToolTip(string message, string? title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
        {
            // Icon and title are set on the control's single ToolTip, so they also apply to the
            // hover text from ToolTipText.
            ToolTip.ToolTipIcon = icon;
            ToolTip.ToolTipTitle = title;

            ToolTip.Show(message, this, milliseconds);
        }


        private string toolTipText;

        [EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string ToolTipText
        {
            get => toolTipText;
            set
            {
                // Null is stored as an empty string and returns before the ToolTip or its delay is
                // changed.
                if (value == null)
                {
                    toolTipText = "";
                    return;
                }
                toolTipText = value;
                ToolTip.SetToolTip(this, toolTipText);

                // 75 ms per character with a 3000 ms floor: 20 characters give 1500, raised to
                // 3000, while 60 give 4500.
                var timeMs = toolTipText.Length * 75;
                if (timeMs < 3000) timeMs = 3000;
                ToolTip.AutoPopDelay = timeMs;
            }
        }


        public void ShowErrorProvider(string message)
        {
            // An empty message clears the icon instead of setting an empty error.
            if (message == "")
            {
                ErrorProvider.Clear();
                return;
            }

            // Negative padding pulls the icon 18 pixels toward the control, overlapping the right
            // edge of the box.
            ErrorProvider.SetIconPadding(this, -18);
            ErrorProvider.SetError(this, message);
        }


        #region Zu überschreibende Eigenschaften

        [Browsable(true)]
        [DefaultValue("400, 250")]
        [Description("Wie groß wird das zu öffnede Form, dass den Text anzeigt.")]
        public System.Drawing.Size ExtendedTextBoxFormSize { get; set; } = new System.Drawing.Size(400, 250);

        /// <summary>
        /// Each instance owns its own ToolTip, used by both ToolTipText and ShowToolTip.
        /// </summary>
        [Category("Behavior")]
        [Description("Referenz aud das ToolTip-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ToolTip")]
        private ToolTip ToolTip { get; } = new ToolTip();

        /// <summary>
        /// Each instance owns its own ErrorProvider, which holds a single message for this control.
        /// </summary>
        [Category("Behavior")]
        [Description("Referenz aud das ErrorProvider-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ErrorProvider")]
        private ErrorProvider ErrorProvider { get; } = new ErrorProvider();

        #endregion Zu überschreibende Eigenschaften

        #region "Methoden/Events"

        public LannenoTextBox()
        {
            Validating += LannenoTextBox_Validating;
            Validated += LannenoTextBox_Validated;

            // Compiler-Hack: Wird von CopyFrom() auf default gesetzt (weil wenn designer AutoSize=False setzt, bekommt man
            // einen CopyFrom-error: Not AutoSize-> FontHeight could be smaller then configured height)
            AutoSize = false;

            // No inner padding; text spacing comes from the Margin property instead.
            Padding = new System.Windows.Forms.Padding(0);

        }

        public void BindTo(object DataSource, string DataMember, object NullValue = null)
        {
            // Forwards with no format string.
            BindTo(DataSource, DataMember, null, NullValue);
        }

        public void BindTo(object DataSource, string DataMember, string? formatString, object? NullValue = null)
        {
            // Clearing first leaves at most one binding, so DataBindings[0] below is the Text
            // binding just added; a null DataSource only removes the binding.
            this.DataBindings.Clear();

            if (DataSource != null)
            {
                if (NullValue != null)
                {
                    // A non-empty format string turns formatting on, e.g. "N2" shows 1234.5 with
                    // two decimals and the culture's separators; NullValue is shown when the
                    // source value is null or DBNull.
                    if (formatString != null && formatString.Length > 0)
                    {
                        this.DataBindings.Add("Text", DataSource, DataMember, true, DataSourceUpdateMode.OnValidation, NullValue, formatString);
                    }
                    else
                    {
                        this.DataBindings.Add("Text", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation, NullValue);
                    }
                }
                else if (formatString != null && formatString.Length > 0)
                {
                    // Without a NullValue but with a format, null source values appear as an empty
                    // string.
                    this.DataBindings.Add("Text", DataSource, DataMember, true, DataSourceUpdateMode.OnValidation, String.Empty, formatString);
                }
                else
                {
                    this.DataBindings.Add("Text", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation);
                }

                // Pushes the current source value into Text now; the source is written back only
                // when the control validates.
                this.DataBindings[0].ReadValue();
            }
        }

        private void LannenoTextBox_Validating(object sender, CancelEventArgs e)
        {
            ErrorProvider.Clear();

            // The required check runs first and returns, so at most one message is shown;
            // cancelling keeps focus in the box.
            if (!IsRequiredValid())
            {
                ShowErrorProvider(lanneno.UI.Forms.Addons.controlValidationHelper.GetRequiredValidationErrorMessage());
                e.Cancel = true;
                return;
            }
            if (!IsTypeValid())
            {
                ShowErrorProvider(lanneno.UI.Forms.Addons.controlValidationHelper.GetTypeValidationErrorMessage(this));
                e.Cancel = true;
                return;
            }

        }


        private void LannenoTextBox_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating passed; a non-empty message from controlValidationHelper
            // is shown without cancelling.
            string boundDataErrorMessage = lanneno.UI.Forms.Addons.controlValidationHelper.GetBoundDataErrorMessage(this);
            if (boundDataErrorMessage != "")
            {
                ShowErrorProvider(boundDataErrorMessage);
            }

            
        }
        #endregion "Methoden/Events"

        #region Für IReadOnly Interface


        [Browsable(true)]
        [DefaultValue("ScrollBars.Vertical")]
        [Description("Sichtbarkeit von Scrollbars")]
        public new ScrollBars ScrollBars
        {
            // Passes straight through to the base ScrollBars.
            get { return base.ScrollBars; }
            set { base.ScrollBars = value; }
        }

        /// <summary>
        /// The IReadOnly members forward to the text box's own ReadOnly property and its events.
        /// </summary>
        bool IReadOnly.ReadOnly { get => this.ReadOnly; set => this.ReadOnly = value; }

        event EventHandler IReadOnly.MouseHover { add => this.MouseHover += value; remove => this.MouseHover -= value; }

        event EventHandler IReadOnly.ReadOnlyChanged { add => this.ReadOnlyChanged += value; remove => this.ReadOnlyChanged -= value; }
        #endregion Für IReadOnly Interface
    }
}
