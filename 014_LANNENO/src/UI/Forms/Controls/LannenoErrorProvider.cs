/*
 * Keeps errors on only one control at a time and can tint that control with error colors. SetError
 * records the control; moving to another control first calls Clear, which restores the saved
 * colors and removes every error shown. An empty message takes the same Clear path. The errorIsSet
 * flag decides when colors are saved, tinted and restored.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoErrorProvider : ErrorProvider
    {
        private bool colorateOnError = true;

        /// <summary>
        /// True while lastControl wears the error tint, so repeated SetError calls never save the
        /// tint as its original colors.
        /// </summary>
        private bool errorIsSet;
        private Color errBackColor = Color.LightCoral;
        private Color errForeColor = Color.Black;
        private Control lastControl;
        private Color lastControlBackColor;
        private Color lastControlForeColor;

        [Category("LANNENO")]
        [Description("Enables/Disables the automated setting of error colors on a control.")]
        public bool ColorateOnError
        {
            get => colorateOnError;
            set => colorateOnError = value;
        }

        [Category("LANNENO")]
        [Description("Gets or Sets the BackColor of the control if an error is set.")]
        public Color ErrBackColor
        {
            get => errBackColor;
            set => errBackColor = value;
        }

        [Category("LANNENO")]
        [Description("Gets or Sets the ForeColor of the control if an error is set.")]
        public Color ErrForeColor
        {
            get => errForeColor;
            set => errForeColor = value;
        }

        /// <summary>
        /// Restores colors before clearing and resets the flag last, because RecallControlColors
        /// reads it; being new, it is bypassed when called through an ErrorProvider reference.
        /// </summary>
        public new void Clear()
        {
            RecallControlColors();
            base.Clear();
            errorIsSet = false;
        }

        public new void SetError(Control control, string value)
        {
            if (lastControl == null)
            {
                lastControl = control;
            }
            else if (lastControl != control)
            {
                // Switching controls clears all errors, so the earlier control loses both its
                // message and its tint.
                Clear();
                lastControl = control;
            }

            base.SetError(control, value);

            if (ColorateOnError)
            {
                // An empty message clears everything rather than only this control's error.
                if (value == "")
                {
                    Clear();
                    return;
                }

                if (!errorIsSet)
                {
                    // Must run before the tint is applied, or the error colors would be stored as
                    // the originals.
                    RememberControlColors();
                    SetControlErrColors();
                }

                errorIsSet = true;
            }
        }

        private void RecallControlColors()
        {
            if (lastControl != null && errorIsSet)
            {
                lastControl.BackColor = lastControlBackColor;
                lastControl.ForeColor = lastControlForeColor;
            }
        }

        private void RememberControlColors()
        {
            if (lastControl != null)
            {
                lastControlBackColor = lastControl.BackColor;
                lastControlForeColor = lastControl.ForeColor;
            }
        }

        private void SetControlErrColors()
        {
            if (lastControl != null)
            {
                lastControl.BackColor = errBackColor;
                lastControl.ForeColor = errForeColor;
            }
        }
    }
}
