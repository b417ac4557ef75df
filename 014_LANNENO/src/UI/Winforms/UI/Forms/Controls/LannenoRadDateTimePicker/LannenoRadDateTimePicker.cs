/*
 * Extends the Telerik date-time picker with German calendar button labels, clearing by Delete or
 * Backspace, and helpers that set the value to today or to the maximum date, or narrow the range
 * to the small-datetime limits in LannenoKonstanten. Outside design mode, the constructor keeps
 * the current calendar behavior and sets the range from SmallDateTimeMinimum to DateTime.MaxValue.
 * Each time the drop-down opens, the calendar is reconfigured and focused on the value, or on now
 * if there is none. SetWithTime decides whether "today" keeps the clock time or only the date.
 */
namespace LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker
{
    using lanneno.Extensions;
    using lanneno.Konstanten;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public class LannenoRadDateTimePicker : RadDateTimePicker
    {
        private readonly RadDateTimePickerCalendar datePickerCalendar;

        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Legt fest, ob bei Datumsfunktionen auch die Zeit gesetzt werden soll.")]
        public bool SetWithTime { get; set; }

        public LannenoRadDateTimePicker()
        {
            this.KeyDown += this.LannenoRadDateTimePicker_KeyDown;
            this.Opened += this.LannenoRadDateTimePicker_Opened;

            if (!this.IsDesignMode())
            {
                // The behavior is kept in a field because the Opened handler reconfigures its
                // calendar each time the drop-down opens.
                this.datePickerCalendar = DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar;
                this.datePickerCalendar.DropDownMinSize = new Size(250, 250);

                this.MaxDate = DateTime.MaxValue;
                MaximumDateTime = DateTime.MaxValue;
                this.MinDate = LannenoKonstanten.SmallDateTimeMinimum;
            }
        }

        public void SetTodaysDate(DateTime date)
        {
            DateTime todayDate = this.SetWithTime ? DateTime.Now : DateTime.Now.Date;
            // Any date whose year is below MinDate's year becomes today. For example,
            // default(DateTime) has year 1, so it is replaced whenever MinDate is later than year
            // 1.
            this.Value = date.Year < this.MinDate.Year ? todayDate : date;
        }

        public void SetTodaysDate()
        {
            DateTime todayDate = this.SetWithTime ? DateTime.Now : DateTime.Now.Date;
            this.Value = todayDate;
        }

        public void SetMaxDate(DateTime date)
        {
            // Only a year-1 date, such as default(DateTime), is replaced by DateTime.MaxValue;
            // every other date is used as given.
            this.Value = date.Year == 1 ? DateTime.MaxValue : date;
        }

        public void SetMaxDate()
        {
            this.Value = DateTime.MaxValue;
        }

        public void SetSmallDateTimeRange()
        {
            // This narrows the range set in the constructor, lowering MaxDate from
            // DateTime.MaxValue.
            this.MinDate = LannenoKonstanten.SmallDateTimeMinimum;
            this.MaxDate = LannenoKonstanten.SmallDateTimeMaximum;
        }

        private void LannenoRadDateTimePicker_Opened(object sender, EventArgs e)
        {
            var calendar = this.datePickerCalendar.Calendar;
            calendar.AllowMultipleSelect = false;
            calendar.ShowFooter = true;
            calendar.RangeMaxDate = DateTime.MaxValue;

            calendar.CalendarElement.CalendarStatusElement.Text = string.Empty;
            calendar.CalendarElement.CalendarVisualElement.Calendar.TodayButton.Text = "Heute";
            // While ReadOnly, Today and Clear are disabled, so the calendar cannot change the
            // value.
            calendar.CalendarElement.CalendarVisualElement.Calendar.TodayButton.Enabled = !this.ReadOnly;
            calendar.CalendarElement.CalendarVisualElement.Calendar.ClearButton.Text = "Datum entfernen";
            calendar.CalendarElement.CalendarVisualElement.Calendar.ClearButton.Enabled = !this.ReadOnly;
            calendar.CalendarElement.CalendarVisualElement.Calendar.TodayButton.Click += this.TodayButton_Click;

            // An empty value focuses the calendar on now; otherwise it focuses on the current
            // Value.
            if (!this.NullableValue.HasValue)
            {
                calendar.FocusedDate = DateTime.Now;
            }
            else
            {
                calendar.FocusedDate = this.Value;
            }
        }

        private void TodayButton_Click(object sender, EventArgs e)
        {
            // This uses the same rule as SetTodaysDate(), with the time kept only when SetWithTime
            // is true.
            DateTime todayDate = this.SetWithTime ? DateTime.Now : DateTime.Now.Date;
            this.Value = todayDate;
        }

        private void LannenoRadDateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only an unmodified Delete or Backspace clears the
            // value; Shift+Delete does not.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                this.SetToNullValue();
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // The constructor's two handlers are detached after the base disposal runs.
            this.KeyDown -= this.LannenoRadDateTimePicker_KeyDown;
            this.Opened -= this.LannenoRadDateTimePicker_Opened;
        }
    }
}
