/*
 * A dialog edits the name of one Formular record, or of a new one when it gets null. On load it
 * copies the record's name into the text box and caps the box's length from the database column
 * schema. Typing marks the dialog as changed. Saving checks that the name is not blank and not
 * used by another record, then inserts (ID zero) or updates the record and exposes the saved name
 * through FormularName. Closing with unsaved changes asks whether to save, and a failed save or
 * Cancel keeps the dialog open.
 */
using lanneno;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Manager;
using lanneno.SQL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.DSGVO.FormularVerwaltung
{
    // ReSharper disable once InconsistentNaming

    public class frmFormularEdit : Form
    {
        private string _formularName;

        /// <summary>
        /// Set by text edits and cleared after loading and after a successful save; CanClose
        /// prompts only while it is true.
        /// </summary>
        private bool _hasChanged;
        /// <summary>
        /// While true, HasChanged ignores calls, so filling the text box from code does not count
        /// as a user edit.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// A record built here for null input keeps ID 0, which sends WriteData down the insert
        /// path.
        /// </summary>
        private readonly Formular _dataRow;

        private IContainer components;
        private RadButton UxSave;
        private RadButton UxCancel;
        private RadTextBox UxFormName;
        private RadLabel lblProjektName;

        public string FormularName
        {
            get => _formularName;
            private set => _formularName = value;
        }
        public frmFormularEdit(Formular row)
        {
            InitializeComponent();

            if (row == null)
            {
                _dataRow = new Formular();
                Text = "FormularNeu";
            }
            else
            {
                _dataRow = row;
                Text = "FormularEditieren";
            }
        }

        #region Events

        private void frmFormularEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
            LoadDbSchema();
        }

        private void frmFormularEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is vetoed when the user picks Cancel in the prompt, or picks Yes and
            // validation fails.
            e.Cancel = !CanClose();
        }

        private void UxSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only after a successful write, which closes the form. WriteData
            // has already cleared the changed flag, so FormClosing does not prompt again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void UxCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // This closes the form, but FormClosing still asks about pending edits and can keep it
            // open.
            DialogResult = DialogResult.Cancel;
        }

        private void UxFormName_TextChanged(object sender, EventArgs e)
        {
            HasChanged();
        }

        #endregion Events

        #region Checks

        private bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(UxFormName.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("FormularPruefbedingungFeld" + lblProjektName.Text);
                UxFormName.Focus();

                return false;
            }

            // A nonzero ID from the lookup that differs from this row's ID means the name is
            // already taken by another entry.
            var existingId = FormulareRepository.Current.GetFormularId(UxFormName.Text);
            if (existingId != 0 && existingId != _dataRow.ID)
            {
                MessageBoxLanneno.ShowExclamationMessage("FormularNamensfehler");
                UxFormName.Focus();

                return false;
            }
            return true;
        }

        private bool CanClose()
        {
            if (_hasChanged)
            {
                switch (
                    MessageBoxLanneno.ShowQuestionMessage("AbfrageSpeichernAufJa",
                        MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        // Yes lets the close go ahead only if the name passes validation and is
                        // written.
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new InvalidOperationException("InvalidOperationException");
                }
            }
            return true;
        }

        #endregion Checks

        #region Private Methods

        private void LoadData()
        {
            // The previous flag is restored rather than set to false, so a call made while already
            // loading leaves loading on; the finally block restores it even if the assignment
            // throws.
            var oldLoading = _isLoading;
            _isLoading = true;
            try
            {
                UxFormName.Text = _dataRow.FormName;
            }
            finally
            {
                _isLoading = oldLoading;
            }
            // This runs after the flag is restored, so it clears the changed state unless an outer
            // load is still active.
            HasChanged(false);
        }

        private void HasChanged(bool changed = true)
        {
            if (_isLoading)
            {
                return;
            }
            _hasChanged = changed;
        }

        private void LoadDbSchema()
        {
            var schema = SqlAccessor.GetSchema(lanneno.SQL.EntityManager.GetTableName(typeof(Formular)));
            // CharacterMaxLength is read with .Value, so the schema must report a length for this
            // column.
            UxFormName.MaxLength = schema.ColumnSchema("FormName").CharacterMaxLength.Value;
        }

        #endregion Private Methods

        #region CRUD

        private bool WriteData()
        {
            if (!IsValid())
            {
                return false;
            }

            _dataRow.FormName = UxFormName.Text;

            // ID 0 marks a record that has not been stored yet.
            if (_dataRow.ID == 0)
            {
                SqlAccessor.Insert(_dataRow);
            }
            else
            {
                SqlAccessor.Update(_dataRow);
            }

            // This is set only after a successful write, so callers should read it after the
            // dialog returns OK.
            FormularName = _dataRow.FormName;
            HasChanged(false);


            return true;
        }

        #endregion CRUD

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            UxSave = new RadButton();
            UxCancel = new RadButton();
            UxFormName = new RadTextBox();
            lblProjektName = new RadLabel();
            ((ISupportInitialize)UxSave).BeginInit();
            ((ISupportInitialize)UxCancel).BeginInit();
            ((ISupportInitialize)UxFormName).BeginInit();
            ((ISupportInitialize)lblProjektName).BeginInit();
            SuspendLayout();
            // 
            // UxSave
            // 
            UxSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            UxSave.Location = new Point(75, 81);
            UxSave.Name = "UxSave";
            UxSave.Size = new Size(141, 32);
            UxSave.TabIndex = 11;
            UxSave.Text = "Speichern";
            UxSave.Click += UxSave_Click;
            // 
            // UxCancel
            // 
            UxCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            UxCancel.DialogResult = DialogResult.Cancel;
            UxCancel.Location = new Point(224, 81);
            UxCancel.Name = "UxCancel";
            UxCancel.Size = new Size(90, 32);
            UxCancel.TabIndex = 10;
            UxCancel.Text = "Abbrechen";
            UxCancel.Click += UxCancel_Click;
            // 
            // UxFormName
            // 
            UxFormName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            UxFormName.Location = new Point(15, 36);
            UxFormName.Name = "UxFormName";
            UxFormName.Size = new Size(299, 20);
            UxFormName.TabIndex = 13;
            UxFormName.TextChanged += UxFormName_TextChanged;
            // 
            // lblProjektName
            // 
            lblProjektName.Location = new Point(12, 12);
            lblProjektName.Name = "lblProjektName";
            lblProjektName.Size = new Size(84, 18);
            lblProjektName.TabIndex = 17;
            lblProjektName.Text = "Formularname";
            // 
            // frmFormularEdit
            // 
            AcceptButton = UxSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = UxCancel;
            ClientSize = new Size(326, 125);
            Controls.Add(lblProjektName);
            Controls.Add(UxFormName);
            Controls.Add(UxSave);
            Controls.Add(UxCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFormularEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Formular";
            FormClosing += frmFormularEdit_FormClosing;
            Load += frmFormularEdit_Load;
            ((ISupportInitialize)UxSave).EndInit();
            ((ISupportInitialize)UxCancel).EndInit();
            ((ISupportInitialize)UxFormName).EndInit();
            ((ISupportInitialize)lblProjektName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
