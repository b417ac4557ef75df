/*
 * Shows a modal dialog that creates or edits one monthly gas price (month, gas type, market area,
 * price, active flag) and writes the inputs back into the passed GasPreis object. On Load the
 * dropdowns are bound to repository data, the price field's limit is lifted and the fields are
 * filled from the entity. Saving validates the inputs, rejects duplicates against the passed list
 * and copies the values into the entity. Every close runs through FormClosing, which asks about
 * unsaved changes while the changed flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Preise;
using lanneno.Manager;
using System.Windows.Forms;
using lanneno.Data.Repositories.Marktgebiet;
using lanneno.Data.Repositories.AS;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Preise
{
    public class MonatspreisGasEditForm : Form
    {
        /// <summary>
        /// Entity edited in place; if the constructor receives null, a new instance is created here
        /// and filled on save.
        /// </summary>
        private readonly GasPreis _gasPreis;
        /// <summary>
        /// Existing prices used for the duplicate check; TesteFelder removes the edited entity from
        /// this same list object.
        /// </summary>
        private readonly List<GasPreis> _aktuelleWerte;
        /// <summary>
        /// Dirty flag that triggers the save prompt on closing.
        /// </summary>
        private bool _gasPreisChanged;
        /// <summary>
        /// Set while FuellenFelder assigns control values, so the change events it causes do not
        /// set the dirty flag.
        /// </summary>
        private bool _updatingFields;

        private System.ComponentModel.IContainer components;
        private RadButton btSpeichern;
        private RadButton btAbbrechen;
        private RadLabel lbMonat;
        private RadLabel lbGasSorte;
        private LannenoRadDropDownList rddlGebiet;
        private RadLabel lbGebiet;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker rdtNotiziert;
        private LannenoRadDropDownList rddlGasSorte;
        private RadLabel lbPreis;
        private RadSpinEditor rdsEk;
        private RadCheckBox cbAktiv;

        private bool IsNewEntry => _gasPreis.GasPreisID == 0;

        public MonatspreisGasEditForm(GasPreis gasPreis, List<GasPreis> aktuelleWerte)
        {
            InitializeComponent();

            // The title is chosen from the raw argument, before null is replaced by a new entity.
            Text = gasPreis == null ? "Monatspreis hinzufügen" : "Monatspreis bearbeiten";
            _gasPreis = gasPreis ?? new GasPreis();
            _aktuelleWerte = aktuelleWerte;
        }

        private void MonatspreisGasEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The dropdowns must be bound first so that FuellenFelder can select values that exist
            // in them.
            FuelleDropDowns();
            FuelleEk();
            FuellenFelder();
        }

        private void MonatspreisGasEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !FrageFormSchliessen();
        }

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only after a valid save, and setting it closes the dialog
            // through FormClosing; SetzePreis has already cleared the dirty flag, so no prompt
            // appears.
            if (SetzePreis())
                DialogResult = DialogResult.OK;
        }

        private void btAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Closing still passes FormClosing, so a set dirty flag prompts before cancelling.
            DialogResult = DialogResult.Cancel;
        }

        private void rddlGebiet_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a market-area change sets the dirty flag; the other controls have no such
            // handler.
            SetzeStatusIstAktuellenWertChanged(true);
        }

        private bool TesteFelder()
        {
            if (!rdtNotiziert.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Mussfeld: " + lbMonat.Text);
                rdtNotiziert.Focus();
                return false;
            }

            if (rddlGasSorte.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Mussfeld: " + lbGasSorte.Text);
                rddlGasSorte.Focus();
                return false;
            }

            if (rddlGebiet.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Mussfeld: " + lbGebiet.Text);
                rddlGebiet.Focus();
                return false;
            }

            // The day is fixed at 17, so the whole month of the cutoff counts as on or after it.
            var dateTime = new DateTime(rdtNotiziert.Value.Year, rdtNotiziert.Value.Month, 17);
            if (rddlGebiet.SelectedValue.ToInt() != 3 && dateTime >= new DateTime(2021, 8, 16))
            {
                MessageBoxLanneno.ShowExclamationMessage("Der TMO-Preis 17.08.2021 darf ausschließlich für Marktgebiet GDZ eingepflegt werden.");
                // Setting the value raises SelectedValueChanged, which marks the form as changed.
                rddlGebiet.SelectedValue = 3;
                rddlGebiet.Focus();
                return false;
            }

            // A price of 0 is treated the same as an empty field.
            if (!rdsEk.NullableValue.HasValue || rdsEk.Value == 0.00M)
            {
                MessageBoxLanneno.ShowExclamationMessage("Mussfeld: " + lbPreis.Text);
                rdsEk.Focus();
                return false;
            }

            // Removing the edited entity keeps it from matching itself in the duplicate check
            // below.
            if (_aktuelleWerte.Contains(_gasPreis))
                _aktuelleWerte.Remove(_gasPreis);

            // Rejects entries equal to an existing one in market area, gas type, year, month and
            // active flag.
            if (_aktuelleWerte.Any(wert => formularStrompreiseUebersicht(wert)))
            {
                MessageBoxLanneno.ShowExclamationMessage("Für diese Werte gibt es bereits einen Eintrag.");
                return false;
            }

            return true;
        }

        private bool FrageFormSchliessen()
        {
            if (_gasPreisChanged == false)
                return true;

            var result = MessageBoxLanneno.ShowQuestionMessage("Das Formular wurde verändert. Änderungen speichern?",
                MessageBoxButtons.YesNoCancel);

            switch (result)
            {
                case DialogResult.Yes:
                    // If validation fails, false keeps the form open so the input can be
                    // corrected.
                    if (SetzePreis() == false)
                        return false;
                    DialogResult = DialogResult.OK;
                    return true;
                case DialogResult.No: return true;
                case DialogResult.Cancel: return false;
                // Any answer other than Yes, No or Cancel throws.
                default: throw new UnhandledEnumValueException(result);
            }
        }

        private void FuellenFelder()
        {
            // The previous flag value is restored in finally, so nested calls and exceptions leave
            // it as it was.
            var updatingFields = _updatingFields;
            _updatingFields = true;

            try
            {
                // An unsaved new entry only gets the default market area; the other controls keep
                // their designer values, with Aktiv checked.
                if (IsNewEntry && _gasPreis.Changed == false)
                {
                    rddlGebiet.SelectedValue = 3;
                }
                else
                {
                    // The picker shows only month and year, so day 1 is used.
                    var dateTime = new DateTime(_gasPreis.Jahr.ToInt(), _gasPreis.Monat.ToInt(), 1);
                    rdtNotiziert.Value = dateTime;
                    rddlGasSorte.SelectedValue = _gasPreis.Sorte;
                    rddlGebiet.SelectedValue = _gasPreis.Gebiet;
                    rdsEk.NullableValue = _gasPreis.Ek;
                    cbAktiv.Checked = _gasPreis.Aktiv.ToBool();
                }
            }
            finally
            {
                _updatingFields = updatingFields;
            }

            // After filling, the form counts as unchanged.
            SetzeStatusIstAktuellenWertChanged(false);
        }

        private void SetzeStatusIstAktuellenWertChanged(bool istAenderung)
        {
            if (_updatingFields)
                return;
            _gasPreisChanged = istAenderung;
        }

        private void FuelleEk()
        {
            // Lifts the spin editor's upper limit so that any price can be entered.
            rdsEk.Maximum = decimal.MaxValue;
        }

        private bool SetzePreis()
        {
            if (TesteFelder() == false)
                return false;

            // Changed makes a later FuellenFelder call on a new entry load these values instead of
            // the defaults.
            _gasPreis.Changed = true;
            _gasPreis.Monat = rdtNotiziert.Value.Month;
            _gasPreis.Jahr = rdtNotiziert.Value.Year;
            _gasPreis.Sorte = rddlGasSorte.SelectedValue.ToInt(); 
            // The display texts are stored next to the IDs.
            _gasPreis.Gassorte = rddlGasSorte.SelectedItem.Text;
            _gasPreis.Gebiet = rddlGebiet.SelectedValue.ToInt(); 
            _gasPreis.Marktgebiet = rddlGebiet.SelectedItem.Text;
            _gasPreis.Ek = rdsEk.NullableValue; 
            _gasPreis.Aktiv = cbAktiv.Checked;
            // Clears the dirty flag so the following close does not prompt.
            SetzeStatusIstAktuellenWertChanged(false);

            return true;
        }

        private void FuelleDropDowns()
        {
            // SelectedValue yields the ValueMember fields, ID and AZWGNR, which are stored as
            // Gebiet and Sorte.
            rddlGebiet.DataSource = MarktgebietRepository.Current.Get();
            rddlGebiet.DisplayMember = "Bezeichnung";
            rddlGebiet.ValueMember = "ID";

            rddlGasSorte.DataSource = GassorteRepository.Current.Get();
            rddlGasSorte.DisplayMember = "Text";
            rddlGasSorte.ValueMember = "AZWGNR";
        }

        /// <summary>
        /// Example: an existing entry with Gebiet 3, Sorte 5, year 2022, month 3, Aktiv true
        /// matches identical inputs, but not inputs that differ only in the Aktiv box.
        /// </summary>
        private bool formularStrompreiseUebersicht(GasPreis a)
        {
            return rddlGebiet.SelectedValue.ToInt() == a.Gebiet &&
                   rddlGasSorte.SelectedValue.ToInt() == a.Sorte &&
                   rdtNotiziert.Value.Year == a.Jahr &&
                   rdtNotiziert.Value.Month == a.Monat &&
                   cbAktiv.Checked == a.Aktiv;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the picker shows month and year, the price has four decimal places,
        /// and Aktiv starts checked. Enter triggers Speichern and Escape triggers Abbrechen, which
        /// also sets DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btSpeichern = new RadButton();
            this.btAbbrechen = new RadButton();
            this.lbMonat = new RadLabel();
            this.lbGasSorte = new RadLabel();
            this.rddlGebiet = new LannenoRadDropDownList();
            this.lbGebiet = new RadLabel();
            this.rdtNotiziert = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.rddlGasSorte = new LannenoRadDropDownList();
            this.lbPreis = new RadLabel();
            this.rdsEk = new RadSpinEditor();
            this.cbAktiv = new RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbGasSorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlGebiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbGebiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtNotiziert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlGasSorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv)).BeginInit();
            this.SuspendLayout();
            // 
            // btSpeichern
            // 
            this.btSpeichern.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btSpeichern.Location = new System.Drawing.Point(114, 270);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(90, 32);
            this.btSpeichern.TabIndex = 10;
            this.btSpeichern.Text = "Speichern";
            this.btSpeichern.Click += new EventHandler(this.btSpeichern_Click);
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btAbbrechen.DialogResult = DialogResult.Cancel;
            this.btAbbrechen.Location = new System.Drawing.Point(212, 270);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new System.Drawing.Size(90, 32);
            this.btAbbrechen.TabIndex = 9;
            this.btAbbrechen.Text = "Abbrechen";
            this.btAbbrechen.Click += new EventHandler(this.btAbbrechen_Click);
            // 
            // lbMonat
            // 
            this.lbMonat.Location = new System.Drawing.Point(12, 12);
            this.lbMonat.Name = "lbMonat";
            this.lbMonat.Size = new System.Drawing.Size(70, 18);
            this.lbMonat.TabIndex = 0;
            this.lbMonat.Text = "Monat";
            // 
            // lbGasSorte
            // 
            this.lbGasSorte.Location = new System.Drawing.Point(12, 64);
            this.lbGasSorte.Name = "lbGasSorte";
            this.lbGasSorte.Size = new System.Drawing.Size(55, 18);
            this.lbGasSorte.TabIndex = 2;
            this.lbGasSorte.Text = "Gassorte";
            // 
            // rddlGebiet
            // 
            this.rddlGebiet.DefaultItemsCountInDropDown = 12;
            this.rddlGebiet.DropDownAnimationEnabled = true;
            this.rddlGebiet.DropDownStyle = RadDropDownStyle.DropDownList;
            this.rddlGebiet.Location = new System.Drawing.Point(12, 138);
            this.rddlGebiet.Name = "rddlGebiet";
            this.rddlGebiet.Required = false;
            this.rddlGebiet.Size = new System.Drawing.Size(180, 18);
            this.rddlGebiet.TabIndex = 5;
            this.rddlGebiet.SelectedValueChanged += new EventHandler(this.rddlGebiet_SelectedValueChanged);
            // 
            // lbGebiet
            // 
            this.lbGebiet.Location = new System.Drawing.Point(12, 114);
            this.lbGebiet.Name = "lbGebiet";
            this.lbGebiet.Size = new System.Drawing.Size(67, 18);
            this.lbGebiet.TabIndex = 4;
            this.lbGebiet.Text = "Marktgebiet";
            // 
            // rdtNotiziert
            // 
            this.rdtNotiziert.CustomFormat = "MMMM yyyy";
            this.rdtNotiziert.Format = DateTimePickerFormat.Custom;
            this.rdtNotiziert.Location = new System.Drawing.Point(12, 36);
            this.rdtNotiziert.Name = "rdtNotiziert";
            this.rdtNotiziert.NullText = "";
            this.rdtNotiziert.Size = new System.Drawing.Size(180, 20);
            this.rdtNotiziert.TabIndex = 1;
            this.rdtNotiziert.TabStop = false;
            this.rdtNotiziert.Value = new DateTime(0L);
            // 
            // rddlGasSorte
            // 
            this.rddlGasSorte.DefaultItemsCountInDropDown = 12;
            this.rddlGasSorte.DropDownAnimationEnabled = true;
            this.rddlGasSorte.DropDownStyle = RadDropDownStyle.DropDownList;
            this.rddlGasSorte.Location = new System.Drawing.Point(12, 88);
            this.rddlGasSorte.Name = "rddlGasSorte";
            this.rddlGasSorte.Required = false;
            this.rddlGasSorte.Size = new System.Drawing.Size(180, 18);
            this.rddlGasSorte.TabIndex = 3;
            // 
            // lbPreis
            // 
            this.lbPreis.Location = new System.Drawing.Point(12, 164);
            this.lbPreis.Name = "lbPreis";
            this.lbPreis.Size = new System.Drawing.Size(42, 18);
            this.lbPreis.TabIndex = 6;
            this.lbPreis.Text = "Preis";
            // 
            // rdsEk
            // 
            this.rdsEk.DecimalPlaces = 4;
            this.rdsEk.Location = new System.Drawing.Point(12, 188);
            this.rdsEk.Name = "rdsEk";
            this.rdsEk.Size = new System.Drawing.Size(180, 20);
            this.rdsEk.TabIndex = 7;
            this.rdsEk.TextAlignment = HorizontalAlignment.Right;
            // 
            // cbAktiv
            // 
            this.cbAktiv.CheckState = CheckState.Checked;
            this.cbAktiv.Location = new System.Drawing.Point(12, 216);
            this.cbAktiv.Name = "cbAktiv";
            this.cbAktiv.Size = new System.Drawing.Size(45, 18);
            this.cbAktiv.TabIndex = 8;
            this.cbAktiv.Text = "Aktiv";
            this.cbAktiv.ToggleState = ToggleState.On;
            // 
            // MonatspreisGasEditForm
            // 
            this.AcceptButton = this.btSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btAbbrechen;
            this.ClientSize = new System.Drawing.Size(314, 314);
            this.Controls.Add(this.cbAktiv);
            this.Controls.Add(this.rdsEk);
            this.Controls.Add(this.lbPreis);
            this.Controls.Add(this.rddlGasSorte);
            this.Controls.Add(this.rdtNotiziert);
            this.Controls.Add(this.lbGebiet);
            this.Controls.Add(this.rddlGebiet);
            this.Controls.Add(this.lbGasSorte);
            this.Controls.Add(this.lbMonat);
            this.Controls.Add(this.btSpeichern);
            this.Controls.Add(this.btAbbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonatspreisGasEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Monatspreis";
            this.FormClosing += new FormClosingEventHandler(this.MonatspreisGasEditForm_FormClosing);
            this.Load += new EventHandler(this.MonatspreisGasEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbGasSorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlGebiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbGebiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtNotiziert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rddlGasSorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
