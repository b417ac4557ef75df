/*
 * Edits one provision payment rule row: three decimal text boxes and a month/year picker are bound
 * to the row's columns, and the delete button removes the row after a confirmation. Assigning
 * BindingRow rebinds every control, and deleting the row raises the table's RowDeleting event,
 * which the owning type page uses to remove this editor.
 */
using lanneno.Data.ProvisionPaymentRules;
using lanneno.Manager;
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    public partial class ProvisionPaymentRuleRowEditor : UserControl
    {
        private ProvisionPaymentRulesDs.tblProvisionPaymentRulesRow bindingRow;

        public ProvisionPaymentRuleRowEditor()
        {
            InitializeComponent();
        }

        public ProvisionPaymentRulesDs.tblProvisionPaymentRulesRow BindingRow
        {
            get { return bindingRow; }
            // Every assignment rebinds at once, even when the same row or null is assigned.
            set
            {
                bindingRow = value;
                bindControls();
            }
        }

        private void unBindControls()
        {
            txtProvisionPayoutPercent.DataBindings.Clear();
            txtProvisionCorrectionAbovePercent.DataBindings.Clear();
            txtProvisionCorrectionAboveDifferenceValue.DataBindings.Clear();
            txtValidFrom.DataBindings.Clear();
        }

        private void bindControls()
        {
            // Old bindings are cleared first because adding a second binding to the same control
            // property makes WinForms throw; a null row leaves all controls unbound.
            unBindControls();

            if (bindingRow == null)
            {
                return;
            }

            txtProvisionPayoutPercent.BindTo(BindingRow, "ProvisionPayoutPercent", 0);
            txtProvisionCorrectionAbovePercent.BindTo(BindingRow, "ProvisionCorrectionAbovePercent", 0);
            txtProvisionCorrectionAboveDifferenceValue.BindTo(BindingRow, "ProvisionCorrectionAboveDifferenceValue", 0);
            txtValidFrom.BindTo(BindingRow, "ValidFromDate", null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie diesen Eintrag wirklich löschen?") == DialogResult.Yes)
            {
                // An Added row is removed from the table outright, while a loaded row is only
                // marked Deleted until changes are accepted.
                BindingRow.Delete();
            }

        }
    }
}
