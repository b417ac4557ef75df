/*
 * Edits a single acquisition record for a company in a dialog whose title and visible fields
 * depend on the record's product. On load, the combos are bound, limits are set, the fields are
 * filled from the entity, and write permission is checked, in that order. Edits raise a changed
 * flag, which the `_init` flag suppresses while code fills the controls itself. Saving validates
 * the inputs, copies them into the entity, inserts it as a new row and raises a global change
 * event for the company. Closing with unsaved changes asks whether to save and can keep the form
 * open.
 */
using lanneno;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.enums.Vertriebscenter;
using lanneno.Events;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Vertriebscenter
{
    public class AkquiseEditForm : Form
    {
        /// <summary>
        /// True once the user has edited a field since the last fill or save; CheckSave reads it to
        /// decide whether to prompt.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// While true, SetChanged is ignored and Field_Changed skips its status reset, so
        /// programmatic control updates do not count as user edits.
        /// </summary>
        private bool _init;
        private readonly RollenManager rollenManager;
        private readonly InteressentenAkquise _akquise;
        private readonly enumProduct _product;
        private static readonly string NEW_LINE;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadLabel Label7;
        private Telerik.WinControls.UI.RadLabel Label9;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList CB_Bezeichnung;
        private Telerik.WinControls.UI.RadLabel Label10;
        private Telerik.WinControls.UI.RadSpinEditor NU_Anzahl;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList Combo1;
        private Telerik.WinControls.UI.RadLabel Label1;
        private Telerik.WinControls.UI.RadSpinEditor NU_Umfang;
        private Telerik.WinControls.UI.RadLabel Label5;
        private Telerik.WinControls.UI.RadSpinEditor NU_Aufschlag;
        private Telerik.WinControls.UI.RadLabel Label6;
        /// <summary>
        /// Slider runs from 10 to 90 and snaps to ticks every 20, so its value is one of 10, 30,
        /// 50, 70 or 90.
        /// </summary>
        private Telerik.WinControls.UI.RadTrackBar TB_Wahrscheinlichkeit;
        private Telerik.WinControls.UI.RadLabel Label20;
        private Telerik.WinControls.UI.RadLabel Label8;
        private Telerik.WinControls.UI.RadButton Button5;
        private Telerik.WinControls.UI.RadTextBoxControl TX_Kommentar;
        private Telerik.WinControls.UI.RadLabel Label2;
        private Telerik.WinControls.UI.RadLabel Label3;
        private Telerik.WinControls.UI.RadLabel Label4;
        private Telerik.WinControls.UI.RadLabel LabelKontakt;
        private Telerik.WinControls.UI.RadLabel LabelKalender;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ComboStatus;
        private Telerik.WinControls.UI.RadLabel LabelProdukt;

        /// <summary>
        /// An ID of 0 marks a record that has no stored row yet, which makes the form apply
        /// new-record defaults.
        /// </summary>
        public bool IsNewRow => _akquise.InteressentenAkquiseID == 0;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AkquiseEditForm(InteressentenAkquise akquise)
        {
            InitializeComponent();

            rollenManager = new RollenManager();

            // A null argument yields a blank entity, so a product ID of 0 and an ID of 0 are used,
            // and the form treats it as new.
            _akquise = akquise ?? new InteressentenAkquise();
            _product = (enumProduct)_akquise.ProduktID;

            Text = IsNewRow
                ? _product.ToDescription() + " erfassen"
                : _product.ToDescription() + " bearbeiten";
        }

        private void FrmAkquise_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Combos must be bound before FillFields sets their SelectedValue, and the permission
            // check runs last so it overrides any enabling done while filling.
            InitCombos();
            ConfigureFields();
            FillFields();
            Berechtigungen();
        }

        private void FrmAkquise_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false from CheckSave keeps the form open; setting DialogResult in either
            // button handler also closes the form through this path.
            e.Cancel = !CheckSave();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only after a successful save; WriteData clears the changed flag,
            // so the closing check that follows does not prompt again.
            if (this.WriteData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Field_Changed(object sender, System.EventArgs e)
        {
            this.SetChanged(true);
            // The test uses the status stored in the entity, not the combo, so every edit of a
            // record loaded with status 2 sets the combo back to 1 until the record is saved.
            if (!this._init && this._akquise.AkquiseStatusID == 2)
            {
                this.ComboStatus.SelectedValue = 1;
            }
        }

        private void Button5_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The stamp is a line of dashes wrapped around the current short date, the time and
            // the user name.
            string text = "--------------------------------------------" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + " - " + UserContext.Current.GetUserName() + "--------------------------------------------";
            int selectionStart = this.TX_Kommentar.SelectionStart;
            int length = this.TX_Kommentar.SelectedText.Length;
            this.TX_Kommentar.Text = this.TX_Kommentar.Text.Insert(selectionStart, text);
            this.TX_Kommentar.SelectionStart = selectionStart + text.Length;
            // A selected range is skipped so that the newline lands after it rather than inside
            // it; e.g. caret 5, a 60-character stamp and 3 selected characters put the newline at
            // 68.
            if (length > 0)
            {
                this.TX_Kommentar.SelectionStart += length;
            }
            // Each Text assignment raises TextChanged and thereby marks the form as changed.
            this.TX_Kommentar.Text = this.TX_Kommentar.Text.Insert(this.TX_Kommentar.SelectionStart, NEW_LINE);
            this.TX_Kommentar.Focus();
            // The caret ends two characters before the end of the inserted stamp, with no
            // selection.
            this.TX_Kommentar.SelectionStart = selectionStart + text.Length - 2;
            this.TX_Kommentar.SelectionLength = 0;
        }

        private void Combo1_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Combo1 is read-only for every product except those in the default branch of
            // FillFields, and this keeps its list from opening.
            if (this.Combo1.ReadOnly)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message and
        /// moves focus to that control; e.g. an empty Umfang is reported before an empty Anzahl.
        /// </summary>
        private bool CheckUserInput()
        {
            if (this.CB_Bezeichnung.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Eingabe im Feld '" + this.Label7.Text);
                this.CB_Bezeichnung.ShowDropDown();
                return false;
            }
            // Hidden spin editors, as for ILX and Immosso, are not checked; a null value counts as
            // 0 and is rejected.
            if (this.NU_Umfang.Visible)
            {
                decimal num = this.NU_Umfang.NullableValue ?? 0;
                if (num == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Die Eingabe im Feld '" + this.Label5.Text);
                    this.NU_Umfang.Focus();
                    return false;
                }
            }
            decimal num2 = this.NU_Anzahl.NullableValue ?? 0;
            if (num2 == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Eingabe im Feld '" + this.Label9.Text);
                this.NU_Anzahl.Focus();
                return false;
            }
            if (this.Combo1.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Eingabe im Feld '" + this.Label1.Text);
                this.Combo1.ShowDropDown();
                return false;
            }

            if (this.NU_Aufschlag.Visible)
            {
                decimal num3 = this.NU_Aufschlag.NullableValue ?? 0;
                if (num3 == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Die Eingabe im Feld '" + this.Label6.Text);
                    this.NU_Aufschlag.Focus();
                    return false;
                }
            }
            if (this.ComboStatus.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Eingabe im Feld '" + this.LabelProdukt.Text);
                this.ComboStatus.ShowDropDown();
                return false;
            }
            return true;
        }

        private bool CheckSave()
        {
            // No prompt appears when nothing changed or when OK is disabled because the user lacks
            // the write role.
            if (!this._changed || !this.btnOk.Enabled)
            {
                return true;
            }
            var result = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die Änderungen speichern?", MessageBoxButtons.YesNoCancel);
            switch (result)
            {
                case DialogResult.Yes:
                    // A failed validation returns false here, so the form stays open for
                    // correction.
                    return this.WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    throw new UnhandledEnumValueException(result);
            }
        }

        private void FillFields()
        {
            // The previous flag is restored in finally, not set to false, so a call made while
            // `_init` is already true leaves it true.
            var init = this._init;
            this._init = true;
            try
            {
                this.CB_Bezeichnung.SelectedValue = this._akquise.AkquiseKategorieID;
                this.NU_Anzahl.Value = this._akquise.Menge;
                this.NU_Umfang.Value = this._akquise.Anzahl;
                this.Combo1.SelectedValue = this._akquise.EinheitID;
                this.NU_Aufschlag.Value = this._akquise.Wunschaufschlag;
                this.ComboStatus.SelectedValue = this._akquise.AkquiseStatusID;
                // A probability ID of 0 maps to 10, the slider minimum; other IDs are looked up in
                // the repository to get the slider value.
                var chance = this._akquise.WahrscheinlichkeitID == 0 ? 10 : WahrscheinlichkeitRepository.Current.GetWert(this._akquise.WahrscheinlichkeitID);
                this.TB_Wahrscheinlichkeit.Value = chance;
                this.TX_Kommentar.Text = this._akquise.Kommentar;

                // Product rules run after the entity values are applied, so they override the
                // stored unit: barrels for Rohstoff and Raffineriemittel, and Maenge plus hidden
                // Umfang and Aufschlag fields for ILX and Immosso.
                switch (this._product)
                {
                    case enumProduct.Rohstoff:
                    case enumProduct.Raffineriemittel:
                        this.Combo1.SelectedValue = (int)Einheit.BBL;
                        break;
                    case enumProduct.ILX:
                    case enumProduct.Immosso:
                        this.Combo1.SelectedValue = (int)Einheit.Maenge;
                        this.Label5.Hide();
                        this.NU_Umfang.Hide();
                        this.Label6.Hide();
                        this.NU_Aufschlag.Hide();
                        this.Label20.Hide();
                        break;
                    default:
                        this.Combo1.ReadOnly = false;
                        break;
                }

                if (IsNewRow)
                {
                    this.CB_Bezeichnung.SelectedValue = (int)AkquiseKategorie.Angebot;
                    this.NU_Anzahl.Value = 1.0m;
                    this.NU_Umfang.Value = 1.0m;
                    this.ComboStatus.SelectedValue = (int)AkquiseStatus.Neu;
                    // A new record takes the contact of the first current acquisition for the same
                    // company, or null if there is none.
                    var list = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(this._akquise.IDFirma);
                    this._akquise.KontaktID = (list.Any() ? list.First().KontaktID : null);
                }
            }
            finally
            {
                this._init = init;
            }

            // Called after `_init` is restored, because SetChanged would ignore the call while the
            // flag is still set.
            this.SetChanged(false);
        }

        private void SetChanged(bool changed)
        {
            if (this._init)
            {
                return;
            }
            this._changed = changed;
        }

        private void InitCombos()
        {
            this._init = true;
            // Both category and status lists come from enum tables, with the members named in the
            // string list passed as exclusions, including each enum's default member.
            this.CB_Bezeichnung.DataSource = EnumExtensions.ToDataTableExcept(AkquiseKategorie.Angebot, new List<string> { AkquiseKategorie.Zurueckgezogen.ToString(), default(AkquiseKategorie).ToString() });
            this.CB_Bezeichnung.DisplayMember = "Description";
            this.CB_Bezeichnung.ValueMember = "ID";
            this.Combo1.DataSource = EnumExtensions.ToDataTable(Einheit.Maenge);
            this.Combo1.DisplayMember = "Description";
            this.Combo1.ValueMember = "ID";
            this.ComboStatus.DataSource = EnumExtensions.ToDataTableExcept(AkquiseStatus.Neu, new List<string> { AkquiseStatus.Abgeschlossen.ToString(), default(AkquiseStatus).ToString() });
            this.ComboStatus.DisplayMember = "Description";
            this.ComboStatus.ValueMember = "ID";
            // Set to false unconditionally, without try/finally; FillFields relies on this when it
            // saves and restores the flag.
            this._init = false;
        }

        private void ConfigureFields()
        {
            // Anzahl and Umfang accept values up to long.MaxValue, so Menge can be stored through
            // ToLong.
            this.NU_Anzahl.Maximum = new decimal(long.MaxValue);
            this.NU_Umfang.Maximum = new decimal(long.MaxValue);
        }

        private bool WriteData()
        {
            if (!this.CheckUserInput())
            {
                return false;
            }
            this._akquise.AkquiseKategorieID = this.CB_Bezeichnung.SelectedValue.ToInt();
            this._akquise.Menge = this.NU_Anzahl.Value.ToLong();
            this._akquise.Anzahl = this.NU_Umfang.Value.ToInt();
            this._akquise.EinheitID = this.Combo1.SelectedValue.ToInt();
            this._akquise.Wunschaufschlag = this.NU_Aufschlag.Value.ToDecimal();
            // The slider value is mapped back to a probability ID, the reverse of the lookup in
            // FillFields.
            this._akquise.WahrscheinlichkeitID = WahrscheinlichkeitRepository.Current.GetId(this.TB_Wahrscheinlichkeit.Value.ToInt());
            this._akquise.Kommentar = this.TX_Kommentar.Text;
            // Creation time and user are overwritten on every save, including saves of an edited
            // record.
            this._akquise.ErstelltAm = DateTime.Now;
            this._akquise.ErstelltVon = UserContext.Current.GetIDUser();
            this._akquise.AkquiseStatusID = this.ComboStatus.SelectedValue.ToInt();
            // The ID is reset before the insert, so saving a loaded record also adds a new row
            // instead of updating the existing one.
            this._akquise.InteressentenAkquiseID = 0;
            SqlAccessor.Insert<InteressentenAkquise>(this._akquise);
            // Listeners receive the company ID, which lets views of that company refresh.
            GlobalEvents.RaiseVertriebcenterAkquiseGeaendert(this._akquise.IDFirma, this);
            this.SetChanged(false);
            return true;
        }

        private void Berechtigungen()
        {
            // Only OK is disabled; the fields stay editable, and CheckSave will not prompt because
            // OK is off.
            if (!this.rollenManager.HatRolle(Rolle.Vertrieb_Opportunities_schreiben))
            {
                this.btnOk.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field_Changed is wired to the value or text events of every input except ComboStatus;
        /// Load and FormClosing are wired to the form's load and closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.Label7 = new Telerik.WinControls.UI.RadLabel();
            this.Label9 = new Telerik.WinControls.UI.RadLabel();
            this.CB_Bezeichnung = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.NU_Anzahl = new Telerik.WinControls.UI.RadSpinEditor();
            this.Combo1 = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.Label1 = new Telerik.WinControls.UI.RadLabel();
            this.NU_Umfang = new Telerik.WinControls.UI.RadSpinEditor();
            this.Label5 = new Telerik.WinControls.UI.RadLabel();
            this.NU_Aufschlag = new Telerik.WinControls.UI.RadSpinEditor();
            this.Label6 = new Telerik.WinControls.UI.RadLabel();
            this.TB_Wahrscheinlichkeit = new Telerik.WinControls.UI.RadTrackBar();
            this.Label10 = new Telerik.WinControls.UI.RadLabel();
            this.Label20 = new Telerik.WinControls.UI.RadLabel();
            this.Label8 = new Telerik.WinControls.UI.RadLabel();
            this.Button5 = new Telerik.WinControls.UI.RadButton();
            this.TX_Kommentar = new Telerik.WinControls.UI.RadTextBoxControl();
            this.Label2 = new Telerik.WinControls.UI.RadLabel();
            this.Label3 = new Telerik.WinControls.UI.RadLabel();
            this.Label4 = new Telerik.WinControls.UI.RadLabel();
            this.LabelKontakt = new Telerik.WinControls.UI.RadLabel();
            this.LabelKalender = new Telerik.WinControls.UI.RadLabel();
            this.ComboStatus = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.LabelProdukt = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Bezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Anzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Umfang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Aufschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Wahrscheinlichkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_Kommentar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelKalender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelProdukt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(305, 604);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "Übernehmen";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(403, 604);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Schließen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(12, 12);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(54, 18);
            this.Label7.TabIndex = 0;
            this.Label7.Text = "Bezeichnung";
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(12, 69);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(41, 18);
            this.Label9.TabIndex = 4;
            this.Label9.Text = "Häufigkeit/Mt.";
            // 
            // CB_Bezeichnung
            // 
            this.CB_Bezeichnung.DefaultItemsCountInDropDown = 12;
            this.CB_Bezeichnung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.CB_Bezeichnung.Location = new System.Drawing.Point(12, 36);
            this.CB_Bezeichnung.Name = "CB_Bezeichnung";
            this.CB_Bezeichnung.Required = false;
            this.CB_Bezeichnung.Size = new System.Drawing.Size(145, 18);
            this.CB_Bezeichnung.TabIndex = 1;
            this.CB_Bezeichnung.SelectedValueChanged += new System.EventHandler(this.Field_Changed);
            // 
            // NU_Anzahl
            // 
            this.NU_Anzahl.Location = new System.Drawing.Point(12, 93);
            this.NU_Anzahl.Name = "NU_Anzahl";
            this.NU_Anzahl.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.NU_Anzahl.Size = new System.Drawing.Size(145, 20);
            this.NU_Anzahl.TabIndex = 5;
            this.NU_Anzahl.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.NU_Anzahl.ThousandsSeparator = true;
            this.NU_Anzahl.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NU_Anzahl.ValueChanged += new System.EventHandler(this.Field_Changed);
            // 
            // Combo1
            // 
            this.Combo1.DefaultItemsCountInDropDown = 12;
            this.Combo1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.Combo1.Location = new System.Drawing.Point(174, 93);
            this.Combo1.Name = "Combo1";
            this.Combo1.ReadOnly = true;
            this.Combo1.Required = false;
            this.Combo1.Size = new System.Drawing.Size(145, 18);
            this.Combo1.TabIndex = 7;
            this.Combo1.PopupOpening += new System.ComponentModel.CancelEventHandler(this.Combo1_PopupOpening);
            this.Combo1.SelectedValueChanged += new System.EventHandler(this.Field_Changed);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(174, 69);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(40, 18);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Einheit";
            // 
            // NU_Umfang
            // 
            this.NU_Umfang.Location = new System.Drawing.Point(174, 36);
            this.NU_Umfang.Name = "NU_Umfang";
            this.NU_Umfang.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.NU_Umfang.Size = new System.Drawing.Size(145, 20);
            this.NU_Umfang.TabIndex = 3;
            this.NU_Umfang.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.NU_Umfang.ThousandsSeparator = true;
            this.NU_Umfang.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NU_Umfang.ValueChanged += new System.EventHandler(this.Field_Changed);
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(174, 12);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 18);
            this.Label5.TabIndex = 2;
            this.Label5.Text = "Umfang";
            // 
            // NU_Aufschlag
            // 
            this.NU_Aufschlag.Location = new System.Drawing.Point(12, 154);
            this.NU_Aufschlag.ThousandsSeparator = true;
            this.NU_Aufschlag.DecimalPlaces = 4;
            this.NU_Aufschlag.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NU_Aufschlag.Name = "NU_Aufschlag";
            this.NU_Aufschlag.Size = new System.Drawing.Size(144, 20);
            this.NU_Aufschlag.TabIndex = 9;
            this.NU_Aufschlag.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.NU_Aufschlag.ValueChanged += new System.EventHandler(this.Field_Changed);
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(12, 130);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(93, 18);
            this.Label6.TabIndex = 8;
            this.Label6.Text = "Wunsch-Aufschlag";
            // 
            // TB_Wahrscheinlichkeit
            // 
            this.TB_Wahrscheinlichkeit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TB_Wahrscheinlichkeit.LargeChange = 20;
            this.TB_Wahrscheinlichkeit.LargeTickFrequency = 20;
            this.TB_Wahrscheinlichkeit.Location = new System.Drawing.Point(12, 279);
            this.TB_Wahrscheinlichkeit.Maximum = 90;
            this.TB_Wahrscheinlichkeit.Minimum = 10;
            this.TB_Wahrscheinlichkeit.Name = "TB_Wahrscheinlichkeit";
            this.TB_Wahrscheinlichkeit.ShowButtons = true;
            this.TB_Wahrscheinlichkeit.Size = new System.Drawing.Size(480, 33);
            this.TB_Wahrscheinlichkeit.SmallChange = 20;
            this.TB_Wahrscheinlichkeit.SmallTickFrequency = 20;
            this.TB_Wahrscheinlichkeit.SnapFrequency = Telerik.WinControls.UI.TrackBarSnapFrequency.LargeTicks;
            this.TB_Wahrscheinlichkeit.TabIndex = 12;
            this.TB_Wahrscheinlichkeit.ThemeName = "Office2010Blue";
            this.TB_Wahrscheinlichkeit.ThumbSize = new System.Drawing.Size(8, 20);
            this.TB_Wahrscheinlichkeit.TickStyle = Telerik.WinControls.Enumerations.TickStyles.TopLeft;
            this.TB_Wahrscheinlichkeit.TrackBarMode = Telerik.WinControls.UI.TrackBarRangeMode.StartFromTheBeginning;
            this.TB_Wahrscheinlichkeit.Value = 10;
            this.TB_Wahrscheinlichkeit.ValueChanged += new System.EventHandler(this.Field_Changed);
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(12, 255);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(140, 18);
            this.Label10.TabIndex = 11;
            this.Label10.Text = "Wahrscheinlichkeit (10 = Sehr gering; 100 = Sehr hoch)";
            // 
            // Label20
            // 
            this.Label20.Location = new System.Drawing.Point(162, 155);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(29, 18);
            this.Label20.TabIndex = 10;
            this.Label20.Text = "EUR";
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(12, 357);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(65, 18);
            this.Label8.TabIndex = 14;
            this.Label8.Text = "Kommentar";
            // 
            // Button5
            // 
            this.Button5.Image = global::Verwaltung.Properties.Resources.stamp_duotone_16;
            this.Button5.Location = new System.Drawing.Point(353, 347);
            this.Button5.Name = "Button5";
            this.Button5.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.Button5.Size = new System.Drawing.Size(140, 28);
            this.Button5.TabIndex = 13;
            this.Button5.Text = "Zeitstempel";
            this.Button5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // TX_Kommentar
            // 
            this.TX_Kommentar.AcceptsReturn = true;
            this.TX_Kommentar.AcceptsTab = true;
            this.TX_Kommentar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TX_Kommentar.Location = new System.Drawing.Point(12, 381);
            this.TX_Kommentar.Multiline = true;
            this.TX_Kommentar.Name = "TX_Kommentar";
            this.TX_Kommentar.Size = new System.Drawing.Size(481, 206);
            this.TX_Kommentar.TabIndex = 18;
            this.TX_Kommentar.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(13, 310);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 18);
            this.Label2.TabIndex = 19;
            this.Label2.Text = "Status/Datum";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(133, 310);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(40, 18);
            this.Label3.TabIndex = 20;
            this.Label3.Text = "Status";
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(239, 310);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(35, 18);
            this.Label4.TabIndex = 21;
            this.Label4.Text = "Datum";
            // 
            // LabelKontakt
            // 
            this.LabelKontakt.Location = new System.Drawing.Point(341, 310);
            this.LabelKontakt.Name = "Label7";
            this.LabelKontakt.Size = new System.Drawing.Size(32, 18);
            this.LabelKontakt.TabIndex = 21;
            this.LabelKontakt.Text = "Kontakt";
            // 
            // LabelKalender
            // 
            this.LabelKalender.Location = new System.Drawing.Point(429, 310);
            this.LabelKalender.Name = "Label6";
            this.LabelKalender.Size = new System.Drawing.Size(56, 18);
            this.LabelKalender.TabIndex = 21;
            this.LabelKalender.Text = "Kalender";
            // 
            // ComboStatus
            // 
            this.ComboStatus.DefaultItemsCountInDropDown = 12;
            this.ComboStatus.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ComboStatus.Location = new System.Drawing.Point(12, 217);
            this.ComboStatus.Name = "ComboStatus";
            this.ComboStatus.Required = false;
            this.ComboStatus.Size = new System.Drawing.Size(145, 18);
            this.ComboStatus.TabIndex = 23;
            // 
            // LabelProdukt
            // 
            this.LabelProdukt.Location = new System.Drawing.Point(12, 193);
            this.LabelProdukt.Name = "Label1";
            this.LabelProdukt.Size = new System.Drawing.Size(37, 18);
            this.LabelProdukt.TabIndex = 22;
            this.LabelProdukt.Text = "Produkt";
            // 
            // AkquiseEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(505, 648);
            this.Controls.Add(this.ComboStatus);
            this.Controls.Add(this.LabelProdukt);
            this.Controls.Add(this.LabelKalender);
            this.Controls.Add(this.LabelKontakt);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TX_Kommentar);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.TB_Wahrscheinlichkeit);
            this.Controls.Add(this.NU_Aufschlag);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.NU_Umfang);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Combo1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.NU_Anzahl);
            this.Controls.Add(this.CB_Bezeichnung);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fm05";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kundenentwicklung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAkquise_FormClosing);
            this.Load += new System.EventHandler(this.FrmAkquise_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Bezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Anzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Umfang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Aufschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Wahrscheinlichkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_Kommentar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelKontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelKalender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelProdukt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        static AkquiseEditForm()
        {
            // Environment.NewLine is used as the separator that Button5_Click inserts after a
            // timestamp.
            NEW_LINE = Environment.NewLine;
        }
    }
}
