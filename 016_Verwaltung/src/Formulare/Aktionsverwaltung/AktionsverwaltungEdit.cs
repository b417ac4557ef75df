using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Aktionsverwaltung;
using lanneno.Data.Repositories.Aktionsverwaltung;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;

namespace Verwaltung.Formulare.Aktionsverwaltung
{
    /// <summary>
    /// Edit dialog for a campaign, opened modally by the campaign overview with the selected campaign (null for a new
    /// one). No file of the source holds it: it edits the columns of Aktion, offers the types of
    /// AktionTypRepository.GetAktionTyp, gives a new campaign the ID of AktionRepository.GetNextId and saves under
    /// "Aktionsverwaltung", where the overview deletes.
    /// </summary>
    public partial class AktionsverwaltungEdit : Form
    {
        private readonly Aktion _aktion;

        private bool _hasChanges;

        private bool _isLoading;

        /// <summary>
        /// The caller supplies the key (Aktion.ID), so a campaign counts as new when none was passed; the constructor
        /// substitutes an empty Aktion for null.
        /// </summary>
        private readonly bool _isNewRow;

        public AktionsverwaltungEdit(Aktion aktion)
        {
            InitializeComponent();
            Text = aktion == null ? "Neu anlegen" : "Bearbeiten";
            _isNewRow = aktion == null;
            _aktion = aktion ?? new Aktion();
        }

        private void AktionsverwaltungEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FillComboboxes();
            SetInput();
        }

        private void AktionsverwaltungEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked when the user picks Cancel, or picks Yes and the save fails validation.
            e.Cancel = !CheckForChanges();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            SetChanged(true);
        }

        private bool ValidateInput()
        {
            if (string.IsNullOrWhiteSpace(txtBeschreibung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte alle Pflichtfelder füllen: " + lblBeschreibung.Text);
                txtBeschreibung.Focus();
                return false;
            }
            if (rddlTyp.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte alle Pflichtfelder füllen: " + lblTyp.Text);
                rddlTyp.Focus();
                return false;
            }
            return true;
        }

        private bool CheckForChanges()
        {
            if (_hasChanges)
            {
                DialogResult dr = MessageBoxLanneno.ShowQuestionMessage(
                    "Es wurden Änderungen vorgenommen. Möchten Sie diese " +
                    "speichern?", MessageBoxButtons.YesNoCancel);
                switch (dr)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(dr);
                }
            }
            return true;
        }

        private void SetInput()
        {
            // While the flag is set, SetChanged ignores calls, so filling controls does not count as a user edit.
            bool wasLoading = _isLoading;
            _isLoading = true;
            try
            {
                sedID.Maximum = long.MaxValue;
                sedID.Value = _isNewRow ? AktionRepository.Current.GetNextId() : _aktion.ID;
                txtBeschreibung.Text = _aktion.Beschreibung;
                rddlTyp.SelectedValue = _aktion.Typ;
                chkAktiv.Checked = _aktion.Aktiv.GetValueOrDefault();
                sedQualifizerungMonate.NullableValue = _aktion.QualifizerungMonate;
            }
            finally
            {
                _isLoading = wasLoading;
            }
            SetChanged(false);
        }

        private void SetChanged(bool changed)
        {
            if (_isLoading)
            {
                return;
            }
            _hasChanges = changed;
        }

        private void FillComboboxes()
        {
            rddlTyp.DataSource = AktionTypRepository.Current.GetAktionTyp();
            rddlTyp.DisplayMember = "Beschreibung";
            rddlTyp.ValueMember = "ID";
        }

        private bool WriteData()
        {
            if (!ValidateInput())
            {
                return false;
            }
            _aktion.ID = Convert.ToInt64(sedID.Value);
            _aktion.Beschreibung = txtBeschreibung.Text;
            _aktion.Typ = Convert.ToInt32(rddlTyp.SelectedValue);
            _aktion.Aktiv = chkAktiv.Checked;
            _aktion.QualifizerungMonate = (int?)sedQualifizerungMonate.NullableValue;
            if (_isNewRow)
            {
                SqlAccessor.Insert(_aktion, "Aktionsverwaltung");
            }
            else
            {
                SqlAccessor.Update(_aktion, "Aktionsverwaltung");
            }
            SetChanged(false);
            return true;
        }
    }
}
