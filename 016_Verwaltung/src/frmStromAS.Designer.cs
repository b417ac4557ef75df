using Telerik.WinControls.UI;
using lanneno.UI.Winforms;
using lanneno;
using LANNENO.UI.Winforms;
using lanneno.SQL;
using lanneno.Rollen;
using lanneno.Extensions;
using lanneno.UI.Forms.Addons;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Verwaltung;

public partial class frmStromAS : System.Windows.Forms.Form
{
	private void ClearForm()
	{
		System.Data.DataTable Dtb;

		string StrFilter = "";

		System.Data.DataSet ds = new System.Data.DataSet();
		Verwaltung.FilterClass FilterClass = new Verwaltung.FilterClass();
		string strSql = global::Verwaltung.ApplicationMain.BulkNoCaller(14722079 ^ 283824933 ^ 269081284) + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(_kundeId);
		Dtb = SqlAccessor.GetDataTable(strSql);

		ds = FilterClass.SingleFilter(global::Verwaltung.ApplicationMain.BulkNoCaller(-62938002 ^ -62968872), "", true, lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue));

		LockControls(true);
		btnKV.Enabled = true;
		strActualAnalyse = "";
		lblASIDAnalyse.Text = global::Verwaltung.ApplicationMain.BulkNoCaller(2064226405 ^ 2064255873) + strActualAnalyse;
		txtDatabaseLastupdate.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(-941472520 ^ -941390708)]);
		lblASID.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(1176897525 ^ 1176997709)]);
		txtMalo.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(1194199758 ^ 1194295972)]);
		lblClearingID.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(-(-600921284) ^ 600956216)]);

		lblAuftragsnummer.Text = "";
		txtRechnungsnr.Text = "";
		txtStrasse.Text = "";
		txtHausnummer.Text = "";
		txtOrt.Text = "";
		txtPlz.Text = "";
		lblLieferant.Text = "";
		cboVertrieb.SelectedIndex = -1;
		dtpEigentumsuebergang.SetToNullValue();
		dtpStart.SetToNullValue();
		FaxNummerControl.Reset();
		txtFberater.Text = "";
		txtKNKPFEvent.Text = "";
		txtVerbrauch.NullableValue = null;
		lblISRZaehlerricht.Text = "";
		lblISRAbschlagrechnung.Text = "";
		dtpLetzteAjahresrechnung.SetToNullValue();
		dtpLetzteAbschlagsrechnung.SetToNullValue();
		dtpLetzteMahnung.SetToNullValue();
		txtTage.Text = "";
		dtpLfSchlussrechnung.SetTodaysDate();
		lblZaehlernummer.Text = DateAndTime.Today.ToShortDateString();
		dtpVertriebsisnichtrechnung.SetToNullValue();
		dtpLetzterNetznutzungsentgelt.NullableValue = null;
		_isNewRecord = true;
		chkStromAusFreierKalkulation.Checked = false;
		asReferenceControl.ASID = null;
		asReferenceControl_WP.ASID = null;
		lblDatenlieferant.Text = string.Empty;
		lblDatenlieferantname.Text = string.Empty;
		lblLieferantID.Text = string.Empty;
		lblLieferantname.Text = string.Empty;
		lblVerteilnetzbetreiberID.Text = "";
		lanneno.Data.DeliveryPoint.ClsDeliveryPointHelpers.SetMarktlokationsIDColor(lblVerteilnetzbetreiberID);
		txtMesslokation.Text = "";
		cboStatusGegenueberLieferant.KvpSource = cboBindingHelper.getKeyValuePairsFromDataTable(ds.Tables[global::Verwaltung.ApplicationMain.BulkNoCaller(1292831672 >> 4 ^ 80765613)], ds.Tables[global::Verwaltung.ApplicationMain.BulkNoCaller(-1627857668 ^ -1627894038)].Columns[global::Verwaltung.ApplicationMain.BulkNoCaller(-2098821518 ^ -2098849912)], ds.Tables[global::Verwaltung.ApplicationMain.BulkNoCaller(unchecked(-1773337807 + 187918662) ^ -1585381791)].Columns[global::Verwaltung.ApplicationMain.BulkNoCaller(-1557102546 ^ -1557132968)], false);
		cboStatusGegenueberLieferant.SelectedValue = 0;
		SetDropDownValue(0, global::Verwaltung.ApplicationMain.BulkNoCaller(-(2090267018) ^ -2090237624), global::Verwaltung.ApplicationMain.BulkNoCaller(1204585264 ^ 1204554780), global::Verwaltung.ApplicationMain.BulkNoCaller(2042886799 ^ 2042852763), "", global::Verwaltung.ApplicationMain.BulkNoCaller(243779243 - -1557094154 ^ 1800907403), cboNetzbetreiber, "", "");
		SetDropDownValue(0, global::Verwaltung.ApplicationMain.BulkNoCaller(-607679885 ^ -607713971), global::Verwaltung.ApplicationMain.BulkNoCaller(1944168357 ^ 1944135817), global::Verwaltung.ApplicationMain.BulkNoCaller(unchecked(-2143233985 + 1679735500) ^ -463528929), "", global::Verwaltung.ApplicationMain.BulkNoCaller(1658876317 << 5 ^ 1544469662), cboNetzbetreiber_WP, "", "");
		SetDropDownValue(0, global::Verwaltung.ApplicationMain.BulkNoCaller(797991590 + -1682315139 ^ -884292579), global::Verwaltung.ApplicationMain.BulkNoCaller(1683024670 ^ 1682990130), global::Verwaltung.ApplicationMain.BulkNoCaller(852083081 - 1621755993 ^ -769706460), "", global::Verwaltung.ApplicationMain.BulkNoCaller(unchecked(2094382130 + 1232118235) ^ -968437453), cboNetzbetreiber_Akt, "", "");
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(~1759945822 ^ -1759914985), global::Verwaltung.ApplicationMain.BulkNoCaller(unchecked(1632438737 - -1701779645) ^ -960713830), global::Verwaltung.ApplicationMain.BulkNoCaller(-1773337807 + 187918662 ^ -1585388287), global::Verwaltung.ApplicationMain.BulkNoCaller(-1147584280 - -72898055 ^ -1074421399), "", ref cboStatusAktuellerLieferant, global::Verwaltung.ApplicationMain.BulkNoCaller(~1975732551 ^ -1975762994), ds, "", "");
		SetComboValue(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(739459044 ^ 739334124)]), global::Verwaltung.ApplicationMain.BulkNoCaller(798900912 ^ 798935972), global::Verwaltung.ApplicationMain.BulkNoCaller(1109902479 ^ 1109872121), global::Verwaltung.ApplicationMain.BulkNoCaller(1341592662 >> 2 ^ 335523121), "", ref cboVersandart, global::Verwaltung.ApplicationMain.BulkNoCaller(-649743040 + -1393376220 ^ -2043088784), ds, "", "");
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(~905709725 ^ -905742124), global::Verwaltung.ApplicationMain.BulkNoCaller(798900912 ^ 798935972), global::Verwaltung.ApplicationMain.BulkNoCaller(-970003067 + 1705893083 ^ 735855382), global::Verwaltung.ApplicationMain.BulkNoCaller(1341592662 >> 2 ^ 335367687), "", ref cboVersandart_WP, global::Verwaltung.ApplicationMain.BulkNoCaller(-1714805011 ^ -1714769927), ds, "", "");
		string tmpValueZM = System.DateTime.Today >= stichtag ? global::Verwaltung.ApplicationMain.BulkNoCaller(-247382583 ^ -247113843) : string.Empty;

		SetComboValue("", global::Verwaltung.ApplicationMain.BulkNoCaller(1341592662 >> 2 ^ 335367169), global::Verwaltung.ApplicationMain.BulkNoCaller(1944968659 ^ 1944933541), global::Verwaltung.ApplicationMain.BulkNoCaller(14434470 ^ 14186050), tmpValueZM, ref cboZaehlerMaklerungErlaubt, global::Verwaltung.ApplicationMain.BulkNoCaller(~-434665299 ^ 434699812), ds, "", "");
		SetComboValue(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(-607679885 ^ -607788623)]), global::Verwaltung.ApplicationMain.BulkNoCaller(1085605076 - 262013648 ^ 823626512), global::Verwaltung.ApplicationMain.BulkNoCaller(1109765375 << 6 ^ -1989429578), global::Verwaltung.ApplicationMain.BulkNoCaller(-1243378169 ^ -1243486767), "", ref SpaTypLannenoComboBox, global::Verwaltung.ApplicationMain.BulkNoCaller(-109315852 ^ -109350526), ds, "", "");
		LfbeginnWaitFormForm(cbtnLFSchlussrechnung, this);
		cboGZFR_Jahreszeitabhaengigkeit.Text = "";

		cboSchlusssbestaetigung.SelectedIndex = -1;
		txtEoAufschlag.Text = aufschlagManager.GetStandardAufschlagPrivatkunde(enumProduct.Strom, StringExtensions.ToInt(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(-896037957 ^ -454412407 ^ 780128308)]), _grpRep).ToString();
		strselect2 = "";
		chkGekündigt.Checked = false;
		chkNEAbschlagserhoehungVereinbart.Checked = false;
		chkLFAGekündigt.Checked = false;
		chkAbschlagZahlung.Checked = false;
		chkRechnung.Checked = false;
		chkPosition.Checked = false;
		chkEinspeiseVergütung.Checked = false;
		cboRolle.SelectedIndex = -1;
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(-(558261242) ^ -558296220), global::Verwaltung.ApplicationMain.BulkNoCaller(2088647615 ^ 2088646247), global::Verwaltung.ApplicationMain.BulkNoCaller(852083081 - 1621755993 ^ -769707962), global::Verwaltung.ApplicationMain.BulkNoCaller(-749648984 >> 3 ^ -93450041), "", ref cboEigentuemer, global::Verwaltung.ApplicationMain.BulkNoCaller(-1147584280 - -72898055 ^ -1074716775), ds, "", "");
		SetComboValue(Conversions.ToInteger(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(-180419838 >> 3 ^ -22667072)]).ToString(), global::Verwaltung.ApplicationMain.BulkNoCaller(797991590 + -1682315139 ^ -884214751), global::Verwaltung.ApplicationMain.BulkNoCaller(-109315852 ^ -109350526), global::Verwaltung.ApplicationMain.BulkNoCaller(1944168357 ^ 1944305947), "", ref cboLastgang, global::Verwaltung.ApplicationMain.BulkNoCaller(1683024670 ^ 1683051548), ds, "", "");
		string strAsStatus = "";
		if (rollenManager.HatRolle(Rolle.Administrator, false))
		{
			strAsStatus = global::Verwaltung.ApplicationMain.BulkNoCaller(~1759457439 ^ -1759184758);
		}
		else if (Conversions.ToInteger(_statusLannenoAS) == 0 || Conversions.ToInteger(_statusLannenoAS) == 10)
		{
			strAsStatus += global::Verwaltung.ApplicationMain.BulkNoCaller(-1865452101 ^ -1865724531);
		}
		SetDropDownValue(StringExtensions.ToInt(_statusLannenoAS), global::Verwaltung.ApplicationMain.BulkNoCaller(-1228253398 ^ -1228218666), global::Verwaltung.ApplicationMain.BulkNoCaller(-1627857668 ^ -1627804664), global::Verwaltung.ApplicationMain.BulkNoCaller(-(-105211983) ^ 105242929), strAsStatus, global::Verwaltung.ApplicationMain.BulkNoCaller(-911223397 ^ -911301265), AsStatusLannenoRadDropDownList, "", "");
		txtAbschlagPreis.Text = "";
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(2098550782 ^ 2098583624), global::Verwaltung.ApplicationMain.BulkNoCaller(1968994023 << 4 ^ 1439164260), global::Verwaltung.ApplicationMain.BulkNoCaller(-1147584280 - -72898055 ^ -1074716775), global::Verwaltung.ApplicationMain.BulkNoCaller(31808419 ^ 31931407), "", ref cboStandardlastprofil, global::Verwaltung.ApplicationMain.BulkNoCaller(2098550782 ^ 2098585322), ds, "", "");
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(1176897525 ^ 1177008223), global::Verwaltung.ApplicationMain.BulkNoCaller(-970003067 + 1705893083 ^ 736058948), global::Verwaltung.ApplicationMain.BulkNoCaller(-1087720601 ^ 2133770477 ^ -1073223792), global::Verwaltung.ApplicationMain.BulkNoCaller(31808419 ^ 31903635), "", ref cboZaehlerklasse, global::Verwaltung.ApplicationMain.BulkNoCaller(2042886799 ^ 2042654379), ds, "", "");
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(-282746935 ^ 1886413205 ^ -1621635566), global::Verwaltung.ApplicationMain.BulkNoCaller(~-122598561 ^ 122568116), global::Verwaltung.ApplicationMain.BulkNoCaller(-896037957 ^ -454412407 ^ 779957572), global::Verwaltung.ApplicationMain.BulkNoCaller(750068392 ^ 750171554), "", ref cboSchlussrechnungsart, global::Verwaltung.ApplicationMain.BulkNoCaller(-819934822 - 1201321893 ^ -2021222175), ds, "", "");
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(-1820329661 ^ -2096154982 ^ 275792059), global::Verwaltung.ApplicationMain.BulkNoCaller(-(-105211983) ^ 105242971), global::Verwaltung.ApplicationMain.BulkNoCaller(-971771041 ^ -971802071), global::Verwaltung.ApplicationMain.BulkNoCaller(-1702924473 - -155375533 ^ -1547579308), "", ref cboRechnungsart, global::Verwaltung.ApplicationMain.BulkNoCaller(unchecked(1455473089 + 1010079440) ^ -1829383803), ds, "", "");
		SetComboValue(global::Verwaltung.ApplicationMain.BulkNoCaller(-896037957 ^ -454412407 ^ 779957072), global::Verwaltung.ApplicationMain.BulkNoCaller(unchecked(2094382130 + 1232118235) ^ -968435943), global::Verwaltung.ApplicationMain.BulkNoCaller(798900912 ^ 798936006), global::Verwaltung.ApplicationMain.BulkNoCaller(-1242401962 ^ -1242438154), "", ref cboGrundversorgung, global::Verwaltung.ApplicationMain.BulkNoCaller(-1830444317 ^ -1830474761), ds, "", "");
		StrFilter = BuildSelectFilter(this, true);
		string strID = 1.ToString();
		SetComboValue(strID, global::Verwaltung.ApplicationMain.BulkNoCaller(-896037957 ^ -454412407 ^ 779957542), global::Verwaltung.ApplicationMain.BulkNoCaller(-1423649541 ^ -1423680115), global::Verwaltung.ApplicationMain.BulkNoCaller(~1975732551 ^ -1975763064), StrFilter, ref cboTarif, global::Verwaltung.ApplicationMain.BulkNoCaller(999572213 ^ 999607265), ds, "", "");
		SetComboValue(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(1109902479 ^ 1109805203)]), global::Verwaltung.ApplicationMain.BulkNoCaller(2063573671 ^ 2063543219), global::Verwaltung.ApplicationMain.BulkNoCaller(1109902479 ^ 1109872121), global::Verwaltung.ApplicationMain.BulkNoCaller(-1986749407 ^ -1986783681), global::Verwaltung.ApplicationMain.BulkNoCaller(~1759945822 ^ -1759822363), ref cboTarif_WP, global::Verwaltung.ApplicationMain.BulkNoCaller(1952683120 ^ 1952652644), ds, "", "");
		txtStromkosten.NullableValue = null;
		txtStromkostenJahr.NullableValue = null;
		txtStromverbrauch.NullableValue = null;
		txtRechnungsVon.NullableValue = null;
		txtRechnungsBis.NullableValue = null;
		txtVerbrauchHT.NullableValue = null;
		txtVerbrauchNT.NullableValue = null;
		txtStromverbrauchHT.NullableValue = null;
		txtStromverbrauchNT.NullableValue = null;

		lblKundennummerKundentyp.BackColor = pnlKopf.BackColor;
		spHeader.BackColor = pnlKopf.BackColor;
		btnRechText.BackColor = pnlKopf.BackColor;

		txtLeistungsspitzeInkW.NullableValue = null;

		if (Conversions.ToInteger(Dtb.Rows[0][global::Verwaltung.ApplicationMain.BulkNoCaller(-225773698 ^ -148099336 ^ 94679438)]) == 2)
		{
			FaxNummerControl.LandesvorwahlID = firmaForm.FaxNrControl.LandesvorwahlID;
			FaxNummerControl.Number = firmaForm.FaxNrControl.Number;
		}
		KategorieID = Conversions.ToInteger(firmaForm.IDMitgliederkategorie);
		SummeJahresVerbrauch = StringExtensions.ToLong(firmaForm.StromJahresverbrauchLannenoTextBox.Value);
		bonitaetReiterManager?.ReadBonitaetReiter(StringExtensions.ToLong(strActualAnalyse));

		txtFrist.Text = "";
		txtReferenzuhr.Text = "";
		dpDatumArbeitsnachweis.SetToNullValue();
	}
	private void LoadInvoiceData()
	{
		if (tabMenu.SelectedTab.Name == global::Verwaltung.ApplicationMain.BulkNoCaller(-971771041 ^ -971531973))
		{
			var ASID = StringExtensions.ToInt((object)strActualAnalyse);
			gridRechnungen.DataSource = lanneno.Data.InvoiceData.InvoiceData.GetInvoiceData(new LannenoReference(ASID, lanneno.Data.UserAgreement.UserAgreementReferenceType.Electricity));
		}
	}

	private ErrorOr.ErrorOr<StromAbnahmestelle> LoadStromAS()
	{
		var getResult = stromAbnahmestelleClient.GetStromAS(StringExtensions.ToLong(strActualAnalyse));

		if (getResult.IsError)
		{
			return getResult.Errors;
		}

		getResult = LoadDataAndSetupControls(getResult.Value);

		if (getResult.IsError)
		{
			return getResult.Errors;
		}

		return getResult.Value;
	}
}
