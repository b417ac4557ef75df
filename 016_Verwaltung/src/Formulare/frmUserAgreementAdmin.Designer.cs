using System;
using System.ComponentModel;
using lanneno.Data.UserAgreement;
using lanneno.Rollen;
using lanneno.Data.Components.DbHandler;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Designer part: the controls InitializeComponent (frmUserAgreementAdmin.InitializeComponent.cs) creates and
    /// no other piece declares. Where the layout names a control the logic knows under another
    /// name (agencies, levels, overview grid, product tabs, filter, standard agreement), the
    /// layout name hands on to the declared field, so the control exists once.
    /// </summary>
    public partial class frmUserAgreementAdmin
    {
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtOnlyForCompany;
        private lanneno.UI.Forms.Controls.LannenoButton btnRevokeSignature;
        private lanneno.UI.Forms.Controls.LannenoButton btnRemoveScope;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpSignerValidity;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSignerValidFrom;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSignerValidTo;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboSignature;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtRank;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSignedBy;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSignerName;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSignerEmail;
        private lanneno.UI.Forms.Controls.LannenoButton btnAddExcluded;
        private lanneno.UI.Forms.Controls.LannenoButton btnRemoveExcluded;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtHeaderField;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtUserId;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtManagerUserNo;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtHeaderRight;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpScope;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpCreatedBy;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCreatorVpid;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCreatedDate;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCreatorEmail;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCreatorName;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpManagedBy;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtManagerUser;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtManagerCompany;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtManagerPartner;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkInHierarchy;
        private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpGeneralValidity;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtValidFrom;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtValidTo;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtCreatedOn;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtSigned;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboCompany { get => cboFilter; set => cboFilter = value; }
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboPlatform;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboPartner;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtRemark;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkSignatureRequired;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkLevelAgreementLink;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkBoardLink;
        private lanneno.UI.Forms.Controls.LannenoLabel lblDistribution;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridExcludedPartners { get => gridAgencies; set => gridAgencies = value; }
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpSigner;
        private lanneno.UI.Forms.Controls.LannenoButton btnAddScopeVariant { get => btnNewStandardAgreement; set => btnNewStandardAgreement = value; }
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtAdministrator;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLegitimated;
        private lanneno.UI.Forms.Controls.LannenoButton btnAddScope;
        private System.Windows.Forms.TabPage tabPage0;
        private System.Windows.Forms.Panel pnlContent;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridScopes { get => gridLevels; set => gridLevels = value; }
        private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpVersions;
        private lanneno.UI.Forms.Controls.LannenoTabControl tabVersions { get => tabProducts; set => tabProducts = value; }
        private lanneno.UI.Forms.Controls.LannenoButton btnRemoveVersion;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpVersionDetails;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridVersionItems { get => gridOverview; set => gridOverview = value; }
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboVersionDetail;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpVersionValidity;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVersionValidity1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVersionValidity2;
        private lanneno.UI.Forms.Controls.LannenoGroupBox grpVersionPeriod;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVersionPeriod1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVersionPeriod2;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboVersionState;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVersionInfo1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtVersionInfo2;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private lanneno.UI.Forms.Controls.LannenoButton btnOk;
        private lanneno.UI.Forms.Controls.LannenoButton btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpContent;

        #region Controls the logic pieces (frmUserAgreementAdmin.cs, .Constructors.cs) use; created at the end of InitializeComponent
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo LevelName;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo InvoiceStepPercentage;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo PrevisionDefaultD;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo PrevisionDefaultM;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo SelectionValueM;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo SelectionValueD;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo TargetFrom;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo LevelUserChanged;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo LevelUserCreated;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ProductPrevisionDefaultD;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ProductPrevisionDefaultM;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ProductSelectionValueM;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ProductSelectionValueD;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ProductID;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ProductEffectiveFrom;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtFreezeDateID;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtLevelPositionID;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ID_Div_CreatedAt1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ID_Div_CreatedAt;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo lblUserCreatedValue;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo UCUserEmailAdressCreated;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo UserCreated;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo UserChanged;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo CreateAt;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ChangeAt;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo AgencyPrevisionDefaultD;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo AgencyPrevisionDefaultM;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo AgencySelectionValueM;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo AgencySelectionValueD;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo ManagerCompanie;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo CompanyContact;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo CreatedeBy;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo radLabel2;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo radLabel15;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtUserRole;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo cboUA_LeveType;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo UA_Version;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo UA_Arttype;
        private lanneno.UI.Forms.Controls.LannenoComboBoxLabelCombo UA_State;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridView1 => gridAgencies;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridView2 => gridLevels;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridView3 => gridOverview;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView OverviewGrid => gridOverview;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView AgencyGrid => gridAgencies;
        private System.Windows.Forms.TabControl tabControl1 => tabProducts;
        private lanneno.UI.Forms.Controls.LannenoButton btnDeleteAgreement;
        private System.Windows.Forms.Control btnAddHv;
        private lanneno.UI.Forms.Controls.LannenoButton btnAddHvVd;
        private System.Windows.Forms.Control pnlHvDetails;
        private System.Windows.Forms.Control pnlHvMetaData;
        private System.Windows.Forms.Control btnDeleteHv;
        private System.Windows.Forms.Control btnAddLevelAgreement;
        private System.Windows.Forms.Control btnDeleteLevelAgreement;
        private System.Windows.Forms.Control pnlLevelAgreementData;
        private System.Windows.Forms.Control pnlLevelAgreementMetaData;
        private System.Windows.Forms.Control lblUserWarning;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtHvDetail1;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtHvDetail2;
        private lanneno.UI.Forms.Controls.LannenoTextBoxLabelCombo txtHvDetail3;
        private System.Windows.Forms.Control pnlProductInfo;
        private System.Windows.Forms.Control ItlN7z2yn3I;
        private UserAgreementDs UserAgreementDs => userAgreementDs;
        private UserAgreementProductDs ProductDs => userAgreementProductDs;
        #endregion

        #region Names used by the constructor piece (frmUserAgreementAdmin.Constructors.cs)
        private IContainer ComponentContainer => components;
        private UserAgreementDataHandler DataHandler { get => userAgreementDataHandler; set => userAgreementDataHandler = value; }
        private UserAgreementProductDs AgreementProductDs { get => userAgreementProductDs; set => userAgreementProductDs = value; }
        private RollenManager RoleManager { get => rollenManager; set => rollenManager = value; }
        private UserAgreementDs AgreementDs { get => userAgreementDs; set => userAgreementDs = value; }
        private lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp DistributionStamp => distributionStamp;
        private FlowLayoutPanel ContentPanel => flpContent;
        private Rights CurrentRights { get => rights; set => rights = value; }
        private long CurrentId { get => currentId; set => currentId = value; }
        private int DefaultRole { get => userDefaultRole; set => userDefaultRole = value; }
        private void tabProducts_Selecting(object sender, TabControlCancelEventArgs e) => tabControl1_Selecting(sender, e);
        private void NewProvisionMenuItem_Click(object sender, EventArgs e) => NewProvision_Click(sender, e);
        private void EditProvisionMenuItem_Click(object sender, EventArgs e) => EditProvision_Click(sender, e);
        private void userAgreementDataHandler_PrimaryKeyUpdated(object sender, PrimaryKeyUpdatedEventArgs e) => FK_IDAgency_PrimaryKeyUpdated(sender, e);
        #endregion

        private void btnOk_Click(object sender, EventArgs e) => btnSave_Click(sender, e);
        private void btnAddExcluded_Click(object sender, EventArgs e) => btnAddAgency_Click(sender, e);
        private void btnRemoveExcluded_Click(object sender, EventArgs e) => btnDeleteAgency_Click(sender, e);
        private void btnAddScope_Click(object sender, EventArgs e) => btnNewLevel_Click(sender, e);
        private void btnAddScopeVariant_Click(object sender, EventArgs e) => btnNewStandardAgreement_Click(sender, e);
        private void btnRemoveScope_Click(object sender, EventArgs e) => btnDeleteLevel_Click(sender, e);
        private void btnRevokeSignature_Click(object sender, EventArgs e) => btnExpireLevel_Click(sender, e);
        private void cboCompany_SelectedValueChanged(object sender, EventArgs e) => cboFilter_SelectedValueChanged(sender, e);
        private void gridExcludedPartners_CellClick(object sender, GridViewCellEventArgs e) => rgvHvSearch_CellClick(sender, e);
        private void gridScopes_CellClick(object sender, GridViewCellEventArgs e) => rgvLevelAgreement_CellClick(sender, e);
        private void gridScopes_SelectionChanged(object sender, EventArgs e) => RefreshLevelSelection();
        private void gridVersionItems_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e) => rgvLevelAgreementData_ContextMenuOpening(sender, e);
        private void tabVersions_Selecting(object sender, TabControlCancelEventArgs e) => tabControl1_Selecting(sender, e);

        /// <summary>
        /// The add tab of the product tabs creates the product agreements of the selected level.
        /// </summary>
        private void tabVersions_AddButtonClicked(object sender, EventArgs e)
        {
            CurrencyManager currencyManager = (CurrencyManager)gridLevels.BindingContext[gridLevels.DataSource, gridLevels.DataMember];
            if (currencyManager.Position >= 0)
                CreateProductAgreements((UserAgreementDs.tblUserAgreementLevelRow)((System.Data.DataRowView)currencyManager.Current).Row);
        }
    }
}
