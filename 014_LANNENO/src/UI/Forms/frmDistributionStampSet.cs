/*
 * Lets the user swap the current distribution stamp of a reference for another level agreement
 * chosen from a search grid. The caller sets AsRef, CurrentIdAgreementLevel, CurrentEffenctiveFrom
 * and the permission properties before showing the form. Searching runs a stored procedure whose
 * rows fill the grid, and clicking a row sets NewIdAgreementLevel, which enables OK, renders the
 * readable stamp and proposes a new effective date. OK asks for confirmation and closes with
 * DialogResult.Yes, after which the caller reads NewIdAgreementLevel and NewEffectiveFrom. The
 * setters raise PropertyChanged so the bound text boxes refresh.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Konstanten;
using lanneno.Manager;
using lanneno.Properties;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms
{
    public partial class frmDistributionStampSet : Form, INotifyPropertyChanged
    {
        /// <summary>
        /// Zero means no new stamp is selected; btnSave_Click refuses any value of zero or below.
        /// </summary>
        private int _newIdAgreementLevel;
        private long _currentIdAgreementLevel;

        private DateTime _currentEffectiveFrom = LannenoKonstanten.MinLannenoDate;
        private DateTime _newEffectiveFrom = LannenoKonstanten.MinLannenoDate;

        /// <summary>
        /// Readonly, so the AsRef setter copies values into this one instance and the bindings made
        /// in the constructor stay attached to it.
        /// </summary>
        private readonly LannenoReference _asRef = new LannenoReference();

        private bool _allowChangeStampOutsideOwnHierarchy = true;
        private string _vpidForHierarchieOnlyDownwardSearch = string.Empty;
        private bool _allowSeeNotAvailableStamps;

        public frmDistributionStampSet()
        {
            InitializeComponent();
            ControlExtensions.LoadDgvLayout(this);

            // These bindings only refresh because the property setters below raise
            // PropertyChanged.
            txtCurrentLevelAgreementID.BindTo(this, nameof(CurrentIdAgreementLevel));
            txtNewLevelAgreementId.BindTo(this, nameof(NewIdAgreementLevel));

            txtRefId.BindTo(AsRef, @"RefID", @"234");
            txtRefType.BindTo(AsRef, nameof(LannenoReference.RefType));

            txtCurrentEffectiveFrom.BindTo(this, nameof(CurrentEffenctiveFrom), "dd.MM.yyyy", LannenoKonstanten.MinLannenoDate);
            txtNewEffectiveFrom.BindTo(this, nameof(NewEffectiveFrom), "dd.MM.yyyy", LannenoKonstanten.MinLannenoDate);
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
            // Writes the field directly, so no PropertyChanged is raised and the stamp text is not
            // redrawn.
            _newIdAgreementLevel = 0;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The reference is checked before the selection, so a missing reference is reported
            // first.
            if (AsRef.IsLannenoReferenceNull())
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde keine Referenz angegeben.");
                return;
            }

            if (_newIdAgreementLevel <= 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Kein neuer Stempel ausgewählt.");
                return;
            }

            // Only Yes closes the form; any other answer leaves it open for another choice.
            if (MessageBoxLanneno.ShowQuestionMessage("Soll er Vertriebsstempel von\r\n\r\n" +
                                                  $@"{txtCurrentStamp.Value}" + "\r\n\r\nauf\r\n\r\n" +
                                                  $@"{txtNewStamp.Value}" + "\r\n\r\ngeändert werden?") == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
        }

        private void btnSearchVP_Click(object sender, EventArgs e)
        {
            // Clearing the selection before searching keeps OK disabled until a row of the new
            // result is clicked; setting the property also shows the not-chosen text and resets
            // NewEffectiveFrom.
            btnSave.Enabled = false;
            NewIdAgreementLevel = 0;

            // Single quotes are doubled because both values are placed inside quoted literals of
            // the command text, e.g. O'Neil becomes 'O''Neil'.
            var search = txtSearchVPID.Value?.Replace("'", "''");
            var onlyChildsVpid = VpidForHierarchieOnlyDownwardSearch?.Replace("'", "''");

            // The available-contracts flag is inverted: an unchecked box sends 1. The
            // downward-only filter sends the quoted VPID when checked, otherwise NULL.
            string sqlCmnd = $@"EXEC spSearchInDistributionStamp2020 @search = '{search}', " +
                             $@"@searchInChilds = {(cbChildSearch.Checked ? @"1" : @"0")}, " +
                             $@"@searchOnlyAvailableContracts = {(!cbShowNotAvailableContracts.Checked ? @"1" : @"0")}, " +
                             $@"@searchOnlyChildsVPID = " +
                             $"{(cbOnlyHierarchieDownwards.Checked ? $"'{onlyChildsVpid}'" : @"NULL")}";

            var dt = SqlAccessor.GetDataTable(sqlCmnd);
            dgvAvailableContracts.DataSource = dt;
        }

        private void DgvAvailableContracts_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Header and filter rows report a negative RowIndex.
            if (e.RowIndex < 0)
                return;

            // Relies on the search result containing a column named IDLvlAgreement1.
            NewIdAgreementLevel = 
                dgvAvailableContracts.Rows[e.RowIndex].Cells["IDLvlAgreement1"].Value.ToInt();
            btnSave.Enabled = true;
        }

        private void txtSearchVPID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                btnSearchVP_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Joins ToShortString of every hierarchy entry, each followed by " | ", so two entries A
        /// and B give "A | B | ". Ids of zero or below show the placeholder.
        /// </summary>
        private void UpdateReadableStamp(long idLvlAgreement, LannenoTextBoxLabelCombo textBox)
        {

            var newStamp = "[NICHT GEWÄHLT]";

            if (idLvlAgreement > 0)
            {
                var cdh = new UserAgreementDataHandler();
                newStamp = AgreemnetLevel.GenerateFullContractHierarchy(cdh.LoadByAgreementLevelId(idLvlAgreement), idLvlAgreement)
                    .Aggregate(new StringBuilder(), (sb, next) => sb.Append(next.ToShortString()).Append(" | "), sb => sb.ToString());
            }

            textBox.Value = newStamp;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int NewIdAgreementLevel
        {
            get => _newIdAgreementLevel;
            set
            {
                _newIdAgreementLevel = value;
                OnPropertyChanged(nameof(NewIdAgreementLevel));
                UpdateReadableStamp(value, txtNewStamp);

                // Recomputed on every assignment, including zero; e.g. on 15 March,
                // FirstDayOfMonth gives 1 March and AddMonths(1) gives 1 April.
                NewEffectiveFrom = DateTime.Now.FirstDayOfMonth().AddMonths(1);
            }
        }

        public long CurrentIdAgreementLevel
        {
            get => _currentIdAgreementLevel;
            set
            {
                _currentIdAgreementLevel = value;
                OnPropertyChanged(nameof(CurrentIdAgreementLevel));
                UpdateReadableStamp(value, txtCurrentStamp);
            }
        }

        public DateTime CurrentEffenctiveFrom
        {
            get => _currentEffectiveFrom;
            set
            {
                _currentEffectiveFrom = value;
                OnPropertyChanged(nameof(CurrentEffenctiveFrom));
            }
        }

        public DateTime NewEffectiveFrom
        {
            get => _newEffectiveFrom;
            set
            {
                _newEffectiveFrom = value;
                OnPropertyChanged(nameof(NewEffectiveFrom));
            }
        }

        public LannenoReference AsRef
        {
            get => _asRef;
            set
            {
                _asRef.RefId = value.RefId;
                _asRef.RefType = value.RefType;

                // The reference boxes are hidden when the assigned reference counts as null.
                txtRefId.Visible = !value.IsLannenoReferenceNull();
                txtRefType.Visible = !value.IsLannenoReferenceNull();
                OnPropertyChanged(nameof(AsRef));
            }
        }

        /// <summary>
        /// Disallowing checks and disables the downward-only box, forcing searches limited to
        /// VpidForHierarchieOnlyDownwardSearch; allowing unchecks and enables it.
        /// </summary>
        public bool AllowChangeStampOutsideOwnHierarchy
        {
            get => _allowChangeStampOutsideOwnHierarchy;
            set
            {
                _allowChangeStampOutsideOwnHierarchy = value;
                cbOnlyHierarchieDownwards.Checked = !value;

                cbOnlyHierarchieDownwards.Enabled = value;
            }
        }

        public string VpidForHierarchieOnlyDownwardSearch
        {
            get => _vpidForHierarchieOnlyDownwardSearch;
            set
            {
                _vpidForHierarchieOnlyDownwardSearch = value;
                // Also prefills the search box, so a search can start from this VPID.
                txtSearchVPID.Value = value;
            }
        }

        public bool AllowSeeNotAvailableStamps
        {
            get => _allowSeeNotAvailableStamps;
            set
            {
                _allowSeeNotAvailableStamps = value;
                cbShowNotAvailableContracts.Enabled = value;
                // Always unchecked here, whatever the previous state, so not-available contracts
                // stay hidden until the user opts in.
                cbShowNotAvailableContracts.Checked = false;
            }
        }
    }
}
