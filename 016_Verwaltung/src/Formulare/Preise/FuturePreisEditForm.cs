/*
 * A generic WinForms dialog edits one future price entity and creates an empty one when null is
 * passed in. On Load it fills the market-area list, sets the spinner ranges, shows the market-area
 * controls only for Gas, and copies the entity's values into the controls. Value-change events set
 * a dirty flag through WurdeGeandert, except while SetzeWerte loads values under the
 * keineEventsVerarbeiten guard. Both OK and the save prompt on closing go through SpeicherePreis,
 * which validates the input first and then writes the control values back into _futurePreis.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Preise;
using lanneno.Data.Entities.Preise.Interfaces;
using lanneno.Data.Repositories.Marktgebiet;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Preise
{
    /// <summary>
    /// The new() constraint lets the constructor build an empty entity. For Gas the entity must
    /// also be a GasFuturePreis, because the save code casts it with as and then uses the result.
    /// </summary>
    public class FuturePreisEditForm<TFuturePreis> : Form
        where TFuturePreis : IFuturePreis, new()
    {
        /// <summary>
        /// This is the market area preselected for new gas rows. It is also the only one validation
        /// accepts for a reference date on or after 16.08.2021.
        /// </summary>
        private const int IdMarktgebietStandard = 3;
        /// <summary>
        /// This value is written onto every saved entity, whatever was entered.
        /// </summary>
        private const int IdSpaModusStandard = 3;

        /// <summary>
        /// The dirty flag is set by value-change events and cleared after loading and after a
        /// successful save. FormClosing reads it to decide whether to prompt.
        /// </summary>
        private bool wurdeGeaendert;
        /// <summary>
        /// While this is true, WurdeGeandert ignores calls, so setting values from code does not
        /// mark the form dirty.
        /// </summary>
        private bool keineEventsVerarbeiten;

        private readonly TFuturePreis _futurePreis;
        private readonly enumProduct _produkt;

        private IContainer components;
        private RadButton uButtonOk;
        private RadButton uButtonCancel;
        private RadLabel uLabelEKTermin;
        private RadSpinEditor uRadSpinEditorEKTermin;
        private RadSpinEditor uRadSpinEditorEKSpot;
        private RadLabel uLabelEKSpot;
        private RadSpinEditor uRadSpinEditorEKSpotDyn;
        private RadLabel uLabelEKSpotDyn;
        private RadLabel uLabelEinheitEKTermin;
        private RadLabel uLabelEinheitEKSpot;
        private RadLabel uLabelEinheitEKSpotDyn;
        private LannenoRadDropDownList uRadDropDownListGMaktgebiete;
        private RadLabel uLabelMarktgebiet;
        private RadLabel uLabelJahr;
        private RadSpinEditor uRadSpinEditorJahr;

        /// <summary>
        /// ID 0 marks an entity that has not been stored yet. It selects the defaults for year and
        /// market area and the reference date used in validation.
        /// </summary>
        public bool IsNewRow => _futurePreis.ID == 0;

        public FuturePreisEditForm(TFuturePreis futurePreis, enumProduct produkt)
        {
            InitializeComponent();

            // After this line _futurePreis is never null.
            _futurePreis = futurePreis == null ? new TFuturePreis() : futurePreis;
            // The enum name goes into the title. For example, a new Gas row gets "Neuer Gaspreis".
            Text = IsNewRow ? $"Neuer {produkt}preis" : $"{produkt}preis bearbeiten";

            _produkt = produkt;
        }

        /// <summary>
        /// The list is filled before SetzeWerte so that the SelectedValue it assigns can match an
        /// item.
        /// </summary>
        private void FuturePreisEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            FuelleMarktgebietComboBox();
            SetzeRange();
            PasseVisibilityAnProdukt();
            SetzeWerte();
        }

        private void FuturePreisEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user picks Cancel in the prompt, or picks Yes and
            // validation fails.
            e.Cancel = !VerwerfeAenderungen();
        }

        private void uButtonOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only on success, so failed validation leaves the dialog open.
            // With wurdeGeaendert already cleared, the FormClosing that follows does not prompt.
            if (SpeicherePreis())
                DialogResult = DialogResult.OK;
        }

        private void uButtonCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // FormClosing still runs afterwards, so a dirty form can still be saved, or closing
            // aborted, from the prompt.
            DialogResult = DialogResult.Cancel;
        }

        private void OnWertGeaendert(object sender, EventArgs e)
        {
            WurdeGeandert(true);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// field. The year must be set, each of the three prices must be set and non-zero, and Gas
        /// also needs a market area.
        /// </summary>
        private bool ValidateChildren()
        {
            if (!uRadSpinEditorJahr.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Bitte vollständige Daten angeben für {uLabelJahr.Text}");
                uRadSpinEditorJahr.Focus();
                return false;
            }

            if (!uRadSpinEditorEKTermin.NullableValue.HasValue || uRadSpinEditorEKTermin.Value == 0.0M)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Bitte vollständige Daten angeben für {uLabelEKTermin.Text}");
                uRadSpinEditorEKTermin.Focus();
                return false;
            }

            if (!uRadSpinEditorEKSpot.NullableValue.HasValue || uRadSpinEditorEKSpot.Value == 0.0M)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Bitte vollständige Daten angeben für {uLabelEKSpot.Text}");
                uRadSpinEditorEKSpot.Focus();
                return false;
            }

            if (!uRadSpinEditorEKSpotDyn.NullableValue.HasValue || uRadSpinEditorEKSpotDyn.Value == 0.0M)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Bitte vollständige Daten angeben für {uLabelEKSpotDyn.Text}");
                uRadSpinEditorEKSpotDyn.Focus();
                return false;
            }

            if (_produkt == enumProduct.Gas)
            {
                if (uRadDropDownListGMaktgebiete.SelectedValue == null)
                {
                    MessageBoxLanneno.ShowExclamationMessage($"Bitte wählen: {uLabelMarktgebiet.Text}");
                    uRadDropDownListGMaktgebiete.Focus();
                    return false;
                }

                // The reference date is now for new rows and LetzteUpdate otherwise. When
                // LetzteUpdate is null, the lifted comparison below yields false and the check is
                // skipped.
                DateTime? gueltigAb = IsNewRow ? DateTime.Now : _futurePreis.LetzteUpdate;

                //Spez. TTF-Preisprüfung, da TTF seit 16.08.2021 nicht mehr verfügbar ist!
                if (
                    uRadDropDownListGMaktgebiete.SelectedValue.ToInt() != IdMarktgebietStandard
                    && gueltigAb >= new DateTime(2021, 08, 16)
                )
                {
                    MessageBoxLanneno.ShowExclamationMessage(
                        $"Futurepreise für das Marktgebiet TTF sind seit dem 16.08.2021 nicht mehr verfügbar!"
                    );
                    // The selection is reset to the standard area, so a second OK passes this
                    // check.
                    uRadDropDownListGMaktgebiete.SelectedValue = IdMarktgebietStandard;
                    uRadDropDownListGMaktgebiete.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when the form may close.
        /// </summary>
        private bool VerwerfeAenderungen()
        {
            if (wurdeGeaendert)
            {
                DialogResult result = MessageBoxLanneno.ShowQuestionMessage(
                    "Änderungen gefunden! Möchten Sie vor dem Beenden die Daten abspeichern?",
                    MessageBoxButtons.YesNoCancel
                );

                switch (result)
                {
                    case DialogResult.Yes:
                        // If validation fails here, false is returned and the form stays open.
                        return SpeicherePreis();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // YesNoCancel should produce none of the other results.
                        throw new UnhandledEnumValueException(result);
                }
            }

            return true;
        }

        private void SetzeWerte()
        {
            // The previous guard state is saved and then restored in finally, so a nested call
            // cannot switch events back on too early.
            var event_status = keineEventsVerarbeiten;
            keineEventsVerarbeiten = true;
            try
            {
                uRadSpinEditorEKTermin.NullableValue = _futurePreis.EK_Termin;
                uRadSpinEditorEKSpot.NullableValue = _futurePreis.EK_Spot;
                uRadSpinEditorEKSpotDyn.NullableValue = _futurePreis.EK_Spot_dynamisch;
                // New rows default to next year, for example 2026 when the current year is 2025.
                uRadSpinEditorJahr.NullableValue = IsNewRow ? DateTime.Now.AddYears(1).Year : _futurePreis.Jahr;

                if (_produkt == enumProduct.Gas)
                {
                    // A new row already marked Changed keeps its own market area instead of the
                    // default.
                    if (IsNewRow && !_futurePreis.Changed)
                        uRadDropDownListGMaktgebiete.SelectedValue = IdMarktgebietStandard;
                    else
                        uRadDropDownListGMaktgebiete.SelectedValue = (_futurePreis as GasFuturePreis)?.IDMarktgebiete;
                }
            }
            finally
            {
                keineEventsVerarbeiten = event_status;
            }

            // This runs after the guard is restored, so loaded values count as unchanged.
            WurdeGeandert(false);
        }

        private void WurdeGeandert(bool geaendert)
        {
            if (keineEventsVerarbeiten)
                return;

            wurdeGeaendert = geaendert;
        }

        private void FuelleMarktgebietComboBox()
        {
            // SelectedValue is an item's Key and the list shows its Text. Saving stores both.
            uRadDropDownListGMaktgebiete.DataSource = MarktgebietRepository.Current.Get();
            uRadDropDownListGMaktgebiete.DisplayMember = "Text";
            uRadDropDownListGMaktgebiete.ValueMember = "Key";
        }

        private void SetzeRange()
        {
            uRadSpinEditorEKTermin.Maximum = decimal.MaxValue;
            uRadSpinEditorEKSpot.Maximum = decimal.MaxValue;
            uRadSpinEditorEKSpotDyn.Maximum = decimal.MaxValue;
            // The year limit becomes ten years ahead, replacing the designer value of 2050. The
            // minimum of 2010 stays.
            uRadSpinEditorJahr.Maximum = DateTime.Now.AddYears(10).Year;
        }

        private bool SpeicherePreis()
        {
            if (!ValidateChildren())
                return false;

            _futurePreis.Changed = true;
            _futurePreis.EK_Termin = uRadSpinEditorEKTermin.NullableValue;
            _futurePreis.EK_Spot = uRadSpinEditorEKSpot.NullableValue;
            _futurePreis.EK_Spot_dynamisch = uRadSpinEditorEKSpotDyn.NullableValue;
            // Validation has already ensured the year is not null.
            _futurePreis.Jahr = uRadSpinEditorJahr.NullableValue.ToInt();
            _futurePreis.IDSpaModus = IdSpaModusStandard;

            // An existing timestamp is kept, so the validation reference date of a stored row does
            // not move.
            if (_futurePreis.LetzteUpdate == null)
                _futurePreis.LetzteUpdate = DateTime.Now;

            if (_produkt == enumProduct.Gas)
            {
                (_futurePreis as GasFuturePreis).IDMarktgebiete = uRadDropDownListGMaktgebiete.SelectedValue.ToInt();
                (_futurePreis as GasFuturePreis).Marktgebiet = uRadDropDownListGMaktgebiete.SelectedItem.Text;
            }

            // The dirty flag is cleared so that closing after a save does not prompt again.
            WurdeGeandert(false);
            return true;
        }

        private void PasseVisibilityAnProdukt()
        {
            // Non-gas products skip the market area in both validation and saving.
            bool ist_gas = _produkt == enumProduct.Gas;

            uLabelMarktgebiet.Visible = ist_gas;
            uRadDropDownListGMaktgebiete.Visible = ist_gas;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout wires the three price spinners and the market-area list to
        /// OnWertGeaendert, but not the year spinner. The Cancel button is also the form's
        /// CancelButton, so pressing Esc triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            uButtonOk = new RadButton();
            uButtonCancel = new RadButton();
            uLabelEKTermin = new RadLabel();
            uRadSpinEditorEKTermin = new RadSpinEditor();
            uRadSpinEditorEKSpot = new RadSpinEditor();
            uLabelEKSpot = new RadLabel();
            uRadSpinEditorEKSpotDyn = new RadSpinEditor();
            uLabelEKSpotDyn = new RadLabel();
            uLabelEinheitEKTermin = new RadLabel();
            uLabelEinheitEKSpot = new RadLabel();
            uLabelEinheitEKSpotDyn = new RadLabel();
            uLabelMarktgebiet = new RadLabel();
            uLabelJahr = new RadLabel();
            uRadDropDownListGMaktgebiete = new LannenoRadDropDownList();
            uRadSpinEditorJahr = new RadSpinEditor();
            ((ISupportInitialize)uButtonOk).BeginInit();
            ((ISupportInitialize)uButtonCancel).BeginInit();
            ((ISupportInitialize)uLabelEKTermin).BeginInit();
            ((ISupportInitialize)uRadSpinEditorEKTermin).BeginInit();
            ((ISupportInitialize)uRadSpinEditorEKSpot).BeginInit();
            ((ISupportInitialize)uLabelEKSpot).BeginInit();
            ((ISupportInitialize)uRadSpinEditorEKSpotDyn).BeginInit();
            ((ISupportInitialize)uLabelEKSpotDyn).BeginInit();
            ((ISupportInitialize)uLabelEinheitEKTermin).BeginInit();
            ((ISupportInitialize)uLabelEinheitEKSpot).BeginInit();
            ((ISupportInitialize)uLabelEinheitEKSpotDyn).BeginInit();
            ((ISupportInitialize)uLabelMarktgebiet).BeginInit();
            ((ISupportInitialize)uLabelJahr).BeginInit();
            ((ISupportInitialize)uRadDropDownListGMaktgebiete).BeginInit();
            ((ISupportInitialize)uRadSpinEditorJahr).BeginInit();
            SuspendLayout();
            // 
            // uButtonOk
            // 
            uButtonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uButtonOk.Location = new Point(99, 286);
            uButtonOk.Name = "uButtonOk";
            uButtonOk.Size = new Size(90, 32);
            uButtonOk.TabIndex = 13;
            uButtonOk.Text = "OK";
            uButtonOk.Click += new EventHandler(uButtonOk_Click);
            // 
            // uButtonCancel
            // 
            uButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uButtonCancel.DialogResult = DialogResult.Cancel;
            uButtonCancel.Location = new Point(197, 286);
            uButtonCancel.Name = "uButtonCancel";
            uButtonCancel.Size = new Size(90, 32);
            uButtonCancel.TabIndex = 14;
            uButtonCancel.Text = "Abbrechen";
            uButtonCancel.Click += new EventHandler(uButtonCancel_Click);
            // 
            // uLabelEKTermin
            // 
            uLabelEKTermin.Location = new Point(12, 65);
            uLabelEKTermin.Name = "uLabelEKTermin";
            uLabelEKTermin.Size = new Size(41, 18);
            uLabelEKTermin.TabIndex = 2;
            uLabelEKTermin.Text = "Termin";
            // 
            // uRadSpinEditorEKTermin
            // 
            uRadSpinEditorEKTermin.DecimalPlaces = 4;
            uRadSpinEditorEKTermin.Location = new Point(12, 91);
            uRadSpinEditorEKTermin.Name = "uRadSpinEditorEKTermin";
            uRadSpinEditorEKTermin.Size = new Size(100, 20);
            uRadSpinEditorEKTermin.TabIndex = 3;
            uRadSpinEditorEKTermin.TextAlignment = HorizontalAlignment.Right;
            uRadSpinEditorEKTermin.ValueChanged += new EventHandler(OnWertGeaendert);
            // 
            // uRadSpinEditorEKSpot
            // 
            uRadSpinEditorEKSpot.DecimalPlaces = 4;
            uRadSpinEditorEKSpot.Location = new Point(12, 141);
            uRadSpinEditorEKSpot.Name = "uRadSpinEditorEKSpot";
            uRadSpinEditorEKSpot.Size = new Size(100, 20);
            uRadSpinEditorEKSpot.TabIndex = 6;
            uRadSpinEditorEKSpot.TextAlignment = HorizontalAlignment.Right;
            uRadSpinEditorEKSpot.ValueChanged += new EventHandler(OnWertGeaendert);
            // 
            // uLabelEKSpot
            // 
            uLabelEKSpot.Location = new Point(12, 117);
            uLabelEKSpot.Name = "uLabelEKSpot";
            uLabelEKSpot.Size = new Size(29, 18);
            uLabelEKSpot.TabIndex = 5;
            uLabelEKSpot.Text = "Spot";
            // 
            // uRadSpinEditorEKSpotDyn
            // 
            uRadSpinEditorEKSpotDyn.DecimalPlaces = 4;
            uRadSpinEditorEKSpotDyn.Location = new Point(12, 193);
            uRadSpinEditorEKSpotDyn.Name = "uRadSpinEditorEKSpotDyn";
            uRadSpinEditorEKSpotDyn.Size = new Size(100, 20);
            uRadSpinEditorEKSpotDyn.TabIndex = 9;
            uRadSpinEditorEKSpotDyn.TextAlignment = HorizontalAlignment.Right;
            uRadSpinEditorEKSpotDyn.ValueChanged += new EventHandler(OnWertGeaendert);
            // 
            // uLabelEKSpotDyn
            // 
            uLabelEKSpotDyn.Location = new Point(12, 169);
            uLabelEKSpotDyn.Name = "uLabelEKSpotDyn";
            uLabelEKSpotDyn.Size = new Size(61, 18);
            uLabelEKSpotDyn.TabIndex = 8;
            uLabelEKSpotDyn.Text = "Spot dyn.";
            // 
            // uLabelEinheitEKTermin
            // 
            uLabelEinheitEKTermin.Location = new Point(118, 90);
            uLabelEinheitEKTermin.Name = "uLabelEinheitEKTermin";
            uLabelEinheitEKTermin.Size = new Size(29, 18);
            uLabelEinheitEKTermin.TabIndex = 4;
            uLabelEinheitEKTermin.Text = "€/MWh";
            // 
            // uLabelEinheitEKSpot
            // 
            uLabelEinheitEKSpot.Location = new Point(118, 142);
            uLabelEinheitEKSpot.Name = "uLabelEinheitEKSpot";
            uLabelEinheitEKSpot.Size = new Size(29, 18);
            uLabelEinheitEKSpot.TabIndex = 7;
            uLabelEinheitEKSpot.Text = "€/MWh";
            // 
            // uLabelEinheitEKSpotDyn
            // 
            uLabelEinheitEKSpotDyn.Location = new Point(118, 194);
            uLabelEinheitEKSpotDyn.Name = "uLabelEinheitEKSpotDyn";
            uLabelEinheitEKSpotDyn.Size = new Size(29, 18);
            uLabelEinheitEKSpotDyn.TabIndex = 10;
            uLabelEinheitEKSpotDyn.Text = "€/MWh";
            // 
            // uLabelMarktgebiet
            // 
            uLabelMarktgebiet.Location = new Point(12, 221);
            uLabelMarktgebiet.Name = "uLabelMarktgebiet";
            uLabelMarktgebiet.Size = new Size(67, 18);
            uLabelMarktgebiet.TabIndex = 11;
            uLabelMarktgebiet.Text = "Marktgebiet";
            // 
            // uLabelJahr
            // 
            uLabelJahr.Location = new Point(12, 14);
            uLabelJahr.Name = "uLabelJahr";
            uLabelJahr.Size = new Size(26, 18);
            uLabelJahr.TabIndex = 0;
            uLabelJahr.Text = "Jahr";
            // 
            // uRadDropDownListGMaktgebiete
            // 
            uRadDropDownListGMaktgebiete.DefaultItemsCountInDropDown = 12;
            uRadDropDownListGMaktgebiete.DropDownStyle = RadDropDownStyle.DropDownList;
            uRadDropDownListGMaktgebiete.Location = new Point(12, 245);
            uRadDropDownListGMaktgebiete.Name = "uRadDropDownListGMaktgebiete";
            uRadDropDownListGMaktgebiete.Required = false;
            uRadDropDownListGMaktgebiete.Size = new Size(225, 18);
            uRadDropDownListGMaktgebiete.TabIndex = 12;
            uRadDropDownListGMaktgebiete.SelectedValueChanged += new EventHandler(OnWertGeaendert);
            // 
            // uRadSpinEditorJahr
            // 
            uRadSpinEditorJahr.ImeMode = ImeMode.NoControl;
            uRadSpinEditorJahr.Location = new Point(12, 40);
            uRadSpinEditorJahr.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            uRadSpinEditorJahr.Minimum = new decimal(new int[] { 2010, 0, 0, 0 });
            uRadSpinEditorJahr.Name = "uRadSpinEditorJahr";
            uRadSpinEditorJahr.NullableValue = new decimal(new int[] { 2010, 0, 0, 0 });
            uRadSpinEditorJahr.Size = new Size(100, 20);
            uRadSpinEditorJahr.TabIndex = 1;
            uRadSpinEditorJahr.TextAlignment = HorizontalAlignment.Right;
            uRadSpinEditorJahr.Value = new decimal(new int[] { 2010, 0, 0, 0 });
            // 
            // FuturePreisEditForm
            // 
            AcceptButton = uButtonOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = uButtonCancel;
            ClientSize = new Size(299, 330);
            Controls.Add(uRadSpinEditorJahr);
            Controls.Add(uLabelJahr);
            Controls.Add(uLabelMarktgebiet);
            Controls.Add(uRadDropDownListGMaktgebiete);
            Controls.Add(uLabelEinheitEKSpotDyn);
            Controls.Add(uLabelEinheitEKSpot);
            Controls.Add(uLabelEinheitEKTermin);
            Controls.Add(uRadSpinEditorEKSpotDyn);
            Controls.Add(uRadSpinEditorEKSpot);
            Controls.Add(uLabelEKSpotDyn);
            Controls.Add(uLabelEKSpot);
            Controls.Add(uRadSpinEditorEKTermin);
            Controls.Add(uLabelEKTermin);
            Controls.Add(uButtonOk);
            Controls.Add(uButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FuturePreisEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Futurepreis";
            FormClosing += new FormClosingEventHandler(FuturePreisEditForm_FormClosing);
            Load += new EventHandler(FuturePreisEditForm_Load);
            ((ISupportInitialize)uButtonOk).EndInit();
            ((ISupportInitialize)uButtonCancel).EndInit();
            ((ISupportInitialize)uLabelEKTermin).EndInit();
            ((ISupportInitialize)uRadSpinEditorEKTermin).EndInit();
            ((ISupportInitialize)uRadSpinEditorEKSpot).EndInit();
            ((ISupportInitialize)uLabelEKSpot).EndInit();
            ((ISupportInitialize)uRadSpinEditorEKSpotDyn).EndInit();
            ((ISupportInitialize)uLabelEKSpotDyn).EndInit();
            ((ISupportInitialize)uLabelEinheitEKTermin).EndInit();
            ((ISupportInitialize)uLabelEinheitEKSpot).EndInit();
            ((ISupportInitialize)uLabelEinheitEKSpotDyn).EndInit();
            ((ISupportInitialize)uLabelMarktgebiet).EndInit();
            ((ISupportInitialize)uLabelJahr).EndInit();
            ((ISupportInitialize)uRadDropDownListGMaktgebiete).EndInit();
            ((ISupportInitialize)uRadSpinEditorJahr).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
