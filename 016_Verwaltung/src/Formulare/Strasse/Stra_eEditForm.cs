/*
 * Provides a dialog for creating or editing a street record made of a street name, a five-digit
 * postal code and a place. On load, and each time the postal code field is left, the places for
 * that code are looked up: one match fills a read-only text box, and several fill a drop-down
 * shown in its place. The OK button and the save prompt on closing both go through WriteData,
 * which validates, then inserts or updates and clears the dirty flag. If the user closes with
 * unsaved edits, the form asks whether to save, and it stays open on Cancel or on a failed save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.DHL;
using lanneno.Data.Repositories.DHL;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Strasse
{
    public class StraßeEditForm : Form
    {
        /// <summary>
        /// Set by text changes in the street and postal code boxes, and cleared after loading and
        /// after a successful save. It decides whether closing prompts and whether the duplicate
        /// check runs.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// While true, SetIsDirty ignores calls, so filling the controls from the record does not
        /// count as an edit.
        /// </summary>
        private bool _suppressChanges;

        /// <summary>
        /// Never null, because a null constructor argument is replaced by an empty record.
        /// </summary>
        private readonly DHLStrasse _data;

        private IContainer components;
        private RadButton btnOK;
        private RadButton btnCancel;
        private RadTextBox tbStraße;
        private RadLabel lblStraße;
        private RadLabel lblPLZ;
        private RadMaskedEditBox wePLZ;
        private RadLabel lblOrt;
        private RadTextBox teOrt;
        private LannenoRadDropDownList ddlOrt;

        /// <summary>
        /// A record without an ID counts as new, so WriteData inserts it instead of updating it.
        /// </summary>
        public bool IsNewRow => !_data.ID.HasValue;

        public StraßeEditForm(DHLStrasse strasse)
        {
            InitializeComponent();
            Text = strasse == null
                ? Konstanten.Ausdrücke.NeueStraße
                : Konstanten.Ausdrücke.BearbeiteStraße;
            _data = strasse ?? new DHLStrasse();
        }

        private void StraßeEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PopulateData();
            // Runs after PopulateData, so the stored place is cleared and replaced by the lookup
            // result for the loaded postal code.
            überprüfePLZ();
        }

        private void StraßeEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !OnCloseAbbrechen();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only after a successful save. Setting it closes the form, and
            // since the dirty flag is already cleared, no save prompt appears.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void PLZ_Leave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            überprüfePLZ();
        }

        /// <summary>
        /// Checks in order: the street is filled, the postal code is filled and matches its mask, a
        /// place exists in whichever control is visible, and the entry is not a duplicate. The
        /// first failure shows a message, focuses a field and returns false.
        /// </summary>
        private bool Validate2()
        {
            if (string.IsNullOrWhiteSpace(tbStraße.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Konstanten.Ausdrücke.BitteGebenSieEinEin + lblStraße.Text);
                tbStraße.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(wePLZ.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Konstanten.Ausdrücke.BitteGebenSieEinEin + lblPLZ.Text);
                wePLZ.Focus();
                return false;
            }
            if (!wePLZ.MaskedEditBoxElement.Provider.Validate(wePLZ.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Konstanten.Ausdrücke.BitteGebenSieEinEin + lblPLZ.Text);
                wePLZ.Focus();
                return false;
            }
            if ((string.IsNullOrWhiteSpace(teOrt.Text) && teOrt.Visible) ||
                (ddlOrt.SelectedValue == null && ddlOrt.Visible))
            {
                // A missing place is reported against the postal code label and moves focus back
                // there, since the place is only derived from the postal code.
                MessageBoxLanneno.ShowExclamationMessage(Konstanten.Ausdrücke.BitteGebenSieEinEin + lblPLZ.Text +
                                                     Konstanten.Ausdrücke.Aus);
                wePLZ.Focus();
                return false;
            }

            var ort = teOrt.Visible ? teOrt.Text : ddlOrt.SelectedValue.ToString();
            // The check is skipped when nothing was edited, so an unchanged existing record is not
            // rejected as a duplicate of itself.
            if (DHLStrasseRepository.Current.CheckIfExists(wePLZ.Text, tbStraße.Text, ort) && _isDirty)
            {
                MessageBoxLanneno.ShowExclamationMessage(Konstanten.Ausdrücke.StraßeSchonVorhanden);
                tbStraße.Focus();
                return false;
            }

            return true;
        }

        private bool OnCloseAbbrechen()
        {
            if (_isDirty)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage(Konstanten.Ausdrücke.SpeichernAbfrage,
                    MessageBoxButtons.YesNoCancel);
                // Yes returns the save result, No allows closing, and Cancel keeps the form open.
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

        private void PopulateData()
        {
            // The previous value is restored afterwards rather than reset to false, so nested
            // suppression keeps working.
            var currentSuppress = _suppressChanges;
            _suppressChanges = true;
            try
            {
                tbStraße.Text = _data.Strasse;
                wePLZ.Text = _data.PLZ;
                teOrt.Text = _data.Ort;
                if (!IsNewRow)
                {
                    ddlOrt.Enabled = false;
                }
            }
            finally
            {
                _suppressChanges = currentSuppress;
            }
            // Runs after suppression is restored, so the form starts clean.
            SetIsDirty(false);
        }

        private void SetIsDirty(bool value = true)
        {
            if (_suppressChanges)
                return;
            _isDirty = value;
        }

        private bool WriteData()
        {
            if (!Validate2())
                return false;
            if (IsNewRow)
            {
                _data.Strasse = tbStraße.Text;
                _data.PLZ = wePLZ.Text;
                _data.Ort = teOrt.Visible ? teOrt.Text : ddlOrt.SelectedValue.ToString();
                DHLStrasseRepository.Current.Insert(_data.PLZ, _data.Strasse, _data.Ort);
            }
            else
            {
                // Only the record, the new postal code and the street are passed; the place is
                // not.
                DHLStrasseRepository.Current.Update(_data, wePLZ.Text, tbStraße.Text);
            }
            SetIsDirty(false);
            return true;
        }

        private void überprüfePLZ()
        {
            // Starts from an empty, visible text box. An empty postal code or zero matches leaves
            // the place empty, which Validate2 then rejects.
            teOrt.Text = string.Empty;
            ddlOrt.Visible = false;
            teOrt.Visible = true;
            if (string.IsNullOrWhiteSpace(wePLZ.Text))
                return;
            var orte = DHLOrteRepository.Current.Get(wePLZ.Text);
            if (orte.Count == 1)
            {
                teOrt.Text = orte.First().Ort;
                ddlOrt.Visible = false;
                teOrt.Visible = true;
                return;
            }
            if (orte.Count > 1)
            {
                ddlOrt.DisplayMember = "Ort";
                ddlOrt.ValueMember = "Ort";
                ddlOrt.DataSource = orte;
                // Preselects the first place, so SelectedValue is not null when validation runs.
                ddlOrt.SelectedValue = orte.First().Ort;
                ddlOrt.Visible = true;
                teOrt.Visible = false;
            }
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
        /// The text box and drop-down for the place share one position, and überprüfePLZ keeps only
        /// one visible. Only the street and postal code text changes mark the form dirty.
        /// </summary>
        private void InitializeComponent()
        {
            btnOK = new RadButton();
            btnCancel = new RadButton();
            tbStraße = new RadTextBox();
            lblStraße = new RadLabel();
            lblPLZ = new RadLabel();
            wePLZ = new RadMaskedEditBox();
            lblOrt = new RadLabel();
            teOrt = new RadTextBox();
            ddlOrt = new LannenoRadDropDownList();
            ((ISupportInitialize)btnOK).BeginInit();
            ((ISupportInitialize)btnCancel).BeginInit();
            ((ISupportInitialize)tbStraße).BeginInit();
            ((ISupportInitialize)lblStraße).BeginInit();
            ((ISupportInitialize)lblPLZ).BeginInit();
            ((ISupportInitialize)wePLZ).BeginInit();
            ((ISupportInitialize)lblOrt).BeginInit();
            ((ISupportInitialize)teOrt).BeginInit();
            ((ISupportInitialize)ddlOrt).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(152, 215);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 32);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.Click += OK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(250, 215);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 32);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += Cancel_Click;
            // 
            // tbStraße
            // 
            tbStraße.Location = new Point(13, 36);
            tbStraße.Name = "tbStraße";
            tbStraße.Size = new Size(201, 20);
            tbStraße.TabIndex = 1;
            tbStraße.TextChanged += Value_Changed;
            // 
            // lblStraße
            // 
            lblStraße.Location = new Point(12, 12);
            lblStraße.Name = "lblStraße";
            lblStraße.Size = new Size(38, 18);
            lblStraße.TabIndex = 0;
            lblStraße.Text = "Straße";
            // 
            // lblPLZ
            // 
            lblPLZ.Location = new Point(12, 67);
            lblPLZ.Name = "lblPLZ";
            lblPLZ.Size = new Size(24, 18);
            lblPLZ.TabIndex = 2;
            lblPLZ.Text = "PLZ";
            // 
            // wePLZ
            // 
            wePLZ.Location = new Point(13, 91);
            wePLZ.Mask = "[0-9]{5}";
            wePLZ.MaskType = MaskType.Regex;
            wePLZ.Name = "wePLZ";
            wePLZ.NullText = "PLZ";
            wePLZ.Size = new Size(201, 20);
            wePLZ.TabIndex = 3;
            wePLZ.TabStop = false;
            wePLZ.TextChanged += Value_Changed;
            wePLZ.Leave += PLZ_Leave;
            // 
            // lblOrt
            // 
            lblOrt.Location = new Point(13, 130);
            lblOrt.Name = "lblOrt";
            lblOrt.Size = new Size(22, 18);
            lblOrt.TabIndex = 4;
            lblOrt.Text = "Ort";
            // 
            // teOrt
            // 
            teOrt.Enabled = false;
            teOrt.Location = new Point(14, 154);
            teOrt.Name = "teOrt";
            teOrt.ReadOnly = true;
            teOrt.Size = new Size(201, 20);
            teOrt.TabIndex = 5;
            // 
            // ddlOrt
            // 
            ddlOrt.DefaultItemsCountInDropDown = 12;
            ddlOrt.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlOrt.Location = new Point(14, 154);
            ddlOrt.Name = "ddlOrt";
            ddlOrt.Required = false;
            ddlOrt.Size = new Size(201, 18);
            ddlOrt.TabIndex = 5;
            // 
            // StraßeEditForm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(352, 259);
            Controls.Add(ddlOrt);
            Controls.Add(lblOrt);
            Controls.Add(teOrt);
            Controls.Add(wePLZ);
            Controls.Add(lblPLZ);
            Controls.Add(lblStraße);
            Controls.Add(tbStraße);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StraßeEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Straße";
            FormClosing += StraßeEditForm_FormClosing;
            Load += StraßeEditForm_Load;
            ((ISupportInitialize)btnOK).EndInit();
            ((ISupportInitialize)btnCancel).EndInit();
            ((ISupportInitialize)tbStraße).EndInit();
            ((ISupportInitialize)lblStraße).EndInit();
            ((ISupportInitialize)lblPLZ).EndInit();
            ((ISupportInitialize)wePLZ).EndInit();
            ((ISupportInitialize)lblOrt).EndInit();
            ((ISupportInitialize)teOrt).EndInit();
            ((ISupportInitialize)ddlOrt).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
