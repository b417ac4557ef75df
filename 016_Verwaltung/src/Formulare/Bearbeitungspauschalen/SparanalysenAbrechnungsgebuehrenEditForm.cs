/*
 * Edits one SpaAnalyseAbrechnungsGeb record (product, profile, Bearbeitungspauschale, consumption
 * limit, fee, validity range and inactive flag) in a modal dialog and stores it through
 * SpaAnalyseAbrechnungsGebClient. On Load the form sets spin limits, binds the product and profile
 * lists, and only then copies the entity into the controls, because the selections need bound
 * lists. Control events mark the form as changed, except while ignoreChangeEvents is set. Both
 * Save and closing with unsaved changes go through WriteData, which copies the controls back into
 * the entity, runs the FluentValidation validator and the client's period check, and then
 * persists.
 */
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.Produkt;
using lanneno.Data.Repositories.Profile;
using lanneno.Data.Services.Produkte;
using lanneno.Data.Services.Profile;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Text;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using FluentValidation;
using FluentValidation.Results;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Bearbeitungspauschalen;
using Verwaltung.Clients.Sparanalyse;

namespace Verwaltung.Formulare.Bearbeitungspauschalen
{
    /// <summary>
    /// Dialog that is created with an existing entity or null; the caller reads DialogResult OK
    /// after a successful save.
    /// </summary>
    public class SparanalysenAbrechnungsgebuehrenEditForm : Form
    {
        /// <summary>
        /// Set by the control change handlers and cleared after loading and after each successful
        /// save; FormClosing reads it to decide whether to ask the user.
        /// </summary>
        private bool changed;
        /// <summary>
        /// While true, SetDataChanged ignores every call, so filling controls from code does not
        /// count as a user edit.
        /// </summary>
        private bool ignoreChangeEvents;
        /// <summary>
        /// An ID of 0 means the record has not been stored yet; only then can product, profile and
        /// Bearbeitungspauschale be chosen.
        /// </summary>
        public bool IsNewRow => SpaAnalyseAbrechnungsGeb.ID == 0;
        private readonly SpaAnalyseAbrechnungsGeb SpaAnalyseAbrechnungsGeb;
        private readonly SpaAnalyseAbrechnungsGebClient _spaAnalyseAbrechnungsGebClient;
        private readonly BearbeitungspauschaleClient _bearbeitungspauschaleClient;
        private readonly ProduktService _produktService;
        private readonly ProfilService _profilService;
        /// <summary>
        /// Taken from the entity passed in, not from the checkbox, so unchecking Inaktiv during
        /// editing does not unlock the form.
        /// </summary>
        private readonly bool _inactive;

        private IContainer components = null;
        private RadButton btSave;
        private RadButton btCancel;
        private RadCheckBox cbInaktiv;
        private RadLabel lblProdukt;
        private RadLabel lblGueltigVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpBis;
        private RadLabel lblGueltigBis;
        private RadLabel lblProfil;
        private LannenoRadDropDownList cbProduct;
        private LannenoRadDropDownList cbProfile;
        private RadLabel lblBearbeitungspauschale;
        private RadLabel lblVerbrauch;
        private RadSpinEditor rsepampunValueValue;
        private RadLabel lblAbrechnungsGebEinheit;
        private RadLabel lblAbrechnungsGeb;
        private RadSpinEditor rsepampunValue;
        private RadLabel lblVerbrauchEinheit;
        private BearbeitungspauschaleSucheDescriptionRadDropDownList cbBearbeitungspauschale;

        public SparanalysenAbrechnungsgebuehrenEditForm(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
            InitializeComponent();
            // Evaluated before the null argument is replaced by a new entity, so a new record is
            // never treated as inactive.
            _inactive = spaAnalyseAbrechnungsGeb != null && spaAnalyseAbrechnungsGeb.Inaktiv;
            Text = spaAnalyseAbrechnungsGeb == null ? "Neue Abrechnungsgebühr hinzufügen" : "Abrechnungsgebühr bearbeiten";
            SpaAnalyseAbrechnungsGeb = spaAnalyseAbrechnungsGeb ?? new SpaAnalyseAbrechnungsGeb();
            _spaAnalyseAbrechnungsGebClient = new SpaAnalyseAbrechnungsGebClient();
            _bearbeitungspauschaleClient = new BearbeitungspauschaleClient();
            _profilService = new ProfilService(ProfilRepository.Current);
            _produktService = new ProduktService(ProduktRepository.Current);
        }
        private void Load_SpaAnalyseAbrechnungsGebuehrenEditForm(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetMaxValues();
            // Lists are bound here, before FillTimeControls selects values in them.
            FillControlsWithValues();
            FillTimeControls();
        }
        private void FormClosing_SpaAnalyseAbrechnungsGebuehrenEditForm(object sender, FormClosingEventArgs e)
        {
            // Returning false cancels the close, so the dialog stays open.
            e.Cancel = !UserFinishForForm();
        }
        private void Click_SaveButton(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is only set on success; setting it closes the form, and since WriteData
            // cleared changed, FormClosing does not ask again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }
        private void Click_CancelButton(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }
        private void ValueChanged_ControlChanged(object sender, EventArgs e)
        {
            SetDataChanged(true);
        }
        private void StateChanged_ControlChanged(object sender, StateChangedEventArgs e)
        {
            SetDataChanged(true);
        }
        /// <summary>
        /// Kontrolliert die zu speichernden/aktualisierenden Werte im View Model.
        /// </summary>
        /// <returns>Liefert true, wenn alles in Ordnung ist; Falls nicht, wird eine Meldung ausgegeben.</returns>
        private bool ValidateWithSPAAbrechnungsGeb()
        {
            ValidationResult validation = new SpaAnalyseAbrechnungsGebValidator(false).Validate(SpaAnalyseAbrechnungsGeb);
            if (!validation.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validation.ToString());
                return false;
            }

            // Second check after field validation, done by the client on the record's validity
            // period.
            ZeitraumItemResult zeitraumItemResult = _spaAnalyseAbrechnungsGebClient.CheckEntity(SpaAnalyseAbrechnungsGeb, false);

            // Failure blocks saving, Warning lets the user decide, and any other result passes.
            switch (zeitraumItemResult.ZeitraumResult)
            {
                case ZeitraumResult.Failure:
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, string.Join(string.Empty, zeitraumItemResult.GetAllMessages()));
                    return false;
                case ZeitraumResult.Warning:
                    StringBuilder sb = new StringBuilder(string.Join(string.Empty, zeitraumItemResult.GetAllMessages()));
                    sb.AppendLineBreak(LineBreak.Environment);
                    sb.AppendLineBreak(LineBreak.Environment);
                    sb.AppendLine("Datensatz dennoch speichern?");

                    // Cancel is the default button; only Yes saves, while No and Cancel both leave
                    // the form open for editing.
                    return MessageBoxLanneno.ShowQuestionMessage(sb.ToString(), MessageBoxButtons.YesNoCancel,
                        MessageBoxDefaultButton.Button3) == DialogResult.Yes;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Prüft ob ungespeicherte Änderungen vorhanden sind um ggf. den Benutzer
        /// auf die Konsequenzen, die sein Handeln nach sich zieht, hinzuweisen.
        /// </summary>
        /// <returns>Liefert true, wenn unter Berücksichtigung von Sonderfälle,
        /// die erfüllt sind, weitergearbeitet werden kann.</returns>
        private bool UserFinishForForm()
        {
            if (changed)
            {
                // Yes tries to save and closes only if saving succeeds, No discards the edits, and
                // Cancel keeps the form open.
                DialogResult userDecision = MessageBoxLanneno.ShowQuestionMessage(
                    "Änderungen wurden nicht gespeichert ! Wollen Sie dennoch mit der bearbeiteten Entität fortfahren ?",
                    MessageBoxButtons.YesNoCancel);

                switch (userDecision)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(userDecision);
                }
            }
            return true;
        }

        private void FillControlsWithValues()
        {
            cbProduct.DataSource = _produktService.GetProdukteExcept(new List<int>(){3,4});
            cbProduct.DisplayMember = "ProduktName";
            // DisplayMember and ValueMember are property names given as strings and must match the
            // bound item type.
            cbProduct.ValueMember = "ProduktID";
            cbProfile.DataSource = _profilService.GetProfile();
            cbProfile.DisplayMember = "Profil_Name";
            cbProfile.ValueMember = "ProfilID";
        }

        private void SetMaxValues()
        {
            // Allows any value that still fits the int conversion in WriteData.
            rsepampunValue.Maximum = int.MaxValue;
            rsepampunValueValue.Maximum = int.MaxValue;
        }
        private void FillTimeControls()
        {
            // The previous flag is kept and restored in finally, so an exception or a nested call
            // cannot leave change tracking switched off or on.
            bool ignoreSave = ignoreChangeEvents;
            ignoreChangeEvents = true;
            try
            {
                // Key fields are editable only for new, active records; an inactive record also
                // hides Save and locks the dates and flag.
                cbProduct.Enabled = !_inactive && IsNewRow;
                cbProfile.Enabled = !_inactive && IsNewRow;
                cbBearbeitungspauschale.Enabled = !_inactive && IsNewRow;
                btSave.Visible = !_inactive;
                cbInaktiv.Enabled = !_inactive;
                dtpVon.Enabled = !_inactive;
                dtpBis.Enabled = !_inactive;

                this.cbProduct.SetSelectedValue(SpaAnalyseAbrechnungsGeb.IDProdukt);
                this.cbProfile.SetSelectedValue(SpaAnalyseAbrechnungsGeb.IDProfil);
                this.rsepampunValue.Value = SpaAnalyseAbrechnungsGeb.Verbrauch_Bis;
                this.rsepampunValueValue.Value = SpaAnalyseAbrechnungsGeb.AbrechnungsGeb;

                dtpVon.SetTodaysDate(SpaAnalyseAbrechnungsGeb.GueltigVon);
                dtpBis.SetMaxDate(SpaAnalyseAbrechnungsGeb.GueltigBis);
                // New records always start with the checkbox cleared.
                this.cbInaktiv.Checked = !IsNewRow && SpaAnalyseAbrechnungsGeb.Inaktiv;

                Bearbeitungspauschale bearbeitungspauschale = _bearbeitungspauschaleClient.GetBearbeitungspauschale(SpaAnalyseAbrechnungsGeb.BearbeitungspauschaleID);
                cbBearbeitungspauschale.SelectedEntity = bearbeitungspauschale;
                // The text is set separately, since this search list shows it apart from the
                // selected entity.
                cbBearbeitungspauschale.Text = cbBearbeitungspauschale.GetText(bearbeitungspauschale);
            }
            finally
            {
                this.ignoreChangeEvents = ignoreSave;
            }
            // Binding the lists in FillControlsWithValues ran with tracking active and may have
            // set changed; this reset leaves a freshly loaded form unchanged.
            SetDataChanged(false);
        }

        private void SetDataChanged(bool newChanged)
        {
            // Calls made while the form fills its own controls are dropped, including calls that
            // would clear the flag.
            if (ignoreChangeEvents)
            {
                return;
            }
            changed = newChanged;
        }
        private bool WriteData()
        {
            // The entity is overwritten before validation, so the object the caller passed in
            // holds the edited values even when saving is refused.
            SpaAnalyseAbrechnungsGeb.IDProdukt = this.cbProduct.SelectedValue.ToInt();
            SpaAnalyseAbrechnungsGeb.IDProfil = this.cbProfile.SelectedValue.ToInt();
            SpaAnalyseAbrechnungsGeb.Verbrauch_Bis = this.rsepampunValue.Value.ToInt();
            SpaAnalyseAbrechnungsGeb.AbrechnungsGeb = this.rsepampunValueValue.Value.ToInt();
            // Milliseconds are removed so the stored time matches the seconds shown by the picker,
            // for example 12:00:05.750 becomes 12:00:05.000.
            SpaAnalyseAbrechnungsGeb.GueltigVon = this.dtpVon.Value.AddMilliseconds(-this.dtpVon.Value.Millisecond);
            SpaAnalyseAbrechnungsGeb.GueltigBis = this.dtpBis.Value.AddMilliseconds(-this.dtpBis.Value.Millisecond);
            SpaAnalyseAbrechnungsGeb.Inaktiv = this.cbInaktiv.Checked;
            Bearbeitungspauschale bearbeitungspauschale = cbBearbeitungspauschale.GetSelectedEntity();
            // With no selection the ID is 0, which is left to the validator.
            SpaAnalyseAbrechnungsGeb.BearbeitungspauschaleID = bearbeitungspauschale == null ? 0 : bearbeitungspauschale.BearbeitungspauschaleID;

            if (!ValidateWithSPAAbrechnungsGeb())
            {
                return false;
            }

            // The dirty flag is only cleared after the client call returns; if it throws, the form
            // stays marked as changed.
            _spaAnalyseAbrechnungsGebClient.Aktualisieren(SpaAnalyseAbrechnungsGeb);
            this.SetDataChanged(false);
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
        /// Builds the layout and wires every input's change event to the two change handlers, plus
        /// the form's Load and FormClosing handlers; btCancel also carries DialogResult Cancel, so
        /// closing through it still passes FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.btSave = new RadButton();
            this.btCancel = new RadButton();
            this.cbInaktiv = new RadCheckBox();
            this.lblProdukt = new RadLabel();
            this.lblGueltigVon = new RadLabel();
            this.dtpVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblGueltigBis = new RadLabel();
            this.lblProfil = new RadLabel();
            this.cbProduct = new LannenoRadDropDownList();
            this.cbProfile = new LannenoRadDropDownList();
            this.lblBearbeitungspauschale = new RadLabel();
            this.lblVerbrauch = new RadLabel();
            this.rsepampunValueValue = new RadSpinEditor();
            this.lblAbrechnungsGebEinheit = new RadLabel();
            this.lblAbrechnungsGeb = new RadLabel();
            this.rsepampunValue = new RadSpinEditor();
            this.lblVerbrauchEinheit = new RadLabel();
            this.cbBearbeitungspauschale = new BearbeitungspauschaleSucheDescriptionRadDropDownList();
            ((ISupportInitialize)(this.btSave)).BeginInit();
            ((ISupportInitialize)(this.btCancel)).BeginInit();
            ((ISupportInitialize)(this.cbInaktiv)).BeginInit();
            ((ISupportInitialize)(this.lblProdukt)).BeginInit();
            ((ISupportInitialize)(this.lblGueltigVon)).BeginInit();
            ((ISupportInitialize)(this.dtpVon)).BeginInit();
            ((ISupportInitialize)(this.dtpBis)).BeginInit();
            ((ISupportInitialize)(this.lblGueltigBis)).BeginInit();
            ((ISupportInitialize)(this.lblProfil)).BeginInit();
            ((ISupportInitialize)(this.cbProduct)).BeginInit();
            ((ISupportInitialize)(this.cbProfile)).BeginInit();
            ((ISupportInitialize)(this.lblBearbeitungspauschale)).BeginInit();
            ((ISupportInitialize)(this.lblVerbrauch)).BeginInit();
            ((ISupportInitialize)(this.rsepampunValueValue)).BeginInit();
            ((ISupportInitialize)(this.lblAbrechnungsGebEinheit)).BeginInit();
            ((ISupportInitialize)(this.lblAbrechnungsGeb)).BeginInit();
            ((ISupportInitialize)(this.rsepampunValue)).BeginInit();
            ((ISupportInitialize)(this.lblVerbrauchEinheit)).BeginInit();
            ((ISupportInitialize)(this.cbBearbeitungspauschale)).BeginInit();
            this.SuspendLayout();
            // 
            // btSave
            // 
            this.btSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btSave.Location = new Point(207, 483);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(90, 32);
            this.btSave.TabIndex = 17;
            this.btSave.Text = "Speichern";
            this.btSave.Click += new EventHandler(this.Click_SaveButton);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(305, 483);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(90, 32);
            this.btCancel.TabIndex = 18;
            this.btCancel.Text = "Abbrechen";
            this.btCancel.Click += new EventHandler(this.Click_CancelButton);
            // 
            // cbInaktiv
            // 
            this.cbInaktiv.Location = new Point(12, 427);
            this.cbInaktiv.Name = "cbInaktiv";
            this.cbInaktiv.Size = new Size(53, 18);
            this.cbInaktiv.TabIndex = 16;
            this.cbInaktiv.Text = "Inaktiv";
            this.cbInaktiv.TextAlignment = ContentAlignment.MiddleCenter;
            this.cbInaktiv.ToggleStateChanged += new StateChangedEventHandler(this.StateChanged_ControlChanged);
            // 
            // lblProdukt
            // 
            this.lblProdukt.Location = new Point(12, 12);
            this.lblProdukt.Name = "lblProdukt";
            this.lblProdukt.Size = new Size(46, 18);
            this.lblProdukt.TabIndex = 0;
            this.lblProdukt.Text = "Produkt";
            // 
            // lblGueltigVon
            // 
            this.lblGueltigVon.Location = new Point(12, 298);
            this.lblGueltigVon.Name = "lblGueltigVon";
            this.lblGueltigVon.Size = new Size(58, 18);
            this.lblGueltigVon.TabIndex = 12;
            this.lblGueltigVon.Text = "Gültig von";
            // 
            // dtpVon
            // 
            this.dtpVon.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dtpVon.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpVon.Format = DateTimePickerFormat.Custom;
            this.dtpVon.Location = new Point(12, 322);
            this.dtpVon.Name = "dtpVon";
            this.dtpVon.NullText = "Kein Datum";
            this.dtpVon.SetWithTime = true;
            this.dtpVon.Size = new Size(341, 18);
            this.dtpVon.TabIndex = 13;
            this.dtpVon.TabStop = false;
            this.dtpVon.Value = new DateTime(0L);
            this.dtpVon.ValueChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // dtpBis
            // 
            this.dtpBis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dtpBis.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpBis.Format = DateTimePickerFormat.Custom;
            this.dtpBis.Location = new Point(12, 380);
            this.dtpBis.Name = "dtpBis";
            this.dtpBis.NullText = "Kein Datum";
            this.dtpBis.SetWithTime = true;
            this.dtpBis.Size = new Size(341, 18);
            this.dtpBis.TabIndex = 15;
            this.dtpBis.TabStop = false;
            this.dtpBis.Value = new DateTime(0L);
            this.dtpBis.ValueChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // lblGueltigBis
            // 
            this.lblGueltigBis.Location = new Point(12, 363);
            this.lblGueltigBis.Name = "lblGueltigBis";
            this.lblGueltigBis.Size = new Size(54, 18);
            this.lblGueltigBis.TabIndex = 14;
            this.lblGueltigBis.Text = "Gültig bis";
            // 
            // lblProfil
            // 
            this.lblProfil.Location = new Point(12, 64);
            this.lblProfil.Name = "lblProfil";
            this.lblProfil.Size = new Size(32, 18);
            this.lblProfil.TabIndex = 2;
            this.lblProfil.Text = "Profil";
            // 
            // cbProduct
            // 
            this.cbProduct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbProduct.DefaultItemsCountInDropDown = 12;
            this.cbProduct.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cbProduct.Location = new Point(14, 36);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Required = false;
            this.cbProduct.Size = new Size(339, 18);
            this.cbProduct.TabIndex = 1;
            this.cbProduct.SelectedValueChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // cbProfile
            // 
            this.cbProfile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbProfile.DefaultItemsCountInDropDown = 12;
            this.cbProfile.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cbProfile.Location = new Point(14, 88);
            this.cbProfile.Name = "cbProfile";
            this.cbProfile.Required = false;
            this.cbProfile.Size = new Size(339, 18);
            this.cbProfile.TabIndex = 3;
            this.cbProfile.SelectedValueChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // lblBearbeitungspauschale
            // 
            this.lblBearbeitungspauschale.Location = new Point(12, 117);
            this.lblBearbeitungspauschale.Name = "lblBearbeitungspauschale";
            this.lblBearbeitungspauschale.Size = new Size(121, 18);
            this.lblBearbeitungspauschale.TabIndex = 4;
            this.lblBearbeitungspauschale.Text = "Bearbeitungspauschale";
            // 
            // lblVerbrauch
            // 
            this.lblVerbrauch.Location = new Point(13, 175);
            this.lblVerbrauch.Name = "lblVerbrauch";
            this.lblVerbrauch.Size = new Size(57, 18);
            this.lblVerbrauch.TabIndex = 6;
            this.lblVerbrauch.Text = "Verbrauch";
            // 
            // rsepampunValueValue
            // 
            this.rsepampunValueValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rsepampunValueValue.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.rsepampunValueValue.Location = new Point(13, 263);
            this.rsepampunValueValue.Name = "rsepampunValueValue";
            this.rsepampunValueValue.Size = new Size(304, 20);
            this.rsepampunValueValue.TabIndex = 10;
            this.rsepampunValueValue.TextAlignment = HorizontalAlignment.Right;
            this.rsepampunValueValue.ValueChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // lblAbrechnungsGebEinheit
            // 
            this.lblAbrechnungsGebEinheit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAbrechnungsGebEinheit.Location = new Point(321, 267);
            this.lblAbrechnungsGebEinheit.Name = "lblAbrechnungsGebEinheit";
            this.lblAbrechnungsGebEinheit.Size = new Size(29, 18);
            this.lblAbrechnungsGebEinheit.TabIndex = 11;
            this.lblAbrechnungsGebEinheit.Text = "EUR";
            // 
            // lblAbrechnungsGeb
            // 
            this.lblAbrechnungsGeb.Location = new Point(12, 239);
            this.lblAbrechnungsGeb.Name = "lblAbrechnungsGeb";
            this.lblAbrechnungsGeb.Size = new Size(121, 18);
            this.lblAbrechnungsGeb.TabIndex = 9;
            this.lblAbrechnungsGeb.Text = "Abrechnungsgebühr";
            // 
            // rsepampunValue
            // 
            this.rsepampunValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rsepampunValue.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.rsepampunValue.Location = new Point(14, 199);
            this.rsepampunValue.Name = "rsepampunValue";
            this.rsepampunValue.Size = new Size(304, 20);
            this.rsepampunValue.TabIndex = 7;
            this.rsepampunValue.TextAlignment = HorizontalAlignment.Right;
            this.rsepampunValue.ValueChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // lblVerbrauchEinheit
            // 
            this.lblVerbrauchEinheit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblVerbrauchEinheit.Location = new Point(324, 201);
            this.lblVerbrauchEinheit.Name = "lblVerbrauchEinheit";
            this.lblVerbrauchEinheit.Size = new Size(29, 18);
            this.lblVerbrauchEinheit.TabIndex = 8;
            this.lblVerbrauchEinheit.Text = "kWh";
            // 
            // cbBearbeitungspauschale
            // 
            this.cbBearbeitungspauschale.DefaultItemsCountInDropDown = 4;
            this.cbBearbeitungspauschale.DescriptionFont = new Font("Segoe UI", 8.25F);
            this.cbBearbeitungspauschale.DisplayMember = "Bezeichnung";
            this.cbBearbeitungspauschale.ItemHeight = 50;
            this.cbBearbeitungspauschale.Location = new Point(14, 141);
            this.cbBearbeitungspauschale.Name = "cbBearbeitungspauschale";
            this.cbBearbeitungspauschale.SelectedEntity = null;
            this.cbBearbeitungspauschale.Size = new Size(336, 18);
            this.cbBearbeitungspauschale.TabIndex = 5;
            this.cbBearbeitungspauschale.TextFont = new Font("Segoe UI", 8.25F);
            this.cbBearbeitungspauschale.ValueMember = "BearbeitungspauschaleID";
            this.cbBearbeitungspauschale.TextChanged += new EventHandler(this.ValueChanged_ControlChanged);
            // 
            // SparanalysenAbrechnungsgebuehrenEditForm
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(407, 527);
            this.Controls.Add(this.cbBearbeitungspauschale);
            this.Controls.Add(this.lblVerbrauchEinheit);
            this.Controls.Add(this.rsepampunValue);
            this.Controls.Add(this.lblAbrechnungsGeb);
            this.Controls.Add(this.rsepampunValueValue);
            this.Controls.Add(this.lblAbrechnungsGebEinheit);
            this.Controls.Add(this.lblVerbrauch);
            this.Controls.Add(this.lblBearbeitungspauschale);
            this.Controls.Add(this.cbProfile);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lblProfil);
            this.Controls.Add(this.dtpBis);
            this.Controls.Add(this.lblGueltigBis);
            this.Controls.Add(this.dtpVon);
            this.Controls.Add(this.lblGueltigVon);
            this.Controls.Add(this.lblProdukt);
            this.Controls.Add(this.cbInaktiv);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SparanalysenAbrechnungsgebuehrenEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Abrechnungsgebühr";
            this.FormClosing += new FormClosingEventHandler(this.FormClosing_SpaAnalyseAbrechnungsGebuehrenEditForm);
            this.Load += new EventHandler(this.Load_SpaAnalyseAbrechnungsGebuehrenEditForm);
            ((ISupportInitialize)(this.btSave)).EndInit();
            ((ISupportInitialize)(this.btCancel)).EndInit();
            ((ISupportInitialize)(this.cbInaktiv)).EndInit();
            ((ISupportInitialize)(this.lblProdukt)).EndInit();
            ((ISupportInitialize)(this.lblGueltigVon)).EndInit();
            ((ISupportInitialize)(this.dtpVon)).EndInit();
            ((ISupportInitialize)(this.dtpBis)).EndInit();
            ((ISupportInitialize)(this.lblGueltigBis)).EndInit();
            ((ISupportInitialize)(this.lblProfil)).EndInit();
            ((ISupportInitialize)(this.cbProduct)).EndInit();
            ((ISupportInitialize)(this.cbProfile)).EndInit();
            ((ISupportInitialize)(this.lblBearbeitungspauschale)).EndInit();
            ((ISupportInitialize)(this.lblVerbrauch)).EndInit();
            ((ISupportInitialize)(this.rsepampunValueValue)).EndInit();
            ((ISupportInitialize)(this.lblAbrechnungsGebEinheit)).EndInit();
            ((ISupportInitialize)(this.lblAbrechnungsGeb)).EndInit();
            ((ISupportInitialize)(this.rsepampunValue)).EndInit();
            ((ISupportInitialize)(this.lblVerbrauchEinheit)).EndInit();
            ((ISupportInitialize)(this.cbBearbeitungspauschale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
