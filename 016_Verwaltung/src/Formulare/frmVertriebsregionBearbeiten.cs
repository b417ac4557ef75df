/*
 * Edits one sales-region record in a modal dialog, or creates one when the constructor gets null.
 * Load sizes the text boxes from the database schema and copies the record into the controls. From
 * then on, each change in the name, description, date or email controls marks the form dirty.
 * Saving validates the inputs, copies them back into the record, stamps change data (and creation
 * data for new records), then inserts or updates it. Any close asks whether to save pending
 * changes and can be cancelled.
 */
using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Vertriebsregion;
using lanneno.Exceptions;
using lanneno.Extensions;

namespace Verwaltung.Formulare
{
    public partial class frmVertriebsregionBearbeiten : Form
    {
        /// <summary>
        /// Never null, because the constructor falls back to a fresh instance; WriteData changes
        /// this object in place, so a caller that passed a record sees the saved values through its
        /// own reference.
        /// </summary>
        private readonly Vertriebsregion _mVertriebsregion;

        /// <summary>
        /// Dirty flag read by CheckDataChange; control events set it, and FillForm and a successful
        /// save clear it.
        /// </summary>
        private bool _mbDaten_geaendert;
        /// <summary>
        /// True while FillForm writes the controls, so the TextChanged/ValueChanged events this
        /// causes are not taken as user edits.
        /// </summary>
        private bool _mbLoading;

        //==============================================================================================================
        private bool _mbIsNew => _mVertriebsregion.ID == 0;

        //==============================================================================================================
        public frmVertriebsregionBearbeiten(Vertriebsregion vertriebsregion)
        {
            InitializeComponent();

            // The title is chosen from the raw argument, before the null fallback below replaces
            // it.
            Text = vertriebsregion == null ? "Vertriebsregion hinzufügen" : "Vertriebsregion ändern";

            _mVertriebsregion = vertriebsregion ?? new Vertriebsregion();
        } //public frmVertriebsregionBearbeiten(Vertriebsregion vertriebsregion)

        //==============================================================================================================
        private void frmVertriebsregionBearbeiten_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InitTextboxLength();
            FillForm();
        } //private void frmVertriebsregionBearbeiten_Load(object sender, EventArgs e)

        //==============================================================================================================
        private void frmVertriebsregionBearbeiten_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when the buttons set DialogResult; returning false from
            // CheckDataChange keeps the dialog open.
            e.Cancel = !CheckDataChange();
        }//private void frmVertriebsregionBearbeiten_FormClosing(object sender, FormClosingEventArgs e)        

        //==============================================================================================================
        private void SetDataChanged(bool baenderung)
        {
            if (_mbLoading)
            {
                return;
            }

            _mbDaten_geaendert = baenderung;
        }//private void SetDataChanged(bool baenderung)

        //==============================================================================================================
        private void FillForm()
        {
            // The previous value is kept and restored in finally, so an outer loading state
            // survives and an exception cannot leave change events ignored.
            bool bLoading = _mbLoading;
            _mbLoading = true;

            try
            {
                txtVertriebsabteilungName.Text = _mVertriebsregion.Name;
                txtBeschreibung.Text = _mVertriebsregion.Beschreibung;
                dtpGueltigVon.NullableValue = _mVertriebsregion.Eroeffnungsdatum;
                dtpGueltigBis.NullableValue = _mVertriebsregion.Schliessungsdatum;
                txtEmail.Text = _mVertriebsregion.Email;
            }
            finally
            {
                _mbLoading = bLoading;
            }

            // Runs after the flag is restored, because while loading SetDataChanged returns
            // without changing anything.
            SetDataChanged(false);
        } //private void FillForm()

        //==============================================================================================================
        private bool CheckDataChange()
        {
            if (_mbDaten_geaendert)
            {
                var dialogResult =
                    lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Die Angaben wurden noch nicht gespeichert! Jetzt speichern?",
                        MessageBoxButtons.YesNoCancel);

                switch (dialogResult)
                {
                    // Closes only if the save succeeds; failed validation returns false and keeps
                    // the form open.
                    case DialogResult.Yes:
                        return WriteData();
                    // Discards the edits and lets the form close.
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // Any result other than the three buttons offered is treated as an error.
                        throw new UnhandledEnumValueException(dialogResult);
                }
            }

            return true;
        }//private bool CheckDataChange()

        //==============================================================================================================
        /// <returns>Datensatz gespeichert wurde</returns>
        private bool WriteData()
        {
            // On failure the record and the dirty flag stay untouched, and the caller keeps the
            // dialog open.
            if (!PruefePlausis())
            {
                return false;
            }

            _mVertriebsregion.Name = txtVertriebsabteilungName.Text;
            _mVertriebsregion.Beschreibung = txtBeschreibung.Text;
            _mVertriebsregion.Eroeffnungsdatum = dtpGueltigVon.NullableValue;
            _mVertriebsregion.Schliessungsdatum = dtpGueltigBis.NullableValue;
            _mVertriebsregion.Email = txtEmail.Text;

            // One timestamp is shared, so a new record gets identical created and changed times.
            var now = DateTime.Now;
            var userId = GlobalValues.GetIDUser().ToInt();
            _mVertriebsregion.DateChanged = now;
            _mVertriebsregion.UserChanged = userId;
            if (_mbIsNew)
            {
                _mVertriebsregion.DateCreated = now;
                _mVertriebsregion.UserCreated = userId;

                lanneno.SQL.SqlAccessor.Insert(_mVertriebsregion);
            }
            else
            {
                lanneno.SQL.SqlAccessor.Update(_mVertriebsregion);
            }

            // Clearing the flag here lets the close that follows pass FormClosing without a
            // question.
            SetDataChanged(false);
            return true;
        } //private bool WriteData()

        //==============================================================================================================
        private bool PruefePlausis()
        {
            // Checks run in on-screen order and stop at the first failure, showing the label text
            // in the message and focusing that control; a name of only spaces is rejected.
            if (string.IsNullOrWhiteSpace(txtVertriebsabteilungName.Text))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte das Feld " + lblName.Text + " befüllen.");
                txtVertriebsabteilungName.Focus();
                return false;
            }


            // Both dates are required here even though the pickers accept no date.
            if (!dtpGueltigVon.NullableValue.HasValue)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte das Feld " + lblGueltigVon.Text + " befüllen.");
                dtpGueltigVon.Focus();
                return false;
            }

            if (!dtpGueltigBis.NullableValue.HasValue)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte das Feld " + lblGueltigBis.Text + " befüllen.");
                dtpGueltigBis.Focus();
                return false;
            }

            // The helper returns a validity flag and the text to show, which is displayed
            // unchanged when the address is rejected.
            var (emailIstGueltig, emailText) = lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox.IstEmailGueltig(txtEmail.Text);
            if (!emailIstGueltig)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(emailText);
                txtEmail.Focus();
                return false;
            }

            return true;
        } //private bool PruefePlausis()

        //==============================================================================================================
        private void InitTextboxLength()
        {

            // Limits come from the Vertriebsregion table schema; .Value throws if a column reports
            // no character length.
            var tableSchema = lanneno.SQL.SqlAccessor.GetSchema("Vertriebsregion");
            
            txtVertriebsabteilungName.MaxLength = tableSchema.ColumnSchema("Name").CharacterMaxLength.Value;
            txtBeschreibung.MaxLength = tableSchema.ColumnSchema("Beschreibung").CharacterMaxLength.Value;
        }//private void InitTextboxLength()

        //==============================================================================================================
        private void Data_Changed(object sender, EventArgs e)
        {
            SetDataChanged(true);
        }//private void Data_Changed(object sender, EventArgs e)

        //==============================================================================================================
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult closes the modal dialog, which still goes through FormClosing
            // and its unsaved-changes prompt.
            DialogResult = DialogResult.Cancel;
        } //private void btnAbbrechen_Click(object sender, EventArgs e)

        //==============================================================================================================
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only after a successful save, so a validation failure leaves the
            // dialog open for correction.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        } //private void btnSpeichern_Click(object sender, EventArgs e)
    }
}
