/*
 * A dialog edits one monthly electricity price record: billing month and year, two prices and an
 * active flag. The constructor takes the record, or makes a fresh one when given null, plus the
 * caller's list of existing records. Load raises the editor limits, then copies the record into
 * the controls without marking the form dirty. Saving, by button or from the close prompt,
 * validates and writes the control values back into that same record object. Control ValueChanged
 * events set a dirty flag that FormClosing checks before it lets the dialog close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Preise;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Preise
{
    public class MonatspreisStromEditForm : Form
    {
        /// <summary>
        /// Dirty flag: set by valueChanged, cleared after DisplayValues and after a successful
        /// SetValues, read by OnEnsureSavedState.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// While true, SetIsChanged ignores calls, so values set by code do not count as user
        /// edits.
        /// </summary>
        private bool isInit;
        /// <summary>
        /// Edits are written straight into this instance, so the caller sees them through its own
        /// reference.
        /// </summary>
        private readonly StrompreisVIK aktuellerWert;
        /// <summary>
        /// Validate removes the edited record from this list, and the list is the caller's own
        /// instance.
        /// </summary>
        private readonly List<StrompreisVIK> aktuelleWerte;


        public MonatspreisStromEditForm(StrompreisVIK strompreis, List<StrompreisVIK> aktuelleWerte)
        {
            InitializeComponent();

            Text = strompreis == null ? "Neuer Monatspreis" : "Monatspreis bearbeiten";

            // A null argument yields a fresh record, which IsNew treats as new while its
            // StrompreisID is 0.
            aktuellerWert = strompreis ?? new StrompreisVIK();
            this.aktuelleWerte = aktuelleWerte;
        }

        private void MonatspreisEditForm_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetupControls();
            DisplayValues();
        }

        private bool IsNew()
        {
            return aktuellerWert.StrompreisID == 0;
        }

        /// <summary>
        /// Returning false from OnEnsureSavedState cancels the close, which happens when the user
        /// picks Cancel or the save fails validation.
        /// </summary>
        private void FormClose(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !OnEnsureSavedState();
        }

        /// <summary>
        /// Setting DialogResult closes the modal form and fires FormClosing; SetValues has already
        /// cleared the dirty flag, so no save prompt follows.
        /// </summary>
        private void buttonSpeichern_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (SetValues())
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// FormClosing still runs after this, so unsaved edits still trigger the save prompt.
        /// </summary>
        private void buttonAbbruch_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void valueChanged(object sender, System.EventArgs e)
        {
            SetIsChanged(true);
        }

        private bool Validate()
        {
            if (!LannenoRadDateTimePickerEnd.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(AllFormsHelper.THIS_FIELD_IS_MANDATORY + dateLabel.Text);
                LannenoRadDateTimePickerEnd.Focus();
                return false;
            }

            // A price of zero counts as missing, the same as an empty editor.
            if (!priceRadSpinEditor.NullableValue.HasValue || priceRadSpinEditor.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(AllFormsHelper.THIS_FIELD_IS_MANDATORY + lblAnlage.Text);
                priceRadSpinEditor.Focus();
                return false;
            }

            if (!averageRadPriceEditor.NullableValue.HasValue || averageRadPriceEditor.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(AllFormsHelper.THIS_FIELD_IS_MANDATORY + averagePriceLabel.Text);
                averageRadPriceEditor.Focus();
                return false;
            }

            // Taking the edited record out first stops an existing entry from clashing with itself
            // in the month check below.
            if (aktuelleWerte.Contains(aktuellerWert))
                aktuelleWerte.Remove(aktuellerWert);

            // Aktiv must also match. An active entry for the same month and year blocks a save
            // with Aktiv checked, while unchecking Aktiv lets the save through.
            if (aktuelleWerte.Any(a => LannenoRadDateTimePickerEnd.Value.Month == a.Monat && LannenoRadDateTimePickerEnd.Value.Year == a.Jahr &&
                                       AktivCheckBox.Checked == a.Aktiv))
            {
                MessageBoxLanneno.ShowExclamationMessage("Ein Eintrag für diesen Monat existiert bereits.");
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns whether the form may close; it only asks when there are unsaved edits.
        /// </summary>
        private bool OnEnsureSavedState()
        {
            if (isChanged)
            {
                DialogResult result = MessageBoxLanneno.ShowQuestionMessage("Die Daten wurden geändert.\nSollen die Änderungen gespeichert werden?", MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        // A failed validation keeps the dialog open so the user can correct the
                        // field that has focus.
                        if (!SetValues()) return false;
                        DialogResult = DialogResult.OK;
                        return true;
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

        private void DisplayValues()
        {
            // The previous value is restored in finally, so a nested call or an exception leaves
            // the flag as it was.
            bool temp = isInit;
            isInit = true; // fix for the initial changed events fired by other methods, while setting values
            try
            {
                // A new record that was already saved once in this dialog has Changed set and is
                // shown again; an untouched new one keeps the designer defaults.
                if (!IsNew() || aktuellerWert.Changed)
                {
                    // Only month and year are stored, so the day is fixed at 1.
                    DateTime dateTime = new DateTime(aktuellerWert.Jahr.ToInt(), aktuellerWert.Monat.ToInt(), 1);
                    LannenoRadDateTimePickerEnd.Value = dateTime;
                    priceRadSpinEditor.NullableValue = aktuellerWert.EK.ToDecimalNullableAware();
                    averageRadPriceEditor.NullableValue = aktuellerWert.EKMittel.ToDecimalNullableAware();
                    AktivCheckBox.Checked = System.Convert.ToBoolean(aktuellerWert.Aktiv);
                }
            }
            finally
            {
                isInit = temp;
            }

            SetIsChanged(false);
        }

        private void SetIsChanged(bool isChanged)
        {
            if (isInit) return;
            this.isChanged = isChanged;
        }

        private void SetupControls()
        {
            // Runs before DisplayValues so stored prices are not limited by the editors' default
            // maximum.
            priceRadSpinEditor.Maximum = decimal.MaxValue;
            averageRadPriceEditor.Maximum = decimal.MaxValue;
        }

        private bool SetValues()
        {
            if (!Validate()) return false;

            // Changed lets DisplayValues show these values if the same new record is opened again.
            aktuellerWert.Changed = true;
            aktuellerWert.Monat = LannenoRadDateTimePickerEnd.Value.Month.ToShort();
            aktuellerWert.Jahr = LannenoRadDateTimePickerEnd.Value.Year.ToShort();
            aktuellerWert.EK = priceRadSpinEditor.Value.ToDouble();
            aktuellerWert.EKMittel = averageRadPriceEditor.Value.ToDouble();
            aktuellerWert.Aktiv = AktivCheckBox.Checked;
            SetIsChanged(false);
            return true;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.buttonSpeichern = new Telerik.WinControls.UI.RadButton();
            this.buttonAbbruch = new Telerik.WinControls.UI.RadButton();
            this.LannenoRadDateTimePickerEnd = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateLabel = new Telerik.WinControls.UI.RadLabel();
            this.AktivCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.averagePriceUnitLabel = new Telerik.WinControls.UI.RadLabel();
            this.priceUnitLabel = new Telerik.WinControls.UI.RadLabel();
            this.averageRadPriceEditor = new Telerik.WinControls.UI.RadSpinEditor();
            this.averagePriceLabel = new Telerik.WinControls.UI.RadLabel();
            this.priceRadSpinEditor = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblAnlage = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAbbruch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadDateTimePickerEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktivCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.averagePriceUnitLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceUnitLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.averageRadPriceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.averagePriceLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRadSpinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnlage)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSpeichern
            // 
            this.buttonSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSpeichern.Location = new System.Drawing.Point(108, 213);
            this.buttonSpeichern.Name = "buttonSpeichern";
            this.buttonSpeichern.Size = new System.Drawing.Size(90, 32);
            this.buttonSpeichern.TabIndex = 22;
            this.buttonSpeichern.Text = "Speichern";
            this.buttonSpeichern.Click += new System.EventHandler(this.buttonSpeichern_Click);
            // 
            // buttonAbbruch
            // 
            this.buttonAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbruch.Location = new System.Drawing.Point(206, 213);
            this.buttonAbbruch.Name = "buttonAbbruch";
            this.buttonAbbruch.Size = new System.Drawing.Size(90, 32);
            this.buttonAbbruch.TabIndex = 21;
            this.buttonAbbruch.Text = "Abbruch";
            this.buttonAbbruch.Click += new System.EventHandler(this.buttonAbbruch_Click);
            // 
            // LannenoRadDateTimePickerEnd
            // 
            this.LannenoRadDateTimePickerEnd.CustomFormat = "MM.yyyy";
            this.LannenoRadDateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.LannenoRadDateTimePickerEnd.Location = new System.Drawing.Point(12, 36);
            this.LannenoRadDateTimePickerEnd.Name = "LannenoRadDateTimePickerEnd";
            this.LannenoRadDateTimePickerEnd.NullText = "Monat/Jahr";
            this.LannenoRadDateTimePickerEnd.Size = new System.Drawing.Size(180, 20);
            this.LannenoRadDateTimePickerEnd.TabIndex = 1;
            this.LannenoRadDateTimePickerEnd.TabStop = false;
            this.LannenoRadDateTimePickerEnd.Value = new System.DateTime(((long)(0)));
            this.LannenoRadDateTimePickerEnd.ValueChanged += new System.EventHandler(this.valueChanged);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(12, 12);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(70, 18);
            this.dateLabel.TabIndex = 0;
            this.dateLabel.Text = "Abrechnung";
            // 
            // AktivCheckBox
            // 
            this.AktivCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AktivCheckBox.Location = new System.Drawing.Point(12, 168);
            this.AktivCheckBox.Name = "AktivCheckBox";
            this.AktivCheckBox.Size = new System.Drawing.Size(45, 18);
            this.AktivCheckBox.TabIndex = 20;
            this.AktivCheckBox.Text = "Aktiv";
            this.AktivCheckBox.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // averagePriceUnitLabel
            // 
            this.averagePriceUnitLabel.Location = new System.Drawing.Point(118, 141);
            this.averagePriceUnitLabel.Name = "averagePriceUnitLabel";
            this.averagePriceUnitLabel.Size = new System.Drawing.Size(29, 18);
            this.averagePriceUnitLabel.TabIndex = 7;
            // 
            // priceUnitLabel
            // 
            this.priceUnitLabel.Location = new System.Drawing.Point(118, 89);
            this.priceUnitLabel.Name = "priceUnitLabel";
            this.priceUnitLabel.Size = new System.Drawing.Size(29, 18);
            this.priceUnitLabel.TabIndex = 4;
            // 
            // averageRadPriceEditor
            // 
            this.averageRadPriceEditor.DecimalPlaces = 4;
            this.averageRadPriceEditor.Location = new System.Drawing.Point(12, 140);
            this.averageRadPriceEditor.Name = "averageRadPriceEditor";
            this.averageRadPriceEditor.Size = new System.Drawing.Size(100, 20);
            this.averageRadPriceEditor.TabIndex = 6;
            this.averageRadPriceEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.averageRadPriceEditor.ValueChanged += new System.EventHandler(this.valueChanged);
            // 
            // averagePriceLabel
            // 
            this.averagePriceLabel.Location = new System.Drawing.Point(12, 116);
            this.averagePriceLabel.Name = "averagePriceLabel";
            this.averagePriceLabel.Size = new System.Drawing.Size(75, 18);
            this.averagePriceLabel.TabIndex = 5;
            this.averagePriceLabel.Text = "Mittelspannung";
            // 
            // priceRadSpinEditor
            // 
            this.priceRadSpinEditor.DecimalPlaces = 4;
            this.priceRadSpinEditor.Location = new System.Drawing.Point(12, 88);
            this.priceRadSpinEditor.Name = "priceRadSpinEditor";
            this.priceRadSpinEditor.Size = new System.Drawing.Size(100, 20);
            this.priceRadSpinEditor.TabIndex = 3;
            this.priceRadSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceRadSpinEditor.ValueChanged += new System.EventHandler(this.valueChanged);
            // 
            // lblAnlage
            // 
            this.lblAnlage.Location = new System.Drawing.Point(12, 64);
            this.lblAnlage.Name = "lblAnlage";
            this.lblAnlage.Size = new System.Drawing.Size(42, 18);
            this.lblAnlage.TabIndex = 2;
            this.lblAnlage.Text = "Anlage";
            // 
            // MonatspreisStromEditForm
            // 
            this.AcceptButton = this.buttonSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonAbbruch;
            this.ClientSize = new System.Drawing.Size(308, 257);
            this.Controls.Add(this.averagePriceUnitLabel);
            this.Controls.Add(this.priceUnitLabel);
            this.Controls.Add(this.averageRadPriceEditor);
            this.Controls.Add(this.averagePriceLabel);
            this.Controls.Add(this.priceRadSpinEditor);
            this.Controls.Add(this.lblAnlage);
            this.Controls.Add(this.AktivCheckBox);
            this.Controls.Add(this.LannenoRadDateTimePickerEnd);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.buttonSpeichern);
            this.Controls.Add(this.buttonAbbruch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonatspreisStromEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monatspreis bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClose);
            this.Load += new System.EventHandler(this.MonatspreisEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAbbruch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadDateTimePickerEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktivCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.averagePriceUnitLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceUnitLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.averageRadPriceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.averagePriceLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRadSpinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnlage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        private RadButton buttonSpeichern;
        private RadButton buttonAbbruch;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker LannenoRadDateTimePickerEnd;
        private RadLabel dateLabel;
        private RadCheckBox AktivCheckBox;
        private RadLabel averagePriceUnitLabel;
        private RadLabel priceUnitLabel;
        private RadLabel averagePriceLabel;
        private RadSpinEditor averageRadPriceEditor;
        private RadSpinEditor priceRadSpinEditor;
        private RadLabel lblAnlage;
    }
}
