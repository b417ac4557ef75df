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
            bool temp_FormularLaden = SG2Y2s9asJW;
            SG2Y2s9asJW = true;


            try
            {
                PtXY2d2IjxX();

                var objMitgliedskategorie = new MitgliedskategorieClient();
                
                DataTable dt = new Verwaltung.clsConvertor().LoadListe(currentFirmaId, Name, ((Control)dgv_AS_Auflistung).Name, vertragsstrafeVerstanden, gesperrteAbnahmestellen);

                //DataSource zuweisen
                ((RadGridView)dgv_AS_Auflistung).DataSource = dt;

                //wenn noch keine Kunden-ID vorhanden ist, erechnent sich die muss die erste verfügbare ID belegt werden
                if (((RadGridView)dgv_AS_Auflistung).RowCount > 0 && String.IsNullOrEmpty(currentAbnahmestelleId))
                {
                    currentAbnahmestelleId = ((RadGridView)dgv_AS_Auflistung).Rows[0].Cells["ID"].Value.ToString();
                }

                if (currentAbnahmestelleId != "")
                {
                    //Prüfung ob in der Liste vorhanden ist 
                    DataColumn[] keys = new DataColumn[1];
                    keys[0] = dt.Columns["ID"];
                    dt.PrimaryKey = keys;
                    dt.DefaultView.Sort = "ID";

                    //es muss gleich nach der vorhandenen ID gesucht werden
                    if (WoPY2T5T4d0) currentAbnahmestelleId = rhbYZNKq07b;

                    //zum vorhandenen positionieren
                    int intPos = dt.DefaultView.Find(currentAbnahmestelleId);
                    if (intPos != -1)
                    {
                        ((RadGridView)dgv_AS_Auflistung).Rows[intPos].IsSelected = true;
                    }

                    //aktuellen DS setzen (nicht blass anzeigen, sondern als current setzen - blue-arrow )
                    GridViewRowInfo dsr = ((RadGridView)dgv_AS_Auflistung).Rows.SingleOrDefault(x => x.Cells["ID"].Value.ToString() == currentAbnahmestelleId);
                    if (dsr != null)
                        dsr.IsCurrent = true;
                }

                KategorieID = objMitgliedskategorie.GetIDByKategorieID(firmaForm.IDGasMitgliederkategorie);
                SummeJahresVerbrauch = firmaForm.GasJahresverbrauchLannenoTextBox.Value.ToLong();

                provisionsAktionControl.ReadData(currentAbnahmestelleId.ToLongNullableAware());

                tgVYE6O381N.Text = "Zählpunkt " + currentAbnahmestelleId;

                #region BtnStatus und Panelstatus Regler
                if (((RadGridView)dgv_AS_Auflistung).RowCount == 0) //also wenn ueberhaupt nix Angezeigt wird, ist auch keine ID vorhanden  
                {
                    //Buttons sperren
                    mb1YaysmDZ5.Enabled = false; //löschen
                    vbAYa9QXndv.Enabled = false; //bearbeiten
                    nYaYaAkIaU0.Enabled = false; //druckem
                    selectedRow = null;
                }
                else
                {
                    //Buttons freigeben          
                    mb1YaysmDZ5.Enabled = true; //löschen ?
                    vbAYa9QXndv.Enabled = true; //bearbeiten
                    nYaYaAkIaU0.Enabled = true; //druckem
                    selectedRow = ((RadGridView)dgv_AS_Auflistung).CurrentRow;
                }
                #endregion

                KumY2Nv4aGB();

            }
            finally
            {
                SG2Y2s9asJW = temp_FormularLaden;
            }
        }
        #endregion

        #region Datenübergabe&Speicherung
        private ErrorOr.ErrorOr<Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle> QJiYBWNAEG7()
        {
            var prodResult = gasAbnahmestelleClient.GetGasAS(currentAbnahmestelleId.ToLong());
            if (prodResult.IsError is true)
                return prodResult.Errors;

            prodResult = dDFYBDQS1Q8(prodResult.Value);
            return prodResult.Value;
        }

        private GasAbnahmestelle dDFYBDQS1Q8(GasAbnahmestelle gasAS)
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
            gasAS.LKZ = cboLandM.SelectedValue.ToString();
            gasAS.Postfach = txtPostfach.Text;
            gasAS.Ort = cboOrteM.Text;
            gasAS.Telefon1 = jYFY9fmqNiT.Number;
            gasAS.Telefon1Vorwahl = jYFY9fmqNiT.LandesvorwahlID;
            gasAS.Telefon2 = rxCY9Gb6udX.Number;
            gasAS.Telefon2Vorwahl = rxCY9Gb6udX.LandesvorwahlID;
            gasAS.Fax = PWCY9QdWhZk.Number;
            gasAS.FaxVorwahl = PWCY9QdWhZk.LandesvorwahlID;
            gasAS.Email = txtEmail.Text;
            gasAS.EMailRechnungsversand = IHvY9YVSSHp.Text;
            gasAS.EMailMahnungsversand = CQYY99mOva7.Text;
            gasAS.EmailAbschlagsschreiben = y6gY9vNDViu.Text;
            gasAS.IDFunktion = cURYZFPUIMw.SelectedValue.ToIntNullableAware();
            gasAS.JahresverbrauchInKwh = txtVerbrauch.NullableValue.ToLongNullableAware();
            gasAS.Zählernr = txtZaehlernr.Text;
            gasAS.Beschreibung = PJXYahRRgHN.Text;
            gasAS.DLBemerkungen = kOhYapHhKtE.Text;

            //Vormaliger Versorger
            gasAS.AltLieferantID = Uh0YEExmE3J.SelectedValue.ToLongNullableAware();
            gasAS.AltTarifID = ovtYEZx0g6M.SelectedValue.ToLongNullableAware();

            //Profil
            gasAS.IDProfile = ORUYZqGwJuE.SelectedValue.ToIntNullableAware();

            //Tarif	
            gasAS.IDTarif = YP5YZwRpYTf.SelectedValue.ToIntNullableAware();


            //kundennr alter Versorger
            gasAS.AltLieferantKundennr = y8DYE9NXXF2.Text;

            //ASStatusID
            gasAS.ASStatusID = ((RadDropDownList)AsStatusLannenoRadDropDownList).SelectedValue.ToInt();

            //Abgabe am/Abg.Datum
            gasAS.DLAbgabedatum = RgJYEBTxath.Text.ToDateTimeNullableAware();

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
            gasAS.EinreichenAb = ((RadDateTimePicker)LI1Y9VIQI0c).NullableValue;
            gasAS.Nachgereichtam = ((RadDateTimePicker)YpfY9I41KrF).NullableValue;
            gasAS.Lieferende = ((RadDateTimePicker)dtpLieferende).NullableValue;
            gasAS.Anmeldungsdatum = ((RadDateTimePicker)nyuY9Swes2h).NullableValue;
            gasAS.NetzbetreiberID = ((RadDropDownList)cboNetzbetreiber).SelectedValue.ToIntNullableAware();
            gasAS.WP_NetzbetreiberID = ((RadDropDownList)cboWP_Netzbetreiber).SelectedValue.ToIntNullableAware();
            gasAS.Akt_NetzbetreiberID = ((RadDropDownList)cboAkt_Netzbetreiber).SelectedValue.ToIntNullableAware();
            gasAS.IDSorte = S87Yaj7cPPA.SelectedValue.ToIntNullableAware();
            gasAS.IDSpaTyp = SpaTypLannenoComboBox.SelectedValue.ToIntNullableAware();
            gasAS.IDGebiet = BlaYae6udnd.SelectedValue.ToIntNullableAware();
            gasAS.IDDruckstufe = mppYaRvZ41g.SelectedValue.ToInt();
            gasAS.IDZaehlermodel = JHRYa05SULo.SelectedValue.ToIntNullableAware();
            gasAS.IDZaehlergroesse = qatYacjQheD.SelectedValue.ToDecimalNullableAware();
            gasAS.IDBranche = EeZYaDFowgI.SelectedValue.ToLongNullableAware();
            gasAS.LeistungsspitzeInkW = txtLeistungsspitzeInkW.NullableValue;
            gasAS.NeueinzugJaNein = (short)(Neueinzug ? 1 : 0);
            gasAS.BE_Bemerkungen = imWYaXMTcg1.Text;
            gasAS.Selbstzahler = C4AYabPodLQ.Checked;
            gasAS.GV_Tarif = Id9YE0aMiH3.Checked;
            gasAS.EMailVertraglicheUmsetzung = emailBenachrichtigungControl.Activated;
            gasAS.AVR_Rechnr = txtRechnungsnr.Text;
            gasAS.IDVersandart = cboVersandart.SelectedValue.ToIntNullableAware();
            gasAS.VD_Versicherung = ufWYEXwKi4U.Checked;
            gasAS.IDInsolvenzstatus = uL2YEGpbT4u.SelectedValue.ToIntNullableAware();
            gasAS.Vertragslaufzeit = ((RadDateTimePicker)kXxY9wOQbj8).NullableValue;
            gasAS.KeineAp = yZ7YEPpa64K.Checked;
            gasAS.KeineBp = KnwYES0B8Ff.Checked;
            gasAS.Transaktionsgrund = g2aYZhgOhdm.ToIntNullableAware();
            gasAS.Reine_Netzanmeldung = HrQY2U0DEVN;
            gasAS.Wechseldatum = ((RadDateTimePicker)jKwY9PLqhRM).NullableValue;
            gasAS.Kuendigungseingang = ((RadDateTimePicker)txtKuendigungseingang).NullableValue;
            gasAS.MarktlokationsID = txtMarktlokationsID.Text;
            gasAS.LastgangdatenDownload = hVIYEeAjkX9.Checked;
            gasAS.KundenReferenzID = ntSY9pDfhsx.Text;
            gasAS.AktenzeichenKanzlei = ACgY92oZMn1.Text;
            gasAS.PortalzugriffBis = ((RadDateTimePicker)FHCY9C3mZ6b).NullableValue;
            gasAS.BearbeitungspauschaleID = ((RadDropDownList)vU7Y9xE1pS9).SelectedValue.ToInt();

            return gasAS;
        }

        #endregion

        #region Weitere Methoden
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

            string plz = txtPlz.Text.Replace("'", "''");

            var strSQL = $@"SELECT  Versorger.* FROM Versorger inner join plzliste on versorger.id = plzliste.versorgerid WHERE Plz = '{plz}' and plzliste.netzbetreiberid ={kategorieClient.GetIDByKategorieID(((RadDropDownList)cboNetzbetreiber).SelectedValue)}";
            dtWT_ET = SqlAccessor.GetDataTable(strSQL);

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


            if (System.DateTime.Today >= YyXY2qrIUQ2)
                strTarifSql = " AND (TT_Datum is null OR TT_Datum >= Convert(Datetime,'" + System.DateTime.Today.ToShortDateString() + "',104))";
            else if (kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 1 || kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 23)
                strTarifSql = " AND (TT_Datum is null OR TT_Datum >= Convert(Datetime,'" + System.DateTime.Today.ToShortDateString() + "',104))";
            else if (kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 22 || kategorieClient.GetIDByKategorieID(dtWT_ET.Rows[0]["TT_Sparte"]) == 24)
                strTarifSql = " AND (TT_Datum is null OR TT_Datum >= Convert(Datetime,'" + new DateTime(DateTime.Today.Year, 01, 01) + "',104))";
            else
                lstRet.Add("Keine Sparte am Grundversorger definiert.");

            if (kategorieClient.GetKategorieText(dtWT_ET.Rows[0]["sparte"]) == "1")
                strProfilSql = " and (ep_datum is null OR ep_datum >= Convert(Datetime,'" + System.DateTime.Today.ToShortDateString() + "',104))";
            else if (kategorieClient.GetKategorieText(dtWT_ET.Rows[0]["sparte"]) == "23")
                strProfilSql = " and (ep_datum is null OR ep_datum >= Convert(Datetime,'" + new DateTime(DateTime.Today.Year, 01, 01) + "',104))";
            else
                lstRet.Add("Keine Sparte Strom am Grundversorger definiert.");
            #endregion

            //Anzeigen
            kategorieClient.LoadKategorieComboBox(strTarifSql, "Gebiet", "ID", "Bezeichnung", "", ref BlaYae6udnd, "WT_Gebiet", "", "");
            kategorieClient.LoadKategorieComboBox(strProfilSql, "Sorte", "ID", "Bezeichnung", "", ref S87Yaj7cPPA, "WT_sorte", "", "");

            return lstRet;
        }

        private static string QuoteSqlLiteral(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''");
        }

        private void zudYBRfoaZ0(int zpID, DateTime from, DateTime till)
        {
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
