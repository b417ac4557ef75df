/*
 * Loads the row selected in the overview grid into the edit controls of the electricity
 * delivery-point form. A guard flag and a saved `Lock` value frame the work. If the user moves to
 * another row with unsaved changes, they are first asked whether to save them through `WriteData`.
 * The new row is then stored in `lastSelectedRow` and its ID in `strActualAnalyse`. Drawing is
 * suspended while dozens of cells are copied into text boxes, pickers, check boxes and combo
 * boxes, which `AbnahmestelleFormHelper` fills from tables in `datenSet`. Role and user-group
 * rules follow, then the dependent views are loaded, and `dataLoaded` is set before drawing
 * resumes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Entities.AS.Views;
using lanneno.enums;
using lanneno.enums.AS;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Addons;

namespace Verwaltung
{
    public partial class frmStromAS : Form
    {
        /// <summary>
        /// Called on every change of the current grid row. It reads and writes the form fields
        /// `lastSelectedRow`, `strActualAnalyse`, `speichereView`, `forceSaveValues`, `dataLoaded`
        /// and `Lock`, so other methods see the newly loaded record only after it finishes.
        /// </summary>
        private void Bearbeiten()
        {
            // Returns before `Lock` is touched, so a suppressed call leaves the lock state as it
            // was.
            if (suppressBearbeiten) return;
            // The old value is saved and restored in the `finally` block instead of being reset to
            // false. A call made while the form is already locked therefore leaves it locked.
            var previousLock = Lock;
            Lock = true;

            try
            {
                // Starts as `Ignore`, so the save branch below runs only when the user explicitly
                // answers Yes.
                System.Windows.Forms.DialogResult Result = System.Windows.Forms.DialogResult.Ignore;
                // `CheckChanges` reports pending edits as a string; a null or empty result means
                // nothing needs saving.
                var isChecked = CheckChanges();

                // The company is fetched again from `kundeClient` for `_kundeId` on each row
                // change; it is used at the end to set up `firmaControl`.
                firma = kundeClient.GetFirma(_kundeId.ToLong()).Value;
                //Sichern
                if (lastSelectedRow != null && lastSelectedRow != CoreGridView_Uebersicht.CurrentRow)
                {
                    // The save question is asked only when the row really changed, there are
                    // pending changes, and the New button is both enabled and visible.
                    if (!string.IsNullOrEmpty(isChecked) && btnNeu.Enabled && btnNeu.Visible)
                    {
                        Result = MessageBoxLanneno.ShowQuestionMessage("Daten sichern?");
                    }

                }
                if (Result == System.Windows.Forms.DialogResult.Yes)
                {
                    // `CurrentRow` is already the newly selected row here, so `speichereView`
                    // keeps the ID of the row being opened, not the one being saved.
                    speichereView = CoreGridView_Uebersicht.CurrentRow?.Cells["ID"].Value.ToString();
                    // `forceSaveValues` is true only for the duration of this `WriteData` call and
                    // is reset right after it.
                    forceSaveValues = true;
                    WriteData();
                    forceSaveValues = false;
                }

                // Stored before the null check, so when no row is current, `lastSelectedRow`
                // becomes null and the next call will not offer to save.
                lastSelectedRow = CoreGridView_Uebersicht.CurrentRow;
                if (lastSelectedRow == null) return;

                var helper = new AbnahmestelleFormHelper();
                // Paired with `ResumeDrawing` near the end of the method. The early return above
                // happens before this call, so it leaves drawing untouched.
                Classes.clsRedraw.SuspendDrawing(this);

                setRedDot();

                statusAlt = "";
                // If the opened row has no ID after saving, the ID remembered in `speichereView`
                // is written back, because the next line reads that cell.
                if (lastSelectedRow.Cells["ID"].Value == null && !string.IsNullOrEmpty(speichereView)) UpdateColumnValue("ID", speichereView);

                // `strActualAnalyse` holds the current record ID as text. Archive, history,
                // Niederlassung sync, the email control, `firmaControl`, the Bonität tab and
                // `ObjektAP` all receive it.
                strActualAnalyse = lastSelectedRow.Cells["ID"].Value.ToString();

                var longASID = strActualAnalyse.ToLongNullableAware();

                ResetMarktlokationen();

                archivControl.ASID = longASID;
                historieControl.ASID = longASID;
                // Appends a row with ID 0 and an empty file count to `tblAbnahmestelleStromView`.
                // `AcceptChanges` then marks it unchanged, so it does not count as a pending
                // insert.
                var row = datenSet.Tables["tblAbnahmestelleStromView"].NewRow();
                row["ID"] = 0;
                row["ArchivAnzahlDateien"] = "";

                datenSet.Tables["tblAbnahmestelleStromView"].Rows.Add(row);
                datenSet.Tables["tblAbnahmestelleStromView"].AcceptChanges();
                LockUserInterfaceElements(true);

                btnSapUebertragenAS.Enabled = true;
                btnKundeWechselSapCrm.Enabled = true;
                TabInfo.Text = "Anlagenzähler-ID: " + strActualAnalyse;

                // Category and yearly consumption are taken from `firmaForm`, not from the grid
                // row.
                KategorieID = helper.ToInt(firmaForm.IDMitgliederkategorie);
                SummeJahresVerbrauch = firmaForm.StromJahresverbrauchLannenoTextBox.Value.ToLong();
                SyncTblNiederlassung.DoSync(strActualAnalyse);

                // Clears the order-type selection. `cboAuftragsart` is filled again from the row's
                // `AuftragsartID` further down.
                cboAuftragsart.SelectedIndex = -1;
                // Most fields below copy the cell value with `ToString()`. The column names are
                // the grid's, and some columns feed two controls: `RechnungsnummerFremd` here and
                // in `txtRechnungsnummerFremd`, `Melo` here and in `txtMelo`.
                txtRechnungsnr.Text = lastSelectedRow.Cells["RechnungsnummerFremd"].Value.ToString();
                txtZaehlernummerFremd.Text = lastSelectedRow.Cells["ZaehlernummerFremd"].Value.ToString();
                CoreDropDown_ZaehlernummerFremd.Text = lastSelectedRow.Cells["Melo"].Value.ToString();
                txtZaehlernummerSap.Text = lastSelectedRow.Cells["ZaehlernummerSap"].Value.ToString();
                txtEdiVertragsID.Text = lastSelectedRow.Cells["EDIVertragsID"].Value.ToString();
                txtID.Text = lastSelectedRow.Cells["ID"].Value.ToString();

                txtStrasse.Text = lastSelectedRow.Cells["strasse"].Value.ToString();
                txtHausnr.Text = lastSelectedRow.Cells["hausnr"].Value.ToString();

                txtOrt.Text = lastSelectedRow.Cells["cboOrt"].Value.ToString();
                txtPlz.Text = lastSelectedRow.Cells["plz"].Value.ToString();

                txtHausnrZusatz.Text = lastSelectedRow.Cells["hausnrzusatzBrief"].Value.ToString();
                // `oldPLZ` keeps the loaded postal code. `GetOrt` uses it with the cleaned city
                // name to fill `cboOrt`, and it may change `showOrtDropDown` through the `ref`
                // argument.
                oldPLZ = txtPlz.Text;
                Classes.Allgemein.AdressdatenPruefungen.GetOrt(helper.ToCleanString(lastSelectedRow.Cells["cboOrt"].Value.ToString()), cboOrt, oldPLZ, ref showOrtDropDown);

                helper.FillComboBox(lastSelectedRow.Cells["strasse"].Value.ToString(),
                        "tblMarktlokationen", "ID", "Bezeichnung", "",
                        ref cboMarktlokation, "Bezeichnung",
                        datenSet, "", "");

                // Each phone control receives the country-code ID and the number separately. The
                // ID goes through the nullable-aware conversion, so an empty cell gives null.
                txtLandesvorwahlMobiltelefon.LandesvorwahlID = lastSelectedRow.Cells["Mobiltelefon_Landesvorwahl"].Value.ToLongNullableAware();
                txtLandesvorwahlMobiltelefon.Number = lastSelectedRow.Cells["Mobiltelefon"].Value.ToString();
                txtLandesvorwahlTelefax.LandesvorwahlID = lastSelectedRow.Cells["Telefax_Landesvorwahl"].Value.ToLongNullableAware();
                txtLandesvorwahlTelefax.Number = lastSelectedRow.Cells["Telefax"].Value.ToString();

                txtLandesvorwahlTelefon.LandesvorwahlID = lastSelectedRow.Cells["Telefon_Landesvorwahl"].Value.ToLongNullableAware();
                txtLandesvorwahlTelefon.Number = lastSelectedRow.Cells["Telefon"].Value.ToString();

                txtGBMeter.Text = lastSelectedRow.Cells["GBMeter"].Value.ToString();
                txtASStatus.Text = lastSelectedRow.Cells["AS_Status"].Value.ToString();
                txtMesslokation.Text = lastSelectedRow.Cells["Messlokation"].Value.ToString();
                txtZaehlpunkt.Text = lastSelectedRow.Cells["Zaehlpunkt"].Value.ToString();
                // Date and numeric cells go through the `...NullableAware` conversions, so empty
                // database values leave the picker or box empty instead of showing a default.
                dpckEinbaudatum.NullableValue = lastSelectedRow.Cells["Einbaudatum"].Value.ToDateTimeNullableAware();
                txtRechnungsnrBis.Text = lastSelectedRow.Cells["RechnungsnrBis"].Value.ToString();
                txtRechnungsnrVon.Text = lastSelectedRow.Cells["RechnungsnrVon"].Value.ToString();
                txtGBMeterText.Text = lastSelectedRow.Cells["GBMeterText"].Value.ToString();
                txtRechnungsnummerFremd.Text = lastSelectedRow.Cells["RechnungsnummerFremd"].Value.ToString();
                txtVerbrauch.NullableValue = lastSelectedRow.Cells["VerbrauchGesamt"].Value.ToLongNullableAware();
                txtMelo.Text = lastSelectedRow.Cells["Melo"].Value.ToString();
                txtGBMeterID.Text = lastSelectedRow.Cells["GBMeterID"].Value.ToString();
                dpckVon.NullableValue = lastSelectedRow.Cells["RechnungVon"].Value.ToDateTimeNullableAware();
                dpckBis.NullableValue = lastSelectedRow.Cells["RechnungBis"].Value.ToDateTimeNullableAware();
                // The invoice-code list is rebuilt from `tblRechnungscode`, mapping `CODEESA` keys
                // to `BEZEICH` texts, each time a row is opened.
                CoreDropDown_RECO.KvpSource = cboBindingHelper.getKeyValuePairsFromDataTable(datenSet.Tables["tblRechnungscode"],
                    datenSet.Tables["tblRechnungscode"].Columns["CODEESA"], datenSet.Tables["tblRechnungscode"].Columns["BEZEICH"], false);
                CoreDropDown_RECO.SelectedValue = lastSelectedRow.Cells["ID"].Value.ToString();
                txtVerbrauchHT.NullableValue = lastSelectedRow.Cells["VerbrauchSortiment1"].Value.ToLongNullableAware();
                txtVerbrauchNT.NullableValue = lastSelectedRow.Cells["VerbrauchSortiment2"].Value.ToLongNullableAware();
                txtStromverbrauchHT.NullableValue = lastSelectedRow.Cells["VerbrauchSortiment3"].Value.ToLongNullableAware();
                txtStromverbrauchNT.NullableValue = lastSelectedRow.Cells["VerbrauchSortiment4"].Value.ToLongNullableAware();
                CoreDropDown_WDUNIT.Text = lastSelectedRow.Cells["VERBRAUCH_EH"].Value.ToString();
                // `Tarif` counts as checked only when its integer value is exactly 1, while
                // `Tarif1` and `Tarif2` go through `ToBool`.
                chkTarif.Checked = helper.ToInt(lastSelectedRow.Cells["Tarif"].Value) == 1;
                chkTarif1.Checked = helper.ToBool(lastSelectedRow.Cells["Tarif1"].Value);
                chkTarif2.Checked = helper.ToBool(lastSelectedRow.Cells["Tarif2"].Value);
                emailVertraglicheUmsetzung.Activated = helper.ToBool(lastSelectedRow.Cells["Aktiviert"].Value);

                // The email control gets a single-element list describing the current record, with
                // the ID parsed from `strActualAnalyse` and `ProduktID` fixed at 1.
                var listAbnahmestellenView = new List<AbnahmestellenView>()
                    {
                        new AbnahmestellenView()
                        {
                          ID = strActualAnalyse.ToLong(),
                          ProduktID = 1
                        }
                    };

                emailVertraglicheUmsetzung.AbnahmestellenView = listAbnahmestellenView;

                chkServicevereinbarung.Checked = helper.ToBool(lastSelectedRow.Cells["oemServicevereinbarung"].Value);
                chkGasOption.Checked = helper.ToBool(lastSelectedRow.Cells["GasOption"].Value);
                chkNBOption.Checked = helper.ToBool(lastSelectedRow.Cells["NBOption"].Value);
                chkRechnungssperre.Checked = helper.ToBool(lastSelectedRow.Cells["Rechnungssperre"].Value);
                chkWEGAbrechnung.Checked = helper.ToBool(lastSelectedRow.Cells["WEG_Abrechnung"].Value);

                //Kündigungsfrist
                CoreDateTimePicker_Kuendigungseingang.NullableValue = lastSelectedRow.Cells["letzterKDTag"].Value.ToDateTimeNullableAware();

                // The hint is built only when today is on or after the form field
                // `letzterKuendigungstag`. For example, if that date was yesterday, the text
                // quotes the row's `letzterKDTag` value; otherwise it stays empty. It is handed to
                // the VSQ combo fill below.
                var kuendigungshinweis = (DateTime.Today >= letzterKuendigungstag ? string.Format("Achtung, die Kündigung hätte spätestens zum {0} eingehen müssen, um zum AS-Enddatum wirksam zu werden.", lastSelectedRow.Cells["letzterKDTag"].Value) : string.Empty);

                // Versandquelle VSQ
                helper.FillComboBox(lastSelectedRow.Cells["VSQ"].Value.ToString(), "tblVersandquellen", "ID", "Bezeichnung", kuendigungshinweis, ref VSQComboBox, "Bezeichnung", datenSet, "", "");

                // SpaTypLannenoComboBox is filled from the VSQ_WP column.
                helper.FillComboBox(lastSelectedRow.Cells["VSQ_WP"].Value.ToString(), "tblSpaTyp", "ID", "Bezeichnung", "", ref SpaTypLannenoComboBox, "Bezeichnung", datenSet, "", "");

                // `ReadZaehlerdaten` gets the same row and helper to fill the meter fields.
                ReadZaehlerdaten(lastSelectedRow, helper);

                dpckRechnungsdatumAS.NullableValue = lastSelectedRow.Cells["Rechnungsdatum"].Value.ToDateTimeNullableAware();
                rdbEigenstromGeplant.Checked = helper.ToBool(lastSelectedRow.Cells["IDEigenStromGeplant"].Value);
                rdbEigenstromVorhanden.Checked = helper.ToBool(lastSelectedRow.Cells["IDEigenStromVorhanden"].Value);

                // The label gets the market-location ID as text, and its color is then set from
                // that text by `ClsDeliveryPointHelpers`.
                lblMaLocationNrLANNENO.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(lastSelectedRow.Cells["MarktlokationsID"].Value);
                ClsDeliveryPointHelpers.SetMarktlokationsIDColor(lblMaLocationNrLANNENO);

                // The billing-text button turns light green when
                // `tblAbnahmestelleRechnungstexteView` has rows; otherwise it takes the background
                // color of `includeReferenzText`.
                if (datenSet.Tables["tblAbnahmestelleRechnungstexteView"].Rows.Count > 0)
                    btnRechText.BackColor = Color.LightGreen;
                else
                    btnRechText.BackColor = includeReferenzText.BackColor;

                // All three network-operator combos are filled from `tblNetzbetreiber` and differ
                // only in the source column: `VNB`, `VNB_WP` or `Netzbetreiber`.
                helper.FillKeyValueComboBox(lastSelectedRow.Cells["VNB"].Value, "tblNetzbetreiber", "ID", "Name", "", "Name", cboNetzbetreiber, "", "");
                helper.FillKeyValueComboBox(lastSelectedRow.Cells["VNB_WP"].Value, "tblNetzbetreiber", "ID", "Name", "", "Name", cboNetzbetreiber_WP, "", "");
                helper.FillKeyValueComboBox(lastSelectedRow.Cells["Netzbetreiber"].Value, "tblNetzbetreiber", "ID", "Name", "", "Name", cboNetzbetreiber_Akt, "", "");

                helper.FillComboBox(lastSelectedRow.Cells["Versorgungsart"].Value.ToString(), "tblVersorgungsart", "ID", "Bezeichnung", "", ref cboVersorgungsart, "Bezeichnung", datenSet, "", "");
                helper.FillComboBox(lastSelectedRow.Cells["ObjekteWohneinheitenID"].Value.ToString(), "tblObjekteWohneinheiten", "ID", "Bezeichnung", "", ref cboWohneinheit, "Bezeichnung", datenSet, "", "");
                helper.FillComboBox(lastSelectedRow.Cells["MitgliedID"].Value.ToString(), "tblMitglieder", "ID", "Name", "", ref cboMitglied, "Name", datenSet, "", "");
                helper.FillComboBox(lastSelectedRow.Cells["Einrichtungsart"].Value.ToString(), "tblEinrichtungsarten", "ID", "Bezeichnung", "", ref CoreDropDown_Wohneinheitenartenliste, "Bezeichnung", datenSet, "", "");
                txtDatum_Zugang.NullableValue = lastSelectedRow.Cells["Zugangsdatum"].Value.ToDateTimeNullableAware();
                helper.FillComboBox(lastSelectedRow.Cells["AuftragsartID"].Value.ToString(), "tblAuftragsarten", "ID", "Bezeichnung", "", ref cboAuftragsart, "Bezeichnung", datenSet, "", "");

                // `asStatusID` decides which status entries may be chosen. Administrators get `ID
                // >= 0`. Other users with status 0 or 10 are limited to 0, 1 and 10; for example,
                // a user with status 10 can switch only between 0, 1 and 10. Any other status
                // passes an empty filter.
                asStatusID = lastSelectedRow.Cells["AS_Status"].Value.ToInt();
                var statusFilter = "";
                if (rollenManager.HatRolle(lanneno.Rollen.Rolle.Administrator, false))
                {
                    statusFilter = "ID >= 0";
                }
                else if (helper.ToInt(asStatusID) == 0 || helper.ToInt(asStatusID) == 10)
                {
                    statusFilter = "ID IN (0, 1, 10)";
                }
                helper.FillKeyValueComboBox(asStatusID.ToInt(), "tblASStatus", "ID", "Bezeichnung", statusFilter, "Bezeichnung", AsStatusLannenoRadDropDownList, "", "");
                lblStatus.Text = helper.GetStatusText(lastSelectedRow.Cells["AS_Status"].Value.ToString());
                txtAbschlagPreis.Text = helper.ToDecimal(lastSelectedRow.Cells["AbschlagPreis"].Value).ToString();

                helper.FillComboBox(lastSelectedRow.Cells["Vertragsart"].Value.ToString(), "tblVertragsarten", "ID", "Bezeichnung", "", ref cboVertragsart, "Bezeichnung", datenSet, "", "");
                // For tax rates the cell goes through `helper.ToInt` before being turned into
                // text, and the column arguments differ from the other fills.
                helper.FillComboBox(helper.ToInt(lastSelectedRow.Cells["SteuerID1"].Value).ToString(), "tblSteuersaetze", "Bezeichnung", "Bezeichnung", "", ref cboSteuer, "ID", datenSet, "", "");

                // The flat-price choices are narrowed by `GetKPFilter`, called with `false`.
                var kpFilter = GetKPFilter(helper, false);
                helper.FillComboBox(lastSelectedRow.Cells["Pauschalpreis"].Value.ToString(), "tblPauschalpreise", "ID", "Bezeichnung", kpFilter, ref cboKP, "Bezeichnung", datenSet, "", "");
                helper.FillComboBox(lastSelectedRow.Cells["Abrechnungsart"].Value.ToString(), "tblAbrechnungsarten", "ID", "Bezeichnung", "", ref cboAbrechnungsart, "Bezeichnung", datenSet, "", "");

                // For an `AS_Typ` of 1, the capacity-price controls are hidden and filled with key
                // "0". A flat price of 20 is then replaced by 1. For example, `AS_Typ` 1 with
                // `cboKP` at 20 ends with `cboKP` at "1".
                if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(lastSelectedRow.Cells["AS_Typ"].Value) == 1)
                {
                    lblLeistungspreis.Visible = false;
                    cboLeistungspreis.Visible = false;
                    helper.FillComboBox("0", "tblLeistungspreise", "ID", "Bezeichnung", "", ref cboLeistungspreis, "Bezeichnung", datenSet, "", "");
                    if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboKP.SelectedValue) == 20)
                    {
                        cboKP.SelectedValue = "1";
                    }
                }
                else
                {
                    helper.FillComboBox(lastSelectedRow.Cells["Leistungspreis"].Value.ToString(), "tblLeistungspreise", "ID", "Bezeichnung", "", ref cboLeistungspreis, "Bezeichnung", datenSet, "", "");
                }

                // Only classes with `Aktiv = 1` are offered.
                helper.FillComboBox(lastSelectedRow.Cells["Klasse"].Value.ToString(), "tblKlassen", "ID", "Bezeichnung", "Aktiv = 1", ref cboKlasse, "Bezeichnung", datenSet, "", "");
                helper.FillComboBox(helper.ToCleanString(lastSelectedRow.Cells["Versandart"].Value.ToString()), "tblVersandarten", "ID", "Bezeichnung", "", ref cboVersandart, "Bezeichnung", datenSet, "", "");

                txtStromkosten.NullableValue = lastSelectedRow.Cells["AbschlagBrutto"].Value.ToLongNullableAware();
                txtStromkostenJahr.NullableValue = lastSelectedRow.Cells["VorjahrAbschlagBrutto"].Value.ToLongNullableAware();
                txtStromverbrauch.NullableValue = lastSelectedRow.Cells["VerbrauchAbschluss"].Value.ToLongNullableAware();
                dpckVertragsende.NullableValue = lastSelectedRow.Cells["VertragsendeDatum"].Value.ToDateTimeNullableAware();
                txtRechnungsVon.NullableValue = lastSelectedRow.Cells["Rechnungsvon"].Value.ToDateTimeNullableAware();
                txtRechnungsBis.NullableValue = lastSelectedRow.Cells["Rechnungsbis"].Value.ToDateTimeNullableAware();
                // The day count comes from the two invoice dates set just above, so it must run
                // after them.
                txtTage.Text = rechnungsdatumManager.GetDateDifference(txtRechnungsVon.NullableValue, txtRechnungsBis.NullableValue).ToString();
                // Each navigation group is set up by name.
                SetNavigationOptions("Abrechnungsauftrag", navgpAbrechnungsauftrag);
                SetNavigationOptions("Abrechnungsablesedatum", navgpAbrechnungsablesedatum);
                SetNavigationOptions("Abrechnungsgrund", navgpAbrechnungsgrund);
                SetNavigationOptions("AbrechnungsKM", navgpAbrechnungsKM);
                SetNavigationOptions("Baubeginn", navgpBaubeginn);
                SetNavigationOptions("Abrechnungsende", navgpAbrechnungsende);
                txtLeistungsspitzeInkW.NullableValue = lastSelectedRow.Cells["IWTLeistungInkWmessung"].Value.ToDecimalNullableAware();
                dpckIWTLeistungInkWmessung.NullableValue = lastSelectedRow.Cells["IWTLeistungInkWdatum"].Value.ToDateTimeNullableAware();

                // Order matters here: surcharges, then permissions, then positions, then the
                // processing fee. The fee is cast from the stored integer to the
                // `Bearbeitungspauschale` enum.
                ReadDataAufschlaege(false);
                Berechtigungen();
                ReadDataPositionen(longASID, false);
                SetBearbeitungspauschale((Bearbeitungspauschale)lastSelectedRow.Cells["Bearbeitungspauschale"].Value.ToInt(), true);
                // Defaults for every user, narrowed by the check below.
                lblAbrechnungsgrund.Visible = false;
                btnAuto.Enabled = true;
                btnChangeASPos.Enabled = true;

                // The restriction applies only when the user group is not 1, 13, 9 or 25 and the
                // status chosen in the dropdown filled above is 1. It then shows the reason label
                // and disables the auto and position-change buttons.
                if (Classes.modGlobal.GetIDUserGroup() != 1 &&
                    Classes.modGlobal.GetIDUserGroup() != 13 &&
                    Classes.modGlobal.GetIDUserGroup() != 9 &&
                    Classes.modGlobal.GetIDUserGroup() != 25 &&
                    AsStatusLannenoRadDropDownList.SelectedValue != null &&
                    AsStatusLannenoRadDropDownList.SelectedValue.ToInt() == 1)
                {
                    lblAbrechnungsgrund.Visible = true;
                    btnAuto.Enabled = false;
                    btnChangeASPos.Enabled = false;
                }

                // Every hint row is appended followed by CRLF, so the text ends with a line break.
                // An empty table leaves the box empty.
                var hinweise = datenSet.Tables["tblAbnahmestelleHinweise"];
                txtHinweise.Text = "";
                foreach (DataRow hinweis in hinweise.Rows)
                {
                    txtHinweise.Text = txtHinweise.Text + hinweis["Hinweis"]?.ToString() + "\r\n";
                }

                RefreshDetails();

                // `firmaControl` keeps its previous IDs when no company was returned.
                if (firma != null)
                {
                    firmaControl.ASID = new long?(strActualAnalyse.ToLong());
                    firmaControl.FirmaID = firma.ID;
                }

                // `dataLoaded` is set before drawing resumes and before the layout and view
                // refreshes below run.
                dataLoaded = true;
                Classes.clsRedraw.ResumeDrawing(this);

                // Users with this role get the contact filter applied when the contacts tab is
                // open, and cleared otherwise. For other users the filter is left unchanged.
                if (rollenManager.HatRolle(lanneno.Rollen.Rolle.BtnRevisionsaufloesungStrom, false))
                {
                    if (pageViewDetails.SelectedTab == tabKontakte) FilterKontakte();
                    else dsKontakt.tblKontakt.DefaultView.RowFilter = null;
                }

                //Bildschirm
                RefreshLayout();

                // Skipped when `bonitaetReiterManager` was not created.
                bonitaetReiterManager?.ReadBonitaetReiter(strActualAnalyse.ToLong());
                txtVersandungID.Text = helper.ToCleanString(lastSelectedRow.Cells["cbo_VersandungID"].Value);
                txtObjekteWohneinheitenID.Text = helper.ToCleanString(lastSelectedRow.Cells["ObjekteWohneinheitenID"].Value);
                RefreshAnsicht();
                // `ObjektAP` reloads with the nullable ID, so a non-numeric ID passes null.
                ObjektAP.ReadData(strActualAnalyse.ToLongNullableAware());

                // Sets the state of `btnUebuewi` for the current record and the electricity
                // product, using white as the color argument.
                geschaeftspartnerManager.SetButtonState( // dokumentButtonHelper.Initialize: twin ZuordnungKennzeichnen (same arguments)
                            btnUebuewi,
                            false,
                            null,
                            longASID,
                            enumProduct.Strom,
                            System.Drawing.Color.White
                        );
            }
            finally
            {
                // Runs on every exit path, including the early return when no row is current.
                Lock = previousLock;
            }
        }
    }
}
