/*
 * A modal dialog creates or edits one LadeOrderPositionLeistung row for a fixed order position,
 * choosing its Leistung from a drop-down. Loading fills the drop-down, shows the row's values and
 * then clears the change flag. After that, selection changes set the flag. OK validates, then
 * inserts or updates the row and closes with DialogResult.OK. Closing with unsaved changes asks
 * whether to save, discard or stay.
 */
namespace Verwaltung.Formulare.LadeAS.LadeLeistung
{
    using lanneno.Data.Entities.LadeAS.LadeLeistung;
    using lanneno.Data.Repositories.LadeAS;
    using lanneno.Extensions;
    using lanneno.Manager;
    using lanneno.SQL;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;

    public class frmLadeLeistungEdit : Form
    {
        /// <summary>
        /// Set by selection changes and cleared after loading and after a successful write; decides
        /// whether closing asks the user.
        /// </summary>
        private bool mHasChanged;
        /// <summary>
        /// True while SetControlContentFromRow fills controls, so the SelectedValueChanged events
        /// this triggers are not counted as user changes.
        /// </summary>
        private bool IsInSetContent;
        private readonly LadeOrderPositionLeistung mTheRow;
        private readonly long mIDOrderPosition;

        #region Befehle

        /// <summary>
        /// A row with ID 0 is treated as not yet stored, so WriteData inserts it instead of
        /// updating.
        /// </summary>
        public bool IsNewRow { get { return mTheRow.ID == 0; } }

        #endregion Befehle

        #region Konstruktoren

        public frmLadeLeistungEdit(LadeOrderPositionLeistung row, long idOrderPos)
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            // A null row becomes a fresh entity with ID 0, so the dialog then creates a new
            // record.
            mTheRow = row ?? new LadeOrderPositionLeistung();
            mIDOrderPosition = idOrderPos;
        }

        #endregion Konstruktoren

        #region Events

        private void frmLadeLeistungNB_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Order matters: the drop-down needs its data source before SetControlContentFromRow
            // can select the row's IDLeistung.
            SetDropDowns();
            SetControlContentFromRow();
            SetControlStates();
        }

        private void frmLadeLeistungNB_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever DoCancelByUser returns false, including when the user
            // chose to save but validation failed.
            e.Cancel = !DoCancelByUser();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                // Setting DialogResult closes the form; FormClosing then asks nothing because
                // WriteData already cleared mHasChanged.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            SetHasChanged(true);
        }

        #endregion Events

        #region Funktionen
        private bool DoValidation()
        {
            // The only rule is that a Leistung is selected; otherwise the message carries the
            // label text and the list opens for choosing.
            if (cboLeistung.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("#ERR_NO_VALUE" + lblLeistung.Text);
                cboLeistung.ShowDropDown();
                return false;
            }

            return true;
        }

        private bool DoCancelByUser()
        {
            //Wurde etwas geändert, dann Frage!
            if (mHasChanged)
            {
                // Yes saves and keeps the dialog open if validation fails, No discards, Cancel
                // stays.
                switch (MessageBoxLanneno.ShowQuestionMessage("#MSG_ASK_CLOSE_CHANGES", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes: return WriteData();
                    case DialogResult.No: return true;
                    case DialogResult.Cancel: return false;
                    default: throw new InvalidOperationException();
                }
            }

            return true;
        }

        private void SetControlContentFromRow()
        {
            // The previous value is restored in finally, so a nested call does not end suppression
            // early and an exception cannot leave change tracking off.
            bool oldIsInSetContent = IsInSetContent;
            IsInSetContent = true;
            try
            {
                txtOrderPos.Text = mIDOrderPosition.ToString();
                cboLeistung.SetSelectedValue(IsNewRow ? (int?)null : mTheRow.IDLeistung);
            }
            finally
            {
                IsInSetContent = oldIsInSetContent;
            }

            // Runs after suppression ends, so the initial selection does not count as an edit.
            SetHasChanged(false);
        }

        private void SetHasChanged(bool value)
        {
            if (IsInSetContent) { return; }
            mHasChanged = value;
        }

        private void SetDropDowns()
        {
            // Passes the row's current IDLeistung, or null for a new row, to the query for
            // selectable entries.
            var leistungen = LadeLeistungRepository.Current.GetSichtbareLadeLeistungen(IsNewRow ? (int?)null : mTheRow.IDLeistung);

            cboLeistung.SetDataSourceAndResetSelectedValue(leistungen);
        }

        private void SetControlStates()
        {
        }

        private bool WriteData()
        {
            if (!DoValidation()) { return false; }

            mTheRow.IDOrderPosition = mIDOrderPosition;
            // The cast relies on DoValidation having rejected a null SelectedValue; ValueMember is
            // "ID".
            mTheRow.IDLeistung = (int)cboLeistung.SelectedValue;

            if (IsNewRow)
            {
                SqlAccessor.Insert<LadeOrderPositionLeistung>(mTheRow);
            }
            else
            {
                SqlAccessor.Update<LadeOrderPositionLeistung>(mTheRow);
            }

            // Cleared so that a later close does not ask to save again.
            SetHasChanged(false);
            return true;
        }

        #endregion Funktionen

        #region Designer-Generated Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private RadButton btnOk;
        private RadButton btnCancel;
        private RadLabel lblLeistung;
        private RadLabel lblOrderPos;
        private RadTextBox txtOrderPos;
        private RadDropDownList cboLeistung;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            btnOk = new RadButton();
            btnCancel = new RadButton();
            lblLeistung = new RadLabel();
            lblOrderPos = new RadLabel();
            txtOrderPos = new RadTextBox();
            cboLeistung = new RadDropDownList();
            ((ISupportInitialize)btnOk).BeginInit();
            ((ISupportInitialize)btnCancel).BeginInit();
            ((ISupportInitialize)lblLeistung).BeginInit();
            ((ISupportInitialize)lblOrderPos).BeginInit();
            ((ISupportInitialize)txtOrderPos).BeginInit();
            ((ISupportInitialize)cboLeistung).BeginInit();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.None;
            btnOk.Location = new System.Drawing.Point(13, 135);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(90, 32);
            btnOk.TabIndex = 5;
            btnOk.Text = "Übernehmen";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(111, 135);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 32);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += btnCancel_Click;
            // 
            // lblLeistung
            // 
            lblLeistung.Location = new System.Drawing.Point(10, 69);
            lblLeistung.Name = "lblLeistung";
            lblLeistung.Size = new System.Drawing.Size(48, 18);
            lblLeistung.TabIndex = 2;
            lblLeistung.Text = "Leistung";
            // 
            // lblOrderPos
            // 
            lblOrderPos.Location = new System.Drawing.Point(10, 14);
            lblOrderPos.Name = "lblOrderPos";
            lblOrderPos.Size = new System.Drawing.Size(42, 18);
            lblOrderPos.TabIndex = 0;
            lblOrderPos.Text = "Bestell.";
            // 
            // txtOrderPos
            // 
            txtOrderPos.Enabled = false;
            txtOrderPos.Location = new System.Drawing.Point(12, 36);
            txtOrderPos.Name = "txtOrderPos";
            txtOrderPos.Size = new System.Drawing.Size(100, 20);
            txtOrderPos.TabIndex = 1;
            // 
            // cboLeistung
            // 
            cboLeistung.DisplayMember = "Bezeichnung";
            cboLeistung.DropDownStyle = RadDropDownStyle.DropDownList;
            cboLeistung.Location = new System.Drawing.Point(12, 93);
            cboLeistung.Name = "cboLeistung";
            cboLeistung.Size = new System.Drawing.Size(189, 20);
            cboLeistung.TabIndex = 3;
            cboLeistung.ValueMember = "ID";
            cboLeistung.SelectedValueChanged += ValueChanged;
            // 
            // frmLadeLeistungEdit
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(213, 179);
            Controls.Add(cboLeistung);
            Controls.Add(txtOrderPos);
            Controls.Add(lblOrderPos);
            Controls.Add(lblLeistung);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLadeLeistungEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "LadeLeistung";
            FormClosing += frmLadeLeistungNB_FormClosing;
            Load += frmLadeLeistungNB_Load;
            ((ISupportInitialize)btnOk).EndInit();
            ((ISupportInitialize)btnCancel).EndInit();
            ((ISupportInitialize)lblLeistung).EndInit();
            ((ISupportInitialize)lblOrderPos).EndInit();
            ((ISupportInitialize)txtOrderPos).EndInit();
            ((ISupportInitialize)cboLeistung).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion Designer-Generated Code
    }
}
