namespace Verwaltung.Formulare.Rechnungen
{
    partial class frmRechnungEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblFirmaIdCaption = new System.Windows.Forms.Label();
            this.lblInvoiceDateCaption = new System.Windows.Forms.Label();
            this.lblNetValueCaption = new System.Windows.Forms.Label();
            this.lblTaxCaption = new System.Windows.Forms.Label();
            this.lblPlus = new System.Windows.Forms.Label();
            this.lblGuthabenCaption = new System.Windows.Forms.Label();
            this.grpInvoice = new System.Windows.Forms.GroupBox();
            this.lblCancelReason = new Telerik.WinControls.UI.RadLabel();
            this.txtCancelDate = new Telerik.WinControls.UI.RadTextBox();
            this.txtFirmaID = new Telerik.WinControls.UI.RadTextBox();
            this.lblFirma = new System.Windows.Forms.Label();
            this.chkCanceled = new Telerik.WinControls.UI.RadCheckBox();
            this.btnFindPatient = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtDueAmount = new Telerik.WinControls.UI.RadTextBox();
            this.dtpCreatedDate = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.txtTax = new Telerik.WinControls.UI.RadTextBox();
            this.txtNetValue = new Telerik.WinControls.UI.RadTextBox();
            this.cboGuthaben = new Telerik.WinControls.UI.RadDropDownList();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblDueAmountCaption = new System.Windows.Forms.Label();
            this.lblEquals = new System.Windows.Forms.Label();
            this.grpHistory = new System.Windows.Forms.GroupBox();
            this.dtpLastModification = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpCreated = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.txtLastUser = new Telerik.WinControls.UI.RadTextBox();
            this.txtInvoiceNumber = new Telerik.WinControls.UI.RadTextBox();
            this.lblLastModificationCaption = new System.Windows.Forms.Label();
            this.lblLastUserCaption = new System.Windows.Forms.Label();
            this.lblCreatedCaption = new System.Windows.Forms.Label();
            this.lblUserCreatedCaption = new System.Windows.Forms.Label();
            this.grpOrderNumber = new System.Windows.Forms.GroupBox();
            this.spnOrderNumber = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtInvoice = new Telerik.WinControls.UI.RadTextBox();
            this.lblOrderNumberCaption = new System.Windows.Forms.Label();
            this.lblInvoiceCaption = new System.Windows.Forms.Label();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.grpInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancelReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanceled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGuthaben)).BeginInit();
            this.grpHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLastModification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber)).BeginInit();
            this.grpOrderNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnOrderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFirmaIdCaption
            // 
            this.lblFirmaIdCaption.AutoSize = true;
            this.lblFirmaIdCaption.Location = new System.Drawing.Point(16, 30);
            this.lblFirmaIdCaption.Name = "lblFirmaIdCaption";
            this.lblFirmaIdCaption.Size = new System.Drawing.Size(27, 13);
            this.lblFirmaIdCaption.TabIndex = 4;
            this.lblFirmaIdCaption.Text = "";
            // 
            // lblInvoiceDateCaption
            // 
            this.lblInvoiceDateCaption.AutoSize = true;
            this.lblInvoiceDateCaption.Location = new System.Drawing.Point(323, 30);
            this.lblInvoiceDateCaption.Name = "lblInvoiceDateCaption";
            this.lblInvoiceDateCaption.Size = new System.Drawing.Size(91, 13);
            this.lblInvoiceDateCaption.TabIndex = 2;
            this.lblInvoiceDateCaption.Text = "";
            // 
            // lblNetValueCaption
            // 
            this.lblNetValueCaption.AutoSize = true;
            this.lblNetValueCaption.Location = new System.Drawing.Point(16, 162);
            this.lblNetValueCaption.Name = "lblNetValueCaption";
            this.lblNetValueCaption.Size = new System.Drawing.Size(71, 13);
            this.lblNetValueCaption.TabIndex = 6;
            this.lblNetValueCaption.Text = "";
            // 
            // lblTaxCaption
            // 
            this.lblTaxCaption.AutoSize = true;
            this.lblTaxCaption.Location = new System.Drawing.Point(113, 162);
            this.lblTaxCaption.Name = "lblTaxCaption";
            this.lblTaxCaption.Size = new System.Drawing.Size(34, 13);
            this.lblTaxCaption.TabIndex = 9;
            this.lblTaxCaption.Text = "";
            // 
            // lblPlus
            // 
            this.lblPlus.AutoSize = true;
            this.lblPlus.Location = new System.Drawing.Point(97, 183);
            this.lblPlus.Name = "lblPlus";
            this.lblPlus.Size = new System.Drawing.Size(13, 13);
            this.lblPlus.TabIndex = 8;
            this.lblPlus.Text = "";
            // 
            // lblGuthabenCaption
            // 
            this.lblGuthabenCaption.AutoSize = true;
            this.lblGuthabenCaption.Location = new System.Drawing.Point(173, 30);
            this.lblGuthabenCaption.Name = "lblGuthabenCaption";
            this.lblGuthabenCaption.Size = new System.Drawing.Size(69, 13);
            this.lblGuthabenCaption.TabIndex = 0;
            this.lblGuthabenCaption.Text = "";
            // 
            // grpInvoice
            // 
            this.grpInvoice.Controls.Add(this.lblCancelReason);
            this.grpInvoice.Controls.Add(this.txtCancelDate);
            this.grpInvoice.Controls.Add(this.txtFirmaID);
            this.grpInvoice.Controls.Add(this.lblFirma);
            this.grpInvoice.Controls.Add(this.chkCanceled);
            this.grpInvoice.Controls.Add(this.btnFindPatient);
            this.grpInvoice.Controls.Add(this.txtDueAmount);
            this.grpInvoice.Controls.Add(this.dtpCreatedDate);
            this.grpInvoice.Controls.Add(this.txtTax);
            this.grpInvoice.Controls.Add(this.txtNetValue);
            this.grpInvoice.Controls.Add(this.cboGuthaben);
            this.grpInvoice.Controls.Add(this.lblCurrency);
            this.grpInvoice.Controls.Add(this.lblDueAmountCaption);
            this.grpInvoice.Controls.Add(this.lblEquals);
            this.grpInvoice.Controls.Add(this.lblGuthabenCaption);
            this.grpInvoice.Controls.Add(this.lblFirmaIdCaption);
            this.grpInvoice.Controls.Add(this.lblPlus);
            this.grpInvoice.Controls.Add(this.lblInvoiceDateCaption);
            this.grpInvoice.Controls.Add(this.lblTaxCaption);
            this.grpInvoice.Controls.Add(this.lblNetValueCaption);
            this.grpInvoice.Location = new System.Drawing.Point(12, 12);
            this.grpInvoice.Name = "grpInvoice";
            this.grpInvoice.Size = new System.Drawing.Size(509, 214);
            this.grpInvoice.TabIndex = 0;
            this.grpInvoice.TabStop = false;
            this.grpInvoice.Text = "";
            // 
            // lblCancelReason
            // 
            this.lblCancelReason.Location = new System.Drawing.Point(99, 120);
            this.lblCancelReason.Name = "lblCancelReason";
            this.lblCancelReason.Size = new System.Drawing.Size(37, 18);
            this.lblCancelReason.TabIndex = 24;
            this.lblCancelReason.Text = "";
            // 
            // txtCancelDate
            // 
            this.txtCancelDate.Location = new System.Drawing.Point(142, 118);
            this.txtCancelDate.Name = "txtCancelDate";
            this.txtCancelDate.Size = new System.Drawing.Size(239, 20);
            this.txtCancelDate.TabIndex = 23;
            // 
            // txtFirmaID
            // 
            this.txtFirmaID.Location = new System.Drawing.Point(19, 48);
            this.txtFirmaID.Name = "txtFirmaID";
            this.txtFirmaID.Size = new System.Drawing.Size(100, 20);
            this.txtFirmaID.TabIndex = 22;
            // 
            // lblFirma
            // 
            this.lblFirma.AutoSize = true;
            this.lblFirma.Location = new System.Drawing.Point(16, 85);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(104, 13);
            this.lblFirma.TabIndex = 21;
            this.lblFirma.Text = "";
            // 
            // chkCanceled
            // 
            this.chkCanceled.Location = new System.Drawing.Point(19, 120);
            this.chkCanceled.Name = "chkCanceled";
            this.chkCanceled.Size = new System.Drawing.Size(63, 18);
            this.chkCanceled.TabIndex = 23;
            this.chkCanceled.Text = "";
            // 
            // btnFindPatient
            // 
            this.btnFindPatient.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 7.888686F);
            this.btnFindPatient.Image = global::Verwaltung.Properties.Resources.patient_suchen;
            this.btnFindPatient.Location = new System.Drawing.Point(125, 47);
            this.btnFindPatient.Name = "btnFindPatient";
            this.btnFindPatient.Size = new System.Drawing.Size(27, 23);
            this.btnFindPatient.TabIndex = 20;
            this.btnFindPatient.ToolTipText = null;
            this.btnFindPatient.UseVisualStyleBackColor = true;
            this.btnFindPatient.Click += new System.EventHandler(this.OnBtnFindPatientClick);
            // 
            // txtDueAmount
            // 
            this.txtDueAmount.Location = new System.Drawing.Point(215, 180);
            this.txtDueAmount.Name = "txtDueAmount";
            this.txtDueAmount.ReadOnly = true;
            this.txtDueAmount.Size = new System.Drawing.Size(72, 20);
            this.txtDueAmount.TabIndex = 7;
            // 
            // dtpCreatedDate
            // 
            this.dtpCreatedDate.Location = new System.Drawing.Point(326, 49);
            this.dtpCreatedDate.Name = "dtpCreatedDate";
            this.dtpCreatedDate.Size = new System.Drawing.Size(164, 20);
            this.dtpCreatedDate.TabIndex = 5;
            this.dtpCreatedDate.TabStop = false;
            this.dtpCreatedDate.Text = "";
            this.dtpCreatedDate.Value = new System.DateTime(2020, 10, 19, 13, 51, 38, 809);
            this.dtpCreatedDate.ValueChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(116, 180);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(72, 20);
            this.txtTax.TabIndex = 6;
            this.txtTax.TextChanged += new System.EventHandler(this.OnAmountChanged);
            // 
            // txtNetValue
            // 
            this.txtNetValue.Location = new System.Drawing.Point(19, 180);
            this.txtNetValue.Name = "txtNetValue";
            this.txtNetValue.Size = new System.Drawing.Size(72, 20);
            this.txtNetValue.TabIndex = 5;
            this.txtNetValue.TextChanged += new System.EventHandler(this.OnAmountChanged);
            // 
            // cboGuthaben
            // 
            this.cboGuthaben.DropDownAnimationEnabled = false;
            this.cboGuthaben.Location = new System.Drawing.Point(176, 49);
            this.cboGuthaben.Name = "cboGuthaben";
            this.cboGuthaben.Size = new System.Drawing.Size(125, 20);
            this.cboGuthaben.TabIndex = 5;
            this.cboGuthaben.SelectedValueChanged += new System.EventHandler(this.OnSelectedValueChanged);
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(293, 182);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(13, 13);
            this.lblCurrency.TabIndex = 14;
            this.lblCurrency.Text = "";
            // 
            // lblDueAmountCaption
            // 
            this.lblDueAmountCaption.AutoSize = true;
            this.lblDueAmountCaption.Location = new System.Drawing.Point(212, 161);
            this.lblDueAmountCaption.Name = "lblDueAmountCaption";
            this.lblDueAmountCaption.Size = new System.Drawing.Size(74, 13);
            this.lblDueAmountCaption.TabIndex = 12;
            this.lblDueAmountCaption.Text = "";
            // 
            // lblEquals
            // 
            this.lblEquals.AutoSize = true;
            this.lblEquals.Location = new System.Drawing.Point(194, 183);
            this.lblEquals.Name = "lblEquals";
            this.lblEquals.Size = new System.Drawing.Size(15, 13);
            this.lblEquals.TabIndex = 11;
            this.lblEquals.Text = "";
            // 
            // grpHistory
            // 
            this.grpHistory.Controls.Add(this.dtpLastModification);
            this.grpHistory.Controls.Add(this.dtpCreated);
            this.grpHistory.Controls.Add(this.txtLastUser);
            this.grpHistory.Controls.Add(this.txtInvoiceNumber);
            this.grpHistory.Controls.Add(this.lblLastModificationCaption);
            this.grpHistory.Controls.Add(this.lblLastUserCaption);
            this.grpHistory.Controls.Add(this.lblCreatedCaption);
            this.grpHistory.Controls.Add(this.lblUserCreatedCaption);
            this.grpHistory.Location = new System.Drawing.Point(12, 319);
            this.grpHistory.Name = "grpHistory";
            this.grpHistory.Size = new System.Drawing.Size(509, 96);
            this.grpHistory.TabIndex = 2;
            this.grpHistory.TabStop = false;
            this.grpHistory.Text = "";
            // 
            // dtpLastModification
            // 
            this.dtpLastModification.Location = new System.Drawing.Point(280, 58);
            this.dtpLastModification.Name = "dtpLastModification";
            this.dtpLastModification.Size = new System.Drawing.Size(192, 20);
            this.dtpLastModification.TabIndex = 6;
            this.dtpLastModification.TabStop = false;
            this.dtpLastModification.Text = "";
            this.dtpLastModification.Value = new System.DateTime(2020, 10, 19, 13, 51, 38, 809);
            // 
            // dtpCreated
            // 
            this.dtpCreated.Location = new System.Drawing.Point(280, 30);
            this.dtpCreated.Name = "dtpCreated";
            this.dtpCreated.Size = new System.Drawing.Size(192, 20);
            this.dtpCreated.TabIndex = 6;
            this.dtpCreated.TabStop = false;
            this.dtpCreated.Text = "";
            this.dtpCreated.Value = new System.DateTime(2020, 10, 19, 13, 51, 38, 809);
            // 
            // txtLastUser
            // 
            this.txtLastUser.Location = new System.Drawing.Point(122, 57);
            this.txtLastUser.Name = "txtLastUser";
            this.txtLastUser.Size = new System.Drawing.Size(120, 20);
            this.txtLastUser.TabIndex = 6;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(122, 31);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(120, 20);
            this.txtInvoiceNumber.TabIndex = 5;
            // 
            // lblLastModificationCaption
            // 
            this.lblLastModificationCaption.AutoSize = true;
            this.lblLastModificationCaption.Location = new System.Drawing.Point(251, 60);
            this.lblLastModificationCaption.Name = "lblLastModificationCaption";
            this.lblLastModificationCaption.Size = new System.Drawing.Size(21, 13);
            this.lblLastModificationCaption.TabIndex = 6;
            this.lblLastModificationCaption.Text = "";
            // 
            // lblLastUserCaption
            // 
            this.lblLastUserCaption.AutoSize = true;
            this.lblLastUserCaption.Location = new System.Drawing.Point(16, 60);
            this.lblLastUserCaption.Name = "lblLastUserCaption";
            this.lblLastUserCaption.Size = new System.Drawing.Size(91, 13);
            this.lblLastUserCaption.TabIndex = 4;
            this.lblLastUserCaption.Text = "";
            // 
            // lblCreatedCaption
            // 
            this.lblCreatedCaption.AutoSize = true;
            this.lblCreatedCaption.Location = new System.Drawing.Point(251, 32);
            this.lblCreatedCaption.Name = "lblCreatedCaption";
            this.lblCreatedCaption.Size = new System.Drawing.Size(21, 13);
            this.lblCreatedCaption.TabIndex = 2;
            this.lblCreatedCaption.Text = "";
            // 
            // lblUserCreatedCaption
            // 
            this.lblUserCreatedCaption.AutoSize = true;
            this.lblUserCreatedCaption.Location = new System.Drawing.Point(16, 32);
            this.lblUserCreatedCaption.Name = "lblUserCreatedCaption";
            this.lblUserCreatedCaption.Size = new System.Drawing.Size(59, 13);
            this.lblUserCreatedCaption.TabIndex = 0;
            this.lblUserCreatedCaption.Text = "";
            // 
            // grpOrderNumber
            // 
            this.grpOrderNumber.Controls.Add(this.spnOrderNumber);
            this.grpOrderNumber.Controls.Add(this.txtInvoice);
            this.grpOrderNumber.Controls.Add(this.lblOrderNumberCaption);
            this.grpOrderNumber.Controls.Add(this.lblInvoiceCaption);
            this.grpOrderNumber.Location = new System.Drawing.Point(12, 232);
            this.grpOrderNumber.Name = "grpOrderNumber";
            this.grpOrderNumber.Size = new System.Drawing.Size(509, 81);
            this.grpOrderNumber.TabIndex = 1;
            this.grpOrderNumber.TabStop = false;
            this.grpOrderNumber.Text = "";
            // 
            // spnOrderNumber
            // 
            this.spnOrderNumber.Location = new System.Drawing.Point(19, 45);
            this.spnOrderNumber.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.spnOrderNumber.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.spnOrderNumber.Name = "spnOrderNumber";
            this.spnOrderNumber.NullableValue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.spnOrderNumber.Size = new System.Drawing.Size(91, 20);
            this.spnOrderNumber.TabIndex = 5;
            this.spnOrderNumber.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.spnOrderNumber.ValueChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // txtInvoice
            // 
            this.txtInvoice.Location = new System.Drawing.Point(122, 45);
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.ReadOnly = true;
            this.txtInvoice.Size = new System.Drawing.Size(120, 20);
            this.txtInvoice.TabIndex = 6;
            // 
            // lblOrderNumberCaption
            // 
            this.lblOrderNumberCaption.AutoSize = true;
            this.lblOrderNumberCaption.Location = new System.Drawing.Point(16, 26);
            this.lblOrderNumberCaption.Name = "lblOrderNumberCaption";
            this.lblOrderNumberCaption.Size = new System.Drawing.Size(46, 13);
            this.lblOrderNumberCaption.TabIndex = 0;
            this.lblOrderNumberCaption.Text = "";
            // 
            // lblInvoiceCaption
            // 
            this.lblInvoiceCaption.AutoSize = true;
            this.lblInvoiceCaption.Location = new System.Drawing.Point(119, 26);
            this.lblInvoiceCaption.Name = "lblInvoiceCaption";
            this.lblInvoiceCaption.Size = new System.Drawing.Size(99, 13);
            this.lblInvoiceCaption.TabIndex = 2;
            this.lblInvoiceCaption.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(315, 421);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 29);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "";
            this.btnSave.Click += new System.EventHandler(this.OnBtnSaveClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(423, 421);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 29);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.OnBtnCancelClick);
            // 
            // frmRechnungEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(534, 462);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpOrderNumber);
            this.Controls.Add(this.grpHistory);
            this.Controls.Add(this.grpInvoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRechnungEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCloseFromKey);
            this.grpInvoice.ResumeLayout(false);
            this.grpInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancelReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanceled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGuthaben)).EndInit();
            this.grpHistory.ResumeLayout(false);
            this.grpHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLastModification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber)).EndInit();
            this.grpOrderNumber.ResumeLayout(false);
            this.grpOrderNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnOrderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblFirmaIdCaption;
        private System.Windows.Forms.Label lblInvoiceDateCaption;
        private System.Windows.Forms.Label lblNetValueCaption;
        private System.Windows.Forms.Label lblTaxCaption;
        private System.Windows.Forms.Label lblPlus;
        private System.Windows.Forms.Label lblGuthabenCaption;
        private System.Windows.Forms.GroupBox grpInvoice;
        private System.Windows.Forms.GroupBox grpHistory;
        private System.Windows.Forms.Label lblCreatedCaption;
        private System.Windows.Forms.Label lblUserCreatedCaption;
        private System.Windows.Forms.Label lblLastModificationCaption;
        private System.Windows.Forms.Label lblLastUserCaption;
        private System.Windows.Forms.Label lblEquals;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblDueAmountCaption;
        private System.Windows.Forms.GroupBox grpOrderNumber;
        private System.Windows.Forms.Label lblOrderNumberCaption;
        private System.Windows.Forms.Label lblInvoiceCaption;
        private Telerik.WinControls.UI.RadTextBox txtDueAmount;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpCreatedDate;
        private Telerik.WinControls.UI.RadTextBox txtTax;
        private Telerik.WinControls.UI.RadTextBox txtNetValue;
        private Telerik.WinControls.UI.RadDropDownList cboGuthaben;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpLastModification;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpCreated;
        private Telerik.WinControls.UI.RadTextBox txtLastUser;
        private Telerik.WinControls.UI.RadTextBox txtInvoiceNumber;
        private Telerik.WinControls.UI.RadSpinEditor spnOrderNumber;
        private Telerik.WinControls.UI.RadTextBox txtInvoice;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.Windows.Forms.Label lblFirma;
        private lanneno.UI.Forms.Controls.LannenoButton btnFindPatient;
        private Telerik.WinControls.UI.RadTextBox txtFirmaID;
        private Telerik.WinControls.UI.RadLabel lblCancelReason;
        private Telerik.WinControls.UI.RadTextBox txtCancelDate;
        private Telerik.WinControls.UI.RadCheckBox chkCanceled;
    }
}
