/*
 * Colours Telerik input controls to mark them as required or erroneous fields. The constructor
 * fixes one colour for the instance from the field type. Each ColorSetzen overload either applies
 * that colour to the control's root background and its border, or removes the locally set values
 * so theme defaults show again.
 */
namespace LANNENO.UI.Winforms.Manager
{
    using System.Drawing;
    using lanneno.enums.FelderManager;
    using lanneno.Exceptions;
    using Telerik.WinControls.UI;

    public class FelderColorManager
    {
        /// <summary>
        /// Set once in the constructor; nothing public can change it afterwards.
        /// </summary>
        private Color FeldColor { get; set; }

        private readonly Color pflichtfelderColor = Color.FromArgb(134, 134, 134);

        private readonly Color fehlerfelderColor = Color.LightCoral;

        /// <summary>
        /// Pflichtfeld and Kundendienst both give the grey required-field colour, and Fehlerfeld
        /// gives LightCoral. Any other FelderTyp value throws UnhandledEnumValueException.
        /// </summary>
        public FelderColorManager(FelderTyp feldTyp)
        {
            switch (feldTyp)
            {
                // The cooperation editor marks its required fields as Kundendienst.
                case FelderTyp.Pflichtfeld:
                case FelderTyp.Kundendienst:
                    this.FeldColor = this.pflichtfelderColor;
                    break;
                case FelderTyp.Fehlerfeld:
                    this.FeldColor = this.fehlerfelderColor;
                    break;
                default: throw new UnhandledEnumValueException(feldTyp);
            }
        }

        /// <summary>
        /// One instance can colour many controls. Passing false undoes the colouring by resetting
        /// only local values, which leaves theme and style settings in place.
        /// </summary>
        public void ColorSetzen(RadMaskedEditBox textBox, bool farbeSetzen)
        {
            if (farbeSetzen)
            {
                textBox.RootElement.BackColor = this.FeldColor;
                textBox.MaskedEditBoxElement.Border.ForeColor = this.FeldColor;
            }
            else
            {
                textBox.RootElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                textBox.MaskedEditBoxElement.Border.ResetValue(LightVisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        public void ColorSetzen(RadTextBox textBox, bool farbeSetzen)
        {
            if (farbeSetzen)
            {
                textBox.RootElement.BackColor = this.FeldColor;
                textBox.TextBoxElement.Border.ForeColor = this.FeldColor;
            }
            else
            {
                textBox.RootElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                textBox.TextBoxElement.Border.ResetValue(LightVisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// For drop-down lists the colour goes to the list element's BorderHighlightColor rather
        /// than to a border's ForeColor.
        /// </summary>
        public void ColorSetzen(RadDropDownList textBox, bool farbeSetzen)
        {
            if (farbeSetzen)
            {
                textBox.RootElement.BackColor = this.FeldColor;
                textBox.DropDownListElement.BorderHighlightColor = this.FeldColor;
            }
            else
            {
                textBox.RootElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                textBox.DropDownListElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Date pickers follow the drop-down list pattern and colour the picker element's
        /// BorderHighlightColor.
        /// </summary>
        public void ColorSetzen(RadDateTimePicker textBox, bool farbeSetzen)
        {
            if (farbeSetzen)
            {
                textBox.RootElement.BackColor = this.FeldColor;
                textBox.DateTimePickerElement.BorderHighlightColor = this.FeldColor;
            }
            else
            {
                textBox.RootElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                textBox.DateTimePickerElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }
    }
}
