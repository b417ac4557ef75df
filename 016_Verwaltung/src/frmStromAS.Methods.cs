using System.Data;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    // Helpers the pieces call and no piece declared, written from what the calls do with them.
    public partial class frmStromAS
    {
        /// <summary>
        /// Fills the combo box with the lookup table and selects the value. A table of that name
        /// in the given DataSet (the form's lookup data) is used as it is; otherwise the table is
        /// read as HistoryClient.FillComboBox does.
        /// </summary>
        private void SetComboValue(string value, string table, string displayMember, string valueMember, string filter, ref LannenoComboBox combo, string orderBy, DataSet lookupData, string reserve1, string reserve2)
        {
            if (lookupData != null && lookupData.Tables.Contains(table))
            {
                combo.DataSource = null;
                combo.DisplayMember = displayMember;
                combo.ValueMember = valueMember;
                combo.DataSource = lookupData.Tables[table];
                combo.SelectedValue = value;
                return;
            }

            new HistoryClient().FillComboBox(value, table, displayMember, valueMember, filter, ref combo, orderBy, reserve1, reserve2);
        }

        /// <summary>
        /// Selects the value in the drop-down list (BasisHandler.SetDropDownValue).
        /// </summary>
        private void SetDropDownValue(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
        {
            new BasisHandler().SetDropDownValue(value, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
        }
    }
}
