namespace lanneno.UI.Forms
{
    partial class frmDistributionStampSet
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnCancel = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtCurrentStamp = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtCurrentLevelAgreementID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtSearchVPID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.lannenoGroupBox1 = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.dgvAvailableContracts = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.cbOnlyHierarchieDownwards = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbShowNotAvailableContracts = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbChildSearch = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.txtNewEffectiveFrom = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtNewLevelAgreementId = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.btnSearchVP = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtNewStamp = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtRefType = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtRefId = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtCurrentEffectiveFrom = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.tableLayoutPanel1.SuspendLayout();
            this.lannenoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableContracts.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(588, 520);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 48);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Enabled = false;
            this.btnSave.Image = lanneno.Properties.Resources.Ok_icon;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 42);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "OK";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.ToolTipText = null;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = lanneno.Properties.Resources.Cancel21;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(103, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbruch";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtCurrentStamp
            // 
            this.txtCurrentStamp.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCurrentStamp.EvaluationType = System.TypeCode.Empty;
            this.txtCurrentStamp.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCurrentStamp.LeftMargin = 100;
            this.txtCurrentStamp.Location = new System.Drawing.Point(12, 12);
            this.txtCurrentStamp.Margin = new System.Windows.Forms.Padding(0);
            this.txtCurrentStamp.Name = "txtCurrentStamp";
            this.txtCurrentStamp.ReadOnly = true;
            this.txtCurrentStamp.Required = false;
            this.txtCurrentStamp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentStamp.ShowExtendTextButton = true;
            this.txtCurrentStamp.Size = new System.Drawing.Size(453, 20);
            this.txtCurrentStamp.TabIndex = 1;
            this.txtCurrentStamp.Text = "aktueller Stempel";
            this.txtCurrentStamp.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentStamp.ToolTipText = "";
            this.txtCurrentStamp.Value = "";
            // 
            // txtCurrentLevelAgreementID
            // 
            this.txtCurrentLevelAgreementID.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCurrentLevelAgreementID.EvaluationType = System.TypeCode.Empty;
            this.txtCurrentLevelAgreementID.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCurrentLevelAgreementID.LeftMargin = 100;
            this.txtCurrentLevelAgreementID.Location = new System.Drawing.Point(471, 12);
            this.txtCurrentLevelAgreementID.Margin = new System.Windows.Forms.Padding(0);
            this.txtCurrentLevelAgreementID.Name = "txtCurrentLevelAgreementID";
            this.txtCurrentLevelAgreementID.ReadOnly = true;
            this.txtCurrentLevelAgreementID.Required = false;
            this.txtCurrentLevelAgreementID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentLevelAgreementID.ShowExtendTextButton = true;
            this.txtCurrentLevelAgreementID.Size = new System.Drawing.Size(142, 20);
            this.txtCurrentLevelAgreementID.TabIndex = 2;
            this.txtCurrentLevelAgreementID.Text = "Stemplel Lvl ID:";
            this.txtCurrentLevelAgreementID.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentLevelAgreementID.ToolTipText = "";
            this.txtCurrentLevelAgreementID.Value = "";
            // 
            // txtSearchVPID
            // 
            this.txtSearchVPID.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSearchVPID.EvaluationType = System.TypeCode.Empty;
            this.txtSearchVPID.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSearchVPID.LeftMargin = 100;
            this.txtSearchVPID.Location = new System.Drawing.Point(7, 117);
            this.txtSearchVPID.Margin = new System.Windows.Forms.Padding(0);
            this.txtSearchVPID.Name = "txtSearchVPID";
            this.txtSearchVPID.Required = false;
            this.txtSearchVPID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearchVPID.ShowExtendTextButton = true;
            this.txtSearchVPID.Size = new System.Drawing.Size(186, 20);
            this.txtSearchVPID.TabIndex = 4;
            this.txtSearchVPID.Text = "VP suchen";
            this.txtSearchVPID.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSearchVPID.ToolTipText = "";
            this.txtSearchVPID.Value = "";
            this.txtSearchVPID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchVPID_KeyUp);
            // 
            // lannenoGroupBox1
            // 
            this.lannenoGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lannenoGroupBox1.Controls.Add(this.dgvAvailableContracts);
            this.lannenoGroupBox1.Controls.Add(this.cbOnlyHierarchieDownwards);
            this.lannenoGroupBox1.Controls.Add(this.cbShowNotAvailableContracts);
            this.lannenoGroupBox1.Controls.Add(this.cbChildSearch);
            this.lannenoGroupBox1.Controls.Add(this.txtNewEffectiveFrom);
            this.lannenoGroupBox1.Controls.Add(this.txtNewLevelAgreementId);
            this.lannenoGroupBox1.Controls.Add(this.btnSearchVP);
            this.lannenoGroupBox1.Controls.Add(this.txtNewStamp);
            this.lannenoGroupBox1.Controls.Add(this.txtSearchVPID);
            this.lannenoGroupBox1.Location = new System.Drawing.Point(12, 81);
            this.lannenoGroupBox1.Name = "lannenoGroupBox1";
            this.lannenoGroupBox1.Size = new System.Drawing.Size(773, 433);
            this.lannenoGroupBox1.TabIndex = 5;
            this.lannenoGroupBox1.TabStop = false;
            this.lannenoGroupBox1.ToolTipText = "";
            // 
            // dgvAvailableContracts
            // 
            this.dgvAvailableContracts.AutoLayout = false;
            this.dgvAvailableContracts.IDColumnName = null;
            this.dgvAvailableContracts.Location = new System.Drawing.Point(6, 166);
            this.dgvAvailableContracts.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvAvailableContracts.MasterTemplate.AllowAddNewRow = false;
            this.dgvAvailableContracts.MasterTemplate.AllowDeleteRow = false;
            this.dgvAvailableContracts.MasterTemplate.AllowEditRow = false;
            this.dgvAvailableContracts.MasterTemplate.AllowRowResize = false;
            this.dgvAvailableContracts.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dgvAvailableContracts.MasterTemplate.EnableFiltering = true;
            this.dgvAvailableContracts.MasterTemplate.EnableGrouping = false;
            this.dgvAvailableContracts.MasterTemplate.MultiSelect = true;
            this.dgvAvailableContracts.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvAvailableContracts.Name = "dgvAvailableContracts";
            this.dgvAvailableContracts.ShowAssignedColumnsOnly = false;
            this.dgvAvailableContracts.Size = new System.Drawing.Size(767, 261);
            this.dgvAvailableContracts.TabIndex = 13;
            this.dgvAvailableContracts.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.dgvAvailableContracts.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DgvAvailableContracts_CellClick);
            // 
            // cbOnlyHierarchieDownwards
            // 
            this.cbOnlyHierarchieDownwards.AutoSize = true;
            this.cbOnlyHierarchieDownwards.Location = new System.Drawing.Point(536, 139);
            this.cbOnlyHierarchieDownwards.Name = "cbOnlyHierarchieDownwards";
            this.cbOnlyHierarchieDownwards.Size = new System.Drawing.Size(226, 17);
            this.cbOnlyHierarchieDownwards.TabIndex = 12;
            this.cbOnlyHierarchieDownwards.Text = "Suche nur in Untergeordneten Hierarchien";
            this.cbOnlyHierarchieDownwards.ToolTipText = "";
            this.cbOnlyHierarchieDownwards.UseVisualStyleBackColor = true;
            // 
            // cbShowNotAvailableContracts
            // 
            this.cbShowNotAvailableContracts.AutoSize = true;
            this.cbShowNotAvailableContracts.Location = new System.Drawing.Point(536, 121);
            this.cbShowNotAvailableContracts.Name = "cbShowNotAvailableContracts";
            this.cbShowNotAvailableContracts.Size = new System.Drawing.Size(231, 17);
            this.cbShowNotAvailableContracts.TabIndex = 11;
            this.cbShowNotAvailableContracts.Text = "nicht auswählbare Stufenverträge anzeigen";
            this.cbShowNotAvailableContracts.ToolTipText = "";
            this.cbShowNotAvailableContracts.UseVisualStyleBackColor = true;
            // 
            // cbChildSearch
            // 
            this.cbChildSearch.AutoSize = true;
            this.cbChildSearch.Location = new System.Drawing.Point(6, 143);
            this.cbChildSearch.Name = "cbChildSearch";
            this.cbChildSearch.Size = new System.Drawing.Size(187, 17);
            this.cbChildSearch.TabIndex = 10;
            this.cbChildSearch.Text = "Untergeordnete VPs durchsuchen";
            this.cbChildSearch.ToolTipText = "";
            this.cbChildSearch.UseVisualStyleBackColor = true;
            // 
            // txtNewEffectiveFrom
            // 
            this.txtNewEffectiveFrom.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtNewEffectiveFrom.EvaluationType = System.TypeCode.Empty;
            this.txtNewEffectiveFrom.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtNewEffectiveFrom.LeftMargin = 100;
            this.txtNewEffectiveFrom.Location = new System.Drawing.Point(6, 45);
            this.txtNewEffectiveFrom.Margin = new System.Windows.Forms.Padding(0);
            this.txtNewEffectiveFrom.Name = "txtNewEffectiveFrom";
            this.txtNewEffectiveFrom.ReadOnly = true;
            this.txtNewEffectiveFrom.Required = false;
            this.txtNewEffectiveFrom.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewEffectiveFrom.ShowExtendTextButton = true;
            this.txtNewEffectiveFrom.Size = new System.Drawing.Size(199, 20);
            this.txtNewEffectiveFrom.TabIndex = 9;
            this.txtNewEffectiveFrom.Text = "gültig ab";
            this.txtNewEffectiveFrom.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNewEffectiveFrom.ToolTipText = "";
            this.txtNewEffectiveFrom.Value = "";
            // 
            // txtNewLevelAgreementId
            // 
            this.txtNewLevelAgreementId.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtNewLevelAgreementId.EvaluationType = System.TypeCode.Empty;
            this.txtNewLevelAgreementId.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtNewLevelAgreementId.LeftMargin = 100;
            this.txtNewLevelAgreementId.Location = new System.Drawing.Point(626, 19);
            this.txtNewLevelAgreementId.Margin = new System.Windows.Forms.Padding(0);
            this.txtNewLevelAgreementId.Name = "txtNewLevelAgreementId";
            this.txtNewLevelAgreementId.ReadOnly = true;
            this.txtNewLevelAgreementId.Required = false;
            this.txtNewLevelAgreementId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewLevelAgreementId.ShowExtendTextButton = true;
            this.txtNewLevelAgreementId.Size = new System.Drawing.Size(141, 20);
            this.txtNewLevelAgreementId.TabIndex = 7;
            this.txtNewLevelAgreementId.Text = "Stemplel Lvl ID:";
            this.txtNewLevelAgreementId.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNewLevelAgreementId.ToolTipText = "";
            this.txtNewLevelAgreementId.Value = "";
            // 
            // btnSearchVP
            // 
            this.btnSearchVP.Image = lanneno.Properties.Resources.search_32x32;
            this.btnSearchVP.Location = new System.Drawing.Point(197, 118);
            this.btnSearchVP.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearchVP.Name = "btnSearchVP";
            this.btnSearchVP.Size = new System.Drawing.Size(45, 42);
            this.btnSearchVP.TabIndex = 5;
            this.btnSearchVP.ToolTipText = "VP suchen";
            this.btnSearchVP.UseVisualStyleBackColor = true;
            this.btnSearchVP.Click += new System.EventHandler(this.btnSearchVP_Click);
            // 
            // txtNewStamp
            // 
            this.txtNewStamp.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtNewStamp.EvaluationType = System.TypeCode.Empty;
            this.txtNewStamp.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtNewStamp.LeftMargin = 100;
            this.txtNewStamp.Location = new System.Drawing.Point(6, 19);
            this.txtNewStamp.Margin = new System.Windows.Forms.Padding(0);
            this.txtNewStamp.Name = "txtNewStamp";
            this.txtNewStamp.ReadOnly = true;
            this.txtNewStamp.Required = false;
            this.txtNewStamp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewStamp.ShowExtendTextButton = true;
            this.txtNewStamp.Size = new System.Drawing.Size(614, 20);
            this.txtNewStamp.TabIndex = 6;
            this.txtNewStamp.Text = "neuer Stempel";
            this.txtNewStamp.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNewStamp.ToolTipText = "";
            this.txtNewStamp.Value = "";
            // 
            // txtRefType
            // 
            this.txtRefType.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtRefType.EvaluationType = System.TypeCode.Empty;
            this.txtRefType.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtRefType.LeftMargin = 50;
            this.txtRefType.Location = new System.Drawing.Point(230, 38);
            this.txtRefType.Margin = new System.Windows.Forms.Padding(0);
            this.txtRefType.Name = "txtRefType";
            this.txtRefType.ReadOnly = true;
            this.txtRefType.Required = false;
            this.txtRefType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRefType.ShowExtendTextButton = true;
            this.txtRefType.Size = new System.Drawing.Size(110, 20);
            this.txtRefType.TabIndex = 7;
            this.txtRefType.Text = "RefType";
            this.txtRefType.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRefType.ToolTipText = "";
            this.txtRefType.Value = "";
            // 
            // txtRefId
            // 
            this.txtRefId.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtRefId.EvaluationType = System.TypeCode.Empty;
            this.txtRefId.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtRefId.LeftMargin = 50;
            this.txtRefId.Location = new System.Drawing.Point(114, 38);
            this.txtRefId.Margin = new System.Windows.Forms.Padding(0);
            this.txtRefId.Name = "txtRefId";
            this.txtRefId.ReadOnly = true;
            this.txtRefId.Required = false;
            this.txtRefId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRefId.ShowExtendTextButton = true;
            this.txtRefId.Size = new System.Drawing.Size(110, 20);
            this.txtRefId.TabIndex = 6;
            this.txtRefId.Text = "RefID";
            this.txtRefId.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRefId.ToolTipText = "";
            this.txtRefId.Value = "";
            // 
            // txtCurrentEffectiveFrom
            // 
            this.txtCurrentEffectiveFrom.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCurrentEffectiveFrom.EvaluationType = System.TypeCode.Empty;
            this.txtCurrentEffectiveFrom.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCurrentEffectiveFrom.LeftMargin = 70;
            this.txtCurrentEffectiveFrom.Location = new System.Drawing.Point(346, 38);
            this.txtCurrentEffectiveFrom.Margin = new System.Windows.Forms.Padding(0);
            this.txtCurrentEffectiveFrom.Name = "txtCurrentEffectiveFrom";
            this.txtCurrentEffectiveFrom.ReadOnly = true;
            this.txtCurrentEffectiveFrom.Required = false;
            this.txtCurrentEffectiveFrom.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentEffectiveFrom.ShowExtendTextButton = true;
            this.txtCurrentEffectiveFrom.Size = new System.Drawing.Size(144, 20);
            this.txtCurrentEffectiveFrom.TabIndex = 8;
            this.txtCurrentEffectiveFrom.Text = "EffectiveFrom";
            this.txtCurrentEffectiveFrom.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentEffectiveFrom.ToolTipText = "";
            this.txtCurrentEffectiveFrom.Value = "";
            // 
            // frmDistributionStampSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 580);
            this.Controls.Add(this.txtCurrentEffectiveFrom);
            this.Controls.Add(this.txtRefType);
            this.Controls.Add(this.txtRefId);
            this.Controls.Add(this.lannenoGroupBox1);
            this.Controls.Add(this.txtCurrentLevelAgreementID);
            this.Controls.Add(this.txtCurrentStamp);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmDistributionStampSet";
            this.Text = "frmDistributionStampSet";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.lannenoGroupBox1.ResumeLayout(false);
            this.lannenoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableContracts.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableContracts)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private lanneno.UI.Forms.Controls.LannenoButton btnSave;
        private lanneno.UI.Forms.Controls.LannenoButton btnCancel;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCurrentStamp;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCurrentLevelAgreementID;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSearchVPID;
        private lanneno.UI.Forms.Controls.LannenoGroupBox lannenoGroupBox1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtNewLevelAgreementId;
        private lanneno.UI.Forms.Controls.LannenoButton btnSearchVP;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtNewStamp;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtRefType;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtRefId;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCurrentEffectiveFrom;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtNewEffectiveFrom;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbChildSearch;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbShowNotAvailableContracts;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbOnlyHierarchieDownwards;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgvAvailableContracts;
    }
}
