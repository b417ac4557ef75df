/*
 * Loads and edits the Gas-Abnahmestellen list and the detail fields of frmGasAS. LoadListe fills
 * the grid for currentFirmaId, chooses and marks the current row, refreshes the values that depend
 * on it and enables or disables the action buttons; it holds formularLaden at true for the whole
 * load. GasAbnahmestelleBefuellen copies the edit controls into a GasAbnahmestelle, and
 * QJiYBWNAEG7 fetches the stored record for currentAbnahmestelleId through gasAbnahmestelleClient
 * and writes the form values over it. Ag_Finden looks up a supplier by postal code with direct
 * SQL, then reloads cboGebiet and cboSorte with date filters derived from the matching
 * Mitgliedskategorie row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using Telerik.WinControls.UI;
using Verwaltung.Formulare;
using Verwaltung.Classes.LannenoControls;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients;
using lanneno.UI.Forms.Controls.Workflows;

namespace Verwaltung
{
    public partial class frmGasAS
    {
        #region Loaden (falls eine Kunden_ID vorhanden ist)
        private void LoadListe()
        {
            // The caller's flag is saved and restored in the finally block, so a nested call keeps
            // an outer true value and an exception cannot leave formularLaden stuck on true.
            bool temp_FormularLaden = formularLaden;
            formularLaden = true;


            try
            {
                PtXY2d2IjxX();

                var objMitgliedskategorie = new MitgliedskategorieClient();
                
                // The table is requested per company, form name and grid control name, filtered
                // further by the flags vertragsstrafeVerstanden and gesperrteAbnahmestellen; the
                // grid and the keyed lookup below both work on this same table.
                DataTable dt = new Verwaltung.clsConvertor().LoadListe(currentFirmaId, Name, ((Control)dgv_AS_Auflistung).Name, vertragsstrafeVerstanden, gesperrteAbnahmestellen);

                //DataSource zuweisen
                ((RadGridView)dgv_AS_Auflistung).DataSource = dt;

                //wenn noch keine Kunden-ID vorhanden ist, erechnent sich die muss die erste verfügbare ID belegt werden
                if (((RadGridView)dgv_AS_Auflistung).RowCount > 0 && String.IsNullOrEmpty(currentAbnahmestelleId))
                {
                    // Only when no ID is set yet does the first grid row's ID become current; with
                    // an empty grid and an empty ID, nothing is chosen and the block at the next
                    // check is skipped.
                    currentAbnahmestelleId = ((RadGridView)dgv_AS_Auflistung).Rows[0].Cells["ID"].Value.ToString();
                }

                if (currentAbnahmestelleId != "")
                {
                    //Prüfung ob in der Liste vorhanden ist 
                    DataColumn[] keys = new DataColumn[1];
                    // Making ID the primary key and sorting the default view by ID is what lets
                    // DefaultView.Find work, since Find searches the view's Sort column and
                    // returns -1 when the value is absent.
                    keys[0] = dt.Columns["ID"];
                    dt.PrimaryKey = keys;
                    dt.DefaultView.Sort = "ID";

                    //es muss gleich nach der vorhandenen ID gesucht werden
                    if (ersatzschluesselVerwenden) currentAbnahmestelleId = ersatzschluessel;

                    //zum vorhandenen positionieren
                    int intPos = dt.DefaultView.Find(currentAbnahmestelleId);
                    // The index from Find is the position in the ID-sorted view and is used
                    // directly as the grid row index to select that row.
                    if (intPos != -1)
                    {
                        ((RadGridView)dgv_AS_Auflistung).Rows[intPos].IsSelected = true;
                    }

                    //aktuellen DS setzen (nicht blass anzeigen, sondern als current setzen - blue-arrow )
                    GridViewRowInfo dsr = ((RadGridView)dgv_AS_Auflistung).Rows.SingleOrDefault(x => x.Cells["ID"].Value.ToString() == currentAbnahmestelleId);
                    // Selecting a row does not make it current, so the row whose ID cell equals
                    // the current ID is looked up again and marked current; SingleOrDefault gives
                    // null when no row matches and throws if two rows carry the same ID.
                    if (dsr != null)
                        dsr.IsCurrent = true;
                }

                // Both values come from the parent firmaForm, not from the grid, and are refreshed
                // on every list load.
                KategorieID = objMitgliedskategorie.GetIDByKategorieID(firmaForm.IDGasMitgliederkategorie);
                SummeJahresVerbrauch = firmaForm.GasJahresverbrauchLannenoTextBox.Value.ToLong();

                // The provision control reloads only after the current ID has been settled above,
                // so it follows the row just chosen.
                provisionsAktionControl.ReadData(currentAbnahmestelleId.ToLongNullableAware());

                lblAktuelleAbnahmestelle.Text = "Zählpunkt " + currentAbnahmestelleId;

                #region BtnStatus und Panelstatus Regler
                // With no rows there is nothing to delete, edit or print, so the buttons are
                // locked and selectedRow is cleared; otherwise selectedRow takes the grid's
                // current row marked above.
                if (((RadGridView)dgv_AS_Auflistung).RowCount == 0) //also wenn ueberhaupt nix Angezeigt wird, ist auch keine ID vorhanden  
                {
                    //Buttons sperren
                    btnLoeschenAS.Enabled = false; //löschen
                    btnBearbeiten.Enabled = false; //bearbeiten
                    btnDrucken.Enabled = false; //druckem
                    selectedRow = null;
                }
                else
                {
                    //Buttons freigeben          
                    btnLoeschenAS.Enabled = true; //löschen ?
                    btnBearbeiten.Enabled = true; //bearbeiten
                    btnDrucken.Enabled = true; //druckem
                    selectedRow = ((RadGridView)dgv_AS_Auflistung).CurrentRow;
                }
                #endregion

                // KumY2Nv4aGB runs last, after the IDs, the label and the button states are in
                // place, and still inside the formularLaden guard.
                KumY2Nv4aGB();

            }
            finally
            {
                formularLaden = temp_FormularLaden;
            }
        }
        #endregion

        #region Datenübergabe&Speicherung
        /// <summary>
        /// Returns either the client's errors unchanged or the stored record overlaid with the form
        /// values; fields the form does not set keep their stored values.
        /// </summary>
        private ErrorOr.ErrorOr<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> QJiYBWNAEG7()
        {
            var prodResult = gasAbnahmestelleClient.GetGasAS(currentAbnahmestelleId.ToLong());
            if (prodResult.IsError is true)
                return prodResult.Errors;

            // The plain GasAbnahmestelle is turned back into an ErrorOr by ErrorOr's implicit
            // conversion, so .Value on the next line is the filled object.
            prodResult = GasAbnahmestelleBefuellen(prodResult.Value);
            return prodResult.Value;
        }

        /// <summary>
        /// Only assigns; a null argument yields a fresh object. ID and IDFirma always come from the
        /// form's current IDs, not from the passed object, and any property not listed here keeps
        /// whatever the argument held.
        /// </summary>
        private GasAbnahmestelle GasAbnahmestelleBefuellen(GasAbnahmestelle gasAS)
        {
            if (gasAS == null) gasAS = new GasAbnahmestelle();

            gasAS.ID = currentAbnahmestelleId.ToLong();

            //Z-Firma - ID
            gasAS.IDFirma = currentFirmaId.ToLong();

            //Anrede					
            gasAS.IDAnrede = cboAnrede.SelectedValue.ToIntNullableAware();
            gasAS.Titel = txttitle.Text;
            gasAS.Firma = ((lanneno.UI.Forms.Controls.DescriptionRadDropDownList.DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)firmensucheDropDownList).GetText();
            gasAS.Vorname = txtVorname.Text;
            gasAS.Name = txtNachname.Text;
            gasAS.Adress_Zussatz = textBoxAdressZusatz.Text;

            //Adresse
            gasAS.Strasse = txtStrasse.Text;
            gasAS.Hausnr = txtHausnummer.Text;
            gasAS.Hausnr2 = tviYZSE4cdc.Text;
            gasAS.PLZ = txtPlz.Text;
            // Unlike the other list fields, LKZ uses SelectedValue.ToString() directly, so a
            // country has to be selected before this runs.
            gasAS.LKZ = cboLandM.SelectedValue.ToString();
            gasAS.Postfach = txtPostfach.Text;
            gasAS.Ort = cboOrteM.Text;
            gasAS.Telefon1 = telTelefon1.Number;
            gasAS.Telefon1Vorwahl = telTelefon1.LandesvorwahlID;
            gasAS.Telefon2 = telTelefon2.Number;
            gasAS.Telefon2Vorwahl = telTelefon2.LandesvorwahlID;
            gasAS.Fax = telFaxAS.Number;
            gasAS.FaxVorwahl = telFaxAS.LandesvorwahlID;
            gasAS.Email = txtEmail.Text;
            gasAS.EMailRechnungsversand = txtEmailRechnungsversand.Text;
            gasAS.EMailMahnungsversand = txtEmailMahnungsversand.Text;
            gasAS.EmailAbschlagsschreiben = txtEmailAbschlagsschreiben.Text;
            gasAS.IDFunktion = cboFunktion.SelectedValue.ToIntNullableAware();
            gasAS.JahresverbrauchInKwh = txtVerbrauch.NullableValue.ToLongNullableAware();
            gasAS.Zählernr = txtZaehlernr.Text;
            gasAS.Beschreibung = txtBeschreibung.Text;
            gasAS.DLBemerkungen = txtDLBemerkungen.Text;

            //Vormaliger Versorger
            gasAS.AltLieferantID = cboAltLieferant.SelectedValue.ToLongNullableAware();
            gasAS.AltTarifID = cboAltTarif.SelectedValue.ToLongNullableAware();

            //Profil
            gasAS.IDProfile = ORUYZqGwJuE.SelectedValue.ToIntNullableAware();

            //Tarif	
            gasAS.IDTarif = cboTarifAS.SelectedValue.ToIntNullableAware();


            //kundennr alter Versorger
            gasAS.AltLieferantKundennr = txtAltLieferantKundennr.Text;

            //ASStatusID
            gasAS.ASStatusID = ((RadDropDownList)AsStatusLannenoRadDropDownList).SelectedValue.ToInt();

            //Abgabe am/Abg.Datum
            gasAS.DLAbgabedatum = txtAbgabedatum.Text.ToDateTimeNullableAware();

            //BasePreis
            gasAS.BasePreis = txtAbschlagPreis.NullableValue;

            //Zaehlpunkt
            gasAS.Zaehlpunkt = txtMesslokation.Text;

            gasAS.Liefertermin = ((RadDateTimePicker)dtpLieferbeginn).NullableValue;
            gasAS.RechnungVon = ((RadDateTimePicker)txtRechnungsVon).NullableValue;
            gasAS.RechnungBis = ((RadDateTimePicker)txtRechnungsBis).NullableValue;
            gasAS.GasKostenJahr = txtGaskostenJahr.NullableValue.ToLongNullableAware();
            gasAS.GasverbrauchZeitraum = txtGasverbrauch.NullableValue.ToLongNullableAware();
            gasAS.GasKostenZeitraum = txtGaskosten.NullableValue.ToLongNullableAware();
            gasAS.EinreichenAb = ((RadDateTimePicker)dtpEinreichenAb).NullableValue;
            gasAS.Nachgereichtam = ((RadDateTimePicker)dtpNachgereichtAm).NullableValue;
            gasAS.Lieferende = ((RadDateTimePicker)dtpLieferende).NullableValue;
            gasAS.Anmeldungsdatum = ((RadDateTimePicker)dtpAbmeldedatum).NullableValue;
            gasAS.NetzbetreiberID = ((RadDropDownList)cboNetzbetreiber).SelectedValue.ToIntNullableAware();
            gasAS.WP_NetzbetreiberID = ((RadDropDownList)cboWP_Netzbetreiber).SelectedValue.ToIntNullableAware();
            gasAS.Akt_NetzbetreiberID = ((RadDropDownList)cboAkt_Netzbetreiber).SelectedValue.ToIntNullableAware();
            gasAS.IDSorte = cboSorte.SelectedValue.ToIntNullableAware();
            gasAS.IDSpaTyp = SpaTypLannenoComboBox.SelectedValue.ToIntNullableAware();
            gasAS.IDGebiet = cboGebiet.SelectedValue.ToIntNullableAware();
            gasAS.IDDruckstufe = cboDruckstufe.SelectedValue.ToInt();
            gasAS.IDZaehlermodel = cboZaehlermodel.SelectedValue.ToIntNullableAware();
            gasAS.IDZaehlergroesse = cboZaehlergroesse.SelectedValue.ToDecimalNullableAware();
            gasAS.IDBranche = cboBranche.SelectedValue.ToLongNullableAware();
            gasAS.LeistungsspitzeInkW = txtLeistungsspitzeInkW.NullableValue;
            // The bool Neueinzug is stored as a short flag: true gives 1, false gives 0.
            gasAS.NeueinzugJaNein = (short)(Neueinzug ? 1 : 0);
            gasAS.BE_Bemerkungen = txtBeBemerkungen.Text;
            gasAS.Selbstzahler = chkSelbstzahler.Checked;
            gasAS.GV_Tarif = chkGvTarif.Checked;
            gasAS.EMailVertraglicheUmsetzung = emailBenachrichtigungControl.Activated;
            gasAS.AVR_Rechnr = txtRechnungsnr.Text;
            gasAS.IDVersandart = cboVersandart.SelectedValue.ToIntNullableAware();
            gasAS.VD_Versicherung = chkVdVersicherung.Checked;
            gasAS.IDInsolvenzstatus = cboInsolvenzstatus.SelectedValue.ToIntNullableAware();
            gasAS.Vertragslaufzeit = ((RadDateTimePicker)dtpVertragslaufzeit).NullableValue;
            gasAS.KeineAp = chkKeineAp.Checked;
            gasAS.KeineBp = chkKeineBp.Checked;
            // Transaktionsgrund and Reine_Netzanmeldung come from form fields set elsewhere, not
            // from a control.
            gasAS.Transaktionsgrund = akzeptierterAsStatus.ToIntNullableAware();
            gasAS.Reine_Netzanmeldung = reineNetzanmeldung;
            gasAS.Wechseldatum = ((RadDateTimePicker)dtpWechseldatum).NullableValue;
            gasAS.Kuendigungseingang = ((RadDateTimePicker)txtKuendigungseingang).NullableValue;
            gasAS.MarktlokationsID = txtMarktlokationsID.Text;
            gasAS.LastgangdatenDownload = chkLastgangdatenDownload.Checked;
            gasAS.KundenReferenzID = txtKundenReferenzId.Text;
            gasAS.AktenzeichenKanzlei = txtAktenzeichenKanzlei.Text;
            gasAS.PortalzugriffBis = ((RadDateTimePicker)dtpPortalzugriffBis).NullableValue;
            gasAS.BearbeitungspauschaleID = ((RadDropDownList)cboBearbeitungspauschale).SelectedValue.ToInt();

            return gasAS;
        }

        #endregion

        #region Weitere Methoden
        /// <summary>
        /// Returns messages for the user. Each early exit returns a single message and leaves both
        /// combo boxes untouched; otherwise both combo boxes are reloaded and the list holds zero,
        /// one or two warnings about a missing Sparte.
        /// </summary>
        private List<string> Ag_Finden()
        {
            MitgliedskategorieClient kategorieClient = new MitgliedskategorieClient();
            var dtWT_ET = new DataTable();
            var lstRet = new List<string>();

            #region Suche Var
            if (txtPlz.Text.Trim() == "")
            {
                return new List<string>() { "Bitte eine Postleitzahl angeben." };
            }

            // Doubling single quotes keeps the typed postal code inside its SQL string literal.
            string plz = txtPlz.Text.Replace("'", "''");

            // The first search is limited to the network operator chosen in cboNetzbetreiber,
            // whose selected value goes through GetIDByKategorieID before it is placed in the
            // query.
            var strSQL = $@"SELECT  Versorger.* FROM Versorger inner join plzliste on versorger.id = plzliste.versorgerid WHERE Plz = '{plz}' and plzliste.netzbetreiberid ={kategorieClient.GetIDByKategorieID(((RadDropDownList)cboNetzbetreiber).SelectedValue)}";
            dtWT_ET = SqlAccessor.GetDataTable(strSQL);

            // If the operator-limited search finds nothing, it falls back to the postal code
            // alone; only when that also finds nothing does the method give up.
            if (dtWT_ET.Rows.Count == 0)
            {
                //ohne Netzbetreiber suchen
                strSQL = $@"SELECT Versorger.* FROM Versorger inner join plzliste on versorger.id = plzliste.versorgerid WHERE Plz = '{plz}'";
                dtWT_ET = SqlAccessor.GetDataTable(strSQL);
                if (dtWT_ET.Rows.Count == 0)
                {
                    return new List<string>() { "Kein Grund- und Ersatzversorger gefunden." };
                }
            }

            // Only the first supplier row is used: its three category columns, converted by
            // GetKategorieWert and quote-escaped, select the Mitgliedskategorie rows. dtWT_ET is
            // reused for that result, so TT_Sparte and sparte below are read from
            // Mitgliedskategorie, not from Versorger.
            strSQL = $@"SELECT * FROM Mitgliedskategorie WHERE Kundenkategorie = '{QuoteSqlLiteral(kategorieClient.GetKategorieWert(dtWT_ET.Rows[0]["Kundenkategorie"]))}' and WT_Kategorie = '{QuoteSqlLiteral(kategorieClient.GetKategorieWert(dtWT_ET.Rows[0]["WT_Kategorie"]))}' and ET_Kategorie = '{QuoteSqlLiteral(kategorieClient.GetKategorieWert(dtWT_ET.Rows[0]["ET_Kategorie"]))}'";

            dtWT_ET = SqlAccessor.GetDataTable(strSQL);
            #endregion

            if (dtWT_ET.Rows.Count == 0)
            {
                return new List<string>() { "Kein Grund- und Ersatzversorger gefunden." };
            }

            #region Kategorie-Suche
            string strProfilSql = "";
            string strTarifSql = "";


            // Tariff filter: from YyXY2qrIUQ2 on, or when TT_Sparte maps to 1 or 23, rows with
            // TT_Datum from today on (or null) are kept; for 22 or 24 the cut-off is 1 January of
            // the current year, so on a day in March, dates from January on still pass. Any other
            // value leaves the filter empty and adds a warning. Style 104 in SQL Server's Convert
            // reads dd.mm.yyyy.
            if (System.DateTime.Today >= YyXY2qrIUQ2)
                strTarifSql = " AND (TT_Datum is null OR TT_Datum >= Convert(Datetime,'" + System.DateTime.Today.ToShortDateString() + "',104))";
            else if (kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 1 || kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 23)
                strTarifSql = " AND (TT_Datum is null OR TT_Datum >= Convert(Datetime,'" + System.DateTime.Today.ToShortDateString() + "',104))";
            else if (kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 22 || kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 24)
                strTarifSql = " AND (TT_Datum is null OR TT_Datum >= Convert(Datetime,'" + new DateTime(DateTime.Today.Year, 01, 01) + "',104))";
            else
                lstRet.Add("Keine Sparte am Grundversorger definiert.");

            // Profile filter from the sparte text: "1" keeps ep_datum from today on, "23" from 1
            // January of the current year; any other text adds a warning and leaves strProfilSql
            // empty.
            if (kategorieClient.GetKategorieText(dtWT_ET.Rows[0]["sparte"]) == "1")
                strProfilSql = " and (ep_datum is null OR ep_datum >= Convert(Datetime,'" + System.DateTime.Today.ToShortDateString() + "',104))";
            else if (kategorieClient.GetKategorieText(dtWT_ET.Rows[0]["sparte"]) == "23")
                strProfilSql = " and (ep_datum is null OR ep_datum >= Convert(Datetime,'" + new DateTime(DateTime.Today.Year, 01, 01) + "',104))";
            else
                lstRet.Add("Keine Sparte Strom am Grundversorger definiert.");
            #endregion

            //Anzeigen
            kategorieClient.LoadKategorieComboBox(strTarifSql, "Gebiet", "ID", "Bezeichnung", "", ref cboGebiet, "WT_Gebiet", "", "");
            // Gebiet gets the tariff filter and Sorte the profile filter, and both loads run even
            // when a warning was added above.
            kategorieClient.LoadKategorieComboBox(strProfilSql, "Sorte", "ID", "Bezeichnung", "", ref cboSorte, "WT_sorte", "", "");

            return lstRet;
        }

        private static string QuoteSqlLiteral(object value)
        {
            // Converts any value to text with Convert.ToString and doubles every single quote, so
            // a'b becomes a''b and stays inside one quoted SQL literal.
            return Convert.ToString(value)?.Replace("'", "''");
        }

        private void ZaehlwerksstaendeAnzeigen(int zpID, DateTime from, DateTime till)
        {
            // Shows the meter readings for one point between from and till; the properties are set
            // first, LoadData then reads with them, and ShowDialog blocks until the dialog is
            // closed.
            var form = new frmZaehwerksStaende()
            {
                ZpID = zpID,
                From = from,
                Till = till
            };

            form.LoadData();
            form.ShowDialog();
        }

        #endregion


    }
}
