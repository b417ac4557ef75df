using System;
using System.Data;
using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy helper of the framework-contract form: converts row values to text and fills combo
    /// boxes through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class Hilfsfunktionen
    {
        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The value as a short date; DBNull or a value that is no date gives "".
        /// </summary>
        public string ToDatum(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            return DateTime.TryParse(Convert.ToString(value), out DateTime datum) ? datum.ToShortDateString() : "";
        }

        /// <summary>
        /// Fills the combo box with the rows of the table that the filter selects, sorted by
        /// orderBy, and selects the given value.
        /// </summary>
        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            clsSQL.BindTable(combo, table, displayMember, valueMember, filter, orderBy);
            combo.SelectedValue = selectedValue;
        }
    }
}
