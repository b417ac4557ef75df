/*
 * Adds a DateSelectedDoubleClick event that fires when the same date is selected twice within the
 * system double-click time, with no date change in between.
 */
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoMonthCalendar : MonthCalendar
    {
        private DateTime lastClickTick;
        public event EventHandler DateSelectedDoubleClick;

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            // Moving the last click back one full interval makes the selection that follows a date
            // change not count as a second click.
            lastClickTick = DateTime.Now.AddMilliseconds(-SystemInformation.DoubleClickTime);
            base.OnDateChanged(drevent);
        }

        protected override void OnDateSelected(DateRangeEventArgs drevent)
        {
            if ((DateTime.Now - lastClickTick).TotalMilliseconds <= SystemInformation.DoubleClickTime)
            {
                OnDateSelectedDoubleClick();
            }

            lastClickTick = DateTime.Now;
            base.OnDateSelected(drevent);
        }

        private void OnDateSelectedDoubleClick()
        {
            DateSelectedDoubleClick?.Invoke(this, new EventArgs());
        }
    }
}
