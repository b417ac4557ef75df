using Telerik.WinControls.UI;

namespace lanneno.Extensions;

/// <summary>
/// Filling a RadDropDownList with display and value members, as MyExtensions.SetDataSourceAndResetSelectedValue does on a ComboBox.
/// </summary>
public static class RadDropDownListDataSourceExtensions
{
    /// <summary>
    /// Sets the display and value members, then the DataSource, and clears the selection.
    /// </summary>
    public static void SetDataSourceAndResetSelectedValue(this RadDropDownList dropDownList, object dataSource, string DisplayMember, string ValueMember)
    {
        dropDownList.SetDataSourceAndDisplayValueMember(dataSource, DisplayMember, ValueMember);
        dropDownList.ResetSelectedValue();
    }

    /// <summary>
    /// Sets the display and value members, then the DataSource.
    /// </summary>
    public static void SetDataSourceAndDisplayValueMember(this RadDropDownList dropDownList, object dataSource, string displayMember, string valueMember)
    {
        dropDownList.DisplayMember = displayMember;
        dropDownList.ValueMember = valueMember;
        dropDownList.DataSource = dataSource;
    }
}
