/*
 * Sets which controls of the smart-meter delivery-point form a user may see and use, and handles
 * its buttons and menu actions. Berechtigungen first applies rules per user group in a fixed
 * order, then rules from rollenManager roles and the current DL status; later steps overwrite
 * earlier ones, so the order of the blocks decides the final state. The click handlers mostly
 * check that _asId names a saved record, then open dialogs or MDI child forms, copy customer data
 * from ucKunde into the contact fields, or reload data afterwards. Several handlers read the grid
 * dgvListe and the status combos that Berechtigungen also reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Common.Api.Models;
using Lanneno.Company.Api.Model.Models;
using lanneno;
using lanneno.Anschreiben;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using LANNENO.UI.Winforms;
using LANNENO.UI.Winforms.Manager;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.Bonitaet;
using Verwaltung.Formulare.Anschreiben.Aussteuern;
using Verwaltung.Properties;

namespace Verwaltung
{
    public partial class frmSmartmeterAS : Form
    {
        #region "Berechtigungen"

        /// <summary>
        /// Berechtigungsmanager um verschiedene Benutzergruppen und Benutzer die Berechtigungen nach Prozessbeschreibung zu vergeben
        /// </summary>
        private void Berechtigungen()
        {
            // Enabled again at the start of every call, because the edit-permission check near the
            // end may disable it and a later call must be able to undo that.
            txtKundenID.Enabled = true;

            // The day-stamp control is shown only with the ErweiterungStammdaten role, and edit
            // rights are set only when it is shown.
            bool showTagesstempel = rollenManager.HatRolle(Rolle.ErweiterungStammdaten, false);
            ucTagesstempel.Visible = showTagesstempel;
            if (showTagesstempel)
            {
                ucTagesstempel.setTextBoxUserRights(Verwaltung.Classes.userRights.enumBasicUserRights.canEdit);
            }
            #region Admin
            // Admin rules (group 1). Group 1 also matches the next block, which repeats these
            // settings and additionally shows btnBPV.
            if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 1)
            {
                pnlErweitert.Visible = true;
                btnZuordnen.Enabled = true;
                btnZuordnungenAufheben.Enabled = true;
                btnProtokoll.Visible = true;
                btnVplTransaktionen.Visible = true;
                cboNetzbetreiber_WP.Enabled = true;

                btnSpeichern.Enabled = true;
                btnLoeschen.Enabled = true;
                btnBankdaten_laden.Visible = true;
                cboAnschlussEbene.Enabled = true;

                cboZaehlerEbene.Enabled = true;
                txtKundenID.Visible = true;
                txtStrasse.Enabled = true;
                chkObjektemeldung.Visible = true;

                cboAktMessstellenbetreiber.Enabled = true;
                cboBilanzkreis.Enabled = true;
                // The DL status can be changed only on records that already exist.
                cboDLStatus.Enabled = !_istNeu;

                btnMesswerte.Visible = true;
                btnEDM.Visible = true;
                btnLastgang.Visible = true;
                btnMZeitreihe.Enabled = true;

                chkKeinEnergiereport.Visible = true;
                btnJahresEckwerte.Visible = true;
            }
            #endregion

            #region Abnahmebereich
            // This if starts the first chain of group checks; each else-if below runs only when no
            // earlier condition in this chain matched.
            if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 1 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 9
                    || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 13 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 25)
            {
                btnZuordnen.Enabled = true;
                btnZuordnungenAufheben.Enabled = true;
                btnProtokoll.Visible = true;
                btnVplTransaktionen.Visible = true;

                btnBPV.Visible = true;
                cboNetzbetreiber_WP.Enabled = true;
                btnSpeichern.Enabled = true;
                btnLoeschen.Enabled = true;

                btnBankdaten_laden.Visible = true;
                pnlErweitert.Visible = true;
                cboAnschlussEbene.Enabled = true;

                cboZaehlerEbene.Enabled = true;
                txtKundenID.Visible = true;
                txtStrasse.Enabled = true;
                chkObjektemeldung.Visible = true;

                cboAktMessstellenbetreiber.Enabled = true;
                cboBilanzkreis.Enabled = true;
                cboDLStatus.Enabled = !_istNeu;

                btnMesswerte.Visible = true;
                btnEDM.Visible = true;
                btnLastgang.Visible = true;
                btnMZeitreihe.Enabled = true;

                btnJahresEckwerte.Visible = true;
                chkKeinEnergiereport.Visible = true;
            }
            #endregion

            #region Vertriebsaußendienst
            else if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 24)
            {
                // Field-sales users get a read-only view: navigation back, delete, save, the
                // customer ID and unassigning are hidden rather than disabled.
                btnZurueck.Visible = false;
                btnLoeschen.Visible = false;
                btnSpeichern.Visible = false;
                txtKundenID.Visible = false;
                btnZuordnungenAufheben.Visible = false;
            }
            #endregion

            #region Vertriebaußendienstleiter
            else if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 12 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 23)
            {
                // Saving is blocked only when the customer status is 5 and the current grid row
                // has a non-zero ZP_Techniker. For example, status 5 with technician 7 disables
                // save and delete, and status 3 enables them. With no current row, the
                // null-conditional passes null to ADOInt.
                if (clsConvertor.ADOInt(ucKunde.cboStatus.SelectedValue) != 5 || clsConvertor.ADOInt(_aktuelleZeile?.Cells["ZP_Techniker"].Value) == 0)
                {
                    btnSpeichern.Enabled = true;
                    btnLoeschen.Enabled = true;
                    btnBankdaten_laden.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnLoeschen.Enabled = false;
                }
                // The DL status is enabled only while no record ID is loaded, and then only if the
                // form is not in new mode.
                if (_asId == "")
                {
                    cboDLStatus.Enabled = !_istNeu;
                }
            }
            #endregion

            #region Vertriebinnendienst

            else if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 2 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 22
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 8
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 21
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 7
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 20
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 14
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 16
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 17
                                                                      || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 18)
            {
                // The DL status stays read-only for these groups; its value is only read to decide
                // on saving.
                cboDLStatus.Enabled = false;
                int statusID = StringExtensions.ToInt(cboDLStatus.SelectedValue);

                // A record without an ID can always be saved here, whatever its customer status.
                if (_asId == "")
                {
                    btnSpeichern.Enabled = true;
                    btnLoeschen.Enabled = true;
                    btnBankdaten_laden.Visible = true;
                }
                else if (clsConvertor.ADOInt(ucKunde.cboStatus.SelectedValue) != 5 || statusID == 0 || statusID == 10 || statusID == 2)
                {
                    btnSpeichern.Enabled = true;
                    btnLoeschen.Enabled = true;
                    btnBankdaten_laden.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnLoeschen.Enabled = false;
                }

                // DL status 4 overrides both branches above, including for new records.
                if (clsConvertor.ADOInt(cboDLStatus.SelectedValue) == 4)
                {
                    btnSpeichern.Enabled = false;
                    btnLoeschen.Enabled = false;
                }
            }
            #endregion

            #region Netzbereich

            else if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 14 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 15)
            {
                // Reached only when no earlier branch of this chain matched the group.
                int statusID = StringExtensions.ToInt(cboDLStatus.SelectedValue);

                if (clsConvertor.ADOInt(ucKunde.cboStatus.SelectedValue) != 5 || statusID == 0 || statusID == 10)
                {
                    btnSpeichern.Enabled = true;
                    btnLoeschen.Enabled = true;
                    btnBankdaten_laden.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnLoeschen.Enabled = false;
                }

                cboAnschlussEbene.Enabled = true;
                cboZaehlerEbene.Enabled = true;
                btnMZeitreihe.Enabled = true;
            }

            // Starts a second, independent chain, so these settings overwrite the first chain's
            // result. Example: group 20 with customer status 5 and DL status 2 is enabled above
            // because of status 2, but is disabled here because only 0 and 10 are accepted.
            if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 14 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 20)
            {
                if (clsConvertor.ADOInt(ucKunde.cboStatus.SelectedValue) != 5 || clsConvertor.ADOInt(cboDLStatus.SelectedValue) == 0 || clsConvertor.ADOInt(cboDLStatus.SelectedValue) == 10)
                {
                    btnSpeichern.Enabled = true;
                    btnLoeschen.Enabled = true;
                    btnBankdaten_laden.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnLoeschen.Enabled = false;
                }

                cboAnschlussEbene.Enabled = true;
                cboZaehlerEbene.Enabled = true;
            }
            else if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 15)
            {
                btnSpeichern.Enabled = false;
                btnLoeschen.Enabled = false;
            }
            #endregion

            #region Bafin

            else if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 10)
            {
                btnSpeichern.Enabled = false;
                btnLoeschen.Enabled = false;
            }
            #endregion

            // Bank data verification is offered with the BankdatenVerify role or to group 1.
            if (rollenManager.HatRolle(Rolle.BankdatenVerify, false) || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 1)
            {
                btnBankVerify.Enabled = true;
                btnBankVerify.Visible = true;
            }

            // DL status values in this set disable the verify button, and also lock the DL status
            // combo below for users without the bypass role.
            var passiveVerifyStates = new[] { 1, 3, 4, 8, 9, 12 };
            // Array.Exists with the Equals method group checks whether the converted status is one
            // of the listed values. A null selection skips the check and leaves the button
            // enabled.
            if (cboDLStatus.SelectedValue != null && Array.Exists(passiveVerifyStates, clsConvertor.ADOInt(cboDLStatus.SelectedValue).Equals))
            {
                btnVerifyNow.Enabled = false;
            }
            else
            {
                btnVerifyNow.Enabled = true;
            }

            // The DL status label and combo are hidden for every group except 1, 9 and 13,
            // whatever earlier branches enabled.
            if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() != 1 && Benutzer.AktuellerBenutzer.GetBenutzergruppe() != 9 && Benutzer.AktuellerBenutzer.GetBenutzergruppe() != 13)
            {
                lblDLStatus.Visible = cboDLStatus.Visible = false;
            }

            // Users with VerifyBypass keep whatever enabled state the DL combo already has; other
            // users are locked out while the status is in the passive set.
            if (!rollenManager.HatRolle(Rolle.VerifyBypass, false) &&
                cboDLStatus.SelectedValue != null &&  passiveVerifyStates.Contains(clsConvertor.ADOInt(cboDLStatus.SelectedValue)))
            {
                cboDLStatus.Enabled = false;
            }

            // A new history object bound to this form is created on each call.
            _formHistory = new Verwaltung.Classes.clsFormHistory(this);

            if (Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 1 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 13 || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 9
                || Benutzer.AktuellerBenutzer.GetBenutzergruppe() == 25)
            {
                btnPVCheck.Visible = false;
            }

            // Final edit check from the status rules for the current DL status and user group.
            // When it fails, it overrides every earlier setting for save, delete and the customer
            // ID.
            if (
                !_statusRechte.EditAbnahmestelleVPAllowed(cboDLStatus.SelectedValue.ToIntNullableAware(), Benutzer.AktuellerBenutzer.GetBenutzergruppe())
            )
            {
                btnSpeichern.Enabled = false;
                btnLoeschen.Enabled = false;
                txtKundenID.Enabled = false;
            }

            // With the credit module role, write access and history access to the comments come
            // from two further roles, and a manager is built for the tab from the customer ID as a
            // long.
            if (rollenManager.HatRolle(Rolle.Bonitaetsmodul, false))
            {
                ucBonitaetComments.ReadOnly = !rollenManager.HatRolle(Rolle.BonitaetsmodulSchreibend, false);
                ucBonitaetComments.CanSeeHistory = rollenManager.HatRolle(Rolle.BonitaetsmodulHistoryLesen, false);
                _bonitaetReiterManager = new BonitaetReiterManager(tabManager, tabBonitaet, enumProduct.SmartMeter, StringExtensions.ToLong(_kundenId), ucBonitaetComments);
            }
            else
            {
                // Without the role the tab is removed; the Contains check keeps a repeated call
                // from removing it twice.
                if (tabManager.TabPages.Contains(tabBonitaet))
                    tabManager.TabPages.Remove(tabBonitaet);
            }

            btnPanic.Visible = rollenManager.HatRolle(Rolle.PANIC, false);
            lblPanic.Visible = rollenManager.HatRolle(Rolle.PANIC, false);
            btnVertragsdokumente.Visible = rollenManager.HatRolle(Rolle.Vertragsdokumente, false);
            btnStammdatenHistorie.Visible = rollenManager.HatRolle(Rolle.ErweiterungStammdatenHistorie, false);

            #region Tarife
            bool tarifeAllgemein = rollenManager.HatRolle(Rolle.TarifrechnerAllgemein, false);
            bool tarifeAdmin = rollenManager.HatRolle(Rolle.TarifrechnerAdmin, false);

            // The edit-tariffs button is shown to both tariff roles but enabled only for the admin
            // role, so general users see it greyed out.
            btnTarife.Visible = tarifeAllgemein || tarifeAdmin;
            btnTarifeBearbeiten.Visible = tarifeAllgemein || tarifeAdmin;

            btnTarifeAdmin.Visible = tarifeAdmin;
            btnTarifeBearbeiten.Enabled = tarifeAdmin;
            #endregion

            // The same role both enables the two extra text fields and shows their labels.
            bool zusatzfelder = rollenManager.HatRolle(Rolle.Zusatzfelder, false);
            txtZusatzfeld1.Enabled = zusatzfelder;
            lblZusatzfeld1.Visible = zusatzfelder;
            txtZusatzfeld2.Enabled = zusatzfelder;
            lblZusatzfeld2.Visible = zusatzfelder;

            // Routing is available only for customers who are not private customers.
            btnPSTRoute.Enabled = !Kundenpruefung.KundenTypHelper.IstPrivateKunde(_kundenId);

            btnEliAddProject.Visible = rollenManager.HatRolle(Rolle.EliAddProject, false);
        }
        #endregion

        #region "Button & Aktion & Events"

        /// <summary>
        /// The field is passed by ref, so the control can replace the form's stamp object.
        /// </summary>
        private void InitTagesstempel()
        {
            ucTagesstempel.Init(ref _tagesstempel);
        }

        /// <summary>
        /// When the tab area is enabled and saving is possible, asks about pending changes before
        /// closing. A disabled or hidden save button closes at once and returns before
        /// DatensatzFreigeben.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            if (tabManager.Enabled)
            {
                if (!btnSpeichern.Enabled || !btnSpeichern.Visible)
                {
                    Close();
                    return;
                }

                // WriteData runs only when there are changes and the user answers No to the
                // question. If the tab area is disabled, the question is skipped.
                if (HatAenderungen() && (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(Resources.Global_AS_Cancel_Save_Hint) == DialogResult.No))
                    WriteData();
            }
            DatensatzFreigeben();
            Close();
        }

        /// <summary>
        /// Counts as changed only when a new record has no ID yet or the credit comments were
        /// edited; other edited fields do not count here.
        /// </summary>
        private bool HatAenderungen()
        {
            return (_istNeu && string.IsNullOrEmpty(_asId)) || ucBonitaetComments.HasChanged;
        }

        /// <summary>
        /// Copies name, phone, fax, address and e-mail from the customer control into the contact
        /// fields and marks the contact as taken over.
        /// </summary>
        private void KontaktUebernehmen_Click(object sender, EventArgs e)
        {
            //----------------Kontakt für Pop Up-------------
            cboFirmaKontakt.Text = ucKunde.FirmennameRadDropDownList.GetText();
            txtTitel.Text = ucKunde.txtTitel.Text;
            cboAnrede.SelectedValue = ucKunde.cboAnrede.SelectedValue;
            txtVorname.Text = ucKunde.txtVorname.Text;
            txtName.Text = ucKunde.txtName.Text;
            cboFunktion.SelectedValue = ucKunde.cboFunktionen.SelectedValue;
            telTelefon1.LandesvorwahlID = ucKunde.TelefonNr1Control.LandesvorwahlID;
            telTelefon1.Number = ucKunde.TelefonNr1Control.Number;
            telTelefon3.LandesvorwahlID = ucKunde.TelefonNr3Control.LandesvorwahlID;
            telTelefon3.Number = ucKunde.TelefonNr3Control.Number;
            txtPlz.Text = ucKunde.AdresseControl.PlzRadTextBox.Text;
            txtPostfach.Text = ucKunde.AdresseControl.PostfachRadTextBox.Text;
            txtStrasse.Text = ucKunde.AdresseControl.StrasseRadTextBox.Text;
            txtHausNr.Text = ucKunde.AdresseControl.HausNummerRadTextBox.Text;
            // An empty country code from the customer address falls back to "deu".
            lannenoDropDownCountrys.SelectedValue = string.IsNullOrEmpty(ucKunde.AdresseControl.Adresse.LKZ) ? "deu" : ucKunde.AdresseControl.Adresse.LKZ;
            // Resolves the town from the customer's town text and postcode into cboOrt, and may
            // update _ortsauswahlObjekt by ref.
            AdressdatenPruefungen.GetOrt(ucKunde.AdresseControl.OrtLannenoRadDropDownList.Text, cboOrt, ucKunde.AdresseControl.PlzRadTextBox.Text, ref _ortsauswahlObjekt);
            txtAdresszusatz.Text = ucKunde.AdresseControl.AdresszusatzRadTextBox.Text;
            telFax.LandesvorwahlID = ucKunde.FaxNrControl.LandesvorwahlID;
            telFax.Number = ucKunde.FaxNrControl.Number;
            lbEMail.Text = ucKunde.EmailLannenoEmailTextbox.Text;
            _kontaktUebernommen = true;
        }

        private void btnAussteuerung_Click(object sender, EventArgs e)
        {
            // Needs a saved record; an empty ID shows a warning and stops.
            if (_asId == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Resources.Global_AS_Not_Valid);
                return;
            }

            // The letter-selection dialog gets the customer ID converted to Int64 and the AS IDs
            // of the rows selected in the grid, so several delivery points can be handled at once.
            using (AnschreibenAuswahlForm frm = new AnschreibenAuswahlForm(new AussteuerungsManagerMassenaenderung(Convert.ToInt64(_kundenId), Verwaltung.Classes.Abnahmestellen.ASFormRadGridViewManager.GetSelectedASIDs(dgvListe)), true))
            {
                frm.ShowDialog(this);
            }
        }

        private void btnVerifyNow_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Disabled while checking so it cannot be clicked twice, then enabled again whether or
            // not the data check passed.
            btnVerifyNow.Enabled = false;

            if (DatenPruefen())
            {
                // Only when DatenPruefen succeeds, the result of NBFinden is shown as a warning
                // and then a completion message.
                lanneno.Manager.MessageBoxLanneno.ShowFlexibleWarningMessage(this, NBFinden());
                lanneno.Manager.MessageBoxLanneno.ShowInfoMessage(Resources.Global_ZP_AS_Data_Check_Done);
            }
            btnVerifyNow.Enabled = true;
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_asId == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Resources.Global_AS_Not_Valid);
                return;
            }

            // Collects the AS_ID of every selected grid row as a long for the copy dialog.
            long[] IDs = new long[this.dgvListe.SelectedRows != null ? this.dgvListe.SelectedRows.Count : 0];
            for (int i = 0; i < this.dgvListe.SelectedRows.Count; i++)
            {
                IDs[i] = StringExtensions.ToLong(this.dgvListe.SelectedRows[i].Cells["AS_ID"].Value);
            }

            using (frmAbnahmestelleKopieren frm = new frmAbnahmestelleKopieren(IDs, enumProduct.SmartMeter))
            {
                frm.ShowDialog(this);
            }

            // Reloads the list after the dialog closes so that new copies appear.
            LoadListe();
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            // Navigation is disabled while Bearbeiten runs, so the user cannot move to another
            // record in the middle of editing.
            btnWeiter.Enabled = false;
            btnZurueck.Enabled = false;

            Cursor.Current = Cursors.WaitCursor;
            Bearbeiten();
            Cursor.Current = Cursors.Default;

            btnWeiter.Enabled = true;
            btnZurueck.Enabled = true;
        }

        #region ASLoadFromBankData
        private void btnBankdaten_laden_Click(object sender, EventArgs e)
        {
            if (_asId == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Resources.Global_AS_Not_Valid);
                return;
            }

            // The process object is used only to map the DL status to a status group for the bank
            // form.
            lannenoProcessLoadBankData oLoadProcess = new lannenoProcessLoadBankData();
            btnBankdaten_laden.Enabled = false;

            Cursor.Current = Cursors.WaitCursor;
            frmAbnahmestelleBank frm = null;
            // Reuses an already open bank form as an MDI child and only brings it to the front; a
            // new one is created only when none is open.
            if ((frm = (frmAbnahmestelleBank)MdiManager.IsFormAlreadyOpen(typeof(frmAbnahmestelleBank))) == null)
            {
                // The account holder defaults to the company contact text; when that is empty,
                // first name and last name are joined with a separator from resources.
                string strAccHolder = cboFirmaKontakt.GetText();
                if (strAccHolder == "")
                    strAccHolder = txtVorname.Text + Resources.Global_Blank_Sign_1 + txtName.Text;

                frm = new frmAbnahmestelleBank();
                frm.MdiParent = this.MdiParent;
                frm.InitForm(_asId, (int)enumProduct.SmartMeter, oLoadProcess.GetStatusGroup(cboDLStatus.SelectedValue), strAccHolder);
                frm.Show();
            }
            else
            {
                frm.Select();
            }

            btnBankdaten_laden.Enabled = true;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Each search handler shows the search panel and sets SucheNach to its own value (1, 3 or
        /// 4).
        /// </summary>
        private void SucheNachBegriff_Click(object sender, EventArgs e)
        {
            tlpSuche.Visible = true;
            SucheNach = 4;
        }

        private void btnEmailClient_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_asId == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Resources.Global_AS_Not_Valid);
                return;
            }

            // The contact person falls back to the one looked up for the customer when the company
            // contact is empty.
            string strAnsprechpartner = cboFirmaKontakt.GetText();
            if (string.IsNullOrEmpty(strAnsprechpartner))
            {
                strAnsprechpartner = ZP_Techniker_GUI.GetAnsprechpartner(_kundenId);
            }
            long lngKundenID = Convert.ToInt64(_kundenId);
            long lngAS_ID = Convert.ToInt64(_asId);
            // Only one e-mail client form is kept open across the MDI.
            if ((_frmEmailCLient = (Verwaltung.Formulare.frmEmailClient)MdiManager.IsFormAlreadyOpen(typeof(Verwaltung.Formulare.frmEmailClient))) == null)
            {
                _frmEmailCLient = new Verwaltung.Formulare.frmEmailClient();
                _frmEmailCLient.InitForm(lngKundenID, lngAS_ID, strAnsprechpartner, enumProduct.SmartMeter.ToString(), "Vorgang_" + lngKundenID);
                // Child_Close is hooked so the form is notified when the e-mail client closes.
                _frmEmailCLient.FormClosed += new FormClosedEventHandler(Child_Close);
                _frmEmailCLient.Show();
            }
            else
            {
                // The open client is reused only if it is for the same product, still open and for
                // the same AS ID; otherwise the user is told that another client is open.
                if (_frmEmailCLient.Kontaktart == enumProduct.SmartMeter.ToString() && _frmEmailCLient.StatusID == enumKontakt.Offen && _frmEmailCLient.ASID == lngAS_ID)
                {
                    _frmEmailCLient.Select();
                }
                else
                {
                    lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Resources.Global_Email_Client_Open_Hint);
                }
            }
        }

        #region "Überreitung & Statusänderung"
        private void btnUeberleiten_Click(object sender, EventArgs e)
        {
            // Passes the selected technician, status and reason as strings, then reloads the data
            // so the form shows the new assignment.
            ZP_Techniker_GUI.Ueberleiten(_asId, clsConvertor.ADOString(cboUeberleitungTechniker.SelectedValue), clsConvertor.ADOString(cboUeberleitungStatus.SelectedValue), clsConvertor.ADOString(cboUeberleitungGrund.SelectedValue));
            DatenNeuLaden();
        }
        #endregion
        private void EmailAbgleich_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lbEMail.Text) &&
                string.Compare(lbEMail.Text, ucKunde.EmailLannenoEmailTextbox.Text, true) != 0)
            {
                if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(lanneno.Resources.AS_FinanzMessageBox.Global_Datenabgleich) ==
                    DialogResult.No)
                    return;
            }
            lbEMail.Text = ucKunde.EmailLannenoEmailTextbox.Text;

            // The tooltip is rebuilt after each takeover so it matches the new address.
            toolTipEmail.SetToolTip(btnEmail, EmailValidationTemplate());
        }

        private void FaxUebernehmen_Click(object sender, EventArgs e)
        {
            telFax.LandesvorwahlID = ucKunde.FaxNrControl.LandesvorwahlID;
            telFax.Number = ucKunde.FaxNrControl.Number;
        }

        private void btnAuswahlLeeren_Click(object sender, EventArgs e)
        {
            // Index -1 clears the selection entirely.
            cboAuswahl.SelectedIndex = -1;
        }

        private void btnAltlieferantLeeren_Click(object sender, EventArgs e)
        {
            // Resets by setting the value to 0, not by clearing the index.
            cboAltlieferant.SelectedValue = 0;
        }

        #region INPUT
        private void SucheNachMalo_Click(object sender, EventArgs e)
        {
            tlpSuche.Visible = true;
            SucheNach = 3;
        }

        private void SucheNachKunde_Click(object sender, EventArgs e)
        {
            tlpSuche.Visible = true;
            SucheNach = 1;
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // Deletion needs confirmation; answering No leaves the record unchanged.
            if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(Resources.Global_Delete_Query_1) == DialogResult.No)
                return;

            // The cancel action is switched off while Löschen runs and switched back on
            // afterwards.
            AktionAbbrechenButton(false);
            Cursor.Current = Cursors.WaitCursor;
            Löschen();
            Cursor.Current = Cursors.Default;
            AktionAbbrechenButton(true);
        }

        private void PruefeASID_Click(object sender, EventArgs e)
        {
            long lASId;
            // A failed parse leaves lASId at 0, so an empty, non-numeric, zero or negative ID
            // shows the warning. For example, "" gives 0 and shows it, while "42" shows nothing.
            long.TryParse(_asId, out lASId);
            if (lASId <= 0)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Resources.Global_AS_Not_Valid);
            }
        }
        #endregion

        #endregion
    }
}
