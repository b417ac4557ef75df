/*
 * Event handlers for the buttons and selection lists of the frmStromAS form. Nearly every action
 * that needs a current delivery point first checks strActualAnalyse and stops with a message if it
 * is empty. MDI child windows go through MdiManager.IsFormAlreadyOpen: an open instance is only
 * selected, and otherwise a new form gets MdiParent and InitForm before Show. Other actions use
 * modal dialogs, disposed where they sit in a using block. Many handlers disable their button and
 * show the wait cursor during the work, then restore both. The handlers share strActualAnalyse,
 * _kundeId, firmaForm and the grids as state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;

using lanneno.Anschreiben;
using lanneno.enums;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.SQL;
using LANNENO.UI.Winforms.Manager;

using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Anschreiben.Aussteuern;


namespace Verwaltung
{
    public partial class frmStromAS : Form
    {
        /// <summary>
        /// Copies the contact, phone, address, fax and e-mail fields shown in firmaForm into this
        /// form's fields. The blKundenadresse_Wird_Verwendet flag is set only at the end, after
        /// every field has been copied.
        /// </summary>
        private void cmdFirma_Click(object sender, EventArgs e)
        {
            FirmennameRadDropDownList.Text = firmaForm.FirmennameRadDropDownList.GetText();
            txtFirma.Text = firmaForm.txtTitel.Text;
            // A null selection in firmaForm becomes 0, so the combo always gets a value rather
            // than null; cboFunktionen below follows the same rule.
            cboAnrede.SelectedValue = firmaForm.cboAnrede.SelectedValue == null
                                          ? 0
                                          : firmaForm.cboAnrede.SelectedValue;
            txtVorname.Text = firmaForm.txtVorname.Text;
            txtName.Text = firmaForm.txtName.Text;
            cboFunktionen.SelectedValue = firmaForm.cboFunktionen.SelectedValue == null
                                              ? 0
                                              : firmaForm.cboFunktionen.SelectedValue;

            TelefonNrRadTextBox.LandesvorwahlID = firmaForm.TelefonNr1Control.LandesvorwahlID;
            TelefonNrRadTextBox.Number = firmaForm.TelefonNr1Control.Number;

            // The second phone field is filled from firmaForm's TelefonNr3Control, not from a
            // second control.
            TelefonNr2RadTextBox.LandesvorwahlID = firmaForm.TelefonNr3Control.LandesvorwahlID;
            TelefonNr2RadTextBox.Number = firmaForm.TelefonNr3Control.Number;

            txtPlz.Text = firmaForm.AdresseControl.PlzRadTextBox.Text;
            txtPostfach.Text = firmaForm.AdresseControl.PostfachRadTextBox.Text;
            txtStrasse.Text = firmaForm.AdresseControl.StrasseRadTextBox.Text;
            txtHausnummer.Text = firmaForm.AdresseControl.HausNummerRadTextBox.Text;

            // If the source address has a null or empty LKZ, _zentraleManager.LKZ is used instead.
            cboLKZ.SelectedValue = string.IsNullOrEmpty(firmaForm.AdresseControl.Adresse.LKZ)
                                       ? _zentraleManager.LKZ
                                       : firmaForm.AdresseControl.Adresse.LKZ;
            // GetOrt receives the place text and PLZ of the source address and fills cboOrt;
            // showOrtDropDown is passed by ref, so the call can change the field.
            AdressdatenPruefungen.GetOrt(
                firmaForm.AdresseControl.OrtLannenoRadDropDownList.Text,
                cboOrt,
                firmaForm.AdresseControl.PlzRadTextBox.Text,
                ref showOrtDropDown);
            txtAdresszusatz.Text = firmaForm.AdresseControl.AdresszusatzRadTextBox.Text;
            FaxNrControl.LandesvorwahlID = firmaForm.FaxNrControl.LandesvorwahlID;
            FaxNrControl.Number = firmaForm.FaxNrControl.Number;
            semail.Text = firmaForm.EmailLannenoEmailTextbox.Text;
            blKundenadresse_Wird_Verwendet = true;
        }

        /// <summary>
        /// Opens or brings forward the frmEOPreis window for the current delivery point and
        /// customer. A distribution network operator must be chosen first.
        /// </summary>
        private void cmdEOPreis_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            if (string.IsNullOrEmpty(cboNetzbetreiber_WP.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie einen Verteilungsnetzbetreiber aus!");
                return;
            }

            // Show is non-modal and returns at once, so the button is enabled again as soon as the
            // window is open or selected.
            cmdEOPreis.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (MdiManager.IsFormAlreadyOpen(typeof(frmEOPreis)) is not frmEOPreis frmeop)
            {
                frmeop = new frmEOPreis() { MdiParent = MdiParent };
                // InitForm runs before Show, so the window is set up for strActualAnalyse and
                // _kundeId before it appears.
                frmeop.InitForm(strActualAnalyse, _kundeId, true, false);
                frmeop.Show();
            }
            else
            {
                frmeop.Select();
            }

            cmdEOPreis.Enabled = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the consumption dialog modally for the current delivery point.
        /// </summary>
        private void cmdVerbrauch_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            var frm = new frmStromVerbrauch();
            // The dialog's sync object is linked to this form's SyncTblNiederlassung before
            // InitForm, so the link is in place while the dialog loads.
            frm.SyncTblNiederlassung.addParentSync(SyncTblNiederlassung);
            frm.InitForm(strActualAnalyse, 1);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Opens the cover-letter selection dialog for a bulk change. The IDs of the rows selected
        /// in grdAS are passed with the customer ID, converted to long.
        /// </summary>
        private void cmdAufwandsentschaedigungÄndern_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            using (var frm = new AnschreibenAuswahlForm(
                       new AussteuerungsManagerMassenaenderung(
                           Convert.ToInt64(_kundeId),
                           ASFormRadGridViewManager.GetSelectedASIDs(grdAS)),
                       true))
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the copy dialog for the selected delivery points and reloads the list after it
        /// closes.
        /// </summary>
        private void cmdkopieren_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            // With no grid selection an empty array is passed, so the copy dialog gets zero IDs.
            // The IDs are those of the selected rows of the delivery point list (u74njyDtu4).
            long[] asIDs = new long[u74njyDtu4.SelectedRows != null ? u74njyDtu4.SelectedRows.Count : 0];

            for (int i = 0; i < u74njyDtu4.SelectedRows.Count; i++)
            {
                // Each selected row's IDAbnahmestelle cell is converted with ToLong into the same
                // array position.
                asIDs[i] = u74njyDtu4.SelectedRows[i].Cells["IDAbnahmestelle"].Value.ToLong();
            }

            cmdkopieren.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            using (var frmblock = new frmAbnahmestelleKopieren(asIDs, enumProduct.Strom))
            {
                frmblock.ShowDialog(this);
            }

            cmdkopieren.Enabled = true;
            // LoadListe runs only after the modal dialog has closed, so the list shows whatever
            // the copy dialog saved.
            LoadListe();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both the edit button and the create button stay disabled while Bearbeiten runs, so
        /// neither can be started again until it returns.
        /// </summary>
        private void cmdEditieren_Click(object sender, EventArgs e)
        {
            cmdEditieren.Enabled = false;
            cmdASAnlegen.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Bearbeiten();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            cmdEditieren.Enabled = true;
            cmdASAnlegen.Enabled = true;
        }

        /// <summary>
        /// Opens or selects the bank data window for the current delivery point, passing a display
        /// name and the converted status.
        /// </summary>
        private void cmdBank_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            var datenbank = new Datenzugriff.DatenbankHelfer();
            cmdBank.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (MdiManager.IsFormAlreadyOpen(typeof(frmAbnahmestelleBank)) is not frmAbnahmestelleBank frmBank)
            {
                string firmenname = FirmennameRadDropDownList.GetText();

                // With no company name, the first and last name are joined with a space. For
                // example, first name "A" and last name "B" give "A B", and two empty fields give
                // a single space.
                if (firmenname == "")
                {
                    firmenname = txtVorname.Text + " " + txtName.Text;
                }

                frmBank = new frmAbnahmestelleBank() { MdiParent = MdiParent };
                // The selected status value is converted by datenbank.StatusUmwandeln before it is
                // passed to InitForm.
                frmBank.InitForm(strActualAnalyse, 1, datenbank.StatusUmwandeln(AsStatusLannenoRadDropDownList.SelectedValue), firmenname);
                frmBank.Show();
            }
            else
            {
                frmBank.Select();
            }

            // This check runs after both branches, so a status of "-1" makes a new bank window
            // read-only and also an already open one.
            if (AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "-1")
            {
                frmBank.EnableEdit = false;
            }

            cmdBank.Enabled = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only one e-mail client window may exist. An open one is reused only if it belongs to the
        /// same order context and the same delivery point; otherwise the user gets a message.
        /// </summary>
        private void cmdEmail_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            string tmp_Firmenname = FirmennameRadDropDownList.GetText();

            // If there is no company name, the name comes from KundenDaten.NameEinerAbnahmestelle
            // for the customer.
            if (string.IsNullOrEmpty(tmp_Firmenname))
            {
                tmp_Firmenname = Datenzugriff.KundenDaten.NameEinerAbnahmestelle(_kundeId);
            }

            long TMP_KDID = Convert.ToInt64(_kundeId);
            long TMP_ASID = Convert.ToInt64(strActualAnalyse);

            // The emailClientForm field keeps the found or created window, so later clicks can
            // compare its Kontaktart, StatusID and ASID.
            if ((emailClientForm = MdiManager.IsFormAlreadyOpen(typeof(Formulare.frmEmailClient)) as Formulare.frmEmailClient) == null)
            {
                emailClientForm = new Formulare.frmEmailClient();
                emailClientForm.InitForm(
                    TMP_KDID,
                    TMP_ASID,
                    tmp_Firmenname,
                    frmMessageFilter.cMODUL_AUFTRAG,
                    frmMessageFilter.cMODUL_AUFTRAG);
                // The FormClosed handler is attached only to a newly created window, so a reused
                // window is not subscribed twice.
                emailClientForm.FormClosed += emailClientForm_FormClosed;
                emailClientForm.Show();
            }
            else
            {
                // All three values must match: Kontaktart and StatusID must both equal
                // cMODUL_AUFTRAG, and ASID must equal the current delivery point.
                if (emailClientForm.Kontaktart == frmMessageFilter.cMODUL_AUFTRAG &&
                    emailClientForm.StatusID == frmMessageFilter.cMODUL_AUFTRAG &&
                    emailClientForm.ASID == TMP_ASID)
                {
                    emailClientForm.Select();
                }
                else
                {
                    MessageBoxLanneno.ShowExclamationMessage("Es können keine weitere Emailclients geöffnet werden!");
                }
            }
        }

        /// <summary>
        /// Opens or selects the questionnaire window for the customer and delivery point, passing
        /// the consumption value as a long.
        /// </summary>
        private void cmdFragebogen_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            cmdFragebogen.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            new Datenzugriff.DatenbankHelfer();

            if (MdiManager.IsFormAlreadyOpen(typeof(frmFragebogen)) is not frmFragebogen frmBo)
            {
                frmBo = new frmFragebogen { MdiParent = MdiParent };
                frmBo.MdiParent = MdiParent;
                frmBo.InitForm(_kundeId, strActualAnalyse, txtVerbrauch.Value.ToLong());
                frmBo.Show();
            }
            else
            {
                frmBo.Select();
            }

            cmdFragebogen.Enabled = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// When a cover-letter type is chosen, the contract date without a cover letter is copied
        /// to the order date or to the network registration/term start date, depending on the type.
        /// If the target already holds a different date, the user is asked first.
        /// </summary>
        private void AuswahlTypAnschreiben_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AuswahlTypAnschreiben != null &&
                AuswahlTypAnschreiben.SelectedItem != null &&
                AuswahlTypAnschreiben.Text != "")
            {
                // Defaultdatum setzen falls noch kein Wert gesetzt wurde
                if (dtpVertragOhneAnschreiben == dtmStandard)
                {
                    // DefaultOrdertDatumSetzen is called with null sender and arguments to fill in
                    // a default contract date.
                    DefaultOrdertDatumSetzen(null, null);
                }

                // The date is checked again after the default call; if it still equals
                // dtmStandard, nothing is copied.
                if (dtpVertragOhneAnschreiben != dtmStandard)
                {
                    // German and English item texts are both compared, so either display language
                    // takes this branch.
                    if (AuswahlTypAnschreiben.Text.Equals("Auftragsdatum") ||
                        AuswahlTypAnschreiben.Text.Equals("Orderdate"))
                    {
                        // Only the Date part of dtpVertragOhneAnschreiben is compared and copied,
                        // so its time of day has no effect.
                        if (!deDatum.Value.Equals(dtpVertragOhneAnschreiben.Date))
                        {
                            if (MessageBoxLanneno.ShowQuestionMessage(
                                    "Soll " + deDatum.Value.ToShortDateString() +
                                    " als Auftragsdatum gesetzt werden anstelle von " +
                                    dtpVertragOhneAnschreiben.ToString("d") + "?") == DialogResult.Yes)
                            {
                                deDatum.Value = dtpVertragOhneAnschreiben.Date;
                            }
                        }
                        else
                        {
                            deDatum.Value = dtpVertragOhneAnschreiben.Date;
                        }
                    }

                    // Each of these three item texts selects the energy start date as the target
                    // instead of the order date.
                    if (AuswahlTypAnschreiben.Text.Equals("Does not apply - Our order") ||
                        AuswahlTypAnschreiben.Text.Equals("Kein Anschreiben - Unser Auftrag") ||
                        AuswahlTypAnschreiben.Text.Equals("Auftragsdatum - Kein Anschreiben"))
                    {
                        if (!dtpAbweichendenEnergiebeginn.Value.Equals(dtpVertragOhneAnschreiben.Date))
                        {
                            if (MessageBoxLanneno.ShowQuestionMessage(
                                    "Soll " + dtpAbweichendenEnergiebeginn.Value.ToShortDateString() +
                                    " als Netzanmeldedatum/Laufzeitbeginn gesetzt werden anstelle von " +
                                    dtpVertragOhneAnschreiben.ToString("d") + "?") == DialogResult.Yes)
                            {
                                dtpAbweichendenEnergiebeginn.Value = dtpVertragOhneAnschreiben.Date;
                                return;
                            }
                        }
                        else
                        {
                            dtpAbweichendenEnergiebeginn.Value = dtpVertragOhneAnschreiben.Date;
                        }
                    }
                }
            }
        }

        private void btnGrundversorgerSuchen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Looks up the default supplier from the entered place, postcode, house number and
            // street; the first argument is 1. A result of -1 means none was found, and the combo
            // is left as it was.
            int grundversorgerID = grundversorgerManager.GetGrundversorger(
                1,
                cboOrt.Text,
                txtPlz.Text,
                txtHausnummer.Text,
                txtStrasse.Text);

            if (grundversorgerID != -1)
            {
                try
                {
                    // Setting SelectedValue can throw; the error is logged with the method name,
                    // and the user gets a message instead of an unhandled exception.
                    cboGrundversorgerID.SelectedValue = grundversorgerID;
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "{Methode}: {Fehler}", "btnGrundversorgerSuchen_Click", ex.Message);
                    MessageBoxLanneno.ShowExclamationMessage("Der ermittelte Grundversorger konnte nicht ausgewählt werden!");
                }
            }
        }

        private void cmdAusrechnen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The text returned by Hochrechnen is shown in the flexible warning box owned by this
            // form.
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, Hochrechnen());
        }

        private void cmdSemail_Click(object sender, EventArgs e)
        {
            // Sends an e-mail using the address held in the semail field.
            EmailSenden(semail);
        }

        /// <summary>
        /// Copies only the fax number and country code from firmaForm, the same way cmdFirma_Click
        /// does.
        /// </summary>
        private void cmdFaxUebernehmen_Click(object sender, EventArgs e)
        {
            FaxNrControl.LandesvorwahlID = firmaForm.FaxNrControl.LandesvorwahlID;
            FaxNrControl.Number = firmaForm.FaxNrControl.Number;
        }

        private void tstrCboGrundversorgerID_Undo_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 clears the default supplier selection, while the network operator
            // undo below resets its value to 0 instead.
            cboGrundversorgerID.SelectedIndex = -1;
        }

        private void tstrCboNetzbetreiberID_Undo_Click(object sender, EventArgs e)
        {
            cboNetzbetreiberID.SelectedValue = 0;
        }

        /// <summary>
        /// Removes the current grid row's delivery point from the HuID assignment. It checks
        /// responsibility, asks the user, and refuses if any appointment exists for that delivery
        /// point. Then it logs, clears the HuID_ columns and removes the related assignments.
        /// </summary>
        private void mCols__HuIDEntsorgen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The current row is stored in _nCurrentRow, and this row supplies the ID for the
            // appointment check, the log entry and the update.
            _nCurrentRow = grdAS.CurrentRow;

            var datenbank = new Datenzugriff.DatenbankHelfer();
            new Datenzugriff.Verbindungsinitialisierung();
            string sql = "";

            if (!CheckZustaendiigkeit(_nCurrentRow))
            {
                return;
            }

            if (MessageBoxLanneno.ShowQuestionMessage("Soll die Abnahmestelle aus der Huw-Id entsorgt werden?") ==
                DialogResult.No)
            {
                return;
            }

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            sql =
                "Select abnahmestelle_id from utblTermine Where abnahmestelle_id = " +
                _nCurrentRow.Cells["ID"].Value.ToLong();

            // Any row returned for this delivery point in utblTermine stops the removal before
            // anything is changed.
            if (datenbank.GetDataTable(sql).Rows.Count > 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es existiert ein Termin diese Abnahmestelle!");
                return;
            }

            long lnASID = _nCurrentRow.Cells["ID"].Value.ToLong();

            // The log entry of type 31 is written before the update, with the delivery point ID in
            // both the text and the last argument.
            datenbank.ProtokollSchreiben(
                31,
                _kundeId,
                "Die Abnahmestelle '" + lnASID + "' wurde aus der HuWid entsorgt",
                "",
                lnASID.ToString());

            // All five HuID_ columns of this delivery point are set to null in a single statement.
            sql = $@"
Update TBLAbnahmestelle set 
HuID_CC_ID = null, 
HuID_DLID = null, 
HuID_Indext = null, 
HuID_IndextBis = null, 
HuID_ZPreis = null 
Where ID  = {lnASID}";

            datenbank.ExecuteSQL(sql);
            // After the columns are cleared, the calculator and the service provider assignments
            // are removed as well; the provider call uses the same grid row's ID as the update.
            BerechnerZuordnungAufhebenFuerAs();

            // The service provider assignment is removed for lnASID, with a long value read from
            // the configuration.
            dienstleisterClient.DienstleisterZuordnungAufhebenAS(
                lnASID,
                KonfigurationService.Instance.GetValue<long>("BAllt6e64i", true));

            // After removal the current delivery point and search text are reset, the list is
            // reloaded, and grid editing and saving are switched off.
            strActualAnalyse = "";
            SearchName = "";
            LoadListe();
            GridAktivierung(false);
            cmdSpeichern.Enabled = false;
        }

        /// <summary>
        /// Opens or selects the monthly invoices window, but only for delivery points whose
        /// Gewerblichkeit value is 1.
        /// </summary>
        private void cmdbStammdatenanfordern_Click(object sender, EventArgs e)
        {
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            // Gewerblich = 1
            int statusGewerblichkeit = cboGewerblichkeit.SelectedValue.ToInt();

            if (statusGewerblichkeit != 1)
            {
                MessageBoxLanneno.ShowExclamationMessage("Dieser Button ist nur für gewerbliche Abnahmestellen!");
                return;
            }

            var datenbank = new Datenzugriff.DatenbankHelfer();
            // The button disabled and re-enabled around opening the window is cmdSMRLMAbnehmer.
            cmdSMRLMAbnehmer.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (MdiManager.IsFormAlreadyOpen(typeof(frmRlmMonatsrechnugen)) is not frmRlmMonatsrechnugen frm)
            {
                // A local variable is needed because this cannot be passed by ref in a class.
                frmStromAS aktiveAbnahmestelle = this;

                frm = new frmRlmMonatsrechnugen { MdiParent = MdiParent };
                // The window receives this form by ref and the delivery point data loaded by
                // GetAbnahmestelleDaten.
                frm.InitForm(ref aktiveAbnahmestelle, datenbank.GetAbnahmestelleDaten(strActualAnalyse));
                frm.Show();
            }
            else
            {
                frm.Select();
            }

            cmdSMRLMAbnehmer.Enabled = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the dialog with all measurement savings for the customer, with the customer ID
        /// converted by clsConvertor.ADOLong.
        /// </summary>
        private void cmdSMMessungen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte legen Sie erst eine Abnahmestelle an!");
                return;
            }

            using (var frm = new frmSMErsparnisseAlle())
            {
                frm.InitForm(lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(_kundeId));
                frm.ShowDialog(this);
            }
        }

        private void cmdErmitteln_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The text returned by NBFinden is shown in the flexible warning box owned by this
            // form.
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, NBFinden());
        }

        /// <summary>
        /// Resets the form for a new delivery point, as long as DatenPruefung allows one for this
        /// customer.
        /// </summary>
        private void cmdASAnlegen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (!DatenPruefung.DarfAbnahmestelleAnlegen(_kundeId.ToLong()))
            {
                MessageBoxLanneno.ShowExclamationMessage("Diese Abnahmestelle können sie nur für Bestandskunden anlegen!");
                return;
            }

            // blfrmStarted is saved and set to true while the form is reset, and the finally block
            // restores it even if a step throws.
            bool frmstarted = blfrmStarted;
            blfrmStarted = true;

            try
            {
                // ClearForm runs first; then the unsaved-changes flag is set and the change
                // counter is reset to 0 for the new record.
                ClearForm();
                blSpeichernErforderlich = true;
                nAenderungen = 0;
                cmdASAnlegen.Enabled = false;
                GridAktivierung(true);
                cmdSpeichern.Enabled = true;
                cmdVerwerfen.Enabled = true;
                cmdAbnahmestelleLoeschen.Enabled = false;
                cmdEditieren.Enabled = false;
                cmdVertraege.Enabled = false;
                blNeueAbnahmestelle = true;

                // Clearing the grid selection keeps the empty form from being tied to a listed
                // row.
                grdAS.ClearSelection();

                SetLatestObjectsSettings();

                // The buttons disabled above are enabled again after SetLatestObjectsSettings.
                // Berechtigungen and VertraegeEditable then run after the create button is
                // enabled.
                cmdASAnlegen.Enabled = true;
                Berechtigungen();
                VertraegeEditable();
                cmdAbnahmestelleLoeschen.Enabled = true;
                cmdVertraege.Enabled = true;

                HuWAnzeigeKoordinierung();
                SetCmbKontaktgrund(null, true);

                // The default processing fee is looked up with product value 1, the current
                // Gewerblichkeit value and nBearbeitungspauschaleVorgabe. The result is then
                // selected by BearbeitungspauschaleAnauswählen.
                lanneno.enums.AS.Bearbeitungspauschale standardwert =
                    bearbeitungspauschalenManager.GetBearbeitungspauschalenStandardwert(
                        1,
                        cboGewerblichkeit.SelectedValue.ToInt(),
                        nBearbeitungspauschaleVorgabe);

                BearbeitungspauschaleAnauswählen(standardwert, true);

                Darstellung.FormularAnpassung.Anwenden(this);
                // The null-conditional call skips the credit rating tab if no
                // bonitaetReiterManager exists.
                bonitaetReiterManager?.ReadBonitaetReiter(strActualAnalyse.ToLong());
                energiecheckControl.ReadData(strActualAnalyse.ToLongNullableAware());
                geschaeftspartnerManager.SetButtonState(grdVertraege, false, null, null, enumProduct.Strom, Color.White); // _farbManager.Einfaerben: twin ZuordnungKennzeichnen (as frmGasAS marks its new delivery point)

                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // strLetzterVorgang is cleared once the new delivery point form is ready.
                strLetzterVorgang = "";
            }
            finally
            {
                blfrmStarted = frmstarted;
            }
        }

        private void cmdSpeichern_Click(object sender, EventArgs e)
        {
            // Saving is started with true as its only argument.
            Speichern(true);
        }
    }
}
