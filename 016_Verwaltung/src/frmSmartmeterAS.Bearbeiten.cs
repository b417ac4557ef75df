/*
 * Fills the edit form of the smart-meter order view from the row selected in gridAuftrag, so that
 * the record can be edited. Bearbeiten reads cells by column name and copies them into text boxes,
 * check boxes, date pickers and combo boxes. Some values are set directly and others go through
 * _abstellungen helpers, which also receive the DataSet ds loaded at the start. LockControls is
 * called with false before the filling and with true after it. After that the method applies
 * rights, loads extra data, the current stamp and the header. It leaves shared form state behind
 * in currentRow, ds, abnahmestellen_ID, ocean, DLPLZOld, OrtIDOld and currentStempel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using lanneno.Extensions;

namespace Verwaltung
{
    public partial class frmSmartmeterAS
    {
        /// <summary>
        /// Loads the current grid row into the form's controls and switches the form into edit
        /// mode. It returns without touching anything when lockBearbeiten is set or when no row is
        /// current.
        /// </summary>
        private void Bearbeiten()
        {
            // While lockBearbeiten is true the method returns at once, and the form keeps whatever
            // it currently shows.
            if (lockBearbeiten)
            {
                return;
            }
            // currentRow is a field, so the row chosen here is still available to other members of
            // the form after this method returns.
            currentRow = gridAuftrag.CurrentRow;
            // With no current row, for example when the grid is empty, nothing is loaded.
            if (currentRow == null)
            {
                return;
            }
            // clsOB supplies the conversion helpers EmNq, Vmnq, ToBoolean and
            // MoneyToAddZeroKommaAndMaxLength, and also the methods that fill controls from values
            // and from ds.
            _abstellungen clsOB = new _abstellungen();
            Verwaltung.Classes.ClsVertriebsDLStatus clsDLStatus = new Verwaltung.Classes.ClsVertriebsDLStatus();

            // Called before any control is filled from the row, so the row values written below
            // come after it.
            loadAfterSaveSmM();
            LockControls(false);
            // ocean records the mode as the string "Bearbeiten" for the rest of the form to read.
            ocean = "Bearbeiten";
            // The row's ID cell becomes abnahmestellen_ID. This is the key for the status query,
            // the sync, the stamp, the Bonitaet tab and the header further down.
            abnahmestellen_ID = currentRow.Cells["ID"].Value.ToString();
            // Table 0 of ds gets an extra row next. Tables 1 to 6 are later checked for rows to
            // decide the colour of six date pickers.
            ds = clsDLStatus.getDLStatus(currentRow.Cells["Nr"].Value.ToString(), abnahmestellen_ID, AppLanneno, false);
            // A row with keine = 0 and umsetzen = "Bearbeiten" is appended to table 0.
            DataRow myRow = ds.Tables[0].NewRow();
            myRow["keine"] = 0;
            myRow["umsetzen"] = "Bearbeiten";
            ds.Tables[0].Rows.Add(myRow);
            // AcceptChanges marks the appended row as Unchanged, so ds reports no pending changes
            // for it.
            ds.Tables[0].AcceptChanges();
            // Runs the sync for this ID before the remaining fields are loaded.
            SyncTblSMLieferstelle.DoSync(abnahmestellen_ID);
            SetChanging(true);
            txtID.Text = "Id: " + abnahmestellen_ID;
            txtNr.Text = currentRow.Cells["Nr"].Value.ToString();
            lblMaLo.Text = currentRow.Cells["MalN"].Value.ToString();
            dtpAuftragsBestaetigt.Text = currentRow.Cells["AuftragsBestaetigt"].Value.ToString();
            lblLieferstelle.Text = currentRow.Cells["Lieferstelle"].Value.ToString();
            txtZwei_Links.Text = currentRow.Cells["Zwei Links"].Value.ToString();
            txtName.Text = currentRow.Cells["Name"].Value.ToString();
            txtStrasse.Text = currentRow.Cells["Strasse"].Value.ToString();
            txtHausnummer.Text = currentRow.Cells["Hausnummer"].Value.ToString();
            txtHausnummerZusatz.Text = currentRow.Cells["HausnummerZusatz"].Value.ToString();
            txtPlz.Text = currentRow.Cells["Plz"].Value.ToString();
            // DLPLZOld keeps the postcode as loaded. GetOrt then fills OrtIDOld by reference from
            // the place name, dsOrt and that postcode. This keeps the original postcode and place
            // ID available after the user edits the fields.
            DLPLZOld = txtPlz.Text;
            Verwaltung.Classes.Allgemein.AdressdatenPruefungen.GetOrt(clsOB.EmNq(currentRow.Cells["VerbrauchsstelleOrt"].Value.ToString()), dsOrt, DLPLZOld, ref OrtIDOld);
            txtEmail.Text = currentRow.Cells["Austritt"].Value.ToString();
            // WriteControllerEntriesToDb takes a value, two names, the column name "Wert", an
            // optional filter, the target control by reference, a control kind such as "s_textbox"
            // or "s_cbobox", and ds. The same pattern repeats below for several controls.
            clsOB.WriteControllerEntriesToDb(currentRow.Cells["Zwei Strassen"].Value.ToString(), "Straße_1", "Zwei Strassen", "Wert", "", ref txtStrasseZwei, "s_textbox", ds, "", "");
            // Each of the three phone controls gets a country code converted with
            // ToLongNullableAware and a number taken as text from a second cell.
            numTelefon_P.LandesvorwahlID = currentRow.Cells["LandesvorwahlID"].Value.ToLongNullableAware();
            numTelefon_P.Number = currentRow.Cells["Anschlussnutzer"].Value.ToString();
            numTelefon_G.LandesvorwahlID = currentRow.Cells["Gerätenummer"].Value.ToLongNullableAware();
            numTelefon_G.Number = currentRow.Cells["AbgerechneteMengeAbgang"].Value.ToString();
            numTelefon_Mobil.LandesvorwahlID = currentRow.Cells["BKAbrechnungsmodell"].Value.ToLongNullableAware();
            numTelefon_Mobil.Number = currentRow.Cells["Kundennummer"].Value.ToString();
            cboKundengruppe.Text = currentRow.Cells["Kundengruppe"].Value.ToString();
            cboAusstieg.Text = currentRow.Cells["Ausstieg"].Value.ToString();
            dtpWPGenehmigungsdatum.Text = currentRow.Cells["WP-Genehmigungsdatum"].Value.ToString();
            txtAktenzeichen.Text = currentRow.Cells["Aktenzeichen"].Value.ToString();
            txtTarif.Text = currentRow.Cells["Tarif"].Value.ToString();
            txtMDA.Text = currentRow.Cells["MDA"].Value.ToString();
            txtVersandart.Text = currentRow.Cells["Versandart"].Value.ToString();
            txtRahmenvertrag.Text = currentRow.Cells["Rahmenvertrag"].Value.ToString();
            txtBemerkung.Text = currentRow.Cells["Bemerkung"].Value.ToString();
            txtKundenstatus.Text = currentRow.Cells["Kundenstatus"].Value.ToString();
            txtFirmaOrt.Text = currentRow.Cells["FirmaOrt"].Value.ToString();
            txtMarktlokationsID.Text = currentRow.Cells["Marktlokation ID"].Value.ToString();
            // Colours txtMarktlokationsID from the text just written into it, so it has to run
            // after the Text assignment.
            lanneno.Data.DeliveryPoint.ClsDeliveryPointHelpers.SetMarktlokationsIDColor(txtMarktlokationsID);
            // The cell is converted to a nullable DateTime and assigned to NullableValue rather
            // than Text.
            dtpUebernahme.NullableValue = currentRow.Cells["Uebernahme"].Value.ToDateTimeNullableAware();
            chkBasdvZustimmung.Checked = clsOB.ToBoolean(currentRow.Cells["BasdvZustimmung"].Value);
            chkLaPo.Checked = clsOB.ToBoolean(currentRow.Cells["LaPo"].Value);
            chkNeueinzug.Checked = clsOB.ToBoolean(currentRow.Cells["Neueinzug"].Value);
            clsOB.WriteControllerEntriesToDb(currentRow.Cells["Vorvertrag"].Value.ToString(), "Postleitzahl", "tblAbnahmestellen", "Wert", "", ref txtVorvertrag, "s_textbox", ds, "", "");
            clsOB.WriteControllerEntriesToDb(currentRow.Cells["Umbuchung"].Value.ToString(), "Ort", "tblAbnahmestellen", "Wert", "", ref txtOrt, "s_textbox", ds, "", "");
            chkNeueinzug.Checked = clsOB.ToBoolean(currentRow.Cells["Neueinzug"].Value);
            chkKeinPDF.Checked = clsOB.ToBoolean(currentRow.Cells["Kriterium_B"].Value);
            chkKeinEnergiereport.Checked = clsOB.ToBoolean(currentRow.Cells["KeinEnergiereport"].Value);
            // chkIsSbZustimmung is set through Activated instead of Checked. It is then given a
            // one-item list of AbnahmestellenView carrying this record's ID and ProduktID 3.
            chkIsSbZustimmung.Activated = clsOB.ToBoolean(currentRow.Cells["WP-SBZustimmung"].Value);
            List<lanneno.Data.Entities.AS.Views.AbnahmestellenView> listView = new List<lanneno.Data.Entities.AS.Views.AbnahmestellenView>();
            listView.Add(new lanneno.Data.Entities.AS.Views.AbnahmestellenView { ID = abnahmestellen_ID.ToLong(), ProduktID = 3 });
            chkIsSbZustimmung.AbnahmestellenView = listView;
            chkSbSonstiges.Checked = clsOB.ToBoolean(currentRow.Cells["DLBevDat"].Value);
            // WriteControllerEntriesToCombo takes the raw cell value rather than a string, then a
            // source name, a key column, a table name and a display column, and finally the combo
            // box to fill. The key column is NetzbetreiberID here and ID in the other calls.
            clsOB.WriteControllerEntriesToCombo(currentRow.Cells["KDPortal"].Value, "DistributieNetbetreiber", "NetzbetreiberID", "tblAbnahmestellen", "", "Bezeichnung", cboNetzbetreiber_WP, "", "");
            clsOB.WriteControllerEntriesToCombo(currentRow.Cells["Anfragedaten"].Value, "Anschlussspannung", "ID", "tblAbnahmestellen", "", "Bezeichnung", cboAnschlussEbene, "", "");
            clsOB.WriteControllerEntriesToCombo(currentRow.Cells["DLDateo"].Value, "Bilanzierungsart", "ID", "tblAbnahmestellen", "", "Typ", cboZaehlerEbene, "", "");
            clsOB.WriteControllerEntriesToCombo(currentRow.Cells["DLvon"].Value, "Zaehlernummer", "ID", "tblAbnahmestellen", "", "Bezeichnung", cboBilanzierungsart, "", "");
            clsOB.WriteControllerEntriesToDb(currentRow.Cells["EVU-Nummer"].Value.ToString(), "ErfassungEV", "tblAbnahmestellen", "Wert", "Auswahl", ref cboPod, "s_cbobox", ds, "", "");
            clsOB.WriteControllerEntriesToDb(clsOB.EmNq(currentRow.Cells["Rechtsform"].Value.ToString()), "datenquelle", "tblAbnahmestellen", "Wert", "", ref cboVersandart, "s_cbobox", ds, "", "");
            clsOB.WriteControllerEntriesToCombo(currentRow.Cells["Aktennummer"].Value, "Strom", "ID", "tblAbnahmestellen", "", "Bezeichnung", cboAltlieferant, "", "");
            clsOB.WriteControllerEntriesToCombo(currentRow.Cells["Zusatzteil"].Value, "Sparte", "ID", "tblAbnahmestellen", "", "Bezeichnung", cboAktMessstellenbetreiber, "", "");
            // The first argument here is fixed text instead of a cell value; the next two calls
            // and the CO2 call further down work the same way.
            clsOB.WriteControllerEntriesToDb("Versorger", "Versorger", "tblAbnahmestellen", "Wert", "", ref cboVersorger, "s_cbobox", ds, "", "");
            clsOB.WriteControllerEntriesToDb("Gewerbe", "Typ", "tblAbnahmestellen", "Wert", "Auswahl", ref cboGewerbe, "s_cbobox", ds, "", "");
            clsOB.WriteControllerEntriesToDb("Basisdaten", "Angebotstyp", "tblAbnahmestellen", "Wert", "Auswahl", ref cboToAngeboten, "s_cbobox", ds, "", "");
            dtpUebernahme.NullableValue = currentRow.Cells["Uebernahme"].Value.ToDateTimeNullableAware();
            chkBasdvZustimmung.Checked = clsOB.ToBoolean(currentRow.Cells["BasdvZustimmung"].Value);
            chkLaPo.Checked = clsOB.ToBoolean(currentRow.Cells["LaPo"].Value);
            chkNeueinzug.Checked = clsOB.ToBoolean(currentRow.Cells["Neueinzug"].Value);
            // The three customer prices are passed through MoneyToAddZeroKommaAndMaxLength before
            // display.
            txtArbeitspreisNT_Kunde.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(currentRow.Cells["Heizwert_WP"].Value.ToString());
            txtArbeitspreisHT_Kunde.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(currentRow.Cells["Arbeitspreis_WP"].Value.ToString());
            txtGrundpreis_Kunde.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(currentRow.Cells["Grundpreis_WP"].Value.ToString());
            // status stays 0 when abnahmestellen_ID is blank, which sends control into the first
            // branch below.
            long status = 0L;
            if (!string.IsNullOrWhiteSpace(abnahmestellen_ID))
            {
                // Convert.ToInt64 parses the ID text; the blank case has already been excluded by
                // the check above.
                status = Verwaltung.Classes.ClsVertriebsDLStatus.GetTypeOfDLStatus(System.Convert.ToInt64(abnahmestellen_ID));
            }

            // For status 0, 8 or 10, the way cboDLStatus is filled depends on UserForma. For any
            // other status it is filled from the Anfragedaten cell and disabled.
            if (status == 0L || status == 8L || status == 10L)
            {
                // For a UserForma value other than 1, 9 and 13, the combo is filled from
                // Anschlusskosten and stays enabled. For 1, 9 or 13 it is filled from Hardware and
                // disabled.
                if (ClsUserRight.UserForma() != 1 && ClsUserRight.UserForma() != 9 && ClsUserRight.UserForma() != 13)
                {
                    clsOB.WriteControllerEntriesToDb(currentRow.Cells["Anschlusskosten"].Value.ToString(), "Zwei Links", "tblAbnahmestellen", "Wert", "4048 4048 BE Vertriebssteuerung", ref cboDLStatus, "s_cbobox", ds, "", "");
                }
                else
                {
                    clsOB.WriteControllerEntriesToDb(currentRow.Cells["Hardware"].Value.ToString(), "DLStatus", "tblAbnahmestellen", "Wert", "4048 4048 4048 4048", ref cboDLStatus, "s_cbobox", ds, "", "");
                    cboDLStatus.Enabled = false;
                }
            }
            else
            {
                clsOB.WriteControllerEntriesToDb(currentRow.Cells["Anfragedaten"].Value.ToString(), "DLStatus", "tblAbnahmestellen", "Wert", "BE Vertriebssteuerung, von Aktiv auf Folgeper. gest.-FNP", ref cboDLStatus, "s_cbobox", ds, "", "");
                cboDLStatus.Enabled = false;
            }

            dtpRechnungDatum.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(currentRow.Cells["Verstraege"].Value.ToString());
            txtRechnungsnummerKundenangebot.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(currentRow.Cells["EVU_Schluessel"].Value.ToString());
            // Vmnq wraps the cell value before ToString, and the result fills the date control
            // datenquelle with the kind "s_datetimeykoperator".
            clsOB.WriteControllerEntriesToDb(clsOB.Vmnq(currentRow.Cells["Datenquelle"].Value).ToString(), "Lieferbeginn", "tblAbnahmestellen", "Wert", "", ref datenquelle, "s_datetimeykoperator", ds, "", "");
            // Tables 1 to 6 of ds each decide one date picker. A table with any rows turns its
            // picker light green; an empty table gives it the background of lblDatenquelle. For
            // example, if table 3 has two rows and table 4 none, dtpAbnahmeBis1 turns green and
            // dtpAbnahmeBis2 takes the label colour.
            if (ds.Tables[1].Rows.Count > 0)
            {
                dtpAbnahmeVon1.BackColor = Color.LightGreen;
            }
            else
            {
                dtpAbnahmeVon1.BackColor = lblDatenquelle.BackColor;
            }

            if (ds.Tables[2].Rows.Count > 0)
            {
                dtpAbnahmeVon2.BackColor = Color.LightGreen;
            }
            else
            {
                dtpAbnahmeVon2.BackColor = lblDatenquelle.BackColor;
            }

            if (ds.Tables[3].Rows.Count > 0)
            {
                dtpAbnahmeBis1.BackColor = Color.LightGreen;
            }
            else
            {
                dtpAbnahmeBis1.BackColor = lblDatenquelle.BackColor;
            }

            if (ds.Tables[4].Rows.Count > 0)
            {
                dtpAbnahmeBis2.BackColor = Color.LightGreen;
            }
            else
            {
                dtpAbnahmeBis2.BackColor = lblDatenquelle.BackColor;
            }

            if (ds.Tables[5].Rows.Count > 0)
            {
                dtpSmartMeterSetzenAb.BackColor = Color.LightGreen;
            }
            else
            {
                dtpSmartMeterSetzenAb.BackColor = lblDatenquelle.BackColor;
            }

            if (ds.Tables[6].Rows.Count > 0)
            {
                dtpSmartMeterGesetztAm.BackColor = Color.LightGreen;
            }
            else
            {
                dtpSmartMeterGesetztAm.BackColor = lblDatenquelle.BackColor;
            }

            // The three consumption fields receive the raw cell text with no number formatting.
            txtJahresverbrach.Text = currentRow.Cells["Datenquelle2"].Value.ToString();
            txtJahresverbrachHT.Text = currentRow.Cells["AktDL-Vertrag_von"].Value.ToString();
            txtJahresverbrachNT.Text = currentRow.Cells["Spannungsebene"].Value.ToString();
            chkDirektmessung.Checked = clsOB.ToBoolean(currentRow.Cells["Adiere_von"].Value);
            chkWandlermessung.Checked = clsOB.ToBoolean(currentRow.Cells["AltRahmenvertragspr"].Value);
            chkEnergiemaklerVertrag.Checked = clsOB.ToBoolean(currentRow.Cells["EMVertrag"].Value);
            chkBereitsgekuendigt.Checked = clsOB.ToBoolean(currentRow.Cells["BereitsGekuendigt"].Value);
            chkPhotovoltaikanlagegeplant.Checked = clsOB.ToBoolean(currentRow.Cells["PV anlage geplant"].Value);
            chkPhotovoltaikanlageVorhanden.Checked = clsOB.ToBoolean(currentRow.Cells["PVAnlageVorhanden"].Value);
            txtPhotovoltaikInKw.Text = currentRow.Cells["PV anlage kwp"].Value.ToString();
            chkBHKWVorhanden.Checked = clsOB.ToBoolean(currentRow.Cells["ZusatzBHKWVorhanden"].Value);
            chkBHKWgeplant.Checked = clsOB.ToBoolean(currentRow.Cells["ZusatzBHKWgeplant"].Value);
            txtBHKWInKw.Text = currentRow.Cells["BHKW Anlage kwh/jahr"].Value.ToString();
            chkWaermepumpe.Checked = clsOB.ToBoolean(currentRow.Cells["ZusatzWaermepumpeVorhanden"].Value);
            chkNachtspeicherheizung.Checked = clsOB.ToBoolean(currentRow.Cells["Anderer Anbieter"].Value);
            // Two more date controls are filled from Vmnq-wrapped cells, the same way as
            // datenquelle above.
            clsOB.WriteControllerEntriesToDb(clsOB.Vmnq(currentRow.Cells["Vermieter"].Value).ToString(), "RemoteReadingGas_P_N", "tblAbnahmestellen", "Wert", "", ref FNP_von, "s_datetimeykoperator", ds, "", "");
            clsOB.WriteControllerEntriesToDb(clsOB.Vmnq(currentRow.Cells["Erfassungsmodus"].Value).ToString(), "Datenquelle_vr4", "tblAbnahmestellen", "Wert", "", ref liefervertrag_von, "s_datetimeykoperator", ds, "", "");
            chkLeistungueber10kw.Checked = clsOB.ToBoolean(currentRow.Cells["Konzessionsabgabe"].Value);
            dtpDirektmessungVom.Text = currentRow.Cells["Daten"].Value.ToString();
            dtpNaechsterMaximalTermin.Text = currentRow.Cells["EVU_Schluessel"].Value.ToString();
            lblKurzwahl.Text = currentRow.Cells["DLStatus"].Value.ToString();
            // Here the cell value is handed to the money formatter without calling ToString first.
            txtPauschalbetrag.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(currentRow.Cells["AbgerechneteMengeZugang"].Value);
            clsOB.WriteControllerEntriesToDb("Versorger", "CO2-Fußabdruck", "tblAbnahmestellen", "Wert", "", ref cboCO2Fussabdruck, "s_cbobox", ds, "", "");
            // LoadZusatzdaten runs only after abnahmestellen_ID and the main fields have been set.
            LoadZusatzdaten();
            Exception stempelError = null;
            // getCurrentStempel reports failure through stempelError passed by reference.
            // long.Parse needs abnahmestellen_ID to be numeric text.
            currentStempel = Verwaltung.Classes.clsVertriebsStempel.getCurrentStempel(long.Parse(abnahmestellen_ID), lanneno.Data.Stempel.enumStempelTyp.Smartmeter, ref stempelError);
            // When stempelError is set, the user sees an error message and Close is called on the
            // form.
            if (stempelError != null)
            {
                lanneno.Manager.MessageBoxLanneno.ShowErrorMessage("Abarbeitungsstatus hat keinen Inhalt!");
                Close();
            }

            // Rights are applied after all values are in place, so they act on the filled
            // controls. LockControls(true) then pairs with the LockControls(false) call made
            // before the filling.
            berufENFormTrue();
            Berechtigungen();
            LockControls(true);
            // The null-conditional call skips loading the Bonitaet tab when MaloIdUCTemplateSM_PF1
            // is null.
            MaloIdUCTemplateSM_PF1?.ReadBonitaetReiter(abnahmestellen_ID.ToLong());

            // DirekteVermarktung runs only for users who hold at least one of the two roles. Each
            // role check is called with false as its second argument.
            if (rollenTools.HatRolle(lanneno.Rollen.Rolle.rESheduleRead, false) || rollenTools.HatRolle(lanneno.Rollen.Rolle.rESheduleSet3, false))
            {
                DirekteVermarktung();
            }

            // EmNq converts the cell objects for the customer name and the delivery point number.
            txtKundenname.Text = clsOB.EmNq(currentRow.Cells["Anlagenbetreiber"].Value);
            txtLieferstelleNr.Text = clsOB.EmNq(currentRow.Cells["Lieferstelle"].Value);

            // The header is loaded last, with this record's ID, enumProduct.Smartmeter_Gas, a null
            // optional ID and a white colour.
            MaloHeader1.LoadHeader(Scollbranche1, false, default(long?), abnahmestellen_ID.ToLong(), enumProduct.Smartmeter_Gas, Color.White);
        }
    }
}
