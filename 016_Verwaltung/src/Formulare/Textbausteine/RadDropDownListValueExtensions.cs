using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Textbausteine
{
    /// <summary>
    /// The selected value of a Telerik drop-down, as lanneno.Extensions.GetSelectedValue gives it for a ComboBox:
    /// default(T) when nothing is selected, otherwise the value unboxed to T.
    /// </summary>
    internal static class RadDropDownListValueExtensions
    {
        public static T GetSelectedValue<T>(this RadDropDownList dropDownList)
        {
            if (dropDownList.SelectedValue == null)
            {
                return default(T);
            }

            return (T)dropDownList.SelectedValue;
        }
    }
}
