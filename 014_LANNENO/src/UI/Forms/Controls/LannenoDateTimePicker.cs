using System.Windows.Forms;
using Telerik.WinControls.UI;


namespace lanneno.UI.Forms.Controls
{
    public class LannenoDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Binds without a format string and passes the null substitute through unchanged.
        /// </summary>
        public void BindTo(object dataSource, string dataMember, object nullValue = null)
        {
            BindTo(dataSource, dataMember, null, nullValue);
        }
        /// <summary>
        /// Replaces any earlier binding. A null data source leaves the control unbound.
        /// </summary>
        public void BindTo(object dataSource, string dataMember, string formatString, object nullValue = null)
        {
            // Clear Old DataBindings
            DataBindings.Clear();

            // Create New Binding if new DataSource is present
            if (dataSource != null)
            {
                if (nullValue != null)
                {
                    // Formatting is switched on so the null substitute applies;
                    // the format string is passed only when it is non-empty.
                    if (formatString != null && formatString.Length > 0)
                        DataBindings.Add("Value", dataSource, dataMember, true, DataSourceUpdateMode.OnValidation, nullValue, formatString);
                    else DataBindings.Add("Value", dataSource, dataMember, true, DataSourceUpdateMode.OnValidation, nullValue);
                }
                else
                {
                    // With a format but no null substitute, an empty string stands in for null
                    // source values.
                    if (formatString != null && formatString.Length > 0)
                        DataBindings.Add("Value", dataSource, dataMember, true,
                    DataSourceUpdateMode.OnValidation, string.Empty, formatString);
                    else DataBindings.Add("Value", dataSource, dataMember, false, DataSourceUpdateMode.OnValidation);
                }

                // Make it property Bound
                DataBindings[0].ReadValue();
            }
        }
    }
}
