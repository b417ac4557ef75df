/*
 * A checkbox that binds its Checked state to a data member and shows errors through its own
 * ErrorProvider. Validating clears the old error icon, and the binding writes the value back
 * during validation. Validated then asks controlValidationHelper for a message and shows it if the
 * message is not empty. A private ToolTip serves both the hover text and tips shown on demand.
 */
using lanneno.UI.Forms.Addons;
using System.ComponentModel;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoCheckBox : CheckBox, iControlBinder
    {
        public LannenoCheckBox()
        {
            Validating += LannenoCheckBox_Validating;
            Validated += LannenoCheckBox_Validated;
        }

        private void LannenoCheckBox_Validated(object sender, System.EventArgs e)
        {
            // An empty string means there is no error, so the icon that Validating cleared stays
            // hidden.
            string error = controlValidationHelper.GetBoundDataErrorMessage(this);

            if (error != "")
                ShowErrorProvider(error);
        }

        private void LannenoCheckBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErrorProvider.Clear();
        }

        /// <summary>
        /// Any earlier binding is removed first, so the one binding added here is always at index
        /// 0, which ReadValue below depends on. With OnValidation, the data source is written only
        /// when the control validates.
        /// </summary>
        public void BindTo(object DataSource, string DataMember, object NullValue = null)
        {
            DataBindings.Clear();
            if (DataSource != null)
            {
                // NullValue is passed on only when it is supplied. Without it, the binding uses
                // its default null handling.
                if (NullValue != null)
                {
                    DataBindings.Add("Checked", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation, NullValue);
                }
                else
                {
                    DataBindings.Add("Checked", DataSource, DataMember, false, DataSourceUpdateMode.OnValidation);
                }

                // Loads the current data value into Checked at once instead of waiting for the
                // next binding refresh.
                DataBindings[0].ReadValue();
            }
        }

        [Category("Behavior")]
        [Description("Referenz aud das ToolTip-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ToolTip")]
        private ToolTip ToolTip { get; set; } = new ToolTip();

        [Category("Behavior")]
        [Description("Referenz aud das ErrorProvider-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ErrorProvider")]
        private ErrorProvider ErrorProvider { get; set; } = new ErrorProvider();

        public void ShowToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
        {
            ToolTip.ToolTipIcon = icon;
            ToolTip.ToolTipTitle = title;
            ToolTip.Show(message, this, milliseconds);
        }

        private string toolTipText;

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        public string ToolTipText
        {
            get
            {
                return toolTipText;
            }
            set
            {
                if (value == null)
                {
                    toolTipText = "";
                }
                else
                {
                    toolTipText = value;

                    ToolTip.SetToolTip(this, toolTipText);
                    // AutoPopDelay grows by 75 ms per character, with a floor of 3000 ms. For
                    // example, 20 characters give 1500, which is raised to 3000, and 100
                    // characters give 7500.
                    int lng = toolTipText.Length * 75;
                    if (lng < 3000)
                        lng = 3000;
                    ToolTip.AutoPopDelay = lng;
                }
            }
        }

        public void ShowErrorProvider(string message)
        {
            if (message == "")
            {
                ErrorProvider.Clear();
            }
            else
            {
                // Negative padding pulls the icon 18 pixels back over the control instead of
                // placing it beside the control.
                ErrorProvider.SetIconPadding(this, -18);
                ErrorProvider.SetError(this, message);
            }
        }
    }
}
