/*
 * Edits one Bearbeitungspauschale in a modal dialog, or a new one when null is passed. On Load the
 * text boxes get their maximum lengths from the table schema, and RefreshContent fills the
 * controls from the entity. Saving copies the control values into the entity, checks it locally
 * and then through the client, and stores it with Aktualisieren. A dirty flag, muted while
 * controls are filled, decides whether closing asks to save first. After a save the flag is
 * cleared, so the close that follows a DialogResult of OK passes FormClosing without a prompt.
 */
using lanneno.Data.Validation.Bearbeitungspauschalen;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Text;
using System;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Bearbeitungspauschalen;
namespace Verwaltung.Formulare.Bearbeitungspauschalen
{
    public partial class BearbeitungspauschaleEditForm : Form
    {
        /// <summary>
        /// Set by the date and check box handlers, and cleared after RefreshContent and after a
        /// successful WriteData; WindowCanBeClosed reads it.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// While true, SetStateChanged ignores calls, so filling controls from code is not taken as
        /// a user edit.
        /// </summary>
        private bool _initializingState;
        private readonly lanneno.Data.Entities.Bearbeitungspauschalen.Bearbeitungspauschale _currentEntity;
        private readonly BearbeitungspauschaleClient _bearbeitungspauschaleClient;
        /// <summary>
        /// An ID of 0 counts as an unsaved row: RefreshContent then enables Beschreibung and leaves
        /// Inaktiv unchecked.
        /// </summary>
        public bool IsNewRow => _currentEntity.BearbeitungspauschaleID == 0;

        /// <summary>
        /// Taken from the entity passed in and never updated; when true, RefreshContent disables
        /// every input and hides Speichern, so the form is view-only.
        /// </summary>
        readonly bool _inaktiv;
        public BearbeitungspauschaleEditForm(lanneno.Data.Entities.Bearbeitungspauschalen.Bearbeitungspauschale bearbeitungspauschale)
        {
            InitializeComponent();
            _inaktiv = bearbeitungspauschale is not null && bearbeitungspauschale.Inaktiv ? true : false;
            Text = bearbeitungspauschale == null ? "Bearbeitungspauschale (Neuer Eintrag)" : "Bearbeitungspauschale";
            _currentEntity = bearbeitungspauschale == null ? new lanneno.Data.Entities.Bearbeitungspauschalen.Bearbeitungspauschale() : bearbeitungspauschale;
            _bearbeitungspauschaleClient = new BearbeitungspauschaleClient();
        }

        private void BearbeitungspauschaleEditWindow_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadLength();
            RefreshContent();
        }
        private void BearbeitungspauschaleEditWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false here keeps the dialog open, including when DialogResult was already
            // set.
            e.Cancel = !WindowCanBeClosed();
        }
        private void Speichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // If validation fails or a warning is declined, DialogResult stays unset and the
            // dialog stays open.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult closes the dialog through FormClosing, so unsaved changes still
            // trigger the save prompt.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// The designer also wires GuelitgeVon to this handler, so a change to either date marks
        /// the form dirty.
        /// </summary>
        private void GuelitgeBis_ValueChanged(object sender, EventArgs e)
        {
            SetStateChanged(true);
        }

        private void Inaktiv_StateChanged(object sender, StateChangedEventArgs args)
        {
            SetStateChanged(true);
        }

        private bool ValidateDataObject()
        {
            // Local field rules run first; if they fail, the period check through the client is
            // skipped.
            var result = new BearbeitungspauschaleValidator(false).Validate(_currentEntity);
            if (!result.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(result.ToString());
                return false;
            }
            // Failure blocks the save, Warning asks the user, and any other result lets the save
            // go ahead.
            var zeitraumResult = _bearbeitungspauschaleClient.CheckEntity(_currentEntity, false);
            switch (zeitraumResult.ZeitraumResult)
            {
                case ZeitraumResult.Failure:
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, string.Join(Environment.NewLine, zeitraumResult.GetAllMessages()));
                    return false;
                case ZeitraumResult.Warning:
                    var message = new StringBuilder(string.Join(Environment.NewLine, zeitraumResult.GetAllMessages()));
                    message.AppendLineBreak(LineBreak.Environment);
                    message.AppendLineBreak(LineBreak.Environment);
                    message.AppendLine("Wollen Sie dieses Fehler ignorieren und den Eintrag trotzdem speichern?");
                    // Only Yes saves. No, and Cancel, which is the default button, both return
                    // false.
                    return MessageBoxLanneno.ShowQuestionMessage(message.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3) == DialogResult.Yes;
                default:
                    return true;
            }
        }
        private bool WindowCanBeClosed()
        {
            if (_changed)
            {
                // Yes closes with OK only if WriteData succeeds; a failed save keeps the form
                // open.
                var answer = MessageBoxLanneno.ShowQuestionMessage("Daten vor dem Beenden speichern?", MessageBoxButtons.YesNoCancel);
                switch (answer)
                {
                    case DialogResult.Yes:
                        if (!WriteData())
                        {
                            return false;
                        }
                        DialogResult = DialogResult.OK;
                        return true;
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(answer);
                }
            }
            return true;
        }
        private void RefreshContent()
        {
            // The previous flag is restored in finally, so an outer caller that set it keeps it
            // even if filling throws.
            var initState = _initializingState;
            _initializingState = true;
            try
            {
                Beschreibung.Enabled = !_inaktiv && IsNewRow;
                FSBeschreibung.Enabled = !_inaktiv;
                Inaktiv.Enabled = !_inaktiv;
                Speichern.Visible = !_inaktiv;
                GuelitgeVon.Enabled = !_inaktiv;
                GuelitgeBis.Enabled = !_inaktiv;
                Beschreibung.Text = _currentEntity.Beschreibung;
                GuelitgeVon.SetTodaysDate(_currentEntity.GueltigVon);
                GuelitgeBis.SetMaxDate(_currentEntity.GueltigBis);
                FSBeschreibung.Text = _currentEntity.FSBeschreibung;
                Inaktiv.Checked = !IsNewRow && _currentEntity.Inaktiv;
            }
            finally
            {
                _initializingState = initState;
            }
            // Runs after the flag is restored, so the form starts out unchanged.
            SetStateChanged(false);
        }

        private void SetStateChanged(bool state)
        {
            if (_initializingState)
            {
                return;
            }
            _changed = state;
        }

        private void LoadLength()
        {
            var schema = _bearbeitungspauschaleClient.GetTableSchema();
            // nameof passes the control name as the column name, so each control must keep the
            // same name as its column.
            Beschreibung.MaxLength = schema.ColumnSchema(nameof(Beschreibung)).CharacterMaxLength.Value;
            FSBeschreibung.MaxLength = schema.ColumnSchema(nameof(FSBeschreibung)).CharacterMaxLength.Value;
        }
        private bool WriteData()
        {
            _currentEntity.Beschreibung = Beschreibung.Text;
            // Removes the milliseconds, so 12:00:00.750 is stored as 12:00:00.000.
            _currentEntity.GueltigVon = GuelitgeVon.Value.AddMilliseconds(-GuelitgeVon.Value.Millisecond);
            _currentEntity.GueltigBis = GuelitgeBis.Value.AddMilliseconds(-GuelitgeBis.Value.Millisecond);
            _currentEntity.FSBeschreibung = FSBeschreibung.Text;
            _currentEntity.Inaktiv = Inaktiv.Checked;
            // The entity already holds the new values here, even if validation then fails.
            if (!ValidateDataObject())
            {
                return false;
            }
            // The dirty flag is cleared only after Aktualisieren returns; if it throws, the form
            // stays marked changed.
            _bearbeitungspauschaleClient.Aktualisieren(_currentEntity);
            SetStateChanged(false);
            return true;
        }
    }
}
