/*
 * Administers a user's agreement data in a Windows Forms dialog. Agencies and their levels live in
 * a typed UserAgreementDs bound to two grids, and the product agreements of each level live in a
 * separate UserAgreementProductDs. Selecting an agency filters the level grid to that agency
 * through RefreshAgencySelection, which calls RefreshLevelSelection to rebuild one product tab per
 * product row of the current level. A new level is chosen in a modal dialog, and commission and
 * distribution-fee product agreements are then generated for it. Save stores the agreement dataset
 * first and the product dataset second; cancel rolls back only the agreement dataset.
 */
using lanneno.Data.UserAgreement;
using lanneno.Data.CommentedResult;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.Validation;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Rollen;
using System;
using HiddenStrings;


namespace Verwaltung.Formulare {
	public partial class frmUserAgreementAdmin : Form, INotifyPropertyChanged {
		private UserAgreementDataHandler userAgreementDataHandler;
		private RollenManager rollenManager;
		/// <summary>
		/// Kept apart from userAgreementDs. CreateProductAgreements adds product rows to it for
		/// each new level, a successful generation result replaces it wholesale, and it is saved
		/// after the agreement dataset.
		/// </summary>
		private UserAgreementProductDs userAgreementProductDs = new UserAgreementProductDs();
		private Rights rights;
		private long currentId;
		/// <summary>
		/// Handed to the new-level dialog as its UserDefaultRole.
		/// </summary>
		private int userDefaultRole;
		private IContainer components;
		private LannenoTextBoxLabelCombo txtField1;
		private LannenoTextBoxLabelCombo txtField2;
		private LannenoGroupBox grpAgency;
		private LannenoTextBoxLabelCombo txtField3;
		private LannenoTextBoxLabelCombo txtField4;
		private LannenoTextBoxLabelCombo txtField5;
		private LannenoTextBoxLabelCombo txtField6;
		private LannenoTextBoxLabelCombo txtField7;
		private LannenoTextBoxLabelCombo txtField8;
		private LannenoTextBoxLabelCombo txtField9;
		private LannenoTextBoxLabelCombo txtField10;
		private LannenoTextBoxLabelCombo txtVpid;
		private LannenoButton btnAction1;
		private LannenoButton btnNewStandardAgreement;
		private LannenoComboBoxLabelCombo cboFilter;
		private LannenoComboBoxLabelCombo cboField2;
		private LannenoComboBoxLabelCombo cboFiltered;
		private LannenoGroupBox grpBox2;
		private LannenoCheckBox chkOption1;
		private LannenoCheckBox chkOption2;
		private LannenoCheckBox chkOption3;
		private LannenoTextBoxLabelCombo txtField11;
		private UserAgreementDs userAgreementDs;
		private lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp distributionStamp;
		private LannenoGroupBox grpLevel;
		private LannenoLabel lblInfo;
		private LannenoTextBoxLabelCombo txtField12;
		private LannenoTextBoxLabelCombo txtField13;
		private LannenoGroupBox grpBox3;
		private LannenoTextBoxLabelCombo txtField14;
		private LannenoTextBoxLabelCombo txtField15;
		private LannenoTextBoxLabelCombo txtField16;
		private LannenoTextBoxLabelCombo txtField17;
		private LannenoTextBoxLabelCombo txtField18;
		private LannenoTextBoxLabelCombo txtField19;
		private LannenoTextBoxLabelCombo txtField20;
		private LannenoComboBoxLabelCombo cboField3;
		private LannenoTextBoxLabelCombo txtField21;
		private LannenoButton btnAction2;
		private LannenoButton btnAction3;
		private LannenoGroupBox grpBox4;
		private LannenoButton btnAction4;
		private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpBox5;
		private LannenoTextBoxLabelCombo txtField22;
		private LannenoCheckBox chkOption4;
		private LannenoTextBoxLabelCombo txtField23;
		private LannenoTextBoxLabelCombo txtField24;
		private LannenoButton btnAction5;
		private LannenoButton btnAction6;
		private LannenoGroupBox grpAdditional;
		private LannenoTextBoxLabelCombo txtField25;
		private LannenoTextBoxLabelCombo txtField26;
		private LannenoGroupBox grpBox6;
		private LannenoTextBoxLabelCombo txtField27;
		private LannenoTextBoxLabelCombo txtField28;
		private LannenoComboBoxLabelCombo cboField4;
		private LannenoTextBoxLabelCombo txtField29;
		private LannenoTextBoxLabelCombo txtField30;
		private LannenoGroupBox grpBox7;
		private LannenoComboBoxLabelCombo cboField5;
		private TabPage tabPage1;
		private LannenoTabControl tabProducts;
		private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpProduct;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private Panel panel1;
		private TableLayoutPanel tableLayoutPanel1;
		private LannenoButton btnAction7;
		private LannenoButton btnAction8;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private FlowLayoutPanel flowLayoutPanel1;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private LannenoRadGridView gridAgencies;
		private LannenoRadGridView gridLevels;
		private TabPage tabPage8;
		private LannenoRadGridView gridOverview;
		private TabPage tabPage9;
		private TabPage tabPage10;
		private TabPage tabPage11;
		private TabPage tabPage12;
		private TabPage tabPage13;
		private TabPage tabPage14;
		private TabPage tabPage15;
		private TabPage tabPage16;
		private TabPage tabPage17;
		private TabPage tabPage18;
		private TabPage tabPage19;
		private TabPage tabPage20;
		private TabPage tabPage21;
		/// <summary>
		/// Adds an agency row for the VPID in txtVpid and makes it current in the agency grid. An
		/// invalid VPID returns before any row is created. The creator and changer fields both get
		/// the session user, and the two timestamps are set to the current time. State, version and
		/// agreement type start with fixed IDs.
		/// </summary>
		private void btnAddAgency_Click(object sender, System.EventArgs e) {
			if (!VPIDHelpers.Validate(txtVpid.Value, true)) return;
			UserAgreementDs.tblUserAgreementAgencyRow agencyRow = userAgreementDs.tblUserAgreementAgency.NewtblUserAgreementAgencyRow();
			agencyRow.IDUser = IdUser;
			agencyRow.VPID = txtVpid.Value;
			agencyRow.DateCreated = System.DateTime.Now;
			agencyRow.DateChanged = System.DateTime.Now;
			agencyRow.IDUserChanged = SitzungsWerte.GetIDUser();
			agencyRow.IDUserCreated = SitzungsWerte.GetIDUser();
			agencyRow.IDAgreementState = 1;
			agencyRow.IDAgreementVersion = 7;
			agencyRow.IDAgencyAgreementType = 1;
			userAgreementDs.tblUserAgreementAgency.Rows.Add(agencyRow);
			// DataView.Find searches the column named in Sort and returns an index in view order,
			// so the sort is set before the lookup. That index maps straight onto the
			// CurrencyManager position, which moves the grid selection to the new row.
			System.Windows.Forms.CurrencyManager currencyManager = (System.Windows.Forms.CurrencyManager)gridAgencies.BindingContext[gridAgencies.DataSource, gridAgencies.DataMember];
			System.Data.DataView dataView = (System.Data.DataView)currencyManager.List;
			dataView.Sort = HiddenText.Get(623420);
			int position = dataView.Find(agencyRow.ID);
			currencyManager.Position = position;
			// Re-filters the level grid to the new agency, which has no levels yet, so the
			// standard-agreement button becomes enabled and the level group is disabled.
			RefreshAgencySelection();
		}
		/// <summary>
		/// Creates an agency and then goes straight on to the level dialog. If the agency row count
		/// is unchanged, VPID validation rejected the add and the method stops. Otherwise it takes
		/// the new row from the grid selection that btnAddAgency_Click set. It assigns the same
		/// fixed type, version and state IDs again before the level step.
		/// </summary>
		private void btnNewStandardAgreement_Click(object sender, System.EventArgs e) {
			int agencyCount = userAgreementDs.tblUserAgreementAgency.Rows.Count;
			btnAddAgency_Click(sender, e);
			if (userAgreementDs.tblUserAgreementAgency.Rows.Count == agencyCount) return;
			var agencyRow = (UserAgreementDs.tblUserAgreementAgencyRow)((DataRowView)gridAgencies.SelectedRows[0].DataBoundItem).Row;
			agencyRow.IDAgencyAgreementType = 1;
			agencyRow.IDAgreementVersion = 7;
			agencyRow.IDAgreementState = 1;
			btnNewLevel_Click(sender, e);
		}
		/// <summary>
		/// A position below zero means no agency is current, so there is nothing to attach a level
		/// to and the user is warned.
		/// </summary>
		private void btnNewLevel_Click(object sender, System.EventArgs e) {
			if (((CurrencyManager)gridAgencies.BindingContext[gridAgencies.DataSource, gridAgencies.DataMember]).Position < 0) {
				MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(623438));
				return;
			}
			UserAgreementDs.tblUserAgreementAgencyRow agencyRow = (UserAgreementDs.tblUserAgreementAgencyRow)((DataRowView)gridAgencies.CurrentRow.DataBoundItem).Row;
			lanneno.UI.Forms.Controls.Provision.frmUserAgreementNewLevel newLevelForm = new lanneno.UI.Forms.Controls.Provision.frmUserAgreementNewLevel(userAgreementDs, agencyRow.ID);
			newLevelForm.AllowUserToChangeLevel = false;
			// Users with the edit role get extra options in the dialog: changing the level,
			// toggling the downward-only hierarchy search (off at first) and showing unavailable
			// contracts (hidden at first). Other users keep the dialog defaults, except that
			// AllowUserToChangeLevel is forced off.
			if (rollenManager.HatRolle(Rolle.UserAgreementEdit, false)) {
				newLevelForm.AllowUserToChangeOnlyHierarchieDownwardSearch = true;
				newLevelForm.OnlySearchHierarchieDownwards = false;
				newLevelForm.AllowUserToChangeLevel = true;
				newLevelForm.AllowUserToShowNotAvailableContracts = true;
				newLevelForm.ShowNotAvailableContracts = false;
			}
			newLevelForm.UserDefaultRole = userDefaultRole;
			newLevelForm.VpidForHierarchyOnlyDownwardSearch = SitzungsWerte.GetVPID();
			newLevelForm.logonUserID = SitzungsWerte.GetIDUser().ToInt();
			newLevelForm.PerformFirstSearch();
			newLevelForm.ShowDialog();
			// NewLevelRow stays null when the dialog closes without creating a level, and then
			// nothing further happens.
			if (newLevelForm.NewLevelRow != null) {
				// The level view's row filter limits it to one agency. It is cleared around
				// RefillLookupTexts and put back afterwards, so the grid still shows the selected
				// agency's levels.
				string rowFilter = userAgreementDs.tblUserAgreementLevel.DefaultView.RowFilter;
				CreateProductAgreements(newLevelForm.NewLevelRow);
				userAgreementDs.tblUserAgreementLevel.DefaultView.RowFilter = "";
				RefillLookupTexts();
				userAgreementDs.tblUserAgreementLevel.DefaultView.RowFilter = rowFilter;
			}
		}
		private void btnCancel_Click(object sender, System.EventArgs e) {
			// Only userAgreementDs is rolled back; changes in userAgreementProductDs are not
			// reverted here.
			userAgreementDs.RejectChanges();
			Close();
		}
		/// <summary>
		/// Delete marks the current agency row for deletion, or removes it at once if it was added
		/// since the last accept. The database is touched only on save. The confirmation text
		/// embeds a column value of that row.
		/// </summary>
		private void btnDeleteAgency_Click(object sender, System.EventArgs e) {
			CurrencyManager currencyManager = (CurrencyManager)gridAgencies.BindingContext[gridAgencies.DataSource, gridAgencies.DataMember];
			if (currencyManager.Position >= 0) {
				DataRowView rowView = (DataRowView)currencyManager.Current;
				if (MessageBoxLanneno.ShowQuestionMessage(HiddenText.Get(623526) + rowView[HiddenText.Get(35190)]?.ToString() + HiddenText.Get(623578)) == DialogResult.Yes) {
					rowView.Delete();
					RefreshAgencySelection();
				}
			}
		}
		/// <summary>
		/// Follows the same flow as agency deletion, but for the current level row.
		/// RefreshAgencySelection then reapplies the agency filter and re-evaluates the level group
		/// and the standard-agreement button.
		/// </summary>
		private void btnDeleteLevel_Click(object sender, System.EventArgs e) {
			CurrencyManager currencyManager = (CurrencyManager)gridLevels.BindingContext[gridLevels.DataSource, gridLevels.DataMember];
			if (currencyManager.Position >= 0) {
				DataRowView rowView = (DataRowView)currencyManager.Current;
				if (MessageBoxLanneno.ShowQuestionMessage(HiddenText.Get(623526) + rowView[HiddenText.Get(35190)]?.ToString() + HiddenText.Get(623618)) == DialogResult.Yes) {
					rowView.Delete();
					RefreshAgencySelection();
				}
			}
		}
		/// <summary>
		/// Commits pending grid edits with EndCurrentEdit before the confirmation, and calls
		/// EndEdit on each row afterwards, so no edit in progress is left out of the save. The
		/// agreement dataset is saved first, with PrimaryKeyUpdated attached. If that save fails,
		/// the error is shown and the method returns with the form open and none of the product
		/// data written.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e) {
			((CurrencyManager)gridAgencies.BindingContext[gridAgencies.DataSource, gridAgencies.DataMember]).EndCurrentEdit();
			((CurrencyManager)gridLevels.BindingContext[gridLevels.DataSource, gridLevels.DataMember]).EndCurrentEdit();
			if (MessageBoxLanneno.ShowQuestionMessage(HiddenText.Get(623656)) == DialogResult.Yes) {
				foreach (UserAgreementDs.tblUserAgreementLevelRow levelRow in userAgreementDs.tblUserAgreementLevel) {
					levelRow.EndEdit();
				}
				foreach (UserAgreementDs.tblUserAgreementAgencyRow agencyRow in userAgreementDs.tblUserAgreementAgency) {
					agencyRow.EndEdit();
				}
				userAgreementDataHandler.PrimaryKeyUpdated += userAgreementDataHandler_PrimaryKeyUpdated;
				lanneno.Data.Components.DbHandler.SaveResult saveResult = userAgreementDataHandler.SaveDataSet(userAgreementDs);
				if (!saveResult.Success) {
					MessageBoxLanneno.ShowErrorMessage(HiddenText.Get(623746) + saveResult.Error.Message);
					return;
				}
				userAgreementDataHandler.PrimaryKeyUpdated -= userAgreementDataHandler_PrimaryKeyUpdated;
				// A failed product save is reported and the form stays open; the agreement data
				// stays saved.
				saveResult = new UserAgreementProductDataHandler().SaveDataSet(userAgreementProductDs);
				if (!saveResult.Success) {
					MessageBoxLanneno.ShowErrorMessage(HiddenText.Get(623820) + saveResult.Error.Message);
					return;
				}
				Close();
			}
		}
		/// <summary>
		/// Expiring does not delete the level. It sets DateSelectableTill to a fixed date in the
		/// past and commits the edit, so the row stays and is saved with that date. Nothing happens
		/// when no level is current.
		/// </summary>
		private void btnExpireLevel_Click(object sender, System.EventArgs e) {
			CurrencyManager currencyManager = (CurrencyManager)gridLevels.BindingContext[gridLevels.DataSource, gridLevels.DataMember];
			if (currencyManager.Position >= 0) {
				UserAgreementDs.tblUserAgreementLevelRow levelRow = (UserAgreementDs.tblUserAgreementLevelRow)((DataRowView)currencyManager.Current).Row;
				levelRow.DateSelectableTill = new System.DateTime(2010, 1, 1);
				levelRow.EndEdit();
			}
		}
		/// <summary>
		/// Builds the dependent combo's Filter by appending the selected value to a fixed prefix. A
		/// null selection leaves the previous filter in place.
		/// </summary>
		private void cboFilter_SelectedValueChanged(object sender, System.EventArgs e) {
			if (cboFilter.SelectedValue == null) return;
			cboFiltered.Filter = HiddenText.Get(623894) + cboFilter.SelectedValue?.ToString();
		}
		/// <summary>
		/// Re-scopes the level grid to the current agency by formatting the agency ID into the
		/// view's RowFilter, then updates the controls from the resulting row counts. The
		/// standard-agreement button is enabled only when the agency has no levels. The level group
		/// is enabled and the product tabs rebuilt only when it has some. With no current agency
		/// nothing changes, so the controls keep their earlier state.
		/// </summary>
		private void RefreshAgencySelection() {
			CurrencyManager currencyManager = (CurrencyManager)gridAgencies.BindingContext[gridAgencies.DataSource, gridAgencies.DataMember];
			if (currencyManager.Position >= 0) {
				UserAgreementDs.tblUserAgreementAgencyRow agencyRow = (UserAgreementDs.tblUserAgreementAgencyRow)((DataRowView)currencyManager.Current).Row;
				(gridLevels.DataSource as DataTable).DefaultView.RowFilter = string.Format(HiddenText.Get(623946), agencyRow.ID);
				RefreshDeleteStatus();
				btnNewStandardAgreement.Enabled = false;
				if (gridLevels.Rows.Count == 0) {
					btnNewStandardAgreement.Enabled = true;
				}
				if (gridAgencies.Rows.Count > 0) {
					grpAgency.Enabled = true;
					if (gridLevels.Rows.Count > 0) {
						RefreshLevelSelection();
						grpLevel.Enabled = true;
					}
					else {
						grpLevel.Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds the product tabs for the current level. It adds one page for each product row
		/// whose IDUserAgreementLevel equals the level ID, labelled with its reference type and
		/// holding the product ID in Tag. The product group stays disabled when no level is
		/// current.
		/// </summary>
		private void RefreshLevelSelection() {
			tabProducts.TabPages.Clear();
			tabProducts.CheckkAddPage();
			grpProduct.Enabled = false;
			CurrencyManager currencyManager = (CurrencyManager)gridLevels.BindingContext[gridLevels.DataSource, gridLevels.DataMember];
			if (currencyManager.Position >= 0) {
				grpProduct.Enabled = true;
				DataRowView rowView = (DataRowView)currencyManager.Current;
				UserAgreementDs.tblUserAgreementLevelRow levelRow = (UserAgreementDs.tblUserAgreementLevelRow)rowView.Row;
				foreach (UserAgreementProductDs.tblUserAgreementProductRow productRow in userAgreementProductDs.tblUserAgreementProduct.Where(p => p.IDUserAgreementLevel == levelRow.ID)) {
					TabPage productPage = new TabPage {
						Name = HiddenText.Get(624000) + ((UserAgreementReferenceType)productRow.IDRefType).ToString(),
						Text = ((UserAgreementReferenceType)productRow.IDRefType).ToString(),
						Tag = productRow.ID
					};
					((TabControl)tabProducts).TabPages.Add(productPage);
				}
				((Control)grpAdditional).Visible = userAgreementProductDs.tblUserAgreementProduct.Where(p => p.IDUserAgreementLevel == levelRow.ID && Convert.ToBoolean(p.Benefits3rdParties)).Count() > 0;
				// grpAdditional is shown only when at least one of this level's products has a
				// Benefits3rdParties value that converts to true. Next, the Selecting handler is
				// called directly with the first page, as though the user had picked it, so it
				// runs without a click.
				if (((TabControl)tabProducts).TabPages.Count > 0) {
					tabProducts_Selecting(this, new System.Windows.Forms.TabControlCancelEventArgs(((TabControl)tabProducts).TabPages[0], 0, false,
						TabControlAction.Selecting));
				}
				ApplyProvisionTypeBehaviour();
			}
		}

		/// <summary>
		/// Generates two product agreements for a new level, one for Commission and one for
		/// DistributionFee. Each gets a product row and then its conditions, based on the first
		/// step allocation of the level's type and a fixed start date. A successful result replaces
		/// userAgreementProductDs, so the next product is generated into the returned dataset. A
		/// failed result is only reported, and the loop continues.
		/// </summary>
		private void CreateProductAgreements(UserAgreementDs.tblUserAgreementLevelRow levelRow) {
			if (levelRow == null) return;
			System.Collections.Generic.List<UserAgreementProductDs.tblUserAgreementLevelTypeStepTypeAllocationRow> stepAllocations = UserAgreementProductHelper.GetStepAllocationsForLevelType(
				(UserAgreementLevelType)levelRow.IDLevel);
			// A level type without step allocations gets no products at all: the user is warned
			// and the tabs are not rebuilt.
			if (stepAllocations.Count() == 0) {
				MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(624008));
				return;
			}
			System.Collections.Generic.List<UserAgreementReferenceType> referenceTypes = new System.Collections.Generic.List<UserAgreementReferenceType>();

			referenceTypes.Add(UserAgreementReferenceType.Commission);
			referenceTypes.Add(UserAgreementReferenceType.DistributionFee);
			foreach (UserAgreementReferenceType referenceType in referenceTypes) {
				UserAgreementProductDs.tblUserAgreementProductRow productRow = UserAgreementProductHelper.GenerateNewProductAgreement(userAgreementProductDs, levelRow.ID, referenceType,
					SitzungsWerte.GetIDUser());
				CommentedResult<UserAgreementProductDs> result = UserAgreementProductHelper.GenerateProductConditions(userAgreementProductDs, productRow.ID, stepAllocations.First().ID,
					SitzungsWerte.GetIDUser().ToInt(), new System.DateTime(2010, 1, 1));
				if (result.Success) {
					userAgreementProductDs = result.Result;
				}
				else {
					MessageBoxLanneno.ShowExclamationMessage(result.Comment);
				}
			}
			// Rebuilds the tabs so the new products show for the current level.
			RefreshLevelSelection();
		}
		/// <summary>
		/// Adds two entries to the overview grid's context menu, wired to the handlers for new and
		/// edit provision.
		/// </summary>
		private void AddContextMenuItems() {
			Telerik.WinControls.UI.RadMenuItem firstMenuItem = new Telerik.WinControls.UI.RadMenuItem(HiddenText.Get(624132));
			firstMenuItem.Click += NewProvisionMenuItem_Click;
			Telerik.WinControls.UI.RadMenuItem secondMenuItem = new Telerik.WinControls.UI.RadMenuItem(HiddenText.Get(624176));
			secondMenuItem.Click += EditProvisionMenuItem_Click;
			gridOverview.AddCustomContextMenuItem(firstMenuItem);
			gridOverview.AddCustomContextMenuItem(secondMenuItem);
		}
	}
}
