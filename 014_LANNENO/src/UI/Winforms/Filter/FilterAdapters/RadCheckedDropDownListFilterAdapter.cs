/*
 * Saves and restores the checked values of a RadCheckedDropDownList as a JSON array. GetCondition
 * collects each checked item's Value and serializes the array, recording its type as object[].
 * SetCondition clears the checks, deserializes that array and checks the one item whose value
 * matches each stored value. ValueMatches accepts values that are equal, or equal after the stored
 * value is converted to the item value's type with the invariant culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.Filter.FilterAdapters
{
    public class RadCheckedDropDownListFilterAdapter : NewtonsoftJsonFilterConditionSerializer, IFilterAdapter
    {
        /// <summary>
        /// A fixed type keeps the recorded type name independent of the element types of the
        /// checked values.
        /// </summary>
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

            // Clearing first unchecks items that were checked before but are not in the stored
            // set.
            radCheckedDropDownList.CheckedItems.Clear();

            // Values come back as JSON-deserialized objects, for example numbers as Int64. They are
            // converted to the item value's type before comparing.
            var item = (object[])Deserialize(filterCondition, serializationType);

            for (int i = 0; i < item.Length; i++)
            {
                object itemValue = item[i];

                // SingleOrDefault throws when two items match the same stored value; a stored
                // value with no matching item is skipped.
                var itemFilterToApply = radCheckedDropDownList.Items.SingleOrDefault(i => ValueMatches(i.Value, itemValue));

                if (itemFilterToApply != null)
                {
                    radCheckedDropDownList
                        .Items[radCheckedDropDownList.Items.IndexOf(itemFilterToApply)].Checked = true;
                }
            }
        }

        private static bool ValueMatches(object itemValue, object savedValue)
        {
            if (object.Equals(itemValue, savedValue))
                return true;

            // Convert.ChangeType needs both values to be IConvertible; anything else only matches
            // through plain equality.
            if (!(itemValue is IConvertible) || !(savedValue is IConvertible))
                return false;

            try
            {
                // For example, a stored Int64 7 becomes Int32 7 and equals an Int32 item value 7;
                // a failed or overflowing conversion counts as no match.
                return object.Equals(itemValue, Convert.ChangeType(savedValue, itemValue.GetType(), CultureInfo.InvariantCulture));
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return false;
            }
        }
    }
}
