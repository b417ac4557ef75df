/*
 * Lets a user pick an agreement level, search the distribution stamp for a parent VP and add one
 * new tblUserAgreementLevel row to a caller-supplied UserAgreementDs. The caller builds the dialog
 * with the dataset and agreement id, sets properties such as UserDefaultRole and
 * VpidForHierarchyOnlyDownwardSearch, then calls PerformFirstSearch. Choosing a level relabels the
 * four preview fields and enables the search controls. A search fills the grid from a stored
 * procedure, and clicking a row turns it into an OldStamp whose fields fill the preview. Save is
 * enabled only once preview level 1 has a value and the first search has run; saving adds the row
 * and exposes it through NewLevelRow.
 */
using lanneno.Data.UserAgreement;
using static lanneno.Data.UserAgreement.AgreemnetLevel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using lanneno.Validation;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Provision
{
    public partial class frmUserAgreementNewLevel: Form
    {
        private readonly List<int> allowedLevelForSearch = new List<int>();
        private readonly UserAgreementDs _userAgreementDs = new UserAgreementDs();
        private bool _allowUserToShowNotAvailableContracts;
        private bool _allowUserToChangeOnlyHierarchieDownwardSearch;
        private string _vpidForHierarchyOnlyDownwardSearch;
        private int _userDefaultRole;
        /// <summary>
        /// Stays false until PerformFirstSearch ends, so SetSaveButton keeps Save disabled while
        /// the initial search fills the preview.
        /// </summary>
        private bool firstSearchFinished = false;

        /// <summary>
        /// Written to both IDUserCreated and IDUserChanged of the new row; callers are expected to
        /// overwrite the default of 1.
        /// </summary>
        public int logonUserID { get; set; } = 1;

        public frmUserAgreementNewLevel()
        {
            InitializeComponent();
            new UserAgreementDataHandler().FillLookupTables(_userAgreementDs);
        }

        /// <summary>
        /// The passed dataset replaces the one filled by the parameterless constructor, so dSet
        /// must already hold tblUserAgreementLevelType and viewUser: SetBinding and the preview
        /// read from it, and the preview takes this user's VPID from viewUser row 0.
        /// </summary>
        public frmUserAgreementNewLevel(UserAgreementDs dSet, long idAgreement): this()
        {
            _userAgreementDs = dSet;
            IdAgreement = idAgreement;
            SetBinding();
        }

        public bool AllowUserToChangeLevel
        {
            get => cboLevel.ReadOnly;
            set => cboLevel.ReadOnly = !value;
        }

        /// <summary>
        /// Setting it both shows and enables the checkbox that makes the search include unavailable
        /// contracts; ShowAdditionalCeckBoxes reads the stored flag again.
        /// </summary>
        public bool AllowUserToShowNotAvailableContracts
        {
            get => _allowUserToShowNotAvailableContracts;
            set
            {
                _allowUserToShowNotAvailableContracts = value;
                cbShowNotAvailableContracts.Visible = value;
                cbShowNotAvailableContracts.Enabled = value;
            }
        }

        public bool ShowNotAvailableContracts
        {
            get => cbShowNotAvailableContracts.Checked;
            set => cbShowNotAvailableContracts.Checked = value;
        }

        /// <summary>
        /// Only toggles visibility; the checkbox starts checked in the designer, so the
        /// downward-only restriction feeds every search even while it is hidden.
        /// </summary>
        public bool AllowUserToChangeOnlyHierarchieDownwardSearch
        {
            get => _allowUserToChangeOnlyHierarchieDownwardSearch;
            set
            {
                _allowUserToChangeOnlyHierarchieDownwardSearch = value;
                cbOnlyHierarchieDownwards.Visible = value;
            }
        }

        public bool OnlySearchHierarchieDownwards
        {
            get => cbOnlyHierarchieDownwards.Checked;
            set => cbOnlyHierarchieDownwards.Checked = value;
        }

        /// <summary>
        /// Also prefills the parent VP search field and the read-only logon display, so
        /// PerformFirstSearch searches for this VPID when it passes validation.
        /// </summary>
        public string VpidForHierarchyOnlyDownwardSearch
        {
            get => _vpidForHierarchyOnlyDownwardSearch;
            set
            {
                _vpidForHierarchyOnlyDownwardSearch = value;
                txtLogonUser.Value = value;
                txtParentVPID.Value = value;
            }
        }

        public long IdAgreement { get; set; }

        /// <summary>
        /// Maps a role code to a level ID and selects it, e.g. role 14 selects level 2 and role 22
        /// selects level 8; any unlisted role selects 0, which every handler treats as no level
        /// chosen.
        /// </summary>
        public int UserDefaultRole
        {
            get => _userDefaultRole;
            set
            {
                _userDefaultRole = value;
                txtUserRole.Value = value.ToString();
                switch (value)
                {
                    case 7:
                        cboLevel.SelectedValue = 1;
                        break;
                    case 14:
                        cboLevel.SelectedValue = 2;
                        break;
                    case 2:
                        cboLevel.SelectedValue = 3;
                        break;
                    case 8:
                        cboLevel.SelectedValue = 4;
                        break;
                    case 22:
                        cboLevel.SelectedValue = 8;
                        break;
                    case 21:
                        cboLevel.SelectedValue = 9;
                        break;
                    case 17:
                        cboLevel.SelectedValue = 5;
                        break;
                    case 18:
                        cboLevel.SelectedValue = 6;
                        break;
                    case 16:
                        cboLevel.SelectedValue = 7;
                        break;
                    default:
                        cboLevel.SelectedValue = 0;
                        break;
                }
                // Called directly so the preview labels and search controls are refreshed for the
                // level just selected.
                cboLevel_SelectedIndexChanged(this, new EventArgs());
            }
        }

        public void PerformFirstSearch()
        {
            SetStampPreviewDescription();
            btnSave.Enabled = false;
            cboLevel_SelectedIndexChanged(this, new EventArgs());
            cboLevel_SelectedIndexChanged(this, new EventArgs());

            // A valid parent VPID runs the search at once; an invalid one is cleared so the user
            // starts with an empty search field.
            if (VPIDHelpers.Validate(txtParentVPID.Value, false))
            {
                btnSearchParentVP_Click(this, new EventArgs());
                // Ersten gefundenen Eintrag nehmen. Dies ist bei der Suche immer der direkte Parent
                if (dgvLevelList.Rows.Count > 0)
                {
                    dgvLevelList.Rows[0].IsSelected = true;
                    SetOldStamp();
                }
            }
            else
            {
                txtParentVPID.Value = string.Empty;
            }

            // Set last, so the preview filled above does not yet enable Save; only a later change
            // to level 1 or a row click does.
            firstSearchFinished = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The combo is reset to 0 in SetBinding and by unknown roles, so this catches a dialog
            // where no real level was picked.
            if (cboLevel.SelectedValue.ToInt() == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie haben keine gültige Stufe ausgewählt.");
                return;
            }

            // Lists the four preview fields from the top level (txtLvl4) down to level 1, each
            // with its current label, and cancels on anything but Yes.
            if (MessageBoxLanneno.ShowQuestionMessage(
                    $"Möchten Sie den Datensatz anlegen?\r\n\r\n{txtLvl4.Text}: {txtLvl4.Value}\r\n{txtLvl3.Text}: {txtLvl3.Value}\r\n{txtLvl2.Text}: {txtLvl2.Value}\r\n{txtLvl1.Text}: {txtLvl1.Value}") != DialogResult.Yes)
            {
                return;
            }

            UserAgreementDs.tblUserAgreementLevelRow newRow = _userAgreementDs.tblUserAgreementLevel.NewtblUserAgreementLevelRow();
            {
                newRow.DateChanged = DateTime.Now;
                newRow.DateCreated = DateTime.Now;
                newRow.IDUserChanged = logonUserID;
                newRow.IDUserCreated = logonUserID;
                var idParent = 0;
                // Level 1 gets parent 0; every other level needs a selected grid row, whose
                // IDLvlAgreement1 column becomes the parent id.
                if (cboLevel.SelectedValue.ToInt() != 1)
                {
                    idParent = dgvLevelList.SelectedRows[0].Cells["IDLvlAgreement1"].Value.ToInt();
                }

                newRow.IDParent = idParent;
                newRow.IDLevel = (int)(UserAgreementLevelType)cboLevel.SelectedValue;
                newRow.IDAgencyAgreement = IdAgreement;
                newRow.IDStateAgreement = 1;
            }

            // The row is only added to the in-memory table here; NewLevelRow stays null when the
            // dialog is closed any other way, which lets the caller tell a saved dialog from a
            // cancelled one.
            _userAgreementDs.tblUserAgreementLevel.AddtblUserAgreementLevelRow(newRow);
            NewLevelRow = newRow;
            Close();
        }

        /// <summary>
        /// Save and the grid are disabled while the query runs; Save stays off afterwards until a
        /// row click or a level 1 change re-evaluates it through SetSaveButton.
        /// </summary>
        private void btnSearchParentVP_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = false;
            dgvLevelList.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            // Four parameters: the search text, 1 or 0 for child search, an inverted flag
            // (checking "show unavailable" sends 0), and either the quoted hierarchy VPID or NULL.
            // Text values go through EscapeSqlLiteral, and a null value interpolates as an empty
            // literal ''.
            var cmd = $"EXEC spSearchInDistributionStamp2020 @search = '{EscapeSqlLiteral(txtParentVPID.Value)}', @searchInChilds = {(cbChildSearch.Checked ? "1" : "0")}, @searchOnlyAvailableContracts = {(cbShowNotAvailableContracts.Checked ? "0" : "1")}, @searchOnlyChildsVPID = {(cbOnlyHierarchieDownwards.Checked ? "'" + EscapeSqlLiteral(VpidForHierarchyOnlyDownwardSearch) + "'" : "NULL")}";

            DataTable dt = SqlAccessor.GetDataTable(cmd);
            // The returned table replaces the grid source completely, so any earlier selection is
            // lost.
            dgvLevelList.DataSource = dt;

            dgvLevelList.Refresh();
            dgvLevelList.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles every single quote so the value fits inside a T-SQL quoted literal, e.g. A'B
            // becomes A''B; null is returned unchanged.
            return value?.Replace("'", "''");
        }

        private void cboLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetStampPreviewDescription();
            SetAllowedLevelForSearch();
        }

        private void DgvLevelList_CellClick(object sender, GridViewCellEventArgs e)
        {
            SetOldStamp();
        }

        private UserAgreementLevelType GetLevelTypeFromSelectedLevel()
        {
            // Returns 0 when no item is selected or the selected item is not a DataRowView;
            // callers read 0 as no level chosen and stop.
            var returnValue = default(UserAgreementLevelType);
            if (cboLevel.SelectedItem == null)
            {
                return returnValue;
            }

            // Items are DataRowViews over tblUserAgreementLevelType rows when the combo was filled
            // by SetBinding; any other item type shows an error and yields 0.
            if (cboLevel.SelectedItem.GetType() == typeof(DataRowView))
            {
                returnValue = (UserAgreementLevelType)((UserAgreementDs.tblUserAgreementLevelTypeRow)((DataRowView)cboLevel.SelectedItem).Row).ID;
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage("Umwandlungsfehler");
            }

            return returnValue;
        }

        /// <summary>
        /// Double-clicking the small panel asks for a fixed input; a match reveals the optional
        /// checkboxes, but only those the caller allowed through the Allow properties.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            InputBox inputbox = new InputBox();
            inputbox.Text = "Bitte PW eingeben.";
            inputbox.ShowDialog();
            if (inputbox.Response == "aaa")
            {
                ShowAdditionalCeckBoxes();
            }
        }

        private void SetAllowedLevelForSearch()
        {
            var userSelectedLevelType = GetLevelTypeFromSelectedLevel();
            if (userSelectedLevelType == 0)
            {
                return;
            }

            allowedLevelForSearch.Clear();
            switch (userSelectedLevelType)
            {
                case UserAgreementLevelType.ProvisionLevel:
                case UserAgreementLevelType.MELNORIO2:
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.SupportLevelX);
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.RegionalVertrieb);
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.AreaVertrieb);
                    break;
                case UserAgreementLevelType.SupportLevelX:
                case UserAgreementLevelType.SupportLevelC:
                case UserAgreementLevelType.MELNORIO2n:
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.RegionalVertrieb);
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.AreaVertrieb);
                    break;
                case UserAgreementLevelType.RegionalVertrieb:
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.AreaVertrieb);
                    break;
                case UserAgreementLevelType.SubunternehmerAgreement:
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.SupportLevelC);
                    break;
                case UserAgreementLevelType.MELNORIO3_1:
                    allowedLevelForSearch.Add((int)UserAgreementLevelType.MELNORIO2n);
                    break;
                case UserAgreementLevelType.AreaVertrieb:
                    break;
                default:
                    return;
            }
        }

        private void SetBinding()
        {
            // Combo values come from the ID column and display text from Description; selecting 0
            // afterwards starts the dialog with no level chosen.
            cboLevel.FillCbo(_userAgreementDs.tblUserAgreementLevelType, "ID", "Description");
            txtVPID.BindTo(_userAgreementDs.viewUser, "VPID");
            txtUserId.BindTo(_userAgreementDs.viewUser, "ID");
            cboLevel.SelectedValue = 0;
        }

        private void SetOldStamp()
        {
            // Skips clicks on header or filter rows and empty grids, where no bound data row
            // exists.
            if (dgvLevelList.CurrentRow?.DataBoundItem == null)
            {
                return;
            }

            OldStamp stamp = GenerateOldStamp(dgvLevelList.CurrentRow);
            SetSelectedLevelAgreementToPreview(stamp);
        }
        /// <summary>
        /// Reads the column pairs IDLevel1/VPID1 to IDLevel4/VPID4 in order and stops at the first
        /// empty level cell. Each level type stores its VPID in the matching stamp field; e.g. with
        /// IDLevel3 empty only two fields are set before FillEmptyFields runs.
        /// </summary>
        public static OldStamp GenerateOldStamp(GridViewRowInfo r, int steps = 4)
        {
            OldStamp stamp = new OldStamp();

            for (var i = 1; i <= 4; i++)
            {
                if (r.Cells["IDLevel" + i].Value.ToString().Length < 1)
                {
                    break;
                }

                UserAgreementLevelType type = (UserAgreementLevelType)r.Cells["IDLevel" + i].Value;
                stamp.SetField(type, r.Cells["VPID" + i].Value.ToString());
            }

            stamp.FillEmptyFields();

            return stamp;
        }

        private void SetSearchButtonsEnabled()
        {
            btnSearchParentVP.Enabled = true;
            txtParentVPID.Enabled = true;
        }

        private void SetSelectedLevelAgreementToPreview(OldStamp stamp)
        {
            // Every preview field starts as this user's own VPID; the switch then overwrites only
            // the levels above the selected one with values from the stamp.
            var thisVP = _userAgreementDs.viewUser.Rows[0]["VPID"].ToString();

            // Stempel auffüllen
            txtLvl1.Value = thisVP;
            txtLvl2.Value = thisVP;
            txtLvl3.Value = thisVP;
            txtLvl4.Value = thisVP;

            switch (GetLevelTypeFromSelectedLevel())
            {
                case UserAgreementLevelType.ProvisionLevel:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    txtLvl3.Value = stamp.VPID;
                    break;
                case UserAgreementLevelType.SupportLevelX:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    break;
                // Example: for RegionalVertrieb, level 1 shows the stamp's VD and levels 2 to 4
                // keep this user's VPID.
                case UserAgreementLevelType.RegionalVertrieb:
                    txtLvl1.Value = stamp.VDID;
                    break;
                case UserAgreementLevelType.AreaVertrieb:
                    // No stamp value is copied for this level, so Save is re-evaluated directly
                    // here.
                    SetSaveButton();
                    break;
                case UserAgreementLevelType.SupportLevelC:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    break;
                case UserAgreementLevelType.SubunternehmerAgreement:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    txtLvl3.Value = stamp.RL_S;
                    // Level 3 falls back from RL_S to VPID to RAID; only an empty string, not
                    // null, moves on to the next source.
                    if (txtLvl3.Value == string.Empty)
                    {
                        txtLvl3.Value = stamp.VPID;
                    }

                    if (txtLvl3.Value == string.Empty)
                    {
                        txtLvl3.Value = stamp.RAID;
                    }

                    break;
                case UserAgreementLevelType.MELNORIO2:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    txtLvl3.Value = stamp.VPID;
                    break;
                case UserAgreementLevelType.MELNORIO2n:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    break;
                case UserAgreementLevelType.MELNORIO3_1:
                    txtLvl1.Value = stamp.VDID;
                    txtLvl2.Value = stamp.RDID;
                    txtLvl3.Value = stamp.RL_S;
                    // Same three-step fallback for level 3 as for SubunternehmerAgreement.
                    if (txtLvl3.Value == string.Empty)
                    {
                        txtLvl3.Value = stamp.VPID;
                    }

                    if (txtLvl3.Value == string.Empty)
                    {
                        txtLvl3.Value = stamp.RAID;
                    }

                    break;
            }
        }

        /// <summary>
        /// Returns without touching labels when no level is chosen; otherwise the search controls
        /// are enabled, and levels 1 and 2 always read VD and RD while levels 3 and 4 depend on the
        /// level group. Levels not listed keep their previous level 3 and 4 labels.
        /// </summary>
        private void SetStampPreviewDescription()
        {
            var userSelectedLevelType = GetLevelTypeFromSelectedLevel();

            if (userSelectedLevelType == 0)
            {
                return;
            }

            SetSearchButtonsEnabled();
            txtLvl1.Text = @"VD";
            txtLvl2.Text = @"RD";

            switch (userSelectedLevelType)
            {
                case UserAgreementLevelType.AreaVertrieb:
                case UserAgreementLevelType.RegionalVertrieb:
                case UserAgreementLevelType.SupportLevelX:
                case UserAgreementLevelType.ProvisionLevel:
                    txtLvl4.Text = "GL";
                    txtLvl3.Text = "RL";
                    break;
                case UserAgreementLevelType.SupportLevelC:
                case UserAgreementLevelType.SubunternehmerAgreement:
                    txtLvl4.Text = "URA";
                    txtLvl3.Text = "RA";
                    break;
                case UserAgreementLevelType.MELNORIO2:
                    txtLvl3.Text = "RL";
                    txtLvl4.Text = "TG";
                    break;
                case UserAgreementLevelType.MELNORIO2n:
                    txtLvl3.Text = "RL";
                    txtLvl4.Text = "MELNORIO1";
                    break;
                case UserAgreementLevelType.MELNORIO3_1:
                    txtLvl3.Text = "MELNORIO2";
                    txtLvl4.Text = "MELNORIO1";
                    break;
            }
        }

        /// <summary>
        /// Visibility follows the stored Allow flags, so a caller that disallowed a checkbox keeps
        /// it hidden.
        /// </summary>
        private void ShowAdditionalCeckBoxes()
        {
            cbShowNotAvailableContracts.Visible = _allowUserToShowNotAvailableContracts;
            cbOnlyHierarchieDownwards.Visible = _allowUserToChangeOnlyHierarchieDownwardSearch;
        }

        private void txtLvl1_ValueChanged(object sender, EventArgs e)
        {
            SetSaveButton();
        }

        private void SetSaveButton()
        {
            // Requires both a non-blank level 1 in the preview and a completed first search.
            btnSave.Enabled = !string.IsNullOrWhiteSpace(txtLvl1.Value) && firstSearchFinished;
        }

        private void txtParentVPID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the parent VP field runs the same search as the search button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSearchParentVP_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Set only by a confirmed save; the caller reads it after the dialog closes.
        /// </summary>
        public UserAgreementDs.tblUserAgreementLevelRow NewLevelRow { get; private set; }
    }
}
