/*
 * Loads one connection into the smartmeter form and can then overwrite some fields with imported
 * plan values. LoadConnectionData looks up the connection by the search text and copies its first
 * row, the merged annual consumption and the lookup-backed combo boxes into the controls.
 * ImportPlanData works from _anschlussId: it lists the plan rows for that id in a selection window
 * and copies each accepted row whose key matches a known field into that control. It records in
 * _planDataImportSkipped when the user asks not to be offered the rows again. GetCurrentRowValue
 * reads one column from the data row behind the current row of the connections grid.
 */
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Formulare;

namespace Verwaltung
{
	public partial class frmSmartmeterAS : Form
	{
		/// <summary>
		/// Offers imported plan values for the current connection and copies the rows the user
		/// keeps into the form fields. It does nothing when there is no plan data or when the user
		/// earlier ticked the footer box for this connection id while the program runs (the map is shared by all instances).
		/// </summary>
		private void ImportPlanData()
		{
			// Holds the skip flag; it stays false when the id is blank or not yet in the map,
			// because TryGetValue sets the out value to false for a missing key.
			bool b = false;
			// The skip flag is read only when the connection id is set and differs from a fixed
			// protected value; otherwise the import is not run.
			if (!string.IsNullOrWhiteSpace(_anschlussId) && _anschlussId != ProtectedStrings.Get(unchecked(-27016850 - 1381121662) ^ -1408168634))
			{
				// The id must be numeric text here, since Convert.ToInt64 parses it; the same
				// parse is repeated wherever the map is touched.
				_planDataImportSkipped.TryGetValue(Convert.ToInt64(_anschlussId), out b);
			}
			if (!b && !string.IsNullOrWhiteSpace(_anschlussId) && _anschlussId != ProtectedStrings.Get(unchecked(-27016850 - 1381121662) ^ -1408168634))
			{
				// This call uses the same guard as above, so a blank id never reaches
				// Convert.ToInt64 here.
				List<string[]> list = SmartmeterRepository.GetPlanData(Convert.ToInt64(_anschlussId));
				// Nothing is shown or changed when the repository returns no rows.
				if (list.Count > 0)
				{
					dataSelectionWindow dataSelectionWindow = new dataSelectionWindow();
					// The cell indexes used below assume this column set has at least four
					// columns, with column 0 as the selection box.
					dataSelectionWindow.SetColumns(GetPlanDataColumns());
					List<GridViewDataRowInfo> list2 = new List<GridViewDataRowInfo>();
					// Each plan entry uses only its first three elements: element 0 goes to cell 1
					// (the key matched later), element 1 to cell 2, and element 2 to cell 3 (the
					// value copied into the form). Every row starts unticked.
					foreach (string[] item in list)
					{
						GridViewDataRowInfo gridViewDataRowInfo = new GridViewDataRowInfo(dataSelectionWindow.GridViewInfo);
						gridViewDataRowInfo.Cells[0].Value = false;
						gridViewDataRowInfo.Cells[1].Value = item[0];
						gridViewDataRowInfo.Cells[2].Value = item[1];
						gridViewDataRowInfo.Cells[3].Value = item[2];
						list2.Add(gridViewDataRowInfo);
					}
					dataSelectionWindow.FillList(list2);
					dataSelectionWindow.StartPosition = FormStartPosition.CenterParent;
					// Only users with this role see the dialog and choose rows. All other users
					// get no dialog, and every row is applied.
					if (_benutzer.HatRolle(Rolle.Vertrieb_Allg_Import_Plandaten_Anschluss_bearbeiten, false))
					{
						dataSelectionWindow.AllowAddNewRow = false;
						dataSelectionWindow.AllowDeleteRow = false;
						dataSelectionWindow.HeaderTextBox.ScrollBars = RichTextBoxScrollBars.None;
						dataSelectionWindow.HeaderTextBox.AutoSize = true;
						dataSelectionWindow.HeaderTextBox.Multiline = true;
						dataSelectionWindow.HeaderTextBox.WordWrap = true;
						// The header joins two protected texts around the current meter point
						// number. ResizeHeaderTextBox runs after the text is set, so the box fits
						// the wrapped text.
						dataSelectionWindow.HeaderTextBox.Text = ProtectedStrings.Get(-1423649541 ^ -1423477979) + txtZaehlpunkt.Text + ProtectedStrings.Get(unchecked(-1147584280 - -72898055) ^ -1074643265);
						dataSelectionWindow.FooterCeckBox.Text = ProtectedStrings.Get(unchecked(1455473089 + 1010079440) ^ -1829309909) + _anschlussId + ProtectedStrings.Get(-1820329661 ^ -2096154982 ^ 275997955);
						dataSelectionWindow.ResizeHeaderTextBox();
						// ShowDialog blocks until the window closes, so Accepted and the footer
						// box are read only after the user has finished.
						dataSelectionWindow.ShowDialog(this);
					}
					else
					{
						// In this branch the window is never shown. Selecting all rows and setting
						// Accepted by code makes the loop below apply every plan row.
						dataSelectionWindow.HeaderTextBox.Text = ProtectedStrings.Get(1944968659 ^ 1945007841);
						dataSelectionWindow.DeselectAllButton.Visible = false;
						dataSelectionWindow.SelectAllButton.Visible = false;
						dataSelectionWindow.FooterCeckBox.Visible = false;
						dataSelectionWindow.AbortButton.Visible = false;
						dataSelectionWindow.ControlBox = false;
						dataSelectionWindow.SelectAll(_selectAll: true);
						dataSelectionWindow.Accepted = true;
					}
					if (dataSelectionWindow.Accepted)
					{
						foreach (GridViewRowInfo gridViewRow in dataSelectionWindow.GridViewRows)
						{
							// Only ticked rows are applied. Convert.ToBoolean returns false for a
							// null cell value, so such a row is skipped too.
							if (!Convert.ToBoolean(gridViewRow.Cells[0].Value))
							{
								continue;
							}
							string text = gridViewRow.Cells[1].Value.ToString();
							if (text == null)
							{
								continue;
							}
							// Keys are sorted first by length, and for two lengths also by one
							// character. Each candidate must still equal its protected key
							// exactly, so an unknown key changes nothing. For example, a
							// 12-character key with 'H' at index 10 is compared only with the
							// high-tariff key and never with the other two.
							switch (text.Length)
							{
								// At length 12, the character at index 10 chooses one of three
								// keys. A key with any other character at that position falls
								// through to the continue below.
								case 12:
									if (text[10] == 'H')
									{
										if (text == ProtectedStrings.Get(-1849448828 ^ -1849684544))
										{
											txtJahresverbrachHT.Text = gridViewRow.Cells[3].Value.ToString();
										}
										continue;
									}
									if (text[10] == 'N')
									{
										if (text == ProtectedStrings.Get(1683024670 ^ 1683177598))
										{
											txtJahresverbrachNT.Text = gridViewRow.Cells[3].Value.ToString();
										}
										continue;
									}
									if (text[10] == 'o')
									{
										if (text == ProtectedStrings.Get(-138002917 >> 6 ^ -2322972))
										{
											txtMarktlokation.Text = gridViewRow.Cells[3].Value.ToString();
										}
									}
									continue;
								// At length 16, the first character chooses between two keys. Only
								// the 'W' case tests the key in the same condition as the
								// character.
								case 16:
									if (text[0] == 'B')
									{
										if (text == ProtectedStrings.Get(1944168357 ^ 1944194053))
										{
											// The combo is set by exact item text rather than by
											// id, so the plan value must match an item's display
											// text exactly to select it.
											cboBilanzierungsart.SelectedIndex = cboBilanzierungsart.FindStringExact(gridViewRow.Cells[3].Value.ToString());
										}
										continue;
									}
									if (text[0] == 'W' && text == ProtectedStrings.Get(-896037957 ^ -454412407 ^ 780015438))
									{
										cboNetzbetreiber_WP.SelectedIndex = cboNetzbetreiber_WP.FindStringExact(gridViewRow.Cells[3].Value.ToString());
									}
									continue;
								// Each remaining length has exactly one candidate key. A matching
								// key overwrites the field with the text of cell 3.
								case 8:
									if (text == ProtectedStrings.Get(unchecked(-(-71005075)) ^ 70973671))
									{
										txtZaehlernummer.Text = gridViewRow.Cells[3].Value.ToString();
									}
									continue;
								case 13:
									if (text == ProtectedStrings.Get(-822087818 ^ -822314248))
									{
										txtKundennummer.Text = gridViewRow.Cells[3].Value.ToString();
									}
									continue;
								case 7:
									if (text == ProtectedStrings.Get(1204585264 ^ 1204621100))
									{
										cboMessstellenbetreiber.SelectedIndex = cboMessstellenbetreiber.FindStringExact(gridViewRow.Cells[3].Value.ToString());
									}
									continue;
								case 14:
									if (text == ProtectedStrings.Get(801937942 ^ 802107858))
									{
										cboAnschlussEbene.SelectedIndex = cboAnschlussEbene.FindStringExact(gridViewRow.Cells[3].Value.ToString());
									}
									continue;
								case 11:
									if (text == ProtectedStrings.Get(unchecked(246189880 + -1637383713) ^ -1390953741))
									{
										cboZaehlerEbene.SelectedIndex = cboZaehlerEbene.FindStringExact(gridViewRow.Cells[3].Value.ToString());
									}
									continue;
								default:
									continue;
							}
						}
					}
					// The flag is written only when the footer box is ticked, so the stored value
					// is always true. Once set, it suppresses the import for this id on every
					// later call.
					if (dataSelectionWindow.FooterCeckBox.Checked && !string.IsNullOrWhiteSpace(_anschlussId) && _anschlussId != ProtectedStrings.Get(-822087818 ^ -822124352))
					{
						// Update-or-add keeps a single entry per connection id. The value written
						// back to b is not read afterwards.
						if (_planDataImportSkipped.TryGetValue(Convert.ToInt64(_anschlussId), out b))
						{
							_planDataImportSkipped[Convert.ToInt64(_anschlussId)] = dataSelectionWindow.FooterCeckBox.Checked;
						}
						else
						{
							_planDataImportSkipped.Add(Convert.ToInt64(_anschlussId), dataSelectionWindow.FooterCeckBox.Checked);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the named column of the DataRow behind the grid's current row, or defaultValue
		/// when there is no current row. Both paths unbox with a plain cast, so T must match the
		/// stored type exactly: an int column needs T = int, not long. A DBNull cell cannot be cast
		/// to a value type.
		/// </summary>
		private T GetCurrentRowValue<T>(string columnName, object defaultValue)
		{
			GridViewRowInfo gridViewRowInfo = gridAnschluesse.CurrentRow;
			if (gridViewRowInfo == null)
			{
				return (T)defaultValue;
			}
			return (T)((DataRowView)gridViewRowInfo.DataBoundItem).Row[columnName];
		}

		/// <summary>
		/// Returns false after showing a message when the search text is blank or finds no
		/// connection. Otherwise it fills the form from row 0 and returns true.
		/// </summary>
		private bool LoadConnectionData()
		{
			ComboBoxFiller comboBoxFiller = new ComboBoxFiller();
			// The lookup DataSet is loaded before the search is validated. It is the source that
			// every FillComboBox call below receives.
			DataSet dataSet = new SmartmeterRepository().LoadLookupData("", ProtectedStrings.Get(-607679885 ^ -607713851), ProtectedStrings.Get(-1087720601 ^ 2133770477 ^ -1073415108), _useLANNENODataBase: true);
			// The query runs even for blank search text, and the blank check follows it. When
			// several rows come back, only the first is used.
			DataTable dataTable = SmartmeterRepository.GetConnection(txtZaehlpunktSuche.Text, _mandantId);
			if (string.IsNullOrWhiteSpace(txtZaehlpunktSuche.Text) || dataTable.Rows.Count == 0)
			{
				MessageBoxLanneno.ShowExclamationMessage(ProtectedStrings.Get(739459044 ^ 739283994));
				return false;
			}
			// The meter point field is set only after a connection was found, so a failed search
			// leaves it unchanged.
			txtZaehlpunkt.Text = txtZaehlpunktSuche.Text;
			// A value of -1 in any part of the consumption means this source has no value for that
			// part, and the matching column of the connection row is used instead. For example,
			// Total -1 and HighTariff 3000 gives a Total taken from the row while HighTariff stays
			// 3000.
			SmartmeterRepository.AnnualConsumption annualConsumption = SmartmeterRepository.GetAnnualConsumption(txtZaehlpunkt.Text);
			if (annualConsumption.Total == -1)
			{
				annualConsumption.Total = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(dataTable.Rows[0][ProtectedStrings.Get(-100767714 ^ -100736966)]);
			}
			if (annualConsumption.HighTariff == -1)
			{
				annualConsumption.HighTariff = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(dataTable.Rows[0][ProtectedStrings.Get(~-256361088 ^ 256143165)]);
			}
			if (annualConsumption.LowTariff == -1)
			{
				annualConsumption.LowTariff = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(dataTable.Rows[0][ProtectedStrings.Get(2098550782 ^ 2098657932)]);
			}
			// Every text field is overwritten from row 0 on each call, so values from an earlier
			// connection do not remain.
			txtKundennummer.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(2064226405 ^ 2064266695)]);
			txtFirma.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-537963154 ^ -538117976)]);
			txtVorname.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(unchecked(-(1006452533)) ^ -1006436161)]);
			txtNachname.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-1242401962 ^ -1242301458)]);
			txtNamenszusatz.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(2135622901 ^ 2135592095)]);
			txtAnsprechpartner.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(837374775 ^ 837409483)]);
			txtAbteilung.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(unchecked(852083081 - 1621755993) ^ -769794770)]);
			txtStrasse.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-2066497947 ^ -2066604775)]);
			txtHausnummer.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(1944968659 ^ 1945090541)]);
			txtHausnummerZusatz.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-1342469201 << 1 ^ 1609859926)]);
			txtPlz.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(2098550782 ^ 2098525324)]);
			// The country dialing-code ids of the phone controls are converted with
			// ToLongNullableAware, while the numbers go through ADOString.
			telTelefon.LandesvorwahlID = dataTable.Rows[0][ProtectedStrings.Get(~-1309064381 ^ 1309091456)].ToLongNullableAware();
			telTelefon.Number = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-537963154 ^ -537997498)]);
			telMobil.LandesvorwahlID = dataTable.Rows[0][ProtectedStrings.Get(-1627857668 ^ -1627735964)].ToLongNullableAware();
			telMobil.Number = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-180419838 >> 3 ^ -22706972)]);
			telFax.LandesvorwahlID = dataTable.Rows[0][ProtectedStrings.Get(-1606869829 ^ -1606908187)].ToLongNullableAware();
			telFax.Number = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-891596611 ^ -891627173)]);
			txtEmail.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(31808419 ^ 31784807)]);
			txtZaehlernummer.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(1125730375 ^ 1125696307)]);
			txtMarktlokation.Text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(1894340142 ^ 1894448104)]);
			// These three fields show the merged consumption values, after the -1 fallbacks above.
			txtJahresverbrach.Text = annualConsumption.Total.ToString();
			txtJahresverbrachHT.Text = annualConsumption.HighTariff.ToString();
			txtJahresverbrachNT.Text = annualConsumption.LowTariff.ToString();
			chkNeueinzug.Checked = lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(dataTable.Rows[0][ProtectedStrings.Get(-1909248522 ^ -1909366942)]);
			chkGewerbe.Checked = lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(dataTable.Rows[0][ProtectedStrings.Get(801937942 ^ 802091946)]);
			chkWaermepumpe.Checked = lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(dataTable.Rows[0][ProtectedStrings.Get(2098550782 ^ 2098643444)]);
			// GetOrt receives two row values and the place combo, and it may update _ortId through
			// the ref argument.
			Verwaltung.Classes.Allgemein.AdressdatenPruefungen.GetOrt(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-405444154 ^ 327199559 ^ -195802485)]), cboOrt, lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(unchecked(-192580650 + 982695699) ^ 790204827)]), ref _ortId);
			unchecked
			{
				// FillDropDown takes the row value as its first argument, followed by protected
				// texts and the target control. Unlike FillComboBox, it does not receive the
				// lookup DataSet.
				comboBoxFiller.FillDropDown(dataTable.Rows[0][ProtectedStrings.Get(-891596611 ^ -891739447)], ProtectedStrings.Get(-1228253398 ^ -1228224816), ProtectedStrings.Get(1379871909 - 407621626 ^ 972281309), ProtectedStrings.Get(-1293483445 ^ -1293447075), "", ProtectedStrings.Get(1909846069 - -1751619875 ^ -633530206), cboAltlieferant, "", "");
			}
			comboBoxFiller.FillDropDown(dataTable.Rows[0][ProtectedStrings.Get(~523308686 ^ -523412307)], ProtectedStrings.Get(-2097144854 ^ -2097113900), ProtectedStrings.Get(-2072176621 ^ -2072144065), ProtectedStrings.Get(-891596611 ^ -891560023), "", ProtectedStrings.Get(2063573671 ^ 2063543705), cboNetzbetreiber_WP, "", "");
			comboBoxFiller.FillComboBox(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(14722079 ^ 283824933 ^ 269203354)]), ProtectedStrings.Get(-1684691351 ^ -1684792981), ProtectedStrings.Get(-891596611 ^ -891561525), ProtectedStrings.Get(837374775 ^ 837498249), "", ref cboAnrede, ProtectedStrings.Get(2088647615 ^ 2088731837), dataSet, "", "");
			comboBoxFiller.FillComboBox(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(1944168357 ^ 1944305713)]), ProtectedStrings.Get(unchecked(-(-568817187)) ^ 568852279), ProtectedStrings.Get(-38457366 ^ -38426980), ProtectedStrings.Get(2098550782 ^ 2098671698), "", ref cboLieferant, ProtectedStrings.Get(-441814047 ^ -441779467), dataSet, "", "");
			// The tariff combo gets a fixed protected text as its first argument instead of a
			// value from the connection row, unlike the other FillComboBox calls.
			comboBoxFiller.FillComboBox(ProtectedStrings.Get(-1557102546 ^ -1557053564), ProtectedStrings.Get(-1606869829 ^ -1606776673), ProtectedStrings.Get(unchecked(-1702924473 - -155375533) ^ -1547578642), ProtectedStrings.Get(1292831672 >> 4 ^ 80962699), "", ref cboTarif, ProtectedStrings.Get(1968994023 << 4 ^ 1438972500), dataSet, "", "");
			unchecked
			{
				comboBoxFiller.FillDropDown(dataTable.Rows[0][ProtectedStrings.Get(~1759457439 ^ -1759331288)], ProtectedStrings.Get(-837716897 << 3 ^ 1888168940), ProtectedStrings.Get(837374775 ^ 837409345), ProtectedStrings.Get(1455473089 + 1010079440 ^ -1829318757), "", ProtectedStrings.Get(1379871909 - 407621626 ^ 972281279), cboBilanzierungsart, "", "");
			}
			// This is the only call that passes a non-empty fifth argument.
			comboBoxFiller.FillComboBox(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(-282746935 ^ 1886413205 ^ -1621726850)]), ProtectedStrings.Get(1792243225 ^ 1792278285), ProtectedStrings.Get(798900912 ^ 798936006), ProtectedStrings.Get(-2097144854 ^ -2097114636), ProtectedStrings.Get(~1759945822 ^ -1759822363), ref cboMessstellenbetreiber, ProtectedStrings.Get(unchecked(1632438737 - -1701779645) ^ -960713830), dataSet, "", "");
			comboBoxFiller.FillDropDown(dataTable.Rows[0][ProtectedStrings.Get(unchecked(-1537909838 + -181464569) ^ -1719141435)], ProtectedStrings.Get(~-122598561 ^ 122568116), ProtectedStrings.Get(-225773698 ^ -148099336 ^ 94785776), ProtectedStrings.Get(1438275633 >> 6 ^ 22380480), "", ProtectedStrings.Get(1341592662 >> 2 ^ 335367169), cboAnschlussEbene, "", "");
			comboBoxFiller.FillDropDown(dataTable.Rows[0][ProtectedStrings.Get(14434470 ^ 14669408)], ProtectedStrings.Get(~-326355389 ^ 326320296), ProtectedStrings.Get(-2139047181 ^ -2139081851), ProtectedStrings.Get(-896037957 ^ -454412407 ^ 780020370), "", ProtectedStrings.Get(-896037957 ^ -454412407 ^ 779957542), cboZaehlerEbene, "", "");
			comboBoxFiller.FillComboBox(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(dataTable.Rows[0][ProtectedStrings.Get(739459044 ^ 739334124)]), ProtectedStrings.Get(-1684691351 ^ -1684721795), ProtectedStrings.Get(147669182 ^ -1829253067 ^ -1707468291), ProtectedStrings.Get(~-1309064381 ^ 1308939416), "", ref cboVersandart, ProtectedStrings.Get(801937942 ^ 801903362), dataSet, "", "");
			// Reached only after every control has been filled from the found connection.
			return true;
		}
	}
}
