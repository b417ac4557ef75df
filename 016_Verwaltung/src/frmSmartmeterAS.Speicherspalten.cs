/*
 * Turns the current values of the smartmeter form's input controls into column/value pairs for a
 * generated SQL statement, and fills a grid with the record's Umbauzeit data. AddSmartmeterColumns
 * writes into two lists the caller supplies. The where list gets only the record key, taken from
 * iEAW_ID. The column list gets every editable field. Each value goes through a clsConvertor
 * helper (SqlStr, SqlNumber, ADOInt, SqlDate, SQLCurr) picked by control kind, while checkboxes go
 * in as literal 1 or 0. LadeUmbauzeit looks up its data by the same iEAW_ID, so that field must
 * hold the current record before either method runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmSmartmeterAS : Form
    {
        /// <summary>
        /// Appends one entry per field to the caller's lists, in the order of the calls below.
        /// Nothing here clears either list first, so pass fresh lists for each statement. Every
        /// column name is wrapped in Strings.ChrW(34), the double-quote character, so "EAW_ID"
        /// reaches clsSQLGen with its quotes and stays a quoted identifier.
        /// </summary>
        private void AddSmartmeterColumns(List<SQLColumns> columns, List<SQLColumns> whereColumns)
        {
            // The key goes only into whereColumns and never into columns, so it selects the row
            // rather than being written as a value. iEAW_ID must already be set, or the condition
            // targets whatever id the field holds.
            clsSQLGen.AddToColumnList(whereColumns, Strings.ChrW(34) + "EAW_ID" + Strings.ChrW(34), iEAW_ID);
            // Text boxes pass their raw Text to SqlStr; any conversion or escaping is left to
            // clsConvertor.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ICreds_User_ID" + Strings.ChrW(34), clsConvertor.SqlStr(txtBenutzerAS.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ICreds_DefaultHttpPassword" + Strings.ChrW(34), clsConvertor.SqlStr(txtKennworrt.Text));
            // SelectedValue is used here instead of the displayed text, so the column stores the
            // list item's bound value, not its caption.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ChangeableCredentials" + Strings.ChrW(34), clsConvertor.SqlStr(cboSmartURI.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_CurriculumVitae" + Strings.ChrW(34), clsConvertor.SqlStr(txtCurriculumVitea.Text));
            // The customer dropdown is cast to DescriptionRadDropDownList of Company so GetText
            // can be called. The column therefore stores text, not an id. If cboKunden is not that
            // type at runtime, the cast throws InvalidCastException and no further columns are
            // added.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_Objekt" + Strings.ChrW(34), clsConvertor.SqlStr(((DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)cboKunden).GetText()));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_Stockwerk" + Strings.ChrW(34), clsConvertor.SqlStr(txtStockwerk.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_1" + Strings.ChrW(34), clsConvertor.SqlStr(txtAdresszeile1.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_2" + Strings.ChrW(34), clsConvertor.SqlStr(txtAdresszeile2.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_Strasse" + Strings.ChrW(34), clsConvertor.SqlStr(txtStrasse.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_Ort" + Strings.ChrW(34), clsConvertor.SqlStr(txtOrt.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_Ortsteil" + Strings.ChrW(34), clsConvertor.SqlStr(txtOrtsteil.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_PLZ" + Strings.ChrW(34), clsConvertor.SqlStr(txtPlz.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_LKZ" + Strings.ChrW(34), clsConvertor.SqlStr(cboLand.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IAdresse_Staat" + Strings.ChrW(34), clsConvertor.SqlStr(txtStaat.Text));
            // The text typed into the country-code box is stored on its own. The phone control
            // below supplies the number and the country-code id separately.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ITelefon_LandesvorwahlText" + Strings.ChrW(34), clsConvertor.SqlStr(txtLandesvorwahlTEL.Text));
            // txtTel splits into Number, stored as a string, and LandesvorwahlID, which goes
            // through SqlNumber. Fax and mobile follow the same pair pattern.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ITelefon_Nummer" + Strings.ChrW(34), clsConvertor.SqlStr(txtTel.Number));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ITelefon_LandesvorwahlID" + Strings.ChrW(34), clsConvertor.SqlNumber(txtTel.LandesvorwahlID));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IFax_Nummer" + Strings.ChrW(34), clsConvertor.SqlStr(txtFAX.Number));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IFax_LandesvorwahlID" + Strings.ChrW(34), clsConvertor.SqlNumber(txtFAX.LandesvorwahlID));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IMobil_Nummer" + Strings.ChrW(34), clsConvertor.SqlStr(txtHandy.Number));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IMobil_LandesvorwahlID" + Strings.ChrW(34), clsConvertor.SqlNumber(txtHandy.LandesvorwahlID));
            // These controls are cast to Control so that the base Text property is read.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IEMail_Firma" + Strings.ChrW(34), clsConvertor.SqlStr(((Control)txtEMAILFirma).Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_IEMail_Person" + Strings.ChrW(34), clsConvertor.SqlStr(((Control)txtEMailPerson).Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ChangableCredentials_MPANNumber" + Strings.ChrW(34), clsConvertor.SqlStr(((Control)txtMPANNummer).Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_GasMarktlokationsnummer" + Strings.ChrW(34), clsConvertor.SqlStr(txtGasMarktlokationNR.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ChangableCredentials_MSB_Id" + Strings.ChrW(34), clsConvertor.SqlStr(cboChangableCredentialsMSB.SelectedValue));
            // Checkbox flags are passed as the plain ints 1 or 0 and skip clsConvertor.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_3" + Strings.ChrW(34), (chkNeueinzug.Checked ? 1 : 0));
            // The dropdown's SelectedValue goes through ADOInt, not SqlStr, so this column gets an
            // integer conversion.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_4" + Strings.ChrW(34), clsConvertor.ADOInt(((RadDropDownList)cboNetzbetreiber_WP).SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_5" + Strings.ChrW(34), clsConvertor.ADOInt(((RadDropDownList)cboAltlieferant).SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MSB" + Strings.ChrW(34), clsConvertor.SqlStr(txtMSB.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MSBVorjahr" + Strings.ChrW(34), clsConvertor.SqlStr(txtMSBVorjahr.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MessdienstleisterVorjahr" + Strings.ChrW(34), clsConvertor.SqlStr(((RadDropDownList)cboAktMessstellenbetreiber).SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Bilanzierungsart" + Strings.ChrW(34), clsConvertor.SqlStr(cboBilanzierungsart.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MesspreisVorjahr" + Strings.ChrW(34), clsConvertor.SqlStr(txtMesspreisVorjahr.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_NetzentgeltVorjahr" + Strings.ChrW(34), clsConvertor.SqlStr(txtNetzentgeltVorjahr.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_6" + Strings.ChrW(34), clsConvertor.SqlStr(txtZusatzwert.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "COLUMN_PLACEHOLDER_7" + Strings.ChrW(34), clsConvertor.SqlStr(cboZusatzauswahl.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_AnschlussEbeneTitelId" + Strings.ChrW(34), clsConvertor.SqlStr(cboAnschlussEbene.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ZaehlerEbeneTitelId" + Strings.ChrW(34), clsConvertor.SqlStr(cboZaehlerEbene.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_VersandartTitelId" + Strings.ChrW(34), clsConvertor.SqlStr(cboVersandart.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_SonderkundenartId" + Strings.ChrW(34), clsConvertor.SqlStr(cboSonderkundenart.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_DatenuebertragungWP" + Strings.ChrW(34), clsConvertor.SqlStr(txtDatenuebertragungWP.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_DatenuebertragungWPVorjahr" + Strings.ChrW(34), clsConvertor.SqlStr(txtDatenuebertragungWPVorjahr.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_DLStatusId" + Strings.ChrW(34), clsConvertor.SqlStr(cboDLStatus.SelectedValue));
            // Date columns take the picker's Text through SqlDate, so the stored value depends on
            // how that helper reads the displayed text.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Vertragsbeginn" + Strings.ChrW(34), clsConvertor.SqlDate(dtpVeraequendeLieferungVom.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Vertragsende" + Strings.ChrW(34), clsConvertor.SqlDate(dtpVeraequendeLieferungBis.Text));
            // This date comes from a text box, not a picker, but uses the same SqlDate path.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Erstanmeldungssperre" + Strings.ChrW(34), clsConvertor.SqlDate(txtErstanmeldungssperre.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Beendingungsdatum" + Strings.ChrW(34), clsConvertor.SqlDate(dtpBeendingungsdatum.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Vertragsbeginn_NEWOK" + Strings.ChrW(34), clsConvertor.SqlDate(dtVertragsbeginn.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_AenderungAutomatischBeauftragen" + Strings.ChrW(34), (chkAenderungAutomatischBeauftragen.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_SondervertragVorhanden" + Strings.ChrW(34), (chkSonderVertragVorhanden.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Briefkuvertversand" + Strings.ChrW(34), (chkBriefkuvertversand.Checked ? 1 : 0));
            // The Replace pattern is ChrW(34)+ChrW(44)+ChrW(34), the three characters quote,
            // comma, quote. Every occurrence is removed before SqlStr runs. For example, 1","200
            // becomes 1200. The HT and NT consumption fields below use the same step.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_JAHRESVERBRAUCH" + Strings.ChrW(34), clsConvertor.SqlStr(txtJahresverbrach.Text.Replace("" + Strings.ChrW(34) + Strings.ChrW(44) + Strings.ChrW(34), "")));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_JAHRESVERBRAUCHHT" + Strings.ChrW(34), clsConvertor.SqlStr(txtJahresverbrachHT.Text.Replace("" + Strings.ChrW(34) + Strings.ChrW(44) + Strings.ChrW(34), "")));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_JAHRESVERBRAUCHNT" + Strings.ChrW(34), clsConvertor.SqlStr(txtJahresverbrachNT.Text.Replace("" + Strings.ChrW(34) + Strings.ChrW(44) + Strings.ChrW(34), "")));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_DIREKTMESSUNG" + Strings.ChrW(34), (chkDirektmessung.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MMSCHGEPLANT" + Strings.ChrW(34), (chkMMSCH.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_KEINENERGIEREPORT" + Strings.ChrW(34), (chkKeinEnergiereport.Checked ? 1 : 0));
            // This flag reads Activated instead of Checked. Unlike the other flags, it passes the
            // string "1" or "0" rather than an int.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MESSTBAUSTATT2025" + Strings.ChrW(34), ((chkUmbau2025.Activated ? 1 : 0).ToString()));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_WANDLERMESSUNG" + Strings.ChrW(34), (chkWandlermessung.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MAKLERVERTRAGGEPLANT" + Strings.ChrW(34), (chkEnergiemaklerVertrag.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ALTLIEFERANTGEKUENDIGT" + Strings.ChrW(34), (chkBereitsgekuendigt.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_PVEEGGEPLANT_VORGEMERKT" + Strings.ChrW(34), (chkPhotovoltaikanlagegeplant.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_PVEEGVORHANDEN" + Strings.ChrW(34), (chkPhotovoltaikanlageVorhanden.Checked ? 1 : 0));
            // The planned output goes through SQLCurr, the same helper used for the other power
            // and kWh text fields.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_PVEEGLEISTUNG" + Strings.ChrW(34), clsConvertor.SQLCurr(txtPhotovoltaikanlagegeplantLeistung.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_WPGEPLANT" + Strings.ChrW(34), (chkBHKWgeplant.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_WPVORHANDEN" + Strings.ChrW(34), (chkBHKWVorhanden.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_WPLEISTUNG" + Strings.ChrW(34), clsConvertor.SQLCurr(txtBHKWgeplantLeistung.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_WAERMEPUMPE" + Strings.ChrW(34), (chkWaermepumpe.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_NSTSTROMHEIZUNG" + Strings.ChrW(34), (chkNachtspeicherheizung.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_PVEEGTYP" + Strings.ChrW(34), clsConvertor.SqlStr(cboPhotovoltaikDrehstromwechselstrom.SelectedValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_PVEEGETYP" + Strings.ChrW(34), clsConvertor.SqlStr(cboPhotovoltaikEigenverbrauch.SelectedValue));
            // The name contains Ü. It is quoted like all the others, so it is passed as one
            // identifier.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_PVEEGLEISTUNGÜBER10KW" + Strings.ChrW(34), (chkLeistungueber10kw.Checked ? 1 : 0));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_UMSTELLUNGMESSTECHNIK2025" + Strings.ChrW(34), clsConvertor.SQLCurr(txtaktuelleKWHPA.Text));
            // A text box value goes through ADOInt, so the column gets whatever integer form that
            // helper makes from the typed text.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MASTERID_AUSGEZOGENER_KUNDE" + Strings.ChrW(34), clsConvertor.ADOInt(txtMasterIDAusgezogenerKunde.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_Rechnungsempfaenger" + Strings.ChrW(34), clsConvertor.SqlStr(((Control)cboRechnungsempfaenger).Text));
            // This passes the picker's NullableValue rather than its Text. SqlDate therefore
            // receives a nullable date, and an empty picker reaches it as null.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_MESSTBAUSTATT2025_DATUM" + Strings.ChrW(34), clsConvertor.SqlDate(((RadDateTimePicker)dtpUmbaudatum).NullableValue));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_BEMERKUNG" + Strings.ChrW(34), clsConvertor.SqlStr(txtBemerkung.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_ALTLIEFERANT_LAUFZEITENDE" + Strings.ChrW(34), clsConvertor.SqlDate(dtpAltlieferantLaufzeitende.Text));
            // Despite the dtp prefix, both receipt-number controls are stored as strings through
            // SqlStr, not through SqlDate.
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_BELEGNUMMER_KUNDE" + Strings.ChrW(34), clsConvertor.SqlStr(dtpBeleg.Text));
            clsSQLGen.AddToColumnList(columns, Strings.ChrW(34) + "EAW_BELEGNUMMER_MESSTECHNIK" + Strings.ChrW(34), clsConvertor.SqlStr(dtpBelegMesstechnik.Text));
        }

        #region Weitere Funktionen
        
        /// <summary>
        /// Replaces the grid's DataSource with whatever the service returns for the current
        /// iEAW_ID, dropping the previous binding. The call runs on the calling thread, so the form
        /// waits for the load. Call it again after iEAW_ID changes, or the grid keeps showing the
        /// earlier record's rows.
        /// </summary>
        private void LadeUmbauzeit()
        {
            dgUmbauzeit.DataSource = DbFactory.SmartmeterasService.LoadUmbauzeit(iEAW_ID);
        }
        #endregion
    }
}
