/*
 * Dialog for creating or editing one ScoringWahrscheinlichkeit, which pairs a Wahrscheinlichkeit
 * chosen from a dropdown with a point value from 1 to 50. On load the dropdown is bound first and
 * then filled from the held entity; for a new row the dialog closes at once if
 * ScoringKombinationen reports that every Wahrscheinlichkeit already has an entry. Value-change
 * events set a dirty flag, which is ignored while the controls are filled from code. OK validates
 * and saves through SqlAccessor. Closing a dirty form asks whether to save, and the close is
 * cancelled on Cancel or on failed validation.
 */
using System;
using System.ComponentModel;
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
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    public class ScoringWahrscheinlichkeitEditForm : Form
    {
        #region [ Attributes ]

        /// <summary>
        /// Set by value-change events and cleared after filling or saving; CheckAndSave reads it to
        /// decide whether to ask before closing.
        /// </summary>
        private bool _dirty;

        /// <summary>
        /// True while FillControls sets control values, so SetDirty ignores the events those
        /// assignments raise.
        /// </summary>
        private bool _is_fillin_data;

        /// <summary>
        /// Never null after construction; a fresh instance has ID 0, which IsNewRow treats as a new
        /// record.
        /// </summary>
        private readonly ScoringWahrscheinlichkeit _wahrscheinlichkeit;

        private IContainer components;

        private RadButton buttonOk;

        private RadButton buttonCancel;

        private RadSpinEditor spinnerPunkte;

        private RadLabel labelPunkte;

        private LannenoRadDropDownList dropdownWahrscheinlichkeit;

        private RadLabel labelWahrscheinlichkeit;

        #endregion

        public bool IsNewRow => _wahrscheinlichkeit.ScoringWahrscheinlichkeitID == 0;

        public ScoringWahrscheinlichkeitEditForm(ScoringWahrscheinlichkeit wahrscheinlichkeit)
        {
            InitializeComponent();

            // The title is chosen from the raw argument, before null is replaced by a new entity.
            Text = wahrscheinlichkeit == null ? "Neue Wahrscheinlichkeit" : "Wahrscheinlichkeit bearbeiten";

            _wahrscheinlichkeit = wahrscheinlichkeit ?? new ScoringWahrscheinlichkeit();
        }

        #region [ Event Handler ]

        private void ScoringWahrscheinlichkeitEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The dropdown must have its data source before FillControls assigns SelectedValue.
            InitializeControls();

            FillControls();
        }

        private void ScoringWahrscheinlichkeitEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs after OK or Cancel set DialogResult; after a successful save _dirty
            // is false, so the form closes without a prompt.
            e.Cancel = !CheckAndSave();
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            SetDirty();
        }

        #endregion

        #region [ private methods ]

        private bool CheckControls()
        {
            if (dropdownWahrscheinlichkeit.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage(MyTexts.MissingValue + labelWahrscheinlichkeit.Text);
                dropdownWahrscheinlichkeit.ShowDropDown();
                return false;
            }

            // An empty spinner or a value of 0 counts as missing.
            if (!spinnerPunkte.NullableValue.HasValue || spinnerPunkte.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(MyTexts.MissingValue + labelPunkte.Text);
                spinnerPunkte.Focus();
                return false;
            }

            // The duplicate check runs only when the chosen ID differs from the record's own, so
            // an edit may keep its own ID. For example, when editing ID 3, choosing 3 passes, but
            // choosing 5 fails if GetPunkte(5) is non-zero.
            if (dropdownWahrscheinlichkeit.SelectedValue.ToInt() != _wahrscheinlichkeit.WahrscheinlichkeitID && ScoringWahrscheinlichkeitRepository.Current.GetPunkte(dropdownWahrscheinlichkeit.SelectedValue.ToInt()) != 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Wahrscheinlichkeit ist bereits vorhanden.");
                dropdownWahrscheinlichkeit.ShowDropDown();
                return false;
            }

            return true;
        }

        private bool CheckAndSave()
        {
            if (_dirty)
            {
                // Yes closes only if WriteData validates and saves, No closes without saving,
                // Cancel keeps the form open, and any other result throws.
                DialogResult saveResult = MessageBoxLanneno.ShowQuestionMessage(MyTexts.SaveChanges, MessageBoxButtons.YesNoCancel);

                switch (saveResult)
                {
                    case DialogResult.Yes:
                        {
                            return WriteData();
                        }
                    case DialogResult.No:
                        {
                            return true;
                        }
                    case DialogResult.Cancel:
                        {
                            return false;
                        }
                    default:
                        {
                            throw new UnhandledEnumValueException(saveResult);
                        }
                }
            }

            return true;
        }


        private void FillControls()
        {
            if (IsNewRow)
            {
                // Clearing the dirty flag first keeps FormClosing from asking to save when the
                // dialog closes itself.
                if (ScoringKombinationen.ScoringKombinationWahrscheinlichkeitPruefen(ScoringWahrscheinlichkeitRepository.Current.Get()))
                {
                    MessageBoxLanneno.ShowInfoMessage("Es sind alle Wahrscheinlichkeiten und Punkte erfasst!");
                    SetDirty(false);
                    this.Close();

                    return;
                }
            }

            // The previous flag is restored in finally, so an exception while filling cannot leave
            // change tracking switched off.
            bool dirty = _is_fillin_data;
            _is_fillin_data = true;

            try
            {
                dropdownWahrscheinlichkeit.SelectedValue = _wahrscheinlichkeit.WahrscheinlichkeitID;
                // New rows start at 1, the spinner's minimum.
                spinnerPunkte.Value = IsNewRow ? 1 : _wahrscheinlichkeit.Punkte;
            }
            finally
            {
                _is_fillin_data = dirty;
            }

            // Resets the flag once filling ends, so only user edits mark the form dirty.
            SetDirty(false);
        }

        private void SetDirty(bool value = true)
        {
            if (_is_fillin_data)
            {
                return;
            }

            _dirty = value;
        }

        private void InitializeControls()
        {
            // Display and value members come from the entity's property metadata, so the bound
            // column names follow that mapping.
            dropdownWahrscheinlichkeit.DataSource = lanneno.enums.Vertriebscenter.Wahrscheinlichkeit.WarmGut.ToDataTable();
            dropdownWahrscheinlichkeit.DisplayMember = new lanneno.Data.Entities.Vertriebscenter.Wahrscheinlichkeit().GetPropertyInfo(nameof(lanneno.Data.Entities.Vertriebscenter.Wahrscheinlichkeit.Beschreibung)).Displayname;
            dropdownWahrscheinlichkeit.ValueMember = new lanneno.Data.Entities.Vertriebscenter.Wahrscheinlichkeit().GetPropertyInfo(nameof(lanneno.Data.Entities.Vertriebscenter.Wahrscheinlichkeit.WahrscheinlichkeitID)).DataBaseFieldName;
        }

        private bool WriteData()
        {
            if (CheckControls() == false)
            {
                return false;
            }

            // Values are copied into the held entity only after validation passes; a failed check
            // leaves it unchanged.
            _wahrscheinlichkeit.WahrscheinlichkeitID = dropdownWahrscheinlichkeit.SelectedValue.ToInt();
            _wahrscheinlichkeit.Punkte = spinnerPunkte.Value.ToInt();

            SqlAccessor.Save(_wahrscheinlichkeit);

            // Clearing the flag here lets the following FormClosing pass without a prompt.
            SetDirty(false);
            return true;
        }

        #endregion

        #region [ Designer ]

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// OK is the AcceptButton and Cancel the CancelButton, so Enter and Escape trigger them;
        /// the spinner is limited to 1–50, and both inputs report changes through
        /// Control_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOk = new RadButton();
            this.buttonCancel = new RadButton();
            this.spinnerPunkte = new RadSpinEditor();
            this.labelPunkte = new RadLabel();
            this.dropdownWahrscheinlichkeit = new LannenoRadDropDownList();
            this.labelWahrscheinlichkeit = new RadLabel();
            ((ISupportInitialize)(this.buttonOk)).BeginInit();
            ((ISupportInitialize)(this.buttonCancel)).BeginInit();
            ((ISupportInitialize)(this.spinnerPunkte)).BeginInit();
            ((ISupportInitialize)(this.labelPunkte)).BeginInit();
            ((ISupportInitialize)(this.dropdownWahrscheinlichkeit)).BeginInit();
            ((ISupportInitialize)(this.labelWahrscheinlichkeit)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOk.Location = new Point(159, 163);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(90, 32);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(257, 163);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(90, 32);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // spinnerPunkte
            // 
            this.spinnerPunkte.Location = new Point(12, 91);
            this.spinnerPunkte.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.spinnerPunkte.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinnerPunkte.Name = "spinnerPunkte";
            this.spinnerPunkte.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinnerPunkte.Size = new Size(185, 20);
            this.spinnerPunkte.TabIndex = 3;
            this.spinnerPunkte.TextAlignment = HorizontalAlignment.Right;
            this.spinnerPunkte.ThousandsSeparator = true;
            this.spinnerPunkte.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinnerPunkte.ValueChanged += new EventHandler(this.Control_ValueChanged);
            // 
            // labelPunkte
            // 
            this.labelPunkte.Location = new Point(12, 67);
            this.labelPunkte.Name = "labelPunkte";
            this.labelPunkte.Size = new Size(41, 18);
            this.labelPunkte.TabIndex = 2;
            this.labelPunkte.Text = "Punkte";
            // 
            // dropdownWahrscheinlichkeit
            // 
            this.dropdownWahrscheinlichkeit.DefaultItemsCountInDropDown = 12;
            this.dropdownWahrscheinlichkeit.DropDownStyle = RadDropDownStyle.DropDownList;
            this.dropdownWahrscheinlichkeit.Location = new Point(12, 36);
            this.dropdownWahrscheinlichkeit.Name = "dropdownWahrscheinlichkeit";
            this.dropdownWahrscheinlichkeit.Required = false;
            this.dropdownWahrscheinlichkeit.Size = new Size(185, 18);
            this.dropdownWahrscheinlichkeit.TabIndex = 1;
            this.dropdownWahrscheinlichkeit.SelectedValueChanged += new EventHandler(this.Control_ValueChanged);
            // 
            // labelWahrscheinlichkeit
            // 
            this.labelWahrscheinlichkeit.Location = new Point(12, 12);
            this.labelWahrscheinlichkeit.Name = "labelWahrscheinlichkeit";
            this.labelWahrscheinlichkeit.Size = new Size(100, 18);
            this.labelWahrscheinlichkeit.TabIndex = 0;
            this.labelWahrscheinlichkeit.Text = "Wahrscheinlichkeit";
            // 
            // ScoringWahrscheinlichkeitEditForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(359, 207);
            this.Controls.Add(this.spinnerPunkte);
            this.Controls.Add(this.labelPunkte);
            this.Controls.Add(this.dropdownWahrscheinlichkeit);
            this.Controls.Add(this.labelWahrscheinlichkeit);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScoringWahrscheinlichkeitEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wahrscheinlichkeit bearbeiten";
            this.FormClosing += new FormClosingEventHandler(this.ScoringWahrscheinlichkeitEditForm_FormClosing);
            this.Load += new EventHandler(this.ScoringWahrscheinlichkeitEditForm_Load);
            ((ISupportInitialize)(this.buttonOk)).EndInit();
            ((ISupportInitialize)(this.buttonCancel)).EndInit();
            ((ISupportInitialize)(this.spinnerPunkte)).EndInit();
            ((ISupportInitialize)(this.labelPunkte)).EndInit();
            ((ISupportInitialize)(this.dropdownWahrscheinlichkeit)).EndInit();
            ((ISupportInitialize)(this.labelWahrscheinlichkeit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
