/*
 * Dialog for creating or editing one Tarifzusatz price record, which it holds in _tarifzusatzPreis
 * and edits in place. On Load it fills the Tarifzusatz dropdown, applies limits from the table
 * schema and copies the entity into the controls, muting change tracking while it does so. OK
 * copies the controls back, runs the validator and then the server's period check, and saves.
 * Closing with unsaved edits asks whether to save, and the close is cancelled if that save fails
 * or the user cancels.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Text;

namespace Verwaltung.Formulare.Tarifzusatz
{
    public class TarifzusatzPreisEditForm : Form
    {
        #region MEMBERS

        /// <summary>
        /// Dirty flag set by any control's change event; FormClosing reads it to decide whether to
        /// prompt.
        /// </summary>
        bool _isChanged;
        /// <summary>
        /// While true, IsChanged ignores updates, so the change events raised when controls are
        /// filled programmatically don't mark the form dirty.
        /// </summary>
        bool _isLoading = false;

        /// <summary>
        /// Never null after the constructor; WriteData overwrites its fields from the controls, and
        /// they stay overwritten even when validation then fails.
        /// </summary>
        readonly lanneno.Data.Entities.Tarifzusaetze.TarifzusatzPreis _tarifzusatzPreis;
        /// <summary>
        /// Serves the schema lookup, the period check, the save and the price list used for copying
        /// text.
        /// </summary>
        readonly Verwaltung.Clients.Tarif.TarifzusatzPreisClient TarifzusatzPreisClient;

        private System.ComponentModel.IContainer components;
        private RadButton toolStripButtonOkay;
        private RadButton toolStripButtonCancel;
        private RadCheckBox Inaktiv;
        private RadLabel labelTarifzusatz;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList TarifzusatzID;
        private RadLabel labelPreis;
        private RadSpinEditor Preis;
        private RadLabel labelWaehrung;
        private RadLabel labelGueltigVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker GueltigVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker GueltigBis;
        private RadLabel labelGueltigBis;
        private RadLabel labelFirstSaleZusatzTarif;
        private RadTextBox FirstSaleZusatzTarif;
        private RadButton ApplyTextToAllTarifangebote;
        private ToolTip toolTip;

        #endregion

        #region PROPERTIES

        public bool IsNewRow
        {
            get
            {
                // An ID of 0 means the record has not been saved yet; this decides which fields
                // are editable and whether Inaktiv is shown checked.
                return _tarifzusatzPreis.TarifzusatzPreisID == 0;

            }
        }
        #endregion

        #region CTOR

        public TarifzusatzPreisEditForm(lanneno.Data.Entities.Tarifzusaetze.TarifzusatzPreis tarifzusatzPreis)
        {
            InitializeComponent();

            string str = tarifzusatzPreis != null && tarifzusatzPreis.Inaktiv ? " [inaktiv]" : " [aktiv]";
            this.Text = tarifzusatzPreis == null ? "Neuen TarifzusatzPreis anlegen" : "TarifzusatzPreis bearbeiten" + str;

            // A null argument gives a blank entity, so a new record follows the same load and save
            // path as an edited one.
            _tarifzusatzPreis = tarifzusatzPreis ?? new lanneno.Data.Entities.Tarifzusaetze.TarifzusatzPreis();

            TarifzusatzPreisClient = new Verwaltung.Clients.Tarif.TarifzusatzPreisClient();
        }

        #endregion

        #region METHODS
        #region EVENTS

        private void TarifzusatzPreisEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            LoadData_FillDropdown_Dropdown_Liste_der_Tarifzusaetze();
            LoadData_LoadTableSchema();
            LoadData_SetFieldValues();

        }

        private void TarifzusatzPreisEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false keeps the form open. After a successful OK, WriteData has already
            // cleared the dirty flag, so no prompt appears.
            e.Cancel = !CheckForSaving();
        }

        private void toolStripButtonOkay_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only when the save succeeded; on a validation failure the dialog
            // stays open with the user's input intact.
            if (WriteData()) DialogResult = DialogResult.OK;
        }

        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult starts the close, so FormClosing still asks about unsaved
            // changes.
            DialogResult = DialogResult.Cancel;
        }

        private void AnyField_ValueChanged(object sender, EventArgs e)
        {
            IsChanged(true);
        }

        private void toolStripButtonTexte_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            CloneLastInteractiveTextFromTarifzusatzPreis(FirstSaleZusatzTarif);
        }

        private void radSelectBox1_StateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            IsChanged(true);
        }

        #endregion EVENTS

        #region VALIDATION

        private bool IsValid()
        {

            FluentValidation.Results.ValidationResult validationResult = new lanneno.Data.Validation.Tarif.TarifzusatzPreisValidator(false).Validate(_tarifzusatzPreis);

            if (!validationResult.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
                return false;
            }

            // The record passes the validator before this check runs.
            ZeitraumItemResult zeitraumCheckResult = TarifzusatzPreisClient.CheckTarifzusatzPreis(_tarifzusatzPreis);

            switch (zeitraumCheckResult.ZeitraumResult)
            {
                case ZeitraumResult.Failure:
                    {
                        MessageBoxLanneno.ShowFlexibleWarningMessage(this, string.Join("\n", zeitraumCheckResult.GetFailureMessages()));
                        return false;
                    }
                case ZeitraumResult.Warning:
                    {
                        var sb = new StringBuilder(string.Join("\n", zeitraumCheckResult.GetWarningMessages()));

                        sb.AppendLineBreak(LineBreak.Environment).AppendLineBreak(LineBreak.Environment).AppendLine("Trotzdem fortfahren?");

                        // Only Yes continues. No and the default Cancel both stop the save.
                        return MessageBoxLanneno.ShowQuestionMessage(sb.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3) == DialogResult.Yes;
                    }
                default:
                    return true;
            }
        }

        #endregion VALIDATION

        #region VALIDATION_FORM_SAVE

        private bool CheckForSaving()
        {

            if (_isChanged)
            {
                // Yes saves first; if the save fails validation, returning false keeps the form
                // open.
                DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage("Sollen die Änderungen vor dem Schließen gespeichert werden?", MessageBoxButtons.YesNoCancel);

                switch (dialogResult)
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
                        // Any button result other than the three offered ends up here.
                        throw new UnhandledEnumValueException(dialogResult);
                }
            }

            return true;
        }

        #endregion VALIDATION_FORM_SAVE

        #region LOADING / SAVING

        /// <summary>
        /// Must run before LoadData_SetFieldValues, because setting SelectedValue needs the items
        /// to be loaded.
        /// </summary>
        private void LoadData_FillDropdown_Dropdown_Liste_der_Tarifzusaetze()
        {
            var tarifzusatzClient = new Verwaltung.Clients.Tarif.TarifzusatzClient();

            var tarifzusatzList = tarifzusatzClient.GetTarifzusaetze();

            ((RadDropDownList)TarifzusatzID).SetDataSourceAndResetSelectedValue(tarifzusatzList, ValueMember: "TarifzusatzID", DisplayMember: nameof(lanneno.Data.Entities.Tarifzusaetze.Tarifzusatz.Beschreibung));

        }

        private void LoadData_LoadTableSchema()
        {

            var tableSchemaResult = TarifzusatzPreisClient.GetTableSchema();

            // This maximum is fixed in code and is not read from the schema result.
            Preis.Maximum = new decimal(new int[4]
            {
                            -1486618625,
                            232830643,
                            0,
                            131072
            });

            // The text box limit is taken from the column's character length, so typed text cannot
            // be longer than the column. .Value requires the schema to report a length.
            FirstSaleZusatzTarif.MaxLength = tableSchemaResult.ColumnSchema(nameof(_tarifzusatzPreis.FirstSaleZusatzTarif)).CharacterMaxLength.Value;

        }

        private void LoadData_SetFieldValues()
        {
            // The previous loading state is kept and restored in finally, so a nested call does
            // not turn suppression off early.
            var isContentChanged = _isLoading;

            _isLoading = true;

            try
            {

                // Tarifzusatz and price can only be chosen for a new record; later edits are
                // limited to dates, text and the Inaktiv flag.
                TarifzusatzID.Enabled = IsNewRow;
                Preis.Enabled = IsNewRow;


                // An inactive record opens read-only, and hiding OK removes the button's save
                // path.
                if (_tarifzusatzPreis.Inaktiv) //NOTE: Bearbeitung nicht möglich
                {
                    GueltigVon.Enabled = false;
                    GueltigBis.Enabled = false;
                    FirstSaleZusatzTarif.Enabled = false;

                    Inaktiv.Enabled = false;

                    ApplyTextToAllTarifangebote.Visible = false;
                    toolStripButtonOkay.Visible = false;
                }

                ((RadDropDownList)TarifzusatzID).SelectedValue = _tarifzusatzPreis.TarifzusatzID;
                Preis.Value = _tarifzusatzPreis.Preis;
                GueltigVon.SetTodaysDate(_tarifzusatzPreis.GueltigVon);
                GueltigBis.SetMaxDate(_tarifzusatzPreis.GueltigBis);
                FirstSaleZusatzTarif.Text = _tarifzusatzPreis.FirstSaleZusatzTarif;

                // A new record always starts active, whatever the entity holds.
                Inaktiv.Checked = !IsNewRow && _tarifzusatzPreis.Inaktiv;

            }
            finally
            {
                _isLoading = isContentChanged;
            }

            // Clears the dirty flag left by the fill, unless this call is itself nested inside
            // another load.
            IsChanged(false);
        }

        private void IsChanged(bool isChanged)
        {
            // Abfang.
            if (_isLoading)
            {
                return;
            }

            _isChanged = isChanged;
        }

        private bool WriteData()
        {
            // Controls are copied to the entity before validating, because both checks read the
            // entity and not the controls.
            _tarifzusatzPreis.TarifzusatzID = ((RadDropDownList)TarifzusatzID).SelectedValue.ToInt();
            _tarifzusatzPreis.Preis = Preis.Value;
            // Only the date part is stored; the time of day from the pickers is dropped.
            _tarifzusatzPreis.GueltigVon = GueltigVon.Value.Date;
            _tarifzusatzPreis.GueltigBis = GueltigBis.Value.Date;
            _tarifzusatzPreis.FirstSaleZusatzTarif = FirstSaleZusatzTarif.Text;
            _tarifzusatzPreis.Inaktiv = Inaktiv.Checked;

            if (!IsValid())
            {
                return false;
            }

            TarifzusatzPreisClient.SaveTarifzusatzPreis(_tarifzusatzPreis);

            // Clearing the flag after saving stops FormClosing from asking again.
            IsChanged(false);

            return true;
        }

        private void CloneLastInteractiveTextFromTarifzusatzPreis(RadTextBox _radTextBoxFirstSaleZusatzTarif)
        {

            // Takes the first price in the order the client returns it that is not this record,
            // belongs to the selected Tarifzusatz, is active and ends on or before the Gültig-bis
            // date. With no match the text box is left unchanged.
            var checkThisTarif = TarifzusatzPreisClient.GetTarifzusatzPreise().Where(x => x.TarifzusatzPreisID != _tarifzusatzPreis.TarifzusatzPreisID
                                                                                        && x.TarifzusatzID == ((RadDropDownList)TarifzusatzID).SelectedValue.ToLong()
                                                                                        && !x.Inaktiv
                                                                                        && x.GueltigBis <= GueltigBis.Value.Date).FirstOrDefault();

            if (checkThisTarif != null)
            {
                // Setting Text raises TextChanged, which marks the form dirty.
                _radTextBoxFirstSaleZusatzTarif.Text = checkThisTarif.FirstSaleZusatzTarif;
            }
        }

        #endregion LOADING / SAVING
        #endregion METHODS

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer wiring. Dropdown, price, both date pickers and the text box report changes to
        /// AnyField_ValueChanged, and the Inaktiv box reports through radSelectBox1_StateChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripButtonOkay = new Telerik.WinControls.UI.RadButton();
            this.toolStripButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.Inaktiv = new Telerik.WinControls.UI.RadCheckBox();
            this.labelTarifzusatz = new Telerik.WinControls.UI.RadLabel();
            this.TarifzusatzID = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.labelPreis = new Telerik.WinControls.UI.RadLabel();
            this.Preis = new Telerik.WinControls.UI.RadSpinEditor();
            this.labelWaehrung = new Telerik.WinControls.UI.RadLabel();
            this.labelGueltigVon = new Telerik.WinControls.UI.RadLabel();
            this.GueltigVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.GueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.labelGueltigBis = new Telerik.WinControls.UI.RadLabel();
            this.labelFirstSaleZusatzTarif = new Telerik.WinControls.UI.RadLabel();
            this.FirstSaleZusatzTarif = new Telerik.WinControls.UI.RadTextBox();
            this.ApplyTextToAllTarifangebote = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.toolStripButtonOkay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolStripButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Inaktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTarifzusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarifzusatzID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWaehrung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFirstSaleZusatzTarif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstSaleZusatzTarif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyTextToAllTarifangebote)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripButtonOkay
            // 
            this.toolStripButtonOkay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.toolStripButtonOkay.Location = new System.Drawing.Point(159, 367);
            this.toolStripButtonOkay.Name = "toolStripButtonOkay";
            this.toolStripButtonOkay.Size = new System.Drawing.Size(90, 32);
            this.toolStripButtonOkay.TabIndex = 14;
            this.toolStripButtonOkay.Text = "OK";
            this.toolStripButtonOkay.Click += new System.EventHandler(this.toolStripButtonOkay_Click);
            // 
            // toolStripButtonCancel
            // 
            this.toolStripButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.toolStripButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.toolStripButtonCancel.Location = new System.Drawing.Point(257, 367);
            this.toolStripButtonCancel.Name = "toolStripButtonCancel";
            this.toolStripButtonCancel.Size = new System.Drawing.Size(90, 32);
            this.toolStripButtonCancel.TabIndex = 13;
            this.toolStripButtonCancel.Text = "Abbrechen";
            this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
            // 
            // Inaktiv
            // 
            this.Inaktiv.Location = new System.Drawing.Point(12, 306);
            this.Inaktiv.Name = "Inaktiv";
            this.Inaktiv.Size = new System.Drawing.Size(53, 18);
            this.Inaktiv.TabIndex = 12;
            this.Inaktiv.Text = "Inaktiv";
            this.Inaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Inaktiv.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radSelectBox1_StateChanged);
            // 
            // labelTarifzusatz
            // 
            this.labelTarifzusatz.Location = new System.Drawing.Point(12, 12);
            this.labelTarifzusatz.Name = "labelTarifzusatz";
            this.labelTarifzusatz.Size = new System.Drawing.Size(59, 18);
            this.labelTarifzusatz.TabIndex = 0;
            this.labelTarifzusatz.Text = "Tarifzusatz";
            // 
            // TarifzusatzID
            // 
            this.TarifzusatzID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TarifzusatzID.DefaultItemsCountInDropDown = 12;
            this.TarifzusatzID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.TarifzusatzID.Location = new System.Drawing.Point(12, 36);
            this.TarifzusatzID.Name = "TarifzusatzID";
            this.TarifzusatzID.Required = false;
            this.TarifzusatzID.Size = new System.Drawing.Size(293, 18);
            this.TarifzusatzID.TabIndex = 1;
            this.TarifzusatzID.SelectedValueChanged += new System.EventHandler(this.AnyField_ValueChanged);
            // 
            // labelPreis
            // 
            this.labelPreis.Location = new System.Drawing.Point(12, 70);
            this.labelPreis.Name = "labelPreis";
            this.labelPreis.Size = new System.Drawing.Size(30, 18);
            this.labelPreis.TabIndex = 2;
            this.labelPreis.Text = "Preis";
            // 
            // Preis
            // 
            this.Preis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Preis.DecimalPlaces = 2;
            this.Preis.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Preis.Location = new System.Drawing.Point(12, 94);
            this.Preis.Name = "Preis";
            this.Preis.Size = new System.Drawing.Size(293, 20);
            this.Preis.TabIndex = 3;
            this.Preis.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.Preis.ValueChanged += new System.EventHandler(this.AnyField_ValueChanged);
            // 
            // labelWaehrung
            // 
            this.labelWaehrung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelWaehrung.Location = new System.Drawing.Point(311, 96);
            this.labelWaehrung.Name = "labelWaehrung";
            this.labelWaehrung.Size = new System.Drawing.Size(29, 18);
            this.labelWaehrung.TabIndex = 4;
            this.labelWaehrung.Text = "EUR";
            // 
            // labelGueltigVon
            // 
            this.labelGueltigVon.Location = new System.Drawing.Point(12, 128);
            this.labelGueltigVon.Name = "labelGueltigVon";
            this.labelGueltigVon.Size = new System.Drawing.Size(58, 18);
            this.labelGueltigVon.TabIndex = 5;
            this.labelGueltigVon.Text = "Gültig von";
            // 
            // GueltigVon
            // 
            this.GueltigVon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GueltigVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.GueltigVon.Location = new System.Drawing.Point(12, 152);
            this.GueltigVon.Name = "GueltigVon";
            this.GueltigVon.NullText = "Kein Datum";
            this.GueltigVon.Size = new System.Drawing.Size(293, 18);
            this.GueltigVon.TabIndex = 6;
            this.GueltigVon.TabStop = false;
            this.GueltigVon.Value = new System.DateTime(0L);
            this.GueltigVon.ValueChanged += new System.EventHandler(this.AnyField_ValueChanged);
            // 
            // GueltigBis
            // 
            this.GueltigBis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.GueltigBis.Location = new System.Drawing.Point(12, 210);
            this.GueltigBis.Name = "GueltigBis";
            this.GueltigBis.NullText = "Kein Datum";
            this.GueltigBis.Size = new System.Drawing.Size(293, 18);
            this.GueltigBis.TabIndex = 8;
            this.GueltigBis.TabStop = false;
            this.GueltigBis.Value = new System.DateTime(0L);
            this.GueltigBis.ValueChanged += new System.EventHandler(this.AnyField_ValueChanged);
            // 
            // labelGueltigBis
            // 
            this.labelGueltigBis.Location = new System.Drawing.Point(12, 186);
            this.labelGueltigBis.Name = "labelGueltigBis";
            this.labelGueltigBis.Size = new System.Drawing.Size(54, 18);
            this.labelGueltigBis.TabIndex = 7;
            this.labelGueltigBis.Text = "Gültig bis";
            // 
            // labelFirstSaleZusatzTarif
            // 
            this.labelFirstSaleZusatzTarif.Location = new System.Drawing.Point(12, 244);
            this.labelFirstSaleZusatzTarif.Name = "labelFirstSaleZusatzTarif";
            this.labelFirstSaleZusatzTarif.Size = new System.Drawing.Size(104, 18);
            this.labelFirstSaleZusatzTarif.TabIndex = 9;
            this.labelFirstSaleZusatzTarif.Text = "FirstSale Zusatztarif";
            // 
            // FirstSaleZusatzTarif
            // 
            this.FirstSaleZusatzTarif.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FirstSaleZusatzTarif.Location = new System.Drawing.Point(12, 268);
            this.FirstSaleZusatzTarif.Name = "FirstSaleZusatzTarif";
            this.FirstSaleZusatzTarif.Size = new System.Drawing.Size(293, 24);
            this.FirstSaleZusatzTarif.TabIndex = 10;
            this.FirstSaleZusatzTarif.ThemeName = "Fluent";
            this.FirstSaleZusatzTarif.TextChanged += new System.EventHandler(this.AnyField_ValueChanged);
            // 
            // ApplyTextToAllTarifangebote
            // 
            this.ApplyTextToAllTarifangebote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ApplyTextToAllTarifangebote.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.ApplyTextToAllTarifangebote.Image = Properties.Resources.copy_duotone_16;
            this.ApplyTextToAllTarifangebote.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ApplyTextToAllTarifangebote.Location = new System.Drawing.Point(311, 266);
            this.ApplyTextToAllTarifangebote.Name = "ApplyTextToAllTarifangebote";
            this.ApplyTextToAllTarifangebote.Size = new System.Drawing.Size(30, 30);
            this.ApplyTextToAllTarifangebote.TabIndex = 11;
            this.toolTip.SetToolTip(this.ApplyTextToAllTarifangebote, "Text vom letzten Tarifzusatzpreis übernehmen");
            this.ApplyTextToAllTarifangebote.Click += new System.EventHandler(this.toolStripButtonTexte_Click);
            // 
            // TarifzusatzPreisEditForm
            // 
            this.AcceptButton = this.toolStripButtonOkay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.toolStripButtonCancel;
            this.ClientSize = new System.Drawing.Size(359, 411);
            this.Controls.Add(this.ApplyTextToAllTarifangebote);
            this.Controls.Add(this.FirstSaleZusatzTarif);
            this.Controls.Add(this.labelFirstSaleZusatzTarif);
            this.Controls.Add(this.GueltigBis);
            this.Controls.Add(this.labelGueltigBis);
            this.Controls.Add(this.GueltigVon);
            this.Controls.Add(this.labelGueltigVon);
            this.Controls.Add(this.labelWaehrung);
            this.Controls.Add(this.Preis);
            this.Controls.Add(this.labelPreis);
            this.Controls.Add(this.TarifzusatzID);
            this.Controls.Add(this.labelTarifzusatz);
            this.Controls.Add(this.Inaktiv);
            this.Controls.Add(this.toolStripButtonOkay);
            this.Controls.Add(this.toolStripButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifzusatzPreisEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TarifzusatzPreis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifzusatzPreisEditForm_FormClosing);
            this.Load += new System.EventHandler(this.TarifzusatzPreisEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolStripButtonOkay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolStripButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Inaktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTarifzusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarifzusatzID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWaehrung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFirstSaleZusatzTarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstSaleZusatzTarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyTextToAllTarifangebote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion DESIGNER
    }
}
