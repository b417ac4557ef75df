/*
 * Edits one row of the provision-step-percentage table inside a UserAgreementProductDs. The caller
 * sets ProductDs first, then IDNewRow, which saves the current row filter of the table's bound
 * DataView and narrows that view to the chosen row, then calls SetBindings to fill the lookup
 * lists and bind the controls. When the form loads, the month and year lists are set from the
 * row's EffectiveFrom, and the user's picks there write a new first-of-month date straight into
 * the row. OK, Cancel and the FormClosed handler all put the saved filter back on the view.
 */
using lanneno.Data.UserAgreement;

using System;
using System.Data;
using lanneno.Extensions; 
using lanneno.UI.Forms.Controls;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Extensions;

namespace Verwaltung.Formulare
{
    public class frmUserAgreementProductNew : Form
    {
        /// <summary>
        /// Row filter that was on the view before IDNewRow narrowed it; every closing path writes
        /// it back.
        /// </summary>
        string AdditionalDataSearchExpressionBackup = string.Empty;
        /// <summary>
        /// ID of the row being edited, looked up again by Load and by both selection handlers.
        /// </summary>
        private long _IDNewItem;
        private UserAgreementProductDs _ProductDs;

        private System.ComponentModel.IContainer components;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboYear;
        private LannenoComboBoxLabelCombo cboMonth;
        private LannenoComboBoxLabelCombo cboUserAgreementProvisionStepTypeID;
        private LannenoComboBoxLabelCombo cboProvisionTypeID;
        private LannenoComboBoxLabelCombo cboUserAgreementReferenceTypeID;
        private LannenoTextBoxLabelCombo txtID;
        private LannenoButton btnOk;
        private LannenoButton btnCancel;
        private LannenoTextBoxLabelCombo mainPayoutType;
        private LannenoTextBoxLabelCombo mainPayoutPerformance;
        private LannenoTextBoxLabelCombo mainPayoutYear;
        private LannenoTextBoxLabelCombo txtMainPayoutPerformanceLimit;
        private LannenoLabel lblSeparator;
        private LannenoGroupBox grpMainPayout;

        public long IDNewRow
        {
            get { return _IDNewItem; }
            // Needs ProductDs to be set already, and the ID must exist in the table, since dr.ID
            // is read from the looked-up row. The old filter is saved before it is replaced, and
            // Position 0 moves the bound controls to the one row left in the view.
            set
            {
                _IDNewItem = value;
                var cmgr = BindingContext[ProductDs.tblUserAgreementProvisionStepPercentage] as CurrencyManager;
                var dr = ProductDs.tblUserAgreementProvisionStepPercentage.FindByID(value);
                AdditionalDataSearchExpressionBackup = (cmgr.List as DataView).RowFilter;
                (cmgr.List as DataView).RowFilter = "Ç¯ÇÃÆÌ·~ÄŲĺĵ" + dr.ID;
                cmgr.Position = 0;
            }
        }

        public UserAgreementProductDs ProductDs
        {
            get { return _ProductDs; }
            // Unhooks the handler from the previous dataset before hooking the new one, so
            // replacing the dataset never leaves two subscriptions.
            set
            {
                if (ProductDs != null)
                    ProductDs.tblUserAgreementProvisionStepPercentage.ColumnChanged -= SELECTED_DataSet_ColumnChanged;
                _ProductDs = value;
                ProductDs.tblUserAgreementProvisionStepPercentage.ColumnChanged += SELECTED_DataSet_ColumnChanged;
            }
        }

        public frmUserAgreementProductNew()
        {
            AdditionalDataSearchExpressionBackup = string.Empty;

            InitializeComponent();

            // Closing the window by any route puts the saved filter back on the shared view.
            FormClosed += (s, e) =>
            {
                if (ProductDs != null)
                    ((BindingContext[ProductDs.tblUserAgreementProvisionStepPercentage] as CurrencyManager).List as DataView).RowFilter = AdditionalDataSearchExpressionBackup;
            };

            // Adds the current year and the five after it, six strings in all: for a current year
            // Y the entries run from Y to Y+5.
            int Year = DateTime.Now.Year;
            while (Year <= DateTime.Now.Year + 5)
            {
                cboYear.Items.Add(Year.ToString());
                Year++;
            }
            // Twelve entries in month order, so list index equals month minus one, which Load
            // relies on.
            for (var month = 1; month <= 12; month++)
            {
                cboMonth.Items.Add(month.ToString("ÈÌÜý÷Ä")); 
            }
        }

        /// <summary>
        /// Call after ProductDs and IDNewRow are set. The three lookup lists are filled from their
        /// tables first, and then every control is bound to a column of the filtered
        /// step-percentage table.
        /// </summary>
        public void SetBindings()
        {
            cboUserAgreementReferenceTypeID.FillCbo(ProductDs.tblUserAgreementReferenceType, "Ç¯ÇÃÆÌ·~ÄŲĺĵ", "ëñù"); 
            cboProvisionTypeID.FillCbo(ProductDs.tblProvisionType, "ìì", "óñúñíùäúñ"); 

            cboUserAgreementProvisionStepTypeID.FillCbo(ProductDs.tblUserAgreementProvisionStepType, "úýç", "íùåïåöËôôÉå"); 

            cboUserAgreementReferenceTypeID.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage,  "îüÖüô÷ÎÊ÷ø÷Í÷åÕ÷÷÷øÍÕ÷Ê÷ÊÎ÷÷÷íÌÞÉ÷÷óÌòÕÕ÷÷÷÷÷÷÷÷÷÷÷÷÷ÍÕÒÕ÷÷÷÷÷÷ÌøÍÌóÖ÷÷÷÷÷÷÷ÉÒÌÕÎøÍÌóÖ÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷");  
            cboProvisionTypeID.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "ProvisionTypeID");
            cboUserAgreementProvisionStepTypeID.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "UserAgreementProvisionStepTypeID");
            mainPayoutType.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "ëîíüÖüô÷ÎÊ÷ø÷Í÷åÕ÷÷÷øÍÕ÷Ê÷ÊÎ÷÷÷íÌÞÉ÷÷óÌòÕÕ÷÷÷÷÷÷÷÷÷÷÷÷÷ÍÕÒÕ÷÷÷÷÷÷ÌøÍÌóÖ÷÷÷÷÷÷÷ÉÒÌÕÎøÍÌóÖ÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷þÞÌöö÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷");  
            mainPayoutPerformance.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "îüÖüô÷ÎÊ÷ø÷Í÷åÕ÷÷÷øÍÕ÷Ê÷ÊÎ÷÷÷íÌÞÉ÷÷óÌòÕÕ÷÷÷÷÷÷÷÷÷÷÷÷÷ÍÕÒÕ÷÷÷÷÷÷ÌøÍÌóÖ÷÷÷÷÷÷÷ÉÒÌÕÎøÍÌóÖ÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷"); 
            mainPayoutYear.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "îüÖüô÷ÎÊ÷ø÷Í÷åÕ÷÷÷øÍÕ÷Ê÷ÊÎ÷÷÷íÌÞÉ÷÷óÌòÕÕ÷÷÷÷÷÷÷÷÷÷÷÷÷ÍÕÒÕ÷÷÷÷÷÷ÌøÍÌóÖ÷÷÷÷÷÷÷ÉÒÌÕÎøÍÌóÖ÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷∂");  
            txtMainPayoutPerformanceLimit.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "ííÐÖÕÎÞÊÊ÷ö÷÷÷ÉÊÈÜÉÎ÷÷÷óÌÞÚÊÊ÷÷÷÷÷÷÷÷ÊÈÜÉÎ÷÷÷÷÷÷÷÷÷ÌøÍÌóÖ÷÷÷÷÷÷÷ÉÒÌÕÎøÍÌóÖ÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷", "dd.MM.yyyy HH:mm:ss", "");  
            txtID.BindTo(ProductDs.tblUserAgreementProvisionStepPercentage, "èøïîíüÖüô÷ÎÊ÷ø÷Í÷åÕ÷÷÷øÍÕ÷Ê÷ÊÎ÷÷÷íÌÞÉ÷÷óÌòÕÕ÷÷÷÷÷÷÷÷÷÷÷÷÷ÍÕÒÕ÷÷÷÷÷÷ÌøÍÌóÖ÷÷÷÷÷÷÷ÉÒÌÕÎøÍÌóÖ÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷÷", "ëì", "ëåôô"); 
        }

        /// <summary>
        /// Yes is the only result this form sets; Cancel leaves DialogResult at its default.
        /// </summary>
        void ButtonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            ((BindingContext[ProductDs.tblUserAgreementProvisionStepPercentage] as CurrencyManager).List as DataView).RowFilter = AdditionalDataSearchExpressionBackup;
            Close();
        }

        /// <summary>
        /// Month and year picks have already been written into the row, so Cancel only restores the
        /// filter and does not undo them.
        /// </summary>
        void ButtonCancel_Click(object sender, EventArgs e)
        {
            ((BindingContext[ProductDs.tblUserAgreementProvisionStepPercentage] as CurrencyManager).List as DataView).RowFilter = AdditionalDataSearchExpressionBackup;
            Close();
        }


        /// <summary>
        /// Picks list positions from the row's date: a date in March gives month index 2. A year
        /// outside the six listed years makes IndexOf return -1, which leaves the year list without
        /// a selection.
        /// </summary>
        private void frmXMessageAdditionalData_Load(object sender, EventArgs e)
        {
            var product = ProductDs.tblUserAgreementProvisionStepPercentage.FindByID(_IDNewItem);
            cboMonth.SelectedItem = product.EffectiveFrom.Month;
            cboYear.SelectedItem = product.EffectiveFrom.Year;
            var item_index = cboYear.Items.IndexOf(product.EffectiveFrom.Year.ToString());
            cboYear.SelectedIndex = item_index;
            cboMonth.SelectedIndex = product.EffectiveFrom.Month-1;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user picks, so the selections Load makes do not
        /// write back to the row. Position is checked so that nothing is written when the view has
        /// no row; the year is kept and the day becomes 1, so a date of 15/6/Y followed by a pick
        /// of month 9 becomes 1/9/Y.
        /// </summary>
        private void cbo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (BindingContext[ProductDs.tblUserAgreementProvisionStepPercentage].Position >= 0)
            {
                var x =  ProductDs.tblUserAgreementProvisionStepPercentage.FindByID(_IDNewItem); 
                x.EffectiveFrom = new DateTime(x.EffectiveFrom.Year, cboMonth.SelectedItem.ToInt(), 1);
            }
        }

        /// <summary>
        /// Mirrors the month handler: the month is kept, the picked year replaces the old one, and
        /// the day becomes 1.
        /// </summary>
        private void cboYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (BindingContext[ProductDs.tblUserAgreementProvisionStepPercentage].Position >= 0)
            {
                var x =  ProductDs.tblUserAgreementProvisionStepPercentage.FindByID(_IDNewItem); 
                x.EffectiveFrom = new DateTime(cboYear.SelectedItem.ToInt(), x.EffectiveFrom.Month, 1);
            }
        }

        private void SELECTED_DataSet_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "ë") 
            {
            }
        }

        /// <summary>
        /// Only the components container is disposed here; the child controls go with the base
        /// Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the main payout group starts disabled, so its four fields only
        /// display bound values.
        /// </summary>
        private void InitializeComponent()
        {
            cboMonth = new LannenoComboBoxLabelCombo();
            cboUserAgreementProvisionStepTypeID = new LannenoComboBoxLabelCombo();
            cboProvisionTypeID = new LannenoComboBoxLabelCombo();
            cboUserAgreementReferenceTypeID = new LannenoComboBoxLabelCombo();
            txtID = new LannenoTextBoxLabelCombo();
            mainPayoutType = new LannenoTextBoxLabelCombo();
            mainPayoutPerformance = new LannenoTextBoxLabelCombo();
            mainPayoutYear = new LannenoTextBoxLabelCombo();
            txtMainPayoutPerformanceLimit = new LannenoTextBoxLabelCombo();
            btnCancel = new LannenoButton();
            btnOk = new LannenoButton();
            cboYear = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            lblSeparator = new LannenoLabel();
            grpMainPayout = new LannenoGroupBox();
            grpMainPayout.SuspendLayout();
            SuspendLayout();
            // 
            // cboMonth
            // 
            cboMonth.DataSource = null;
            cboMonth.DisplayMember = "";
            cboMonth.Filter = null;
            cboMonth.Location = new Point(12, 119);
            cboMonth.Name = "cboMonth";
            cboMonth.Required = false;
            cboMonth.SelectedIndex = -1;
            cboMonth.SelectedItem = null;
            cboMonth.SelectedText = "";
            cboMonth.SelectedValue = null;
            cboMonth.Size = new Size(127, 21);
            cboMonth.TabIndex = 0;
            cboMonth.Text = "Effective from";
            cboMonth.ValueMember = "";
            cboMonth.SelectionChangeCommitted += cbo_SelectionChangeCommitted;
            // 
            // cboUserAgreementProvisionStepTypeID
            // 
            cboUserAgreementProvisionStepTypeID.DataSource = null;
            cboUserAgreementProvisionStepTypeID.DisplayMember = "";
            cboUserAgreementProvisionStepTypeID.Filter = null;
            cboUserAgreementProvisionStepTypeID.Location = new Point(12, 66);
            cboUserAgreementProvisionStepTypeID.Name = "cboUserAgreementProvisionStepTypeID";
            cboUserAgreementProvisionStepTypeID.Required = false;
            cboUserAgreementProvisionStepTypeID.SelectedIndex = -1;
            cboUserAgreementProvisionStepTypeID.SelectedItem = null;
            cboUserAgreementProvisionStepTypeID.SelectedText = "";
            cboUserAgreementProvisionStepTypeID.SelectedValue = null;
            cboUserAgreementProvisionStepTypeID.Size = new Size(218, 21);
            cboUserAgreementProvisionStepTypeID.TabIndex = 4;
            cboUserAgreementProvisionStepTypeID.Text = "Step type";
            cboUserAgreementProvisionStepTypeID.ValueMember = "";
            // 
            // cboProvisionTypeID
            // 
            cboProvisionTypeID.DataSource = null;
            cboProvisionTypeID.DisplayMember = "";
            cboProvisionTypeID.Filter = null;
            cboProvisionTypeID.Location = new Point(12, 39);
            cboProvisionTypeID.Name = "cboProvisionTypeID";
            cboProvisionTypeID.ReadOnly = true;
            cboProvisionTypeID.Required = false;
            cboProvisionTypeID.SelectedIndex = -1;
            cboProvisionTypeID.SelectedItem = null;
            cboProvisionTypeID.SelectedText = "";
            cboProvisionTypeID.SelectedValue = null;
            cboProvisionTypeID.Size = new Size(218, 21);
            cboProvisionTypeID.TabIndex = 5;
            cboProvisionTypeID.Text = "Provision type";
            cboProvisionTypeID.ValueMember = "";
            // 
            // cboUserAgreementReferenceTypeID
            // 
            cboUserAgreementReferenceTypeID.DataSource = null;
            cboUserAgreementReferenceTypeID.DisplayMember = "";
            cboUserAgreementReferenceTypeID.Filter = null;
            cboUserAgreementReferenceTypeID.Location = new Point(12, 12);
            cboUserAgreementReferenceTypeID.Name = "cboUserAgreementReferenceTypeID";
            cboUserAgreementReferenceTypeID.ReadOnly = true;
            cboUserAgreementReferenceTypeID.Required = false;
            cboUserAgreementReferenceTypeID.SelectedIndex = -1;
            cboUserAgreementReferenceTypeID.SelectedItem = null;
            cboUserAgreementReferenceTypeID.SelectedText = "";
            cboUserAgreementReferenceTypeID.SelectedValue = null;
            cboUserAgreementReferenceTypeID.Size = new Size(218, 21);
            cboUserAgreementReferenceTypeID.TabIndex = 6;
            cboUserAgreementReferenceTypeID.Text = "Reference type";
            cboUserAgreementReferenceTypeID.ValueMember = "";
            // 
            // txtID
            // 
            txtID.AutoValidate = AutoValidate.EnableAllowFocusChange;
            txtID.EvaluationType = TypeCode.Empty;
            txtID.ExtendedTextBoxFormSize = new Size(400, 250);
            txtID.Location = new Point(12, 93);
            txtID.Name = "txtID";
            txtID.Required = false;
            txtID.ScrollBars = ScrollBars.None;
            txtID.Size = new Size(204, 20);
            txtID.TabIndex = 7;
            txtID.Text = "ID";
            txtID.Value = "";
            // 
            // mainPayoutType
            // 
            mainPayoutType.AutoValidate = AutoValidate.EnableAllowFocusChange;
            mainPayoutType.EvaluationType = TypeCode.Empty;
            mainPayoutType.ExtendedTextBoxFormSize = new Size(400, 250);
            mainPayoutType.LeftMargin = 50;
            mainPayoutType.Location = new Point(104, 45);
            mainPayoutType.Name = "mainPayoutType";
            mainPayoutType.ReadOnly = true;
            mainPayoutType.Required = false;
            mainPayoutType.ScrollBars = ScrollBars.None;
            mainPayoutType.Size = new Size(92, 20);
            mainPayoutType.TabIndex = 10;
            mainPayoutType.Text = "Type";
            mainPayoutType.Value = "";
            // 
            // mainPayoutPerformance
            // 
            mainPayoutPerformance.AutoValidate = AutoValidate.EnableAllowFocusChange;
            mainPayoutPerformance.EvaluationType = TypeCode.Empty;
            mainPayoutPerformance.ExtendedTextBoxFormSize = new Size(400, 250);
            mainPayoutPerformance.LeftMargin = 50;
            mainPayoutPerformance.Location = new Point(6, 45);
            mainPayoutPerformance.Name = "mainPayoutPerformance";
            mainPayoutPerformance.ReadOnly = true;
            mainPayoutPerformance.Required = false;
            mainPayoutPerformance.ScrollBars = ScrollBars.None;
            mainPayoutPerformance.Size = new Size(92, 20);
            mainPayoutPerformance.TabIndex = 11;
            mainPayoutPerformance.Text = "Performance";
            mainPayoutPerformance.Value = "";
            // 
            // mainPayoutYear
            // 
            mainPayoutYear.AutoValidate = AutoValidate.EnableAllowFocusChange;
            mainPayoutYear.EvaluationType = TypeCode.Empty;
            mainPayoutYear.ExtendedTextBoxFormSize = new Size(400, 250);
            mainPayoutYear.LeftMargin = 50;
            mainPayoutYear.Location = new Point(6, 19);
            mainPayoutYear.Name = "mainPayoutYear";
            mainPayoutYear.ReadOnly = true;
            mainPayoutYear.Required = false;
            mainPayoutYear.ScrollBars = ScrollBars.None;
            mainPayoutYear.Size = new Size(92, 20);
            mainPayoutYear.TabIndex = 12;
            mainPayoutYear.Text = "Year";
            mainPayoutYear.Value = "";
            // 
            // txtMainPayoutPerformanceLimit
            // 
            txtMainPayoutPerformanceLimit.AutoValidate = AutoValidate.EnableAllowFocusChange;
            txtMainPayoutPerformanceLimit.EvaluationType = TypeCode.Empty;
            txtMainPayoutPerformanceLimit.ExtendedTextBoxFormSize = new Size(400, 250);
            txtMainPayoutPerformanceLimit.Location = new Point(6, 71);
            txtMainPayoutPerformanceLimit.Name = "txtMainPayoutPerformanceLimit";
            txtMainPayoutPerformanceLimit.ReadOnly = true;
            txtMainPayoutPerformanceLimit.Required = false;
            txtMainPayoutPerformanceLimit.ScrollBars = ScrollBars.None;
            txtMainPayoutPerformanceLimit.Size = new Size(204, 20);
            txtMainPayoutPerformanceLimit.TabIndex = 13;
            txtMainPayoutPerformanceLimit.Value = "";
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(155, 252);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += ButtonCancel_Click;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(18, 252);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 8;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += ButtonOk_Click;
            // 
            // cboYear
            // 
            cboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cboYear.FormattingEnabled = true;
            cboYear.Location = new Point(155, 119);
            cboYear.Name = "cboYear";
            cboYear.Required = false;
            cboYear.Size = new Size(61, 21);
            cboYear.TabIndex = 1;
            cboYear.SelectionChangeCommitted += cboYear_SelectionChangeCommitted;
            // 
            // lblSeparator
            // 
            lblSeparator.AutoSize = true;
            lblSeparator.Location = new Point(140, 123);
            lblSeparator.Name = "lblSeparator";
            lblSeparator.Size = new Size(12, 13);
            lblSeparator.TabIndex = 14;
            lblSeparator.Text = "/";
            // 
            // grpMainPayout
            // 
            grpMainPayout.Controls.Add(mainPayoutType);
            grpMainPayout.Controls.Add(mainPayoutPerformance);
            grpMainPayout.Controls.Add(txtMainPayoutPerformanceLimit);
            grpMainPayout.Controls.Add(mainPayoutYear);
            grpMainPayout.Enabled = false;
            grpMainPayout.Location = new Point(12, 146);
            grpMainPayout.Name = "grpMainPayout";
            grpMainPayout.Size = new Size(218, 100);
            grpMainPayout.TabIndex = 16;
            grpMainPayout.TabStop = false;
            grpMainPayout.Text = "Main payout";
            grpMainPayout.ToolTipText = null;
            // 
            // frmUserAgreementProductNew
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(243, 287);
            Controls.Add(grpMainPayout);
            Controls.Add(lblSeparator);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(txtID);
            Controls.Add(cboUserAgreementReferenceTypeID);
            Controls.Add(cboProvisionTypeID);
            Controls.Add(cboUserAgreementProvisionStepTypeID);
            Controls.Add(cboYear);
            Controls.Add(cboMonth);
            Name = "frmUserAgreementProductNew";
            Text = "New product";
            Load += frmXMessageAdditionalData_Load;
            grpMainPayout.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

    }

}
