/*
 * Lets a user list, add and delete AbrechnungsaufschlagZweite entries for one Abnahmestelle and
 * product, using a read-only grid, a spin editor and a date picker. On load, the grid is filled
 * from AufschlagClient and controls are shown or hidden by role. Adding builds an entity from the
 * inputs, and deleting takes the selected grid row. Both paths put the entity in a shared field,
 * run PreCheck on it, call the client and reload the grid. A changed flag, ignored while loading,
 * drives a save prompt when the form closes.
 */
using lanneno;
using lanneno.Collections;
using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Validation.Aufschlag;
using lanneno.enums.AS;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Rollen;
using lanneno.Text;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.User;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using FluentValidation;
using FluentValidation.Results;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung.Formulare
{
    public class frmPreisliste_Zweite : Form
    {
        /// <summary>
        /// Set by input ValueChanged events through SetChanged; UpdateData reads it to decide
        /// whether closing needs a save prompt.
        /// </summary>
        private bool bChanged;
        /// <summary>
        /// While true, SetChanged does nothing, so reloading the grid cannot mark the form as
        /// changed.
        /// </summary>
        private bool bInitialization;

        private readonly RollenManager rollenManager;
        private readonly AbnahmestellenStatus status;

        private readonly long idAbnahmeStelle;
        private readonly enumProduct produkt;

        private readonly AufschlagClient aufschlagClient;
        /// <summary>
        /// Shared between WriteData, radButtonDelete_Click and PreCheck: callers must assign it
        /// before PreCheck reads it.
        /// </summary>
        private AbrechnungsaufschlagZweite aufschlagZweite;

        private IContainer components;
        private RadLabel radLabelLeistungsentgeltImportAufschlag;
        private RadLabel radLabelGueltigAb;
        private RadSpinEditor radSpinLeistungsentgeltImportAufschlag;
        private LannenoRadDateTimePicker radDateTimePickerGueltigAb;
        private RadButton radButtonAdd;
        private RadButton radButtonAbbrechen;
        private RadButton radBtnmDelete;
        private RadLabel radLabelAufschlaege;
        private LannenoRadGridView radGridview;
        private Label radLabelCent;

        public frmPreisliste_Zweite(AbnahmestellenStatus status, long asid, enumProduct produkt)
        {
            InitializeComponent();

            rollenManager = new RollenManager();

            this.status = status;
            idAbnahmeStelle = asid;
            this.produkt = produkt;

            aufschlagClient = new AufschlagClient();

            // Runs after InitializeComponent, so it overrides the designer's multi-select setting
            // and the delete handler works on one selected row.
            radGridview.MultiSelect = false;
        }

        private void frmPreisliste_Zweite_Load(object sender, EventArgs e)
        {
            LoadData();

            Berechtigungen();
        }

        private void frmPreisliste_Zweite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever UpdateData returns false, for example when the user
            // picks Cancel in the save prompt or a requested save fails its checks.
            e.Cancel = !UpdateData();
        }

        private void radButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting DialogResult closes the form, which still goes through FormClosing, so
            // unsaved input still triggers the save prompt.
            DialogResult = DialogResult.Cancel;
        }

        private void radButtonWrite_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // On failure, the form stays open and the input is kept so the user can correct it.
            if (WriteData() == false)
            {
                return;
            }

            // WriteData has already cleared the changed flag, so the closing handler lets this
            // close through without prompting.
            DialogResult = DialogResult.OK;
        }

        private void radButtonDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (radGridview.CurrentRow == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Kein Datensatz zum Löschen ausgewählt!");

                return;
            }

            if (MessageBoxLanneno.ShowQuestionMessage("Soll der ausgewählter Aufschlag wirklich gelöscht werden?") == DialogResult.No)
            {
                return;
            }

            // Assigned before PreCheck because PreCheck and the delete call both read the shared
            // field.
            aufschlagZweite = radGridview.GetSelectedEntityOfType<AbrechnungsaufschlagZweite>();

            // Passing true skips the validator and the past-month check, which only apply to new
            // entries.
            if (PreCheck(true) == false)
            {
                return;
            }

            aufschlagClient.DeleteZweiterAufschlag(aufschlagZweite, UserProviderService.Instance.GetUserId());

            LoadData();
        }

        private void radSpinLeistungsentgeltImportAufschlag_ValueChanged(object sender, EventArgs e)
        {
            SetChanged(true);
        }

        private bool WriteData()
        {
            // GueltigBis is DateTime.MaxValue, so a new entry has no end date; its start is the
            // picker value passed through FirstDayOfMonth.
            aufschlagZweite = new AbrechnungsaufschlagZweite
            {
                EoptAufschlagInCent = radSpinLeistungsentgeltImportAufschlag.Value,
                GueltigVon = radDateTimePickerGueltigAb.Value.FirstDayOfMonth(),
                GueltigBis = DateTime.MaxValue,
                IDAbnahmestelle = idAbnahmeStelle,
                IDProdukt = (int) produkt,
                Inaktiv = false
            };

            // On rejection nothing is inserted and the changed flag stays set.
            if (PreCheck(false) == false)
            {
                return false;
            }

            aufschlagClient.InsertZweiterAufschlag(aufschlagZweite, UserProviderService.Instance.GetUserId());

            LoadData();
            SetChanged(false);

            return true;
        }

        /// <summary>
        /// korrigieren is false for inserts and true for deletes. Only inserts are validated and
        /// date-checked here; both paths then go through AufschlaegeKorrigieren and
        /// CheckZweiterAufschlag.
        /// </summary>
        private bool PreCheck(bool korrigieren)
        {
            if (korrigieren == false)
            {
                ZweiterAufschlagValidator zweiterAufschlagValidator = new ZweiterAufschlagValidator();
                ValidationResult validationResult = zweiterAufschlagValidator.Validate(aufschlagZweite);

                if (validationResult.IsValid == false)
                {
                    MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
                    return false;
                }

                // Both the picker value and the current time go through FirstDayOfMonth before
                // comparing, so the check uses the same normalization as the stored GueltigVon.
                if (radDateTimePickerGueltigAb.Value.FirstDayOfMonth() < DateTime.Now.FirstDayOfMonth())
                {
                    MessageBoxLanneno.ShowWarningMessage("Der gültig von Wert darf nicht kleiner als der aktelle Monat sein!");
                    radDateTimePickerGueltigAb.Focus();
                    return false;
                }
            }

            string msg = $"Das Gültig Von und das Gültig Bis Datum des bestehenden Aufschlag wurden um einen Tag gekürzt I-III. {Environment.NewLine}" +
                         $"Folgender hinzugefügte {(korrigieren ? "Aufschlag" : "Aufschlag")} wurde Storniert! :";

            List<AbrechnungsaufschlagZweite> results = aufschlagClient.AufschlaegeKorrigieren(aufschlagZweite, korrigieren);

            // FalscheEingabe always stops the action. MeldungHinweis asks the user, with Cancel as
            // the default button, and continues only on Yes. Any other result lets the caller go
            // on.
            switch (aufschlagClient.CheckZweiterAufschlag(results).ZeitraumResult)
            {
                case ZeitraumResult.FalscheEingabe:
                    {
                        MessageBoxLanneno.ShowFlexibleWarningMessage(this, string.Join(Environment.NewLine, msg));
                        return false;
                    }
                case ZeitraumResult.MeldungHinweis:
                    {
                        StringBuilder stringBuilder = new StringBuilder(string.Join(Environment.NewLine, msg));
                        stringBuilder.AppendLineBreak();
                        stringBuilder.AppendLineBreak();
                        stringBuilder.AppendLine("Möchtest sie trotzdem weiterfahren?");

                        return MessageBoxLanneno.ShowQuestionMessage(stringBuilder.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3) == DialogResult.Yes;
                    }
            }

            return true;
        }

        /// <summary>
        /// Add, amount and date controls depend on AufschlagManager's decision for the current
        /// status and role flag. The delete button depends only on a separate role.
        /// </summary>
        private void Berechtigungen()
        {
            AufschlagManager aufschlagManager = new AufschlagManager(rollenManager.HatRolle(Rolle.Abnahmestellen_Aufschlag_Zweiter, false));
            bool berechtigung = aufschlagManager.LeistungsentgeltBearbeitenErlaubt(status);

            radButtonAdd.Visible = berechtigung;
            radLabelLeistungsentgeltImportAufschlag.Visible = berechtigung;
            radSpinLeistungsentgeltImportAufschlag.Visible = berechtigung;
            radLabelCent.Visible = berechtigung;
            radLabelGueltigAb.Visible = berechtigung;
            radDateTimePickerGueltigAb.Visible = berechtigung;

            radBtnmDelete.Visible = rollenManager.HatRolle(Rolle.Abnahmestellen_Aufschlag_Zweiter_Ändern, false);
        }

        private void LoadData()
        {
            // The previous flag value is restored in finally, so a nested call keeps suppression
            // on and an exception from the client cannot leave it stuck at true.
            bool status = bInitialization;

            bInitialization = true;

            try
            {
                radGridview.DataSource = aufschlagClient.GetZweiteAufschlaege(idAbnahmeStelle);
            }
            finally
            {
                bInitialization = status;
            }

            // Runs after the flag is restored, so a top-level load clears the changed state.
            // Inside a suppressed outer call it has no effect.
            SetChanged(false);
        }

        private bool UpdateData()
        {
            // Without unsaved changes, closing is always allowed.
            if (bChanged)
            {
                DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage("Ich habe Änderungen vorgenommen.\nMöchtest du sie noch vorher speichern?", MessageBoxButtons.YesNoCancel);

                switch (dialogResult)
                {
                    case DialogResult.Yes:
                        // A failed save returns false, which cancels the close.
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // Any answer other than Yes, No or Cancel is treated as a programming
                        // error rather than silently allowed.
                        throw new UnhandledEnumValueException(dialogResult);
                }
            }

            return true;
        }

        private void SetChanged(bool b)
        {
            if (bInitialization)
            {
                return;
            }

            bChanged = b;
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
        /// The designer code gives the amount editor four decimal places, an increment of 0.1 and a
        /// maximum of 9.99. It wires the date picker to the same ValueChanged handler as the
        /// amount, makes Add the accept button and Abbrechen the cancel button, and starts the grid
        /// as read-only.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            radLabelLeistungsentgeltImportAufschlag = new RadLabel();
            radLabelGueltigAb = new RadLabel();
            radSpinLeistungsentgeltImportAufschlag = new RadSpinEditor();
            radButtonAdd = new RadButton();
            radButtonAbbrechen = new RadButton();
            radBtnmDelete = new RadButton();
            radLabelAufschlaege = new RadLabel();
            radLabelCent = new Label();
            radGridview = new LannenoRadGridView(components);
            radDateTimePickerGueltigAb = new LannenoRadDateTimePicker();
            ((ISupportInitialize) radLabelLeistungsentgeltImportAufschlag).BeginInit();
            ((ISupportInitialize) radLabelGueltigAb).BeginInit();
            ((ISupportInitialize) radSpinLeistungsentgeltImportAufschlag).BeginInit();
            ((ISupportInitialize) radButtonAdd).BeginInit();
            ((ISupportInitialize) radButtonAbbrechen).BeginInit();
            ((ISupportInitialize) radBtnmDelete).BeginInit();
            ((ISupportInitialize) radLabelAufschlaege).BeginInit();
            ((ISupportInitialize) radGridview).BeginInit();
            ((ISupportInitialize) radGridview.MasterTemplate).BeginInit();
            ((ISupportInitialize) radDateTimePickerGueltigAb).BeginInit();
            SuspendLayout();
            // 
            // radLabelLeistungsentgeltImportAufschlag
            // 
            radLabelLeistungsentgeltImportAufschlag.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            radLabelLeistungsentgeltImportAufschlag.Location = new Point(12, 13);
            radLabelLeistungsentgeltImportAufschlag.Name = "radLabelLeistungsentgeltImportAufschlag";
            radLabelLeistungsentgeltImportAufschlag.Size = new Size(91, 16);
            radLabelLeistungsentgeltImportAufschlag.TabIndex = 222;
            radLabelLeistungsentgeltImportAufschlag.Text = "";
            // 
            // radLabelGueltigAb
            // 
            radLabelGueltigAb.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            radLabelGueltigAb.Location = new Point(12, 39);
            radLabelGueltigAb.Name = "radLabelGueltigAb";
            radLabelGueltigAb.Size = new Size(55, 16);
            radLabelGueltigAb.TabIndex = 223;
            radLabelGueltigAb.Text = "";
            // 
            // radSpinLeistungsentgeltImportAufschlag
            // 
            radSpinLeistungsentgeltImportAufschlag.DecimalPlaces = 4;
            radSpinLeistungsentgeltImportAufschlag.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            radSpinLeistungsentgeltImportAufschlag.Location = new Point(109, 10);
            radSpinLeistungsentgeltImportAufschlag.Maximum = new decimal(new int[] { 999, 0, 0, 131072 });
            radSpinLeistungsentgeltImportAufschlag.Name = "radSpinLeistungsentgeltImportAufschlag";
            radSpinLeistungsentgeltImportAufschlag.Size = new Size(100, 20);
            radSpinLeistungsentgeltImportAufschlag.TabIndex = 224;
            radSpinLeistungsentgeltImportAufschlag.ValueChanged += radSpinLeistungsentgeltImportAufschlag_ValueChanged;
            // 
            // radButtonAdd
            // 
            radButtonAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            radButtonAdd.Location = new Point(588, 10);
            radButtonAdd.Name = "radButtonAdd";
            radButtonAdd.Size = new Size(110, 32);
            radButtonAdd.TabIndex = 227;
            radButtonAdd.Text = "";
            radButtonAdd.Click += radButtonWrite_Click;
            // 
            // radButtonAbbrechen
            // 
            radButtonAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            radButtonAbbrechen.DialogResult = DialogResult.Cancel;
            radButtonAbbrechen.Location = new Point(588, 397);
            radButtonAbbrechen.Name = "radButtonAbbrechen";
            radButtonAbbrechen.Size = new Size(110, 32);
            radButtonAbbrechen.TabIndex = 228;
            radButtonAbbrechen.Text = "";
            radButtonAbbrechen.Click += radButtonAbbrechen_Click;
            // 
            // radBtnmDelete
            // 
            radBtnmDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            radBtnmDelete.Location = new Point(15, 397);
            radBtnmDelete.Name = "radBtnmDelete";
            radBtnmDelete.Size = new Size(110, 32);
            radBtnmDelete.TabIndex = 228;
            radBtnmDelete.Text = "";
            radBtnmDelete.Click += radButtonDelete_Click;
            // 
            // radLabelAufschlaege
            // 
            radLabelAufschlaege.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            radLabelAufschlaege.Location = new Point(12, 71);
            radLabelAufschlaege.Name = "radLabelAufschlaege";
            radLabelAufschlaege.Size = new Size(57, 16);
            radLabelAufschlaege.TabIndex = 230;
            radLabelAufschlaege.Text = "";
            // 
            // radLabelCent
            // 
            radLabelCent.AutoSize = true;
            radLabelCent.Font = new Font(DefaultFont.FontFamily, 8.25F);
            radLabelCent.ImeMode = ImeMode.NoControl;
            radLabelCent.Location = new Point(215, 13);
            radLabelCent.Margin = new Padding(3, 4, 3, 3);
            radLabelCent.Name = "radLabelCent";
            radLabelCent.Size = new Size(29, 14);
            radLabelCent.TabIndex = 233;
            radLabelCent.Text = "";
            radLabelCent.TextAlign = ContentAlignment.TopCenter;
            // 
            // radGridview
            // 
            radGridview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            radGridview.AutoLayout = false;
            radGridview.HierachyLevel = 0;
            radGridview.IDColumnName = null;
            radGridview.Location = new Point(15, 93);
            radGridview.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            radGridview.MasterTemplate.AllowAddNewRow = false;
            radGridview.MasterTemplate.AllowDeleteRow = false;
            radGridview.MasterTemplate.AllowEditRow = false;
            radGridview.MasterTemplate.AllowRowResize = false;
            radGridview.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            radGridview.MasterTemplate.EnableFiltering = true;
            radGridview.MasterTemplate.EnableGrouping = false;
            radGridview.MasterTemplate.MultiSelect = true;
            radGridview.MasterTemplate.ViewDefinition = tableViewDefinition;
            radGridview.Name = "radGridview";
            radGridview.ReadOnly = true;
            radGridview.SelectedTemplate = null;
            radGridview.ShowAssignedColumnsOnly = false;
            radGridview.Size = new Size(683, 276);
            radGridview.TabIndex = 232;
            radGridview.TitleText = "";
            // 
            // radDateTimePickerGueltigAb
            // 
            radDateTimePickerGueltigAb.CustomFormat = "";
            radDateTimePickerGueltigAb.Format = DateTimePickerFormat.Custom;
            radDateTimePickerGueltigAb.Location = new Point(109, 36);
            radDateTimePickerGueltigAb.Name = "radDateTimePickerGueltigAb";
            radDateTimePickerGueltigAb.NullText = "";
            radDateTimePickerGueltigAb.Size = new Size(147, 18);
            radDateTimePickerGueltigAb.TabIndex = 226;
            radDateTimePickerGueltigAb.TabStop = false;
            radDateTimePickerGueltigAb.Value = new DateTime(0L);
            radDateTimePickerGueltigAb.ValueChanged += radSpinLeistungsentgeltImportAufschlag_ValueChanged;
            // 
            // frmPreisliste_Zweite
            // 
            AcceptButton = radButtonAdd;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            CancelButton = radButtonAbbrechen;
            ClientSize = new Size(710, 441);
            Controls.Add(radLabelCent);
            Controls.Add(radGridview);
            Controls.Add(radLabelAufschlaege);
            Controls.Add(radBtnmDelete);
            Controls.Add(radButtonAbbrechen);
            Controls.Add(radButtonAdd);
            Controls.Add(radDateTimePickerGueltigAb);
            Controls.Add(radSpinLeistungsentgeltImportAufschlag);
            Controls.Add(radLabelGueltigAb);
            Controls.Add(radLabelLeistungsentgeltImportAufschlag);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmPreisliste_Zweite";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            FormClosing += frmPreisliste_Zweite_FormClosing;
            Load += frmPreisliste_Zweite_Load;
            ((ISupportInitialize) radLabelLeistungsentgeltImportAufschlag).EndInit();
            ((ISupportInitialize) radLabelGueltigAb).EndInit();
            ((ISupportInitialize) radSpinLeistungsentgeltImportAufschlag).EndInit();
            ((ISupportInitialize) radButtonAdd).EndInit();
            ((ISupportInitialize) radButtonAbbrechen).EndInit();
            ((ISupportInitialize) radBtnmDelete).EndInit();
            ((ISupportInitialize) radLabelAufschlaege).EndInit();
            ((ISupportInitialize) radGridview.MasterTemplate).EndInit();
            ((ISupportInitialize) radGridview).EndInit();
            ((ISupportInitialize) radDateTimePickerGueltigAb).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
