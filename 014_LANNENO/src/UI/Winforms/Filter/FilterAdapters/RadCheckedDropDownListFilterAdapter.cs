using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.Filter.FilterAdapters
{
    /// <summary>
    /// Stores the checked item values as a JSON array of object.
    /// </summary>
    public class RadCheckedDropDownListFilterAdapter : NewtonsoftJsonFilterConditionSerializer, IFilterAdapter
    {
        private readonly Type serializationType = typeof(object[]);

        public FilterCondition GetCondition(Control control)
        {
            var radCheckedDropDownList = (RadCheckedDropDownList)control;

            var value = radCheckedDropDownList.CheckedItems
                .OfType<RadListDataItem>()
                .Select(item => item.Value)
                .ToArray();

            return Serialize(value, serializationType);
        }

        public void SetCondition(Control control, FilterCondition filterCondition)
        {
            var radCheckedDropDownList = (RadCheckedDropDownList)control;

            // Clears first so the restored set replaces the current checks instead of adding to
            // them.
            radCheckedDropDownList.CheckedItems.Clear();

            // Values come back as JSON-deserialized objects, for example numbers as Int64. Equals
            // against item values of another type then fails, and those items stay unchecked.
            var item = (object[])Deserialize(filterCondition, serializationType);

            for (int i = 0; i < item.Length; i++)
            {
                object itemValue = item[i];

                // SingleOrDefault throws when two items share a value. Saved values with no
                // matching item are skipped.
                var itemFilterToApply = radCheckedDropDownList.Items.SingleOrDefault(i => i.Value.Equals(itemValue));

                if (itemFilterToApply != null)
                {
                    radCheckedDropDownList
                        .Items[radCheckedDropDownList.Items.IndexOf(itemFilterToApply)].Checked = true;
                }
            }
        }
    }
}
