/*
 * Saves a RadTextBox's Text as a JSON string condition, and restores it by deserializing that
 * string and setting it back as Text through ToStringNullableAware.
 */
using lanneno.Extensions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.Filter.FilterAdapters
{
    public class RadTextBoxFilterAdapter : NewtonsoftJsonFilterConditionSerializer, IFilterAdapter
    {
        public FilterCondition GetCondition(Control control)
        {
            var radTextBox = (RadTextBox)control;

            return Serialize(radTextBox.Text);
        }

        public void SetCondition(Control control, FilterCondition filterCondition)
        {
            var radTextBox = (RadTextBox)control;

            radTextBox.Text = Deserialize(filterCondition).ToStringNullableAware();
        }
    }
}
