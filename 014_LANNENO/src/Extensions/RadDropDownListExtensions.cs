using System;
using Telerik.WinControls.UI;

namespace lanneno.Extensions;

/// <summary>
/// Selecting by value on a RadDropDownList, as MyExtensions.SetSelectedCboValue does on a ComboBox.
/// </summary>
public static class RadDropDownListExtensions
{
    public static void SetSelectedValue(this RadDropDownList dropDownList, object value)
    {
        // null or DBNull from a data row clears the selection instead of being assigned as a value.
        if (value == null || value == DBNull.Value)
        {
            dropDownList.ResetSelectedValue();
        }
        else
        {
            dropDownList.SelectedValue = value;
        }
    }

    /// <summary>
    /// Clears the selection (SelectedIndex = -1).
    /// </summary>
    public static void ResetSelectedValue(this RadDropDownList dropDownList)
    {
        dropDownList.SelectedIndex = -1;
    }
}
