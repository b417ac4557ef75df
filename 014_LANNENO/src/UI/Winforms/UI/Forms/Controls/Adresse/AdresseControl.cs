/*
 * Edits one IAdresse in a Telerik WinForms user control, with a postal lookup for Germany and free
 * text for other countries. Init stores the services, fills the country list, reads the address
 * into the fields, then writes the fields back and shows the inputs for the chosen country. Init
 * must run before any handler or ResetControls, because they use the services it stores. For
 * Germany, leaving the PLZ box looks up matching places through dhlOrteService, and the
 * street-list form or a place choice can clear dependent fields. User edits set Changed and copy
 * every field into Adresse at once, while the changeIntern flag mutes this write-back during
 * programmatic updates.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.DHL;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Services.Allgemein;
using lanneno.Data.Validation.Adresse;
using lanneno.enums;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL.Entities;
using lanneno.UI.Forms.Controls;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.Properties;
using FluentValidation.Results;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Api.Model.Models.Dienstleister.Responses;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Adresse
{
    public class AdresseControl : UserControl
    {
        /// <summary>
        /// Set while the control fills fields itself; handlers, SetAdresse, SetChangeFlag,
        /// SwitchLand and ResetElements then return early. Each setter saves and restores the
        /// previous value, so nested updates keep the outer state.
        /// </summary>
        private bool changeIntern;
        private LaenderkennzeichenService laenderkennzeichenService;
        private ITableService tableService;
        private DHLOrteService dhlOrteService;
        private DHLStrasseService dhlStrasseService;
        /// <summary>
        /// ID of the country row with LKZ "DE", looked up in Init; DeutschlandGewaehlt compares the
        /// selected country against it.
        /// </summary>
        private long deutschlandLaenderkennzeichen;
        private readonly FelderColorManager felderColorManager;
        private const string plzFehlerToolTip = "Bitte geben Sie eine gültige PLZ ein";
        private const string ortFehlerToolTip = "Bitte wählen Sie einen Ort aus";

        /// <summary>
        /// Shown in the two check labels next to PLZ and place: the error image comes with a
        /// tooltip, the OK image with an empty tooltip.
        /// </summary>
        private readonly Bitmap fehlerImage = Resources.times_square_duotone_20;
        private readonly Bitmap okImage = Resources.check_square_duotone_20;
        #region Form Elements
        public Telerik.WinControls.UI.RadLabel OrtRadLabel;
        public Telerik.WinControls.UI.RadTextBox StrasseRadTextBox;
        public Telerik.WinControls.UI.RadLabel StrasseRadLabel;
        public Telerik.WinControls.UI.RadTextBox PlzRadTextBox;
        public Telerik.WinControls.UI.RadLabel PlzRadLabel;
        public Telerik.WinControls.UI.RadTextBox HausNummerRadTextBox;
        public Telerik.WinControls.UI.RadLabel HausNummerRadLabel;
        public Telerik.WinControls.UI.RadTextBox HausnummerZusatzRadTextBox;
        public Telerik.WinControls.UI.RadLabel LandRadLabel;
        public Telerik.WinControls.UI.RadGroupBox AdresseRadGroupBox;
        public Telerik.WinControls.UI.RadLabel PostfachRadLabel;
        public Telerik.WinControls.UI.RadTextBox PostfachRadTextBox;
        public Telerik.WinControls.UI.RadLabel AdresszusatzRadLabel;
        public Telerik.WinControls.UI.RadTextBox AdresszusatzRadTextBox;
        public Telerik.WinControls.UI.RadButton StrassenListeRadButton;
        public Telerik.WinControls.UI.RadTextBox OrtRadTextBox;
        public LannenoRadDropDownList OrtLannenoRadDropDownList;
        public LannenoRadDropDownList LandLannenoRadDropDownList;
        public Telerik.WinControls.UI.RadLabel EingabeOrtPruefungRadLabel;
        public Telerik.WinControls.UI.RadLabel EingabePlzPruefungRadLabel;
        private ToolTip ToolTip;
        private IContainer components;
        #endregion Form Elements

        public AdresseControl()
        {
            InitializeComponent();
            // In the designer the color manager is not created and no services are set, so only
            // the layout is built.
            if (ControlExtensions.IsDesignMode(this))
            {
                return;
            }

            felderColorManager = new FelderColorManager(lanneno.enums.FelderManager.FelderTyp.Fehlerfeld);
        }

        /// <summary>
        /// Adresse binden an Control
        /// anschließend Init auf jeden Fall vornehmen.
        /// </summary>
        public IAdresse Adresse { get; set; } = default!;
        /// <summary>
        /// if PrimaryKeyID == 0
        /// </summary>
        public bool IsNewRow
        {
            get
            {
                return Adresse.PrimaryKeyID == 0;
            }
        }
        /// <summary>
        /// Bzgl der Adresse wurde etwas geändert
        /// </summary>
        public bool Changed { get; set; }

        /// <summary>
        /// PLZ of the last lookup that reached dhlOrteService; FillOrt skips a new lookup while the
        /// text still matches and a place is selected. It is not updated when the PLZ has the wrong
        /// length, so the next attempt queries again.
        /// </summary>
        private string Plz { get; set; }

        private void StrassenListeRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // An already open street-list form is brought to the front instead of opening a second
            // one; its AdressSelected handler was attached when it was created and writes into the
            // control that created it.
            StrassenlisteForm strassenlisteForm = (StrassenlisteForm)MdiManager.IsFormAlreadyOpen(typeof(StrassenlisteForm));
            if (strassenlisteForm is null)
            {
                strassenlisteForm = new StrassenlisteForm(dhlOrteService, dhlStrasseService);

                // Copies the chosen PLZ, street and place into the controls; their TextChanged
                // handlers then write the values through to Adresse unless an internal update is
                // running.
                strassenlisteForm.AdressSelected += (strasseSender, eventArgs) =>
                {
                    PlzRadTextBox.Text = eventArgs.ZipCode;
                    StrasseRadTextBox.Text = eventArgs.Street;
                    OrtLannenoRadDropDownList.Text = eventArgs.City;
                };

                strassenlisteForm.PLZ = PlzRadTextBox.Text;
                strassenlisteForm.Ort = OrtLannenoRadDropDownList.Text;
                strassenlisteForm.Show();
            }
            else
            {
                strassenlisteForm.Select();
            }
        }

        private void LandLannenoRadDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A null country selection is ignored, so the fields are not cleared and nothing is
            // written back.
            if (LandLannenoRadDropDownList.SelectedValue is null)
            {
                return;
            }

            // Marks the address changed and writes the fields back before SwitchLand clears PLZ,
            // place and the street fields for the new country.
            SetChangeFlag(true);

            SwitchLand(resetElements: true);
        }

        private void PlzRadTextBox_Leave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // An empty PLZ is flagged at once; FillOrt then flags a PLZ that is not five
            // characters long or has no matching places.
            SetColorAndLabel(string.IsNullOrWhiteSpace(PlzRadTextBox.Text), PlzRadTextBox, EingabePlzPruefungRadLabel, plzFehlerToolTip);

            FillOrt();
        }

        private void OrtLannenoRadDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The street list needs a chosen place, so the button follows the selection even
            // during internal updates.
            StrassenListeRadButton.Enabled = OrtLannenoRadDropDownList.SelectedValue is not null;
            if (changeIntern == true)
            {
                return;
            }

            SetColorAndLabel(OrtLannenoRadDropDownList.SelectedValue is null, OrtLannenoRadDropDownList, EingabeOrtPruefungRadLabel, ortFehlerToolTip);

            // When no street listed for the chosen place's PLZ equals the street text exactly,
            // ResetElements empties street, house number, suffix, Postfach and Adresszusatz.
            if (OrtLannenoRadDropDownList.SelectedItem?.DataBoundItem != null)
            {
                DHLOrt selectedOrt = (DHLOrt)OrtLannenoRadDropDownList.SelectedItem.DataBoundItem;

                List<string> strassen = dhlStrasseService
                    .GetByPlz(selectedOrt.PLZ)
                    .Select(s => s.Strasse)
                    .ToList();
                if (strassen.Contains(StrasseRadTextBox.Text) == false)
                {
                    ResetElements();
                }
            }
        }

        /// <summary>
        /// Init der Adresse
        /// </summary>
        /// <param name="adresse"></param>
        /// <param name="laenderkennzeichenService"></param>
        /// <param name="tableService"></param>
        /// <param name="dhlOrteService"></param>
        /// <param name="dhlStrasseService"></param>
        /// <param name="showHausnummerZusatz">Property zeigen Hausnummerzusatz ja/nein</param>
        public void Init(
            IAdresse adresse,
            LaenderkennzeichenService laenderkennzeichenService,
            ITableService tableService,
            DHLOrteService dhlOrteService,
            DHLStrasseService dhlStrasseService,
            bool showHausnummerZusatz)
        {
            // Internal updates are muted while services are stored and fields filled; the finally
            // block restores the previous flag before writing back, so SetAdresse and SwitchLand
            // do nothing if Init was itself called during an internal update.
            bool tempChangeIntern = changeIntern;
            changeIntern = true;

            try
            {
                Adresse = adresse;
                this.laenderkennzeichenService = laenderkennzeichenService;
                this.tableService = tableService;
                this.dhlOrteService = dhlOrteService;
                this.dhlStrasseService = dhlStrasseService;

                // Must precede ReadData, whose Germany checks compare the selection against this
                // ID.
                deutschlandLaenderkennzeichen = this.laenderkennzeichenService.GetLaenderkennzeichenByLkz("DE").ID;

                SetDropDownDataSource();
                SetInputMaxLength();

                ReadData();

                HausnummerZusatzRadTextBox.Visible = showHausnummerZusatz;
                if (showHausnummerZusatz == false)
                {
                    // Without the suffix box the house number takes the street box's width.
                    HausNummerRadTextBox.Size = StrasseRadTextBox.Size;
                }
            }
            finally
            {
                changeIntern = tempChangeIntern;

                // Runs even if loading throws: Adresse is refreshed from whatever the fields hold
                // and the inputs for the chosen country are shown without clearing them.
                SetAdresse();
                SwitchLand(resetElements: false);
            }

            // Loading is not a user change, so Changed ends false.
            SetChangeFlag(false);
        }

        private void Controls_ValueChanged(object sender, EventArgs e)
        {
            // Wired to TextChanged of every text box and of the place drop-down; each keystroke
            // copies the whole form into Adresse.
            SetChangeFlag(true);
        }

        public void FillOrt()
        {
            FillOrt(null);
        }

        /// <summary>
        /// Ort füllen
        /// </summary>
        /// <param name="ort">Anzuzeigender Ort</param>
        public void FillOrt(string ort)
        {
            // Place lookups exist only for Germany. Example: with PLZ 12345 already looked up and
            // a place selected, leaving the PLZ box again returns here without a new query.
            if (DeutschlandGewaehlt() == false || (Plz == PlzRadTextBox.Text && OrtLannenoRadDropDownList.SelectedValue is not null))
            {
                return;
            }

            bool tempChangeIntern = changeIntern;
            changeIntern = true;

            try
            {
                // The place list is cleared before any exit below, so a PLZ that fails the checks
                // leaves no stale places to choose.
                OrtLannenoRadDropDownList.SetDataSourceAndResetSelectedValue(null, "", "");
                StrassenListeRadButton.Enabled = OrtLannenoRadDropDownList.SelectedValue is not null;

                // A new, untouched address with an empty PLZ keeps an empty place list without
                // being flagged.
                if (LandLannenoRadDropDownList.SelectedValue!.ToInt() != deutschlandLaenderkennzeichen || (Adresse.PrimaryKeyID == 0 && Changed == false && string.IsNullOrWhiteSpace(PlzRadTextBox.Text)))
                {
                    return;
                }

                // Lookups need exactly five characters; for example "1234" is flagged and no query
                // is made.
                if (PlzRadTextBox.Text.Length != 5)
                {
                    SetColorAndLabel(true, PlzRadTextBox, EingabePlzPruefungRadLabel, plzFehlerToolTip);
                    return;
                }

                List<DHLOrt> datasource = dhlOrteService.Get(PlzRadTextBox.Text);
                OrtLannenoRadDropDownList.SetDataSourceAndResetSelectedValue(datasource, "Ort", "IDALORT");

                // With no place stored yet, the first place for the PLZ is chosen, or the one
                // whose name equals ort, and its name is stored in Adresse.Ort. If ort matches no
                // place, id is null and nothing is selected.
                if (string.IsNullOrEmpty(Adresse.Ort))
                {
                    string id = string.IsNullOrEmpty(ort) ? datasource.FirstOrDefault()?.IDALORT : datasource.FirstOrDefault(o => o.Ort == ort)?.IDALORT;

                    OrtLannenoRadDropDownList.SelectedValue = id;
                    SetEingabePruefenLabel(false, EingabeOrtPruefungRadLabel, ortFehlerToolTip);
                    Adresse.Ort = datasource.FirstOrDefault(o => o.IDALORT == id)?.Ort;
                }
                else
                {
                    // A stored place name is kept when the PLZ offers it; otherwise the first
                    // place for the PLZ is selected, but Adresse.Ort is left as it was here.
                    DHLOrt selectedOrt = datasource.FirstOrDefault(o => o.Ort == Adresse.Ort);

                    OrtLannenoRadDropDownList.SelectedValue = selectedOrt is null ? datasource.FirstOrDefault()?.IDALORT : selectedOrt.IDALORT;
                }

                // The place is flagged only when the PLZ returned no places and nothing is
                // selected; the PLZ is flagged whenever it returned no places.
                SetColorAndLabel(datasource.Count == 0 && OrtLannenoRadDropDownList.SelectedValue is null, OrtLannenoRadDropDownList, EingabeOrtPruefungRadLabel, ortFehlerToolTip);
                SetColorAndLabel(datasource.Count == 0, PlzRadTextBox, EingabePlzPruefungRadLabel, plzFehlerToolTip);

                Plz = PlzRadTextBox.Text;
            }
            finally
            {
                changeIntern = tempChangeIntern;
            }
        }

        private void ReadData()
        {
            bool tempChangeIntern = changeIntern;
            changeIntern = true;
            try
            {
                // A country ID of 0 or less keeps the current selection, which after
                // SetDropDownDataSource is Germany.
                if (Adresse.LaenderkennzeichenID > 0)
                {
                    if (Adresse.LaenderkennzeichenID != LandLannenoRadDropDownList.SelectedValue.ToLongNullableAware())
                    {
                        LandLannenoRadDropDownList.SelectedValue = laenderkennzeichenService.LandErmitteln(Adresse.LaenderkennzeichenID).ID;
                    }
                }

                PlzRadTextBox.Text = Adresse.PLZ;
                StrasseRadTextBox.Text = Adresse.Strasse;
                HausNummerRadTextBox.Text = Adresse.HausNummer;
                HausnummerZusatzRadTextBox.Text = Adresse.HausNummerZusatz;
                PostfachRadTextBox.Text = Adresse.Postfach;
                AdresszusatzRadTextBox.Text = Adresse.AdressZusatz;
                // For Germany the place comes from the drop-down filled by FillOrt, so the
                // free-text box is blanked.
                OrtRadTextBox.Text = DeutschlandGewaehlt() ? "" : Adresse.Ort;
                SetColorAndLabel(string.IsNullOrWhiteSpace(PlzRadTextBox.Text), PlzRadTextBox, EingabePlzPruefungRadLabel, plzFehlerToolTip);

                FillOrt();
            }
            finally
            {
                changeIntern = tempChangeIntern;
            }
        }

        private void SetAdresse()
        {
            // Skipped during internal updates so half-loaded fields do not overwrite Adresse.
            if (changeIntern == true)
            {
                return;
            }

            Adresse.LaenderkennzeichenID = LandLannenoRadDropDownList.SelectedValue.ToInt();
            Adresse.PLZ = PlzRadTextBox.Text;
            // LKZ is derived from the selected country ID through the service, not read from a
            // field.
            Adresse.LKZ = laenderkennzeichenService.LandErmitteln(Adresse.LaenderkennzeichenID).LKZ;

            // For Germany the drop-down text is used when a place is selected or text is present;
            // otherwise, and for every other country, the free-text box supplies the place.
            if (DeutschlandGewaehlt() && (OrtLannenoRadDropDownList.SelectedValue is not null || !string.IsNullOrWhiteSpace(OrtLannenoRadDropDownList.Text)))
            {
                Adresse.Ort = OrtLannenoRadDropDownList.Text;
            }
            else
            {
                Adresse.Ort = OrtRadTextBox.Text;
            }

            Adresse.Strasse = StrasseRadTextBox.Text;
            Adresse.HausNummer = HausNummerRadTextBox.Text;
            Adresse.HausNummerZusatz = HausnummerZusatzRadTextBox.Text;
            Adresse.Postfach = PostfachRadTextBox.Text;
            Adresse.AdressZusatz = AdresszusatzRadTextBox.Text;
        }

        /// <summary>
        /// Ignored during internal updates; only true writes the fields into Adresse, false just
        /// clears the flag.
        /// </summary>
        private void SetChangeFlag(bool changed)
        {
            if (changeIntern == true)
            {
                return;
            }

            Changed = changed;

            if (changed == true)
            {
                SetAdresse();
            }
        }

        private void SetDropDownDataSource()
        {
            LandLannenoRadDropDownList.SetDataSourceAndResetSelectedValue(laenderkennzeichenService.AlleLaenderkennzeichenErmitteln(), "Land", "ID");

            // Germany is preselected, so a new address starts with the postal lookup.
            LandLannenoRadDropDownList.SelectedValue = laenderkennzeichenService.GetLaenderkennzeichenByLkz("DE").ID;
        }

        private void SetInputMaxLength()
        {
            // Limits come from the schema columns PLZ, Ort and Postfach, each of which must report
            // a character maximum length; Adresszusatz keeps its designer limit of 50.
            TableSchema ts = tableService.GetSchema();

            PlzRadTextBox.MaxLength = ts.ColumnSchema("PLZ").CharacterMaxLength!.Value;
            OrtRadTextBox.MaxLength = ts.ColumnSchema("Ort").CharacterMaxLength!.Value;
            PostfachRadTextBox.MaxLength = ts.ColumnSchema("Postfach").CharacterMaxLength!.Value;
        }

        /// <summary>
        /// Nutzer kann auswählen welches Land, hier wird dieses geschaltet
        /// </summary>
        private void SwitchLand(bool resetElements)
        {
            // Does nothing during internal updates; Init and ResetControls call it after the flag
            // is restored.
            if (changeIntern == true)
            {
                return;
            }

            bool deutschland = DeutschlandGewaehlt();

            // The place drop-down and the free-text box share one position, so only one of them
            // shows.
            OrtLannenoRadDropDownList.Visible = deutschland;
            StrassenListeRadButton.Visible = deutschland;

            OrtRadTextBox.Visible = deutschland == false;

            // A user country switch clears PLZ and place, and ResetElements clears street, house
            // number, suffix, Postfach and Adresszusatz.
            if (resetElements == true)
            {
                PlzRadTextBox.Text = "";
                OrtRadTextBox.Text = "";

                OrtLannenoRadDropDownList.SetDataSourceAndResetSelectedValue(null, "", "");

                ResetElements();
            }

            // wenn nicht Deutschland SetColorAndLabel mit false rufen lassen
            SetColorAndLabel(deutschland && resetElements, PlzRadTextBox, EingabePlzPruefungRadLabel, plzFehlerToolTip);
            SetColorAndLabel(deutschland && resetElements, OrtLannenoRadDropDownList, EingabeOrtPruefungRadLabel, ortFehlerToolTip);
        }

        private void ResetElements()
        {
            // Does nothing during internal updates, so loading an address whose street is not in
            // the place's list keeps that street.
            if (changeIntern == true)
            {
                return;
            }

            StrasseRadTextBox.Text = "";
            HausNummerRadTextBox.Text = "";
            HausnummerZusatzRadTextBox.Text = "";
            PostfachRadTextBox.Text = "";
            AdresszusatzRadTextBox.Text = "";
        }

        /// <summary>
        /// Data Validation MsgBox
        /// </summary>
        /// <returns>Validierung erfolgreich?</returns>
        public bool CheckData()
        {
            // Shows the validator's messages in a warning box and returns false when Adresse is
            // invalid.
            AdresseValidator val = new();
            ValidationResult result = val.Validate(Adresse);

            if (result.IsValid == false)
            {
                MessageBoxLanneno.ShowExclamationMessage(result.ToString());
            }

            return result.IsValid;
        }

        /// <summary>
        /// Data Validation mit Error-Message Return
        /// </summary>
        /// <returns>Validierung erfolgreich?</returns>
        public (bool validIst, string errorText) CheckDataWithErrorText()
        {
            // Same validation as CheckData without a message box; the result text is returned even
            // when the address is valid.
            AdresseValidator addressValidator = new();
            ValidationResult validationResult = addressValidator.Validate(Adresse);

            return (validationResult.IsValid, validationResult.ToString());
        }

        private bool DeutschlandGewaehlt()
        {
            // Compares the selected value, converted with ToInt, to the stored Germany ID; every
            // error mark and label visibility depends on this.
            return LandLannenoRadDropDownList.SelectedValue.ToInt() == deutschlandLaenderkennzeichen;
        }

        private void SetColorAndLabel(bool showFehlerImage, Control control, Telerik.WinControls.UI.RadLabel radLabel, string toolTipText)
        {
            // Outside Germany no field is marked as an error.
            if (DeutschlandGewaehlt() == false)
            {
                showFehlerImage = false;
            }

            // A control that matches neither pattern gets no color, but its label is still
            // updated.
            if (control is Telerik.WinControls.UI.RadTextBox text)
            {
                felderColorManager.ColorSetzen(text, showFehlerImage);
            }

            if (control is Telerik.WinControls.UI.RadDropDownList dropDownList)
            {
                felderColorManager.ColorSetzen(dropDownList, showFehlerImage);
            }

            SetEingabePruefenLabel(showFehlerImage, radLabel, toolTipText);
        }

        private void SetEingabePruefenLabel(bool showFehlerImage, Telerik.WinControls.UI.RadLabel radLabel, string fehlerToolTipText)
        {
            bool visible = DeutschlandGewaehlt();

            // Check labels are shown only for Germany, so the PLZ and place markers vanish for
            // other countries.
            radLabel.Visible = visible;

            if (visible == false)
            {
                return;
            }

            radLabel.Image = showFehlerImage ? fehlerImage : okImage;
            if (showFehlerImage == true)
            {
                ToolTip.SetToolTip(radLabel, fehlerToolTipText);
            }
            else
            {
                ToolTip.SetToolTip(radLabel, "");
            }
        }

        /// <summary>
        /// Loads an address returned by a service provider in place of the bound one and needs the
        /// services from an earlier Init. FillOrt keeps the current place list if the new PLZ
        /// equals the last looked-up one and a place is still selected. Changed is set directly,
        /// not through SetChangeFlag.
        /// </summary>
        public void ResetControls(DienstleisterIdentAdresseResponse dienstleisterIdentAdresseResponse)
        {
            try
            {
                Adresse = dienstleisterIdentAdresseResponse;

                ReadData();
            }
            finally
            {
                SetAdresse();
                SwitchLand(resetElements: false);

                Changed = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns the ToolTip, so disposing it releases that too.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the text boxes' and the place drop-down's TextChanged to
        /// Controls_ValueChanged, PLZ Leave to the place lookup, both drop-downs'
        /// SelectedValueChanged and the street-list button. The place drop-down and OrtRadTextBox
        /// sit at the same location.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OrtRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.StrasseRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.StrasseRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.PlzRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.HausNummerRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.HausNummerRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.HausnummerZusatzRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LandRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.AdresseRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.PlzRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.EingabeOrtPruefungRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.EingabePlzPruefungRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.StrassenListeRadButton = new Telerik.WinControls.UI.RadButton();
            this.PostfachRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostfachRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AdresszusatzRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.AdresszusatzRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.OrtLannenoRadDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.LandLannenoRadDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.OrtRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.OrtRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlzRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HausNummerRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HausNummerRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HausnummerZusatzRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresseRadGroupBox)).BeginInit();
            this.AdresseRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlzRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EingabeOrtPruefungRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EingabePlzPruefungRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenListeRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostfachRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostfachRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresszusatzRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresszusatzRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtLannenoRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandLannenoRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtRadTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // OrtRadLabel
            // 
            this.OrtRadLabel.Location = new System.Drawing.Point(5, 90);
            this.OrtRadLabel.Name = "OrtRadLabel";
            this.OrtRadLabel.Size = new System.Drawing.Size(22, 18);
            this.OrtRadLabel.TabIndex = 4;
            this.OrtRadLabel.Text = "Ort";
            // 
            // StrasseRadTextBox
            // 
            this.StrasseRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.StrasseRadTextBox.Location = new System.Drawing.Point(99, 116);
            this.StrasseRadTextBox.Name = "StrasseRadTextBox";
            this.StrasseRadTextBox.Size = new System.Drawing.Size(200, 20);
            this.StrasseRadTextBox.TabIndex = 8;
            this.StrasseRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // StrasseRadLabel
            // 
            this.StrasseRadLabel.Location = new System.Drawing.Point(5, 120);
            this.StrasseRadLabel.Name = "StrasseRadLabel";
            this.StrasseRadLabel.Size = new System.Drawing.Size(38, 18);
            this.StrasseRadLabel.TabIndex = 7;
            this.StrasseRadLabel.Text = "Straße";
            // 
            // PlzRadLabel
            // 
            this.PlzRadLabel.Location = new System.Drawing.Point(5, 60);
            this.PlzRadLabel.Name = "PlzRadLabel";
            this.PlzRadLabel.Size = new System.Drawing.Size(24, 18);
            this.PlzRadLabel.TabIndex = 2;
            this.PlzRadLabel.Text = "PLZ";
            // 
            // HausNummerRadTextBox
            // 
            this.HausNummerRadTextBox.Location = new System.Drawing.Point(99, 146);
            this.HausNummerRadTextBox.Name = "HausNummerRadTextBox";
            this.HausNummerRadTextBox.Size = new System.Drawing.Size(109, 20);
            this.HausNummerRadTextBox.TabIndex = 11;
            this.HausNummerRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // HausNummerRadLabel
            // 
            this.HausNummerRadLabel.Location = new System.Drawing.Point(5, 150);
            this.HausNummerRadLabel.Name = "HausNummerRadLabel";
            this.HausNummerRadLabel.Size = new System.Drawing.Size(87, 18);
            this.HausNummerRadLabel.TabIndex = 10;
            this.HausNummerRadLabel.Text = "Hausnr. / Zusatz";
            // 
            // HausnummerZusatzRadTextBox
            // 
            this.HausnummerZusatzRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.HausnummerZusatzRadTextBox.Location = new System.Drawing.Point(217, 146);
            this.HausnummerZusatzRadTextBox.Name = "HausnummerZusatzRadTextBox";
            this.HausnummerZusatzRadTextBox.Size = new System.Drawing.Size(82, 20);
            this.HausnummerZusatzRadTextBox.TabIndex = 13;
            this.HausnummerZusatzRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // LandRadLabel
            // 
            this.LandRadLabel.Location = new System.Drawing.Point(5, 30);
            this.LandRadLabel.Name = "LandRadLabel";
            this.LandRadLabel.Size = new System.Drawing.Size(30, 18);
            this.LandRadLabel.TabIndex = 0;
            this.LandRadLabel.Text = "Land";
            // 
            // AdresseRadGroupBox
            // 
            this.AdresseRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.AdresseRadGroupBox.Controls.Add(this.PlzRadTextBox);
            this.AdresseRadGroupBox.Controls.Add(this.EingabeOrtPruefungRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.EingabePlzPruefungRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.StrassenListeRadButton);
            this.AdresseRadGroupBox.Controls.Add(this.PostfachRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.PostfachRadTextBox);
            this.AdresseRadGroupBox.Controls.Add(this.AdresszusatzRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.AdresszusatzRadTextBox);
            this.AdresseRadGroupBox.Controls.Add(this.PlzRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.OrtLannenoRadDropDownList);
            this.AdresseRadGroupBox.Controls.Add(this.LandLannenoRadDropDownList);
            this.AdresseRadGroupBox.Controls.Add(this.OrtRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.LandRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.StrasseRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.HausnummerZusatzRadTextBox);
            this.AdresseRadGroupBox.Controls.Add(this.StrasseRadTextBox);
            this.AdresseRadGroupBox.Controls.Add(this.HausNummerRadLabel);
            this.AdresseRadGroupBox.Controls.Add(this.HausNummerRadTextBox);
            this.AdresseRadGroupBox.Controls.Add(this.OrtRadTextBox);
            this.AdresseRadGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdresseRadGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.AdresseRadGroupBox.HeaderText = "Adresse";
            this.AdresseRadGroupBox.Location = new System.Drawing.Point(0, 0);
            this.AdresseRadGroupBox.Name = "AdresseRadGroupBox";
            this.AdresseRadGroupBox.Size = new System.Drawing.Size(335, 238);
            this.AdresseRadGroupBox.TabIndex = 0;
            this.AdresseRadGroupBox.Text = "Adresse";
            // 
            // PlzRadTextBox
            // 
            this.PlzRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PlzRadTextBox.Location = new System.Drawing.Point(99, 56);
            this.PlzRadTextBox.Name = "PlzRadTextBox";
            this.PlzRadTextBox.Size = new System.Drawing.Size(200, 20);
            this.PlzRadTextBox.TabIndex = 3;
            this.PlzRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            this.PlzRadTextBox.Leave += new System.EventHandler(this.PlzRadTextBox_Leave);
            // 
            // EingabeOrtPruefungRadLabel
            // 
            this.EingabeOrtPruefungRadLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EingabeOrtPruefungRadLabel.Image = global::LANNENO.UI.Winforms.Properties.Resources.times_square_duotone_20;
            this.EingabeOrtPruefungRadLabel.Location = new System.Drawing.Point(305, 88);
            this.EingabeOrtPruefungRadLabel.Name = "EingabeOrtPruefungRadLabel";
            this.EingabeOrtPruefungRadLabel.Size = new System.Drawing.Size(22, 22);
            this.EingabeOrtPruefungRadLabel.TabIndex = 19;
            // 
            // EingabePlzPruefungRadLabel
            // 
            this.EingabePlzPruefungRadLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EingabePlzPruefungRadLabel.Image = global::LANNENO.UI.Winforms.Properties.Resources.check_square_duotone_20;
            this.EingabePlzPruefungRadLabel.Location = new System.Drawing.Point(305, 56);
            this.EingabePlzPruefungRadLabel.Name = "EingabePlzPruefungRadLabel";
            this.EingabePlzPruefungRadLabel.Size = new System.Drawing.Size(22, 22);
            this.EingabePlzPruefungRadLabel.TabIndex = 18;
            // 
            // StrassenListeRadButton
            // 
            this.StrassenListeRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StrassenListeRadButton.Image = FontAwesome.magnifying_glass_duotone_16;
            this.StrassenListeRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.StrassenListeRadButton.Location = new System.Drawing.Point(306, 116);
            this.StrassenListeRadButton.Name = "StrassenListeRadButton";
            this.StrassenListeRadButton.Size = new System.Drawing.Size(21, 20);
            this.StrassenListeRadButton.TabIndex = 9;
            this.StrassenListeRadButton.Click += new System.EventHandler(this.StrassenListeRadButton_Click);
            // 
            // PostfachRadLabel
            // 
            this.PostfachRadLabel.Location = new System.Drawing.Point(5, 180);
            this.PostfachRadLabel.Name = "PostfachRadLabel";
            this.PostfachRadLabel.Size = new System.Drawing.Size(49, 18);
            this.PostfachRadLabel.TabIndex = 14;
            this.PostfachRadLabel.Text = "Postfach";
            // 
            // PostfachRadTextBox
            // 
            this.PostfachRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PostfachRadTextBox.Location = new System.Drawing.Point(99, 176);
            this.PostfachRadTextBox.Name = "PostfachRadTextBox";
            this.PostfachRadTextBox.Size = new System.Drawing.Size(200, 20);
            this.PostfachRadTextBox.TabIndex = 15;
            this.PostfachRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // AdresszusatzRadLabel
            // 
            this.AdresszusatzRadLabel.Location = new System.Drawing.Point(5, 210);
            this.AdresszusatzRadLabel.Name = "AdresszusatzRadLabel";
            this.AdresszusatzRadLabel.Size = new System.Drawing.Size(71, 18);
            this.AdresszusatzRadLabel.TabIndex = 16;
            this.AdresszusatzRadLabel.Text = "Adresszusatz";
            // 
            // AdresszusatzRadTextBox
            // 
            this.AdresszusatzRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AdresszusatzRadTextBox.Location = new System.Drawing.Point(99, 206);
            this.AdresszusatzRadTextBox.MaxLength = 50;
            this.AdresszusatzRadTextBox.Name = "AdresszusatzRadTextBox";
            this.AdresszusatzRadTextBox.Size = new System.Drawing.Size(200, 20);
            this.AdresszusatzRadTextBox.TabIndex = 17;
            this.AdresszusatzRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // OrtLannenoRadDropDownList
            // 
            this.OrtLannenoRadDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.OrtLannenoRadDropDownList.DefaultItemsCountInDropDown = 12;
            this.OrtLannenoRadDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.OrtLannenoRadDropDownList.Location = new System.Drawing.Point(99, 86);
            this.OrtLannenoRadDropDownList.Name = "OrtLannenoRadDropDownList";
            this.OrtLannenoRadDropDownList.Required = false;
            this.OrtLannenoRadDropDownList.Size = new System.Drawing.Size(200, 20);
            this.OrtLannenoRadDropDownList.TabIndex = 5;
            this.OrtLannenoRadDropDownList.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            this.OrtLannenoRadDropDownList.SelectedValueChanged += new System.EventHandler(this.OrtLannenoRadDropDownList_SelectedValueChanged);
            // 
            // LandLannenoRadDropDownList
            // 
            this.LandLannenoRadDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LandLannenoRadDropDownList.DefaultItemsCountInDropDown = 12;
            this.LandLannenoRadDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.LandLannenoRadDropDownList.Location = new System.Drawing.Point(99, 26);
            this.LandLannenoRadDropDownList.Name = "LandLannenoRadDropDownList";
            this.LandLannenoRadDropDownList.Required = false;
            this.LandLannenoRadDropDownList.Size = new System.Drawing.Size(200, 20);
            this.LandLannenoRadDropDownList.TabIndex = 1;
            this.LandLannenoRadDropDownList.SelectedValueChanged += new System.EventHandler(this.LandLannenoRadDropDownList_SelectedValueChanged);
            // 
            // OrtRadTextBox
            // 
            this.OrtRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.OrtRadTextBox.Location = new System.Drawing.Point(99, 86);
            this.OrtRadTextBox.Name = "OrtRadTextBox";
            this.OrtRadTextBox.Size = new System.Drawing.Size(200, 20);
            this.OrtRadTextBox.TabIndex = 6;
            this.OrtRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // AdresseControl
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.AdresseRadGroupBox);
            this.Name = "AdresseControl";
            this.Size = new System.Drawing.Size(335, 238);
            ((System.ComponentModel.ISupportInitialize)(this.OrtRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrasseRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlzRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HausNummerRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HausNummerRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HausnummerZusatzRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresseRadGroupBox)).EndInit();
            this.AdresseRadGroupBox.ResumeLayout(false);
            this.AdresseRadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlzRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EingabeOrtPruefungRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EingabePlzPruefungRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StrassenListeRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostfachRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostfachRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresszusatzRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresszusatzRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtLannenoRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LandLannenoRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtRadTextBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
