/*
 * Extends the masked text box with a required-input rule, a type check chosen by TypeCode, a
 * tooltip and an error icon. The constructor wires three handlers. A failed type conversion during
 * validation shows the type message and cancels. Validating then clears the icon unless that
 * conversion already cancelled. Validated adds the required message and any message returned for
 * the bound data, and a later message replaces an earlier one. BindTo attaches Text to one data
 * member that is written back on validation, while IsTypeValid and IsRequiredValid are public
 * checks that never touch the icon.
 */
using System;
using System.ComponentModel;
using lanneno.Collections;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Addons;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace lanneno.UI.Forms.Controls
{
    /// <summary>
    /// LannenoMaskedTextBox - Überschriebenes Windows-Steuerelement 'MaskedTextBox'
    /// </summary>
    public class LannenoMaskedTextBox : MaskedTextBox, iControlBinder, iValidationType, iValidationRequired
    {
        /// <summary>
        /// Each instance owns its own ToolTip, used by both ToolTipText and ShowToolTip.
        /// </summary>
        [Category("Behavior")]
        [Description("Referenz aud das ToolTip-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ToolTip")]
        private ToolTip ToolTip { get; set; } = new ToolTip();
        /// <summary>
        /// Each instance owns its own ErrorProvider, which holds a single message for this control.
        /// </summary>
        [Category("Behavior")]
        [Description("Referenz aud das ErrorProvider-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ErrorProvider")]
        private ErrorProvider ErrorProvider { get; set; } = new ErrorProvider();
        public LannenoMaskedTextBox()
        {
            Validating += LannenoMaskedTextBox_Validating;
            Validated += LannenoMaskedTextBox_Validated;
            TypeValidationCompleted += LannenoMaskedTextBox_TypeValidationCompleted;
        }

        [Category("Behavior")]
        [Description("Zeigt an oder legt fest, ob Daten eingegeben werden müssen.")]
        [DisplayName("Required")]
        public bool Required { get; set; }
        [Category("Behavior")]
        [Description("Fragt ab oder legt fest welcher Datentyp überprüft werdem soll.")]
        [DisplayName("Evaluation TypeCode")]
        public TypeCode EvaluationType
        {
            // A ValidatingType of null yields TypeCode.Empty, which IsTypeValid treats as no type
            // check.
            get => Type.GetTypeCode(this.ValidatingType);
            // The TypeCode name becomes a System type name, e.g. TypeCode.Decimal becomes
            // "System.Decimal"; once set, the base control tries to convert the text on validation
            // and raises TypeValidationCompleted.
            set => this.ValidatingType = Type.GetType("System." + value.ToString());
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

                // Display time grows by 75 ms per character with a floor of 3000 ms: 20 characters
                // give 1500 and are raised to 3000, while 60 characters give 4500.
                var timeMs = toolTipText.Length * 75;
                if (timeMs < 3000) timeMs = 3000;
                ToolTip.AutoPopDelay = timeMs;
            }
        }

        private void LannenoMaskedTextBox_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Fires only when ValidatingType is set; cancelling keeps focus in the control.
            if (!e.IsValidInput)
            {
                ShowErrorProvider(lanneno.UI.Forms.Addons.controlValidationHelper.GetTypeValidationErrorMessage(this));
                e.Cancel = true;
            }
        }
        private void LannenoMaskedTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Type validation runs before this handler; keep its marker when it cancelled.
            if (!e.Cancel) ErrorProvider.Clear();
        }

        private void LannenoMaskedTextBox_Validated(object sender, EventArgs e)
        {
            // Runs after validation has succeeded, so it only shows messages and cannot keep
            // focus; if both checks fail, the bound-data message replaces the required one.
            if (!IsRequiredValid())
            {
                ShowErrorProvider(lanneno.UI.Forms.Addons.controlValidationHelper.GetRequiredValidationErrorMessage());
            }

            string boundDataErrorMessage = lanneno.UI.Forms.Addons.controlValidationHelper.GetBoundDataErrorMessage(this);
            if (boundDataErrorMessage != "")
            {
                ShowErrorProvider(boundDataErrorMessage);
            }
        }

        public void ShowToolTip(string message, string? title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
        {
            ToolTip.ToolTipIcon = icon;
            ToolTip.ToolTipTitle = title;

            ToolTip.Show(message, this, milliseconds);
        }

        public void ShowErrorProvider(string message)
        {
            // An empty message clears the icon instead of setting an empty error.
            if (message == "")
            {
                ErrorProvider.Clear();
                return;
            }

            // Negative padding pulls the icon 18 pixels toward the control so it overlaps the
            // right edge of the box.
            ErrorProvider.SetIconPadding(this, -18);
            ErrorProvider.SetError(this, message);
        }

        public void BindTo(object DataSource, string DataMember, object NullValue = null)
        {
            // Clearing first leaves at most one binding, so DataBindings[0] below is the Text
            // binding just added; a null DataSource only removes the binding.
            DataBindings.Clear();

            if (DataSource != null)
            {
                if (NullValue != null)
                {
                    // Formatting is off; NullValue is what Text shows when the source value is
                    // null or DBNull.
                    DataBindings.Add("Text", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation, NullValue);
                }
                else
                {
                    DataBindings.Add("Text", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation);
                }
                // Pushes the current source value into Text now instead of waiting for the next
                // binding update.
                DataBindings[0].ReadValue();
            }
        }

        public bool IsTypeValid()
        {
            bool result = true;
            // Empty text or TypeCode.Empty counts as valid; otherwise ControlTypeValidator decides
            // for the current Text.
            if (this.Text != "" && EvaluationType != TypeCode.Empty)
            {
                result = ControlTypeValidator.IsOfType(this.Text, this.EvaluationType);
            }
            return result;
        }

        public bool IsRequiredValid()
        {
            bool result = true;

            if (Required)
            {
                // With a mask, required means every mask position has been entered.
                result = this.MaskFull;
            }

            return result;
        }
    }
}
