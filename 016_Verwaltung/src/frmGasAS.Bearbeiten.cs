/*
 * Loads the record selected in dgv_AS_Auflistung into the gas edit form. If the selection has
 * moved away from a row with pending changes, the user is first asked whether to save, and
 * WriteData runs on Yes. The new row is then stored in _currentAsRow and its cells fill the text
 * boxes, phone controls, date pickers, check boxes and combo boxes. GasASData.GetASDataSet
 * supplies asDataSet, which the FillComboBox calls read their entries from, so it is fetched
 * before any of them run. Child controls receive the parsed id, and role and tenant checks then
 * adjust which buttons and labels are enabled or shown, with isLoading held for the whole load.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Verwaltung.Session;
using Telerik.WinControls.UI;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Entities.AS.Views;
using lanneno.enums.AS;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.UI.Forms.Addons;

namespace Verwaltung
{
  public partial class frmGasAS : Form
  {
    /// <summary>
    /// Fills the form from the grid's current row, after an optional save of the row being left. A
    /// return at any point still passes through the finally block, so isLoading always gets its
    /// previous value back.
    /// </summary>
    private void Bearbeiten()
    {
      // When editing is locked, the method returns before isLoading is touched, so nothing in the
      // form changes.
      if (this._bearbeitenGesperrt)
        return;
      // The previous isLoading value is kept and restored in the finally block rather than reset
      // to false, so a call made during an outer load leaves the flag set for that outer load.
      // Value setters below can tell a programmatic load from user input by this flag.
      bool isLoading = this.isLoading;
      this.isLoading = true;
      // Both the early return when no row is selected and any exception thrown while loading pass
      // through the finally block.
      try
      {
        // Reads a cell of _currentAsRow, not of the grid's CurrentRow. It must only be called after
        // _currentAsRow has been reassigned and checked for null further down.
        object CellValue(int key) => this._currentAsRow.Cells[StringTable.Get(key)].Value;

        // Starting from Ignore means that when no prompt is shown, the Yes branch below is skipped
        // and nothing is saved.
        DialogResult dialogResult = DialogResult.Ignore;
        // CheckChanges runs on every call, even when no prompt follows; a non-empty result means
        // there are unsaved edits.
        string changes = this.CheckChanges();
        // The prompt appears only when all of these hold: a row was loaded before, the grid's
        // current row is now a different row, there are changes, and the save button is both
        // enabled and visible. Re-selecting the row already loaded never prompts.
        if (this._currentAsRow != null && this._currentAsRow != ((RadGridView)this.dgv_AS_Auflistung).CurrentRow && !string.IsNullOrEmpty(changes) && this.btnSpeichern.Enabled && this.btnSpeichern.Visible)
          dialogResult = lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(StringTable.Get(2135622901 ^ 2135896215));
        // Only Yes saves. Any other answer lets the load below overwrite the edited fields, so
        // those edits are dropped.
        if (dialogResult == DialogResult.Yes)
        {
          this._vorherigeASID = ((RadGridView)this.dgv_AS_Auflistung).CurrentRow?.Cells[StringTable.Get(~523308686 ^ -523339769)].Value.ToString();
          // _isAutoSave is true only for the duration of this WriteData call. If WriteData throws,
          // the flag stays set, because only isLoading is restored in the finally block.
          this._isAutoSave = true;
          // Saves the previously loaded record with _isAutoSave set, while _currentAsRow still
          // refers to that record's row.
          this.WriteData();
          this._isAutoSave = false;
        }
        // From here on, _currentAsRow is the row being loaded. If nothing is selected, the method
        // returns with the previous fields already cleared only when ClearControls ran, which it
        // has not at this point.
        this._currentAsRow = ((RadGridView)this.dgv_AS_Auflistung).CurrentRow;
        // With no current row, the form keeps showing whatever it showed before.
        if (this._currentAsRow == null)
          return;
        AsFormHelper helper = new AsFormHelper();
        GasASData data = new GasASData();
        // Fields are cleared first so that a value from the previous row cannot remain in a
        // control that the code below does not set.
        this.ClearFields();
        this._editMode = StringTable.Get(750068392 ^ 750170372);
        if (CellValue(246189880 + -1637383713 ^ -1391159199) == null && !string.IsNullOrEmpty(this._vorherigeASID))
          this.SelectGridRow(StringTable.Get(1894340142 ^ 1894375256), this._vorherigeASID);
        // currentAbnahmestelleId is the string form of the id. Later steps parse it again as
        // needed: ToLongNullableAware here, and StringExtensions.ToLong further down.
        this.currentAbnahmestelleId = CellValue(798900912 ^ 798936006).ToString();
        string tarifFilter;
        // asid is the nullable form of the id, and it is handed to the document, note and price
        // sheet controls and to several loaders below.
        long? asid = ObjectExtensions.ToLongNullableAware((object)this.currentAbnahmestelleId);
        // InitSubControls runs before those controls receive their ASID.
        this.InitSubControls();
        this.ucDokumente.ASID = asid;
        this.ucNotizen.ASID = asid;
        this.preisblattControl.ASID = asid;
        this.lblASID.Text = StringTable.Get(-110112592 ^ -382116640 ^ 274014132) + this.currentAbnahmestelleId;
        // The data set depends on the id, on a second cell of the row and on the customer type
        // currently chosen in firmaForm.cboKundentyp. Every FillComboBox call below that passes
        // asDataSet reads its entries from it.
        this.asDataSet = data.GetASDataSet(this.currentAbnahmestelleId, CellValue(~905709725 ^ -905817072).ToString(), false, lanneno.SQL.SQLHelpers.clsConvertor.ADOInt((object)((RadDropDownList)this.firmaForm.cboKundentyp).SelectedValue));
        // NewRow takes its columns from the table it is called on. The new row gets 0 in one
        // column and a fixed text in another.
        DataRow row = this.asDataSet.Tables[StringTable.Get(-1820329661 ^ -2096154982 ^ 275995749)].NewRow();
        row[StringTable.Get(-(-512803964) ^ 512773386)] = (object)0;
        row[StringTable.Get(2064226405 ^ 2064225725)] = (object)StringTable.Get(-1986749407 ^ -1986781471);
        this.asDataSet.Tables[StringTable.Get(-891596611 ^ -891763967)].Rows.Add(row);
        // AcceptChanges marks the added key-0 row as Unchanged, so it does not appear as a pending
        // insert in that table.
        this.asDataSet.Tables[StringTable.Get(-891596611 ^ -891763967)].AcceptChanges();
        this.syncTblGasAs.DoSync(this.currentAbnahmestelleId);
        // SetControlStates and Berechtigungen run at the end of the load and can still restrict
        // what is enabled here.
        this.SetEditable(true);
        this.btnLoeschen.Enabled = true;
        // KategorieID and SummeJahresVerbrauch come from the owning firmaForm, not from the grid
        // row.
        this.KategorieID = helper.ToInt((object)this.firmaForm.IDGasMitgliederkategorie);
        this.SummeJahresVerbrauch = StringExtensions.ToLong((object)this.firmaForm.GasJahresverbrauchLannenoTextBox.Value);
        this.cboProdukt.SelectedIndex = -1;
        this.txtKundenNr.Text = CellValue(1952683120 ^ 1952601092).ToString();
        ((Control)this.txtAnrede).Text = CellValue(1566264572 ^ 1566229572).ToString();
        this.txtFirma.Text = CellValue(-822087818 ^ -822188260).ToString();
        this.txtVorname.Text = CellValue(-749648984 >> 3 ^ -93675127).ToString();
        this.txtNachname.Text = CellValue(-2143233985 + 1679735500 ^ -463603947).ToString();
        this.txtStrasse.Text = CellValue(1683024670 ^ 1683048546).ToString();
        this.txtHausnummer.Text = CellValue(1085605076 - 262013648 ^ 823486010).ToString();
        this.textBoxAdressZusatz.Text = CellValue(14434470 ^ 14668974).ToString();
        this.txtPlz.Text = CellValue(1438275633 >> 6 ^ 22497810).ToString();
        // _plz keeps the loaded postcode, which is then passed to GetOrt.
        this._plz = this.txtPlz.Text;
        // GetOrt fills cboOrteM using the place name cell and the postcode. ortDaten is passed by
        // ref, so the call can replace it.
        Classes.Allgemein.AdressdatenPruefungen.GetOrt(helper.ToSafeString(CellValue(-1087720601 ^ 2133770477 ^ -1073349760).ToString()), this.cboOrteM, this._plz, ref this.ortDaten);
        this.txtOrtsteil.Text = CellValue(unchecked(1763631792 - -536826639) ^ -1994632719).ToString();
        // In FillComboBox, the first argument is the value to select, taken from the row. The
        // fifth argument is a filter string, empty here, and asDataSet supplies the rows.
        helper.FillComboBox(CellValue(-(-600921284) ^ 601014494).ToString(), StringTable.Get(798900912 ^ 798873236), StringTable.Get(-1316657662 ^ -1316556264), StringTable.Get(2042886799 ^ 2042654399), "", ref this.cboLandM, StringTable.Get(837374775 ^ 837469971), this.asDataSet, "", "");
        // Each phone control gets a nullable country-code id and a number string from two separate
        // cells.
        this.telTelefon.LandesvorwahlID = ObjectExtensions.ToLongNullableAware(CellValue(-1243378169 ^ -1243474885));
        this.telTelefon.Number = CellValue(2063573671 ^ 2063480975).ToString();
        this.telMobil.LandesvorwahlID = ObjectExtensions.ToLongNullableAware(CellValue(-911223397 ^ -911363837));
        this.telMobil.Number = CellValue(1292831672 >> 4 ^ 80909375).ToString();
        this.telFax.LandesvorwahlID = ObjectExtensions.ToLongNullableAware(CellValue(2070718311 ^ 2070756665));
        this.telFax.Number = CellValue(-1901846550 ^ 901357267 ^ -1155790625).ToString();
        ((Control)this.txtEmail).Text = CellValue(-1537909838 + -181464569 ^ -1719285379).ToString();
        ((Control)this.txtInternet).Text = CellValue(-(1006452533) ^ -1006409107).ToString();
        ((Control)this.txtBemerkung).Text = CellValue(-(-653186460) ^ 653230022).ToString();
        ((Control)this.txtZaehlernummer).Text = CellValue(~1759457439 ^ -1759418956).ToString();
        this.txtBank.Text = CellValue(1792243225 ^ 1792492273).ToString();
        this.txtIban.Text = CellValue(-250732141 + -1232208207 ^ -1482905264).ToString();
        this.txtBIC.Text = CellValue(-1228253398 ^ -1228080236).ToString();
        List<AbnahmestellenView> abnahmestellen;
        string whereClause;
        this.txtVerbrauch.NullableValue = ObjectExtensions.ToLongNullableAware(CellValue(-649743040 + -1393376220 ^ -2043088576));
        this.txtMesslokation.Text = CellValue(1125730375 ^ 1125696307).ToString();
        this.txtMesslokation.Text = CellValue(-384709833 ^ -384672205).ToString();
        ((RadDateTimePicker)this.dtpLieferbeginn).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(-250732141 + -1232208207 ^ -1482822636));
        this.txtVertragsnr.Text = CellValue(-1243378169 ^ -1243104497).ToString();
        ((RadDateTimePicker)this.txtKuendigungseingang).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(~1759457439 ^ -1759292742));
        this.chkGekuendigt.Checked = helper.ToBool(CellValue(-1606869829 ^ -1606715659));
        this.txtRechnungsnr.Text = CellValue(-62938002 ^ -63205186).ToString();
        // The key/value source has to be set before SelectedValue on the next line, so that the
        // value can be matched against it. The cell is compared as a string.
        this.cboZahlungsart.KvpSource = cboBindingHelper.getKeyValuePairsFromDataTable(this.asDataSet.Tables[StringTable.Get(689478744 - -1370604663 ^ 2060120793)], this.asDataSet.Tables[StringTable.Get(-247382583 ^ -247353377)].Columns[StringTable.Get(721580012 >> 2 ^ 180357633)], this.asDataSet.Tables[StringTable.Get(31808419 ^ 31836597)].Columns[StringTable.Get(-1087720601 ^ 2133770477 ^ -1073415428)], false);
        this.cboZahlungsart.SelectedValue = (object)CellValue(~1759945822 ^ -1759827499).ToString();
        this.txtKontoinhaber.Text = CellValue(-(-653186460) ^ 652927012).ToString();
        this.chkLastschrift.Checked = helper.ToBool(CellValue(-(-105211983) ^ 105316851));
        this.chkSammelrechnung.Checked = helper.ToBool(CellValue(1194199758 ^ 1193950336));
        this.emailBenachrichtigungControl.Activated = helper.ToBool(CellValue(739459044 ^ 739289504));
        // The notification control gets a list holding a single view entry for the current id,
        // with ProduktID 2.
        abnahmestellen = new List<AbnahmestellenView>()
        {
          new AbnahmestellenView() { ID = StringExtensions.ToLong(this.currentAbnahmestelleId), ProduktID = 2 }
        };
        this.emailBenachrichtigungControl.AbnahmestellenView = abnahmestellen;
        this.chkVerbrauchsabhaengig.Checked = helper.ToBool(CellValue(-1762705775 ^ -1762981737));
        ((RadDateTimePicker)this.dtpLieferende).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(unchecked(2094382130 + 1232118235) ^ -968726417));
        // BindComboBox takes the raw cell value and the control directly; unlike FillComboBox, it
        // is given neither asDataSet nor a ref.
        helper.BindComboBox(CellValue(~-1309064381 ^ 1308954976), StringTable.Get(-1228253398 ^ -1228219142), StringTable.Get(-1557102546 ^ -1557132400), StringTable.Get(1792243225 ^ 1792277903), "", StringTable.Get(-384709833 ^ -384745241), this.cboNetzbetreiber, "", "");
        helper.BindComboBox(CellValue(-1684691351 ^ -1684548923), StringTable.Get(1894340142 ^ 1894374910), StringTable.Get(-2143233985 + 1679735500 ^ -463529803), StringTable.Get(1522935873 << 3 ^ -701380194), "", StringTable.Get(-(2090267018) ^ -2090236506), this.cboWP_Netzbetreiber, "", "");
        helper.BindComboBox(CellValue(2070718311 ^ 2070450215), StringTable.Get(2064226405 ^ 2064192437), StringTable.Get(689478744 - -1370604663 ^ 2060118897), StringTable.Get(1109902479 ^ 1109872409), "", StringTable.Get(-2072176621 ^ -2072144957), this.cboAkt_Netzbetreiber, "", "");
        helper.FillComboBox(CellValue(-225773698 ^ -148099336 ^ 94837030).ToString(), StringTable.Get(-970003067 + 1705893083 ^ 735933794), StringTable.Get(867844371 - 941115020 ^ -73305103), StringTable.Get(-1901846550 ^ 901357267 ^ -1155537017), "", ref this.cboProdukt, StringTable.Get(1792243225 ^ 1792198939), this.asDataSet, "", "");
        // _asStatus decides the status filter below and is then used as the value to select.
        this._asStatus = StringExtensions.ToInt(CellValue(~-326355389 ^ 326285640));
        whereClause = "";
        // Users with the Geschaeftsfuehrung role always get the first filter. Otherwise, status 0
        // or 10 gets the second filter, and any other status keeps the empty filter. For example,
        // status 10 without that role uses the second filter, while status 5 passes "".
        if (this.rollenManager.HatRolle(Rolle.Geschaeftsfuehrung, false))
          whereClause = StringTable.Get(2064226405 ^ 2064494479);
        else if (helper.ToInt((object)this._asStatus) == 0 || helper.ToInt((object)this._asStatus) == 10)
          whereClause = StringTable.Get(2042886799 ^ 2043134649);
        helper.BindComboBox((object)StringExtensions.ToInt((object)this._asStatus), StringTable.Get(-(-71005075) ^ 71039599), StringTable.Get(-(558261242) ^ -558306062), StringTable.Get(1085605076 - 262013648 ^ 823626618), whereClause, StringTable.Get(-1702924473 - -155375533 ^ -1547487744), this.AsStatusLannenoRadDropDownList, "", "");
        // The amount is passed through FormatValue as a string before display, while
        // txtAbschlagPreis on the next line gets a nullable decimal.
        this.txtAbschlag.Text = helper.FormatValue(CellValue(798900912 ^ 798551660).ToString());
        this.txtAbschlagPreis.NullableValue = ObjectExtensions.ToDecimalNullableAware(CellValue(-1820329661 ^ -2096154982 ^ 275954899));
        helper.FillComboBox(CellValue(-1627857668 ^ -1627735192).ToString(), StringTable.Get(-2097144854 ^ -2097114370), StringTable.Get(~1759457439 ^ -1759492586), StringTable.Get(-1087720601 ^ 2133770477 ^ -1073343450), "", ref this.cboZahlweise, StringTable.Get(-53737618 - 572014427 ^ -625786617), this.asDataSet, "", "");
        helper.FillComboBox(CellValue(721580012 >> 2 ^ 180762369).ToString(), StringTable.Get(31808419 ^ 31838903), StringTable.Get(-1702924473 - -155375533 ^ -1547513982), StringTable.Get(unchecked(1632438737 - -1701779645) ^ -960852072), "", ref this.cboRechnungsart, StringTable.Get(-247382583 ^ -247352099), this.asDataSet, "", "");
        helper.FillComboBox(CellValue(-100767714 ^ -101137116).ToString(), StringTable.Get(-1316657662 ^ -1316622570), StringTable.Get(844746022 << 4 ^ 631003926), StringTable.Get(-1865452101 ^ -1865819935), "", ref this.cboMesstyp, StringTable.Get(-(2090267018) ^ -2090236160), this.asDataSet, "", "");
        helper.FillComboBox(CellValue(-1243378169 ^ -1243274363).ToString(), StringTable.Get(-(-71005075) ^ 71039623), StringTable.Get(-607679885 ^ -607714555), StringTable.Get(1109765375 << 6 ^ -1989307802), "", ref this.cboAbrechnungsart, StringTable.Get(unchecked(1455473089 + 1010079440) ^ -1829383705), this.asDataSet, "", "");
        // The tariff filter must be computed before the tariff combo box is filled on the next
        // line, which passes it as the filter argument.
        tarifFilter = this.GetTarifFilter(helper, false);
        helper.FillComboBox(CellValue(-1243378169 ^ -1243519683).ToString(), StringTable.Get(-(-512803964) ^ 512773480), StringTable.Get(-1423649541 ^ -1423680115), StringTable.Get(2063573671 ^ 2063142773), tarifFilter, ref this.cboTarif, StringTable.Get(1292831672 >> 4 ^ 80771533), this.asDataSet, "", "");
        // LoadZaehler runs between the tariff and supplier fills and gets the nullable id.
        this.LoadZaehler(asid, false);
        helper.FillComboBox(CellValue(-(-653186460) ^ 653043412).ToString(), StringTable.Get(1617237723 ^ 1617272783), StringTable.Get(-970003067 + 1705893083 ^ 735855382), StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968505081), "", ref this.cboLieferant, StringTable.Get(1617237723 ^ 1617272783), this.asDataSet, "", "");
        helper.FillComboBox(CellValue(-2139047181 ^ -2138695905).ToString(), StringTable.Get(-749648984 >> 3 ^ -93675167), StringTable.Get(1176897525 ^ 1176931971), StringTable.Get(-749648984 >> 3 ^ -93550987), "", ref this.cboBilanzkreis, StringTable.Get(-109315852 ^ -109350526), this.asDataSet, "", "");
        helper.FillComboBox(CellValue(-405444154 ^ 327199559 ^ -195859287).ToString(), StringTable.Get(-250732141 + -1232208207 ^ -1482905264), StringTable.Get(-180419838 >> 3 ^ -22583018), StringTable.Get(14722079 ^ 283824933 ^ 269277440), "", ref this.cboMarktgebiet, StringTable.Get(-2066497947 ^ -2066532495), this.asDataSet, "", "");
        // The profile combo box is the only fill in this group that passes a non-empty filter, and
        // it takes that filter from StringTable.
        helper.FillComboBox(CellValue(1379871909 - 407621626 ^ 972082057).ToString(), StringTable.Get(~-434665299 ^ 434699846), StringTable.Get(-62938002 ^ -62968552), StringTable.Get(1735509972 ^ 1735478730), StringTable.Get(-1420151141 ^ -1420275489), ref this.cboProfil, StringTable.Get(-1242401962 ^ -1242367422), this.asDataSet, "", "");
        helper.FillComboBox(CellValue(-1420151141 ^ -1420272295).ToString(), StringTable.Get(-(558261242) ^ -558295790), StringTable.Get(-247382583 ^ -247352129), StringTable.Get(~-326355389 ^ 326214250), "", ref this.SpaTypLannenoComboBox, StringTable.Get(-1901846550 ^ 901357267 ^ -1155725233), this.asDataSet, "", "");
        helper.FillComboBox(helper.ToSafeString(CellValue(-384709833 ^ -384588993).ToString()), StringTable.Get(-1228253398 ^ -1228218818), StringTable.Get(-852842979 << 3 ^ 1767225758), StringTable.Get(-646614715 ^ -646506143), "", ref this.cboVersandart, StringTable.Get(1944968659 ^ 1944933575), this.asDataSet, "", "");
        // The cell is converted with ToInt before ToString, so the value to select is always the
        // text of an integer.
        helper.FillComboBox(helper.ToInt(CellValue(-646614715 ^ -646518727)).ToString(), StringTable.Get(-250732141 + -1232208207 ^ -1482936932), StringTable.Get(1944968659 ^ 1944933541), StringTable.Get(739459044 ^ 739290200), "", ref this.cboMahnverfahren, StringTable.Get(-1986749407 ^ -1986783913), this.asDataSet, "", "");
        this.txtLeistungsspitzeInkW.NullableValue = ObjectExtensions.ToDecimalNullableAware(CellValue(844746022 << 4 ^ 631152958));
        this.txtGaskosten.NullableValue = ObjectExtensions.ToLongNullableAware(CellValue(-819934822 - 1201321893 ^ -2021605471));
        this.txtGaskostenJahr.NullableValue = ObjectExtensions.ToLongNullableAware(CellValue(1125730375 ^ 1126164029));
        this.txtGasverbrauch.NullableValue = ObjectExtensions.ToLongNullableAware(CellValue(-1242401962 ^ -1242243634));
        ((RadDateTimePicker)this.dtpVertragsbeginn).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(-837716897 << 3 ^ 1888459658));
        ((RadDateTimePicker)this.dtpVertragsende).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(999572213 ^ 999807619));
        ((RadDateTimePicker)this.txtRechnungsVon).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(-2072176621 ^ -2072436323));
        ((RadDateTimePicker)this.txtRechnungsBis).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(1566264572 ^ 1566537044));
        // The day count is computed only after both invoice date pickers are set.
        // GetDateDifference receives their nullable values, so an empty picker is passed as null.
        this.txtTage.Text = this.rechnungsdatumManager.GetDateDifference(((RadDateTimePicker)this.txtRechnungsVon).NullableValue, ((RadDateTimePicker)this.txtRechnungsBis).NullableValue).ToString();
        // SetTextButtonState pairs a StringTable name with its button, once for each of the six
        // text buttons.
        this.SetTextButtonState(StringTable.Get(-970003067 + 1705893083 ^ 735640948), this.btnRechText);
        this.SetTextButtonState(StringTable.Get(1683024670 ^ 1683280604), this.btnHinweisText);
        this.SetTextButtonState(StringTable.Get(-1909248522 ^ -1909410732), this.btnMahnText);
        this.SetTextButtonState(StringTable.Get(1894340142 ^ 1894608842), this.btnVertragText);
        this.SetTextButtonState(StringTable.Get(750068392 ^ 750173004), this.btnKuendigungText);
        this.SetTextButtonState(StringTable.Get(~1759457439 ^ -1759292052), this.btnInfoText);
        ((RadDateTimePicker)this.dtpKuendigungZum).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(739459044 ^ 739288704));
        helper.FillComboBox(CellValue(~1759945822 ^ -1759679201).ToString(), StringTable.Get(~-326355389 ^ 326320296), StringTable.Get(-891596611 ^ -891561525), StringTable.Get(-1243378169 ^ -1243105053), "", ref this.cboKuendigungsgrund, StringTable.Get(-180419838 >> 3 ^ -22583018), this.asDataSet, "", "");
        // LoadZusatzdaten receives the row itself rather than reading _currentAsRow.
        this.LoadZusatzdaten(this._currentAsRow, helper);
        this.ReadDataAufschlaege(false);
        ((RadDateTimePicker)this.dtpAbgemeldetAm).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(2135622901 ^ 2135462233));
        this.chkAbgemeldet.Checked = helper.ToBool(CellValue(-941472520 ^ -941502168));
        this.chkGesperrt.Checked = helper.ToBool(CellValue(-53737618 - 572014427 ^ -625975823));
        this.txtMarktlokationsID.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(CellValue(-749648984 >> 3 ^ -93747753));
        ClsDeliveryPointHelpers.SetMarktlokationsIDColor((Control)this.txtMarktlokationsID);
        // The integer cell value is cast to the Bearbeitungspauschale enum before it is applied.
        this.SetBearbeitungspauschale((Bearbeitungspauschale)StringExtensions.ToInt(CellValue(-1986749407 ^ -1987008997)), true);
        // The lock label and the two buttons are reset first, so the locked state of a previously
        // loaded row does not carry over.
        this.lblGesperrt.Visible = false;
        this.btnAnmelden.Enabled = true;
        this.btnAbmelden.Enabled = true;
        // The check uses the status drop-down's SelectedValue after binding, not _asStatus. For
        // example, tenant 7 with status 1 shows the label and disables both buttons, while tenants
        // 1, 9, 13 and 25 are never locked by this check.
        if (UserSession.Current.GetMandantID() != 1 && UserSession.Current.GetMandantID() != 13 && UserSession.Current.GetMandantID() != 9 && UserSession.Current.GetMandantID() != 25 && ((RadDropDownList)this.AsStatusLannenoRadDropDownList).SelectedValue != null && StringExtensions.ToInt(((RadDropDownList)this.AsStatusLannenoRadDropDownList).SelectedValue) == 1)
        {
          this.lblGesperrt.Visible = true;
          this.btnAnmelden.Enabled = false;
          this.btnAbmelden.Enabled = false;
        }
        ((RadDateTimePicker)this.dtpAbgemeldetAm).NullableValue = ObjectExtensions.ToDateTimeNullableAware(CellValue(-38457366 ^ -38356410));
        this.chkAbgemeldet.Checked = helper.ToBool(CellValue(-1087720601 ^ 2133770477 ^ -1073224102));
        this.chkGesperrt.Checked = helper.ToBool(CellValue(~-605820740 ^ 606044833));
        // When firma is null, ucKontakte keeps the ASID and FirmaID it had before.
        if (this.firma != null)
        {
          this.ucKontakte.ASID = new long?(StringExtensions.ToLong(this.currentAbnahmestelleId));
          this.ucKontakte.FirmaID = this.firma.ID;
        }
        // Control states and permissions are applied only after every field has been filled, so
        // they act on the loaded values.
        this.SetControlStates();
        this.Berechtigungen();
        // _isDataLoaded is set before UpdateTabs runs.
        this._isDataLoaded = true;
        this.UpdateTabs();
        // Only administrators get this contact handling. With the Kontakte tab open, the contacts
        // are filtered; on any other tab, a null RowFilter shows all rows. For other users, the
        // existing filter is left as it is.
        if (this.rollenManager.HatRolle(Rolle.Adm, false))
        {
          if (this.tabMain.SelectedTab == this.tabKontakte)
            this.FilterKontakte();
          else
            this.kontaktDs.tblKontakt.DefaultView.RowFilter = null;
        }
        // The credit tab is read only when bonitaetReiterManager is not null.
        this.bonitaetReiterManager?.ReadBonitaetReiter(StringExtensions.ToLong(this.currentAbnahmestelleId));
        this.txtErstelltVon.Text = helper.ToSafeString(CellValue(-1762705775 ^ -1762877227));
        this.txtGeaendertVon.Text = helper.ToSafeString(CellValue(336098835 ^ 336244395));
        // The contracts control gets the id parsed again from currentAbnahmestelleId, which gives
        // the same value as asid.
        this.ucVertraege.ReadData(ObjectExtensions.ToLongNullableAware((object)this.currentAbnahmestelleId));
        // The link button is marked for the gas product with White as its colour. The third
        // argument is an empty id, and the fourth is this record's asid.
        this.rechnungsadresseManager.ZuordnungKennzeichnen(this.btnVerknuepfung, false, new long?(), asid, new enumProduct?(enumProduct.Gas), new Color?(Color.White));
      }
      finally
      {
        this.isLoading = isLoading;
      }
    }
  }
}
