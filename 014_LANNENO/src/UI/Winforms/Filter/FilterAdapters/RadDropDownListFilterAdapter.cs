using lanneno.Extensions;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.Filter.FilterAdapters
{
    public class RadDropDownListFilterAdapter : NewtonsoftJsonFilterConditionSerializer, IFilterAdapter
    {
        public FilterCondition GetCondition(Control control)
        {
            var radDropdown = (RadDropDownList)control;

            // Stores the runtime type of SelectedValue. A null selection is stored as a null
            // object, which restores as no selection.
            return Serialize(radDropdown.SelectedValue);
        }

        public void SetCondition(Control control, FilterCondition filterCondition)
        {
            var radDropdown = (RadDropDownList)control;

            var type = Type.GetType(filterCondition.Type);

            // Converts the JSON result back to the saved type, for example Int64 to Int32, so
            // SelectedValue matches the item values.
            var value = Convert.ChangeType(Deserialize(filterCondition), type);

            radDropdown.SelectedValue = value;
        }
    }
}
