/*
 * A modal dialog edits one deposit price record (KautionPreis) for a fixed product. On Load it
 * fills the profile list from enumRechnungsturnus, leaving out Einmalig, and then puts either
 * defaults or the record's values into the controls. Every ValueChanged event marks the form
 * dirty, except while _isloading suppresses it during a fill. Saving validates the input and
 * copies it into the same KautionPreis instance, setting its Changed flag. Closing with unsaved
 * edits asks Yes/No/Cancel and can stop the close.
 */
using lanneno.Data.Entities.Kaution;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Winforms.UI.Forms;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace Verwaltung.Formulare.Preise
{
    public class KautionspreisEditForm : Form
    {
        /// <summary>
        /// Dirty flag, set by the ValueChanged handlers and read by CloseWithSave to decide whether
        /// to ask before closing.
        /// </summary>
        private bool _changed;

        /// <summary>
        /// True while FillControls writes programmatically, so the resulting ValueChanged events do
        /// not mark the form dirty.
        /// </summary>
        private bool _isloading;

        private readonly KautionPreis _kautionPreis;

        private readonly enumProduct _produkt;

        private IContainer components;
        private RadButton btnSave;
        private RadButton btnCancel;
        private RadLabel lblProdil;
        private RadLabel lblPreis;
        private RadLabel lblWaehrung;
        private RadSpinEditor numPreis;
        private RadDropDownList drpProfil;
        private LannenoRadDateTimePicker dpGueltigAb;
        private LannenoRadDateTimePicker dpGueltigBis;
        private RadLabel lblGueltigAb;
        private RadLabel lblGueltigBis;

        public bool IsNewRow
        {
            // A KautionPreisID of 0 is treated as a record not yet stored; this picks the title
            // and whether the profile can be chosen.
            get { return _kautionPreis.KautionPreisID == 0; }
        }

        public KautionspreisEditForm(KautionPreis kautionPreis, enumProduct produkt)
        {
            InitializeComponent();

            // A null argument gives a fresh instance, which only this form references.
            _kautionPreis = kautionPreis ?? new KautionPreis();
            Text = IsNewRow ? @"Neue Kauton" : @"Kautionen bearbeiten";

            drpProfil.Enabled = IsNewRow;

            _produkt = produkt;
        }

        private void KautionspreisEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            FillProfil();

            SetupControl();

            FillControls();
        }

        private void KautionspreisEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when Save or Cancel set DialogResult. After a successful save
            // _changed is already false, so the form closes without a prompt.
            e.Cancel = !CloseWithSave();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (SoftCheckAndSave())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            SetChangedFlag(true);
        }

        private bool CheckEntries()
        {
            // A missing selection or one whose value converts to 0 is rejected.
            if (drpProfil.SelectedValue == null || drpProfil.SelectedValue.ToIntNullableAware() == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(Constants.MSG_ENTRIES_INVALID + lblProdil.Text);
                drpProfil.Focus();
                return false;
            }

            // Zero is rejected as well as an empty value.
            if (!numPreis.NullableValue.HasValue || numPreis.Value == 0.00M)
            {
                MessageBoxLanneno.ShowExclamationMessage(Constants.MSG_ENTRIES_INVALID + lblPreis.Text);
                numPreis.Focus();
                return false;
            }

            if (!dpGueltigAb.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Constants.MSG_ENTRIES_INVALID + lblGueltigAb.Text);
                dpGueltigAb.Focus();
                return false;
            }

            if (!dpGueltigBis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Constants.MSG_ENTRIES_INVALID + lblGueltigBis.Text);
                dpGueltigBis.Focus();
                return false;
            }

            // Equal start and end dates pass; only an end before the start fails.
            if (dpGueltigBis.Value < dpGueltigAb.Value)
            {
                MessageBoxLanneno.ShowExclamationMessage($"{Constants.MSG_INVALID_DATUM}{lblGueltigBis.Text}{Constants.MSG_NOT_BIGGER_THAN}{lblGueltigAb.Text}.");
                dpGueltigBis.Focus();
                return false;
            }

            return true;
        }

        private bool CloseWithSave()
        {
            if (_changed)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage(Constants.MSG_SAVE_ENTRIES, MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        // If validation fails, returning false cancels the close so the user can
                        // correct the input.
                        if (!SoftCheckAndSave())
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
                        // Any answer other than Yes, No or Cancel is a programming error and
                        // throws.
                        throw new UnhandledEnumValueException(result);
                }
            }
            return true;
        }

        private void FillControls()
        {
            // The previous flag is saved and restored so a nested fill does not clear the guard
            // too early.
            var isloading = _isloading;
            _isloading = true;
            try
            {
                // A new row that has never been saved gets defaults: today as start and
                // DateTime.MaxValue as an open end. The price control keeps its current value. A
                // new row already saved once (Changed true) is reloaded from its own values
                // instead.
                if (IsNewRow && !_kautionPreis.Changed)
                {
                    dpGueltigAb.Value = DateTime.Now;
                    dpGueltigBis.Value = DateTime.MaxValue;
                    drpProfil.SelectedValue = 2;
                }
                else
                {
                    drpProfil.SelectedValue = _kautionPreis.ProfileID;
                    numPreis.Value = _kautionPreis.Preis;
                    dpGueltigAb.Value = _kautionPreis.GueltigAb;
                    dpGueltigBis.Value = _kautionPreis.GueltigBis;
                }
            }
            finally
            {
                _isloading = isloading;
            }
            // Runs after the guard is restored, so when called from Load this clears any dirty
            // state left by the fill.
            SetChangedFlag(false);
        }

        private void SetChangedFlag(bool value)
        {
            if (_isloading)
            {
                return;
            }

            _changed = value;
        }

        private void FillProfil()
        {
            // DisplayMember and ValueMember are set after the DataSource, using the column names
            // from Constants.
            drpProfil.DataSource = enumRechnungsturnus.Einmalig.ToDataTableExcept(new List<string> { enumRechnungsturnus.Einmalig.ToString() });

            drpProfil.DisplayMember = Constants.COLUMN_PROPERTY_DESCRIPTION;
            drpProfil.ValueMember = Constants.COLUMN_PROPERTY_VALUE;
        }

        private void SetupControl()
        {
            // Removes the spin editor's upper limit so large prices are not clamped.
            numPreis.Maximum = decimal.MaxValue;
        }

        private bool SoftCheckAndSave()
        {
            if (!CheckEntries())
            {
                return false;
            }

            // Profile stores the description text and ProfileID the numeric value of the same
            // selection.
            _kautionPreis.Profile = ((enumRechnungsturnus)drpProfil.SelectedValue).ToDescription();
            _kautionPreis.ProfileID = (int)drpProfil.SelectedValue;
            _kautionPreis.Preis = numPreis.Value;
            _kautionPreis.Produkt = _produkt.ToString();
            _kautionPreis.ProduktID = (int)_produkt;
            _kautionPreis.GueltigAb = dpGueltigAb.Value.ToDateTime();
            _kautionPreis.GueltigBis = dpGueltigBis.Value.ToDateTime();
            // Marks the instance as edited. FillControls also checks this to decide between
            // defaults and stored values.
            _kautionPreis.Changed = true;

            // Cleared so the following FormClosing does not ask to save again.
            SetChangedFlag(false);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnSave is the AcceptButton, so Enter runs Save_Click. btnCancel is the
        /// CancelButton with DialogResult.Cancel, so Esc closes the dialog, and the close still
        /// passes through the FormClosing prompt.
        /// </summary>
        private void InitializeComponent()
        {
            btnSave = new RadButton();
            btnCancel = new RadButton();
            lblProdil = new RadLabel();
            lblPreis = new RadLabel();
            lblWaehrung = new RadLabel();
            numPreis = new RadSpinEditor();
            drpProfil = new RadDropDownList();
            dpGueltigAb = new LannenoRadDateTimePicker();
            dpGueltigBis = new LannenoRadDateTimePicker();
            lblGueltigAb = new RadLabel();
            lblGueltigBis = new RadLabel();
            ((ISupportInitialize)btnSave).BeginInit();
            ((ISupportInitialize)btnCancel).BeginInit();
            ((ISupportInitialize)lblProdil).BeginInit();
            ((ISupportInitialize)lblPreis).BeginInit();
            ((ISupportInitialize)lblWaehrung).BeginInit();
            ((ISupportInitialize)numPreis).BeginInit();
            ((ISupportInitialize)drpProfil).BeginInit();
            ((ISupportInitialize)dpGueltigAb).BeginInit();
            ((ISupportInitialize)dpGueltigBis).BeginInit();
            ((ISupportInitialize)lblGueltigAb).BeginInit();
            ((ISupportInitialize)lblGueltigBis).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(125, 271);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 32);
            btnSave.TabIndex = 10;
            btnSave.Text = "Speichern";
            btnSave.Click += new EventHandler(Save_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(223, 271);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 32);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += new EventHandler(Cancel_Click);
            // 
            // lblProdil
            // 
            lblProdil.Location = new Point(13, 17);
            lblProdil.Name = "lblProdil";
            lblProdil.Size = new Size(32, 18);
            lblProdil.TabIndex = 0;
            lblProdil.Text = "Profil";
            // 
            // lblPreis
            // 
            lblPreis.Location = new Point(13, 71);
            lblPreis.Name = "lblPreis";
            lblPreis.Size = new Size(30, 18);
            lblPreis.TabIndex = 2;
            lblPreis.Text = "Preis";
            // 
            // lblWaehrung
            // 
            lblWaehrung.Location = new Point(165, 94);
            lblWaehrung.Name = "lblWaehrung";
            lblWaehrung.Size = new Size(29, 18);
            lblWaehrung.TabIndex = 8;
            lblWaehrung.Text = "EUR";
            // 
            // numPreis
            // 
            numPreis.DecimalPlaces = 4;
            numPreis.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numPreis.Location = new Point(13, 92);
            numPreis.Name = "numPreis";
            numPreis.Size = new Size(146, 20);
            numPreis.TabIndex = 3;
            numPreis.TextAlignment = HorizontalAlignment.Right;
            numPreis.ValueChanged += new EventHandler(Control_ValueChanged);
            // 
            // drpProfil
            // 
            drpProfil.DropDownStyle = RadDropDownStyle.DropDownList;
            drpProfil.Location = new Point(13, 39);
            drpProfil.Name = "drpProfil";
            drpProfil.Size = new Size(181, 20);
            drpProfil.TabIndex = 1;
            drpProfil.SelectedValueChanged += new EventHandler(Control_ValueChanged);
            // 
            // dpGueltigAb
            // 
            dpGueltigAb.CustomFormat = "dd.MM.yyyy";
            dpGueltigAb.Format = DateTimePickerFormat.Custom;
            dpGueltigAb.Location = new Point(13, 155);
            dpGueltigAb.Name = "dpGueltigAb";
            dpGueltigAb.Size = new Size(181, 20);
            dpGueltigAb.TabIndex = 5;
            dpGueltigAb.TabStop = false;
            dpGueltigAb.Text = "09.11.2021";
            dpGueltigAb.Value = new DateTime(2021, 11, 9, 12, 24, 58, 779);
            dpGueltigAb.ValueChanged += new EventHandler(Control_ValueChanged);
            // 
            // dpGueltigBis
            // 
            dpGueltigBis.CustomFormat = "dd.MM.yyyy";
            dpGueltigBis.Format = DateTimePickerFormat.Custom;
            dpGueltigBis.Location = new Point(13, 215);
            dpGueltigBis.Name = "dpGueltigBis";
            dpGueltigBis.Size = new Size(181, 20);
            dpGueltigBis.TabIndex = 7;
            dpGueltigBis.TabStop = false;
            dpGueltigBis.Text = "09.11.2021";
            dpGueltigBis.Value = new DateTime(2021, 11, 9, 12, 24, 58, 779);
            dpGueltigBis.ValueChanged += new EventHandler(Control_ValueChanged);
            // 
            // lblGueltigAb
            // 
            lblGueltigAb.Location = new Point(13, 133);
            lblGueltigAb.Name = "lblGueltigAb";
            lblGueltigAb.Size = new Size(52, 18);
            lblGueltigAb.TabIndex = 4;
            lblGueltigAb.Text = "Gültig ab";
            // 
            // lblGueltigBis
            // 
            lblGueltigBis.Location = new Point(13, 194);
            lblGueltigBis.Name = "lblGueltigBis";
            lblGueltigBis.Size = new Size(54, 18);
            lblGueltigBis.TabIndex = 6;
            lblGueltigBis.Text = "Gültig bis";
            // 
            // KautionspreisEditForm
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(325, 315);
            Controls.Add(lblGueltigBis);
            Controls.Add(lblGueltigAb);
            Controls.Add(dpGueltigBis);
            Controls.Add(dpGueltigAb);
            Controls.Add(drpProfil);
            Controls.Add(lblWaehrung);
            Controls.Add(numPreis);
            Controls.Add(lblPreis);
            Controls.Add(lblProdil);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KautionspreisEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kautionen bearbeiten";
            FormClosing += new FormClosingEventHandler(KautionspreisEditForm_FormClosing);
            Load += new EventHandler(KautionspreisEditForm_Load);
            ((ISupportInitialize)btnSave).EndInit();
            ((ISupportInitialize)btnCancel).EndInit();
            ((ISupportInitialize)lblProdil).EndInit();
            ((ISupportInitialize)lblPreis).EndInit();
            ((ISupportInitialize)lblWaehrung).EndInit();
            ((ISupportInitialize)numPreis).EndInit();
            ((ISupportInitialize)drpProfil).EndInit();
            ((ISupportInitialize)dpGueltigAb).EndInit();
            ((ISupportInitialize)dpGueltigBis).EndInit();
            ((ISupportInitialize)lblGueltigAb).EndInit();
            ((ISupportInitialize)lblGueltigBis).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
