/*
 * Lists the rule rows of one provision type as a top-down column of row editors and keeps that
 * list in step with the shared data set. Init creates editors for the existing rows and subscribes
 * to the table's RowChanging and RowDeleting events. The add button only inserts a row with
 * default values; the events then add or remove the matching editor. Every page on the same table
 * receives every event, so each page filters by its own type.
 */
using lanneno.Data.ProvisionPaymentRules;
using lanneno.Data.ProvisionTyp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using static lanneno.Data.ProvisionPaymentRules.ProvisionPaymentRulesDs;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    public partial class ProvisionPaymentRulesTypePage : UserControl
    {
        public ProvisionPaymentRulesTypePage()
        {
            InitializeComponent();
        }

        public void Init(long idVp, enumProvisionTyp provisionTyp, ProvisionPaymentRulesDs bindingDataSet)
        {
            this.idVp = idVp;
            this.provisionTyp = provisionTyp;
            this.bindingDataSet = bindingDataSet;

            DataRow[] rows;
            // For an enum value of 3 the expression is "IdProvisionTyp=3"; Select returns the
            // current matching rows sorted ascending by ValidFromDate, so Deleted rows get no
            // editor.
            StringBuilder filter = new StringBuilder("IdProvisionTyp=").Append((int)provisionTyp);
            rows = bindingDataSet.tblProvisionPaymentRules.Select(filter.ToString(), "ValidFromDate");
            foreach(DataRow item in rows)
            {
                AddEditor((tblProvisionPaymentRulesRow)item);
            }

            // These handlers run for rows of every type in the table, not just this page's type.
            bindingDataSet.tblProvisionPaymentRules.RowChanging += TblProvisionPaymentRules_RowChangeing;
            bindingDataSet.tblProvisionPaymentRules.RowDeleting += TblProvisionPaymentRules_RowDeleting;
        }

        private void AddEditor(tblProvisionPaymentRulesRow row)
        {
            // This guard keeps rows of other types off this page when the shared table raises an
            // Add event.
            if(row.IdProvisionTyp != (int)provisionTyp)
            {
                return;
            }

            ProvisionPaymentRuleRowEditor ctl = new ProvisionPaymentRuleRowEditor() 
            { 
                BindingRow = row
            };
            pnlRows.Controls.Add(ctl);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            tblProvisionPaymentRulesRow row;
            row = bindingDataSet.tblProvisionPaymentRules.NewtblProvisionPaymentRulesRow();
            row.IdVp = idVp;
            row.IdProvisionTyp = (int)provisionTyp;

            // Defaults aus zentraler Klasse holen, nicht inline duplizieren
            Data.ProvisionPaymentRules.clsProvisionPaymentRule defRule =
                Data.ProvisionPaymentRules.ProvisionPaymentRulesDefaults.DefaultRule(provisionTyp);
            row.ProvisionPayoutPercent = defRule.ProvisionPayoutPercent;
            row.ProvisionCorrectionAbovePercent = defRule.ProvisionCorrectionAbovePercent;
            row.ProvisionCorrectionAboveDifferenceValue = defRule.ProvisionCorrectionAboveDifferenceValue;
            // Date drops the time part, so only the day is stored.
            row.ValidFromDate = defRule.ValidFromDate.Date;

            // No editor is created here; adding the row raises RowChanging with Action Add, and
            // that handler creates the editor.
            bindingDataSet.tblProvisionPaymentRules.Rows.Add(row);
        }

        private void RemoveEditor(tblProvisionPaymentRulesRow row)
        {
            // Walking backwards keeps indices valid while editors are removed; rows are matched by
            // reference, and the cast assumes pnlRows holds only row editors.
            for(int i=pnlRows.Controls.Count-1;i>=0;i--)
            {
                ProvisionPaymentRuleRowEditor ctl = (ProvisionPaymentRuleRowEditor)pnlRows.Controls[i];
                if(ctl.BindingRow == row)
                {
                    pnlRows.Controls.Remove(ctl);
                }
            }
        }
        private void TblProvisionPaymentRules_RowChangeing(object sender, DataRowChangeEventArgs e)
        {
            // RowChanging also fires for plain edits, so only Add creates an editor.
            if(e.Action == DataRowAction.Add)
            {
                AddEditor((tblProvisionPaymentRulesRow)e.Row);
            }
        }
        private void TblProvisionPaymentRules_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // RowDeleting fires before the row is marked Deleted, so the editor still finds its
            // row by reference.
            if(e.Action == DataRowAction.Delete)
            {
                RemoveEditor((tblProvisionPaymentRulesRow)e.Row);
            }
        }
    }
}
