/*
 * Modal dialog that creates or edits the Bezeichnung of one Fachbereich. On load the text box
 * takes its maximum length from the database column and the entity's current value. Saving checks
 * the text, copies it into the entity and stores it through SqlAccessor. The _change flag decides
 * whether closing first asks to save.
 */
using System;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Fachbereiche
{
    public partial class FachbereicheEditForm : Form
    {
        /// <summary>
        /// Marks unsaved edits; cleared after filling the controls and after each successful save.
        /// </summary>
        private bool _change;
        /// <summary>
        /// While true, SetChangedState ignores calls, so filling controls from code does not count
        /// as an edit.
        /// </summary>
        private bool _init;
        private Fachbereich _fachbereich;

        public FachbereicheEditForm(Fachbereich fachbereich)
        {
            InitializeComponent();
            Text = fachbereich == null ? "Fachbereich hinzufügen" : "Fachbereich bearbeiten";
            // A null argument means add mode, and the new entity gives WriteData an object to
            // fill.
            _fachbereich = fachbereich ?? new Fachbereich();
        }

        private void Load_Form_Edit(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadSchema();

            SetupControls();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after Save or Cancel set DialogResult; false keeps
            // the dialog open.
            e.Cancel = !IsSafeExit();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                // Setting DialogResult closes the dialog; WriteData already cleared _change, so
                // OnFormClosing does not ask again.
                DialogResult = DialogResult.OK;
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void textBox_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            SetChangedState();
        }

        private bool CheckBezeichnung()
        {
            if (string.IsNullOrWhiteSpace(textBox_Bezeichnung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine Bezeichnung für " + label_Bezeichnung.Text);
                textBox_Bezeichnung.Focus();
                return false;
            }

            return true;
        }

        private bool IsSafeExit()
        {
            if (_change)
            {
                var dlgres = MessageBoxLanneno.ShowQuestionMessage("Änderungen wurden noch nicht gespeichert. Sollen diese vorher gespeichert werden?", MessageBoxButtons.YesNoCancel);

                switch (dlgres)
                {
                    case DialogResult.Yes:
                        // If the check fails, WriteData returns false, which cancels the close so
                        // the input can be fixed.
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(dlgres);
                }
            }

            return true;
        }

        private void SetupControls()
        {
            // The old value is restored rather than false, so a caller already in init mode stays
            // there, even if the assignment throws.
            bool tmpInit = _init;
            _init = true;
            try
            {
                textBox_Bezeichnung.Text = _fachbereich.Bezeichnung;
            }
            finally
            {
                _init = tmpInit;
            }

            // Runs after _init is restored, otherwise the call would be ignored and _change would
            // keep its old value.
            SetChangedState(false);
        }

        private void SetChangedState(bool change = true)
        {
            if (_init) return;

            _change = change;
        }

        private void LoadSchema()
        {
            var schema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(Fachbereich)));
            textBox_Bezeichnung.MaxLength = schema.ColumnSchema("Bezeichnung").CharacterMaxLength.Value;
        }

        private bool WriteData()
        {
            if (!CheckBezeichnung()) return false;

            _fachbereich.Bezeichnung = textBox_Bezeichnung.Text;

            SqlAccessor.Save(_fachbereich);

            // Cleared only after Save returns, so if Save throws the edit still counts as unsaved.
            SetChangedState(false);

            return true;
        }
    }
}
