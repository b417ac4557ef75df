using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.DeliveryPoint;
using lanneno.Extensions;
using lanneno.SQL;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmSmartmeterAS
        : System.Windows.Forms.Form
    {
        /// <summary>
        /// Resets the form for a new entry: blanks the text fields, resets the phone controls, and
        /// refills every choice list with its default selection. The choice lists are filled from
        /// the one DataSet loaded at the start, and the defaults come from the first row of a
        /// single table query.
        /// </summary>
        private void ClearFields()
        {
            var helper = new Verwaltung.SqlFunktionen();
            DataTable table;
            string text = "";
            var loader = new Verwaltung.AbnahmestellenHelper();
            DataSet dataSet = new DataSet();
            // This DataSet is passed to every BindComboBox call below, so it must be loaded before
            // any combo box is filled. If it is moved later, the lists are filled from an empty
            // set.
            dataSet = loader.GetcboDaten("", HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073415108), FirmaId, true);
            BereicheFreigeben(true);
            // The query text ends with a value derived from FirmaId, so the defaults read below
            // depend on that field's value at the time of the call.
            text = HiddenStrings.HiddenText.Get(-1451290958 ^ -1451449524) + helper.EscapeSqlText(FirmaId);
            table = SqlAccessor.GetDataTable(text);
            // AbnahmestelleId is cleared before the lists are filled and before ReadBonitaetReiter at
            // the end. That call therefore gets the converted value of an empty string, not the
            // key of the previously shown entry.
            AbnahmestelleId = "";
            // Clearing the selection here means cboAnredeAS shows nothing until it is refilled
            // further down.
            cboAnredeAS.SelectedIndex = -1;
            // Every read of table.Rows[0] throws if the query returns no rows, so this method
            // needs at least one row in the result.
            txtTitelAS.Text = helper.ToStr(table.Rows[0][HiddenStrings.HiddenText.Get(31808419 ^ 31759319)]);
            ((Control)cboFirmaAS).Text = helper.ToStr(table.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1006417805)]);
            txtVornameAS.Text = helper.ToStr(table.Rows[0][HiddenStrings.HiddenText.Get(2098550782 ^ 2098519956)]);
            txtNachnameAS.Text = helper.ToStr(table.Rows[0][HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968435727)]);
            txtAdresszusatzAS.Text = "";
            txtStrasse.Text = "";
            txtHausnrAS.Text = "";
            ADgSIvObag.Text = "";
            txtPlz.Text = "";
            telTelefonAS.Reset();
            x10L9N4Qje.Reset();
            telMobilAS.Reset();
            gGjScCo1Hv.Text = "";
            txtZaehlernummerAS.Text = "";
            F1ESTRW6Yo.Text = "";
            txtZaehlpunktAS.Text = "";
            txtLoadTimeReadingDatum.Text = "";
            txtLiefertermin.Text = "";
            txtJahresverbrach.Text = "";
            txtJahresverbrachHT.Text = "";
            txtJahresverbrachNT.Text = "";
            PZLqbMDsnx.Text = "";
            txtTerminDatum.Text = "";
            chkNeueinzug.Checked = false;
            X2Oq46wm9h.Text = "";
            txtEmailAS.Text = string.Empty;
            txtEMAIL_smbearb.Text = string.Empty;
            txtEMAIL_auftragbearb.Text = string.Empty;
            txtEMAIL_vbmsbearb.Text = string.Empty;
            txtMarktlokationsIdAS.Text = "";
            // Called after the text is cleared, so the colour reflects the empty value rather than
            // the previous entry's ID.
            ClsDeliveryPointHelpers.SetMarktlokationsIDColor(txtMarktlokationsIdAS);
            helper.FillDropDownList(0, HiddenStrings.HiddenText.Get(-911223397 ^ -911260575), HiddenStrings.HiddenText.Get(unchecked(-(-653186460)) ^ 653155562), HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888170222), "", HiddenStrings.HiddenText.Get(~103432711 ^ -103470078), cboAltlieferant, "", "");
            helper.FillDropDownList(0, HiddenStrings.HiddenText.Get(336098835 ^ 336132397), HiddenStrings.HiddenText.Get(-1986749407 ^ -1986784499), HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155723731), "", HiddenStrings.HiddenText.Get(2135622901 ^ 2135657419), cboNetzbetreiber_WP, "", "");
            helper.FillDropDownList(0, HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694863472), HiddenStrings.HiddenText.Get(~-326355389 ^ 326131244), HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767286598), "", HiddenStrings.HiddenText.Get(-537963154 ^ -538131954), cboAktMessstellenbetreiber, "", "");
            // GetRolle() is called up to three times. The first branch is taken when it returns
            // 1, 9 or 13.
            if (Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 9 || Verwaltung.SitzungsWerte.GetRolle() == 13)
            {
                unchecked
                {
                    helper.BindComboBox(HiddenStrings.HiddenText.Get(-1606869829 ^ -1606839539), HiddenStrings.HiddenText.Get(1792243225 ^ 1792278501), HiddenStrings.HiddenText.Get(-1228253398 ^ -1228199970), HiddenStrings.HiddenText.Get(-1147584280 - -72898055 ^ -1074716783), HiddenStrings.HiddenText.Get(-1557102546 ^ -1556932300), ref cboDLStatus, HiddenStrings.HiddenText.Get(-1537909838 + -181464569 ^ -1719329459), dataSet, "", "");
                }
            }
            else
            {
                unchecked
                {
                    helper.BindComboBox(HiddenStrings.HiddenText.Get(-537963154 ^ -537929000), HiddenStrings.HiddenText.Get(246189880 + -1637383713 ^ -1391159061), HiddenStrings.HiddenText.Get(~1759945822 ^ -1760023723), HiddenStrings.HiddenText.Get(-422431661 - 113715548 ^ -536116343), HiddenStrings.HiddenText.Get(-(-105211983) ^ 105312473), ref cboDLStatus, HiddenStrings.HiddenText.Get(~1759457439 ^ -1759395948), dataSet, "", "");
                }
                // Only in this branch does NeuerDatensatz control whether cboDLStatus can be edited.
                // After the first branch, the control keeps whatever Enabled state it already had.
                cboDLStatus.Enabled = !NeuerDatensatz;
            }
            // A new entry starts dated today, formatted with the current culture's short date
            // pattern.
            txtDLStatusDatum.Text = DateTime.Now.ToShortDateString();
            h9lSnMmapo.Text = "";
            txtLieferende.Text = "";
            // Neueinzug is made editable again in case an earlier step disabled it.
            chkNeueinzug.Enabled = true;
            chkEinzugsermaechtigung.Checked = false;
            u4kquZTU1Q.Checked = false;
            chkKeinEnergiereport.Checked = false;
            K6WSWFiQa2.SelectedIndex = -1;
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(-1537909838 + -181464569 ^ -1719344625), HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2185222), HiddenStrings.HiddenText.Get(-(-105211983) ^ 105242937), HiddenStrings.HiddenText.Get(-192580650 + 982695699 ^ 790254679), "", ref cboAnredeAS, HiddenStrings.HiddenText.Get(-384709833 ^ -384797643), dataSet, "", "");
            }
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(1894340142 ^ 1894373784), HiddenStrings.HiddenText.Get(1968994023 << 4 ^ 1439164260), HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694928506), HiddenStrings.HiddenText.Get(-422431661 - 113715548 ^ -536253093), "", ref D04SqoWqhx, HiddenStrings.HiddenText.Get(1763631792 - -536826639 ^ -1994474325), dataSet, "", "");
            }
            helper.BindComboBox(HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989509014), HiddenStrings.HiddenText.Get(-1056074804 ^ -1056045080), HiddenStrings.HiddenText.Get(-537963154 ^ -538132108), HiddenStrings.HiddenText.Get(1617237723 ^ 1617330923), "", ref cboLandAS, HiddenStrings.HiddenText.Get(~905709725 ^ -905944250), dataSet, "", "");
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(-1773337807 + 187918662 ^ -1585388607), HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335399117), HiddenStrings.HiddenText.Get(246189880 + -1637383713 ^ -1391159199), HiddenStrings.HiddenText.Get(-1924676807 ^ -1924902779), "", ref qV6SH6rDNa, HiddenStrings.HiddenText.Get(-1316657662 ^ -1316622476), dataSet, "", "");
            }
            helper.FillDropDownList(2, HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585388189), HiddenStrings.HiddenText.Get(-247382583 ^ -247352129), HiddenStrings.HiddenText.Get(2042886799 ^ 2042654085), "", HiddenStrings.HiddenText.Get(-646614715 ^ -646580143), cboBilanzierungsart, "", "");
            unchecked
            {
                // Unlike most calls here, the first argument comes from the row read above, so the
                // default selection of cboBrancheAS follows the data rather than a fixed value.
                helper.BindComboBox(helper.ToStr(table.Rows[0][HiddenStrings.HiddenText.Get(-192580650 + 982695699 ^ 790216437)]), HiddenStrings.HiddenText.Get(-1830444317 ^ -1830474761), HiddenStrings.HiddenText.Get(-109315852 ^ -109350526), HiddenStrings.HiddenText.Get(-1056074804 ^ -1056106030), HiddenStrings.HiddenText.Get(-53737618 - 572014427 ^ -625889705), ref cboBrancheAS, HiddenStrings.HiddenText.Get(-607679885 ^ -607714457), dataSet, "", "");
            }
            helper.FillDropDownList(1, HiddenStrings.HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719343955), HiddenStrings.HiddenText.Get(-1606869829 ^ -1606838835), HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22380480), "", HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195736683), cboAnschlussEbene, "", "");
            helper.FillDropDownList(1, HiddenStrings.HiddenText.Get(-282746935 ^ 1886413205 ^ -1621788856), HiddenStrings.HiddenText.Get(-2098821518 ^ -2098852092), HiddenStrings.HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060056175), "", HiddenStrings.HiddenText.Get(-1684691351 ^ -1684721795), cboZaehlerEbene, "", "");
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(~-605820740 ^ 605853941), HiddenStrings.HiddenText.Get(-(2090267018) ^ -2090269778), HiddenStrings.HiddenText.Get(1125730375 ^ 1125761329), HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93735779), "", ref cboTarifart, HiddenStrings.HiddenText.Get(-1773337807 + 187918662 ^ -1585388287), dataSet, "", "");
            }
            helper.BindComboBox(HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767227230), HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707434669), HiddenStrings.HiddenText.Get(~-122598561 ^ 122568150), HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195665987), "", ref ONIq2JgAs6, HiddenStrings.HiddenText.Get(-911223397 ^ -911254291), dataSet, "", "");
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(-1762705775 ^ -1762676441), HiddenStrings.HiddenText.Get(-422431661 - 113715548 ^ -536116253), HiddenStrings.HiddenText.Get(-2066497947 ^ -2066532589), HiddenStrings.HiddenText.Get(243779243 - -1557094154 ^ 1800712807), "", ref WSAqKH9HwB, HiddenStrings.HiddenText.Get(689478744 - -1370604663 ^ 2060118457), dataSet, "", "");
            }
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411424650), HiddenStrings.HiddenText.Get(-192580650 + 982695699 ^ 790150141), HiddenStrings.HiddenText.Get(1909846069 - -1751619875 ^ -633536466), HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195668633), HiddenStrings.HiddenText.Get(-250732141 + -1232208207 ^ -1482704826), ref cboTaxe1, HiddenStrings.HiddenText.Get(-1451290958 ^ -1451452782), dataSet, "", "");
            }
            unchecked
            {
                helper.BindComboBox(HiddenStrings.HiddenText.Get(-2143233985 + 1679735500 ^ -463528771), HiddenStrings.HiddenText.Get(~1759457439 ^ -1759492492), HiddenStrings.HiddenText.Get(-1849448828 ^ -1849479182), HiddenStrings.HiddenText.Get(2042886799 ^ 2042654057), HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155655409), ref cboTaxe2, HiddenStrings.HiddenText.Get(1952683120 ^ 1952451664), dataSet, "", "");
            }
            // The default for cboVersandart is also taken from the first row of the table, like
            // cboBrancheAS above.
            helper.BindComboBox(helper.ToStr(table.Rows[0][HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411532344)]), HiddenStrings.HiddenText.Get(1109902479 ^ 1109872027), HiddenStrings.HiddenText.Get(-1606869829 ^ -1606838835), HiddenStrings.HiddenText.Get(-1714805011 ^ -1714925879), "", ref cboVersandart, HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335367169), dataSet, "", "");
            helper.BindComboBox(HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 33415231), HiddenStrings.HiddenText.Get(1194199758 ^ 1194230712), HiddenStrings.HiddenText.Get(31808419 ^ 31838933), HiddenStrings.HiddenText.Get(336098835 ^ 336126275), "", ref QQIqGHYo4D, HiddenStrings.HiddenText.Get(-911223397 ^ -911254291), dataSet, "", "");
            // When this column of the first row evaluates to 2, the fax number is copied from
            // FirmaForm's FaxNrControl. Otherwise telMobilAS stays in the reset state it was
            // given earlier.
            if (helper.ToLong(table.Rows[0][HiddenStrings.HiddenText.Get(~-1309064381 ^ 1308939444)]) == 2)
            {
                telMobilAS.LandesvorwahlID = FirmaForm.FaxNrControl.LandesvorwahlID;
                telMobilAS.Number = FirmaForm.FaxNrControl.Number;
            }

            // If BonitaetReiter is null, this call is skipped and no exception is thrown.
            BonitaetReiter?.ReadBonitaetReiter(AbnahmestelleId.ToLong());
            zxeqirNq8E.Text = "";
            cLlL1LuKX1.Text = "";
        }

        /// <summary>
        /// Fills kontaktListe with the contact list for the entry identified by FirmaId.
        /// </summary>
        private void LoadKontakte()
        {
            kontaktListe.LoadData(Verwaltung.SmartmeterKontaktHelper.Get_Kontakt_Liste(FirmaId, HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994548227)));
        }

        /// <summary>
        /// Reloads the overview grid and moves the current row to the entry in AbnahmestelleId, if one
        /// is set. Then it enables or disables three controls depending on whether the grid has any
        /// rows.
        /// </summary>
        private void LoadListe()
        {
            // The previous value of LadeVorgangAktiv is saved and set to true for the whole reload. The
            // finally block restores it even if loading throws, so nested calls do not switch it
            // off too early.
            bool flag = LadeVorgangAktiv;
            LadeVorgangAktiv = true;
            try
            {
                AbhaengigeFormulareSchliessen();
                DataTable value = abnahmestellenListe.LoadListe(FirmaId, Name, ((Control)PqrLpQEZgB).Name, VertragsstrafeVerstanden, GesperrteAbnahmestellen);
                ((RadGridView)PqrLpQEZgB).DataSource = value;
                bool flag2;
                // With no key (an empty string), no row is made current and the grid keeps the
                // position set by the binding.
                if (AbnahmestelleId != "")
                {
                    // Setting a primary key fails if the key column holds duplicate values.
                    value.PrimaryKey = new DataColumn[1] { value.Columns[HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2125426)] };
                    value.DefaultView.Sort = HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463529347);
                    if (ersatzschluesselVerwenden)
                    {
                        // When ersatzschluesselVerwenden is set, ersatzschluessel replaces the key before the lookup.
                        // This replacement happens only inside this branch, so it needs AbnahmestelleId
                        // to be non-empty beforehand.
                        AbnahmestelleId = ersatzschluessel;
                    }
                    // The position returned by Find is discarded. The row that is actually
                    // selected comes from the SingleOrDefault call below.
                    value.DefaultView.Find(AbnahmestelleId);
                    // SingleOrDefault throws if more than one row matches IstPassendeZeile. If no row
                    // matches, the current row is left unchanged.
                    GridViewRowInfo gridViewRowInfo = ((RadGridView)PqrLpQEZgB).Rows.SingleOrDefault(IstPassendeZeile);
                    if (gridViewRowInfo != null)
                    {
                        gridViewRowInfo.IsCurrent = true;
                    }
                }
                // The label shows the key after any replacement made above.
                iUESXiOUAT.Text = HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800713809) + AbnahmestelleId;
                // With an empty grid, all three controls are disabled and AktuelleZeile is set to
                // null, so code that reads it must handle null.
                flag2 = ((RadGridView)PqrLpQEZgB).RowCount > 0;
                if (flag2)
                {
                    qB0S9NcmDk.Enabled = flag2;
                    TR7SyXPkMq.Enabled = flag2;
                    xwuSapjXh1.Enabled = flag2;
                    AktuelleZeile = ((RadGridView)PqrLpQEZgB).CurrentRow;
                }
                else
                {
                    qB0S9NcmDk.Enabled = flag2;
                    TR7SyXPkMq.Enabled = flag2;
                    xwuSapjXh1.Enabled = flag2;
                    AktuelleZeile = null;
                }
                // ListeWaehrendBearbeitungSperren runs while LadeVorgangAktiv is still true, before the finally block
                // restores the saved value.
                ListeWaehrendBearbeitungSperren();
            }
            finally
            {
                LadeVorgangAktiv = flag;
            }
        }
    }
}
