/*
 * Returns the Value of each checked item of a RadCheckedDropDownList as a list cast to T; a value
 * that does not cast to T throws during the Select.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.Extensions
{
    public static class RadCheckedDropDownListExtensions
    {
        public static List<object> GetCheckedItems(this RadCheckedDropDownList dropDown)
        {
            return GetCheckedItems<object>(dropDown);
        }

        public static List<T> GetCheckedItems<T>(this RadCheckedDropDownList dropDown)
        {
            return dropDown.CheckedItems.Select(x => (T)x.Value)
                .ToList();
        }
    }
}
