/*
 * Edits a single risk insurance rule in a modal dialog: amount range, rounding step, service
 * provider, validity dates and an inactive flag. On load it fills the provider list, sets input
 * limits and copies the entity into the controls; every control change then marks the form unsaved
 * and refreshes a preview of the rounded insured amount. Saving builds a
 * VersicherungsbetragRundung from the controls, validates it through the client and saves it.
 * Closing the form asks about unsaved changes, and records that are not new are shown mostly
 * read-only.
 */
using Lanneno.Api.Model.Models.Risiko;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public partial class RisikoVersicherungEditForm : Form
    {
        /// <summary>
        /// While true, SetDataUnsaved ignores calls, so control events raised by FillData do not
        /// count as user edits.
        /// </summary>
        private bool _isHandlingChange;

        private bool _isDataUnsaved;

        /// <summary>
        /// A primary key of 0 means the record has not been stored yet; this decides the title, the
        /// locking of fields, the date limits and the new/update flag sent to the client.
        /// </summary>
        private bool _isNewVersicherung => _risikoVersicherung.IDPrimaryKey == 0;

        private readonly RisikoVersicherung _risikoVersicherung;

        private readonly RisikoVersicherungClient _risikoVersicherungClient;

        private readonly DienstleisterClient _dienstleisterClient;

        public RisikoVersicherungEditForm()
        {
            InitializeComponent();

            // Here the readonly field is still null, so a fresh entity is always created; the
            // overload below replaces it after this() returns.
            _risikoVersicherung = _risikoVersicherung ?? new RisikoVersicherung();

            // Initialisieren von dependencies
            _risikoVersicherungClient = new RisikoVersicherungClient();
            _dienstleisterClient = new DienstleisterClient();
        }

        public RisikoVersicherungEditForm(RisikoVersicherung risikoVersicherung) : this()
        {
            _risikoVersicherung = risikoVersicherung ?? new RisikoVersicherung();
            Text = _isNewVersicherung ? "Versicherung anlegen" : "Versicherung bearbeiten";
        }

        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The provider list must be filled before FillData selects a provider, and the limits
            // are set before FillData writes the values.
            LoadDienstleister();
            SetLimits();
            FillData();
        }

        private void RisikoVersicherungEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false from the question keeps the dialog open.
            e.Cancel = !UnsavedDataQuestion();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only on a successful save, so a failed validation or save leaves
            // the dialog open; WriteData clears the unsaved flag first, so the closing handler
            // does not ask again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void Eingabe_Changed(object sender, EventArgs e)
        {
            SetDataUnsaved(true);
            UpdateErgebnis();
        }

        private void Rundung_Changed(object sender, EventArgs e)
        {
            SetDataUnsaved(true);
            NormalizeRundungsBetrag();
            UpdateErgebnis();
        }

        private bool ValidateData(VersicherungsbetragRundung versicherung)
        {
            var fehlermeldung = _risikoVersicherungClient.Validate(versicherung, _isNewVersicherung);

            if (fehlermeldung != null && fehlermeldung.Any())
            {
                MessageBoxLanneno.ShowFlexibleErrorMessage(this, fehlermeldung);
                return false;
            }
            return true;
        }

        private bool UnsavedDataQuestion()
        {
            // Inactive records have OK disabled, so their changes are discarded without asking.
            if (_isDataUnsaved && okButton.Enabled)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Daten wurden geändert. \r\nMöchten Sie die Änderungen speichern ?", MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        // Yes closes the form only if the save succeeds; No closes without saving.
                        return WriteData();
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(result);
                }
            }
            return true;
        }

        private void FillData()
        {
            // The previous flag is restored in finally so a nested call does not switch
            // suppression off early.
            var defaultValueWatcher = _isHandlingChange;
            _isHandlingChange = true;
            try
            {
                // Stored records only allow the inactive flag to change; inactive ones allow
                // nothing, since OK is disabled as well.
                if (!_isNewVersicherung)
                {
                    dienstleisterDropDownList.Enabled = false;
                    betragVonSpinEditor.Enabled = false;
                    betragBisSpinEditor.Enabled = false;
                    rundungSpinEditor.Enabled = false;
                    gueltigVonDateTimePicker.Enabled = false;
                    gueltigBisDateTimePicker.Enabled = false;
                }
                if (_risikoVersicherung.Inaktiv)
                {
                    inaktivCheckBox.Enabled = false;
                    okButton.Enabled = false;
                }

                // Zero values mean unset fields on a new entity and are replaced by defaults:
                // provider 2, which is the one provider loaded in LoadDienstleister, upper amount
                // 100 and rounding step 10.
                dienstleisterDropDownList.SelectedValue = _risikoVersicherung.DienstleisterID == 0 ? 2 : _risikoVersicherung.DienstleisterID;
                betragVonSpinEditor.Value = _risikoVersicherung.RisikoBetragVon;
                betragBisSpinEditor.Value = _risikoVersicherung.RisikoBetragBis == decimal.Zero ? 100 : _risikoVersicherung.RisikoBetragBis;
                rundungSpinEditor.Value = _risikoVersicherung.RundungsBetrag == 0 ? 10 : _risikoVersicherung.RundungsBetrag;
                gueltigVonDateTimePicker.SetTodaysDate(_risikoVersicherung.GueltigVon);
                gueltigBisDateTimePicker.SetMaxDate(_risikoVersicherung.GueltigBis);
                inaktivCheckBox.Checked = !_isNewVersicherung && _risikoVersicherung.Inaktiv;
            }
            finally
            {
                _isHandlingChange = defaultValueWatcher;
            }
            // Called after the flag is restored, so the form starts out as saved.
            SetDataUnsaved(false);
        }

        private void SetDataUnsaved(bool isDataUnsaved)
        {
            if (_isHandlingChange)
            {
                return;
            }
            _isDataUnsaved = isDataUnsaved;
        }

        private void LoadDienstleister()
        {
            var options = new List<int> { 2 };
            dienstleisterDropDownList.SetDataSourceAndResetSelectedValue(_dienstleisterClient.GetDienstleister(options), nameof(RisikoVersicherung.DienstleisterID), nameof(RisikoVersicherung.Dienstleister));
        }

        private void SetLimits()
        {
            betragVonSpinEditor.Maximum = 9999999999999999.99m;
            betragBisSpinEditor.Maximum = 9999999999999999.99m;
            rundungSpinEditor.Minimum = 10m;
            // The minimum of 10 keeps the divisor in UpdateErgebnis from being zero.
            rundungSpinEditor.Maximum = long.MaxValue;

            // New records cannot get validity dates before the current time; stored records keep
            // their dates.
            if (_isNewVersicherung)
            {
                gueltigVonDateTimePicker.MinDate = DateTime.Now;
                gueltigBisDateTimePicker.MinDate = DateTime.Now;
            }
        }

        private bool WriteData()
        {
            var versicherung = CreateVersicherungsbetragRundung();

            if (!ValidateData(versicherung))
            {
                return false;
            }
            var resultTuple = _risikoVersicherungClient.SaveRisikoVersicherung(versicherung, _isNewVersicherung);
            // Item1 is the success flag and Item2 an error text appended to the message.
            if (!resultTuple.Item1)
            {
                MessageBoxLanneno.ShowErrorMessage("Es ist ein Datenbank-Fehler aufgetreten. Die Änderungen konnten nicht gespeichert werden.\n" + resultTuple.Item2);
                return false;
            }
            // Only a successful save resets the flag; on failure the user is asked again when
            // closing.
            SetDataUnsaved(false);
            return true;
        }

        private VersicherungsbetragRundung CreateVersicherungsbetragRundung()
        {
            return new VersicherungsbetragRundung
            {
                PrimaryKeyID = _risikoVersicherung.IDPrimaryKey,
                RisikoBetragVon = betragVonSpinEditor.Value,
                RisikoBetragBis = betragBisSpinEditor.Value,
                DienstleisterID = dienstleisterDropDownList.SelectedValue.ToInt(),
                RundungsBetrag = rundungSpinEditor.Value.ToLong(),
                GueltigVon = gueltigVonDateTimePicker.Value,
                GueltigBis = gueltigBisDateTimePicker.Value,
                Inaktiv = inaktivCheckBox.Checked
            };
        }

        private void UpdateErgebnis()
        {
            // The preview rounds the lower amount plus 1 up to the next multiple of the step, e.g.
            // from 1000 with step 100: 1001 / 100 = 10.01, ceiling 11, shown as 1100.
            var risiko = betragVonSpinEditor.Value + 1m;
            var rundung = rundungSpinEditor.Value;
            var versicherung = Math.Ceiling(risiko / rundung) * rundung;
            ergebnisTextLabel.Text = $"Betrag: {risiko} wird versichert als: {versicherung}";
        }

        /// <summary>
        /// Sets the first digit of the rounding step to 1 and all later characters to 0, which
        /// keeps the digit count but lowers the step to a power of ten, e.g. 250 becomes 100 and 10
        /// stays 10; the value written back is already normalized, so handling its change again
        /// leaves it unchanged.
        /// </summary>
        private void NormalizeRundungsBetrag()
        {
            var input = rundungSpinEditor.Value;
            var chars = input.ToString().ToCharArray();
            chars[0] = '1';
            for (var i = 1; i < chars.Length; i++)
            {
                chars[i] = '0';
            }
            rundungSpinEditor.Value = new string(chars).ToLong();
        }

        #region Form handling

        /// <summary>
        ///     Für Dispose-Pattern wie in Designer.cs
        /// </summary>
        /// <param name="disposing">Haben wir gerade Resource-Kills?</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the controls are released by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
