/*
 * Checks a company record for completeness and returns the messages for every required entry that
 * is missing or invalid, so an empty result means no check failed. The form checks read controls
 * on this form and the role set of mBenutzer. When forwarding is requested, it also queries
 * several row lists tied to mstrFirma and adds a message for each incomplete row. Hints, possible
 * duplicates and a fourth list are only shown in message boxes and never returned. Since it reads
 * WinForms controls and may open dialogs, it has to run on the form's UI thread.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using Verwaltung.Classes;

namespace Verwaltung
{
	public partial class frmFirma : Form
	{
		/// <summary>
		/// Weiterleiten acts as a switch: only the value 1 adds the database checks, and any other
		/// value limits the method to the form fields. The result is the concatenation of all
		/// appended message texts in check order. For example, a blank street and a blank place
		/// yield exactly those two texts, in that order.
		/// </summary>
		private string CheckAndComplete(int Weiterleiten)
		{
			// One clsRawData instance serves every query below, including the extra lookup run for
			// each row inside the loops.
			clsRawData clsData = new clsRawData();
			DataTable objTab;
			string strSQL = "";
			// Collects one column per row of the last query; its content is displayed, not
			// returned.
			string strMessageTemp1 = "";
			// Filled only from rows whose marker column equals 222971 in either loop, and shown
			// together at the very end.
			string strHints = "";
			// The returned result; every blocking finding is appended here and nothing is ever
			// removed.
			string strMessageTemp = "";
			// First and last name are required only for users without role LANNENO253_7; every other
			// field check below applies to all users.
			if (txtVorname.Text.Trim() == "" && !mBenutzer.HatRolle(Rolle.LANNENO253_7, false)) strMessageTemp += TextResources.Get(1992399969 ^ 1992553265);
			if (txtName.Text.Trim() == "" && !mBenutzer.HatRolle(Rolle.LANNENO253_7, false)) strMessageTemp += TextResources.Get(unchecked(-2143233985 + 1679735500) ^ -463602577);
			// Street, postcode and place come from the AdresseControl.Adresse object, while the
			// house number on the next line is read from its text box.
			if (AdresseControl.Adresse.Strasse.Trim() == "") strMessageTemp += TextResources.Get(-2139047181 ^ -2138909303);
			if (AdresseControl.HausNummerRadTextBox.Text.Trim() == "") strMessageTemp += TextResources.Get(-1423649541 ^ -1423525001);
			if (AdresseControl.Adresse.PLZ.Trim() == "") strMessageTemp += TextResources.Get(~905709725 ^ -905865024);
			if (AdresseControl.Adresse.Ort.Trim() == "") strMessageTemp += TextResources.Get(~-122598561 ^ 122477326);
			if (txtLand.Text.Trim() == "") strMessageTemp += TextResources.Get(unchecked(-53737618 - 572014427) ^ -625891415);
			// A single message is added only when all three fields are blank; filling any one of
			// them satisfies this check.
			if (txtVPNr.Text.Trim() == "" && txtRA.Text.Trim() == "" && txtRL_S.Text.Trim() == "") strMessageTemp += TextResources.Get(-1704267490 ^ -1704419632);
			// Same rule with four fields: one filled field is enough, and all four blank add one
			// message.
			if (txtURA.Text.Trim() == "" && txtUVP.Text.Trim() == "" && txtTG.Text.Trim() == "" && txtTG_S.Text.Trim() == "") strMessageTemp += TextResources.Get(-607679885 ^ -607787633);
			if (txtRD.Text.Trim() == "") strMessageTemp += TextResources.Get(unchecked(852083081 - 1621755993) ^ -769799924);
			if (txtVD.Text.Trim() == "") strMessageTemp += TextResources.Get(1894340142 ^ 1894458984);
			// True when the status converts to 5 or 3. If the conversion yields null,
			// GetValueOrDefault gives 0, so the flag is false and the bank checks below still run.
			var isLosstOffen = (cboStatus.SelectedValue.ToIntNullableAware().GetValueOrDefault() == 5 || cboStatus.SelectedValue.ToIntNullableAware().GetValueOrDefault() == 3);
			// Account type, legal form and SEPA data are required only when chkAT2 is unchecked
			// and the status is neither 5 nor 3.
			if (!chkAT2.Checked && !isLosstOffen)
			{
				// Either combo box being blank adds the same single message, not one per box.
				if (cboKontoart.Text.Trim() == "" || cboJuristische.Text.Trim() == "")
					strMessageTemp += TextResources.Get(-1762705775 ^ -1762832703);
				int Fehler;
				// A result of 0 or below counts as no error. The values 1, 2 and 3 each add their
				// own message, and any other positive value adds nothing.
				if ((Fehler = modFunctions.CheckSepaBankinfo(txtSepa.Text, txtBIC.Text, txtIBAN.Text)) > 0)
				{
					if (Fehler == 1)
					{
						strMessageTemp += TextResources.Get(14722079 ^ 283824933 ^ 268961614);
					}
					else if (Fehler == 2)
					{
						strMessageTemp += TextResources.Get(unchecked(689478744 - -1370604663) ^ 2059931727);
					}
					else if (Fehler == 3)
					{
						strMessageTemp += TextResources.Get(-911223397 ^ -911366891);
					}
				}
			}

			// A null SelectedValue adds a message and skips both comparisons below, which would
			// otherwise call ToString on null.
			if (cboVersandart.SelectedValue == null)
			{
				strMessageTemp = strMessageTemp + TextResources.Get(1944968659 ^ 1945087357);
			}
			else if (cboVersandart.SelectedValue.ToString() == TextResources.Get(unchecked(-(2090267018)) ^ -2090237676))
			{
				if (string.IsNullOrEmpty(EmailLannenoEmailTextbox.Text))
					strMessageTemp += TextResources.Get(2070718311 ^ 2070861743);
			}
			else if (cboVersandart.SelectedValue.ToString() == TextResources.Get(-1924676807 ^ -1924795529)	//FaxNr
					 && (!modFunctions.IsPhoneNumber(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(FaxNrControl.FullNumber))))
			{
				// Reached only when the shipping type matches and the full fax number fails
				// IsPhoneNumber; a matching type with a valid number falls through without a
				// message.
				strMessageTemp += TextResources.Get(unchecked(1085605076 - 262013648) ^ 823489244);
			}

			// Everything from here to the closing brace runs only for Weiterleiten == 1: four
			// queries keyed by mstrFirma plus one lookup per row in the first two lists.
			if (Weiterleiten == 1)
			{
				// First row list of the company. Each failed field check appends a text that names
				// the row through another of its columns, so a row with three gaps contributes
				// three entries.
				strSQL = TextResources.Get(750068392 ^ 750211660) + mstrFirma + TextResources.Get(-896037957 ^ -454412407 ^ 780127570);
				objTab = clsData.RunSql(strSQL);
				for (int i = 0; i < objTab.Rows.Count; i++)
				{
					// The three nested checks apply only to rows whose outer column is empty.
					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(-(2090267018)) ^ -2090301746)]) == "")
					{
						if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-1056074804 ^ -1056171098)]) == "")
							strMessageTemp = strMessageTemp + TextResources.Get(-1909248522 ^ -1909367708) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-384709833 ^ -384744895)]) + TextResources.Get(-62938002 ^ -63056466);
						if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-1704267490 ^ -1704298270)]) == "")
							strMessageTemp = strMessageTemp + TextResources.Get(1204585264 ^ 1204744866) + clsData.ADOString(objTab.Rows[i][TextResources.Get(14722079 ^ 283824933 ^ 269155916)]) + TextResources.Get(-822087818 ^ -822239570);
						// Only the combination matters here: a message is added when both columns
						// are empty, not when just one is.
						if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-225773698 ^ -148099336 ^ 94851564)]) == "" && clsData.ADOString(objTab.Rows[i][TextResources.Get(-1420151141 ^ -1420116121)]) == "")
							strMessageTemp = strMessageTemp + TextResources.Get(-1909248522 ^ -1909367708) + clsData.ADOString(objTab.Rows[i][TextResources.Get(1204585264 ^ 1204620168)]) + TextResources.Get(45055815 << 6 ^ -1411538902);
					}

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(-2143233985 + 1679735500) ^ -463589257)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(-1820329661 ^ -2096154982 ^ 275955275) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-837716897 << 3 ^ 1888168846)]) + TextResources.Get(837374775 ^ 837493449);

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(2098550782 ^ 2098672576)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(~-326355389 ^ 326219822) + clsData.ADOString(objTab.Rows[i][TextResources.Get(2064226405 ^ 2064191763)]) + TextResources.Get(-1684691351 ^ -1684548483);

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(-(1006452533)) ^ -1006410823)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(unchecked(-(-653186460)) ^ 653042702) + clsData.ADOString(objTab.Rows[i][TextResources.Get(1109902479 ^ 1109872121)]) + TextResources.Get(-537963154 ^ -538106046);

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-1423649541 ^ -1423614735)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(147669182 ^ -1829253067 ^ -1707548391) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-896037957 ^ -454412407 ^ 779957572)]) + TextResources.Get(1381290614 ^ 1381408842);

					// ADOLong returns a number, so this check fires when the column converts to 0.
					if (clsData.ADOLong(objTab.Rows[i][TextResources.Get(1952683120 ^ 1952652372)]) == 0)
						strMessageTemp = strMessageTemp + TextResources.Get(967810959 << 4 ^ -1694791326) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-1704267490 ^ -1704298392)]) + TextResources.Get(unchecked(-970003067 + 1705893083) ^ 736016428);

					// These rows add to strHints, not to the returned text.
					if (clsData.ADOLong(objTab.Rows[i][TextResources.Get(-2098821518 ^ -2098924538)]) == 222971)
					{
						strHints = strHints + clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(1455473089 + 1010079440) ^ -1829383705)]) + TextResources.Get(-(558261242) ^ -558352172);
					}

					// All three conditions must hold: both numeric columns equal 0 and the flag is
					// false. Any non-zero value or a true flag suppresses the message.
					if (clsData.ADOLong(objTab.Rows[i][TextResources.Get(1735509972 ^ 1735636384)]) == 0 && clsData.ADOLong(objTab.Rows[i][TextResources.Get(-1316657662 ^ -1316547434)]) == 0 && !clsData.ADOBool(objTab.Rows[i][TextResources.Get(-1228253398 ^ -1228397156)]))
					{
						strMessageTemp = strMessageTemp + TextResources.Get(-646614715 ^ -646512425) + clsData.ADOString(objTab.Rows[i][TextResources.Get(2042886799 ^ 2042852345)]) + TextResources.Get(1176897525 ^ 1176794421);
					}

					long FkundeStatus = clsData.ADOLong(objTab.Rows[i][TextResources.Get(-1909248522 ^ -1909302014)]);
					// A status of 0, 3, 4, 9 or 12 adds a message. The second loop uses the same
					// list without 0.
					if (FkundeStatus == 0 || FkundeStatus == 3 || FkundeStatus == 4 || FkundeStatus == 9 || FkundeStatus == 12)
					{
						strMessageTemp = strMessageTemp + TextResources.Get(1952683120 ^ 1952572898) + clsData.ADOString(objTab.Rows[i][TextResources.Get(1292831672 >> 4 ^ 80771533)]) + TextResources.Get(-384709833 ^ -384583213);
					}

					// Compared as a double, so only an exact 0 triggers the message.
					if (clsData.ADODouble(objTab.Rows[i][TextResources.Get(1522935873 << 3 ^ -701288190)]) == 0)
					{
						strMessageTemp = strMessageTemp + TextResources.Get(-(-105211983) ^ 105322973) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-1773337807 + 187918662 ^ -1585388287)]) + TextResources.Get(1894340142 ^ 1894458638);
					}

					// The amount is checked only when the other column equals 1; for any other
					// value a 0 amount is accepted.
					if (clsData.ADOLong(objTab.Rows[i][TextResources.Get(-971771041 ^ -971931625)]) == 1 && clsData.ADODouble(objTab.Rows[i][TextResources.Get(1952683120 ^ 1952573230)]) == 0)
					{
						strMessageTemp = strMessageTemp + TextResources.Get(-405444154 ^ 327199559 ^ -195579117) + clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(-(-105211983)) ^ 105242937)]) + TextResources.Get(1792243225 ^ 1792083345);
					}

					// The lookup is built from two column values of the current row, each passed
					// through ADOSQLString. With n rows, the loop issues n extra queries on top of
					// the list query.
					strSQL = TextResources.Get(unchecked(1763631792 - -536826639) ^ -1994635661) + clsData.ADOSQLString(objTab.Rows[i][TextResources.Get(14434470 ^ 14562314)]) + TextResources.Get(~-1309064381 ^ 1308936296) + clsData.ADOSQLString(objTab.Rows[i][TextResources.Get(-970003067 + 1705893083 ^ 735855382)]);

					// When the lookup finds no row, only users with role LANNENO146 or LANNENO147 see a
					// dialog, one per row; nothing is added to the returned list.
					if (clsData.RunSql(strSQL).Rows.Count == 0)
					{
						if (mBenutzer.HatRolle(Rolle.LANNENO146, false) || mBenutzer.HatRolle(Rolle.LANNENO147, false))
						{
							MessageBoxLanneno.ShowExclamationMessage(TextResources.Get(unchecked(-250732141 + -1232208207) ^ -1482796586) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-247382583 ^ -247352129)]) + TextResources.Get(-138002917 >> 6 ^ -2266090));
						}
					}
				}

				// Second row list of the company, checked with the same pattern as the first loop
				// but against partly different columns and messages.
				strSQL = TextResources.Get(-(-568817187) ^ 568655985) + mstrFirma + TextResources.Get(-970003067 + 1705893083 ^ 736017152);
				objTab = clsData.RunSql(strSQL);
				for (int i = 0; i < objTab.Rows.Count; i++)
				{
					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(1109765375 << 6 ^ -1989494920)]) == "")
					{
						if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-1342469201 << 1 ^ 1609998132)]) == "")
							strMessageTemp = strMessageTemp + TextResources.Get(739459044 ^ 739330394) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-1986749407 ^ -1986783913)]) + TextResources.Get(unchecked(-192580650 + 982695699) ^ 790250281);
						if (clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(-(1006452533)) ^ -1006483145)]) == "")
							strMessageTemp = strMessageTemp + TextResources.Get(-225773698 ^ -148099336 ^ 94678840) + clsData.ADOString(objTab.Rows[i][TextResources.Get(~1759457439 ^ -1759492586)]) + TextResources.Get(~1759945822 ^ -1759827335);
						if (clsData.ADOString(objTab.Rows[i][TextResources.Get(721580012 >> 2 ^ 180425617)]) == "" && clsData.ADOString(objTab.Rows[i][TextResources.Get(1683024670 ^ 1682989794)]) == "")
							strMessageTemp = strMessageTemp + TextResources.Get(unchecked(-27016850 - 1381121662) ^ -1407978418) + clsData.ADOString(objTab.Rows[i][TextResources.Get(~-326355389 ^ 326254852)]) + TextResources.Get(1952683120 ^ 1952572826);
					}

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(unchecked(1455473089 + 1010079440) ^ -1829438483)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(-1820329661 ^ -2096154982 ^ 275954023) + clsData.ADOString(objTab.Rows[i][TextResources.Get(1341592662 >> 2 ^ 335367267)]) + TextResources.Get(unchecked(-(-71005075)) ^ 70845037);

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-1849448828 ^ -1849572678)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(-2072176621 ^ -2072023379) + clsData.ADOString(objTab.Rows[i][TextResources.Get(~103432711 ^ -103467890)]) + TextResources.Get(-896037957 ^ -454412407 ^ 780127782);

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(-1316657662 ^ -1316698768)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(1109902479 ^ 1109766705) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-822087818 ^ -822123008)]) + TextResources.Get(unchecked(-53737618 - 572014427) ^ -625886657);

					if (clsData.ADOString(objTab.Rows[i][TextResources.Get(~103432711 ^ -103533070)]) == "")
						strMessageTemp = strMessageTemp + TextResources.Get(-1924676807 ^ -1924811385) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-282746935 ^ 1886413205 ^ -1621788886)]) + TextResources.Get(2135622901 ^ 2135520969);

					if (clsData.ADOLong(objTab.Rows[i][TextResources.Get(unchecked(-192580650 + 982695699) ^ 790249629)]) == 0 && clsData.ADOLong(objTab.Rows[i][TextResources.Get(-852842979 << 3 ^ 1767326332)]) == 0 && !clsData.ADOBool(objTab.Rows[i][TextResources.Get(-1316657662 ^ -1316547404)]))
					{
						strMessageTemp = strMessageTemp + TextResources.Get(unchecked(-(-71005075)) ^ 70845741) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-1762705775 ^ -1762674713)]) + TextResources.Get(~1759945822 ^ -1759827615);
					}

					long FkundeStatus = clsData.ADOLong(objTab.Rows[i][TextResources.Get(1944968659 ^ 1944890663)]);
					// Unlike the first loop, status 0 is not in this list, so it passes here.
					if (FkundeStatus == 3 || FkundeStatus == 4 || FkundeStatus == 9 || FkundeStatus == 12)
					{
						strMessageTemp = strMessageTemp + TextResources.Get(unchecked(-(2090267018)) ^ -2090108728) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-941472520 ^ -941437554)]) + TextResources.Get(-971771041 ^ -971930185);
					}

					if (clsData.ADODouble(objTab.Rows[i][TextResources.Get(-1909248522 ^ -1909367044)]) == 0)
					{
						strMessageTemp = strMessageTemp + TextResources.Get(-911223397 ^ -911367387) + clsData.ADOString(objTab.Rows[i][TextResources.Get(1194199758 ^ 1194230712)]) + TextResources.Get(unchecked(867844371 - 941115020) ^ -73168473);
					}

					// Same hint rule as in the first loop, and it appends to the same strHints.
					if (clsData.ADOLong(objTab.Rows[i][TextResources.Get(1683024670 ^ 1683134826)])
						== 222971)
					{
						strHints = strHints + clsData.ADOString(objTab.Rows[i][TextResources.Get(~-434665299 ^ 434699812)]) + TextResources.Get(14434470 ^ 14541940);
					}

					strSQL = TextResources.Get(31808419 ^ 31927461) + clsData.ADOSQLString(objTab.Rows[i][TextResources.Get(-1909248522 ^ -1909368486)]) + TextResources.Get(-1242401962 ^ -1242560638) + clsData.ADOSQLString(objTab.Rows[i][TextResources.Get(unchecked(1085605076 - 262013648) ^ 823626610)]);

					// An empty lookup result leads only to the role-dependent dialog and never to
					// an entry in the returned text.
					if (clsData.RunSql(strSQL).Rows.Count == 0)
					{
						if (mBenutzer.HatRolle(Rolle.LANNENO146, false) || mBenutzer.HatRolle(Rolle.LANNENO147, false))
						{
							MessageBoxLanneno.ShowExclamationMessage(TextResources.Get(-646614715 ^ -646510597) + clsData.ADOString(objTab.Rows[i][TextResources.Get(-837716897 << 3 ^ 1888168846)]) + TextResources.Get(-405444154 ^ 327199559 ^ -195578257));
						}
					}
				}

				// The company value fills a placeholder of the format text fetched from
				// TextResources.
				strSQL = string.Format(TextResources.Get(-1684691351 ^ -1684549185)
					, mstrFirma);

				objTab = clsData.RunSql(strSQL);

				// Gathers one column of each returned row plus a separator; this serves only as a
				// warning and does not block anything.
				StringBuilder possibleDuplicates = new StringBuilder();
				foreach (DataRow row in objTab.Rows)
				{
					possibleDuplicates.Append(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(row[TextResources.Get(~-605820740 ^ 605855285)]) + TextResources.Get(-1762705775 ^ -1762747837));
				}
				// The warning box appears only when at least one row was returned.
				if (possibleDuplicates.Length > 0)
				{
					MessageBoxLanneno.ShowWarningMessage(TextResources.Get(-2072176621 ^ -2072025121) + possibleDuplicates);
				}

				// Fourth query. Its rows are collected into strMessageTemp1 and shown, but they do
				// not affect the result.
				strSQL = TextResources.Get(1683024670 ^ 1683123106) + mstrFirma + TextResources.Get(336098835 ^ 336222895);

				objTab = clsData.RunSql(strSQL);

				for (int i = 0; i < objTab.Rows.Count; i++)
				{
					strMessageTemp1 = strMessageTemp1 + clsData.ADOString(objTab.Rows[i][TextResources.Get(~1759457439 ^ -1759359700)]) + TextResources.Get(unchecked(-422431661 - 113715548) ^ -536170971);
				}

				if (strMessageTemp1 != "")
				{
					MessageBoxLanneno.ShowExclamationMessage(TextResources.Get(-1228253398 ^ -1228352142) + strMessageTemp1);
				}

				// Hints from both loops are shown in one box after all other dialogs.
				if (strHints != "")
				{
					MessageBoxLanneno.ShowExclamationMessage(TextResources.Get(-1423649541 ^ -1423550953) + strHints);
				}
			}
			// Returned unchanged when every check passed; a caller cannot tell from it which
			// dialogs were shown.
			return strMessageTemp;
		}

	}
}
