using System.Data;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Value conversions and list filling used when the gas delivery point form loads a grid row;
    /// conversions hand on to clsConvertor, list filling to FormHelper.
    /// </summary>
    public class AsFormHelper
    {
        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public string ToSafeString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public bool ToBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        /// <summary>
        /// An amount as text with two decimals; text that is no number stays as it is.
        /// </summary>
        public string FormatValue(string value)
        {
            return decimal.TryParse(value, out decimal amount) ? amount.ToString("N2") : value;
        }

        /// <summary>
        /// Fills the combo box from the lookup table of the DataSet (or the database) and selects the value.
        /// </summary>
        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref LannenoComboBox combo, string orderBy, DataSet lookupData, string reserve1, string reserve2)
            => new FormHelper().BindComboBox(selectedValue, table, displayMember, valueMember, filter, ref combo, orderBy, lookupData, reserve1, reserve2);

        /// <summary>
        /// Fills the drop-down list from the table and selects the value.
        /// </summary>
        public void BindComboBox(object selectedValue, string table, string displayMember, string valueMember, string filter, string orderBy, Telerik.WinControls.UI.RadDropDownList dropDown, string reserve1, string reserve2)
            => new FormHelper().FillDropDown(lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(selectedValue), table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
    }
}
