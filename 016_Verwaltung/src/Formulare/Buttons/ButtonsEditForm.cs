/*
 * A WinForms dialog edits a single FormButton's button and form names, or sets one form name on a
 * whole list of FormButton records. The constructor chosen sets the mode. On load, the text box
 * limits come from the table schema and the fields are then filled. Text edits mark the dialog as
 * dirty. Writing, or confirming on close, validates the fields and then saves through SqlAccessor.
 */
namespace Verwaltung.Formulare.Buttons {
    using lanneno.Data.Entities.Berechtigungen.Button;
    using lanneno.Manager;
    using lanneno.SQL;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public class ButtonsEditForm : Form {
        /// <summary>
        /// True while there are edits not yet written; CloseOK asks before closing only when this
        /// is set.
        /// </summary>
        private bool m_WriteEnabled;
        /// <summary>
        /// While true, NotifyChanged ignores calls, so text changes made by code do not mark the
        /// dialog dirty.
        /// </summary>
        private bool m_DisableFormClose;

        private readonly FormButton m_FormButtonEntity;
        private readonly List<FormButton> m_FormButtonEntities;

        private bool m_MultiEdit;

        //Required designer variable.
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A null entity means a new record: the title switches to the "new" text and an empty
        /// FormButton is created for Save.
        /// </summary>
        public ButtonsEditForm(FormButton formButtonEntity) {
            InitializeComponent();

            Text = formButtonEntity == null 
                ? ModuleGlobals.TXT_FormNew 
                : ModuleGlobals.TXT_FormEdit;
            m_FormButtonEntity = formButtonEntity ?? new FormButton();
            m_MultiEdit = false;
        }

        /// <summary>
        /// In multi-edit mode m_FormButtonEntity stays null, so every path below must branch on
        /// m_MultiEdit before touching it.
        /// </summary>
        public ButtonsEditForm(List<FormButton> formButtonEntities)
        {
            InitializeComponent();

            Text = ModuleGlobals.TXT_MultiEdit;
            m_FormButtonEntities = formButtonEntities;
            m_MultiEdit = true;
        }

        private void Form_Load(object a, System.EventArgs b) {
            Cursor.Current = Cursors.WaitCursor;
            LoadMaxLength();
            LoadData();
        }

        private void Form_FormClosing(object a, FormClosingEventArgs b) {
            b.Cancel = !CloseOK();
        }

        private void btnWrite_Click(object a, System.EventArgs b) {
            Cursor.Current = Cursors.WaitCursor;
            // WriteData clears the dirty flag, so the close triggered by setting DialogResult
            // passes CloseOK without a prompt.
            if (WriteData()) {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object a, System.EventArgs b) {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void Changed( object sender, EventArgs e) {
            NotifyChanged(true);
        }

        private bool CheckFields() {
            // The name is required only for a single record, because LoadData disables the name
            // box in multi-edit mode.
            if (!m_MultiEdit && string.IsNullOrWhiteSpace(txtName.Text)) {
                MessageBoxLanneno.ShowExclamationMessage(ModuleGlobals.TXT_ValidationNotize + lblName.Text);
                txtName.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtFormular.Text)) {
                MessageBoxLanneno.ShowExclamationMessage(ModuleGlobals.TXT_ValidationNotize + lblFormular.Text);
                txtFormular.Focus();
                return false;
            }
            return true;
        }

        private bool CloseOK() {
            if (!m_WriteEnabled) {
                return true;
            }

            var result = MessageBoxLanneno.ShowQuestionMessage(ModuleGlobals.TXT_CloseDialog, MessageBoxButtons.YesNoCancel);
            switch (result) {

            case DialogResult.Yes:
                // If validation fails here, the result is false and the close is cancelled,
                // leaving the user on the form.
                return WriteData();

            case DialogResult.No:
                return true;

            case DialogResult.Cancel:
                return false;

            default:
                throw new lanneno.Exceptions.UnhandledEnumValueException(result);
            }
        }

        private void LoadData() {
            // The previous flag is saved and restored in finally, so an outer caller that already
            // suppressed change tracking keeps its setting.
            bool formEvent = m_DisableFormClose;
            m_DisableFormClose = true;

            try {
                if (m_MultiEdit)
                {
                    txtName.Enabled = false;
                }
                else
                {
                    txtName.Text = m_FormButtonEntity.Button;
                    txtFormular.Text = m_FormButtonEntity.FormName;
                }
            }
            finally {
                m_DisableFormClose = formEvent;
            }

            // Runs after the flag is restored, so the dirty state is cleared even though filling
            // the boxes raised TextChanged.
            NotifyChanged(false);
        }

        private void NotifyChanged(bool hasChanged) {
            if(m_DisableFormClose)
                return;

            m_WriteEnabled = hasChanged;
        }

        private void LoadMaxLength()
        {
            var tableSchema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(FormButton)));

            // Relies on both columns reporting a character length; the Value access fails if the
            // schema gives none.
            txtName.MaxLength = tableSchema.ColumnSchema(FormButton.GetColumnName(a => a.Button)).CharacterMaxLength.Value;
            txtFormular.MaxLength = tableSchema.ColumnSchema(FormButton.GetColumnName(a => a.FormName)).CharacterMaxLength.Value;
        }

        private bool WriteData()
        {
            if (!CheckFields())
            {
                return false;
            }

            if (m_MultiEdit)
            {
                //change multi 
                foreach (var dw in m_FormButtonEntities)
                {
                    dw.FormName = txtFormular.Text;
                }

                SqlAccessor.Update(m_FormButtonEntities);
            }
            else
            {
                m_FormButtonEntity.Button = txtName.Text;
                m_FormButtonEntity.FormName = txtFormular.Text;

                // Save covers both the new entity made in the constructor and an existing one.
                SqlAccessor.Save(m_FormButtonEntity);
            }

            NotifyChanged(false);
            return true;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton map Enter to Write and Escape to Cancel; both paths still
        /// run through Form_FormClosing.
        /// </summary>
        private void InitializeComponent() {
            btnWrite = new RadButton();
            btnCancel = new RadButton();
            txtName = new RadTextBox();
            lblName = new RadLabel();
            lblFormular = new RadLabel();
            txtFormular = new RadTextBox();
            ((ISupportInitialize)(btnWrite)).BeginInit();
            ((ISupportInitialize)(btnCancel)).BeginInit();
            ((ISupportInitialize)(txtName)).BeginInit();
            ((ISupportInitialize)(lblName)).BeginInit();
            ((ISupportInitialize)(lblFormular)).BeginInit();
            ((ISupportInitialize)(txtFormular)).BeginInit();
            SuspendLayout();
            
            // btnWrite
            btnWrite.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnWrite.Location = new System.Drawing.Point(99, 164);
            btnWrite.Name = "btnWrite"; 
            btnWrite.Size = new System.Drawing.Size(90, 32);
            btnWrite.TabIndex = 7;
            btnWrite.Text = ModuleGlobals.BTN_CAP_Ok;
            btnWrite.Click += new System.EventHandler(btnWrite_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(197, 164);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 32);
            btnCancel.TabIndex = 6;
            btnCancel.Text = ModuleGlobals.BTN_CAP_Cancel;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(13, 36);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(144, 20);
            txtName.TabIndex = 1;
            txtName.TextChanged += new System.EventHandler(Changed);
            // 
            // lblName
            // 
            lblName.Location = new System.Drawing.Point(12, 12);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(98, 18);
            lblName.TabIndex = 0;
            lblName.Text = "Button:";
            // 
            // lblFormular
            // 
            lblFormular.Location = new System.Drawing.Point(12, 73);
            lblFormular.Name = "lblButton";
            lblFormular.Size = new System.Drawing.Size(79, 18);
            lblFormular.TabIndex = 2;
            lblFormular.Text = "Formular:";
            // 
            // txtFormular
            // 
            txtFormular.Location = new System.Drawing.Point(13, 97);
            txtFormular.Name = "txtFormular";
            txtFormular.Size = new System.Drawing.Size(144, 20);
            txtFormular.TabIndex = 3;
            txtFormular.TextChanged += new System.EventHandler(Changed);
            // 
            // ButtonsEditForm
            // 
            AcceptButton = btnWrite;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(299, 208);
            
            Controls.Add(lblFormular);
            Controls.Add(txtFormular);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(btnWrite);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ButtonsEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "ButtonsEditForm";
            FormClosing += new FormClosingEventHandler(Form_FormClosing);
            Load += new System.EventHandler(Form_Load);
            ((ISupportInitialize)(btnWrite)).EndInit();
            ((ISupportInitialize)(btnCancel)).EndInit();
            ((ISupportInitialize)(txtName)).EndInit();
            ((ISupportInitialize)(lblName)).EndInit();
            ((ISupportInitialize)(lblFormular)).EndInit();
            ((ISupportInitialize)(txtFormular)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private RadButton btnWrite;
        private RadButton btnCancel;
        private RadTextBox txtName;
        private RadLabel lblName;
        private RadLabel lblFormular;
        private RadTextBox txtFormular;
    }
}
