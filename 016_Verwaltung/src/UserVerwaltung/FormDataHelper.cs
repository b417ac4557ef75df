using System;
using System.Data;
using System.Windows.Forms;
using lanneno.SQL;

namespace Verwaltung.Helpers
{
    /// <summary>
    /// Legacy helper of the user form (frmUser load): converts row values for the controls and fills
    /// the pick lists, from the pick-list data set the form loaded once (GetCboDaten) when it holds
    /// the table, otherwise through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class FormDataHelper
    {
        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// A number as text with two decimals; DBNull gives "".
        /// </summary>
        public string ToDecimalText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            return lanneno.SQL.SQLHelpers.clsConvertor.ADODecimal(value).ToString("0.00");
        }

        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public bool ToBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        public DateTime ToDate(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODateTime(value);

        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref lanneno.UI.Forms.Controls.LannenoRadDropDownList combo, string orderBy, DataSet cboDaten, string reserve1, string reserve2)
        {
            Fill(combo, selectedValue, table, displayMember, valueMember, filter, orderBy, cboDaten);
        }

        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, DataSet cboDaten, string reserve1, string reserve2)
        {
            Fill(combo, selectedValue, table, displayMember, valueMember, filter, orderBy, cboDaten);
        }

        public void FillDropDownList(object selectedValue, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDownList, string reserve1, string reserve2)
        {
            Fill(dropDownList, selectedValue, table, displayMember, valueMember, filter, orderBy, null);
        }

        private static void Fill(ListControl list, object selectedValue, string table, string displayMember, string valueMember, string filter, string orderBy, DataSet cboDaten)
        {
            DataTable rows;
            if (cboDaten != null && cboDaten.Tables.Contains(table))
            {
                rows = new DataView(cboDaten.Tables[table], filter ?? "", orderBy ?? "", DataViewRowState.CurrentRows).ToTable();
            }
            else
            {
                string sql = "SELECT * FROM " + table;
                if (!string.IsNullOrEmpty(filter))
                {
                    sql += " WHERE " + filter;
                }
                if (!string.IsNullOrEmpty(orderBy))
                {
                    sql += " ORDER BY " + orderBy;
                }
                rows = SqlAccessor.GetDataTable(sql);
            }

            if (list is ComboBox comboBox)
            {
                comboBox.DataSource = null;
            }
            list.DisplayMember = displayMember;
            list.ValueMember = valueMember;
            list.DataSource = rows;
            if (selectedValue == null)
            {
                list.SelectedIndex = -1;
            }
            else
            {
                list.SelectedValue = selectedValue;
            }
        }
    }
}
