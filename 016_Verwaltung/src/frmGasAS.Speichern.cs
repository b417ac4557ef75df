/*
 * Validates and saves the gas consumption point edited in this form. FormularHinweise gathers
 * non-blocking warnings from the form controls and, for postal delivery, from the stored customer
 * row. WriteData runs the save: it checks for changes and mandatory fields, collects warnings from
 * FormularHinweise, NBFinden, Ag_Finden, Zaehlerfinden and Hochrechnen, and then creates or
 * updates the record. After saving it syncs the record, writes history, reloads the grid and
 * updates the service provider state. Zaehlerfinden resolves the meter and fills the LBA,
 * Zahlenart and Zaehlersparte fields that later steps read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.Dienstleister;
using Verwaltung.Classes;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        /// <summary>
        /// Returns one message per problem found; an empty list means no warnings. Entries from the
        /// DatenPruefung, Validation and manager calls are added as they are returned, so they are
        /// not filtered here. If any step throws, the exception is logged and the messages gathered
        /// so far are returned.
        /// </summary>
        private List<string> FormularHinweise()
        {
            List<string> tmpHinweise = new List<string>();

            Datenbank.SqlHelper tmpSqlHelper = new Datenbank.SqlHelper();
            try
            {
                if (txtOrt.Text == "")
                {
                    tmpHinweise.Add("Das Feld Ort muss gefüllt sein");
                }

                if (tmpSqlHelper.ToInt(cbRegion.SelectedValue) == 0)
                {
                    tmpHinweise.Add("Das Feld Region muss gefüllt sein");
                }

                // Only text that matches no list item exactly is reported. An empty field passes
                // this check.
                if (cblVertriebssparte.FindStringExact(cblVertriebssparte.Text) < 0 && cblVertriebssparte.Text != "")
                {
                    tmpHinweise.Add("nicht korrenten Wert in Vertriebsparte aus Vertriebsvewaltung");
                }

                // New consumption points skip the network operator check. Otherwise both operator
                // lists need a non-zero selection, and any typed text must match an item exactly.
                if (LotusNotesVertrag != "Neue Abnahmestelle")
                {
                    if (tmpSqlHelper.ToInt(cboNetzbetreiber.SelectedValue) == 0 || tmpSqlHelper.ToInt(cboWP_Netzbetreiber.SelectedValue) == 0
                       || (cboNetzbetreiber.FindStringExact(cboNetzbetreiber.Text) < 0 && cboNetzbetreiber.Text != "") ||
                      (cboWP_Netzbetreiber.FindStringExact(cboWP_Netzbetreiber.Text) < 0 && cboWP_Netzbetreiber.Text != ""))
                    {
                        tmpHinweise.Add("Der Netzbetreiber muss immer eingegeben werden.");
                    }
                }

                // A LightGreen background on btnRechText skips the invoice number check; any other
                // color runs RechnungsnummerPruefen.
                if (this.btnRechText.BackColor != Color.LightGreen)
                {
                    tmpHinweise.Add(DatenPruefung.RechnungsnummerPruefen(txtRechnungsnr.Text, Neueinzug));
                }

                if (cboVersandart.Text.Trim() == "")
                {
                    tmpHinweise.Add("Versandart ist nicht ausgewählt.");
                }
                else if (tmpSqlHelper.ToInt(cboVersandart.SelectedValue.ToString()) == 1)
                {
                    if (tmpSqlHelper.ToStr(GSM_Nr.Text).Trim() == "")
                    {
                        tmpHinweise.Add("Bei Email muss eine Emailadresse vorhanden sein.");
                    }
                }
                else if (cboVersandart.SelectedValue.ToString() == "fax")
                {
                    if (!Verwaltung.Classes.modFunctions.IsPhoneNumber(FaxNumber.FullNumber))
                    {
                        tmpHinweise.Add("Bei Fax muss eine validierte Faxnummer vorhanden sein.");
                    }
                }
                else if (cboVersandart.SelectedValue.ToString() == "post")
                {
                    // For post, the recipient (any of its three fields), PLZ, Ort, Straße,
                    // Hausnummer and Hausnummerzusatz must all be filled. If any is empty, a
                    // header line is added first and then one indented line for each empty field.
                    if ((cboRechungsempfaenger.GetText() == "" && txtxRechungsempfaenger2.Text == "" &&
                         txtRechungsempfaenger3.Text == "") ||
                        txtPlz.Text.Trim() == "" || txtOrt.Text == "" || txtStrasse.Text == "" ||
                        txtHausnummer.Text == "" ||
                        txtHausnummerzusatz.Text == "")
                    {
                        tmpHinweise.Add("Bei Versandart Post müssen folgende Felder gefüllt sein: ");
                        if (cboRechungsempfaenger.GetText() == "" && txtxRechungsempfaenger2.Text == "" &&
                            txtRechungsempfaenger3.Text == "")

                        {
                            tmpHinweise.Add("  -Rechnungsempfänger");
                        }

                        if (txtHausnummerzusatz.Text == "")
                        {
                            tmpHinweise.Add("  -Hausnummerzusatz");
                        }

                        if (txtPlz.Text.Trim() == "")
                        {
                            tmpHinweise.Add("  -Postleitzahl");
                        }

                        if (txtOrt.Text == "")
                        {
                            tmpHinweise.Add("  -Ort");
                        }

                        if (txtStrasse.Text.Trim() == "")
                        {
                            tmpHinweise.Add("  -Straße");
                        }

                        if (txtHausnummer.Text.Trim() == "")
                        {
                            tmpHinweise.Add("  -Hausnummer");
                        }
                    }

                    // A customer row is queried only when a point id exists. The id goes through
                    // ToLong into the SQL, and only rows whose part_of_mirino is not null count.
                    if (currentAbnahmestelleId != "")
                    {
                        string tmpSQL = @"select * from mirino_kunde where kundennummer = " + currentAbnahmestelleId.ToLong() +
                                        " and part_of_mirino is not null;";
                        DataTable tmpPruefKunde = tmpSqlHelper.GetDataTable(tmpSQL);
                        if (tmpPruefKunde.Rows.Count > 0)
                        {
                            // Because && binds tighter than ||, the address counts as incomplete
                            // only when street or house number is blank and the suffix is blank as
                            // well. For example, street "Hauptstr", blank house number and suffix
                            // "a" raise no address warning. Missing names (all three blank), PLZ,
                            // Ort or Anrede each trigger the warning on their own.
                            if (tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["kunde_name1"]) == "" &&
                                tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["kunde_name2"]) == "" &&
                                tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["kunde_name3"]) == "" ||
                                tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["postleitzahl"]) == "" ||
                                tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["ort"]) == "" ||
                                (string.IsNullOrWhiteSpace(tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["strasse"])) ||
                                 string.IsNullOrWhiteSpace(tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["hausnummer"]))) &&
                                string.IsNullOrWhiteSpace(
                                    tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["hausnummer_zusatz"])) ||
                                tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["anrede"]) == "")
                            {
                                // The detail lines below repeat each part of the combined
                                // condition so the user sees which stored fields are missing.
                                tmpHinweise.Add("Pflichtfelder des Anschlusskunden " + currentAbnahmestelleId + " nicht vollständig");
                                if (tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["kunde_name1"]) == "" &&
                                    tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["kunde_name2"]) == "" &&
                                    tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["kunde_name3"]) == "")
                                {
                                    tmpHinweise.Add(" -Nachname,Vorname oder Firma");
                                }

                                if (tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["anrede"]) == "")
                                {
                                    tmpHinweise.Add(" -Anrede");
                                }

                                if (tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["postleitzahl"]) == "")
                                {
                                    tmpHinweise.Add(" -Postleitzahl");
                                }

                                if (tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["ort"]) == "")
                                {
                                    tmpHinweise.Add(" -Ort");
                                }

                                if (string.IsNullOrWhiteSpace(tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["strasse"])) ||
                                    string.IsNullOrWhiteSpace(
                                        tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["hausnummer"])))
                                {
                                    if (string.IsNullOrWhiteSpace(
                                        tmpSqlHelper.ToStr(tmpPruefKunde.Rows[0]["hausnummer_zusatz"])))
                                    {
                                        tmpHinweise.Add(" -Hausnummer oder Hausnummerzusatz");
                                    }
                                }
                            }
                        }
                    }
                }

                tmpHinweise.Add(DatenPruefung.BankverbindungPruefen(cbEinzugsermaechtigung.Checked,
                    ((RadDropDownList)AsStatusLannenoRadDropDownList).SelectedValue.ToIntNullableAware(), currentAbnahmestelleId.ToLong()));

                tmpHinweise.Add(Validation.AddressFieldNotAbleInProgram.AdressfeldImProgrammNichtMoeglich(txtdatumZaehler.Text,
                    txtZaehlerart.Text, currentAbnahmestelleId, txtPlz.Text, txtAsOrt.Text));

                (bool foundIssue, string issue) abrechnungVon =
                    rechnungsdatumManager.RechnungVonDatumPruefen(this.txtRechnungsVon.NullableValue,
                        ((RadDropDownList)AsStatusLannenoRadDropDownList).SelectedValue.ToInt());
                // The Rechnung-von date is checked against the selected status, and a message is
                // added only when an issue was flagged.
                if (abrechnungVon.foundIssue == true)
                {
                    tmpHinweise.Add(abrechnungVon.issue);
                }

                int RechnungsZeitraum =
                    rechnungsdatumManager.GetDateDifference(this.txtRechnungsVon.NullableValue,
                        this.txtRechnungsBis.NullableValue);
                // Periods shorter than 270 days are reported. For example, a difference of 181
                // produces "Der Abrechnungszeitraum beträgt nur 181 Tage." followed by the
                // nine-month note.
                if (RechnungsZeitraum < 270)
                {
                    tmpHinweise.Add(string.Format("Der Abrechnungszeitraum beträgt nur {0} Tage.", RechnungsZeitraum) +
                                    " Der Abrechnungszeitraum beträgt aber mindestens 9 Monate.");
                }


                return tmpHinweise;
            }
            catch (Exception er)
            {
                logger.LogError(er, "Fehler in FormularHinweise", "Abnahmestelle: {Abn}, Fehler: {Message}", er.Message);
                return tmpHinweise;
            }
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        private bool PruefeDatenSpeichernAction()
        {
            return true;
        }

        /// <summary>
        /// Runs the whole save workflow. Each early return skips the final AktualisiereGridDaten
        /// call, but the finally block still restores NoWrite, UpdateMode and the enabled state of
        /// the status list.
        /// </summary>
        private void WriteData()
        {
            // The previous NoWrite value is kept and restored in finally, so NoWrite stays true
            // for the whole save, including early returns and errors.
            bool orgWrite = NoWrite;
            NoWrite = true;
            try
            {
                lanneno.Data.Entities.AS.GasAS EntityGas = new lanneno.Data.Entities.AS.GasAS();
                // The entity is loaded before a new id can be assigned below. A newly created
                // point therefore passes null to DienstleisterAnlegenAbnahmestelle.
                if (string.IsNullOrEmpty(currentAbnahmestelleId))
                {
                    EntityGas = null;
                }
                else
                {
                    EntityGas = new lanneno.Data.Services.Abnahmestellen.AbnahmestelleRepositoryService(
                            lanneno.Data.Repositories.AS.ASRepository.Current, lanneno.Provider.TarifzusatzClientProvider.TarifzusatzClient, logger)
                        .Get<lanneno.Data.Entities.AS.GasAS>(currentAbnahmestelleId.ToLong());
                }

                // An empty LotusNotesVertrag ends the save before anything is written.
                if (LotusNotesVertrag == "")
                    return;

                if (CheckChanges() == "") //Prüfung, ob es überhaupt etwas zu speichern gibt.
                    return;

                Datenbank.SqlHelper tmpsqlhelper = new Datenbank.SqlHelper();

                // saved is reset here, so the Ag_Finden check further down depends on what the
                // calls in between set.
                saved = false;
                try
                {
                    // Validation errors block the save unless the user holds the DefektesGeraet
                    // role and does not answer No to the follow-up question. Without that role, a
                    // dialog result of OK always returns.
                    if (MessageBoxLanneno.ShowFlexibleErrorMessage(this, FormularValidieren()) ==
                        DialogResult.OK) //prüft Eingaben auf Pflichtfelder und richtigkeit
                    {
                        //hier zum Privilegien prüfen.
                        bool securityPass = rollenManager.HatRolle(Rolle.DefektesGeraet, false);
                        if (securityPass &&
                            MessageBoxLanneno.ShowQuestionMessage("Fehlerhaften Bestellcode für den Abnehmer erstellen!") ==
                            DialogResult.No || !securityPass)
                        {
                            return;
                        }
                    }

                    var warnings = new List<string>();
                    warnings.AddRange(FormularHinweise());
                    // The network operator lookup runs when any of the three operator lists holds
                    // this fixed value, or when PLZ, Rechnung von or Rechnung bis differ from the
                    // current grid row.
                    if (tmpsqlhelper.ToStr(cboNetzbetreiber.SelectedValue) ==
                        "7670211875" ||
                        tmpsqlhelper.ToStr(cboWP_Netzbetreiber.SelectedValue) ==
                        "7670211875" || tmpsqlhelper.ToStr(cboAkt_Netzbetreiber.SelectedValue) ==
                        "7670211875"
                        || GridRowPruefungen.CheckIfValueChanged<string>(_currentAsRow, txtPlz.Text.ToString(), "Postleitzahl") ||
                        GridRowPruefungen.CheckIfValueChanged<DateTime?>(_currentAsRow, txtRechnungsVon.NullableValue, "I_RECHNUNGSVON")||
                        GridRowPruefungen.CheckIfValueChanged<DateTime?>(_currentAsRow, txtRechnungsBis.NullableValue, "I_RECHNUNGSBIS"))
                    {
                        warnings.Add(NBFinden());
                    }

                    // The "Neue Abnahmestelle" marker chooses between creating a new point and
                    // updating the existing one.
                    bool NeuanlageZaehler = LotusNotesVertrag == "Neue Abnahmestelle";
                    if (NeuanlageZaehler)
                    {
                        if (!saved)
                        {
                            warnings.AddRange(Ag_Finden());
                        }

                        warnings.Add(Zaehlerfinden());
                    }

                    //Hier wird bei einer in der Führungsgrösse einer Hochrechnung der Zusatzdaten die Hochrechnung automatisch ausgeführt.
                    if (RechnungsdatumManager.StatusHochrechnen.Contains(AktuellerAsStatus))
                    {
                        warnings.AddRange(Hochrechnen());
                    }

                    // The warnings are only shown. The save continues whatever the dialog returns.
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, warnings);

                    if (NeuanlageZaehler)
                    {
                        // If PrepareNewZaehler returns no id, nothing is synced or written and the
                        // user is told the data was not saved.
                        long? tmpZaehlerID = PrepareNewZaehler(NeuanlageZaehler); //Neuanlage oder lesen Zählers
                        if (!tmpZaehlerID.HasValue)
                        {
                            MessageBoxLanneno.ShowErrorMessage(
                                "Problem mit Zählererstellung. Daten wurden nicht gespeichert");
                            return;
                        }
                        else
                        {
                            // The new id becomes the current id before the sync, the history entry
                            // (code 15) and the meter data write (false), so all of them refer to
                            // the new record.
                            currentAbnahmestelleId = tmpZaehlerID.Value.ToString();
                            syncTblGasAs.DoSync(currentAbnahmestelleId);
                            tmpsqlhelper.WriteHistory(15, currentFirmaId,
                                "Abnahmestelle " + currentAbnahmestelleId + " neu angelegt", "", "1");
                            (new lanneno.Data.Services.Abnahmestellen.AbnahmestellenZaehlerdatenService(
                                currentAbnahmestelleId.ToLong(), txtZaehlerart.Text, txtdatumZaehler.Text,
                                enumProduct.Gas)).WriteData(false);
                            // Changing the marker makes the next save of this form take the update
                            // path instead of creating another point.
                            LotusNotesVertrag = "Vertrag ist Gespeichert";
                        }
                    }
                    else
                    {
                        // When the record is no longer synchronized, the form is closed and the
                        // save is abandoned.
                        if (!syncTblGasAs.IsSyncronized(currentAbnahmestelleId))
                        {
                            MessageBoxLanneno.ShowExclamationMessage("Datensatz nicht mehr vorhanden");
                            Close();
                            return;
                        }

                        //Hier wird der Zähler angehangen z.b eine Reparatur.
                        if (!fromgrid)
                        {
                            // The comparisons below read _currentAsRow, so outside grid mode it is
                            // refreshed from the grid's current row first.
                            _currentAsRow = grdmain.CurrentRow; //setzt die Row auf den aktuellen Grid Eintrag
                        }

                        long? tmpZaehlerID = PrepareNewZaehler(NeuanlageZaehler); //Neuanlage oder lesen Zählers
                        if (!tmpZaehlerID.HasValue)
                        {
                            MessageBoxLanneno.ShowErrorMessage(
                                "Problem mit Zählererstellung. Daten wurden nicht gespeichert");
                            return;
                        }

                        syncTblGasAs.DoSync(currentAbnahmestelleId);
                        // Meter data is rewritten (true) only when Zaehlerart or the meter date
                        // text differs from the grid row's image-name columns.
                        if (GridRowPruefungen.CheckIfValueChanged<string>(_currentAsRow,txtZaehlerart.Text,
                                "Bildname_Zaehlerstand") ||
                            GridRowPruefungen.CheckIfValueChanged<string>(_currentAsRow, txtdatumZaehler.Text,
                                "Bildname_Zaehlerstandosd"))
                        {
                            (new lanneno.Data.Services.Abnahmestellen.AbnahmestellenZaehlerdatenService(
                                currentAbnahmestelleId.ToLong(), txtZaehlerart.Text, txtdatumZaehler.Text,
                                enumProduct.Gas)).WriteData(true);
                        }

                        // CheckChanges is called again after the sync. Non-empty change text is
                        // stored as a history entry with code 5.
                        string multieditvalue = CheckChanges(); //Prüft nach bestimmten Änderungen
                        if (multieditvalue != "")
                        {
                            tmpsqlhelper.WriteHistory(5, currentFirmaId, multieditvalue, "", "0");
                        }
                    }

                    // Status value "117" triggers SetzeDefektesGeraetInternInfo for the current
                    // company.
                    if (AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "117")
                    {
                        GeraeteInfoManager.GeraetInfo.SetzeDefektesGeraetInternInfo(currentFirmaId);
                    }

                    AbnahmeStelleSpeichern();
                    LoadListe(); //Aktualisieren des Grid
                    // The credit tab is refreshed only when bonitaetReiterManager is not null.
                    bonitaetReiterManager?.WriteBonitaetReiter(FirmaChanged,
                        currentAbnahmestelleId.ToLong()); //Aktualisieren des Bonitätsreiters
                    // Storing the saved status here makes the next save's Hochrechnen check and
                    // later status logic use the new value.
                    AktuellerAsStatus = ((RadDropDownList) AsStatusLannenoRadDropDownList).SelectedValue
                        .ToInt(); //update des aktuellen Status
                    StatenamePruefen();
                    //Hier wird der Dienstleister angelegt - wenn noch nicht vohanden
                    DienstleisterIdentManager DienstleisterIdent = new DienstleisterIdentManager(dienstleisterClient);
                    (bool DlFound, bool DlGefunden) DienstleisterInfo = DienstleisterIdent.DienstleisterAnlegenAbnahmestelle
                        (EntityGas, currentAbnahmestelleId.ToLong(), currentFirmaId.ToLong(),
                            enumProduct.Gas, cboRechungsempfaenger,
                            firmaForm.FirmennameRadDropDownList.Text,
                            FoundOnce, WarAusgeblendet);
                    // FoundOnce and WarAusgeblendet are passed in and overwritten from the
                    // returned tuple, so their state carries over to the next save of this form.
                    FoundOnce = DienstleisterInfo.DlFound;
                    WarAusgeblendet = DienstleisterInfo.DlGefunden;

                    rechnungsadresseManager.ZuordnungKennzeichnen(btnVerknuepfung, false, null, currentAbnahmestelleId.ToLong(), enumProduct.Gas, Color.White);
                    MessageBoxLanneno.ShowInfoMessage("Abnahmestelle wurde gespeichert!");
                }
                catch (Exception er)
                {
                    // On an error, BremseEntfernen is called, the exception is logged rather
                    // than rethrown and the user is told that the point was not saved.
                    BremseEntfernen(true);
                    // The error is logged and not rethrown, so the finally block and
                    // AktualisiereGridDaten still run.
                    logger.LogError(er, "Fehler beim speichern in frmGasAS", "Abnahmestelle: {Abn}, Fehler: {Message}", er.Message);
                    MessageBoxLanneno.ShowErrorMessage("Die Abnahmestelle " + currentAbnahmestelleId + " konnte nicht gespeichert werden.");
                }

            }
            finally
            {
                NoWrite = orgWrite;
                UpdateMode = false;
                // With UpdateMode now false, the status list's enabled state is recalculated from
                // the selected status.
                AsStatusLannenoRadDropDownList.Enabled = DatenPruefung.CheckAsStatusRolle(
                    ((RadDropDownList)AsStatusLannenoRadDropDownList).SelectedValue.ToInt(), UpdateMode);
            }

            // Reached after a completed save or a caught error, but not after any early return.
            AktualisiereGridDaten();
        }

        /// <summary>
        /// Returns a message when the meter cannot be resolved and null on success, and the caller
        /// adds that value to its warning list as it is. On success it fills the LBA, Zahlenart and
        /// Zaehlersparte fields through their ref parameters.
        /// </summary>
        private string Zaehlerfinden()
        {
            Datenbank.SqlHelper tmpSql = new Datenbank.SqlHelper();
            string tmpZaehlersparte = "";
            string tmpMesstechnik = "";
            string tmpZaehlerart = "";
            // The ref overload fills the three lookup keys, and -1 means the meter was not found.
            if (Zaehlerfinden(ref tmpZaehlersparte, ref tmpMesstechnik, ref tmpZaehlerart) == -1)
            {
                return "Zähler wurde nicht gefunden - Es muss eine Zählersparte, ein Messtechnik und Zählerart gefunden werden";
            }

            //prüft ob Daten vorhanden sind.
            tmpSql.Table_in_Liste(tmpZaehlerart, "ZK_ZAEH_B_ZAEHLERART_INFO", "LBA", "B_ZAEHLERART", "", ref LBA,
                "ZK_ZAEH_B_ZAEHLERART_INFO", "", "");

            // The Messtechnik key fills Zahlenart from the A_MESSTECHNIK info table.
            tmpSql.Table_in_Liste(tmpMesstechnik, "ZK_ZAEH_A_MESSTECHNIK_INFO", "ZAHLENART", "A_MESSTECHNIK", "", ref Zahlenart,
                "ZAHLENART", "", "");

            tmpSql.Table_in_Liste(tmpZaehlersparte, "ZK_ZAEH_Z_ZAEHLERSPARTE_INFO", "A_ZAEHLERSPARTE", "Z_ZAEHLERSPARTE", "",
                ref Zaehlersparte, "A_ZAEHLERSPARTE", "", "");

            return null;
        }
    }
}
