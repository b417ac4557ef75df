/*
 * An ErrorProvider that, besides the error icon, recolours the one control it tracks. SetError
 * remembers that control, saves its colours once, then applies ErrBackColor and ErrForeColor.
 * Clear puts the saved colours back and resets the flag. Setting an error on a different control
 * clears the previous one first, so at most one control is coloured at a time. Clear and SetError
 * hide the base methods with new, so calls through an ErrorProvider-typed reference skip the
 * colouring.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoErrorProvider : ErrorProvider
    {
        private bool colorateOnError;
        private Color errBackColor;
        private Color errForeColor;
        /// <summary>
        /// Guards SaveColors, so repeated errors on the same control keep the true originals
        /// instead of saving the error colours.
        /// </summary>
        private bool isColored;
        /// <summary>
        /// The only control whose colours are managed; Clear does not reset it to null.
        /// </summary>
        private Control currentControl;
        private Color originalBackColor;
        private Color originalForeColor;


        [Category("LANNENO")]
        [Description("Enables/Disables the automated setting of error colors on a control.")]
        public bool ColorateOnError
        {
            get
            {
                return this.colorateOnError;
            }
            set
            {
                this.colorateOnError = value;
            }
        }

        [Category("LANNENO")]
        [Description("Gets or Sets the BackColor of the control if an error is set.")]
        public Color ErrBackColor
        {
            get
            {
                return this.errBackColor;
            }
            set
            {
                this.errBackColor = value;
            }
        }

        [Category("LANNENO")]
        [Description("Gets or Sets the ForeColor of the control if an error is set.")]
        public Color ErrForeColor
        {
            get
            {
                return this.errForeColor;
            }
            set
            {
                this.errForeColor = value;
            }
        }

        public new void Clear()
        {
            // Must run before isColored is reset, because RestoreColors only acts while isColored
            // is true.
            this.RestoreColors();
            // Removes the error icons of every control on this provider, not just currentControl.
            base.Clear();
            this.isColored = false;
        }

        public new void SetError(Control control, string value)
        {
            if (this.currentControl == null)
            {
                this.currentControl = control;
            }
            else if (this.currentControl != control)
            {
                // Restores the old control's colours and wipes all icons before the new control is
                // tracked.
                this.Clear();
                this.currentControl = control;
            }
            base.SetError(control, value);
            if (!this.ColorateOnError)
            {
                // With colouring off, isColored stays false and colours are never touched.
                return;
            }
            // An empty message means the error is removed, so Clear undoes the colours and every
            // icon.
            if (value == "")
            {
                this.Clear();
                return;
            }
            // Example: a white box gets an error, so White is saved and LightCoral applied. A
            // second error skips the save, so White still comes back on Clear.
            if (!this.isColored)
            {
                this.SaveColors();
                this.ApplyErrorColors();
            }
            this.isColored = true;
        }

        private void RestoreColors()
        {
            if (this.currentControl != null && this.isColored)
            {
                this.currentControl.BackColor = this.originalBackColor;
                this.currentControl.ForeColor = this.originalForeColor;
            }
        }

        private void SaveColors()
        {
            if (this.currentControl != null)
            {
                this.originalBackColor = this.currentControl.BackColor;
                this.originalForeColor = this.currentControl.ForeColor;
            }
        }

        private void ApplyErrorColors()
        {
            if (this.currentControl != null)
            {
                this.currentControl.BackColor = this.errBackColor;
                this.currentControl.ForeColor = this.errForeColor;
            }
        }

        public LannenoErrorProvider() : base()
        {
            // Colouring is on by default, with LightCoral background and black text.
            this.ColorateOnError = true;
            this.ErrBackColor = Color.LightCoral;
            this.ErrForeColor = Color.Black;
        }

    }
}
