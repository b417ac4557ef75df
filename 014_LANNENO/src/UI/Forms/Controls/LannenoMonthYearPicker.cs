/*
 * A month-and-year picker that keeps its value as a DateTime fixed to the first day of the month.
 * A private MonthYear object holds that state. The month combo box and year text box are bound to
 * its Month and Year, and every change there is passed on as a DateTimeValue change of the
 * control. BindTo links DateTimeValue to an outside data source, which is written back only on
 * validation. The year box checks its range while validating, the control clears error marks when
 * it starts validating, and it shows any bound-data error after it has validated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.UI.Forms.Addons;
using LoggerExtensions = Microsoft.Extensions.Logging.LoggerExtensions;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace lanneno.UI.Forms.Controls
{
    public partial class LannenoMonthYearPicker : UserControl, iControlBinder, INotifyPropertyChanged
    {
        /// <summary>
        /// Year limits, set to 1970 and 2099 in the constructor, used by the clamping setters and
        /// by the year check.
        /// </summary>
        private int maxYear;
        private int minYear;
        private static readonly ILogger logger = Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger(ServiceFactory.LoggerFactory, typeof(LannenoMonthYearPicker));
        /// <summary>
        /// The one shared state object that both child controls bind to and that DateTimeValue
        /// reads and writes.
        /// </summary>
        private readonly MonthYear monthYear = new MonthYear();

        /// <summary>
        /// Keeps the month and year inside a single DateTime whose day is always 1, and reports
        /// which parts changed.
        /// </summary>
        private class MonthYear : INotifyPropertyChanged
        {
            DateTime dTime;
            public DateTime DateTimeValue
            {
                get
                {
                    return dTime;
                }
                set
                {
                    // The day is dropped, so 15 March 2024 is stored as 1 March 2024; all three
                    // properties are reported as changed.
                    dTime = new DateTime(value.Year,value.Month,1);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Month"));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Year"));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateTimeValue"));
                }
            }

            public int Month
            {
                get
                {
                    return dTime.Month;
                }
                set
                {
                    // A month outside 1 to 12 makes the DateTime constructor throw
                    // ArgumentOutOfRangeException.
                    dTime = new DateTime(Year,value,1);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Month"));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateTimeValue"));
                }
            }
            public int Year
            {
                get
                {
                    return dTime.Year;
                }
                set
                {
                    // Years outside 1 to 9998 are ignored without raising any event, so a rejected
                    // year keeps the old value.
                    if (value > 0 && value < 9999)
                    {
                        dTime = new DateTime(value,Month,1);
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Year"));
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateTimeValue"));
                    }
                }
            }
            public MonthYear()
            { 
                // Starts at 1 January of year 1, which the MinYear clamp in the outer constructor
                // then raises to 1970.
                dTime = new DateTime();
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        [SettingsBindable(true)]
        [Bindable(true)]
        public DateTime DateTimeValue
        {
            get
            {
                return monthYear.DateTimeValue;
            }
            set
            {
                monthYear.DateTimeValue = value;
                // Once the constructor has subscribed, the inner object's three notifications are
                // also forwarded, so a single assignment raises this event four times.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DateTimeValue)));
            }
        }

        public int MaxYear
        {
            get
            {
                return maxYear;
            }
            set
            {
                maxYear = value;
                // Clamps the current value down, for example from 2150 to 2099, unless the inner
                // Year setter rejects the limit.
                if (monthYear.Year > maxYear)
                {
                    monthYear.Year = maxYear;
                }
            }
        }

        public int MinYear
        {
            get
            {
                return minYear;
            }
            set
            {
                minYear = value;
                if (monthYear.Year < minYear)
                {
                    monthYear.Year = minYear;
                }
            }
        }

        public string TextMonth
        {
            get
            {
                return lblMonth.Text;
            }
            set
            {
                lblMonth.Text = value;
            }
        }
        public string TextYear
        {
            get
            {
                return lblYear.Text;
            }
            set
            {
                lblYear.Text = value;
            }
        }
        public LannenoMonthYearPicker()
        {
            // MinYear is set first, moving year 1 up to 1970; no event is raised because the
            // subscription is added last.
            MinYear = 1970;
            MaxYear = 2099;
            InitializeComponent();
            cboMonth.BindTo(monthYear, nameof(monthYear.Month), 1);           
            // minYear is read once here as the null value, so it stays 1970 even if MinYear
            // changes later.
            txtYear.BindTo(monthYear, nameof(monthYear.Year),minYear );
            monthYear.PropertyChanged += this.MonthYear_PropertyChanged;
        }

        private void LannenoMonthYearPicker_Validated(object sender, EventArgs e)
        {
            // The message comes from the shared helper and is shown on both child controls, so
            // either one points to the error.
            string errorMessage = controlValidationHelper.GetBoundDataErrorMessage(this);
            if (errorMessage != "")
            {
                txtYear.ShowErrorProvider(errorMessage);
                cboMonth.ShowErrorProvider(errorMessage);
            }
        }

        private void LannenoMonthYearPicker_Validating(object sender, CancelEventArgs e)
        {
            // Clears old error marks before validating, so that Validated shows only the current
            // message.
            txtYear.ShowErrorProvider("");
            cboMonth.ShowErrorProvider("");
        }

        private void MonthYear_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DateTimeValue)));
        }
        private void txtYear_Validating(object sender, CancelEventArgs e)
        {
            int iYear = 0;
            // Empty or unreadable text leaves iYear at 0, which is below minYear and so fails the
            // check.
            if (txtYear.Text != "")
            {
                try
                {
                    iYear = Convert.ToInt32(txtYear.Text);
                }
                catch (Exception ex)
                {
                    iYear = 0;
                    LoggerExtensions.LogError(logger, ex, "Fehler in Methode {MethodName}: {ErrorMessage}", nameof(txtYear_Validating), ex.Message);
                }
            }
            // With the limits 1970 to 2099, an entry of 1969 or 2100 shows the message and
            // cancels, keeping the focus in the box.
            if (iYear < minYear || iYear > MaxYear)
            {
                txtYear.ShowErrorProvider("Das Jahr muss zwischen " + minYear.ToString() + " und " + MaxYear.ToString() + " liegen.");
                e.Cancel = true;
            }
        }

        public void BindTo(object DataSource, string DataMember, object NullValue = null)
        {
            // Any earlier binding is always removed, so a null DataSource simply leaves the
            // control unbound.
            this.DataBindings.Clear();
            if (DataSource != null)
            {
                var BindingSourceControlData = new BindingSource(DataSource, null);
                if (NullValue != null)
                {
                    DataBindings.Add(nameof(DateTimeValue), BindingSourceControlData, DataMember, false, DataSourceUpdateMode.OnValidation, NullValue);
                }
                else
                {
                    DataBindings.Add(nameof(DateTimeValue), BindingSourceControlData, DataMember, false, DataSourceUpdateMode.OnValidation);
                }
                // Since the list was cleared, index 0 is the binding just added; reading it loads
                // the source value into the control at once.
                DataBindings[0].ReadValue();
            }
        }
 
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
