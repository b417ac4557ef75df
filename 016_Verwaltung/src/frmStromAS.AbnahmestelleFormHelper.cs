using System.Data;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Conversions and list filling the power delivery point form uses while it shows a list row:
    /// each combo box is filled from its lookup table (ID column, text column) and the row's value
    /// is selected.
    /// </summary>
    public class AbnahmestelleFormHelper
    {
        public int ToInt(object value) => clsConvertor.ADOInt(value);

        public bool ToBool(object value) => clsConvertor.ADOBool(value);

        public decimal ToDecimal(object value) => (decimal)clsConvertor.ADODbl(value);

        /// <summary>
        /// The value as trimmed text; an empty cell gives "".
        /// </summary>
        public string ToCleanString(object value) => clsConvertor.ADOString(value).Trim();

        /// <summary>
        /// The name of the delivery point status the cell holds (its ID); text that is no number
        /// is shown as it is.
        /// </summary>
        public string GetStatusText(string status)
        {
            int statusId;
            if (!int.TryParse(status, out statusId))
            {
                return status;
            }
            return lanneno.Data.Repositories.AS.ASRepository.Current.GetStatusName(statusId);
        }

        /// <summary>
        /// Fills the combo box from the table of that name in the form's lookup data when it is
        /// there, otherwise from the database table (with the filter and order given), and selects
        /// the value; an empty value leaves nothing selected.
        /// </summary>
        public void FillComboBox(string value, string table, string valueMember, string displayMember, string filter, ref LannenoComboBox combo, string orderBy, DataSet lookupData, string reserve1, string reserve2)
        {
            DataTable daten = lookupData != null && lookupData.Tables.Contains(table)
                ? lookupData.Tables[table]
                : LeseTabelle(table, valueMember, displayMember, filter, orderBy);
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = daten;
            if (string.IsNullOrEmpty(value))
            {
                combo.SelectedIndex = -1;
            }
            else
            {
                combo.SelectedValue = value;
            }
        }

        /// <summary>
        /// Fills the drop-down list from the database table (with the filter and order given) and
        /// selects the value.
        /// </summary>
        public void FillKeyValueComboBox(object value, string table, string valueMember, string displayMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
        {
            dropDown.DataSource = null;
            dropDown.DisplayMember = displayMember;
            dropDown.ValueMember = valueMember;
            dropDown.DataSource = LeseTabelle(table, valueMember, displayMember, filter, orderBy);
            dropDown.SelectedValue = value;
        }

        // Table, column names, filter and order are fixed texts of the form, never user input.
        private static DataTable LeseTabelle(string table, string valueMember, string displayMember, string filter, string orderBy)
        {
            string sql = "SELECT " + valueMember + ", " + displayMember + " FROM " + table;
            if (!string.IsNullOrEmpty(filter))
            {
                sql += " WHERE " + filter;
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }
            return SqlAccessor.GetDataTable(sql);
        }
    }
}
