/*
 * Dialog that gives every contact in a passed-in list the same Kontaktart and Status. The
 * constructor fills the Kontaktart list. Each change of Kontaktart reloads the Status list with
 * the statuses for that Kontaktart. Bearbeiten validates both choices once, then writes them into
 * each contact and saves it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Status;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.Status;
using lanneno.Data.Services.Kontakte;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Kontakte
{
    public class KontaktartUmschreibenForm : Form
    {
        /// <summary>
        /// The caller's list; WriteData changes and saves each entry in it.
        /// </summary>
        private readonly List<Kontakt> _kontakte;
        private readonly KontaktApiService _kontaktApiService;

        private IContainer components;
        private RadLabel radLabel1;
        private RadLabel lblKontaktart;
        private RadDropDownList cboKontaktart;
        private RadLabel lblStatus;
        private RadDropDownList cboStatus;
        private RadButton btnBearbeiten;
        private RadButton btnAbbrechen;

        public KontaktartUmschreibenForm(List<Kontakt> kontakte)
        {
            InitializeComponent();
            _kontakte = kontakte;
            _kontaktApiService = new KontaktApiService(LannenoSessionManager.Get.GetApiClient,
                SessionDataContainer.GetIDUser());

            // Runs after InitializeComponent because it binds cboKontaktart, which only exists
            // from then on.
            LoadData();
        }

        private void cboKontaktart_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateStatus();
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                // On a form shown with ShowDialog, setting DialogResult closes it; after a failed
                // validation the dialog stays open.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void LoadData()
        {
            var displayMember = nameof(Kontaktart.Kurz_beschreibung);
            var valueMember = nameof(Kontaktart.ID);
            cboKontaktart.SetDataSourceAndResetSelectedValue(KontaktartenRepository.GetKontaktarten(), displayMember, valueMember);
        }

        private void UpdateStatus()
        {
            // A nullable read lets "nothing selected" come back as null, so the Status list is
            // cleared instead of loaded for a nonexistent Kontaktart.
            var kontaktartId = cboKontaktart.GetSelectedValue<long?>();
            if (kontaktartId != null)
            {
                const string displayMember = nameof(Status.Beschreibung);
                const string valueMember = nameof(Status.ID);
                List<Status> status = StatusRepository.GetStatus(kontaktartId.Value);
                cboStatus.SetDataSourceAndResetSelectedValue(status, displayMember, valueMember);
                return;
            }

            // Clearing stops statuses of an earlier Kontaktart from staying selectable.
            cboStatus.DataSource = null;
        }

        private bool WriteData()
        {
            // Checked once before the loop, so no contact is saved unless both choices are set.
            if (!Validate())
            {
                return false;
            }

            foreach (Kontakt kontakt in _kontakte)
            {
                // Every contact gets the same two values; if Save throws partway, the contacts
                // saved before it stay saved.
                kontakt.Kontaktart = cboKontaktart.GetSelectedValue<int>();
                kontakt.Status = cboStatus.GetSelectedValue<int>();
                SqlAccessor.Save(kontakt);
            }

            return true;
        }

        /// <summary>
        /// Hides Form.Validate through new, so calls inside this class use this check. A selected
        /// value of 0 counts as no selection, for either list.
        /// </summary>
        private new bool Validate()
        {
            if (cboKontaktart.GetSelectedValue<int>() == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine Kontaktart aus.");
                cboKontaktart.Focus();
                return false;
            }

            if (cboStatus.GetSelectedValue<int>() == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte Wählen Sie einen Status aus.");
                cboStatus.Focus();
                return false;
            }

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
        /// LoadData and UpdateStatus pass their own display and value member names when binding, so
        /// the member names set here apply only until then.
        /// </summary>
        private void InitializeComponent()
        {
            radLabel1 = new RadLabel();
            lblKontaktart = new RadLabel();
            cboKontaktart = new RadDropDownList();
            lblStatus = new RadLabel();
            cboStatus = new RadDropDownList();
            btnBearbeiten = new RadButton();
            btnAbbrechen = new RadButton();
            ((ISupportInitialize)radLabel1).BeginInit();
            ((ISupportInitialize)lblKontaktart).BeginInit();
            ((ISupportInitialize)cboKontaktart).BeginInit();
            ((ISupportInitialize)lblStatus).BeginInit();
            ((ISupportInitialize)cboStatus).BeginInit();
            ((ISupportInitialize)btnBearbeiten).BeginInit();
            ((ISupportInitialize)btnAbbrechen).BeginInit();
            SuspendLayout();
            // 
            // radLabel1
            // 
            radLabel1.Location = new Point(12, 22);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(2, 2);
            radLabel1.TabIndex = 0;
            // 
            // lblKontaktart
            // 
            lblKontaktart.Location = new Point(17, 25);
            lblKontaktart.Name = "lblKontaktart";
            lblKontaktart.Size = new Size(58, 18);
            lblKontaktart.TabIndex = 13;
            lblKontaktart.Text = "Kontaktart:";
            // 
            // cboKontaktart
            // 
            cboKontaktart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboKontaktart.DefaultItemsCountInDropDown = 12;
            cboKontaktart.DisplayMember = "NameKontaktart";
            cboKontaktart.DropDownAnimationEnabled = true;
            cboKontaktart.DropDownStyle = RadDropDownStyle.DropDownList;
            cboKontaktart.Location = new Point(82, 24);
            cboKontaktart.Name = "cboKontaktart";
            cboKontaktart.Size = new Size(375, 20);
            cboKontaktart.TabIndex = 14;
            cboKontaktart.ValueMember = "Id";
            cboKontaktart.SelectedValueChanged += cboKontaktart_SelectedValueChanged;
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(38, 64);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(37, 18);
            lblStatus.TabIndex = 15;
            lblStatus.Text = "Status:";
            // 
            // cboStatus
            // 
            cboStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboStatus.DefaultItemsCountInDropDown = 12;
            cboStatus.DisplayMember = "NameStatus";
            cboStatus.DropDownAnimationEnabled = true;
            cboStatus.DropDownStyle = RadDropDownStyle.DropDownList;
            cboStatus.Location = new Point(82, 63);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new Size(375, 20);
            cboStatus.TabIndex = 16;
            cboStatus.ValueMember = "Id";
            // 
            // btnBearbeiten
            // 
            btnBearbeiten.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBearbeiten.Location = new Point(231, 114);
            btnBearbeiten.Name = "btnBearbeiten";
            btnBearbeiten.Size = new Size(110, 32);
            btnBearbeiten.TabIndex = 18;
            btnBearbeiten.Text = "Bearbeiten";
            btnBearbeiten.Click += btnBearbeiten_Click;
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new Point(347, 114);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(110, 32);
            btnAbbrechen.TabIndex = 17;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += btnAbbrechen_Click;
            // 
            // KontaktartUmschreibenForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(474, 171);
            Controls.Add(btnBearbeiten);
            Controls.Add(btnAbbrechen);
            Controls.Add(lblKontaktart);
            Controls.Add(cboKontaktart);
            Controls.Add(lblStatus);
            Controls.Add(cboStatus);
            Controls.Add(radLabel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KontaktartUmschreibenForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kontaktart umschreiben";
            ((ISupportInitialize)radLabel1).EndInit();
            ((ISupportInitialize)lblKontaktart).EndInit();
            ((ISupportInitialize)cboKontaktart).EndInit();
            ((ISupportInitialize)lblStatus).EndInit();
            ((ISupportInitialize)cboStatus).EndInit();
            ((ISupportInitialize)btnBearbeiten).EndInit();
            ((ISupportInitialize)btnAbbrechen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
