/*
 * Modal WinForms dialog that edits one link between a business partner and a firm number, with
 * validity dates and an inactive flag. The constructor that takes an entity and a partner ID fixes
 * which record is edited. On Load, ShowObject fills the controls from that record with change
 * tracking suppressed; after that, control events mark the form dirty. Saving runs CheckData,
 * copies the control values into the entity and passes it to the client's Save. Closing with
 * unsaved changes asks whether to save, and a failed save keeps the form open.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Clients.Kunde;

#endregion

namespace Verwaltung.Formulare.Geschaeftspartner
{
    public class GeschaeftspartnerZuFirmaEditForm : Form
    {
        #region fields

        /// <summary>
        /// Dirty flag, written only through SetChanged and read by BeforeClose to decide whether to
        /// prompt.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// While true, SetChanged ignores calls, so filling the controls programmatically does not
        /// count as a user edit.
        /// </summary>
        private bool isInitializing;
        /// <summary>
        /// Record being edited; WriteData copies the control values into it, and an ID of 0 makes
        /// it a new row (IsNewRow).
        /// </summary>
        private readonly LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma;
        private readonly GeschaeftspartnerZuFirmaClient geschaeftspartnerZuFirmaClient;

        private IContainer components;
        private RadButton saveButton;
        private RadButton abortButton;
        private RadTextBox txtKunde;
        private RadCheckBox chkInaktive;
        private RadLabel lblKunde;
        private LannenoRadDateTimePicker dtpGueltigbis;
        private LannenoRadDateTimePicker dtpGueltigvon;
        private RadLabel lblGueltigbis;
        private RadLabel lblGueltigVon;
        private RadLabel lblFirma;
        private RadSpinEditor txtFirmaNr;

        #endregion

        #region constructors and destructor

        public GeschaeftspartnerZuFirmaEditForm()
        {
            ApplicationContextConfiguration.SetThreadCulture();

            InitializeComponent();

            // The field is still null here, so this always creates a fresh entity; the other
            // constructor chains here and then replaces it.
            geschaeftspartnerZuFirma ??= new LannenoGeschaeftspartnerZuFirma();

            this.geschaeftspartnerZuFirmaClient = new GeschaeftspartnerZuFirmaClient();
        }

        /// <summary>
        /// this() runs first, so culture setup and client creation happen before this body; a null
        /// entity still gives a new one, and the partner ID is always overwritten.
        /// </summary>
        public GeschaeftspartnerZuFirmaEditForm(LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma, int geschaeftspartnerID) : this()
        {
            ApplicationContextConfiguration.SetThreadCulture();

            this.geschaeftspartnerZuFirma = geschaeftspartnerZuFirma ?? new LannenoGeschaeftspartnerZuFirma();
            this.geschaeftspartnerZuFirma.GeschaeftspartnerID = geschaeftspartnerID;

            // Must follow the entity assignment, because IsNewRow reads the entity's ID.
            Text = IsNewRow ? FormStrings.GeschaeftspartnerZuLagerEditForm_LagerZuKundeEditForm_New : FormStrings.GeschaeftspartnerZuLagerEditForm_LagerZuKundeEditForm_Edit;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region event handling methods

        private void LagerZuFirmaEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The maximum is raised before ShowObject assigns FirmaID to the editor.
            SetControllimit();
            ShowObject();
        }

        private void LagerZuFirmaEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user picks Cancel at the prompt or when saving fails
            // validation.
            e.Cancel = !BeforeClose();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only on success; WriteData has already cleared the dirty flag,
            // so the closing that follows does not prompt again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void AbortButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Closing still passes through FormClosing, so pending changes trigger the save
            // prompt.
            DialogResult = DialogResult.Cancel;
        }

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            SetChanged(true);
        }

        private void ChkInaktive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            SetChanged(true);
        }
        #endregion

        #region other methods


        /// <summary>
        /// Contains a value indicating whether this instance [is new row].
        /// </summary>
        public bool IsNewRow => geschaeftspartnerZuFirma.GeschaeftspartnerZuFirmaID == 0;
        /// <summary>
        /// Checks run in order and stop at the first failure, showing a message and focusing the
        /// offending control. Example: from 10.03 and to 05.03 fails the date check, while equal
        /// dates pass because only the date parts are compared.
        /// </summary>
        private bool CheckData()
        {
            if (txtFirmaNr.Value <= decimal.Zero)
            {
                MessageBoxLanneno.ShowExclamationMessage(FormStrings.CheckData_Please_enter + lblFirma.Text);
                txtFirmaNr.Focus();
                return false;
            }

            if (!dtpGueltigvon.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(FormStrings.CheckData_Please_enter + lblGueltigVon.Text);
                dtpGueltigvon.Focus();
                return false;
            }

            if (!dtpGueltigbis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(FormStrings.CheckData_Please_enter + lblGueltigbis.Text);
                dtpGueltigbis.Focus();
                return false;
            }

            if (dtpGueltigbis.Value.Date < dtpGueltigvon.Value.Date)
            {
                MessageBoxLanneno.ShowExclamationMessage(FormStrings.CheckData_Die + lblGueltigbis.Text + LanguageTexts.Must_Greater + lblGueltigVon.Text + FormStrings.CheckData__sein);
                dtpGueltigbis.Focus();
                return false;
            }

            // Asks the service, through KundeClient, whether the entered firm number exists.
            if (!IstFirmaVorhanden(txtFirmaNr.Value.ToLong()))
            {
                MessageBoxLanneno.ShowExclamationMessage(FormStrings.CheckData_Kunde_besitzt_nicht_die_Firma);
                txtFirmaNr.Focus();
                return false;
            }

            bool firmaVorhanden = FirmaInGeschaeftspartnerZuFirmaVorhanden();
            // && binds tighter than ||: an existing link blocks a new row, and also an edited row
            // that was stored inactive and now has the box unchecked; an edited row that is
            // already active passes.
            if (firmaVorhanden && IsNewRow || firmaVorhanden && !IsNewRow && !chkInaktive.Checked && geschaeftspartnerZuFirma.Inaktiv)
            {
                MessageBoxLanneno.ShowExclamationMessage(FormStrings.CheckData_Fuer_dieses);
                txtFirmaNr.Focus();
                return false;
            }

            return true;
        }

        private bool IstFirmaVorhanden(long firmaID)
        {
            var kundeClient = new KundeClient();           
            return kundeClient.IstFirmaVorhanden(firmaID);
        }

        private bool FirmaInGeschaeftspartnerZuFirmaVorhanden()
        {            
            return this.geschaeftspartnerZuFirmaClient.FirmaInGeschaeftspartnerZuFirmaVorhanden(txtFirmaNr.Value.ToLong(), 0);
        }

        private bool BeforeClose()
        {
            if (isChanged)
            {
                // Yes returns the result of WriteData, so a save that fails validation keeps the
                // form open; any other button result throws.
                DialogResult res = MessageBoxLanneno.ShowQuestionMessage(MessageStrings.Changed_data__Do_you_want_to_save_the_changes, MessageBoxButtons.YesNoCancel);

                switch (res)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(res);
                }

            }
            return true;
        }

        private void ShowObject()
        {
            // The previous flag is saved and restored in finally, so a nested call or an exception
            // does not leave tracking switched off.
            bool init = isInitializing;
            isInitializing = true;
            try
            {
                var geschaeftspartnerClient = new GeschaeftspartnerClient();
                var geschaeftsPartner = geschaeftspartnerClient.GetGeschaeftspartner(this.geschaeftspartnerZuFirma.GeschaeftspartnerID);

                // KundenTypID 1 shows the business name; any other type shows first name and last
                // name joined by a space.
                var name = geschaeftsPartner.GeschaeftspartnerZuStammdaten.KundenTypID == 1 ?
                    geschaeftsPartner.GeschaeftspartnerZuStammdaten.GewerbekundeStammdaten.GeschaeftspartnerName : $"{geschaeftsPartner.GeschaeftspartnerZuStammdaten.PrivatkundeStammdaten.Vorname } { geschaeftsPartner.GeschaeftspartnerZuStammdaten.PrivatkundeStammdaten.Nachname}";
                txtKunde.Text = name;

                txtFirmaNr.Value = geschaeftspartnerZuFirma.FirmaID;
                // The firm number can only be changed on a new row.
                txtFirmaNr.Enabled = IsNewRow;
                dtpGueltigvon.SetTodaysDate(geschaeftspartnerZuFirma.GueltigVon);
                dtpGueltigbis.SetMaxDate(geschaeftspartnerZuFirma.GueltigBis);
                chkInaktive.Checked = geschaeftspartnerZuFirma.Inaktiv;
            }
            finally
            {
                isInitializing = init;
            }
            // Runs after the flag is restored, so the clear takes effect unless an outer call is
            // still initializing.
            SetChanged(false);
        }

        private void SetChanged(bool changed)
        {
            if (isInitializing)
            {
                return;
            }

            isChanged = changed;
        }

        /// <summary>
        /// Returns false without touching the entity when validation fails; the caller relies on
        /// this result to decide whether to close.
        /// </summary>
        private bool WriteData()
        {
            if (!CheckData())
            {
                return false;
            }

            // The spin editor holds a decimal, which is converted to the entity's long ID.
            geschaeftspartnerZuFirma.FirmaID = txtFirmaNr.Value.ToLong();
            geschaeftspartnerZuFirma.GueltigVon = dtpGueltigvon.Value;
            geschaeftspartnerZuFirma.GueltigBis = dtpGueltigbis.Value;
            geschaeftspartnerZuFirma.Inaktiv = chkInaktive.Checked;

            geschaeftspartnerZuFirmaClient.Save(geschaeftspartnerZuFirma);

            // Cleared so that closing after a successful save does not ask again.
            SetChanged(false);
            return true;
        }

        #endregion

        private void SetControllimit()
        {
            // Raises the spin editor's upper bound to the largest long, so any long firm ID can be
            // shown and entered.
            txtFirmaNr.Maximum = long.MaxValue;
        }

        #region designer code

        /// <summary>
        /// Creates and lays out the controls. Text and date changes feed Control_ValueChanged and
        /// the checkbox feeds its toggle handler, while txtFirmaNr has no change handler wired.
        /// Load and FormClosing are bound to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveButton = new RadButton();
            this.abortButton = new RadButton();
            this.txtKunde = new RadTextBox();
            this.chkInaktive = new RadCheckBox();
            this.lblKunde = new RadLabel();
            this.dtpGueltigbis = new LannenoRadDateTimePicker();
            this.dtpGueltigvon = new LannenoRadDateTimePicker();
            this.lblGueltigbis = new RadLabel();
            this.lblGueltigVon = new RadLabel();
            this.lblFirma = new RadLabel();
            this.txtFirmaNr = new RadSpinEditor();
            ((ISupportInitialize)this.saveButton).BeginInit();
            ((ISupportInitialize)this.abortButton).BeginInit();
            ((ISupportInitialize)this.txtKunde).BeginInit();
            ((ISupportInitialize)this.chkInaktive).BeginInit();
            ((ISupportInitialize)this.lblKunde).BeginInit();
            ((ISupportInitialize)this.dtpGueltigbis).BeginInit();
            ((ISupportInitialize)this.dtpGueltigvon).BeginInit();
            ((ISupportInitialize)this.lblGueltigbis).BeginInit();
            ((ISupportInitialize)this.lblGueltigVon).BeginInit();
            ((ISupportInitialize)this.lblFirma).BeginInit();
            ((ISupportInitialize)this.txtFirmaNr).BeginInit();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.saveButton.Location = new Point(240, 224);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(90, 32);
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = "Speichern";
            this.saveButton.Click += new EventHandler(this.SaveButton_Click);
            // 
            // abortButton
            // 
            this.abortButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.abortButton.DialogResult = DialogResult.Cancel;
            this.abortButton.Location = new Point(338, 224);
            this.abortButton.Name = "abortButton";
            this.abortButton.Size = new Size(90, 32);
            this.abortButton.TabIndex = 11;
            this.abortButton.Text = "Abbrechen";
            this.abortButton.Click += new EventHandler(this.AbortButton_Click);
            // 
            // txtKunde
            // 
            this.txtKunde.Enabled = false;
            this.txtKunde.Location = new Point(13, 36);
            this.txtKunde.Name = "txtKunde";
            this.txtKunde.ReadOnly = true;
            this.txtKunde.Size = new Size(394, 20);
            this.txtKunde.TabIndex = 1;
            this.txtKunde.TextChanged += new EventHandler(this.Control_ValueChanged);
            // 
            // chkInaktive
            // 
            this.chkInaktive.Location = new Point(12, 176);
            this.chkInaktive.Name = "chkInaktive";
            this.chkInaktive.Size = new Size(53, 18);
            this.chkInaktive.TabIndex = 10;
            this.chkInaktive.Text = "Inaktiv";
            this.chkInaktive.TextAlignment = ContentAlignment.MiddleCenter;
            this.chkInaktive.ToggleStateChanged += new StateChangedEventHandler(this.ChkInaktive_ToggleStateChanged);
            // 
            // lblKunde
            // 
            this.lblKunde.Location = new Point(12, 12);
            this.lblKunde.Name = "lblKunde";
            this.lblKunde.Size = new Size(149, 18);
            this.lblKunde.TabIndex = 0;
            this.lblKunde.Text = "Geschäftspartner";
            // 
            // dtpGueltigbis
            // 
            this.dtpGueltigbis.Format = DateTimePickerFormat.Short;
            this.dtpGueltigbis.Location = new Point(229, 142);
            this.dtpGueltigbis.Name = "dtpGueltigbis";
            this.dtpGueltigbis.NullText = "";
            this.dtpGueltigbis.Size = new Size(177, 18);
            this.dtpGueltigbis.TabIndex = 9;
            this.dtpGueltigbis.TabStop = false;
            this.dtpGueltigbis.Value = new DateTime(0L);
            this.dtpGueltigbis.ValueChanged += new EventHandler(this.Control_ValueChanged);
            // 
            // dtpGueltigvon
            // 
            this.dtpGueltigvon.Format = DateTimePickerFormat.Short;
            this.dtpGueltigvon.Location = new Point(12, 142);
            this.dtpGueltigvon.Name = "dtpGueltigvon";
            this.dtpGueltigvon.NullText = "";
            this.dtpGueltigvon.Size = new Size(177, 18);
            this.dtpGueltigvon.TabIndex = 7;
            this.dtpGueltigvon.TabStop = false;
            this.dtpGueltigvon.Value = new DateTime(0L);
            this.dtpGueltigvon.ValueChanged += new EventHandler(this.Control_ValueChanged);
            // 
            // lblGueltigbis
            // 
            this.lblGueltigbis.Location = new Point(229, 123);
            this.lblGueltigbis.Name = "lblGueltigbis";
            this.lblGueltigbis.Size = new Size(54, 18);
            this.lblGueltigbis.TabIndex = 8;
            this.lblGueltigbis.Text = "Gültig bis";
            // 
            // lblGueltigVon
            // 
            this.lblGueltigVon.Location = new Point(12, 118);
            this.lblGueltigVon.Name = "lblGueltigVon";
            this.lblGueltigVon.Size = new Size(58, 18);
            this.lblGueltigVon.TabIndex = 6;
            this.lblGueltigVon.Text = "Gültig von";
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new Point(13, 64);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new Size(56, 18);
            this.lblFirma.TabIndex = 2;
            this.lblFirma.Text = "Firma";
            // 
            // txtFirmaNr
            // 
            this.txtFirmaNr.Location = new Point(13, 88);
            this.txtFirmaNr.Name = "txtFirmaNr";
            this.txtFirmaNr.Size = new Size(177, 20);
            this.txtFirmaNr.TabIndex = 3;
            // 
            // GeschaeftspartnerZuFirmaEditForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.abortButton;
            this.ClientSize = new Size(440, 268);
            this.Controls.Add(this.txtFirmaNr);
            this.Controls.Add(this.lblFirma);
            this.Controls.Add(this.dtpGueltigbis);
            this.Controls.Add(this.dtpGueltigvon);
            this.Controls.Add(this.lblGueltigbis);
            this.Controls.Add(this.lblGueltigVon);
            this.Controls.Add(this.lblKunde);
            this.Controls.Add(this.chkInaktive);
            this.Controls.Add(this.txtKunde);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.abortButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeschaeftspartnerZuFirmaEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Geschäftspartner zu Firma";
            this.FormClosing += new FormClosingEventHandler(this.LagerZuFirmaEditForm_FormClosing);
            this.Load += new EventHandler(this.LagerZuFirmaEditForm_Load);
            ((ISupportInitialize)this.saveButton).EndInit();
            ((ISupportInitialize)this.abortButton).EndInit();
            ((ISupportInitialize)this.txtKunde).EndInit();
            ((ISupportInitialize)this.chkInaktive).EndInit();
            ((ISupportInitialize)this.lblKunde).EndInit();
            ((ISupportInitialize)this.dtpGueltigbis).EndInit();
            ((ISupportInitialize)this.dtpGueltigvon).EndInit();
            ((ISupportInitialize)this.lblGueltigbis).EndInit();
            ((ISupportInitialize)this.lblGueltigVon).EndInit();
            ((ISupportInitialize)this.lblFirma).EndInit();
            ((ISupportInitialize)this.txtFirmaNr).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
