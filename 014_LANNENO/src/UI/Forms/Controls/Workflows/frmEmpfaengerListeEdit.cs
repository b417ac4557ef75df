/*
 * Edits one Empfaenger record in a modal dialog, or creates one when the constructor gets null.
 * Form_Load sets the input lengths from the repository and fills the controls through ReadData.
 * User edits in the two text boxes set a shared change flag. Saving validates, writes the entity
 * through SqlAccessor and closes with OK. Every way of closing goes through CloseAllowed, which
 * asks about unsaved changes while that flag is set.
 */
using System;
using System.Windows.Forms;

using lanneno.Data.Entities.EmailBenachrichtigung;
using lanneno.Data.Repositories.EmailBenachrichtigung;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;

namespace lanneno.UI.Forms.Controls.Workflows
{
    public partial class frmEmpfaengerListeEdit : Form
    {
        /// <summary>
        /// True after a user edit in a text box. It is cleared after loading and after a successful
        /// save, and CloseAllowed reads it to decide whether to ask before closing.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// While true, SetChangeFlag ignores its calls, so the TextChanged events raised when
        /// ReadData fills the controls do not count as user edits.
        /// </summary>
        private bool _changeIntern;
        private readonly Empfaenger _empfaengerListe;

        /// <summary>
        /// An ID of 0 means the record has not been stored yet, and WriteData picks Insert or
        /// Update on this.
        /// </summary>
        public bool IsNewRow => _empfaengerListe.ID == 0;

        public frmEmpfaengerListeEdit(Empfaenger empfaengerListe)
        {
            InitializeComponent();

            // Null means add mode: a fresh Empfaenger is edited and the window title changes to
            // match.
            if (empfaengerListe == null)
            {
                _empfaengerListe = new Empfaenger();
                Text = "Empfänger hinzufügen";
            }
            else
            {
                _empfaengerListe = empfaengerListe;
                Text = "Empfänger bearbeiten";
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SetInputMaxLength();
            ReadData();
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The Abbrechen button, Escape (the form's CancelButton), Speichern and the window's
            // close box all end up here, and a false result keeps the form open.
            e.Cancel = !CloseAllowed();
        }

        private void SpeichernButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // On success, setting DialogResult closes the form. The FormClosing that follows does
            // not ask again because WriteData has already cleared _changed.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void AbbrechenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void Controls_ValueChanged(object sender, EventArgs e)
        {
            // Only the two text boxes are wired to this handler. The Inaktiv checkbox is not, so
            // toggling it alone leaves _changed false.
            SetChangeFlag(true);
        }


        private bool CheckData()
        {
            // Fields are checked in order, and text that is only whitespace counts as empty. The
            // first empty field shows a message, gets focus and stops the check.
            if (string.IsNullOrWhiteSpace(BeschreibungRadTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Fehlende Eingabe: Beschreibung");
                BeschreibungRadTextBox.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(EmailLannenoEmailTextbox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Fehlende Eingabe: E-mail");
                EmailLannenoEmailTextbox.Focus();
                return false;
            }

            return true;
        }

        private bool CloseAllowed()
        {
            if (_changed)
            {
                // Yes closes only if WriteData passes validation, No discards the edits, and
                // Cancel keeps the dialog open. Any other answer throws.
                var result = MessageBoxLanneno.ShowQuestionMessage("Änderungen speichern?", MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        throw new UnhandledEnumValueException(result);
                }
            }
            return true;
        }

        private void ReadData()
        {
            // The previous value is restored in finally rather than forced to false, so the flag
            // is right even if a setter throws.
            var change = _changeIntern;
            _changeIntern = true;
            try
            {
                BeschreibungRadTextBox.Text = _empfaengerListe.Beschreibung;
                EmailLannenoEmailTextbox.Text = _empfaengerListe.Email;
                InaktivRadCheckBox.Checked = _empfaengerListe.Inaktiv;
            }
            finally
            {
                _changeIntern = change;
            }
            // This runs after _changeIntern is restored; while _changeIntern is still true,
            // SetChangeFlag would ignore the call.
            SetChangeFlag(false);
        }

        private void SetChangeFlag(bool changed)
        {
            if (_changeIntern)
            {
                return;
            }

            _changed = changed;
        }

        private void SetInputMaxLength()
        {
            // Limits come from the repository by column name, so input cannot exceed the stored
            // column length.
            BeschreibungRadTextBox.MaxLength = EmpfaengerRepository.GetCharacterMaxLength("Beschreibung");
            EmailLannenoEmailTextbox.MaxLength = EmpfaengerRepository.GetCharacterMaxLength("Email");
        }

        private bool WriteData()
        {
            if (!CheckData())
            {
                return false;
            }

            // The entity is changed only after validation, so a failed check leaves it untouched.
            _empfaengerListe.Beschreibung = BeschreibungRadTextBox.Text;
            _empfaengerListe.Email = EmailLannenoEmailTextbox.Text;
            _empfaengerListe.Inaktiv = InaktivRadCheckBox.Checked;

            if (IsNewRow)
            {
                SqlAccessor.Insert(_empfaengerListe);
            }
            else
            {
                SqlAccessor.Update(_empfaengerListe);
            }

            // Clearing the flag here stops the close that follows a save from asking about unsaved
            // changes.
            SetChangeFlag(false);

            return true;
        }
    }
}
