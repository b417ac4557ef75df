/*
 * Runs the save, delete and helper actions of a smart-meter delivery-point form. WriteData
 * validates input through PruefungenVorSpeichern, gathers warnings from FormularHinweise and
 * NBFinden, writes through DatenSchreiben in create or edit mode, syncs SyncTblSMLieferstelle,
 * updates meter data and service-provider assignments, and reloads the list. The edit state lives
 * in NeuerDatensatz, aktuellerBearbeitungsModus, AbnahmestelleId and AktuelleZeile.
 * ListeWaehrendBearbeitungSperren reads NeuerDatensatz, so NeuerDatensatz has to be set before it
 * is called. Other handlers fill date fields from one shared calendar, total the HT and NT
 * consumption, open related forms, draw tab headers and resolve the town from the postcode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using lanneno.Extensions;
using Microsoft.Extensions.Logging;

namespace Verwaltung
{
    public partial class frmSmartmeterAS : Form
    {
        private void Löschen()
        {
            AktuelleZeile = this.PqrLpQEZgB.CurrentRow;
                // The delete runs only when the current row's ID_Abnahmestelle converts to 0
                // through ADOInt and DelRecord reports success for the row's Impulszaehler value.
                // The && short-circuits, so DelRecord is not called when the ID is nonzero, and
                // both failure cases show the same message.
                if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.PqrLpQEZgB.CurrentRow.Cells["ID_Abnahmestelle"].Value) == 0 && Verwaltung.AbnahmestellenHelper.DelRecord(this.PqrLpQEZgB.CurrentRow.Cells["Impulszaehler"].Value.ToString()))
                {
                    lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Die Abnahmestelle wurde erfolgreich gelöscht.");
                    // The service-provider assignment is lifted here, while AbnahmestelleId still
                    // holds the deleted point's ID, because the next line clears it. The provider
                    // ID comes from the configuration key
                    // Dienstleister.SmartmeterDienstleisterMGB.
                    DienstleisterClientInstanz.DienstleisterZuordnungAufhebenAS(this.AbnahmestelleId.ToLong(), lanneno.Konfiguration.KonfigurationService.Instance.GetValue<long>("Dienstleister.SmartmeterDienstleisterMGB"));
                    this.AbnahmestelleId = "";
                    Cursor.Current = Cursors.WaitCursor;
                    // The list is reloaded with AbnahmestelleId already empty, so the deleted
                    // point is no longer treated as the selected one.
                    LoadListe();
                }
                else
                {
                    lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Die Abnahmestelle konnte nicht gelöscht werden.");
                }
        }
        /// <summary>
        /// Prints advertising for AbnahmestelleId from the Port, Zaehler and Channel cells of the
        /// current row of jNaLBYLK8p, then reloads that list through ListeNachWerbedruckLaden. When
        /// there is no current row, the method returns before printing, and the wait cursor it has
        /// already set stays in place.
        /// </summary>
        private void WerbedruckErfassen()
        {
            Cursor.Current = Cursors.WaitCursor;
            var row = this.jNaLBYLK8p.CurrentRow;
            if (row == null)
                return;
            Verwaltung.AbnahmestellenHelper.PrintWerbung(AbnahmestelleId, row.Cells["Port"].Value.ToString(), row.Cells["Zaehler"].Value.ToString(), row.Cells["Channel"].Value.ToString());
            ListeNachWerbedruckLaden();
        }
        /// <summary>
        /// KalenderZiel tells which date field the shared calendar is writing to. Value 2 and
        /// unlisted values leave every field unchanged.
        /// </summary>
        private void calKalender_MouseUp(object sender, MouseEventArgs e)
        {
            switch (this.KalenderZiel)
            {
                case 0:
                    // ToShortDateString formats the first selected day in the current culture's
                    // short date pattern, so every target field gets text in the same format.
                    this.txtLoadTimeReadingDatum.Text = this.calKalender.SelectionStart.ToShortDateString();
                    break;
                case 1:
                    this.txtLiefertermin.Text = this.calKalender.SelectionStart.ToShortDateString();
                    break;
                case 3:
                    this.txtLieferende.Text = this.calKalender.SelectionStart.ToShortDateString();
                    break;
                case 9:
                    this.txtTerminDatum.Text = this.calKalender.SelectionStart.ToShortDateString();
                    break;
                case 2:
                    break;
            }
        }
        /// <summary>
        /// Hiding the calendar on Leave means it goes away as soon as focus moves elsewhere,
        /// whichever date field it was opened for.
        /// </summary>
        private void calKalender_Leave(object sender, EventArgs e)
        {
            this.calKalender.Visible = false;
        }
        private List<string> NBFinden()
        {
            // The operator lookup uses postcode, town, street and house number, the fixed product
            // code "MGB", the selected values of K6WSWFiQa2 and cboDLStatus, and today's short
            // date for both date arguments. cboNetzbetreiber_WP and cboAktMessstellenbetreiber are
            // passed by ref, so the helper can set them directly. The returned strings join the
            // warnings that WriteData shows.
            return Verwaltung.AbnahmestellenHelper.NBFinden(txtPlz.Text, cboOrtAS.Text, txtStrasse.Text, this.txtHausnrAS.Text, "MGB", lanneno.SQL.SQLHelpers.clsConvertor.ADOString(this.K6WSWFiQa2.SelectedValue), lanneno.SQL.SQLHelpers.clsConvertor.ADOString(cboDLStatus.SelectedValue), System.DateTime.Now.ToShortDateString(), System.DateTime.Now.ToShortDateString(), ref cboNetzbetreiber_WP, ref cboAktMessstellenbetreiber);
        }
        /// <summary>
        /// Leaves edit mode first so that ListeWaehrendBearbeitungSperren unlocks the grid before the list is reloaded.
        /// </summary>
        private void btnBearbeitungAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            NeuerDatensatz = false;
            Bearbeiten();
            ListeWaehrendBearbeitungSperren();
            LoadListe();
        }
        private void RechnungsadresseOeffnen()
        {
            Cursor.Current = Cursors.WaitCursor;
            // GetSelectedValue reads cboDLStatus as an int, and the enum cast takes that number as
            // it stands without checking that it is a defined status.
            lanneno.enums.AS.AbnahmestellenStatus status = (lanneno.enums.AS.AbnahmestellenStatus)lanneno.Extensions.MyExtensions.GetSelectedValue<int>(this.cboDLStatus);
            
            // OpenOrSelectForm opens frmRechnungsadresse, or brings forward the one already open,
            // for this company and delivery point with the SmartMeter product and the current
            // status.
            Verwaltung.ProgramInstanzen.MdiManagerInstance.OpenOrSelectForm<frmRechnungsadresse>(this.MdiParent, this, FirmaId.ToLong(), AbnahmestelleId.ToLong(), enumProduct.SmartMeter, status);
        }
        private void StrassenlisteOeffnen()
        {
            // Only an exactly empty postcode stops the search. Whitespace passes this check.
            if (this.txtPlz.Text == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Eine PLZ muss angegeben werden.");
                return;
            }
            new Verwaltung.SqlFunktionen();


            // Open Direkt-Suchen-Fenster
            {
                // The button stays disabled and the wait cursor stays on only while the street
                // list is being created or selected. Show is not modal, so both are reset straight
                // afterwards.
                this.btnStrassenliste.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                StrassenlisteForm strassenliste;

                // When a street list form is already open, it is only selected. Its PLZ and Ort
                // keep their earlier values, and no second AdressSelected handler is attached.
                if ((strassenliste = (StrassenlisteForm)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(StrassenlisteForm))) == null)
                {
                    // The street list is built with the town and street services over their
                    // current repositories.
                    strassenliste = new StrassenlisteForm(new lanneno.Data.Services.Adresse.DHLOrteService(lanneno.Data.Repositories.DHL.DHLOrteRepository.Current), new lanneno.Data.Services.Adresse.DHLStrasseService(lanneno.Data.Repositories.DHL.DHLStrasseRepository.Current));
                    // The address picked in the street list reaches this form through
                    // Strassenliste_AdressSelected.
                    strassenliste.AdressSelected += Strassenliste_AdressSelected;
                    strassenliste.MdiParent = this.MdiParent;
                    // The postcode and town are copied once, when the form opens. Later edits on
                    // this form do not reach an open street list.
                    strassenliste.PLZ = this.txtPlz.Text;
                    strassenliste.Ort = this.cboOrtAS.Text;
                    strassenliste.Show();
                }
                else
                {
                    strassenliste.Select();
                }

                this.btnStrassenliste.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Saves the form. GSXPmbw219 is set for the whole save and its earlier value is put back
        /// in the finally block, so a nested call sees the flag without losing the caller's state.
        /// The finally block also leaves edit mode (NeuerDatensatz = false) and re-enables the grid,
        /// whichever way the method exits.
        /// </summary>
        private bool WriteData()
        {
            var vorherigerWert = GSXPmbw219;
            GSXPmbw219 = true;

            try
            {
                lanneno.Data.Entities.AS.SMLieferstelle lieferstelle = new lanneno.Data.Entities.AS.SMLieferstelle();
                // lieferstelle holds the stored state before saving: null for a point without an
                // ID, otherwise the record loaded by its ID. It is passed later to
                // DienstleisterAnlegenAbnahmestelle, so it has to be read before DatenSchreiben
                // changes the data.
                if (string.IsNullOrEmpty(AbnahmestelleId))
                {
                    lieferstelle = null;
                }
                else
                {
                    var server = new lanneno.Data.Services.Abnahmestellen.AbnahmestelleRepositoryService(
                            lanneno.Data.Repositories.AS.ASRepository.Current,
                            lanneno.Provider.TarifzusatzClientProvider.TarifzusatzClient,
                            _logger);
                    lieferstelle = server.Get<lanneno.Data.Entities.AS.SMLieferstelle>(this.AbnahmestelleId.ToLong());
                }

                // With no mode set in aktuellerBearbeitungsModus, nothing has been validated or written, so the
                // method returns false before any database call.
                if (aktuellerBearbeitungsModus == "")
                {
                    return false;
                }
                
                // The role is read up front because it decides whether a failed check can be
                // overridden.
                bool darfEntsperren = BenutzerRollen.HatRolle(lanneno.Rollen.Rolle.dr_LSA_entsperren, false);
                if (!PruefungenVorSpeichern())
                {
                    // PruefungenVorSpeichern has already shown its own message when it fails. A
                    // user without the dr_LSA_entsperren role is stopped straight away. A user
                    // with the role is stopped only by answering No to the question, and any other
                    // answer lets the save continue.
                    if (!darfEntsperren || (darfEntsperren && lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Die Abnahmestelle kann nicht entsperrt werden, da der Prozess zur Verlustsbenachrichtigung oder Vertragsstrafe aktiv ist.\nWollen Sie trotzdem die Abnahmestelle entsperren?") == DialogResult.No))
                    {
                        // Returning here still runs the finally block, so edit mode ends and the
                        // grid unlocks even though nothing was written.
                        return false;
                    }
                }
                // The contact person is saved before the write block's try. An exception here is
                // not caught by the catch below; it leaves WriteData after the finally block has
                // run.
                Verwaltung.AbnahmestellenHelper.SpeichereUmbauAnsprechpartner(lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboDLStatus.SelectedValue), lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(AbnahmestelleId), this.txtEmailAS.Text, txtVornameAS.Text, txtNachnameAS.Text, telTelefonAS.FullNumber, lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.cboAnredeAS.SelectedValue));

                List<string> hinweise = new List<string>();
                Verwaltung.SqlFunktionen helper = new Verwaltung.SqlFunktionen();

                // The form hints come first, and the operator lookup hints are added after them.
                hinweise.AddRange(this.FormularHinweise());


                // The operator lookup runs only when the selected operator converts to "MGB", or
                // when the postcode differs from the reference row's Postleitzahl cell.
                if (helper.ToStr(cboNetzbetreiber_WP.SelectedValue) == "MGB" ||
                    Verwaltung.Classes.Allgemein.GridRowPruefungen.CheckIfValueChanged(AktuelleZeile, this.txtPlz.Text, "Postleitzahl") )
                {
                    hinweise.AddRange(this.NBFinden());
                }
                // The result of the warning dialog is not checked, so the save goes on after it
                // has been shown.
                lanneno.Manager.MessageBoxLanneno.ShowFlexibleWarningMessage(this, hinweise);

                try
                {
                    // The action buttons stay disabled while data is written. They are enabled
                    // again after a successful write, or in the catch block.
                    AktionsButtonsFreigeben(false);
                    // PTDPxwFK04 only shows package messages. It returns nothing that the write
                    // uses.
                    PTDPxwFK04();
                    // In create mode the new ID from DatenSchreiben(true) replaces AbnahmestelleId. Every
                    // later step, including sync, meter data, log and service provider, uses this
                    // new ID.
                    if (this.aktuellerBearbeitungsModus == "Anlegen")
                    {
                        AbnahmestelleId = this.DatenSchreiben(true).ToString();
                        this.SyncTblSMLieferstelle.DoSync(AbnahmestelleId);
                        // In create mode the meter data is always written, with false. In edit
                        // mode it is written with true, and only when a meter field has changed.
                        new lanneno.Data.Services.Abnahmestellen.AbnahmestellenZaehlerdatenService(AbnahmestelleId.ToLong(), txtZaehlernummerAS.Text, txtZaehlpunktAS.Text, enumProduct.SmartMeter).WriteData(false);
                        // The history entry records the new ID and the product type in its text.
                        helper.CreateHistoryEntry(15, FirmaId, " Abnahmestelle angelegt - ID_Abnahmestelle: " + AbnahmestelleId + ", AbnahmestelleType: Smartmeter", "", "162");
                        // The lookup data is loaded only once per form instance. Later creates
                        // reuse the cached result.
                        if (this.lookupDatenNachSpeichern == null)
                        {
                            var abnahmestellenHelper = new Verwaltung.AbnahmestellenHelper();
                            this.lookupDatenNachSpeichern = abnahmestellenHelper.GetcboDaten(txtPlz.Text, this.AbnahmestelleId, this.FirmaId, false);
                        }
                        // After the switch to "Bearbeiten", another save on this form takes the
                        // edit branch with the new ID instead of creating a second record.
                        aktuellerBearbeitungsModus = "Bearbeiten";
                    }
                    else
                    {
                        // Unless ersatzschluesselVerwenden is set, the grid's current row is taken as the
                        // reference row for the change checks below.
                        if (!ersatzschluesselVerwenden)
                        {
                            AktuelleZeile = this.PqrLpQEZgB.CurrentRow;
                        }
                        // The sync check comes before DatenSchreiben, so a point that fails it is
                        // never written. The form closes and false is returned.
                        if (!this.SyncTblSMLieferstelle.IsSyncronized(AbnahmestelleId))
                        {
                            lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Die Abnahmestelle wurde mitlerweile neu angelegt.");
                            Close();
                            return false;
                        }


                        // In edit mode the return value of DatenSchreiben is ignored, and
                        // AbnahmestelleId keeps its value.
                        this.DatenSchreiben(false);

                        this.SyncTblSMLieferstelle.DoSync(AbnahmestelleId);
                        // AktuelleZeile was taken before LoadListe runs further down, so the text
                        // boxes are compared with the values shown before saving. For example, a
                        // grid value of 123 and a text box value of 124 rewrite the meter data.
                        if (Verwaltung.Classes.Allgemein.GridRowPruefungen.CheckIfValueChanged(AktuelleZeile, this.txtZaehlernummerAS.Text, "Zählernummer") ||
                            Verwaltung.Classes.Allgemein.GridRowPruefungen.CheckIfValueChanged(AktuelleZeile, this.txtZaehlpunktAS.Text, "Datenzähler"))
                        {
                            new lanneno.Data.Services.Abnahmestellen.AbnahmestellenZaehlerdatenService(AbnahmestelleId.ToLong(), txtZaehlernummerAS.Text, txtZaehlpunktAS.Text, enumProduct.SmartMeter)
                                .WriteData(true);
                        }
                    }

                    if (VertriebsStempel != null)
                    {
                        if (VertriebsStempel.hasChanges)
                        {
                            // A RefID of 0 means the stamp is not yet linked to a point. It gets
                            // the current ID, which in create mode is the new one. long.Parse
                            // throws for a non-numeric ID, and that exception lands in the catch
                            // below.
                            if(VertriebsStempel.RefID == 0)
                                VertriebsStempel.RefID = long.Parse(AbnahmestelleId);
                            this.TagesstempelInitialisieren();
                        }
                    }

                    this.AktionsButtonsFreigeben(true);
                    // The list is reloaded after writing so the grid shows the stored values.
                    // BonitaetReiter is skipped when it is null.
                    LoadListe();
                    this.BonitaetReiter?.WriteBonitaetReiter(FirmaChangedHandler, AbnahmestelleId.ToLong());


                    var dls = new Classes.Dienstleister.DienstleisterIdentManager(this.DienstleisterClientInstanz);
                    // The two flags passed in come from the previous save, and the two values
                    // returned replace them, so they carry over from one save to the next on this
                    // form.
                    var (ergebnis1, ergebnis2) = dls.DienstleisterAnlegenAbnahmestelle(lieferstelle, AbnahmestelleId.ToLong(), this.FirmaId.ToLong(), enumProduct.SmartMeter, cboFirmaAS,
                        this.FirmaForm.FirmennameRadDropDownList.Text, partnerdatenUebernommen, neueASAnlegen);

                    partnerdatenUebernommen = ergebnis1;
                    neueASAnlegen = ergebnis2;
                    // The business-partner button is marked for this point with a white color.
                    this.GeschaeftspartnerHelper.ZuordnungKennzeichnen(this.btnGeschaeftspartner, false, null, AbnahmestelleId.ToLong(), enumProduct.SmartMeter, Color.White);
                    lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Die Abnahmestelle wurde erfolgreich gespeichert.");
                }
                catch (Exception ex)
                {
                    // Errors in the write block are logged, the user is told that the point was not
                    // saved and the controls are unlocked again.
                    _logger.LogError(ex, "Die Abnahmestelle kann nicht bearbeitet werden , Fehler: {message}", ex.Message);
                    // The message does not include the exception text; only the log entry has it.
                    lanneno.Manager.MessageBoxLanneno.ShowErrorMessage("Die Abnahmestelle konnte nicht gespeichert werden.");
                    this.AktionsButtonsFreigeben(true);
                }
            }
            finally
            {
                GSXPmbw219 = vorherigerWert;
                NeuerDatensatz = false;
                ListeWaehrendBearbeitungSperren();
                // NeuerDatensatz was just set to false, so cboDLStatus is always enabled after a
                // save attempt.
                cboDLStatus.Enabled = !NeuerDatensatz;
            }
            return true;
        }
        private List<string> FormularHinweise()
        {
            // The list starts with the meter-point duplicate check and the bank details check.
            // Either entry may be whatever text those helpers return.
            List<string> hinweise = new List<string>{
                abnahmestellenListe.ZP_Exists(txtZaehlpunktAS.Text, AbnahmestelleId), 
                abnahmestelleBerechtigungen.BankverbindungPruefen(chkEinzugsermaechtigung.Checked, lanneno.Extensions.ObjectExtensions.ToIntNullableAware(cboDLStatus.SelectedValue), AbnahmestelleId.ToLong())
                };

            // The measuring-equipment hint depends on three conditions: the transformer box is
            // checked, the role matches, and no period is found.
            if (this.chkWandlermessung.Checked)
            {
                // The measuring equipment check runs only for a metering transformer and only when
                // GetRolle returns 1, 13 or 9.
                if (Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 13 ||
                    Verwaltung.SitzungsWerte.GetRolle() == 9)
                {
                    // The hint is added only when pruefeObPeriodeBesteht reports no matching
                    // period for this point's ID.
                    if (!Verwaltung.AbnahmestellenHelper.pruefeObPeriodeBesteht(lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(AbnahmestelleId), 4))
                    {
                        hinweise.Add("Die Messtechnik wird nicht \"OK\"-erkannt. Bitte nehmen sie Kontakt mit der Forecasting-Abteilung auf!");
                    }
                }
            }
            // The last argument is true only for GetRolle values 1 or 9.
            hinweise.Add(lanneno.Data.DeliveryPoint.ClsDeliveryPoint.CheckMessurePoints(enumProduct.SmartMeter, txtZaehlpunktAS.Text, txtZaehlernummerAS.Text, AbnahmestelleId, txtPlz.Text, txtMarktlokationsIdAS.Text, Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 9));
           
            // The smart-meter hints are added last and depend on the status and the balancing
            // type.
            hinweise.Add(Verwaltung.AbnahmestellenHelper.SMHinweise(lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboDLStatus.SelectedValue), AbnahmestelleId, lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboBilanzierungsart.SelectedValue)));
            // WriteData shows this list together with the operator hints in a single warning
            // dialog.
            return hinweise;
        }
        /// <summary>
        /// Checks run in order, and the first failure shows its message and stops the save.
        /// PflichtfelderVorSpeichernPruefen runs first and reports its own failures.
        /// </summary>
        private bool PruefungenVorSpeichern()
        {
            if (!PflichtfelderVorSpeichernPruefen())
                return false;
            // An email address is required only when the shipping type is 1 and the status is not
            // 0. For example, shipping type 1, status 2 and an email of "  " fail here, while
            // status 0 passes with no email.
            if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.cboVersandart.SelectedValue) == 1 &&
                lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.cboDLStatus.SelectedValue) != 0 &&
                string.IsNullOrWhiteSpace(this.txtEmailAS.Text))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Vor dem Freischalten wird eine gültige E-Mail benötigt!");
                return false;
            }
            // Pfrüfe ob die RQ-Einstellungen
            if (!abnahmestelleBerechtigungen.EditAbnahmestelleVPAllowed(this.cboDLStatus.SelectedValue.ToIntNullableAware(), Verwaltung.SitzungsWerte.GetRolle()))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Die Abnahmestelle kann im Status RQ von Ihnen nicht bearbeitet werden.");
                return false;
            }

            // A market location ID that CheckMaLoID rejects stops the save before any write.
            if (!lanneno.Data.DeliveryPoint.ClsDeliveryPointHelpers.CheckMaLoID(this.txtMarktlokationsIdAS.Text))
            {
                lanneno.Manager.MessageBoxLanneno.ShowWarningMessage("Die MaLo-ID des Messpunktes wurde schon vergeben.");
                return false;
            }
            // NMessung compares this point's status with the company status on FirmaForm.
            if (!Verwaltung.AbnahmestellenHelper.NMessung(lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.cboDLStatus.SelectedValue),lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.FirmaForm.cboStatus.SelectedValue)))
            {
                lanneno.Manager.MessageBoxLanneno.ShowWarningMessage("Der Status Kunden-Arbeiten-Einstellung muss wenn nicht \"gesperrt\" ist.");
                return false;
            }

            return true;
        }
        /// <summary>
        /// When enabled is true, a user in the VP group keeps KpOSCc3xxn and YQkS6sVBcU disabled
        /// unless the status is Gesperrt. For example, enabled true with status Gesperrt enables
        /// both, and any other status leaves both off. When enabled is false, both are turned off.
        /// IkvSJwMpgB always follows enabled.
        /// </summary>
        private void AktionsButtonsFreigeben(bool enabled)
        {
            if (enabled && lanneno.Data.Repositories.User.UserGroupsRepository.Current.IsUserGruppeVP(Verwaltung.SitzungsWerte.GetIDUser()) && lanneno.Extensions.StringExtensions.ToInt(this.cboDLStatus.SelectedValue) != (int)lanneno.enums.AS.AbnahmestellenStatus.Gesperrt)
            {
                this.KpOSCc3xxn.Enabled = false;
                this.YQkS6sVBcU.Enabled = false;
            }
            else
            {
                this.KpOSCc3xxn.Enabled = enabled;
                this.YQkS6sVBcU.Enabled = enabled;
            }

            IkvSJwMpgB.Enabled = enabled;
        }
        /// <summary>
        /// Looks for the row of the current delivery point only when no valid reference row is
        /// held. IDs are compared case-insensitively. If nothing matches, AktuelleZeile stays as it
        /// was.
        /// </summary>
        private void AktuelleZeileSuchen()
        {
            // A DataGridViewRow that no longer belongs to a grid has Index -1, which happens after
            // the list is reloaded. A new search is therefore needed.
            if (this.AktuelleZeile == null || this.AktuelleZeile.Index == -1)
            {
                for (int i = 0; i < this.PqrLpQEZgB.RowCount; i++)
                {
                    if (string.Compare(AbnahmestelleId, this.PqrLpQEZgB.Rows[i].Cells["ID_Abnahmestelle"].Value.ToString(), true) == 0)
                    {
                        AktuelleZeile = this.PqrLpQEZgB.Rows[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the company's email into the given box. An empty box, or one that already holds
        /// the same address ignoring case, is overwritten without asking. A different address is
        /// replaced only when the answer to the question is not No. The hint tooltip is set
        /// whenever the address is copied.
        /// </summary>
        private void FirmenEmailUebernehmen(lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox emailTextbox)
        {
            if (!string.IsNullOrEmpty(emailTextbox.Text))
            {
                if (string.Compare(emailTextbox.Text, this.FirmaForm.EmailLannenoEmailTextbox.Text, true) != 0)
                {
                    if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Handelt es sich um die E-Mail-Adresse des Ansprechpartners?") ==
                    System.Windows.Forms.DialogResult.No)
                        return;
                }
            }
            emailTextbox.Text = this.FirmaForm.EmailLannenoEmailTextbox.Text;
            this.toolTipEmailHinweis.SetToolTip(this.lblEmailHinweis, "Die E-Mail-Adresse wurde vom Ansprechpartner übernommen.");
        }
        /// <summary>
        /// While editing (NeuerDatensatz), the grid and TR7SyXPkMq are locked and btnBearbeitungAbbrechen is shown,
        /// so the selected row cannot change mid-edit.
        /// </summary>
        private void ListeWaehrendBearbeitungSperren()
        {
            this.PqrLpQEZgB.Enabled = !NeuerDatensatz;
            this.btnBearbeitungAbbrechen.Visible = NeuerDatensatz;
            this.TR7SyXPkMq.Enabled = !NeuerDatensatz;
        }
        /// <summary>
        /// Announces which kind of smart meter will be created. A special case found by
        /// IstSonderRegelung from the total consumption and the trimmed postcode shows its own
        /// message and ends the method. Otherwise an HT consumption below 30000 means package 1,
        /// and larger values get their package from GetSMPaket using the total consumption and the
        /// branch. A message is shown only when the balancing type is 2: package 1 is conventional,
        /// packages 2 and 3 are intelligent, and any other package shows nothing. For example, HT
        /// 25000 with balancing type 2 gives the conventional message.
        /// </summary>
        private void PTDPxwFK04()
        {
            if (Verwaltung.SmartmeterFaktura.IstSonderRegelung(lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(txtJahresverbrach.Text), txtPlz.Text.Trim()))
            {
                lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Es wird ein spezielles Smartmeter angelegt!\n\rBitte Infos/Bescheide beachten!");
                return;
            }
            int paket;
            if (lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(txtJahresverbrachHT.Text) < 30000)
            {
                paket = 1;
            }
            else
            {
                paket = Verwaltung.SmartmeterPakete.GetSMPaket(lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(txtJahresverbrach.Text), lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboBrancheAS.SelectedValue));
            }

            if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(this.cboBilanzierungsart.SelectedValue) == 2)
            {
                if (paket == 1)
                {
                    lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Es wird ein konventionelles Smartmeter angelegt!");
                }
                else
                {
                    if (paket == 2 || paket == 3)
                    {
                        lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Es wird ein intelligentes Smartmeter angelegt!");
                    }
                }
            }
        }
        private void btnMassenimportStromAS_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Convert.ToInt64 throws when FirmaId is not numeric. The using block disposes the
            // import dialog after it closes.
            using (var importForm = new Verwaltung.Formulare.Massenimport.frmMassenimportStromAS(Convert.ToInt64(this.FirmaId)))
            {
                importForm.ShowDialog(this);
                // Only an OK result from the import closes this form. Any other result leaves it
                // open.
                if (importForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    this.Close();
            }
        }
        private void btnStromAS_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var workflow = new Verwaltung.Classes.DSGVO.VertragsstrafenZuordnungWorkflow(this.FirmaId.ToLong(), enumProduct.Strom);
            // When StartWorkflow returns false, no power form is opened.
            if (!workflow.StartWorkflow())
                return;
            // The power form gets the delivery points that the workflow locked and the same
            // service-provider client. It is placed under the company form's MDI parent.
            var stromForm = new frmStromAS(true, workflow.GesperrteAbnahmestellen, DienstleisterClientInstanz)
            {
                MdiParent = this.FirmaForm.MdiParent
            };
            // The current row's ID_Abnahmestelle is read with 0 as the fallback value.
            var idAbnahmestelle = this.AktuelleZeileWert<long>("ID_Abnahmestelle", 0);
            stromForm.InitForm(this.FirmaId, ref this.FirmaForm, idAbnahmestelle.ToString());
            stromForm.StartPosition = FormStartPosition.CenterScreen;
            stromForm.Show();
        }
        /// <summary>
        /// Draws each tab header by hand. The tab rectangle is shrunk by 2 pixels on every side, so
        /// a 100 by 20 tab is drawn in 96 by 16. The Bonitäts-Entscheidung tab is filled light
        /// green only when its control has data. The text is drawn for every tab.
        /// </summary>
        private void tabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tc = (TabControl)sender;
            TabPage tp = tc.TabPages[e.Index];
            Rectangle hide = tc.GetTabRect(e.Index);
            hide.Inflate(-2, -2);
            if (tp.Text == "Bonitäts-Entscheidung" && this.BonitaetsEntscheidungControl.HasData)
            {
                Pen p = new Pen(Brushes.LightGreen, 100);
                e.Graphics.FillRectangle(Brushes.LightGreen, hide);
            }

            TextRenderer.DrawText(e.Graphics, tp.Text, tp.Font, hide, tp.ForeColor, TextFormatFlags.Default);
        }
        private void kontakteControl_Enter(object sender, EventArgs e)
        {
            // The company, the delivery point and the contact type group are set before YMPPa74EDF
            // runs, so that call sees the current values.
            this.kontaktListe.mstrIDFirma = this.FirmaId;
            this.kontaktListe.mstrASID = this.AbnahmestelleId;
            this.kontaktListe.mstrIDKontaktartGruppe = "fu0kCIDp3rajwUTnD";
            this.YMPPa74EDF();
        }
        /// <summary>
        /// Total consumption is HT plus NT. For example, HT 12000 and NT 3000 give 15000, formatted
        /// by FormatPrintBetrag. TextBoxAlsLong supplies the HT value.
        /// </summary>
        private void txtJahresverbrachHT_Leave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            long verbrauch = this.TextBoxAlsLong(txtJahresverbrachHT);

            txtJahresverbrach.Text = lanneno.SQL.SQLHelpers.clsConvertor.FormatPrintBetrag(verbrauch + lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(this.txtJahresverbrachNT.Text));
        }
        private void txtJahresverbrachNT_Leave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same total as for HT, with the changed NT field read through TextBoxAlsLong and HT taken
            // as it stands.
            long verbrauch = this.TextBoxAlsLong(txtJahresverbrachNT);
            txtJahresverbrach.Text = lanneno.SQL.SQLHelpers.clsConvertor.FormatPrintBetrag(verbrauch + lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(this.txtJahresverbrachHT.Text));
        }
        private void Ort_Enter(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The town is resolved again when none is selected or the reference row's town differs
            // from the stored geladenePlz. The postcode that is looked up is then stored in
            // geladenePlz.
            if (cboOrtAS.SelectedValue == null || lanneno.Extensions.StringExtensions.ToInt(this.cboOrtAS.SelectedValue) == -1 ||
                this.AktuelleZeile?.Cells["Ort"].Value.ToString() != this.geladenePlz) 
            { 
                // Mit der eingegebenen Postleitzahl soll der Ort des Kunden aufgelöst werden,
                // weil bei der Datenübernahme von Nachsorge in VP nicht der Ort, sondern der Ortsteil übernommen wird.

                Verwaltung.Classes.Allgemein.AdressdatenPruefungen.GetOrt("", cboOrtAS, txtPlz.Text, ref ortsauswahlAnzeigen);
                geladenePlz = txtPlz.Text;
            }
            // The flag is reset after every entry, whether or not GetOrt ran. GetOrt gets it by
            // ref, so it sees the value from before this reset. With no reference row, the
            // null-conditional gives null, and the lookup then runs whenever geladenePlz is not
            // null.
            this.ortsauswahlAnzeigen = false;
        }
    }
}
