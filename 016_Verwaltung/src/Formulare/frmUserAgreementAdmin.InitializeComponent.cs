/*
 * Builds and wires the dialog's controls, suspending layout until all are placed.
 */
using System;
using System.Windows.Forms;

namespace Verwaltung.Formulare
{
    public partial class frmUserAgreementAdmin : Form, System.ComponentModel.INotifyPropertyChanged
    {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserAgreementAdmin));
            this.txtOnlyForCompany = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.btnRevokeSignature = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnRemoveScope = new lanneno.UI.Forms.Controls.LannenoButton();
            this.grpSignerValidity = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.txtSignerValidFrom = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtSignerValidTo = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.cboSignature = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.txtRank = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtSignedBy = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtSignerName = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtSignerEmail = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.btnAddExcluded = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnRemoveExcluded = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtHeaderField = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtUserId = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtManagerUserNo = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtHeaderRight = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.grpScope = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.grpCreatedBy = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.txtCreatorVpid = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtCreatedDate = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtCreatorEmail = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtCreatorName = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.grpManagedBy = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.txtManagerUser = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtManagerCompany = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtManagerPartner = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.chkInHierarchy = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.grpGeneralValidity = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
            this.txtValidFrom = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtValidTo = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtCreatedOn = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtSigned = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.cboCompany = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.cboPlatform = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.cboPartner = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.txtRemark = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.chkSignatureRequired = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.chkLevelAgreementLink = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.chkBoardLink = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.lblDistribution = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.gridExcludedPartners = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.distributionStamp = new lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp();
            this.grpSigner = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.userAgreementDs = new lanneno.Data.UserAgreement.UserAgreementDs();
            this.btnAddScopeVariant = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtAdministrator = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtLegitimated = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.btnAddScope = new lanneno.UI.Forms.Controls.LannenoButton();
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.gridScopes = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpVersions = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
            this.tabVersions = new lanneno.UI.Forms.Controls.LannenoTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.btnRemoveVersion = new lanneno.UI.Forms.Controls.LannenoButton();
            this.grpVersionDetails = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.gridVersionItems = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.cboVersionDetail = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.grpVersionValidity = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.txtVersionValidity1 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtVersionValidity2 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.grpVersionPeriod = new lanneno.UI.Forms.Controls.LannenoGroupBox();
            this.txtVersionPeriod1 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtVersionPeriod2 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.cboVersionState = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.txtVersionInfo1 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtVersionInfo2 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnCancel = new lanneno.UI.Forms.Controls.LannenoButton();
            this.flpContent = new System.Windows.Forms.FlowLayoutPanel();
            this.grpScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcludedPartners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcludedPartners.MasterTemplate)).BeginInit();
            this.grpGeneralValidity.SuspendLayout();
            this.grpSigner.SuspendLayout();
            this.grpSignerValidity.SuspendLayout();
            this.grpCreatedBy.SuspendLayout();
            this.grpManagedBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userAgreementDs)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScopes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridScopes.MasterTemplate)).BeginInit();
            this.grpVersions.SuspendLayout();
            this.tabVersions.SuspendLayout();
            this.grpVersionDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVersionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVersionItems.MasterTemplate)).BeginInit();
            this.grpVersionValidity.SuspendLayout();
            this.grpVersionPeriod.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.flpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtHeaderField
            // 
            this.txtHeaderField.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtHeaderField.EvaluationType = System.TypeCode.Empty;
            this.txtHeaderField.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtHeaderField.LeftMargin = 70;
            this.txtHeaderField.Location = new System.Drawing.Point(369, 9);
            this.txtHeaderField.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderField.Name = "lannenoTextBoxLabelCombo1";
            this.txtHeaderField.ReadOnly = true;
            this.txtHeaderField.Required = false;
            this.txtHeaderField.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeaderField.ShowExtendTextButton = true;
            this.txtHeaderField.Size = new System.Drawing.Size(177, 20);
            this.txtHeaderField.TabIndex = 2;
            this.txtHeaderField.Text = "XXX";
            this.txtHeaderField.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeaderField.ToolTipText = "";
            this.txtHeaderField.Value = "";
            // 
            // grpScope
            // 
            this.grpScope.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpScope.Controls.Add(this.gridExcludedPartners);
            this.grpScope.Controls.Add(this.txtUserId);
            this.grpScope.Controls.Add(this.grpGeneralValidity);
            this.grpScope.Controls.Add(this.btnRemoveExcluded);
            this.grpScope.Controls.Add(this.txtOnlyForCompany);
            this.grpScope.Controls.Add(this.grpSigner);
            this.grpScope.Controls.Add(this.lblDistribution);
            this.grpScope.Controls.Add(this.grpCreatedBy);
            this.grpScope.Controls.Add(this.btnAddExcluded);
            this.grpScope.Controls.Add(this.distributionStamp);
            this.grpScope.Controls.Add(this.grpManagedBy);
            this.grpScope.Location = new System.Drawing.Point(9, 179);
            this.grpScope.Name = "lannenoGroupBox1";
            this.grpScope.Size = new System.Drawing.Size(805, 461);
            this.grpScope.TabIndex = 2;
            this.grpScope.TabStop = false;
            this.grpScope.Text = "Geltungsbereich";
            this.grpScope.ToolTipText = "";
            // 
            // gridExcludedPartners
            // 
            this.gridExcludedPartners.AutoLayout = false;
            this.gridExcludedPartners.IDColumnName = null;
            this.gridExcludedPartners.Location = new System.Drawing.Point(6, 223);
            this.gridExcludedPartners.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridExcludedPartners.MasterTemplate.AllowAddNewRow = false;
            this.gridExcludedPartners.MasterTemplate.AllowDeleteRow = false;
            this.gridExcludedPartners.MasterTemplate.AllowEditRow = false;
            this.gridExcludedPartners.MasterTemplate.AllowRowResize = false;
            this.gridExcludedPartners.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridExcludedPartners.MasterTemplate.EnableFiltering = true;
            this.gridExcludedPartners.MasterTemplate.EnableGrouping = false;
            this.gridExcludedPartners.MasterTemplate.MultiSelect = true;
            this.gridExcludedPartners.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridExcludedPartners.Name = "lannenoRadGridView1";
            this.gridExcludedPartners.ShowAssignedColumnsOnly = false;
            this.gridExcludedPartners.Size = new System.Drawing.Size(220, 150);
            this.gridExcludedPartners.TabIndex = 13;
            this.gridExcludedPartners.TitleText = "Ausgeschlossene VPs";
            this.gridExcludedPartners.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridExcludedPartners_CellClick);
            // 
            // txtUserId
            // 
            this.txtUserId.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtUserId.EvaluationType = System.TypeCode.Empty;
            this.txtUserId.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtUserId.LeftMargin = 100;
            this.txtUserId.Location = new System.Drawing.Point(477, 384);
            this.txtUserId.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserId.Name = "lannenoTextBoxLabelCombo5";
            this.txtUserId.ReadOnly = true;
            this.txtUserId.Required = false;
            this.txtUserId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUserId.ShowExtendTextButton = true;
            this.txtUserId.Size = new System.Drawing.Size(198, 20);
            this.txtUserId.TabIndex = 12;
            this.txtUserId.Text = "LannenoVerwenderId";
            this.txtUserId.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUserId.ToolTipText = "";
            this.txtUserId.Value = "";
            // 
            // grpGeneralValidity
            // 
            this.grpGeneralValidity.Controls.Add(this.chkInHierarchy);
            this.grpGeneralValidity.Controls.Add(this.txtValidFrom);
            this.grpGeneralValidity.Controls.Add(this.txtValidTo);
            this.grpGeneralValidity.Controls.Add(this.txtCreatedOn);
            this.grpGeneralValidity.Controls.Add(this.txtSigned);
            this.grpGeneralValidity.Controls.Add(this.cboCompany);
            this.grpGeneralValidity.Controls.Add(this.cboPlatform);
            this.grpGeneralValidity.Controls.Add(this.cboPartner);
            this.grpGeneralValidity.Controls.Add(this.txtRemark);
            this.grpGeneralValidity.Controls.Add(this.chkSignatureRequired);
            this.grpGeneralValidity.Controls.Add(this.chkLevelAgreementLink);
            this.grpGeneralValidity.Controls.Add(this.chkBoardLink);
            this.grpGeneralValidity.Location = new System.Drawing.Point(6, 19);
            this.grpGeneralValidity.Name = "lannenoGroupBox3";
            this.grpGeneralValidity.Size = new System.Drawing.Size(603, 180);
            this.grpGeneralValidity.TabIndex = 10;
            this.grpGeneralValidity.TabStop = false;
            // 
            // chkInHierarchy
            // 
            this.chkInHierarchy.AutoSize = true;
            this.chkInHierarchy.Location = new System.Drawing.Point(465, 22);
            this.chkInHierarchy.Name = "lannenoCheckBox4";
            this.chkInHierarchy.Size = new System.Drawing.Size(128, 17);
            this.chkInHierarchy.TabIndex = 6;
            this.chkInHierarchy.Text = "In der Hierarchie stehend";
            this.chkInHierarchy.ToolTipText = "";
            this.chkInHierarchy.UseVisualStyleBackColor = true;
            // 
            // txtValidFrom
            // 
            this.txtValidFrom.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtValidFrom.EvaluationType = System.TypeCode.DateTime;
            this.txtValidFrom.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtValidFrom.LeftMargin = 100;
            this.txtValidFrom.Location = new System.Drawing.Point(12, 19);
            this.txtValidFrom.Margin = new System.Windows.Forms.Padding(0);
            this.txtValidFrom.Name = "lannenoTextBoxLabelCombo2";
            this.txtValidFrom.Required = false;
            this.txtValidFrom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValidFrom.ShowExtendTextButton = true;
            this.txtValidFrom.Size = new System.Drawing.Size(173, 20);
            this.txtValidFrom.TabIndex = 0;
            this.txtValidFrom.Text = "Gültig von";
            this.txtValidFrom.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtValidFrom.ToolTipText = "";
            this.txtValidFrom.Value = "";
            // 
            // txtValidTo
            // 
            this.txtValidTo.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtValidTo.EvaluationType = System.TypeCode.DateTime;
            this.txtValidTo.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtValidTo.LeftMargin = 100;
            this.txtValidTo.Location = new System.Drawing.Point(12, 45);
            this.txtValidTo.Margin = new System.Windows.Forms.Padding(0);
            this.txtValidTo.Name = "lannenoTextBoxLabelCombo5";
            this.txtValidTo.Required = false;
            this.txtValidTo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValidTo.ShowExtendTextButton = true;
            this.txtValidTo.Size = new System.Drawing.Size(173, 20);
            this.txtValidTo.TabIndex = 3;
            this.txtValidTo.Text = "Gültig bis";
            this.txtValidTo.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtValidTo.ToolTipText = "";
            this.txtValidTo.Value = "";
            // 
            // txtCreatedOn
            // 
            this.txtCreatedOn.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCreatedOn.EvaluationType = System.TypeCode.DateTime;
            this.txtCreatedOn.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCreatedOn.LeftMargin = 50;
            this.txtCreatedOn.Location = new System.Drawing.Point(191, 19);
            this.txtCreatedOn.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreatedOn.Name = "lannenoTextBoxLabelCombo3";
            this.txtCreatedOn.Required = false;
            this.txtCreatedOn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreatedOn.ShowExtendTextButton = true;
            this.txtCreatedOn.Size = new System.Drawing.Size(114, 20);
            this.txtCreatedOn.TabIndex = 1;
            this.txtCreatedOn.Text = "Erstellt am";
            this.txtCreatedOn.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCreatedOn.ToolTipText = "";
            this.txtCreatedOn.Value = "";
            // 
            // txtSigned
            // 
            this.txtSigned.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSigned.EvaluationType = System.TypeCode.DateTime;
            this.txtSigned.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSigned.LeftMargin = 50;
            this.txtSigned.Location = new System.Drawing.Point(191, 45);
            this.txtSigned.Margin = new System.Windows.Forms.Padding(0);
            this.txtSigned.Name = "lannenoTextBoxLabelCombo5";
            this.txtSigned.Required = false;
            this.txtSigned.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSigned.ShowExtendTextButton = true;
            this.txtSigned.Size = new System.Drawing.Size(114, 20);
            this.txtSigned.TabIndex = 4;
            this.txtSigned.Text = "Unterschrieben";
            this.txtSigned.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSigned.ToolTipText = "";
            this.txtSigned.Value = "";
            // 
            // cboCompany
            // 
            this.cboCompany.BackColor = System.Drawing.SystemColors.Control;
            this.cboCompany.DataSource = null;
            this.cboCompany.DisplayMember = "";
            this.cboCompany.Filter = null;
            this.cboCompany.LeftMargin = 100;
            this.cboCompany.Location = new System.Drawing.Point(12, 71);
            this.cboCompany.MaxDropDownItems = 8;
            this.cboCompany.Name = "lannenoComboBoxLabelCombo1";
            this.cboCompany.Required = false;
            this.cboCompany.SelectedIndex = -1;
            this.cboCompany.SelectedItem = null;
            this.cboCompany.SelectedText = "";
            this.cboCompany.SelectedValue = null;
            this.cboCompany.Size = new System.Drawing.Size(269, 21);
            this.cboCompany.Sorted = false;
            this.cboCompany.TabIndex = 9;
            this.cboCompany.Text = "Unternehmen";
            this.cboCompany.ValueMember = "";
            this.cboCompany.SelectedValueChanged += new System.EventHandler(this.cboCompany_SelectedValueChanged);
            // 
            // cboPlatform
            // 
            this.cboPlatform.DataSource = null;
            this.cboPlatform.DisplayMember = "";
            this.cboPlatform.Filter = null;
            this.cboPlatform.LeftMargin = 100;
            this.cboPlatform.Location = new System.Drawing.Point(12, 96);
            this.cboPlatform.MaxDropDownItems = 8;
            this.cboPlatform.Name = "lannenoComboBoxLabelCombo2";
            this.cboPlatform.Required = false;
            this.cboPlatform.SelectedIndex = -1;
            this.cboPlatform.SelectedItem = null;
            this.cboPlatform.SelectedText = "";
            this.cboPlatform.SelectedValue = null;
            this.cboPlatform.Size = new System.Drawing.Size(269, 21);
            this.cboPlatform.Sorted = false;
            this.cboPlatform.TabIndex = 10;
            this.cboPlatform.Text = "Vertriebsplattform";
            this.cboPlatform.ValueMember = "";
            // 
            // cboPartner
            // 
            this.cboPartner.DataSource = null;
            this.cboPartner.DisplayMember = "";
            this.cboPartner.Filter = null;
            this.cboPartner.LeftMargin = 100;
            this.cboPartner.Location = new System.Drawing.Point(12, 121);
            this.cboPartner.MaxDropDownItems = 8;
            this.cboPartner.Name = "lannenoComboBoxLabelCombo4";
            this.cboPartner.Required = false;
            this.cboPartner.SelectedIndex = -1;
            this.cboPartner.SelectedItem = null;
            this.cboPartner.SelectedText = "";
            this.cboPartner.SelectedValue = null;
            this.cboPartner.Size = new System.Drawing.Size(269, 21);
            this.cboPartner.Sorted = false;
            this.cboPartner.TabIndex = 11;
            this.cboPartner.Text = "Vertriebspartner";
            this.cboPartner.ValueMember = "";
            // 
            // txtRemark
            // 
            this.txtRemark.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtRemark.EvaluationType = System.TypeCode.Empty;
            this.txtRemark.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtRemark.LeftMargin = 65;
            this.txtRemark.Location = new System.Drawing.Point(287, 71);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(0);
            this.txtRemark.MultiLine = true;
            this.txtRemark.Name = "lannenoTextBoxLabelCombo14";
            this.txtRemark.Required = false;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.ShowExtendTextButton = true;
            this.txtRemark.Size = new System.Drawing.Size(310, 71);
            this.txtRemark.TabIndex = 0;
            this.txtRemark.Text = "Bemerkungsfeld";
            this.txtRemark.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRemark.ToolTipText = "";
            this.txtRemark.Value = "";
            // 
            // chkSignatureRequired
            // 
            this.chkSignatureRequired.AutoSize = true;
            this.chkSignatureRequired.Location = new System.Drawing.Point(320, 22);
            this.chkSignatureRequired.Name = "lannenoCheckBox2";
            this.chkSignatureRequired.Size = new System.Drawing.Size(146, 17);
            this.chkSignatureRequired.TabIndex = 5;
            this.chkSignatureRequired.Text = "Unterzeichnung Pflicht";
            this.chkSignatureRequired.ToolTipText = "";
            this.chkSignatureRequired.UseVisualStyleBackColor = true;
            // 
            // chkLevelAgreementLink
            // 
            this.chkLevelAgreementLink.AutoSize = true;
            this.chkLevelAgreementLink.Location = new System.Drawing.Point(320, 45);
            this.chkLevelAgreementLink.Name = "lannenoCheckBox3";
            this.chkLevelAgreementLink.Size = new System.Drawing.Size(165, 17);
            this.chkLevelAgreementLink.TabIndex = 7;
            this.chkLevelAgreementLink.Text = "Lvl-Vereinbarung Verlinkung";
            this.chkLevelAgreementLink.ToolTipText = "";
            this.chkLevelAgreementLink.UseVisualStyleBackColor = true;
            // 
            // chkBoardLink
            // 
            this.chkBoardLink.AutoSize = true;
            this.chkBoardLink.Location = new System.Drawing.Point(491, 45);
            this.chkBoardLink.Name = "lannenoCheckBox3";
            this.chkBoardLink.Size = new System.Drawing.Size(102, 17);
            this.chkBoardLink.TabIndex = 8;
            this.chkBoardLink.Text = "Tafel-Verlinkung";
            this.chkBoardLink.ToolTipText = "";
            this.chkBoardLink.UseVisualStyleBackColor = true;
            // 
            // btnRemoveExcluded
            // 
            this.btnRemoveExcluded.Enabled = false;
            this.btnRemoveExcluded.Image = global::Verwaltung.Properties.Resources.Clearallrequests_8816;
            this.btnRemoveExcluded.Location = new System.Drawing.Point(174, 381);
            this.btnRemoveExcluded.Name = "D8qNp3UbGf";
            this.btnRemoveExcluded.Size = new System.Drawing.Size(37, 23);
            this.btnRemoveExcluded.TabIndex = 8;
            this.btnRemoveExcluded.ToolTipText = null;
            this.btnRemoveExcluded.UseVisualStyleBackColor = true;
            this.btnRemoveExcluded.Click += new System.EventHandler(this.btnRemoveExcluded_Click);
            // 
            // txtOnlyForCompany
            // 
            this.txtOnlyForCompany.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtOnlyForCompany.EvaluationType = System.TypeCode.Empty;
            this.txtOnlyForCompany.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtOnlyForCompany.LeftMargin = 100;
            this.txtOnlyForCompany.Location = new System.Drawing.Point(238, 384);
            this.txtOnlyForCompany.Margin = new System.Windows.Forms.Padding(0);
            this.txtOnlyForCompany.Name = "lannenoTextBoxLabelCombo1";
            this.txtOnlyForCompany.ReadOnly = true;
            this.txtOnlyForCompany.Required = false;
            this.txtOnlyForCompany.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOnlyForCompany.ShowExtendTextButton = true;
            this.txtOnlyForCompany.Size = new System.Drawing.Size(198, 20);
            this.txtOnlyForCompany.TabIndex = 11;
            this.txtOnlyForCompany.Text = "Nur für VU auswählbar";
            this.txtOnlyForCompany.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOnlyForCompany.ToolTipText = "";
            this.txtOnlyForCompany.Value = "";
            // 
            // grpSigner
            // 
            this.grpSigner.Controls.Add(this.btnRevokeSignature);
            this.grpSigner.Controls.Add(this.grpSignerValidity);
            this.grpSigner.Controls.Add(this.cboSignature);
            this.grpSigner.Controls.Add(this.txtRank);
            this.grpSigner.Controls.Add(this.txtSignedBy);
            this.grpSigner.Controls.Add(this.txtSignerName);
            this.grpSigner.Controls.Add(this.txtSignerEmail);
            this.grpSigner.Location = new System.Drawing.Point(232, 205);
            this.grpSigner.Name = "lannenoGroupBox2";
            this.grpSigner.Size = new System.Drawing.Size(357, 164);
            this.grpSigner.TabIndex = 7;
            this.grpSigner.TabStop = false;
            this.grpSigner.Text = "Unterzeichner";
            this.grpSigner.ToolTipText = "";
            // 
            // btnRevokeSignature
            // 
            this.btnRevokeSignature.Location = new System.Drawing.Point(113, 133);
            this.btnRevokeSignature.Name = "lannenoButton4";
            this.btnRevokeSignature.Size = new System.Drawing.Size(75, 23);
            this.btnRevokeSignature.TabIndex = 16;
            this.btnRevokeSignature.Text = "Aufheben";
            this.btnRevokeSignature.ToolTipText = null;
            this.btnRevokeSignature.UseVisualStyleBackColor = true;
            this.btnRevokeSignature.Click += new System.EventHandler(this.btnRevokeSignature_Click);
            // 
            // grpSignerValidity
            // 
            this.grpSignerValidity.Controls.Add(this.txtSignerValidFrom);
            this.grpSignerValidity.Controls.Add(this.txtSignerValidTo);
            this.grpSignerValidity.Location = new System.Drawing.Point(197, 73);
            this.grpSignerValidity.Name = "lannenoGroupBox4";
            this.grpSignerValidity.Size = new System.Drawing.Size(152, 71);
            this.grpSignerValidity.TabIndex = 15;
            this.grpSignerValidity.TabStop = false;
            this.grpSignerValidity.Text = "Gültigkeit";
            this.grpSignerValidity.ToolTipText = "";
            // 
            // txtSignerValidFrom
            // 
            this.txtSignerValidFrom.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSignerValidFrom.EvaluationType = System.TypeCode.DateTime;
            this.txtSignerValidFrom.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSignerValidFrom.LeftMargin = 50;
            this.txtSignerValidFrom.Location = new System.Drawing.Point(6, 19);
            this.txtSignerValidFrom.Margin = new System.Windows.Forms.Padding(0);
            this.txtSignerValidFrom.Name = "lannenoTextBoxLabelCombo1";
            this.txtSignerValidFrom.Required = false;
            this.txtSignerValidFrom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSignerValidFrom.ShowExtendTextButton = true;
            this.txtSignerValidFrom.Size = new System.Drawing.Size(114, 20);
            this.txtSignerValidFrom.TabIndex = 11;
            this.txtSignerValidFrom.Text = "Gültig ab";
            this.txtSignerValidFrom.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSignerValidFrom.ToolTipText = "";
            this.txtSignerValidFrom.Value = "";
            // 
            // txtSignerValidTo
            // 
            this.txtSignerValidTo.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSignerValidTo.EvaluationType = System.TypeCode.DateTime;
            this.txtSignerValidTo.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSignerValidTo.LeftMargin = 50;
            this.txtSignerValidTo.Location = new System.Drawing.Point(6, 45);
            this.txtSignerValidTo.Margin = new System.Windows.Forms.Padding(0);
            this.txtSignerValidTo.Name = "lannenoTextBoxLabelCombo2";
            this.txtSignerValidTo.Required = false;
            this.txtSignerValidTo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSignerValidTo.ShowExtendTextButton = true;
            this.txtSignerValidTo.Size = new System.Drawing.Size(114, 20);
            this.txtSignerValidTo.TabIndex = 10;
            this.txtSignerValidTo.Text = "Gültig bis";
            this.txtSignerValidTo.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSignerValidTo.ToolTipText = "";
            this.txtSignerValidTo.Value = "";
            // 
            // cboSignature
            // 
            this.cboSignature.DataSource = null;
            this.cboSignature.DisplayMember = "";
            this.cboSignature.Filter = null;
            this.cboSignature.LeftMargin = 40;
            this.cboSignature.Location = new System.Drawing.Point(78, 18);
            this.cboSignature.MaxDropDownItems = 8;
            this.cboSignature.Name = "lannenoComboBoxLabelCombo5";
            this.cboSignature.ReadOnly = true;
            this.cboSignature.Required = false;
            this.cboSignature.SelectedIndex = -1;
            this.cboSignature.SelectedItem = null;
            this.cboSignature.SelectedText = "";
            this.cboSignature.SelectedValue = null;
            this.cboSignature.Size = new System.Drawing.Size(172, 21);
            this.cboSignature.Sorted = false;
            this.cboSignature.TabIndex = 14;
            this.cboSignature.Text = "Unterzeichnung";
            this.cboSignature.ValueMember = "";
            // 
            // txtRank
            // 
            this.txtRank.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtRank.EvaluationType = System.TypeCode.Empty;
            this.txtRank.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtRank.LeftMargin = 20;
            this.txtRank.Location = new System.Drawing.Point(6, 19);
            this.txtRank.Margin = new System.Windows.Forms.Padding(0);
            this.txtRank.Name = "lannenoTextBoxLabelCombo1";
            this.txtRank.ReadOnly = true;
            this.txtRank.Required = false;
            this.txtRank.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRank.ShowExtendTextButton = true;
            this.txtRank.Size = new System.Drawing.Size(66, 20);
            this.txtRank.TabIndex = 13;
            this.txtRank.Text = "Rang";
            this.txtRank.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRank.ToolTipText = "";
            this.txtRank.Value = "";
            // 
            // txtSignedBy
            // 
            this.txtSignedBy.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSignedBy.EvaluationType = System.TypeCode.Empty;
            this.txtSignedBy.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSignedBy.LeftMargin = 100;
            this.txtSignedBy.Location = new System.Drawing.Point(6, 107);
            this.txtSignedBy.Margin = new System.Windows.Forms.Padding(0);
            this.txtSignedBy.Name = "lannenoTextBoxLabelCombo6";
            this.txtSignedBy.Required = false;
            this.txtSignedBy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSignedBy.ShowExtendTextButton = true;
            this.txtSignedBy.Size = new System.Drawing.Size(173, 20);
            this.txtSignedBy.TabIndex = 12;
            this.txtSignedBy.Text = "Unterschrieben durch";
            this.txtSignedBy.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSignedBy.ToolTipText = "";
            this.txtSignedBy.Value = "";
            // 
            // txtSignerName
            // 
            this.txtSignerName.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSignerName.EvaluationType = System.TypeCode.Empty;
            this.txtSignerName.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSignerName.LeftMargin = 100;
            this.txtSignerName.Location = new System.Drawing.Point(6, 81);
            this.txtSignerName.Margin = new System.Windows.Forms.Padding(0);
            this.txtSignerName.Name = "lannenoTextBoxLabelCombo8";
            this.txtSignerName.Required = false;
            this.txtSignerName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSignerName.ShowExtendTextButton = true;
            this.txtSignerName.Size = new System.Drawing.Size(173, 20);
            this.txtSignerName.TabIndex = 8;
            this.txtSignerName.Text = "Unterzeichner Name";
            this.txtSignerName.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSignerName.ToolTipText = "";
            this.txtSignerName.Value = "";
            // 
            // txtSignerEmail
            // 
            this.txtSignerEmail.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSignerEmail.EvaluationType = System.TypeCode.Empty;
            this.txtSignerEmail.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtSignerEmail.LeftMargin = 100;
            this.txtSignerEmail.Location = new System.Drawing.Point(6, 55);
            this.txtSignerEmail.Margin = new System.Windows.Forms.Padding(0);
            this.txtSignerEmail.Name = "lannenoTextBoxLabelCombo6";
            this.txtSignerEmail.Required = false;
            this.txtSignerEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSignerEmail.ShowExtendTextButton = true;
            this.txtSignerEmail.Size = new System.Drawing.Size(173, 20);
            this.txtSignerEmail.TabIndex = 9;
            this.txtSignerEmail.Text = "Unterzeichner Email";
            this.txtSignerEmail.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSignerEmail.ToolTipText = "";
            this.txtSignerEmail.Value = "";
            // 
            // lblDistribution
            // 
            this.lblDistribution.AutoSize = true;
            this.lblDistribution.Location = new System.Drawing.Point(10, 205);
            this.lblDistribution.Name = "lannenoLabel1";
            this.lblDistribution.Size = new System.Drawing.Size(129, 13);
            this.lblDistribution.TabIndex = 7;
            this.lblDistribution.Text = "Verteilung/Zuordnung";
            // 
            // grpCreatedBy
            // 
            this.grpCreatedBy.Controls.Add(this.txtCreatorVpid);
            this.grpCreatedBy.Controls.Add(this.txtCreatedDate);
            this.grpCreatedBy.Controls.Add(this.txtCreatorEmail);
            this.grpCreatedBy.Controls.Add(this.txtCreatorName);
            this.grpCreatedBy.Location = new System.Drawing.Point(13, 410);
            this.grpCreatedBy.Name = "lannenoGroupBox3";
            this.grpCreatedBy.Size = new System.Drawing.Size(771, 45);
            this.grpCreatedBy.TabIndex = 6;
            this.grpCreatedBy.TabStop = false;
            this.grpCreatedBy.Text = "Erstellt durch";
            this.grpCreatedBy.ToolTipText = "";
            // 
            // txtCreatorVpid
            // 
            this.txtCreatorVpid.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCreatorVpid.EvaluationType = System.TypeCode.Empty;
            this.txtCreatorVpid.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCreatorVpid.LeftMargin = 65;
            this.txtCreatorVpid.Location = new System.Drawing.Point(6, 19);
            this.txtCreatorVpid.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreatorVpid.Name = "lannenoTextBoxLabelCombo1";
            this.txtCreatorVpid.ReadOnly = true;
            this.txtCreatorVpid.Required = false;
            this.txtCreatorVpid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreatorVpid.ShowExtendTextButton = true;
            this.txtCreatorVpid.Size = new System.Drawing.Size(163, 20);
            this.txtCreatorVpid.TabIndex = 1;
            this.txtCreatorVpid.Text = "Vpid";
            this.txtCreatorVpid.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCreatorVpid.ToolTipText = "";
            this.txtCreatorVpid.Value = "";
            // 
            // txtCreatedDate
            // 
            this.txtCreatedDate.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCreatedDate.EvaluationType = System.TypeCode.Empty;
            this.txtCreatedDate.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCreatedDate.LeftMargin = 65;
            this.txtCreatedDate.Location = new System.Drawing.Point(178, 19);
            this.txtCreatedDate.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreatedDate.Name = "lannenoTextBoxLabelCombo2";
            this.txtCreatedDate.ReadOnly = true;
            this.txtCreatedDate.Required = false;
            this.txtCreatedDate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreatedDate.ShowExtendTextButton = true;
            this.txtCreatedDate.Size = new System.Drawing.Size(163, 20);
            this.txtCreatedDate.TabIndex = 1;
            this.txtCreatedDate.Text = "Datum";
            this.txtCreatedDate.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCreatedDate.ToolTipText = "";
            this.txtCreatedDate.Value = "";
            // 
            // txtCreatorEmail
            // 
            this.txtCreatorEmail.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCreatorEmail.EvaluationType = System.TypeCode.Empty;
            this.txtCreatorEmail.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCreatorEmail.LeftMargin = 65;
            this.txtCreatorEmail.Location = new System.Drawing.Point(602, 19);
            this.txtCreatorEmail.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreatorEmail.Name = "lannenoTextBoxLabelCombo13";
            this.txtCreatorEmail.ReadOnly = true;
            this.txtCreatorEmail.Required = false;
            this.txtCreatorEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreatorEmail.ShowExtendTextButton = true;
            this.txtCreatorEmail.Size = new System.Drawing.Size(163, 20);
            this.txtCreatorEmail.TabIndex = 1;
            this.txtCreatorEmail.Text = "Email";
            this.txtCreatorEmail.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCreatorEmail.ToolTipText = "";
            this.txtCreatorEmail.Value = "";
            // 
            // txtCreatorName
            // 
            this.txtCreatorName.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCreatorName.EvaluationType = System.TypeCode.Empty;
            this.txtCreatorName.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtCreatorName.LeftMargin = 65;
            this.txtCreatorName.Location = new System.Drawing.Point(433, 19);
            this.txtCreatorName.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreatorName.Name = "lannenoTextBoxLabelCombo3";
            this.txtCreatorName.ReadOnly = true;
            this.txtCreatorName.Required = false;
            this.txtCreatorName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreatorName.ShowExtendTextButton = true;
            this.txtCreatorName.Size = new System.Drawing.Size(163, 20);
            this.txtCreatorName.TabIndex = 1;
            this.txtCreatorName.Text = "Name";
            this.txtCreatorName.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCreatorName.ToolTipText = "";
            this.txtCreatorName.Value = "";
            // 
            // btnAddExcluded
            // 
            this.btnAddExcluded.Image = global::Verwaltung.Properties.Resources.action_add_16xSM;
            this.btnAddExcluded.Location = new System.Drawing.Point(13, 379);
            this.btnAddExcluded.Name = "b9VNpuk0Zn";
            this.btnAddExcluded.Size = new System.Drawing.Size(37, 23);
            this.btnAddExcluded.TabIndex = 9;
            this.btnAddExcluded.ToolTipText = null;
            this.btnAddExcluded.UseVisualStyleBackColor = true;
            this.btnAddExcluded.Click += new System.EventHandler(this.btnAddExcluded_Click);
            // 
            // distributionStamp
            // 
            this.distributionStamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.distributionStamp.EffectiveFrom = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.distributionStamp.IDLvlAgreement = 0L;
            this.distributionStamp.IDUser = 1;
            this.distributionStamp.Location = new System.Drawing.Point(595, 205);
            this.distributionStamp.LvlAgreementHasChanged = false;
            this.distributionStamp.Name = "radLannenoDistributionStamp1";
            this.distributionStamp.Reference = null;
            this.distributionStamp.Size = new System.Drawing.Size(189, 164);
            this.distributionStamp.TabIndex = 5;
            this.distributionStamp.VpidForHierarchyOnlyDownwardSearch = "";
            // 
            // grpManagedBy
            // 
            this.grpManagedBy.Controls.Add(this.txtManagerUserNo);
            this.grpManagedBy.Controls.Add(this.txtManagerUser);
            this.grpManagedBy.Controls.Add(this.txtManagerCompany);
            this.grpManagedBy.Controls.Add(this.txtManagerPartner);
            this.grpManagedBy.Location = new System.Drawing.Point(615, 19);
            this.grpManagedBy.Name = "lannenoGroupBox1";
            this.grpManagedBy.Size = new System.Drawing.Size(169, 150);
            this.grpManagedBy.TabIndex = 5;
            this.grpManagedBy.TabStop = false;
            this.grpManagedBy.Text = "Geführt Durch";
            this.grpManagedBy.ToolTipText = "";
            // 
            // txtManagerUserNo
            // 
            this.txtManagerUserNo.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtManagerUserNo.EvaluationType = System.TypeCode.Empty;
            this.txtManagerUserNo.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtManagerUserNo.LeftMargin = 65;
            this.txtManagerUserNo.Location = new System.Drawing.Point(9, 19);
            this.txtManagerUserNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtManagerUserNo.Name = "lannenoTextBoxLabelCombo4";
            this.txtManagerUserNo.ReadOnly = true;
            this.txtManagerUserNo.Required = false;
            this.txtManagerUserNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtManagerUserNo.ShowExtendTextButton = true;
            this.txtManagerUserNo.Size = new System.Drawing.Size(157, 20);
            this.txtManagerUserNo.TabIndex = 1;
            this.txtManagerUserNo.Text = "Benutzer-Nr.";
            this.txtManagerUserNo.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManagerUserNo.ToolTipText = "";
            this.txtManagerUserNo.Value = "";
            // 
            // txtManagerUser
            // 
            this.txtManagerUser.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtManagerUser.EvaluationType = System.TypeCode.Empty;
            this.txtManagerUser.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtManagerUser.LeftMargin = 65;
            this.txtManagerUser.Location = new System.Drawing.Point(9, 45);
            this.txtManagerUser.Margin = new System.Windows.Forms.Padding(0);
            this.txtManagerUser.Name = "lannenoTextBoxLabelCombo2";
            this.txtManagerUser.ReadOnly = true;
            this.txtManagerUser.Required = false;
            this.txtManagerUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtManagerUser.ShowExtendTextButton = true;
            this.txtManagerUser.Size = new System.Drawing.Size(157, 20);
            this.txtManagerUser.TabIndex = 1;
            this.txtManagerUser.Text = "Benutzer";
            this.txtManagerUser.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManagerUser.ToolTipText = "";
            this.txtManagerUser.Value = "";
            // 
            // txtManagerCompany
            // 
            this.txtManagerCompany.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtManagerCompany.EvaluationType = System.TypeCode.Empty;
            this.txtManagerCompany.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtManagerCompany.LeftMargin = 65;
            this.txtManagerCompany.Location = new System.Drawing.Point(9, 71);
            this.txtManagerCompany.Margin = new System.Windows.Forms.Padding(0);
            this.txtManagerCompany.Name = "lannenoTextBoxLabelCombo8";
            this.txtManagerCompany.ReadOnly = true;
            this.txtManagerCompany.Required = false;
            this.txtManagerCompany.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtManagerCompany.ShowExtendTextButton = true;
            this.txtManagerCompany.Size = new System.Drawing.Size(157, 20);
            this.txtManagerCompany.TabIndex = 1;
            this.txtManagerCompany.Text = "Unternehmen";
            this.txtManagerCompany.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManagerCompany.ToolTipText = "";
            this.txtManagerCompany.Value = "";
            // 
            // txtManagerPartner
            // 
            this.txtManagerPartner.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtManagerPartner.EvaluationType = System.TypeCode.Empty;
            this.txtManagerPartner.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtManagerPartner.LeftMargin = 65;
            this.txtManagerPartner.Location = new System.Drawing.Point(9, 97);
            this.txtManagerPartner.Margin = new System.Windows.Forms.Padding(0);
            this.txtManagerPartner.Name = "lannenoTextBoxLabelCombo9";
            this.txtManagerPartner.ReadOnly = true;
            this.txtManagerPartner.Required = false;
            this.txtManagerPartner.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtManagerPartner.ShowExtendTextButton = true;
            this.txtManagerPartner.Size = new System.Drawing.Size(157, 20);
            this.txtManagerPartner.TabIndex = 1;
            this.txtManagerPartner.Text = "VP";
            this.txtManagerPartner.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManagerPartner.ToolTipText = "";
            this.txtManagerPartner.Value = "";
            // 
            // txtAdministrator
            // 
            this.txtAdministrator.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtAdministrator.EvaluationType = System.TypeCode.Empty;
            this.txtAdministrator.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtAdministrator.LeftMargin = 70;
            this.txtAdministrator.Location = new System.Drawing.Point(123, 9);
            this.txtAdministrator.Margin = new System.Windows.Forms.Padding(0);
            this.txtAdministrator.Name = "lannenoTextBoxLabelCombo7";
            this.txtAdministrator.ReadOnly = true;
            this.txtAdministrator.Required = false;
            this.txtAdministrator.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdministrator.ShowExtendTextButton = true;
            this.txtAdministrator.Size = new System.Drawing.Size(240, 20);
            this.txtAdministrator.TabIndex = 1;
            this.txtAdministrator.Text = "Administrator";
            this.txtAdministrator.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAdministrator.ToolTipText = "";
            this.txtAdministrator.Value = "";
            // 
            // txtLegitimated
            // 
            this.txtLegitimated.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtLegitimated.EvaluationType = System.TypeCode.Empty;
            this.txtLegitimated.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtLegitimated.LeftMargin = 70;
            this.txtLegitimated.Location = new System.Drawing.Point(9, 9);
            this.txtLegitimated.Margin = new System.Windows.Forms.Padding(0);
            this.txtLegitimated.Name = "lannenoTextBoxLabelCombo4";
            this.txtLegitimated.ReadOnly = true;
            this.txtLegitimated.Required = false;
            this.txtLegitimated.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLegitimated.ShowExtendTextButton = true;
            this.txtLegitimated.Size = new System.Drawing.Size(108, 20);
            this.txtLegitimated.TabIndex = 0;
            this.txtLegitimated.Text = "Legitimiert";
            this.txtLegitimated.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLegitimated.ToolTipText = "";
            this.txtLegitimated.Value = "";
            // 
            // btnRemoveScope
            // 
            this.btnRemoveScope.Enabled = false;
            this.btnRemoveScope.Image = global::Verwaltung.Properties.Resources.Clearallrequests_8816;
            this.btnRemoveScope.Location = new System.Drawing.Point(770, 142);
            this.btnRemoveScope.Name = "btnRemoveScope";
            this.btnRemoveScope.Size = new System.Drawing.Size(44, 23);
            this.btnRemoveScope.TabIndex = 3;
            this.btnRemoveScope.ToolTipText = null;
            this.btnRemoveScope.UseVisualStyleBackColor = true;
            this.btnRemoveScope.Click += new System.EventHandler(this.btnRemoveScope_Click);
            // 
            // btnAddScope
            // 
            this.btnAddScope.Image = global::Verwaltung.Properties.Resources.action_add_16xSM;
            this.btnAddScope.Location = new System.Drawing.Point(770, 3);
            this.btnAddScope.Name = "btnAddScope";
            this.btnAddScope.Size = new System.Drawing.Size(44, 23);
            this.btnAddScope.TabIndex = 1;
            this.btnAddScope.ToolTipText = null;
            this.btnAddScope.UseVisualStyleBackColor = true;
            this.btnAddScope.Click += new System.EventHandler(this.btnAddScope_Click);
            // 
            // userAgreementDs
            // 
            this.userAgreementDs.DataSetName = "UserAgreementDs";
            this.userAgreementDs.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnAddScopeVariant
            // 
            this.btnAddScopeVariant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAddScopeVariant.Image = global::Verwaltung.Properties.Resources.action_add_16xSM;
            this.btnAddScopeVariant.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddScopeVariant.Location = new System.Drawing.Point(770, 32);
            this.btnAddScopeVariant.Name = "btnAddScopeVariant";
            this.btnAddScopeVariant.Size = new System.Drawing.Size(44, 23);
            this.btnAddScopeVariant.TabIndex = 2;
            this.btnAddScopeVariant.Text = "";
            this.btnAddScopeVariant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddScopeVariant.ToolTipText = null;
            this.btnAddScopeVariant.UseVisualStyleBackColor = false;
            this.btnAddScopeVariant.Click += new System.EventHandler(this.btnAddScopeVariant_Click);
            // 
            // txtHeaderRight
            // 
            this.txtHeaderRight.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtHeaderRight.EvaluationType = System.TypeCode.Empty;
            this.txtHeaderRight.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtHeaderRight.LeftMargin = 70;
            this.txtHeaderRight.Location = new System.Drawing.Point(638, 9);
            this.txtHeaderRight.Margin = new System.Windows.Forms.Padding(0);
            this.txtHeaderRight.Name = "txtHeaderRight";
            this.txtHeaderRight.ReadOnly = true;
            this.txtHeaderRight.Required = false;
            this.txtHeaderRight.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeaderRight.ShowExtendTextButton = true;
            this.txtHeaderRight.Size = new System.Drawing.Size(126, 20);
            this.txtHeaderRight.TabIndex = 3;
            this.txtHeaderRight.Text = "";
            this.txtHeaderRight.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeaderRight.ToolTipText = "";
            this.txtHeaderRight.Value = "";
            // 
            // tabPage0
            // 
            this.tabPage0.Location = new System.Drawing.Point(4, 22);
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Size = new System.Drawing.Size(741, 0);
            this.tabPage0.TabIndex = 3;
            this.tabPage0.Text = "";
            this.tabPage0.Visible = false;
            // 
            // pnlContent
            // 
            this.pnlContent.AutoSize = true;
            this.pnlContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlContent.Controls.Add(this.gridScopes);
            this.pnlContent.Controls.Add(this.btnAddScope);
            this.pnlContent.Controls.Add(this.btnRemoveScope);
            this.pnlContent.Controls.Add(this.grpVersions);
            this.pnlContent.Controls.Add(this.btnAddScopeVariant);
            this.pnlContent.Controls.Add(this.grpScope);
            this.pnlContent.Location = new System.Drawing.Point(3, 3);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(817, 892);
            this.pnlContent.TabIndex = 0;
            // 
            // gridScopes
            // 
            this.gridScopes.AutoLayout = false;
            this.gridScopes.IDColumnName = null;
            this.gridScopes.Location = new System.Drawing.Point(3, 3);
            this.gridScopes.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridScopes.MasterTemplate.AllowAddNewRow = false;
            this.gridScopes.MasterTemplate.AllowDeleteRow = false;
            this.gridScopes.MasterTemplate.AllowEditRow = false;
            this.gridScopes.MasterTemplate.AllowRowResize = false;
            this.gridScopes.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridScopes.MasterTemplate.EnableFiltering = true;
            this.gridScopes.MasterTemplate.EnableGrouping = false;
            this.gridScopes.MasterTemplate.MultiSelect = true;
            this.gridScopes.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridScopes.Name = "gridScopes";
            this.gridScopes.ShowAssignedColumnsOnly = false;
            this.gridScopes.Size = new System.Drawing.Size(758, 162);
            this.gridScopes.TabIndex = 0;
            this.gridScopes.TitleText = "";
            this.gridScopes.SelectionChanged += new System.EventHandler(this.gridScopes_SelectionChanged);
            this.gridScopes.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridScopes_CellClick);
            // 
            // grpVersions
            // 
            this.grpVersions.Controls.Add(this.tabVersions);
            this.grpVersions.Controls.Add(this.btnRemoveVersion);
            this.grpVersions.Controls.Add(this.grpVersionDetails);
            this.grpVersions.Location = new System.Drawing.Point(9, 646);
            this.grpVersions.Name = "grpVersions";
            this.grpVersions.Size = new System.Drawing.Size(805, 243);
            this.grpVersions.TabIndex = 15;
            this.grpVersions.TabStop = false;
            this.grpVersions.Text = "";
            // 
            // tabVersions
            // 
            this.tabVersions.Controls.Add(this.tabPage1);
            this.tabVersions.Controls.Add(this.tabPage2);
            this.tabVersions.Controls.Add(this.tabPage3);
            this.tabVersions.Controls.Add(this.tabPage4);
            this.tabVersions.Controls.Add(this.tabPage5);
            this.tabVersions.Controls.Add(this.tabPage6);
            this.tabVersions.Controls.Add(this.tabPage7);
            this.tabVersions.Controls.Add(this.tabPage8);
            this.tabVersions.Controls.Add(this.tabPage9);
            this.tabVersions.Controls.Add(this.tabPage10);
            this.tabVersions.Controls.Add(this.tabPage11);
            this.tabVersions.Controls.Add(this.tabPage12);
            this.tabVersions.Controls.Add(this.tabPage13);
            this.tabVersions.Controls.Add(this.tabPage14);
            this.tabVersions.Controls.Add(this.tabPage15);
            this.tabVersions.Controls.Add(this.tabPage16);
            this.tabVersions.Controls.Add(this.tabPage17);
            this.tabVersions.Controls.Add(this.tabPage18);
            this.tabVersions.Controls.Add(this.tabPage19);
            this.tabVersions.Controls.Add(this.tabPage20);
            this.tabVersions.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabVersions.Location = new System.Drawing.Point(16, 19);
            this.tabVersions.Name = "tabVersions";
            this.tabVersions.SelectedIndex = 0;
            this.tabVersions.ShowAddButton = true;
            this.tabVersions.Size = new System.Drawing.Size(749, 22);
            this.tabVersions.TabIndex = 11;
            this.tabVersions.AddButtonClicked += new System.EventHandler(this.tabVersions_AddButtonClicked);
            this.tabVersions.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabVersions_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(741, 0);
            this.tabPage1.TabIndex = 13;
            this.tabPage1.Text = "";
            this.tabPage1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(741, 0);
            this.tabPage2.TabIndex = 14;
            this.tabPage2.Text = "";
            this.tabPage2.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(741, 0);
            this.tabPage3.TabIndex = 15;
            this.tabPage3.Text = "";
            this.tabPage3.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(741, 0);
            this.tabPage4.TabIndex = 16;
            this.tabPage4.Text = "";
            this.tabPage4.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(741, 0);
            this.tabPage5.TabIndex = 17;
            this.tabPage5.Text = "";
            this.tabPage5.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(741, 0);
            this.tabPage6.TabIndex = 18;
            this.tabPage6.Text = "";
            this.tabPage6.Visible = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(741, 0);
            this.tabPage7.TabIndex = 19;
            this.tabPage7.Text = "";
            this.tabPage7.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(741, 0);
            this.tabPage8.TabIndex = 20;
            this.tabPage8.Text = "";
            this.tabPage8.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(741, 0);
            this.tabPage9.TabIndex = 21;
            this.tabPage9.Text = "";
            this.tabPage9.Visible = false;
            // 
            // tabPage10
            // 
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(741, 0);
            this.tabPage10.TabIndex = 22;
            this.tabPage10.Text = "";
            this.tabPage10.Visible = false;
            // 
            // tabPage11
            // 
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(741, 0);
            this.tabPage11.TabIndex = 23;
            this.tabPage11.Text = "";
            this.tabPage11.Visible = false;
            // 
            // tabPage12
            // 
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(741, 0);
            this.tabPage12.TabIndex = 24;
            this.tabPage12.Text = "";
            this.tabPage12.Visible = false;
            // 
            // tabPage13
            // 
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(741, 0);
            this.tabPage13.TabIndex = 25;
            this.tabPage13.Text = "";
            this.tabPage13.Visible = false;
            // 
            // tabPage14
            // 
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(741, 0);
            this.tabPage14.TabIndex = 26;
            this.tabPage14.Text = "";
            this.tabPage14.Visible = false;
            // 
            // tabPage15
            // 
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(741, 0);
            this.tabPage15.TabIndex = 27;
            this.tabPage15.Text = "";
            this.tabPage15.Visible = false;
            // 
            // tabPage16
            // 
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(741, 0);
            this.tabPage16.TabIndex = 28;
            this.tabPage16.Text = "";
            this.tabPage16.Visible = false;
            // 
            // tabPage17
            // 
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(741, 0);
            this.tabPage17.TabIndex = 29;
            this.tabPage17.Text = "";
            this.tabPage17.Visible = false;
            // 
            // tabPage18
            // 
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(741, 0);
            this.tabPage18.TabIndex = 30;
            this.tabPage18.Text = "";
            this.tabPage18.Visible = false;
            // 
            // tabPage19
            // 
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new System.Drawing.Size(741, 0);
            this.tabPage19.TabIndex = 31;
            this.tabPage19.Text = "";
            this.tabPage19.Visible = false;
            // 
            // tabPage20
            // 
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(741, 0);
            this.tabPage20.TabIndex = 32;
            this.tabPage20.Text = "";
            this.tabPage20.Visible = false;
            // 
            // btnRemoveVersion
            // 
            this.btnRemoveVersion.Enabled = false;
            this.btnRemoveVersion.Image = global::Verwaltung.Properties.Resources.Clearallrequests_8816;
            this.btnRemoveVersion.Location = new System.Drawing.Point(767, 19);
            this.btnRemoveVersion.Name = "btnRemoveVersion";
            this.btnRemoveVersion.Size = new System.Drawing.Size(23, 22);
            this.btnRemoveVersion.TabIndex = 13;
            this.btnRemoveVersion.ToolTipText = null;
            this.btnRemoveVersion.UseVisualStyleBackColor = true;
            // 
            // grpVersionDetails
            // 
            this.grpVersionDetails.Controls.Add(this.gridVersionItems);
            this.grpVersionDetails.Controls.Add(this.cboVersionDetail);
            this.grpVersionDetails.Controls.Add(this.grpVersionValidity);
            this.grpVersionDetails.Controls.Add(this.grpVersionPeriod);
            this.grpVersionDetails.Controls.Add(this.cboVersionState);
            this.grpVersionDetails.Controls.Add(this.txtVersionInfo1);
            this.grpVersionDetails.Controls.Add(this.txtVersionInfo2);
            this.grpVersionDetails.Location = new System.Drawing.Point(16, 19);
            this.grpVersionDetails.Name = "grpVersionDetails";
            this.grpVersionDetails.Size = new System.Drawing.Size(755, 215);
            this.grpVersionDetails.TabIndex = 14;
            this.grpVersionDetails.TabStop = false;
            this.grpVersionDetails.Text = "";
            this.grpVersionDetails.ToolTipText = "";
            // 
            // gridVersionItems
            // 
            this.gridVersionItems.AutoLayout = false;
            this.gridVersionItems.IDColumnName = null;
            this.gridVersionItems.Location = new System.Drawing.Point(373, 59);
            this.gridVersionItems.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridVersionItems.MasterTemplate.AllowAddNewRow = false;
            this.gridVersionItems.MasterTemplate.AllowDeleteRow = false;
            this.gridVersionItems.MasterTemplate.AllowEditRow = false;
            this.gridVersionItems.MasterTemplate.AllowRowResize = false;
            this.gridVersionItems.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridVersionItems.MasterTemplate.EnableFiltering = true;
            this.gridVersionItems.MasterTemplate.EnableGrouping = false;
            this.gridVersionItems.MasterTemplate.MultiSelect = true;
            this.gridVersionItems.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.gridVersionItems.Name = "gridVersionItems";
            this.gridVersionItems.ShowAssignedColumnsOnly = false;
            this.gridVersionItems.Size = new System.Drawing.Size(376, 150);
            this.gridVersionItems.TabIndex = 23;
            this.gridVersionItems.TitleText = "";
            this.gridVersionItems.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridVersionItems_ContextMenuOpening);
            // 
            // cboVersionDetail
            // 
            this.cboVersionDetail.DataSource = null;
            this.cboVersionDetail.DisplayMember = "";
            this.cboVersionDetail.Filter = null;
            this.cboVersionDetail.LeftMargin = 50;
            this.cboVersionDetail.Location = new System.Drawing.Point(561, 27);
            this.cboVersionDetail.MaxDropDownItems = 8;
            this.cboVersionDetail.Name = "cboVersionDetail";
            this.cboVersionDetail.ReadOnly = true;
            this.cboVersionDetail.Required = false;
            this.cboVersionDetail.SelectedIndex = -1;
            this.cboVersionDetail.SelectedItem = null;
            this.cboVersionDetail.SelectedText = "";
            this.cboVersionDetail.SelectedValue = null;
            this.cboVersionDetail.Size = new System.Drawing.Size(176, 21);
            this.cboVersionDetail.Sorted = false;
            this.cboVersionDetail.TabIndex = 22;
            this.cboVersionDetail.Text = "";
            this.cboVersionDetail.ValueMember = "";
            // 
            // grpVersionValidity
            // 
            this.grpVersionValidity.Controls.Add(this.txtVersionValidity1);
            this.grpVersionValidity.Controls.Add(this.txtVersionValidity2);
            this.grpVersionValidity.Location = new System.Drawing.Point(4, 56);
            this.grpVersionValidity.Name = "grpVersionValidity";
            this.grpVersionValidity.Size = new System.Drawing.Size(184, 71);
            this.grpVersionValidity.TabIndex = 20;
            this.grpVersionValidity.TabStop = false;
            this.grpVersionValidity.Text = "";
            this.grpVersionValidity.ToolTipText = "";
            // 
            // txtVersionValidity1
            // 
            this.txtVersionValidity1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVersionValidity1.EvaluationType = System.TypeCode.DateTime;
            this.txtVersionValidity1.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVersionValidity1.LeftMargin = 100;
            this.txtVersionValidity1.Location = new System.Drawing.Point(6, 19);
            this.txtVersionValidity1.Margin = new System.Windows.Forms.Padding(0);
            this.txtVersionValidity1.Name = "txtVersionValidity1";
            this.txtVersionValidity1.Required = false;
            this.txtVersionValidity1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionValidity1.ShowExtendTextButton = true;
            this.txtVersionValidity1.Size = new System.Drawing.Size(176, 20);
            this.txtVersionValidity1.TabIndex = 18;
            this.txtVersionValidity1.Text = "";
            this.txtVersionValidity1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersionValidity1.ToolTipText = "";
            this.txtVersionValidity1.Value = "";
            // 
            // txtVersionValidity2
            // 
            this.txtVersionValidity2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVersionValidity2.EvaluationType = System.TypeCode.DateTime;
            this.txtVersionValidity2.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVersionValidity2.LeftMargin = 100;
            this.txtVersionValidity2.Location = new System.Drawing.Point(6, 45);
            this.txtVersionValidity2.Margin = new System.Windows.Forms.Padding(0);
            this.txtVersionValidity2.Name = "txtVersionValidity2";
            this.txtVersionValidity2.Required = false;
            this.txtVersionValidity2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionValidity2.ShowExtendTextButton = true;
            this.txtVersionValidity2.Size = new System.Drawing.Size(176, 20);
            this.txtVersionValidity2.TabIndex = 17;
            this.txtVersionValidity2.Text = "";
            this.txtVersionValidity2.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersionValidity2.ToolTipText = "";
            this.txtVersionValidity2.Value = "";
            // 
            // grpVersionPeriod
            // 
            this.grpVersionPeriod.Controls.Add(this.txtVersionPeriod1);
            this.grpVersionPeriod.Controls.Add(this.txtVersionPeriod2);
            this.grpVersionPeriod.Location = new System.Drawing.Point(191, 56);
            this.grpVersionPeriod.Name = "grpVersionPeriod";
            this.grpVersionPeriod.Size = new System.Drawing.Size(176, 71);
            this.grpVersionPeriod.TabIndex = 19;
            this.grpVersionPeriod.TabStop = false;
            this.grpVersionPeriod.Text = "";
            this.grpVersionPeriod.ToolTipText = "";
            // 
            // txtVersionPeriod1
            // 
            this.txtVersionPeriod1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVersionPeriod1.EvaluationType = System.TypeCode.DateTime;
            this.txtVersionPeriod1.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVersionPeriod1.LeftMargin = 50;
            this.txtVersionPeriod1.Location = new System.Drawing.Point(6, 19);
            this.txtVersionPeriod1.Margin = new System.Windows.Forms.Padding(0);
            this.txtVersionPeriod1.Name = "txtVersionPeriod1";
            this.txtVersionPeriod1.Required = false;
            this.txtVersionPeriod1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionPeriod1.ShowExtendTextButton = true;
            this.txtVersionPeriod1.Size = new System.Drawing.Size(114, 20);
            this.txtVersionPeriod1.TabIndex = 11;
            this.txtVersionPeriod1.Text = "";
            this.txtVersionPeriod1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersionPeriod1.ToolTipText = "";
            this.txtVersionPeriod1.Value = "";
            // 
            // txtVersionPeriod2
            // 
            this.txtVersionPeriod2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVersionPeriod2.EvaluationType = System.TypeCode.DateTime;
            this.txtVersionPeriod2.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVersionPeriod2.LeftMargin = 50;
            this.txtVersionPeriod2.Location = new System.Drawing.Point(6, 45);
            this.txtVersionPeriod2.Margin = new System.Windows.Forms.Padding(0);
            this.txtVersionPeriod2.Name = "txtVersionPeriod2";
            this.txtVersionPeriod2.Required = false;
            this.txtVersionPeriod2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionPeriod2.ShowExtendTextButton = true;
            this.txtVersionPeriod2.Size = new System.Drawing.Size(114, 20);
            this.txtVersionPeriod2.TabIndex = 10;
            this.txtVersionPeriod2.Text = "";
            this.txtVersionPeriod2.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersionPeriod2.ToolTipText = "";
            this.txtVersionPeriod2.Value = "";
            // 
            // cboVersionState
            // 
            this.cboVersionState.DataSource = null;
            this.cboVersionState.DisplayMember = "";
            this.cboVersionState.Filter = null;
            this.cboVersionState.LeftMargin = 40;
            this.cboVersionState.Location = new System.Drawing.Point(191, 28);
            this.cboVersionState.MaxDropDownItems = 8;
            this.cboVersionState.Name = "cboVersionState";
            this.cboVersionState.ReadOnly = true;
            this.cboVersionState.Required = false;
            this.cboVersionState.SelectedIndex = -1;
            this.cboVersionState.SelectedItem = null;
            this.cboVersionState.SelectedText = "";
            this.cboVersionState.SelectedValue = null;
            this.cboVersionState.Size = new System.Drawing.Size(176, 21);
            this.cboVersionState.Sorted = false;
            this.cboVersionState.TabIndex = 16;
            this.cboVersionState.Text = "";
            this.cboVersionState.ValueMember = "";
            // 
            // txtVersionInfo1
            // 
            this.txtVersionInfo1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVersionInfo1.EvaluationType = System.TypeCode.Empty;
            this.txtVersionInfo1.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVersionInfo1.LeftMargin = 40;
            this.txtVersionInfo1.Location = new System.Drawing.Point(98, 28);
            this.txtVersionInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.txtVersionInfo1.Name = "txtVersionInfo1";
            this.txtVersionInfo1.ReadOnly = true;
            this.txtVersionInfo1.Required = false;
            this.txtVersionInfo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionInfo1.ShowExtendTextButton = true;
            this.txtVersionInfo1.Size = new System.Drawing.Size(84, 20);
            this.txtVersionInfo1.TabIndex = 15;
            this.txtVersionInfo1.Text = "";
            this.txtVersionInfo1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersionInfo1.ToolTipText = "";
            this.txtVersionInfo1.Value = "";
            // 
            // txtVersionInfo2
            // 
            this.txtVersionInfo2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtVersionInfo2.EvaluationType = System.TypeCode.Empty;
            this.txtVersionInfo2.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtVersionInfo2.LeftMargin = 40;
            this.txtVersionInfo2.Location = new System.Drawing.Point(6, 28);
            this.txtVersionInfo2.Margin = new System.Windows.Forms.Padding(0);
            this.txtVersionInfo2.Name = "txtVersionInfo2";
            this.txtVersionInfo2.ReadOnly = true;
            this.txtVersionInfo2.Required = false;
            this.txtVersionInfo2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVersionInfo2.ShowExtendTextButton = true;
            this.txtVersionInfo2.Size = new System.Drawing.Size(84, 20);
            this.txtVersionInfo2.TabIndex = 14;
            this.txtVersionInfo2.Text = "";
            this.txtVersionInfo2.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersionInfo2.ToolTipText = "";
            this.txtVersionInfo2.Value = "";
            // 
            // tlpButtons
            // 
            this.tlpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpButtons.ColumnCount = 2;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.Controls.Add(this.btnOk, 0, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 1, 0);
            this.tlpButtons.Location = new System.Drawing.Point(607, 656);
            this.tlpButtons.Name = "tableLayoutPanel1";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.Size = new System.Drawing.Size(231, 49);
            this.tlpButtons.TabIndex = 17;
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOk.Image = global::Verwaltung.Properties.Resources.Ok_icon;
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "y5qNpulrvP";
            this.btnOk.Size = new System.Drawing.Size(109, 43);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Übernehmen";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.ToolTipText = null;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::Verwaltung.Properties.Resources.Cancel2;
            this.btnCancel.Location = new System.Drawing.Point(118, 3);
            this.btnCancel.Name = "JSBNpQ3Spc";
            this.btnCancel.Size = new System.Drawing.Size(110, 43);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // flpContent
            // 
            this.flpContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpContent.AutoScroll = true;
            this.flpContent.Controls.Add(this.pnlContent);
            this.flpContent.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpContent.Location = new System.Drawing.Point(0, 48);
            this.flpContent.Name = "pevNpRHWMI";
            this.flpContent.Size = new System.Drawing.Size(851, 581);
            this.flpContent.TabIndex = 0;
            // 
            // milenix_vu_rm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(850, 717);
            this.Controls.Add(this.txtLegitimated);
            this.Controls.Add(this.flpContent);
            this.Controls.Add(this.tlpButtons);
            this.Controls.Add(this.txtAdministrator);
            this.Controls.Add(this.txtHeaderRight);
            this.Controls.Add(this.txtHeaderField);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(866, 1000);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "milenix_vu_rm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agreement Geltungsbereich";
            this.grpScope.ResumeLayout(false);
            this.grpScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcludedPartners.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcludedPartners)).EndInit();
            this.grpGeneralValidity.ResumeLayout(false);
            this.grpGeneralValidity.PerformLayout();
            this.grpSigner.ResumeLayout(false);
            this.grpSignerValidity.ResumeLayout(false);
            this.grpCreatedBy.ResumeLayout(false);
            this.grpManagedBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userAgreementDs)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridScopes.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridScopes)).EndInit();
            this.grpVersions.ResumeLayout(false);
            this.tabVersions.ResumeLayout(false);
            this.grpVersionDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVersionItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVersionItems)).EndInit();
            this.grpVersionValidity.ResumeLayout(false);
            this.grpVersionPeriod.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            // controls the logic pieces use, stacked in the content flow
            this.LevelName = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.LevelName.Name = "LevelName";
            this.flpContent.Controls.Add(this.LevelName);
            this.InvoiceStepPercentage = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.InvoiceStepPercentage.Name = "InvoiceStepPercentage";
            this.flpContent.Controls.Add(this.InvoiceStepPercentage);
            this.PrevisionDefaultD = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.PrevisionDefaultD.Name = "PrevisionDefaultD";
            this.flpContent.Controls.Add(this.PrevisionDefaultD);
            this.PrevisionDefaultM = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.PrevisionDefaultM.Name = "PrevisionDefaultM";
            this.flpContent.Controls.Add(this.PrevisionDefaultM);
            this.SelectionValueM = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.SelectionValueM.Name = "SelectionValueM";
            this.flpContent.Controls.Add(this.SelectionValueM);
            this.SelectionValueD = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.SelectionValueD.Name = "SelectionValueD";
            this.flpContent.Controls.Add(this.SelectionValueD);
            this.TargetFrom = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.TargetFrom.Name = "TargetFrom";
            this.flpContent.Controls.Add(this.TargetFrom);
            this.LevelUserChanged = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.LevelUserChanged.Name = "LevelUserChanged";
            this.flpContent.Controls.Add(this.LevelUserChanged);
            this.LevelUserCreated = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.LevelUserCreated.Name = "LevelUserCreated";
            this.flpContent.Controls.Add(this.LevelUserCreated);
            this.ProductPrevisionDefaultD = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ProductPrevisionDefaultD.Name = "ProductPrevisionDefaultD";
            this.flpContent.Controls.Add(this.ProductPrevisionDefaultD);
            this.ProductPrevisionDefaultM = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ProductPrevisionDefaultM.Name = "ProductPrevisionDefaultM";
            this.flpContent.Controls.Add(this.ProductPrevisionDefaultM);
            this.ProductSelectionValueM = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ProductSelectionValueM.Name = "ProductSelectionValueM";
            this.flpContent.Controls.Add(this.ProductSelectionValueM);
            this.ProductSelectionValueD = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ProductSelectionValueD.Name = "ProductSelectionValueD";
            this.flpContent.Controls.Add(this.ProductSelectionValueD);
            this.ProductID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ProductID.Name = "ProductID";
            this.flpContent.Controls.Add(this.ProductID);
            this.ProductEffectiveFrom = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ProductEffectiveFrom.Name = "ProductEffectiveFrom";
            this.flpContent.Controls.Add(this.ProductEffectiveFrom);
            this.txtFreezeDateID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtFreezeDateID.Name = "txtFreezeDateID";
            this.flpContent.Controls.Add(this.txtFreezeDateID);
            this.txtLevelPositionID = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtLevelPositionID.Name = "txtLevelPositionID";
            this.flpContent.Controls.Add(this.txtLevelPositionID);
            this.ID_Div_CreatedAt1 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ID_Div_CreatedAt1.Name = "ID_Div_CreatedAt1";
            this.flpContent.Controls.Add(this.ID_Div_CreatedAt1);
            this.ID_Div_CreatedAt = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ID_Div_CreatedAt.Name = "ID_Div_CreatedAt";
            this.flpContent.Controls.Add(this.ID_Div_CreatedAt);
            this.lblUserCreatedValue = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.lblUserCreatedValue.Name = "lblUserCreatedValue";
            this.flpContent.Controls.Add(this.lblUserCreatedValue);
            this.UCUserEmailAdressCreated = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.UCUserEmailAdressCreated.Name = "UCUserEmailAdressCreated";
            this.flpContent.Controls.Add(this.UCUserEmailAdressCreated);
            this.UserCreated = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.UserCreated.Name = "UserCreated";
            this.flpContent.Controls.Add(this.UserCreated);
            this.UserChanged = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.UserChanged.Name = "UserChanged";
            this.flpContent.Controls.Add(this.UserChanged);
            this.CreateAt = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.CreateAt.Name = "CreateAt";
            this.flpContent.Controls.Add(this.CreateAt);
            this.ChangeAt = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ChangeAt.Name = "ChangeAt";
            this.flpContent.Controls.Add(this.ChangeAt);
            this.AgencyPrevisionDefaultD = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.AgencyPrevisionDefaultD.Name = "AgencyPrevisionDefaultD";
            this.flpContent.Controls.Add(this.AgencyPrevisionDefaultD);
            this.AgencyPrevisionDefaultM = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.AgencyPrevisionDefaultM.Name = "AgencyPrevisionDefaultM";
            this.flpContent.Controls.Add(this.AgencyPrevisionDefaultM);
            this.AgencySelectionValueM = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.AgencySelectionValueM.Name = "AgencySelectionValueM";
            this.flpContent.Controls.Add(this.AgencySelectionValueM);
            this.AgencySelectionValueD = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.AgencySelectionValueD.Name = "AgencySelectionValueD";
            this.flpContent.Controls.Add(this.AgencySelectionValueD);
            this.ManagerCompanie = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.ManagerCompanie.Name = "ManagerCompanie";
            this.flpContent.Controls.Add(this.ManagerCompanie);
            this.CompanyContact = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.CompanyContact.Name = "CompanyContact";
            this.flpContent.Controls.Add(this.CompanyContact);
            this.CreatedeBy = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.CreatedeBy.Name = "CreatedeBy";
            this.flpContent.Controls.Add(this.CreatedeBy);
            this.radLabel2 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.radLabel2.Name = "radLabel2";
            this.flpContent.Controls.Add(this.radLabel2);
            this.radLabel15 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.radLabel15.Name = "radLabel15";
            this.flpContent.Controls.Add(this.radLabel15);
            this.txtUserRole = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtUserRole.Name = "txtUserRole";
            this.flpContent.Controls.Add(this.txtUserRole);
            this.cboUA_LeveType = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.cboUA_LeveType.Name = "cboUA_LeveType";
            this.flpContent.Controls.Add(this.cboUA_LeveType);
            this.UA_Version = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.UA_Version.Name = "UA_Version";
            this.flpContent.Controls.Add(this.UA_Version);
            this.UA_Arttype = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.UA_Arttype.Name = "UA_Arttype";
            this.flpContent.Controls.Add(this.UA_Arttype);
            this.UA_State = new lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo();
            this.UA_State.Name = "UA_State";
            this.flpContent.Controls.Add(this.UA_State);
            this.btnDeleteAgreement = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnDeleteAgreement.Name = "btnDeleteAgreement";
            this.flpContent.Controls.Add(this.btnDeleteAgreement);
            this.btnAddHv = new System.Windows.Forms.Control();
            this.btnAddHv.Name = "btnAddHv";
            this.flpContent.Controls.Add(this.btnAddHv);
            this.btnAddHvVd = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnAddHvVd.Name = "btnAddHvVd";
            this.flpContent.Controls.Add(this.btnAddHvVd);
            this.pnlHvDetails = new System.Windows.Forms.Control();
            this.pnlHvDetails.Name = "pnlHvDetails";
            this.flpContent.Controls.Add(this.pnlHvDetails);
            this.pnlHvMetaData = new System.Windows.Forms.Control();
            this.pnlHvMetaData.Name = "pnlHvMetaData";
            this.flpContent.Controls.Add(this.pnlHvMetaData);
            this.btnDeleteHv = new System.Windows.Forms.Control();
            this.btnDeleteHv.Name = "btnDeleteHv";
            this.flpContent.Controls.Add(this.btnDeleteHv);
            this.btnAddLevelAgreement = new System.Windows.Forms.Control();
            this.btnAddLevelAgreement.Name = "btnAddLevelAgreement";
            this.flpContent.Controls.Add(this.btnAddLevelAgreement);
            this.btnDeleteLevelAgreement = new System.Windows.Forms.Control();
            this.btnDeleteLevelAgreement.Name = "btnDeleteLevelAgreement";
            this.flpContent.Controls.Add(this.btnDeleteLevelAgreement);
            this.pnlLevelAgreementData = new System.Windows.Forms.Control();
            this.pnlLevelAgreementData.Name = "pnlLevelAgreementData";
            this.flpContent.Controls.Add(this.pnlLevelAgreementData);
            this.pnlLevelAgreementMetaData = new System.Windows.Forms.Control();
            this.pnlLevelAgreementMetaData.Name = "pnlLevelAgreementMetaData";
            this.flpContent.Controls.Add(this.pnlLevelAgreementMetaData);
            this.lblUserWarning = new System.Windows.Forms.Control();
            this.lblUserWarning.Name = "lblUserWarning";
            this.flpContent.Controls.Add(this.lblUserWarning);
            this.txtHvDetail1 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtHvDetail1.Name = "txtHvDetail1";
            this.flpContent.Controls.Add(this.txtHvDetail1);
            this.txtHvDetail2 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtHvDetail2.Name = "txtHvDetail2";
            this.flpContent.Controls.Add(this.txtHvDetail2);
            this.txtHvDetail3 = new lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo();
            this.txtHvDetail3.Name = "txtHvDetail3";
            this.flpContent.Controls.Add(this.txtHvDetail3);
            this.pnlProductInfo = new System.Windows.Forms.Control();
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.flpContent.Controls.Add(this.pnlProductInfo);
            this.ItlN7z2yn3I = new System.Windows.Forms.Control();
            this.ItlN7z2yn3I.Name = "ItlN7z2yn3I";
            this.flpContent.Controls.Add(this.ItlN7z2yn3I);
            this.flpContent.ResumeLayout(false);
            this.flpContent.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
