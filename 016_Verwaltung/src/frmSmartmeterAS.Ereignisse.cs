/*
 * Event handlers and helpers for the smartmeter contract form, covering button clicks, combo and
 * checkbox changes, load, close and the database write. Many actions check whether AbnahmestelleId
 * is an empty string and refuse to run until the contract has been saved and has an id.
 * btnNeu_Click resets the form into new-record mode and locks the list. Saving goes through
 * WriteData. DoSave either inserts or updates a row in smvertraglieferstelle, then records
 * email-dispatch history for the resulting id. Sub-forms open as MDI children, and an instance
 * that is already open is focused instead of a second one being created.
 */
using lanneno.Abnahmestellen;
using lanneno.Data.Stempel;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Vertragsverwaltung;

namespace Verwaltung
{
    public partial class frmSmartmeterAS : Form
    {
        #region "Datumsauswahl für Termine"

        /// <summary>
        /// Shows the calendar and sets KalenderZiel to 9. KalenderZiel records which target a
        /// picked date is meant for; btnLoadTimeReading_Click uses 0 instead.
        /// </summary>
        private void ShowTerminDatum(object sender, EventArgs e)
        {
            calKalender.Visible = true;
            KalenderZiel = 9;
        }
        #endregion
        #region "Historie"
        /// <summary>
        /// Sets the wait cursor and shows NBFinden's result in a warning box. The cursor is not
        /// reset here.
        /// </summary>
        private void Historie(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, NBFinden());
        }
        #endregion

        private void btnNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // FirmaId is parsed with StringExtensions.ToLong for the permission check. When
            // permission is denied, the handler returns before any form state has changed.
            if (!abnahmestelleBerechtigungen.DarfAbnahmestelleAnlegen(StringExtensions.ToLong(FirmaId)))
            {
                MessageBoxLanneno.ShowExclamationMessage("Sie besitzen nicht die Rechte, um diese Aktion auszuführen");
                return;
            }

            // Dependent forms are closed before the form switches into new-record mode and
            // neueASAnlegen is set.
            AbhaengigeFormulareSchliessen();
            NeuerDatensatz = true;

            // These four controls stay disabled while the fields are reset and the new stamp is
            // created, and they are re-enabled afterwards. SetBereicheEnabled(true) opens the
            // three areas that load disables.
            eCXSERt2KJ.Enabled = false;
            SetBereicheEnabled(true);
            KpOSCc3xxn.Enabled = false;
            qB0S9NcmDk.Enabled = false;
            YQkS6sVBcU.Enabled = false;
            neueASAnlegen = true;

            FelderZuruecksetzen();
            // long.Parse throws if FirmaId is empty or not numeric, unlike the ToLong call used in
            // the permission check above. The new stamp is created for the firm with 0L and the
            // Smartmeter stamp type.
            VertriebsStempel = clsVertriebsStempel.CreateNewStempelVonFirma(long.Parse(FirmaId), 0L, enumStempelTyp.Smartmeter);
            TagesstempelInitialisieren();

            eCXSERt2KJ.Enabled = true;
            qB0S9NcmDk.Enabled = true;
            KpOSCc3xxn.Enabled = true;
            YQkS6sVBcU.Enabled = true;

            // Berechtigungen runs after the blanket re-enable above, so any control state it sets
            // takes precedence. The list is then locked for the duration of the edit.
            Berechtigungen();
            ListeWaehrendBearbeitungSperren();

            // The null-conditional call skips the credit tab when BonitaetReiter is not present.
            BonitaetReiter?.ReadBonitaetReiter(StringExtensions.ToLong(AbnahmestelleId));

            GeschaeftspartnerHelper.AktualisiereButton(btnGeschaeftspartner, false, null, null, enumProduct.SmartMeter, Color.White);

            Cursor.Current = Cursors.Default;
            aktuellerBearbeitungsModus = "";
        }

        /// <summary>
        /// Despite its name, this handler opens the package dialog frmSMPaket for the saved
        /// contract. Convert.ToInt64 throws if either id is not numeric, while the annual
        /// consumption falls back through StringExtensions.ToLong. The dialog is modal and is
        /// disposed when it closes.
        /// </summary>
        private void ShowAddress(object sender, EventArgs e)
        {
            if (AbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Es müssen erst alle Pflichtfelder des Smartmeter-Vertrages ausgefüllt und der Vertrag gespeichert werden.");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            long smVertragId = System.Convert.ToInt64(AbnahmestelleId);
            long firmaId = System.Convert.ToInt64(FirmaId);
            long jahresverbrauch = StringExtensions.ToLong(txtJahresverbrach.Text);
            using (frmSMPaket sMPaket = new frmSMPaket(smVertragId, firmaId, jahresverbrauch))
            {
                sMPaket.ShowDialog(this);
            }
        }

        /// <summary>
        /// After the same unsaved-contract check, this handler opens the invoice address through
        /// RechnungsadresseOeffnen rather than a package dialog.
        /// </summary>
        private void ShowPaketDialog(object sender, EventArgs e)
        {
            if (AbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Es müssen erst alle Pflichtfelder des Smartmeter-Vertrages ausgefüllt und der Vertrag gespeichert werden.");
                return;
            }
            RechnungsadresseOeffnen();
        }

        #region "Speichern"

        /// <summary>
        /// WriteData's result is ignored here, so the form stays open whether or not the write
        /// succeeded. Save, below, closes the form only when WriteData returns true.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            WriteData();
        }

        private void Save(object sender, EventArgs e)
        {
            if (WriteData())
            {
                AbhaengigeFormulareSchliessen();
                Close();
            }
        }

        /// <summary>
        /// The button is disabled and the wait cursor shown while the caretaker form is found or
        /// created. Both are restored at the end.
        /// </summary>
        private void btnGestasMeldenHausmeister_Click(object sender, EventArgs e)
        {
            if (AbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Es müssen erst alle Pflichtfelder des Smartmeter-Vertrages ausgefüllt und der Vertrag gespeichert werden.");
                return;
            }

            var con = new clsSQLcon();
            btnGestasMeldenHausmeister.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            // IsFormAlreadyOpen is cast with "as", so an unrelated form type yields null and a new
            // window is created.
            var frmHausmeister = MdiManager.IsFormAlreadyOpen(typeof(frmSmartmeter_Hausmeister)) as frmSmartmeter_Hausmeister;

            if (frmHausmeister == null)
            {
                frmHausmeister = new frmSmartmeter_Hausmeister();
                frmHausmeister.MdiParent = MdiParent;
                // The first id passed to InitForm is the contract's AbnahmestelleId, even though
                // the variable is named firmaId. The remaining arguments come straight from the
                // contact fields, phone controls and country-code ids on this form.
                var firmaId = con.ConvertAdoLong(AbnahmestelleId);
                var firmennummer = txtVornameAS.Text;
                var firma = txtNachnameAS.Text;
                var anspr = con.ConvertAnrede(cboAnredeAS.SelectedValue);
                var tel = telTelefonAS.Number;
                var telLandesvorwahlId = telTelefonAS.LandesvorwahlID;
                var mob = telMobilAS.Number;
                var mobLandesvorwahlId = telMobilAS.LandesvorwahlID;
                var mail = txtEmailAS.Text;

                frmHausmeister.InitForm(firmaId, firmennummer, firma, anspr, tel, telLandesvorwahlId, mob, mobLandesvorwahlId, mail);
                frmHausmeister.Show();
            }
            else
            {
                frmHausmeister.Select();
            }

            btnGestasMeldenHausmeister.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnBAST_Click(object sender, EventArgs e)
        {
            StrassenlisteOeffnen();
        }

        /// <summary>
        /// This handler follows the same pattern as the caretaker handler: check for a saved
        /// contract, disable the button, reuse an open frmSmartmeter_Umbau_Ansp or initialise a new
        /// one from the same contact fields, then re-enable the button.
        /// </summary>
        private void btnUmbauAnsp_Click(object sender, EventArgs e)
        {
            if (AbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Es müssen erst alle Pflichtfelder des Smartmeter-Vertrages ausgefüllt und der Vertrag gespeichert werden.");
                return;
            }

            var con = new clsSQLcon();
            btnUmbauAnsp.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            var frmBast = MdiManager.IsFormAlreadyOpen(typeof(frmSmartmeter_Umbau_Ansp)) as frmSmartmeter_Umbau_Ansp;

            if (frmBast == null)
            {
                frmBast = new frmSmartmeter_Umbau_Ansp();
                frmBast.MdiParent = MdiParent;
                var frmId = con.ConvertAdoLong(AbnahmestelleId);
                var nr = txtVornameAS.Text;
                var fn = txtNachnameAS.Text;
                var an = con.ConvertAnrede(cboAnredeAS.SelectedValue);
                var tel = telTelefonAS.Number;
                var telLandesvorwahlId = telTelefonAS.LandesvorwahlID;
                var mob = telMobilAS.Number;
                var mobLandesvorwahlId = telMobilAS.LandesvorwahlID;
                var mail = txtEmailAS.Text;
                frmBast.InitForm(frmId, nr, fn, an, tel, telLandesvorwahlId, mob, mobLandesvorwahlId, mail);

                frmBast.Show();
            }
            else
            {
                frmBast.Select();
            }

            btnUmbauAnsp.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the calendar with KalenderZiel 0, so the picked date goes to the reading-time
        /// target rather than to the appointment date.
        /// </summary>
        private void btnLoadTimeReading_Click(object sender, EventArgs e)
        {
            calKalender.Visible = true;
            KalenderZiel = 0;
        }

        private void btnVertragspartner_Click(object sender, EventArgs e)
        {
            if (AbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Es müssen erst alle Pflichtfelder des Smartmeter-Vertrages ausgefüllt und der Vertrag gespeichert werden.");
                return;
            }

            var con = new clsSQLcon();
            btnVertragspartner.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;


            var vertragspartnerForm = MdiManager.IsFormAlreadyOpen(typeof(frmVertragspartner)) as frmVertragspartner;

            if (vertragspartnerForm == null)
            {
                // The form is copied into a local because InitForm takes it by ref, and C# does
                // not allow "this" to be passed as a ref argument in a class.
                var smartmeterWindow = this;
                vertragspartnerForm = new frmVertragspartner();
                vertragspartnerForm.MdiParent = MdiParent;
                vertragspartnerForm.InitForm(ref smartmeterWindow, con.ConvertAdoLong(AbnahmestelleId));
                vertragspartnerForm.Show();
            }
            else
            {
                vertragspartnerForm.Select();
            }
            btnVertragspartner.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnPrintWerbung_Click(object sender, EventArgs e)
        {
            WerbedruckErfassen();
        }

        #endregion
        #region "Doppelclick Events"
        /// <summary>
        /// If the DL status in the combo differs from DLStatus_ID in the current row, the status
        /// date is set to today. For example, a row holding 3 and a combo showing 8 gets today's
        /// short date.
        /// </summary>
        private void GridView1_DblClick(object sender, EventArgs e)
        {
            if (GridRowPruefungen.CheckIfValueChanged(AktuelleZeile, StringExtensions.ToInt(cboDLStatus.SelectedValue), "DLStatus_ID"))
            {
                txtDLStatusDatum.Text = DateTime.Now.ToShortDateString();
            }

            // The recommendation appears only when the status is 8, the contract type from
            // VertragService is 5 and the customer-number box on FirmaForm is empty. It is a
            // warning only and blocks nothing.
            if (clsConvertor.ADOInt(cboDLStatus.SelectedValue) == 8 && (new VertragService().GetVertragsart(FirmaId) == 5) && string.IsNullOrEmpty(FirmaForm.txtKdnr.Text))
            {
                MessageBoxLanneno.ShowWarningMessage("Eine AB-Nr. wird empfohlen");
            }
        }

        /// <summary>
        /// Single throws if no entry, or more than one entry, in Landeskennungen matches the
        /// selected row's Kennung. A null selection returns early before that lookup.
        /// </summary>
        private void cboLand_SelectionChanged(object sender, EventArgs e)
        {
            if (cboLandAS.SelectedItem == null)
            {
                return;
            }

            var row = (DataRowView)cboLandAS.SelectedItem;
            var kennung = Convert.ToString(row["Kennung"]);
            var laenderkezichen = Landeskennungen.Single(x => x.Kennung == kennung);
            var codeNbr = laenderkezichen.ID;
            // Only phone controls with an empty number receive the country code, so numbers
            // already entered keep their prefix. For example, if only the mobile field is filled,
            // the two other controls switch to the new country and the mobile stays as it is.
            if (string.IsNullOrEmpty(telTelefonAS.Number))
            {
                telTelefonAS.LandesvorwahlID = codeNbr;
            }

            if (string.IsNullOrEmpty(x10L9N4Qje.Number))
            {
                x10L9N4Qje.LandesvorwahlID = codeNbr;
            }

            if (string.IsNullOrEmpty(telMobilAS.Number))
            {
                telMobilAS.LandesvorwahlID = codeNbr;
            }
        }

        private void tarifArtSel_SelectionChanged(object sender, EventArgs e)
        {
            // This is a warning only and does not change the selection.
            if (clsConvertor.ADOInt(cboTarifart.SelectedValue) == 4)
            {
                MessageBoxLanneno.ShowWarningMessage("Bitte prüfen Sie manuell, ob das Produkt HTA+Domäne benötigt wird!");
            }
        }

        /// <summary>
        /// The two selected values are compared as integers, so the check depends on the numeric
        /// order of the value ids. Equal values also trigger the message; for example, 2 and 2
        /// warn, and 1 and 2 do not. The message is shown, but neither selection is changed.
        /// </summary>
        private void comboParts_SelectionChanged(object sender, EventArgs e)
        {
            var erster = clsConvertor.ADOInt(cboTaxe1.SelectedValue);
            var zweiter = clsConvertor.ADOInt(cboTaxe2.SelectedValue);

            if (erster >= zweiter)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die " + clsConvertor.ADOString(cboTaxe1.Text) + " Taxe darf nicht teurer sein als die " + clsConvertor.ADOString(cboTaxe2.Text) + " Taxe!");
            }
        }

        /// <summary>
        /// A balancing-type value of 1 triggers the recommendation. Any other value, including 0
        /// when nothing can be converted, shows nothing.
        /// </summary>
        private void CheckBilanzierungsart()
        {
            var bsa = clsConvertor.ADOInt(cboBilanzierungsart.SelectedValue);

            if (bsa == 1)
            {
                MessageBoxLanneno.ShowWarningMessage("Es wird empfohlen, die NZR zu\r\n- Bilanzierung bei verpflichtendem\r\nÜbergang und Bilanzierung bei\r\nDifferenzdatum einzutragen!");
            }
        }

        /// <summary>
        /// Checking one box unchecks its partner, so the two are mutually exclusive. The partner's
        /// handler then fires but does nothing, because it acts only when its own box is checked,
        /// so the change cannot loop.
        /// </summary>
        private void chkBHKWgeplant_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBHKWgeplant.Checked)
            {
                chkBHKWVorhanden.Checked = !chkBHKWgeplant.Checked;
                CheckBilanzierungsart();
            }
        }

        private void chkBHKWVorhanden_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBHKWVorhanden.Checked)
            {
                chkBHKWgeplant.Checked = !chkBHKWVorhanden.Checked;
                CheckBilanzierungsart();
            }
        }

        /// <summary>
        /// A new ToolTip object is created and attached to the checkbox each time this event fires.
        /// </summary>
        private void chkKeinEnergiereort_CheckedBoxToolTip(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.SetToolTip(this.chkKeinEnergiereport, "Vorher \'BG/SRL Rapport\' genannt");
        }

        /// <summary>
        /// This pair uses the same mutual-exclusion pattern as the combined heat-and-power boxes,
        /// and it also runs the balancing-type check on each check.
        /// </summary>
        private void chkPhotovoltaikanlagegeplant_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPhotovoltaikanlagegeplant.Checked)
            {
                chkPhotovoltaikanlageVorhanden.Checked = !chkPhotovoltaikanlagegeplant.Checked;
                CheckBilanzierungsart();
            }
        }

        private void chkPhotovoltaikanlageVorhanden_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPhotovoltaikanlageVorhanden.Checked)
            {
                chkPhotovoltaikanlagegeplant.Checked = !chkPhotovoltaikanlageVorhanden.Checked;
                CheckBilanzierungsart();
            }
        }
        #endregion

        #region DoSave und Zusätze

        /// <summary>
        /// Methode um die Daten ins Datenbanksytem zu schreiben.
        /// </summary>
        /// <param name="isNewEntity">Prüft ob ein neuer Datensatz erstellt, oder ein Vorhandener aktualisiert wird.</param>
        /// <returns>Gibt die Vertrag-Id wieder.</returns>
        private long DoSave(bool isNewEntity)
        {
            clsSQLcon con = new clsSQLcon();
            List<SQLColumns> columns = new List<SQLColumns>();
            List<SQLColumns> conditions = new List<SQLColumns>();

            // The change state of the contractual-implementation email is read from AktuelleZeile
            // and the control before the write, so it compares the stored row with the current
            // entry. Item1 and Item2 are later passed on to the history workflow.
            var hasVertraglicheUmsetzungChanged = ASVertragWorkflowHelpers.GetVertraglicheUmsetzungDatenbankUndAktuell(
                AktuelleZeile, emailVertraglicheUmsetzung);

            // This fills both lists. The conditions are used only by the update branch.
            SmartmeterSpaltenHinzufuegen(columns, conditions);

            long vertragsId;
            if (isNewEntity)
            {
                // The insert is run as a read query, and the new id is taken from the first cell
                // of the first row. An empty result would throw on Rows[0].
                DataTable SMKundenVertragID = con.ExecuteReadSQL(clsSQLGen.GenerateInsertQuery("smvertraglieferstelle", columns, true));
                var result = SMKundenVertragID.Rows[0][0];
                vertragsId = con.ConvertAdoLong(result);
            }
            else
            {
                // In the update branch, the id comes from AbnahmestelleId, and history is saved
                // only on this branch, not after an insert.
                con.ExecuteSQL(clsSQLGen.GenerateUpdateQuery("smvertraglieferstelle", columns, conditions));
                vertragsId = Convert.ToInt64(AbnahmestelleId);
                hl4VNNYGDW.SaveHistory(AbnahmestelleId, FirmaId, true, "");
            }

            // Despite the local's name, the second id given to the workflow is FirmaId.
            var abnahmestelleId = Convert.ToInt64(FirmaId);
            // A new workflow is built on each save, backed by a history service over the
            // repository's Current instance.
            var asVertragWorkflow = new lanneno.Abnahmestellen.ASVertragWorkflow(
                new lanneno.Data.Services.History.HistoryService(
                    lanneno.Data.Repositories.Historie.HistorieRepository.Current
                ));

            asVertragWorkflow.SetEmailVersandKennzeichenHistorie(
                vertragsId,
                abnahmestelleId,
                hasVertraglicheUmsetzungChanged.Item1,
                hasVertraglicheUmsetzungChanged.Item2
            );

            // Returns the inserted id or the existing contract id, depending on the branch.
            return vertragsId;
        }

        private void mBModifiedDateUpdate(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Sets the wait cursor and synchronises the delivery-point data for the current
            // AbnahmestelleId.
            SyncTblSMLieferstelle.DoSync(AbnahmestelleId);
        }

        #endregion
        #region "Email Buttons"
        private void btnEMAIL_smbearb_Click(object sender, EventArgs e)
        {
            // Each of the three email buttons copies the firm's email into its own target text box
            // through FirmenEmailUebernehmen.
            FirmenEmailUebernehmen(txtEMAIL_smbearb);
        }

        private void btnEMAIL_vbmsbearb_Click(object sender, EventArgs e)
        {
            FirmenEmailUebernehmen(txtEMAIL_vbmsbearb);
        }

        private void btnEMAIL_auftragbearb_Click(object sender, EventArgs e)
        {
            FirmenEmailUebernehmen(txtEMAIL_auftragbearb);
        }

        /// <summary>
        /// Toggles the three area containers together. Load disables them and btnNeu_Click enables
        /// them.
        /// </summary>
        private void SetBereicheEnabled(bool enabled)
        {
            IwQVOD7HXT.Enabled = enabled;
            QGhVDEv1X1.Enabled = enabled;
            rh5Vt7dLml.Enabled = enabled;
        }
        #endregion
        #region "Formclose"
        /// <summary>
        /// Disposes the email client if one exists. It then unsubscribes from the static
        /// GlobalEvents event, because a static event keeps a delegate to this form after it
        /// closes, and finally closes the dependent forms.
        /// </summary>
        private void frmSmartmeterAS_FormClosed(object sender, FormClosedEventArgs e)
        {
            EmailClientForm?.Dispose();
            GlobalEvents.AbnahmestellenDatenGeaendert -= AbnahmestellenDatenGeaendertHandler;
            AbhaengigeFormulareSchliessen();
        }
        #endregion

        private void frmSmartmeterAS_Load(object sender, EventArgs e)
        {
            // The previous flag value is saved, and the flag is held true for the whole setup. The
            // finally block restores it even if setup throws.
            var oldIsLoaded = GSXPmbw219;
            GSXPmbw219 = true;

            try
            {
                new clsSQLcon();

                abnahmestellenListe = new clsAdressen();
                LoadListe();

                // Runs the data-protection assignment workflow using the form name and the firm id
                // parsed with ToInt.
                var distance = new Verwaltung.Classes.DSGVO.ZuordnungElementeWorkflow(Name, StringExtensions.ToInt(FirmaId));
                distance.StartWorkflow(this);

                SetBereicheEnabled(false);
                // Applies the same "Smartmeter_Vertrag" button rights to all six buttons.
                Verwaltung.Classes.modFunctions.ButtonRight(TR7SyXPkMq, "Smartmeter_Vertrag");
                Verwaltung.Classes.modFunctions.ButtonRight(D3gVejX5hL, "Smartmeter_Vertrag");
                Verwaltung.Classes.modFunctions.ButtonRight(Y2dVmK0rN5, "Smartmeter_Vertrag");
                Verwaltung.Classes.modFunctions.ButtonRight(ESPqaN2Rew, "Smartmeter_Vertrag");
                Verwaltung.Classes.modFunctions.ButtonRight(xwuSapjXh1, "Smartmeter_Vertrag");
                Verwaltung.Classes.modFunctions.ButtonRight(QIWq05lh4G, "Smartmeter_Vertrag");
                // The gestas check tab is kept only for user types 1 and 9 and is removed for
                // every other type.
                if (Verwaltung.Classes.LogInUtils.getCurrentUserTyp() != 1 && Verwaltung.Classes.LogInUtils.getCurrentUserTyp() != 9)
                    rh5Vt7dLml.TabPages.Remove(rh5Vt7dLml.TabPages["gestasCheckTab"]);

                // Role checks remove the package tab and the customer-change tab when the user
                // lacks the matching role.
                if (!BenutzerRollen.HatRolle(Rolle.ASVertrag_Pakete, false))
                    rh5Vt7dLml.TabPages.Remove(TQMqykXAZ3);

                if (!BenutzerRollen.HatRolle(Rolle.ASVertrag_SMKunde_Änderung, false))
                    rh5Vt7dLml.TabPages.Remove(tabSmKundeAenderung);

                SetProperties();
            }
            finally
            {
                GSXPmbw219 = oldIsLoaded;
            }

            // Bearbeiten runs after the flag has been restored and outside the try block.
            Bearbeiten();
        }

        private void SetProperties()
        {
            // Limits the firm combo's text input to 200 characters.
            cboFirmaAS.MaxLength = 200;
        }

        /// <summary>
        /// Builds three read-only, left-aligned text columns with a maximum length of 500. Two of
        /// the column names embed form state at the moment of the call. For example, an
        /// AbnahmestelleId of "42" gives "Vorbelieferer_NEW_42_", and a PZLqbMDsnx text of "3"
        /// gives "Showpaketdetailssm3Stk". Calling the method again after those values change
        /// produces different names.
        /// </summary>
        private List<GridViewDataColumn> CreateAskoColumns()
        {
            var usercontrols = new List<GridViewDataColumn>();

            var hinweisSmartmeterVorbelieferer = new GridViewTextBoxColumn
            {
                Name = "Hinweis Vorbelieferer",
                HeaderText = "Hinweis Vorbelieferer",
                FieldName = "Hinweis_Vorbelieferer",
                MaxLength = 500,
                ReadOnly = true,
                TextAlignment = ContentAlignment.MiddleLeft
            };
            usercontrols.Add(hinweisSmartmeterVorbelieferer);

            var vorbeliefererNew = new GridViewTextBoxColumn
            {
                Name = "Vorbelieferer_NEW_" + AbnahmestelleId + "_",
                HeaderText = "Vorbelieferer_NEW_" + AbnahmestelleId + "_",
                FieldName = "Vorbelieferer_NEW",
                MaxLength = 500,
                ReadOnly = true,
                TextAlignment = ContentAlignment.MiddleLeft
            };
            usercontrols.Add(vorbeliefererNew);
            var showpaketdetailssm = new GridViewTextBoxColumn
            {
                Name = "Showpaketdetailssm" + PZLqbMDsnx.Text + "Stk",
                HeaderText = "Showpaketdetailssm" + PZLqbMDsnx.Text + "Stk",
                FieldName = "SMPakete",
                MaxLength = 500,
                ReadOnly = true,
                TextAlignment = ContentAlignment.MiddleLeft
            };
            usercontrols.Add(showpaketdetailssm);
            return usercontrols;
        }
    }
}
