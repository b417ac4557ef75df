/*
 * Edits one text building block row of a DokumentBausteineDataSet in a modal dialog. The
 * constructor takes an existing row, or creates a new detached one when given null. Load sets the
 * input length limits from the database schema and then copies the row into the controls; saving
 * copies the controls back into the row, after validation. Control change events mark the form
 * dirty, except during FillUI, which suppresses them through isLoading. Every close goes through
 * CanClose, whether by Abbrechen, the window button or a successful save, and CanClose asks
 * whether to save, discard or stay when changes are pending.
 */
using System;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Dokumente.Bausteine;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;

namespace Verwaltung.Formulare.Dokumente.Bausteine
{
    public partial class frmTextbausteinEdit : Form
    {
        #region Constructor
        private readonly bool isNewRow;
        private bool isDirty;
        private bool isLoading;
        /// <summary>
        /// Row being edited. For a new block it is created from the table but not added to it, and
        /// IsNewRow detects this through its Detached state.
        /// </summary>
        private readonly DokumentBausteineDataSet.tblDokumentBausteineRow myRow;
        private readonly DokumentBausteineDataSet myDataset;

        public bool IsNewRow
        {
            // Detached means the row came from NewtblDokumentBausteineRow and was never added to a
            // table, which is the case for the row the constructor creates when it gets null.
            get { return myRow.RowState == System.Data.DataRowState.Detached; }
        }

        public frmTextbausteinEdit(DokumentBausteineDataSet.tblDokumentBausteineRow row, DokumentBausteineDataSet dataSet)
        {
            InitializeComponent();            
            myDataset = dataSet;

            isNewRow = row == null;

            if (isNewRow)
            {
                row = myDataset.tblDokumentBausteine.NewtblDokumentBausteineRow();
            }

            myRow = row;
        }
        #endregion

        #region frmFolge_Load/Closing
        private void frmTextbausteinEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            GetMaximumLenth();
            FillUI();
        }

        private void frmTextbausteinEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs after Speichern succeeds and sets DialogResult, but WriteData has
            // already cleared isDirty by then, so no question is shown.
            e.Cancel = !CanClose();
        }

        /// <summary> Dialog mit Speichern, Verwerfen, Abbrechen öffnen, falls noch nicht gespeicherte Änderungen vorhanden sind. </summary>
        /// <returns> True, falls Änderungen gespeichert oder verworfen werden. /n False, falls abgebrochen wird. </returns>
        private bool CanClose()
        {
            if (isDirty)
            {
                switch (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die vorgenommenenen Änderungen speichern?", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        // If validation in WriteData fails, this returns false, which cancels the
                        // close and leaves the focus on the field that failed.
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new InvalidOperationException("Unerwartete MessageBox Resultat");
                }
            }
            return true;
        }
        #endregion

        #region FillUI,GetMaximumLennth
        private void FillUI()
        {
            // Saving and restoring the previous flag keeps a nested call from turning suppression
            // off too early. The Text and Checked assignments below fire OnControl_ValueChanged,
            // which SetDirty ignores while isLoading is true.
            bool wasLoading = isLoading;
            isLoading = true;

            try
            {
                if (IsNewRow)
                {
                    txbTitel.Text = null;
                    txbPlatzhalter.Text = null;
                    rtbBaustein.Text = null;
                    chbAbsatzKopieren.Checked = false;
                }
                else
                {
                    txbTitel.Text = myRow.Titel;
                    txbPlatzhalter.Text = myRow.Platzhalter;
                    rtbBaustein.Text = myRow.Text;
                    chbAbsatzKopieren.Checked = myRow.NachfolgenderAbsatz;
                }
            }
            finally
            {
                isLoading = wasLoading;
            }

            // This must run after isLoading is restored, or SetDirty would ignore it. It clears
            // the dirty flag so that freshly loaded values do not trigger the save question.
            SetDirty(false);
        }

        /// <summary> Setzen der Max Länge der Ui Elemente geschieht hier, da die neue Tabelle im Dataset zu einer Fehlermeldung führt.
        ///           Daher werden die selben Werte benutzt, werden aber nicht vom Dataset eingestellt. </summary>
        private void GetMaximumLenth()
        {
            // Each .Value assumes the schema reports a character length for the Titel, Platzhalter
            // and Text columns; a missing length would throw during Load.
            TableSchema tableSchema = SqlAccessor.GetSchema("tblDokumentBausteine");

            txbTitel.MaxLength = tableSchema.ColumnSchema("Titel").CharacterMaxLength.Value;
            txbPlatzhalter.MaxLength = tableSchema.ColumnSchema("Platzhalter").CharacterMaxLength.Value;
            rtbBaustein.MaxLength = tableSchema.ColumnSchema("Text").CharacterMaxLength.Value;
        }
        #endregion

        #region WriteData
        private bool WriteData()
        {
            if (CanSave() == false)
            {
                return false;
            }

            myRow.Titel = txbTitel.Text;
            myRow.Platzhalter = txbPlatzhalter.Text;
            myRow.Text = rtbBaustein.Text;
            myRow.NachfolgenderAbsatz = chbAbsatzKopieren.Checked;
            // Muss auf 0 gesetzt werden, das die FK ansonsten ungültig ist
            myRow.DokumentVorlageID = 0;
            myRow.OrderKey = 0;

            if (IsNewRow)
            {
                // Rows.Add with an object array builds a fresh table row from the copied values,
                // so myRow itself is not the instance placed in the table.
                myDataset.tblDokumentBausteine.Rows.Add(myRow.ItemArray);
            }

            // Clearing the flag lets the FormClosing that follows a successful save skip the save
            // question.
            SetDirty(false);

            return true;
        }
        #endregion

        #region Plausi
        private bool CanSave()
        {
            // The checks run in field order and stop at the first failure, so only one message
            // appears. Input made only of whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(txbTitel.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss ein Titel für den Text angegeben werden");
                txbTitel.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txbPlatzhalter.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss ein Platzhalter für den Text angegeben werden");
                txbPlatzhalter.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(rtbBaustein.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss ein Inhalt für den Textbaustein angegeben werden");
                rtbBaustein.Focus();
                return false;
            }

            return true;
        }
        #endregion        

        #region Control
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Only a successful write sets DialogResult, which closes the modal dialog. If
            // validation fails, the form stays open with the focus on the invalid field.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void OnControl_ValueChanged(object sender, EventArgs e)
        {
            SetDirty(true);
        }

        private void SetDirty(bool isDirty)
        {
            // While FillUI copies values into the controls, every call is dropped, whether it
            // passes true or false.
            if (isLoading)
                return;

            this.isDirty = isDirty;
        }
        #endregion
    }
}
