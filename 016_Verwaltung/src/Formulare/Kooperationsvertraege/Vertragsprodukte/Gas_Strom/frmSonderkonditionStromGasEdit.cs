/*
 * Implements a small dialog that edits the "gültig ab" date of one surcharge record belonging to a
 * special condition, creating a fresh record when none is passed in. On load the record's date is
 * copied into the picker with change tracking suppressed, and later picker edits mark the form as
 * changed. OK checks that a date is entered, writes the date and the condition's ID into the held
 * record (nothing is persisted here) and clears the changed flag. Closing with pending changes
 * asks Yes/No/Cancel, and Yes runs the same save path as OK.
 */
using System;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.Manager;

#pragma warning disable CS1591
namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    public partial class frmSonderkonditionStromGasEdit<ISonderkonditionAufschlag, KonditionenRepository> : System.Windows.Forms.Form where KonditionenRepository : SonderkonditionenStromGasRepository, new()
                                                                                                      where ISonderkonditionAufschlag : ISonderkonditionStromGas, new()
    {
        /// <summary>
        /// Acts as the dirty flag: SetChanged sets it when the picker value changes and clears it
        /// after a save or refresh, and CanClose only prompts while it is true.
        /// </summary>
        private bool isDatumRepositionAllowed  = false;
        /// <summary>
        /// While true, SetChanged ignores every call, so a programmatic assignment to the picker
        /// during a refresh does not count as a user change.
        /// </summary>
        private bool disableRepositionRequests = false;

        private readonly ISonderkonditionAufschlag sonderkonditionAufschlag;
        private readonly Sonderkondition           sonderkondition;

        public frmSonderkonditionStromGasEdit(ISonderkonditionAufschlag sonderkonditionAufschlag,
                                              Sonderkondition           sonderkondition)
        {
            InitializeComponent();
            this.sonderkondition = sonderkondition;
            // A null record means create mode: a new instance is made through the new()
            // constraint, and the title set by the designer is replaced.
            if(sonderkonditionAufschlag == null)
            {
                this.sonderkonditionAufschlag = new ISonderkonditionAufschlag();
                Text                          = "Aufschlag erstellen";
            }
            else
            {
                this.sonderkonditionAufschlag = sonderkonditionAufschlag;
                Text                          = "Aufschlag bearbeiten";
            }
        }

        #region private Methods

        private void frmSonderkonditionStromGasEdit_Load(object                              sender,
                                                         EventArgs                           e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Fills the picker from the record and leaves the form in the unchanged state.
            dateTimePickerGueltigAb_Refresh();
        }

        /// <summary>
        /// Also runs when OK or Cancel sets DialogResult and the modal form starts to close, so
        /// returning false from CanClose keeps the dialog open.
        /// </summary>
        private void frmSonderkonditionStromGasEdit_FormClosing(object                              sender,
                                                                System.Windows.Forms.FormClosingEventArgs e) => e.Cancel = !CanClose();

        private void buttonOk_Click(object    sender,
                                    EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // DialogResult is only set after a successful save, so a missing date leaves the
            // dialog open with the picker focused.
            if(frmSonderkonditionStromGasEdit_Save())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void buttonCancel_Click(object    sender,
                                        EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            DialogResult                        = System.Windows.Forms.DialogResult.Cancel;
        }

        private void dateTimePickerGueltigAb_ValueChanged(object    sender,
                                                          EventArgs e) => SetChanged();

        #endregion

        #region Validirung

        /// <summary>
        /// Despite its name, it only checks that a date is present; the message ends with the label
        /// text, e.g. "gültig ab:".
        /// </summary>
        private bool ValidateDatumIsHigh()
        {
            if(!dateTimePickerGueltigAb.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Company.ErrorMessages.EnterADate + labelGueltigAb.Text);
                dateTimePickerGueltigAb.Focus();
                return false;
            }

            return true;
        }

        #endregion

        private bool frmSonderkonditionStromGasEdit_Save()
        {
            if(!ValidateDatumIsHigh())
            {
                return false;
            }

            // Value is safe to read here because the validation above has ensured the nullable
            // value is set.
            sonderkonditionAufschlag.GueltigAb            = dateTimePickerGueltigAb.Value;
            sonderkonditionAufschlag.SonderkonditionID    = sonderkondition.SonderkonditionID;

            // Clearing the flag before OK closes the form keeps FormClosing from asking about
            // saving again.
            SetChanged(false);
            return true;
        }

        private bool CanClose()
        {
            if(isDatumRepositionAllowed)
            {
                // Yes closes only if the save validates, No discards the edits, and Cancel keeps
                // the form open.
                switch(MessageBoxLanneno.ShowQuestionMessage(Company.ApproveInput, System.Windows.Forms.MessageBoxButtons.YesNoCancel))
                {
                case System.Windows.Forms.DialogResult.Cancel: return false;
                case System.Windows.Forms.DialogResult.No:     return true;
                case System.Windows.Forms.DialogResult.Yes:    return frmSonderkonditionStromGasEdit_Save();
                default:
                    // Any other answer cannot come from a YesNoCancel box.
                    throw new InvalidOperationException(Company.ProgrammingError);
                }
            }

            return true;
        }

        private void dateTimePickerGueltigAb_Refresh()
        {
            // The previous value is restored in finally so that nested refreshes keep an outer
            // suppression and an exception cannot leave change tracking switched off.
            var previousDisableRepositionRequests = disableRepositionRequests;
            disableRepositionRequests = true;
            try
            {
                dateTimePickerGueltigAb.NullableValue = sonderkonditionAufschlag.GueltigAb;
            }
            finally
            {
                disableRepositionRequests = previousDisableRepositionRequests;
            }

            // Runs after suppression is lifted, so the flag really is reset to unchanged.
            SetChanged(false);
        }

        private void SetChanged(bool pValue = true)
        {
            if(disableRepositionRequests) return;
            isDatumRepositionAllowed = pValue;
        }
    }
}
#pragma warning restore CS1591
