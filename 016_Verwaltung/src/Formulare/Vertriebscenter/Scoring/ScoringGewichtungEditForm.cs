/*
 * A WinForms dialog that creates or edits one ScoringGewichtung record, which pairs a product and
 * a Kennzahl with a decimal weight. On Load it fills both drop-downs first, then copies the record
 * into the controls with the change flag locked, so these programmatic updates do not count as
 * user edits. Control change events mark the form dirty. Saving and closing both go through
 * WriteData, which validates the input, copies the control values back into the record and saves
 * it with SqlAccessor. Closing with unsaved changes asks Yes/No/Cancel, and the form stays open on
 * Cancel or when the save fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.enums.Vertriebscenter;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    public class ScoringGewichtungEditForm : Form
    {
        /// <summary>
        /// Set by ControlChanged and cleared after loading and after a successful save; FormClosing
        /// reads it to decide whether to prompt.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// While true, SetUnsavedChanges ignores every call, so values set by code leave _changed
        /// unchanged.
        /// </summary>
        private bool _changedFlagIsLocked;
        /// <summary>
        /// Never null: when the constructor receives null, it gets a fresh record, which IsNewRow
        /// treats as new because its ID is 0.
        /// </summary>
        private readonly ScoringGewichtung _scoringKennzahl;

        public bool IsNewRow => _scoringKennzahl.ScoringGewichtungID == 0;

        public ScoringGewichtungEditForm(ScoringGewichtung gewichtung)
        {
            InitializeComponent();
            // The title depends on whether a record was passed, not on IsNewRow, so a passed
            // record with ID 0 still shows the edit title.
            Text = gewichtung == null ? "Datensatz hinzufügen" : "Datensatz bearbeiten";
            _scoringKennzahl = gewichtung ?? new ScoringGewichtung();
        }

        private void ScoringGewichtungEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // This must run before LoadAdditionalData, because SelectedValue assignments only
            // match an item once DataSource and ValueMember "ID" are set.
            SetControlProperties();
            LoadAdditionalData();
        }

        private void ScoringGewichtungEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !AskToControlUnsavedChangesBeforeClosing();
        }

        #region [Symbolleiste]

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only on success, which closes the modal form; WriteData has
            // already cleared _changed, so FormClosing does not prompt again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void ControlChanged(object sender, EventArgs e)
        {
            SetUnsavedChanges(true);
        }

        #endregion [Symbolleiste]

        #region [Methoden]

        private bool ControlValuesValid()
        {
            // A selected value of 0 counts as no product chosen.
            if (selectProdukt.SelectedValue == null || ((RadDropDownList)selectProdukt).SelectedValue.ToInt() == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie ein " + lblProdukt.Text);
                ((RadDropDownList)selectProdukt).ShowDropDown();
                return false;
            }
            if (selectKennzahl.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine " + lblKennzahl.Text);
                ((RadDropDownList)selectKennzahl).ShowDropDown();
                return false;
            }
            if (spinEditorGewichtung.NullableValue.HasValue == false || spinEditorGewichtung.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte schreiben Sie eine " + lblGewichtung.Text);
                spinEditorGewichtung.Focus();
                return false;
            }
            // The duplicate lookup runs only when product or Kennzahl differ from the stored
            // values, so an existing record (for example product 3 with Kennzahl 5) saved with
            // only a new weight does not find itself.
            if (((RadDropDownList)selectProdukt).SelectedValue.ToInt() != _scoringKennzahl.ProduktID
                || ((RadDropDownList)selectKennzahl).SelectedValue.ToInt() != _scoringKennzahl.ScoringKennzahlID)
            {
                // Any non-zero weight returned for the pair means that combination is already in
                // use.
                if (ScoringGewichtungRepository.Current.GetGewichtung(((RadDropDownList)selectProdukt).SelectedValue.ToInt(), ((RadDropDownList)selectKennzahl).SelectedValue.ToInt()) != 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Die Kombination aus Produkt & Kennzahl existiert bereits.");
                    ((Control)selectProdukt).Focus();
                    return false;
                }
            }
            return true;
        }

        private bool AskToControlUnsavedChangesBeforeClosing()
        {
            if (_changed)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Achtung, es gibt ungespeicherte Änderungen.\r\n\r\nMöchten Sie diese jetzt speichern?", MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        // Saving may fail validation, which returns false and keeps the form open.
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

        private void LoadAdditionalData()
        {
            // For new rows, when the check over all stored records reports every combination
            // taken, the form closes at once; clearing the flag first keeps FormClosing from
            // prompting.
            if (IsNewRow && ScoringKombinationen.ScoringKombinationGewichtungPruefen(ScoringGewichtungRepository.Current.Get()))
            {
                MessageBoxLanneno.ShowInfoMessage("Es sind alle Kombinationen vergeben.");
                SetUnsavedChanges(false);
                Close();
                return;
            }

            // The previous lock state is saved and restored in finally, so an exception or an
            // outer lock does not leave the flag in the wrong state.
            var argChange = _changedFlagIsLocked;
            _changedFlagIsLocked = true;

            try
            {
                selectProdukt.SelectedValue = _scoringKennzahl.ProduktID;
                selectKennzahl.SelectedValue = _scoringKennzahl.ScoringKennzahlID;
                // New rows start at weight 1, the spin editor's minimum.
                spinEditorGewichtung.Value = IsNewRow ? 1 : _scoringKennzahl.Gewichtung;
            }
            finally
            {
                _changedFlagIsLocked = argChange;
            }
            SetUnsavedChanges(false);
        }

        private void SetUnsavedChanges(bool changed)
        {
            if (_changedFlagIsLocked)
            {
                return;
            }

            _changed = changed;
        }

        private void SetControlProperties()
        {
            // Products come from enumProduct without None and the four listed members, as rows
            // with ID and Description columns.
            selectProdukt.DataSource = EnumExtensions.ToDataTableExcept(enumProduct.None, new List<string> { enumProduct.MobilfunkZuhause.ToString(), enumProduct.VoIP.ToString(), enumProduct.Strom.ToString(), enumProduct.Gas.ToString() });
            selectProdukt.DisplayMember = "Description";
            selectProdukt.ValueMember = "ID";
            selectKennzahl.DataSource = ScoringKennzahl.GewichtungKennzahl.ToDataTable();
            selectKennzahl.DisplayMember = "Description";
            selectKennzahl.ValueMember = "ID";
        }

        private bool WriteData()
        {
            if (ControlValuesValid() == false)
            {
                return false;
            }

            // ControlValuesValid has already rejected a null selection, so ToInt gets a value
            // here.
            _scoringKennzahl.ProduktID = selectProdukt.SelectedValue.ToInt();
            _scoringKennzahl.ScoringKennzahlID = selectKennzahl.SelectedValue.ToInt();
            _scoringKennzahl.Gewichtung = spinEditorGewichtung.Value.ToDecimal();

            SqlAccessor.Save(_scoringKennzahl);
            SetUnsavedChanges(false);
            return true;
        }

        #endregion [Methoden]

        #region [DesignerElemente]

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [preparedcode]

        /// <summary>
        /// Both drop-downs and the spin editor report changes to ControlChanged; btnAbbrechen is
        /// also the form's CancelButton, so Escape takes the same path.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.spinEditorGewichtung = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblGewichtung = new Telerik.WinControls.UI.RadLabel();
            this.selectProdukt = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblProdukt = new Telerik.WinControls.UI.RadLabel();
            this.lblKennzahl = new Telerik.WinControls.UI.RadLabel();
            this.selectKennzahl = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorGewichtung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGewichtung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKennzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKennzahl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(91, 238);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Speichern";
            this.btnOk.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(189, 238);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // spinEditorGewichtung
            // 
            this.spinEditorGewichtung.DecimalPlaces = 2;
            this.spinEditorGewichtung.Location = new System.Drawing.Point(12, 149);
            this.spinEditorGewichtung.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorGewichtung.Name = "spinEditorGewichtung";
            this.spinEditorGewichtung.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorGewichtung.Size = new System.Drawing.Size(224, 20);
            this.spinEditorGewichtung.TabIndex = 5;
            this.spinEditorGewichtung.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.spinEditorGewichtung.ThousandsSeparator = true;
            this.spinEditorGewichtung.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorGewichtung.ValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // lblGewichtung
            // 
            this.lblGewichtung.Location = new System.Drawing.Point(12, 125);
            this.lblGewichtung.Name = "lblGewichtung";
            this.lblGewichtung.Size = new System.Drawing.Size(66, 18);
            this.lblGewichtung.TabIndex = 4;
            this.lblGewichtung.Text = "Gewichtung:";
            // 
            // selectProdukt
            // 
            this.selectProdukt.DefaultItemsCountInDropDown = 12;
            this.selectProdukt.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.selectProdukt.Location = new System.Drawing.Point(12, 36);
            this.selectProdukt.Name = "selectProdukt";
            this.selectProdukt.Required = false;
            this.selectProdukt.Size = new System.Drawing.Size(224, 18);
            this.selectProdukt.TabIndex = 1;
            this.selectProdukt.SelectedValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // lblProdukt
            // 
            this.lblProdukt.Location = new System.Drawing.Point(12, 12);
            this.lblProdukt.Name = "lblProdukt";
            this.lblProdukt.Size = new System.Drawing.Size(46, 18);
            this.lblProdukt.TabIndex = 0;
            this.lblProdukt.Text = "Produkt:";
            // 
            // lblKennzahl
            // 
            this.lblKennzahl.Location = new System.Drawing.Point(12, 67);
            this.lblKennzahl.Name = "lblKennzahl";
            this.lblKennzahl.Size = new System.Drawing.Size(52, 18);
            this.lblKennzahl.TabIndex = 2;
            this.lblKennzahl.Text = "Kennzahl:";
            // 
            // selectKennzahl
            // 
            this.selectKennzahl.DefaultItemsCountInDropDown = 12;
            this.selectKennzahl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.selectKennzahl.Location = new System.Drawing.Point(12, 91);
            this.selectKennzahl.Name = "selectKennzahl";
            this.selectKennzahl.Required = false;
            this.selectKennzahl.Size = new System.Drawing.Size(224, 18);
            this.selectKennzahl.TabIndex = 3;
            this.selectKennzahl.SelectedValueChanged += new System.EventHandler(this.ControlChanged);
            // 
            // ScoringGewichtungEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(291, 282);
            this.Controls.Add(this.selectKennzahl);
            this.Controls.Add(this.spinEditorGewichtung);
            this.Controls.Add(this.lblGewichtung);
            this.Controls.Add(this.selectProdukt);
            this.Controls.Add(this.lblKennzahl);
            this.Controls.Add(this.lblProdukt);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScoringGewichtungEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datensatz bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScoringGewichtungEditForm_FormClosing);
            this.Load += new System.EventHandler(this.ScoringGewichtungEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorGewichtung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGewichtung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKennzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKennzahl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion [preparedcode]

        private System.ComponentModel.IContainer components;
        private RadButton btnOk;
        private RadButton btnAbbrechen;
        private RadSpinEditor spinEditorGewichtung;
        private RadLabel lblGewichtung;
        private LannenoRadDropDownList selectProdukt;
        private RadLabel lblProdukt;
        private RadLabel lblKennzahl;
        private LannenoRadDropDownList selectKennzahl;

        #endregion [DesignerElemente]
    }
}
