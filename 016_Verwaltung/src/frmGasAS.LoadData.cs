/*
 * Prepares the gas delivery point form and fills its contact and invoice grids. LoadData loads the
 * lookup tables, reads one row for currentFirmaId, copies its address into the Wp fields and
 * empties currentAbnahmestelleId. It then clears or resets the other inputs and binds every
 * drop-down, many of them to dsLookups, so dsLookups must be loaded before those bindings run.
 * LoadDeliveryPoints fills kontaktDs for the current firm and delivery point and filters its
 * contact view. LoadInvoiceData fills the invoice grid, but only when a particular tab is
 * selected.
 */
using System.Data;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Addons;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        /// <summary>
        /// Fills kontaktDs.tblKontakt with the contacts for the current firm and delivery point,
        /// then adds display text to it taken from the two lookup tables.
        /// </summary>
        private void LoadDeliveryPoints()
        {
            // Both ids arrive as strings and are converted with ADOLong before the load. The same
            // conversion of currentAbnahmestelleId is reused for the row filter below.
            ClsDeliveryPoint.LoadContactByByDpId(kontaktDs, clsConvertor.ADOLong(currentFirmaId), clsConvertor.ADOLong(currentAbnahmestelleId));
            // Each FillLookupTextColumn call resolves a key column of tblKontakt against a lookup
            // table in the same data set. The first call uses tblKontaktart and the second uses
            // tblStatus.
            kontaktDs.tblKontakt.FillLookupTextColumn(StringTable.Get(-53737618 - 572014427 ^ -625499673), StringTable.Get(-891596611 ^ -891644623), kontaktDs.tblKontaktart, StringTable.Get(867844371 - 941115020 ^ -73305103), StringTable.Get(-971771041 ^ -971941861));
            kontaktDs.tblKontakt.FillLookupTextColumn(StringTable.Get(1617237723 ^ 1617220369), StringTable.Get(-1451290958 ^ -1451325858), kontaktDs.tblStatus, StringTable.Get(-1087720601 ^ 2133770477 ^ -1073415428), StringTable.Get(unchecked(-1773337807 + 187918662) ^ -1585388189));
            // The filter is a fixed expression prefix followed by the converted delivery point id.
            // For an id of "42", the prefix is followed by "42". Only matching rows stay visible
            // in the default view.
            kontaktDs.tblKontakt.DefaultView.RowFilter = StringTable.Get(1176897525 ^ 1176661481) + clsConvertor.ADOLong(currentAbnahmestelleId).ToString();
            // The tool strip is refreshed after the data and filter change so that it reflects the
            // filtered view.
            tsKontakte_Marktlokation.Refresh();
        }

        /// <summary>
        /// Resets the form from the firm row and the lookup data and leaves it with no current
        /// delivery point. Each Rows[0] read below assumes that the query returned a row.
        /// </summary>
        private void LoadData()
        {
            var helper = new FormHelper();
            var loader = new LookupLoader();
            // The lookups depend on the customer type selected in firmaForm. The BindComboBox
            // calls and the Gasnetzbetreiber source further down read from dsLookups, so this call
            // must run before them.
            dsLookups = loader.LoadLookups(StringTable.Get(unchecked(-970003067 + 1705893083) ^ 735856086), "", true, clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue));
            InitializeControls(true);
            // The firm id is added to the query text through helper.ToSqlValue. The single
            // resulting table dt serves both the address fields and several preselected values
            // further down.
            string query = StringTable.Get(unchecked(-(2090267018)) ^ -2090163320) + helper.ToSqlValue(currentFirmaId);
            DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(query);
            // Emptying the id detaches the form from any delivery point. The bonitaet call near
            // the end therefore receives a converted empty string.
            currentAbnahmestelleId = "";
            cboAsArt.SelectedIndex = -1;
            // Every read of dt uses Rows[0], so the query must return at least one row for
            // currentFirmaId. An empty result throws here, before any field has been cleared.
            txtWpPlz.Text = helper.ToText(dt.Rows[0][StringTable.Get(2063573671 ^ 2063491795)]);
            ((Control)txtWpOrt).Text = helper.ToText(dt.Rows[0][StringTable.Get(-109315852 ^ -109416372)]);
            txtWpStrasse.Text = helper.ToText(dt.Rows[0][StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633601742)]);
            txtWpHausnummer.Text = helper.ToText(dt.Rows[0][StringTable.Get(~1975732551 ^ -1975763132)]);
            // From here on, the delivery point's own address, contact and contract fields are
            // blanked. Only the Wp address comes from the firm row.
            txtOrt.Text = "";
            txtStrasse.Text = "";
            txtHausnummer.Text = "";
            txtHausnummerZusatz.Text = "";
            txtPlz.Text = "";
            telTelefon.Reset();
            telMobil.Reset();
            telFax.Reset();
            txtEmail.Text = "";
            txtAnsprechpartner.Text = "";
            txtVerbrauch.NullableValue = null;
            txtZaehlernr.Text = "";
            txtMesslokation.Text = "";
            txtVertragsnr.Text = "";
            ((RadDateTimePicker)dtpLieferbeginn).SetToNullValue();
            txtTage.Text = "";
            txtRechnungsnr.Text = "";
            // The capture date is taken from helper.Today, not from stored data.
            lblErfasstAm.Text = helper.Today().ToShortDateString();
            ((RadDateTimePicker)dtpVertragVon).SetToNullValue();
            ((RadDateTimePicker)dtpVertragBis).SetToNullValue();
            chkGekuendigt.Checked = false;
            ((RadDateTimePicker)txtKuendigungseingang).SetToNullValue();
            chkUmstellungErfolgt.Checked = false;
            // Setting ASID to null on both user controls unbinds the documents and notes panels
            // from any delivery point.
            ucDokumente.ASID = null;
            ucNotizen.ASID = null;
            chkAnlageLANNENO.Checked = false;
            ((Control)txtFirma).Text = string.Empty;
            ((Control)txtNachname).Text = string.Empty;
            ((Control)txtVorname).Text = string.Empty;
            ((Control)txtGeboren).Text = string.Empty;
            txtMarktlokationsID.Text = "";

            // The colour is set after the ID field is emptied, so it reflects the empty value.
            ClsDeliveryPointHelpers.SetMarktlokationsIDColor(txtMarktlokationsID);
            // The key-value pairs come from one dsLookups table and use two of its columns as key
            // and text. The final false is passed through to the helper.
            cboGasnetzbetreiber.KvpSource = cboBindingHelper.getKeyValuePairsFromDataTable(dsLookups.Tables[StringTable.Get(739459044 ^ 739487218)], dsLookups.Tables[StringTable.Get(-1704267490 ^ -1704303864)].Columns[StringTable.Get(844746022 << 4 ^ 630997914)], dsLookups.Tables[StringTable.Get(-607679885 ^ -607709083)].Columns[StringTable.Get(unchecked(-192580650 + 982695699) ^ 790150047)], false);
            // The selection is set to key 0 right after the source is replaced.
            cboGasnetzbetreiber.SelectedValue = 0;
            // The three network operator drop-downs are filled through FillDropDown, each with 0
            // as the first argument.
            helper.FillDropDown(0, StringTable.Get(-822087818 ^ -822123354), StringTable.Get(1617237723 ^ 1617272165), StringTable.Get(unchecked(-192580650 + 982695699) ^ 790149503), "", StringTable.Get(-1293483445 ^ -1293448805), cboNetzbetreiber, "", "");
            helper.FillDropDown(0, StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633535864), StringTable.Get(-422431661 - 113715548 ^ -536116919), StringTable.Get(-2143233985 + 1679735500 ^ -463529827), "", StringTable.Get(246189880 + -1637383713 ^ -1391158585), cboWP_Netzbetreiber, "", "");
            helper.FillDropDown(0, StringTable.Get(-2139047181 ^ -2139082461), StringTable.Get(-247382583 ^ -247351689), StringTable.Get(-837716897 << 3 ^ 1888168302), "", StringTable.Get(unchecked(-(2090267018)) ^ -2090236506), cboAkt_Netzbetreiber, "", "");

            // AktStatus stays empty unless one of the branches below assigns it. It is passed to
            // FillDropDown in the argument position where the other calls pass empty text.
            string AktStatus = "";
            // The role check comes first, so an Abteilungsleiter gets the first string whatever
            // StatusId is.
            if (rollenManager.HatRolle(Rolle.Abteilungsleiter, false))
            {
                AktStatus = StringTable.Get(~-1309064381 ^ 1308789590);
            }
            else if (helper.ToInt(StatusId) == 0 || helper.ToInt(StatusId) == 10)
            {
                // Reached only without that role and when StatusId converts to 0 or 10. With any
                // other value AktStatus stays "".
                AktStatus = StringTable.Get(-1451290958 ^ -1451542908);
            }
            // Unlike the three fills above, this one passes StatusId converted to int as its first
            // argument instead of 0.
            helper.FillDropDown(StatusId.ToInt(), StringTable.Get(~1759945822 ^ -1759915427), StringTable.Get(1438275633 >> 6 ^ 22518164), StringTable.Get(-247382583 ^ -247352137), AktStatus, StringTable.Get(~1975732551 ^ -1975663028), AsStatusLannenoRadDropDownList, "", "");
            helper.BindComboBox(StringTable.Get(unchecked(-819934822 - 1201321893) ^ -2021381369), StringTable.Get(2098550782 ^ 2098585322), StringTable.Get(-1830444317 ^ -1830474859), StringTable.Get(~-605820740 ^ 605731139), "", ref cboMappen_Disable, StringTable.Get(1109902479 ^ 1109872121), dsLookups, "", "");
            helper.BindComboBox(StringTable.Get(-941472520 ^ -941438054), StringTable.Get(14722079 ^ 283824933 ^ 269155886), StringTable.Get(2070718311 ^ 2070687249), StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968822729), "", ref cboProdukt, StringTable.Get(-1451290958 ^ -1451259994), dsLookups, "", "");
            helper.BindComboBox(StringTable.Get(1658876317 << 5 ^ 1544292690), StringTable.Get(798900912 ^ 798935972), StringTable.Get(-1901846550 ^ 901357267 ^ -1155725233), StringTable.Get(1176897525 ^ 1176546019), "", ref cboEmpfaenger, StringTable.Get(-1714805011 ^ -1714769927), dsLookups, "", "");
            helper.BindComboBox(StringTable.Get(-247382583 ^ -246940687), StringTable.Get(unchecked(-819934822 - 1201321893) ^ -2021222175), StringTable.Get(-749648984 >> 3 ^ -93675261), StringTable.Get(1204585264 ^ 1204432534), "", ref cboKWK, StringTable.Get(2042886799 ^ 2042852345), dsLookups, "", "");
            helper.BindComboBox(StringTable.Get(1109765375 << 6 ^ -1989431134), StringTable.Get(-971771041 ^ -971802037), StringTable.Get(-1714805011 ^ -1714770021), StringTable.Get(1194199758 ^ 1193846676), "", ref cboNeuVertrag, StringTable.Get(1944168357 ^ 1944137427), dsLookups, "", "");
            // The preselected value here comes from a column of the firm row rather than from a
            // constant.
            helper.BindComboBox(helper.ToText(dt.Rows[0][StringTable.Get(-1228253398 ^ -1228391192)]), StringTable.Get(~1975732551 ^ -1975763028), StringTable.Get(-1451290958 ^ -1451259964), StringTable.Get(-1684691351 ^ -1684550209), "", ref SpaTypLannenoComboBox, StringTable.Get(-38457366 ^ -38426980), dsLookups, "", "");
            txtBemerkung.Text = "";
            ((RadDateTimePicker)dtpAbgemeldetAm).SetToNullValue();
            chkAbgemeldet.Checked = false;
            // The standard surcharge for private customers is computed from a column of the
            // delivery point row and from istPrivatKunde. It is not taken from the previous
            // connection.
            txtEoAufschlag.Text = aufschlagManager.GetStandardAufschlagPrivatkunde(enumProduct.Gas, dt.Rows[0][StringTable.Get(1992399969 ^ 1992552533)].ToInt(), istPrivatKunde).ToString();
            // The selection key and the tariff selection are cleared together, so no tariff from
            // an earlier state remains selected.
            AuswahlSchluessel = "";
            cboTarif.SelectedIndex = -1;
            helper.BindComboBox(StringTable.Get(147669182 ^ -1829253067 ^ -1707466947), StringTable.Get(-1684691351 ^ -1684792981), StringTable.Get(-100767714 ^ -100736664), StringTable.Get(~905709725 ^ -905866788), "", ref cboAsArt, StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633588134), dsLookups, "", "");
            txtAbschlagPreis.NullableValue = null;
            helper.BindComboBox(StringTable.Get(-2097144854 ^ -2097114020), StringTable.Get(797991590 + -1682315139 ^ -884293065), StringTable.Get(2063573671 ^ 2063543249), StringTable.Get(-1087720601 ^ 2133770477 ^ -1073343450), "", ref cboHERMESAnon, StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968435943), dsLookups, "", "");
            helper.BindComboBox(StringTable.Get(-1557102546 ^ -1557053564), StringTable.Get(1292831672 >> 4 ^ 80962719), StringTable.Get(-1704267490 ^ -1704368892), StringTable.Get(unchecked(689478744 - -1370604663) ^ 2060055807), "", ref cboHERMES, StringTable.Get(2098550782 ^ 2098643930), dsLookups, "", "");
            helper.BindComboBox(StringTable.Get(336098835 ^ 336217693), StringTable.Get(unchecked(-192580650 + 982695699) ^ 790150141), StringTable.Get(-38457366 ^ -38426980), StringTable.Get(1109902479 ^ 1109676933), "", ref cboGesetzlBasis, StringTable.Get(-837716897 << 3 ^ 1888168940), dsLookups, "", "");
            // This binding takes its preselected value from the firm row and also passes a
            // non-empty fifth argument, which no other binding in this method does apart from
            // cboLannenoProdukt.
            helper.BindComboBox(helper.ToText(dt.Rows[0][StringTable.Get(-180419838 >> 3 ^ -22647684)]), StringTable.Get(-384709833 ^ -384744925), StringTable.Get(1125730375 ^ 1125761329), StringTable.Get(unchecked(-(-600921284)) ^ 600956634), StringTable.Get(-1557102546 ^ -1556945302), ref cboAnalytischBilanziert, StringTable.Get(-100767714 ^ -100736758), dsLookups, "", "");
            txtLeistungsspitzeInkW.NullableValue = null;
            // An empty first argument is passed, so no preselected value is given.
            helper.BindComboBox("", StringTable.Get(2098550782 ^ 2098585322), StringTable.Get(-749648984 >> 3 ^ -93675261), StringTable.Get(-607679885 ^ -607929193), "", ref cboGasMitgliederkategorie, StringTable.Get(801937942 ^ 801903456), dsLookups, "", "");
            // Additional data is filled through the same helper instance that was used for the
            // bindings.
            FillAdditionalData(AdditionalData, helper);
            // The product filter is computed before cboLannenoProdukt is bound, because the binding
            // needs it to restrict the list.
            string productFilter = GetProductFilter(helper, true);
            // The preselected value passed for cboLannenoProdukt is the text "1".
            string version = 1.ToString();
            helper.BindComboBox(version, StringTable.Get(750068392 ^ 750103484), StringTable.Get(-1056074804 ^ -1056105798), StringTable.Get(-1056074804 ^ -1056227810), productFilter, ref cboLannenoProdukt, StringTable.Get(unchecked(-(2090267018)) ^ -2090236062), dsLookups, "", "");
            // The shipping type preselection is read from the firm row.
            helper.BindComboBox(helper.ToText(dt.Rows[0][StringTable.Get(2064226405 ^ 2064380013)]), StringTable.Get(-180419838 >> 3 ^ -22582924), StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968435845), StringTable.Get(2135622901 ^ 2135518417), "", ref cboVersandart, StringTable.Get(1566264572 ^ 1566295528), dsLookups, "", "");
            txtGaskosten.NullableValue = null;
            txtGaskostenJahr.NullableValue = null;
            txtGasverbrauch.NullableValue = null;
            ((RadDateTimePicker)txtRechnungsVon).SetToNullValue();
            ((RadDateTimePicker)txtRechnungsBis).SetToNullValue();
            // The button colour is reset to the standard button's colour.
            btnRechText.BackColor = btnStandard.BackColor;
            // Only when this firm row column holds 2 is the fax number copied from firmaForm's fax
            // control. Otherwise telFax keeps the reset value set above.
            if (helper.ToInt(dt.Rows[0][StringTable.Get(1204585264 ^ 1204742968)]) == 2)
            {
                telFax.LandesvorwahlID = firmaForm.FaxNrControl.LandesvorwahlID;
                telFax.Number = firmaForm.FaxNrControl.Number;
            }
            // The category id and the yearly consumption total are read from firmaForm after the
            // bindings, not from dt.
            KategorieID = helper.ToInt(firmaForm.IDGasMitgliederkategorie);
            SummeJahresVerbrauch = firmaForm.GasJahresverbrauchLannenoTextBox.Value.ToLong();
            // The null-conditional call skips reading when no bonitaet manager is set.
            bonitaetReiterManager?.ReadBonitaetReiter(currentAbnahmestelleId.ToLong());
            // Only the disabling path is shown here. When the form is not read-only, btnSpeichern
            // keeps whatever Enabled state it already had.
            if (LookupLoader.IsReadOnly(this))
            {
                btnSpeichern.Enabled = false;
            }
            // The info lines and their date are cleared last.
            txtInfoZeile1.Text = "";
            txtInfoZeile2.Text = "";
            ((RadDateTimePicker)dtpInfoDatum).SetToNullValue();
        }

        /// <summary>
        /// Binds the invoice grid for the current delivery point as a gas reference.
        /// </summary>
        private void LoadInvoiceData()
        {
            // The grid is loaded only when the selected tab has this name. On any other tab,
            // gridRechnungen keeps its previous DataSource.
            if (tabMain.SelectedTab.Name == StringTable.Get(-1420151141 ^ -1419879169))
            {
                // The delivery point id string is converted to int for the reference. After
                // LoadData empties the id, the value depends on how ToInt handles an empty string.
                int GasTab = currentAbnahmestelleId.ToInt();
                // The reference combines that id with UserAgreementReferenceType.Gas, and the
                // result is set directly as the grid's DataSource.
                gridRechnungen.DataSource = lanneno.Data.InvoiceData.InvoiceData.GetInvoiceData(new LannenoReference(GasTab, UserAgreementReferenceType.Gas));
            }
        }
    }
}
