/*
 * Backs a modal dialog that edits one LadeProdukt record passed into the constructor and saves it
 * with SqlAccessor.Insert or Update. On Load it sets the data-sheet field length from the table
 * schema, fills the category list, and copies the record into the controls. Every edit handler
 * funnels into SetChanged, which keeps a dirty flag. The flag is ignored while LoadData runs, so
 * filling the controls does not count as an edit. Closing the form, by any route, asks whether to
 * save when the flag is set, and the price dialog also needs the record saved first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Repositories.LadeAS;
using lanneno.DokumentenZuordnung;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Formulare.LadeAS
{
    public partial class frmLadeEdit : Form
    {
        /// <summary>
        /// Shared by all instances and created once in the static constructor from the
        /// application's logger factory.
        /// </summary>
        private static readonly ILogger Logger;

        static frmLadeEdit()
        {
            Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmLadeEdit>();
        }

        /// <summary>
        /// Dirty flag: set by edits through SetChanged and cleared after a load or a successful
        /// save.
        /// </summary>
        private bool _isChanged;

        /// <summary>
        /// True only while LoadData copies the record into the controls; SetChanged ignores every
        /// call during that time.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// The record being edited. It is read by LoadData, overwritten field by field in
        /// WriteData, and its ID decides between insert and update.
        /// </summary>
        private readonly LadeProdukt _produkt;

        private readonly string _aufAnfrageText;

        /// <summary>
        /// A record with ID 0 counts as new: it is inserted rather than updated and has no prices
        /// yet.
        /// </summary>
        public bool IsNewRow => _produkt.ID == 0;

        public frmLadeEdit(LadeProdukt row)
        {
            _aufAnfrageText = "Auf Anfrage";
            // Only stores the record; the controls are filled later in the Load handler.
            InitializeComponent();
            _produkt = row;
        }

        private void DokumentAuswaehlenRadButton_Click(object sender, EventArgs e)
        {
            using (var vorlageForm = new frmVorlage(DokumentenZuordnung.LadeProdukt))
            {
                // The template dialog is tied to the current record ID, which is 0 for a record
                // not yet saved.
                vorlageForm.InitForm(_produkt.ID);
                vorlageForm.ShowDialog(this);
            }
        }

        private void AbbrechenRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult closes the modal form, so FormClosing still runs and asks about
            // unsaved changes.
            DialogResult = DialogResult.Cancel;
        }

        private void JetztRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Uses today's date at midnight; the ValueChanged handler then marks the form as
            // changed.
            GueltigAbDateTimePicker.Value = DateTime.Today;
        }

        private void SpeichernRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The dialog closes only when validation and saving succeed. WriteData has already
            // cleared the dirty flag, so the FormClosing check passes without asking again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        // Geänderte Werte bekommen is Dirty Flag
        private void Wert_Changed(object sender, EventArgs e)
        {
            // Wired in the designer to the TextChanged, ValueChanged and ToggleStateChanged events
            // of most input controls.
            MarkChanged(sender);
        }

        private void PreiseVerwaltenRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Prices are stored under the record ID, so a record that was never saved cannot have
            // prices yet.
            if (_produkt.ID == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Daten müssen zuerst gespeichert werden.");
                return;
            }

            // Pending edits must be saved or discarded first; cancelling the question leaves the
            // price dialog closed.
            if (ConfirmUnsavedChanges(true))
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var preisForm = new frmLadePreisVerwaltung(_produkt.ID))
                {
                    preisForm.ShowDialog(this);
                    Cursor.Current = Cursors.WaitCursor;
                    // The price dialog may have changed the current price, so the label is read
                    // again from the repository.
                    UpdatePreisLabel();
                }
            }
        }

        private void LinkOeffnenRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // An empty path does nothing instead of handing an empty string to the shell.
                if (string.IsNullOrEmpty(DatenblattUrlRadTextBox.Text))
                {
                    return;
                }

                // The text is passed to the shell as it stands, so both a local file path and a
                // web link open in their default application.
                System.Diagnostics.Process.Start(DatenblattUrlRadTextBox.Text);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Logger.LogError(ex, "Link kann nicht geöffnet werden.",
                    "Die Verknüpfung ist abgelaufen: ", ex.Message);
                MessageBoxLanneno.ShowErrorMessage(
                    "Der Link ist abgelaufen. Bitte an die Obdato Mitarbeiter wenden.");
            }
        }

        private void frmLadeEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The order matters: categories must be in the list before LoadData picks the selected
            // category ID.
            SetMaxLengths();
            LoadKategorien();
            LoadData();
        }

        private void frmLadeEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form stays open when the user cancels the question or when the requested save
            // fails validation.
            e.Cancel = !ConfirmUnsavedChanges(false);
        }

        private void SetMaxLengths()
        {
            TableSchema schema = SqlAccessor.GetSchema("lade_produkt");
            // Expects the schema to report a character maximum length for this column; the text
            // box then cannot hold more than the table accepts.
            DatenblattUrlRadTextBox.MaxLength = schema.ColumnSchema("datenblatt_url").CharacterMaxLength.Value;
        }

        // Alle gewollten Fälle öffnen auf das Geändert Flag
        // bzw falls noch nicht alle Events bekannt sind alle Events auf dieser Methode verdrahten und nach bedarf absteigend absichern
        private void MarkChanged(object sender)
        {
            // The sender is not used: every wired event counts as an edit.
            SetChanged(true);
        }

        /// <summary>
        /// Checks fields in screen order and stops at the first failure, showing a message and
        /// putting focus on that field. Hersteller and Produkt Nr are only checked for being empty,
        /// so text made only of spaces passes. The numeric fields may be blank, but if filled they
        /// must parse.
        /// </summary>
        private bool ValidateInput()
        {
            if (string.IsNullOrEmpty(HerstellerRadTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Hersteller ist ein Pflichtfeld.");
                HerstellerRadTextBox.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ProduktNrRadTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Produkt Nr ist ein Pflichtfeld.");
                ProduktNrRadTextBox.Focus();
                return false;
            }

            if (!string.IsNullOrWhiteSpace(GewichtRadTextBox.Text) && !GewichtRadTextBox.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage("Gewicht zur Bestellung darf nur eine Zahl sein.");
                GewichtRadTextBox.Focus();
                return false;
            }

            if (!string.IsNullOrWhiteSpace(LieferzeitMinRadTextBox.Text) && !LieferzeitMinRadTextBox.Text.IsValidInt())
            {
                MessageBoxLanneno.ShowExclamationMessage("Lieferzeit min darf nur eine Zahl sein.");
                LieferzeitMinRadTextBox.Focus();
                return false;
            }

            if (!string.IsNullOrWhiteSpace(LieferzeitMaxRadTextBox.Text) && !LieferzeitMaxRadTextBox.Text.IsValidInt())
            {
                MessageBoxLanneno.ShowExclamationMessage("Lieferzeit max darf nur eine Zahl sein.");
                LieferzeitMaxRadTextBox.Focus();
                return false;
            }

            if (!GueltigAbDateTimePicker.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Gültig ab ist ein Pflichtfeld.");
                GueltigAbDateTimePicker.Focus();
                return false;
            }

            if (!string.IsNullOrWhiteSpace(ZOrderRadTextBox.Text) && !ZOrderRadTextBox.Text.IsValidInt())
            {
                MessageBoxLanneno.ShowExclamationMessage("ZOrder darf nur eine Zahl sein.");
                ZOrderRadTextBox.Focus();
                return false;
            }

            string datenblattUrl = DatenblattUrlRadTextBox.Text;

            if (!string.IsNullOrEmpty(datenblattUrl))
            {
                // A non-empty data-sheet link must pass HasValidCertificate; an empty one is
                // allowed.
                if (!datenblattUrl.HasValidCertificate())
                {
                    MessageBoxLanneno.ShowExclamationMessage("Der Link ist abgelaufen. Bitte wähle einen neuen Link.");
                    DatenblattUrlRadTextBox.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(VersandkostenRadTextBox.Text) && !VersandkostenRadTextBox.Text.IsValidDecimal())
            {
                MessageBoxLanneno.ShowExclamationMessage("Pflichtfeld " + VersandkostenLabel.Text + " darf nur eine Zahl sein.");
                VersandkostenRadTextBox.Focus();
                return false;
            }

            return true;
        }

        private bool ConfirmUnsavedChanges(bool checkNewRow)
        {
            // Returns true without asking when nothing changed. When checkNewRow is true, a record
            // that was never saved is also treated as unsaved, even if nothing was typed.
            if (!_isChanged && (!checkNewRow || !IsNewRow))
            {
                return true;
            }

            switch (MessageBoxLanneno.ShowQuestionMessage("Daten wurden geändert, aber nicht gespeichert.\r\nMöchten Sie jetzt die Daten speichern?", MessageBoxButtons.YesNoCancel))
            {
                default:
                    throw new InvalidOperationException("Anzeige noch nicht implementiert.");

                case System.Windows.Forms.DialogResult.Yes:
                    {
                        // Yes saves at once; a validation failure returns false, so the caller
                        // keeps the form open or skips its action.
                        return WriteData();
                    }

                case System.Windows.Forms.DialogResult.Cancel:
                    {
                        return false;
                    }

                case System.Windows.Forms.DialogResult.No:
                    {
                        // No discards the edits and lets the caller go on.
                        return true;
                    }
            }
        }

        private void LoadData()
        {
            // Keeps the earlier state so that a call from inside another load restores it instead
            // of clearing it.
            bool wasLoading = _isLoading;
            _isLoading = true;

            try
            {
                HerstellerRadTextBox.Text = _produkt.Hersteller;
                ProduktNrRadTextBox.Text = _produkt.ProduktNr;
                BezeichnungRadTextBox.Text = _produkt.Bezeichnung;
                BeschreibungRadTextBox.Text = _produkt.Beschreibung;
                GewichtRadTextBox.Text = _produkt.Gewicht.ToString();
                LieferzeitMinRadTextBox.Text = _produkt.LieferZeitMin.ToString();
                LieferzeitMaxRadTextBox.Text = _produkt.LieferZeitMax.ToString();
                GueltigAbDateTimePicker.Value = _produkt.gueltigAb;
                ZOrderRadTextBox.Text = _produkt.ZOrder.ToString();
                ExportRadCheckBox.Checked = _produkt.Export;
                FreiePreisfestlegungRadCheckBox.Checked = _produkt.FreiePreisfestlegung;
                DatenblattUrlRadTextBox.Text = _produkt.DatenblattUrl;
                LadepunkteRadSpinEditor.Value = _produkt.Ladepunkte;
                VersandkostenRadTextBox.Text = _produkt.VersandKosten.ToString();

                // New records, and records with no category, default to category ID 1.
                if (IsNewRow || _produkt.LadeKategorieId == 0)
                {
                    KategorieRadDropDownList.SelectedValue = 1;
                }
                else
                {
                    KategorieRadDropDownList.SelectedValue = _produkt.LadeKategorieId;
                }
                UpdatePreisLabel();
            }
            finally
            {
                // Restored in finally so that an exception during loading cannot leave change
                // tracking switched off for good.
                _isLoading = wasLoading;
            }
            // Runs after the flag is restored, because SetChanged ignores calls while loading.
            SetChanged(false);
        }

        private void UpdatePreisLabel()
        {
            string prefix = "Preis: ";
            string text;
            if (IsNewRow)
            {
                text = _aufAnfrageText;
            }
            else
            {
                var aktuellerPreis = LadeASRepository.Current.GetLadeProduktPreisAktuell(_produkt.ID);
                // A missing price record or a null price both show the request text; otherwise the
                // price is formatted with N2, for example 12.5 becomes 12.50 under en-US, followed
                // by the per-kilogram unit.
                text = aktuellerPreis?.Preis == null ? _aufAnfrageText : aktuellerPreis.Preis.Value.ToString("N2") + " € /kg";
            }

            PreisLabel.Text = prefix + text;
        }

        private void SetChanged(bool changed)
        {
            // Calls made while loading are dropped, so assigning the controls cannot make the form
            // look edited.
            if (_isLoading)
            {
                return;
            }
            _isChanged = changed;
        }

        private void LoadKategorien()
        {
            // LadeKategorie carries no TableName attribute: the table is named here, and the
            // members bound are the entity's LadeKategorieId and Kategorie.
            var list = SqlAccessor.GetList<LadeKategorie>("SELECT LadeKategorieId, Kategorie FROM tblLadeKategorie");
            KategorieRadDropDownList.DataSource = list;
            KategorieRadDropDownList.ValueMember = "LadeKategorieId";
            KategorieRadDropDownList.DisplayMember = "Kategorie";
        }

        /// <summary>
        /// Validates first and changes the record only when all checks pass, so a failed save
        /// leaves the record untouched.
        /// </summary>
        private bool WriteData()
        {
            if (!ValidateInput())
            {
                return false;
            }
            _produkt.Hersteller = HerstellerRadTextBox.Text;
            _produkt.ProduktNr = ProduktNrRadTextBox.Text;
            _produkt.Bezeichnung = BezeichnungRadTextBox.Text;
            _produkt.Beschreibung = BeschreibungRadTextBox.Text;
            // A blank weight or delivery time is stored as null; the text has already passed
            // ValidateInput, so the conversions get a parsable number.
            _produkt.Gewicht = string.IsNullOrWhiteSpace(GewichtRadTextBox.Text) ? (decimal?)null : Convert.ToDecimal(GewichtRadTextBox.Text);
            _produkt.LieferZeitMin = string.IsNullOrWhiteSpace(LieferzeitMinRadTextBox.Text) ? (int?)null : Convert.ToInt32(LieferzeitMinRadTextBox.Text);
            _produkt.LieferZeitMax = string.IsNullOrWhiteSpace(LieferzeitMaxRadTextBox.Text) ? (int?)null : Convert.ToInt32(LieferzeitMaxRadTextBox.Text);
            _produkt.gueltigAb = GueltigAbDateTimePicker.Value;
            // A blank ZOrder is stored as 1, not null.
            _produkt.ZOrder = string.IsNullOrWhiteSpace(ZOrderRadTextBox.Text) ? 1 : Convert.ToInt32(ZOrderRadTextBox.Text);
            _produkt.Export = ExportRadCheckBox.Checked;
            _produkt.FreiePreisfestlegung = FreiePreisfestlegungRadCheckBox.Checked;
            _produkt.Kategorie = "";
            _produkt.DatenblattUrl = DatenblattUrlRadTextBox.Text;
            // The spin editor's maximum of 4 keeps this value well inside the range of a short.
            _produkt.Ladepunkte = LadepunkteRadSpinEditor.Value.ToShort();
            _produkt.LadeKategorieId = KategorieRadDropDownList.SelectedValue.ToInt();
            // Shipping cost is only assigned when the box has text; an empty box leaves the value
            // on the record as it was.
            if (!string.IsNullOrEmpty(VersandkostenRadTextBox.Text))
            {
                _produkt.VersandKosten = VersandkostenRadTextBox.Text.ToDecimalNullableAware();
            }
            if (IsNewRow)
            {
                SqlAccessor.Insert(_produkt);
            }
            else
            {
                SqlAccessor.Update(_produkt);
            }

            // Clears the dirty flag only after the insert or update call returns.
            SetChanged(false);
            return true;
        }
    }
}
