// Stand-in for Telerik UI for WinForms (not served): the spin editor on NumericUpDown and the date picker on
// DateTimePicker, both with an empty (null) value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadSpinElement : LightVisualElement
    {
        public RadSpinElement(TextBox textBox)
        {
            TextBoxItem = new RadTextBoxItem(textBox);
        }

        public RadTextBoxItem TextBoxItem { get; }
    }

    /// <summary>Number field; with EnableNullValueInput an emptied field means no value (NullableValue null).</summary>
    public class RadSpinEditor : NumericUpDown, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;
        private bool isNull;
        private bool showUpDownButtons = true;

        public RadSpinEditor()
        {
            RootElement = new RootRadElement(this);
            SpinElement = new RadSpinElement(Controls.OfType<TextBox>().FirstOrDefault() ?? new TextBox());
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public RadSpinElement SpinElement { get; }

        public bool EnableNullValueInput { get; set; }

        public bool ShowUpDownButtons
        {
            get => showUpDownButtons;
            set
            {
                showUpDownButtons = value;
                foreach (Control c in Controls)
                {
                    if (!(c is TextBox)) c.Visible = value;
                }
            }
        }

        public HorizontalAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }

        public decimal? NullableValue
        {
            get => isNull ? (decimal?)null : Value;
            set
            {
                if (value.HasValue)
                {
                    isNull = false;
                    Value = Math.Max(Minimum, Math.Min(Maximum, value.Value));
                    UpdateEditText();
                }
                else
                {
                    isNull = true;
                    UpdateEditText();
                }
            }
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        protected override void UpdateEditText()
        {
            if (isNull)
            {
                Text = "";
                return;
            }

            base.UpdateEditText();
        }

        protected override void ValidateEditText()
        {
            if (EnableNullValueInput && string.IsNullOrWhiteSpace(Text))
            {
                isNull = true;
                return;
            }

            isNull = false;
            base.ValidateEditText();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            isNull = false;
            base.OnValueChanged(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A button of the drop-down calendar (today, clear); text, state and Click are kept.</summary>
    public class RadCalendarButton : RadItem
    {
    }

    public class RadCalendarFooter
    {
        public RadCalendarButton TodayButton { get; } = new RadCalendarButton();

        public RadCalendarButton ClearButton { get; } = new RadCalendarButton();
    }

    public class CalendarVisualElement
    {
        public RadCalendarFooter Calendar { get; } = new RadCalendarFooter();
    }

    public class RadCalendarElement
    {
        public RadItem CalendarStatusElement { get; } = new RadItem();

        public CalendarVisualElement CalendarVisualElement { get; } = new CalendarVisualElement();
    }

    /// <summary>Settings of the drop-down calendar; the Windows Forms calendar of the picker shows the month.</summary>
    public class RadCalendar
    {
        public bool AllowMultipleSelect { get; set; }

        public bool ShowFooter { get; set; }

        public DateTime RangeMaxDate { get; set; }

        public DateTime FocusedDate { get; set; }

        public RadCalendarElement CalendarElement { get; } = new RadCalendarElement();
    }

    public class RadDateTimePickerCalendar
    {
        public RadCalendar Calendar { get; } = new RadCalendar();

        public Size DropDownMinSize { get; set; }
    }

    public class RadDateTimePickerElement : LightVisualElement
    {
        private readonly RadDateTimePickerCalendar calendar = new RadDateTimePickerCalendar();

        public Color BorderHighlightColor { get; set; }

        public object GetCurrentBehavior() => calendar;
    }

    /// <summary>
    /// Date picker with an empty value: NullableValue null (or SetToNullValue) shows NullText until a date is chosen.
    /// Dates beyond what the Windows Forms picker holds are kept as limits but shown clamped.
    /// </summary>
    public class RadDateTimePicker : DateTimePicker, RadControl, ISupportInitialize
    {
        private ToolTipTextNeededEventHandler toolTipTextNeeded;
        private bool isNull;
        private bool readOnly;
        private bool settingInternally;
        private DateTimePickerFormat format = DateTimePickerFormat.Long;
        private string customFormat;
        private string nullText = "";
        private DateTime minDate = DateTimePicker.MinimumDateTime;
        private DateTime maxDate = DateTimePicker.MaximumDateTime;
        private DateTime lastValue;

        public RadDateTimePicker()
        {
            RootElement = new RootRadElement(this);
            DateTimePickerElement = new RadDateTimePickerElement();
            lastValue = base.Value;
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public string ThemeName { get; set; }

        public RootRadElement RootElement { get; }

        public RadDateTimePickerElement DateTimePickerElement { get; }

        public Size CalendarSize { get; set; }

        public DateTime NullDate { get; set; }

        public DateTime MaximumDateTime { get; set; } = DateTimePicker.MaximumDateTime;

        public bool ReadOnly
        {
            get => readOnly;
            set => readOnly = value;
        }

        public string NullText
        {
            get => nullText;
            set
            {
                nullText = value ?? "";
                ApplyFormat();
            }
        }

        public new DateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                ApplyFormat();
            }
        }

        public new string CustomFormat
        {
            get => customFormat;
            set
            {
                customFormat = value;
                ApplyFormat();
            }
        }

        public new DateTime MinDate
        {
            get => minDate;
            set
            {
                minDate = value;
                base.MinDate = Clamp(value);
            }
        }

        public new DateTime MaxDate
        {
            get => maxDate;
            set
            {
                maxDate = value;
                base.MaxDate = Clamp(value);
            }
        }

        public new DateTime Value
        {
            get => base.Value;
            set => SetDate(value);
        }

        public DateTime? NullableValue
        {
            get => isNull ? (DateTime?)null : base.Value;
            set
            {
                if (value.HasValue) SetDate(value.Value); else SetToNullValue();
            }
        }

        /// <summary>An empty text empties the picker; other text is read as a date, and text that is no date (the
        /// designer writes the control's name) is ignored as Telerik's picker does.</summary>
        public override string Text
        {
            get => isNull ? "" : base.Text;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SetToNullValue();
                    return;
                }
                // The designers write German dates ("31.05.2021"); the machine's culture may not read them.
                if (DateTime.TryParse(value, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out DateTime date)
                    || DateTime.TryParse(value, System.Globalization.CultureInfo.GetCultureInfo("de-DE"), System.Globalization.DateTimeStyles.None, out date))
                {
                    SetDate(date);
                    return;
                }
            }
        }

        public event EventHandler Opened;

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded
        {
            add => toolTipTextNeeded += value;
            remove => toolTipTextNeeded -= value;
        }

        public void SetToNullValue()
        {
            if (isNull) return;
            isNull = true;
            ApplyFormat();
            OnValueChanged(EventArgs.Empty);
        }

        private DateTime Clamp(DateTime value)
        {
            if (value < DateTimePicker.MinimumDateTime) return DateTimePicker.MinimumDateTime;
            if (value > DateTimePicker.MaximumDateTime) return DateTimePicker.MaximumDateTime;
            return value;
        }

        private void SetDate(DateTime value)
        {
            bool wasNull = isNull;
            isNull = false;
            ApplyFormat();
            settingInternally = true;
            try
            {
                var shown = Clamp(value);
                if (shown < base.MinDate) shown = base.MinDate;
                if (shown > base.MaxDate) shown = base.MaxDate;
                if (wasNull && base.Value == shown) OnValueChanged(EventArgs.Empty);
                base.Value = shown;
                lastValue = shown;
            }
            finally
            {
                settingInternally = false;
            }
        }

        private void ApplyFormat()
        {
            if (isNull)
            {
                base.Format = DateTimePickerFormat.Custom;
                base.CustomFormat = string.IsNullOrEmpty(nullText) ? " " : "'" + nullText.Replace("'", "''") + "'";
            }
            else
            {
                base.CustomFormat = customFormat;
                base.Format = format;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (readOnly && !settingInternally && !isNull)
            {
                // A read-only picker goes back to its value.
                settingInternally = true;
                base.Value = lastValue;
                settingInternally = false;
                return;
            }

            if (!settingInternally && isNull && base.Value != lastValue)
            {
                // Choosing a date in the calendar ends the empty state.
                isNull = false;
                ApplyFormat();
            }

            lastValue = base.Value;
            base.OnValueChanged(eventargs);
        }

        protected override void OnDropDown(EventArgs eventargs)
        {
            base.OnDropDown(eventargs);
            Opened?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            // Closing the calendar of an empty picker takes the shown date.
            if (isNull && !readOnly)
            {
                isNull = false;
                ApplyFormat();
                base.OnValueChanged(EventArgs.Empty);
            }

            base.OnCloseUp(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            base.OnKeyDown(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
