namespace lanneno.UI.Forms.Controls.Provision
{
    partial class frmUserAgreementNewLevel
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvLevelList = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.txtLogonUser = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtUserRole = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.cbOnlyHierarchieDownwards = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbShowNotAvailableContracts = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbChildSearch = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.lbLevelSelection = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.btnSearchParentVP = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtParentVPID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.lannenoGroupBox1 = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.txtLvl3 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtLvl2 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtLvl1 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtLvl4 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.cboLevel = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.txtUserId = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtVPID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelList.MasterTemplate)).BeginInit();
            this.lannenoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(442, 434);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(231, 49);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::lanneno.Properties.Resources.Ok_icon;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(109, 43);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Speichern";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.ToolTipText = null;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::lanneno.Properties.Resources.Cancel21;
            this.btnCancel.Location = new System.Drawing.Point(118, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 43);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(14, 462);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 21);
            this.panel1.TabIndex = 16;
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // dgvLevelList
            // 
            this.dgvLevelList.AutoLayout = false;
            this.dgvLevelList.IDColumnName = null;
            this.dgvLevelList.Location = new System.Drawing.Point(12, 126);
            // 
            // 
            // 
            this.dgvLevelList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvLevelList.MasterTemplate.AllowAddNewRow = false;
            this.dgvLevelList.MasterTemplate.AllowDeleteRow = false;
            this.dgvLevelList.MasterTemplate.AllowEditRow = false;
            this.dgvLevelList.MasterTemplate.AllowRowResize = false;
            this.dgvLevelList.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dgvLevelList.MasterTemplate.EnableFiltering = true;
            this.dgvLevelList.MasterTemplate.EnableGrouping = false;
            this.dgvLevelList.MasterTemplate.MultiSelect = true;
            this.dgvLevelList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvLevelList.Name = "dgvLevelList";
            this.dgvLevelList.ShowAssignedColumnsOnly = false;
            this.dgvLevelList.Size = new System.Drawing.Size(656, 210);
            this.dgvLevelList.TabIndex = 19;
            this.dgvLevelList.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.dgvLevelList.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DgvLevelList_CellClick);
            // 
            // txtLogonUser
            // 
            this.txtLogonUser.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtLogonUser.EvaluationType = System.TypeCode.Empty;
            this.txtLogonUser.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtLogonUser.LeftMargin = 70;
            this.txtLogonUser.Location = new System.Drawing.Point(82, 463);
            this.txtLogonUser.Margin = new System.Windows.Forms.Padding(0);
            this.txtLogonUser.Name = "txtLogonUser";
            this.txtLogonUser.ReadOnly = true;
            this.txtLogonUser.Required = false;
            this.txtLogonUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLogonUser.ShowExtendTextButton = true;
            this.txtLogonUser.Size = new System.Drawing.Size(169, 20);
            this.txtLogonUser.TabIndex = 18;
            this.txtLogonUser.Text = "logonUser";
            this.txtLogonUser.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLogonUser.ToolTipText = "";
            this.txtLogonUser.Value = "";
            // 
            // txtUserRole
            // 
            this.txtUserRole.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtUserRole.EvaluationType = System.TypeCode.Empty;
            this.txtUserRole.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtUserRole.LeftMargin = 70;
            this.txtUserRole.Location = new System.Drawing.Point(257, 463);
            this.txtUserRole.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserRole.Name = "txtUserRole";
            this.txtUserRole.ReadOnly = true;
            this.txtUserRole.Required = false;
            this.txtUserRole.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUserRole.ShowExtendTextButton = true;
            this.txtUserRole.Size = new System.Drawing.Size(121, 20);
            this.txtUserRole.TabIndex = 17;
            this.txtUserRole.Text = "UserDefRole:";
            this.txtUserRole.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUserRole.ToolTipText = "";
            this.txtUserRole.Value = "";
            // 
            // cbOnlyHierarchieDownwards
            // 
            this.cbOnlyHierarchieDownwards.AutoSize = true;
            this.cbOnlyHierarchieDownwards.Checked = true;
            this.cbOnlyHierarchieDownwards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOnlyHierarchieDownwards.Location = new System.Drawing.Point(445, 30);
            this.cbOnlyHierarchieDownwards.Name = "cbOnlyHierarchieDownwards";
            this.cbOnlyHierarchieDownwards.Size = new System.Drawing.Size(226, 17);
            this.cbOnlyHierarchieDownwards.TabIndex = 15;
            this.cbOnlyHierarchieDownwards.Text = "Suche nur in Untergeordneten Hierarchien";
            this.cbOnlyHierarchieDownwards.ToolTipText = "";
            this.cbOnlyHierarchieDownwards.UseVisualStyleBackColor = true;
            this.cbOnlyHierarchieDownwards.Visible = false;
            // 
            // cbShowNotAvailableContracts
            // 
            this.cbShowNotAvailableContracts.AutoSize = true;
            this.cbShowNotAvailableContracts.Location = new System.Drawing.Point(445, 12);
            this.cbShowNotAvailableContracts.Name = "cbShowNotAvailableContracts";
            this.cbShowNotAvailableContracts.Size = new System.Drawing.Size(231, 17);
            this.cbShowNotAvailableContracts.TabIndex = 14;
            this.cbShowNotAvailableContracts.Text = "nicht auswählbare Stufenverträge anzeigen";
            this.cbShowNotAvailableContracts.ToolTipText = "";
            this.cbShowNotAvailableContracts.UseVisualStyleBackColor = true;
            this.cbShowNotAvailableContracts.Visible = false;
            // 
            // cbChildSearch
            // 
            this.cbChildSearch.AutoSize = true;
            this.cbChildSearch.Location = new System.Drawing.Point(458, 104);
            this.cbChildSearch.Name = "cbChildSearch";
            this.cbChildSearch.Size = new System.Drawing.Size(187, 17);
            this.cbChildSearch.TabIndex = 13;
            this.cbChildSearch.Text = "Untergeordnete VPs durchsuchen";
            this.cbChildSearch.ToolTipText = "";
            this.cbChildSearch.UseVisualStyleBackColor = true;
            // 
            // lbLevelSelection
            // 
            this.lbLevelSelection.AutoSize = true;
            this.lbLevelSelection.Enabled = false;
            this.lbLevelSelection.Location = new System.Drawing.Point(35, 110);
            this.lbLevelSelection.Name = "lbLevelSelection";
            this.lbLevelSelection.Size = new System.Drawing.Size(153, 13);
            this.lbLevelSelection.TabIndex = 6;
            this.lbLevelSelection.Text = "Verfügbare übergeordnete VPs";
            // 
            // btnSearchParentVP
            // 
            this.btnSearchParentVP.Enabled = false;
            this.btnSearchParentVP.Image = global::lanneno.Properties.Resources.search_32x32;
            this.btnSearchParentVP.Location = new System.Drawing.Point(580, 58);
            this.btnSearchParentVP.Name = "btnSearchParentVP";
            this.btnSearchParentVP.Size = new System.Drawing.Size(46, 40);
            this.btnSearchParentVP.TabIndex = 5;
            this.btnSearchParentVP.ToolTipText = null;
            this.btnSearchParentVP.UseVisualStyleBackColor = true;
            this.btnSearchParentVP.Click += new System.EventHandler(this.btnSearchParentVP_Click);
            // 
            // txtParentVPID
            // 
            this.txtParentVPID.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtParentVPID.Enabled = false;
            this.txtParentVPID.EvaluationType = System.TypeCode.Empty;
            this.txtParentVPID.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtParentVPID.LeftMargin = 130;
            this.txtParentVPID.Location = new System.Drawing.Point(323, 68);
            this.txtParentVPID.Margin = new System.Windows.Forms.Padding(0);
            this.txtParentVPID.Name = "txtParentVPID";
            this.txtParentVPID.Required = false;
            this.txtParentVPID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtParentVPID.ShowExtendTextButton = true;
            this.txtParentVPID.Size = new System.Drawing.Size(251, 20);
            this.txtParentVPID.TabIndex = 4;
            this.txtParentVPID.Text = "übergeordneter VP";
            this.txtParentVPID.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtParentVPID.ToolTipText = "";
            this.txtParentVPID.Value = "";
            this.txtParentVPID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParentVPID_KeyPress);
            // 
            // lannenoGroupBox1
            // 
            this.lannenoGroupBox1.Controls.Add(this.txtLvl3);
            this.lannenoGroupBox1.Controls.Add(this.txtLvl2);
            this.lannenoGroupBox1.Controls.Add(this.txtLvl1);
            this.lannenoGroupBox1.Controls.Add(this.txtLvl4);
            this.lannenoGroupBox1.Location = new System.Drawing.Point(12, 342);
            this.lannenoGroupBox1.Name = "lannenoGroupBox1";
            this.lannenoGroupBox1.Size = new System.Drawing.Size(656, 84);
            this.lannenoGroupBox1.TabIndex = 2;
            this.lannenoGroupBox1.TabStop = false;
            this.lannenoGroupBox1.Text = "Vorschau neuer Stempel";
            this.lannenoGroupBox1.ToolTipText = "";
            // 
            // txtLvl3
            // 
            this.txtLvl3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtLvl3.EvaluationType = System.TypeCode.Empty;
            this.txtLvl3.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtLvl3.LeftMargin = 50;
            this.txtLvl3.Location = new System.Drawing.Point(178, 30);
            this.txtLvl3.Margin = new System.Windows.Forms.Padding(0);
            this.txtLvl3.MultiLine = true;
            this.txtLvl3.Name = "txtLvl3";
            this.txtLvl3.ReadOnly = true;
            this.txtLvl3.Required = false;
            this.txtLvl3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLvl3.ShowExtendTextButton = true;
            this.txtLvl3.Size = new System.Drawing.Size(140, 20);
            this.txtLvl3.TabIndex = 3;
            this.txtLvl3.Text = "lvl3";
            this.txtLvl3.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLvl3.ToolTipText = "";
            this.txtLvl3.Value = "";
            // 
            // txtLvl2
            // 
            this.txtLvl2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtLvl2.EvaluationType = System.TypeCode.Empty;
            this.txtLvl2.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtLvl2.LeftMargin = 50;
            this.txtLvl2.Location = new System.Drawing.Point(324, 30);
            this.txtLvl2.Margin = new System.Windows.Forms.Padding(0);
            this.txtLvl2.MultiLine = true;
            this.txtLvl2.Name = "txtLvl2";
            this.txtLvl2.ReadOnly = true;
            this.txtLvl2.Required = false;
            this.txtLvl2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLvl2.ShowExtendTextButton = true;
            this.txtLvl2.Size = new System.Drawing.Size(140, 20);
            this.txtLvl2.TabIndex = 2;
            this.txtLvl2.Text = "lvl2";
            this.txtLvl2.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLvl2.ToolTipText = "";
            this.txtLvl2.Value = "";
            // 
            // txtLvl1
            // 
            this.txtLvl1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtLvl1.EvaluationType = System.TypeCode.Empty;
            this.txtLvl1.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtLvl1.LeftMargin = 50;
            this.txtLvl1.Location = new System.Drawing.Point(470, 30);
            this.txtLvl1.Margin = new System.Windows.Forms.Padding(0);
            this.txtLvl1.MultiLine = true;
            this.txtLvl1.Name = "txtLvl1";
            this.txtLvl1.ReadOnly = true;
            this.txtLvl1.Required = false;
            this.txtLvl1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLvl1.ShowExtendTextButton = true;
            this.txtLvl1.Size = new System.Drawing.Size(140, 20);
            this.txtLvl1.TabIndex = 1;
            this.txtLvl1.Text = "lvl1";
            this.txtLvl1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLvl1.ToolTipText = "";
            this.txtLvl1.Value = "";
            this.txtLvl1.ValueChanged += new System.EventHandler(this.txtLvl1_ValueChanged);
            // 
            // txtLvl4
            // 
            this.txtLvl4.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtLvl4.EvaluationType = System.TypeCode.Empty;
            this.txtLvl4.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtLvl4.LeftMargin = 50;
            this.txtLvl4.Location = new System.Drawing.Point(32, 30);
            this.txtLvl4.Margin = new System.Windows.Forms.Padding(0);
            this.txtLvl4.MultiLine = true;
            this.txtLvl4.Name = "txtLvl4";
            this.txtLvl4.ReadOnly = true;
            this.txtLvl4.Required = false;
            this.txtLvl4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLvl4.ShowExtendTextButton = true;
            this.txtLvl4.Size = new System.Drawing.Size(140, 20);
            this.txtLvl4.TabIndex = 0;
            this.txtLvl4.Text = "lvl4";
            this.txtLvl4.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLvl4.ToolTipText = "";
            this.txtLvl4.Value = "";
            // 
            // cboLevel
            // 
            this.cboLevel.DataSource = null;
            this.cboLevel.DisplayMember = "";
            this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboLevel.Filter = null;
            this.cboLevel.LeftMargin = 100;
            this.cboLevel.Location = new System.Drawing.Point(35, 68);
            this.cboLevel.MaxDropDownItems = 8;
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Required = false;
            this.cboLevel.SelectedIndex = -1;
            this.cboLevel.SelectedItem = null;
            this.cboLevel.SelectedText = "";
            this.cboLevel.SelectedValue = null;
            this.cboLevel.Size = new System.Drawing.Size(248, 21);
            this.cboLevel.Sorted = false;
            this.cboLevel.TabIndex = 1;
            this.cboLevel.Text = "gewünschte Stufe";
            this.cboLevel.ValueMember = "";
            this.cboLevel.SelectedIndexChanged += new System.EventHandler(this.cboLevel_SelectedIndexChanged);
            // 
            // txtUserId
            // 
            this.txtUserId.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtUserId.EvaluationType = System.TypeCode.Empty;
            this.txtUserId.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtUserId.LeftMargin = 50;
            this.txtUserId.Location = new System.Drawing.Point(162, 12);
            this.txtUserId.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.ReadOnly = true;
            this.txtUserId.Required = false;
            this.txtUserId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUserId.ShowExtendTextButton = true;
            this.txtUserId.Size = new System.Drawing.Size(121, 20);
            this.txtUserId.TabIndex = 0;
            this.txtUserId.Text = "UserId";
            this.txtUserId.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUserId.ToolTipText = "";
            this.txtUserId.Value = "";
            // 
            // txtVPID
            // 
            this.txtVPID.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVPID.EvaluationType = System.TypeCode.Empty;
            this.txtVPID.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVPID.LeftMargin = 50;
            this.txtVPID.Location = new System.Drawing.Point(35, 12);
            this.txtVPID.Margin = new System.Windows.Forms.Padding(0);
            this.txtVPID.Name = "txtVPID";
            this.txtVPID.ReadOnly = true;
            this.txtVPID.Required = false;
            this.txtVPID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVPID.ShowExtendTextButton = true;
            this.txtVPID.Size = new System.Drawing.Size(121, 20);
            this.txtVPID.TabIndex = 0;
            this.txtVPID.Text = "VPID";
            this.txtVPID.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVPID.ToolTipText = "";
            this.txtVPID.Value = "";
            // 
            // frmUserAgreementNewLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(685, 495);
            this.Controls.Add(this.dgvLevelList);
            this.Controls.Add(this.txtLogonUser);
            this.Controls.Add(this.txtUserRole);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbOnlyHierarchieDownwards);
            this.Controls.Add(this.cbShowNotAvailableContracts);
            this.Controls.Add(this.cbChildSearch);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbLevelSelection);
            this.Controls.Add(this.btnSearchParentVP);
            this.Controls.Add(this.txtParentVPID);
            this.Controls.Add(this.lannenoGroupBox1);
            this.Controls.Add(this.cboLevel);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.txtVPID);
            this.Name = "frmUserAgreementNewLevel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUserAgreementNewLevel";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelList)).EndInit();
            this.lannenoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVPID;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtUserId;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboLevel;
        private lanneno.UI.Forms.Controls.LannenoGroupBox lannenoGroupBox1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLvl3;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLvl2;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLvl1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLvl4;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtParentVPID;
        private lanneno.UI.Forms.Controls.LannenoButton btnSearchParentVP;
        private lanneno.UI.Forms.Controls.LannenoLabel lbLevelSelection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private lanneno.UI.Forms.Controls.LannenoButton btnSave;
        private lanneno.UI.Forms.Controls.LannenoButton btnCancel;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbOnlyHierarchieDownwards;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbShowNotAvailableContracts;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbChildSearch;
        private System.Windows.Forms.Panel panel1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtUserRole;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLogonUser;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgvLevelList;
    }
}
