/*
 * Drop-down month picker without free text: once placed on a parent at run time, it lists months,
 * showing Key and returning Value as SelectedValue.
 */
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoMonthComboBox : LannenoComboBox
    {
        public LannenoMonthComboBox()
        {
            this.ParentChanged += LannenoMonthComboBox_ParentChanged;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void LannenoMonthComboBox_ParentChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Runs on every parent change and rebinds the list each time; skipped in the
                // designer.
                DataSource = Collections.monthList.MonthListKeyValuePairs(true);
                ValueMember = "Value";
                DisplayMember = "Key";
            }
        }
    }
}
