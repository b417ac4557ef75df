// CommonManager: the checks of the delivery point forms, joined with their twin DatenPruefung (see there).
using CommonManager = Verwaltung.DatenPruefung;
// AdminManager: AS_Save of the delivery point forms, joined with its twin clsFunctions (frmGasAS calls it there).
using AdminManager = Verwaltung.Controller.Classes.clsFunctions;

namespace Verwaltung
{
    using Classes.Bonitaet;
    using Classes.userRights;
    using lanneno;
    using lanneno.Data;
    using lanneno.Data.Enums;
    using lanneno.Data.Repositories.Bonitaet;
    using lanneno.Data.Repositories.Tarif;
    using lanneno.Data.UserAgreement;
    using lanneno.Export;
    using lanneno.Extensions;
    using lanneno.Manager;
    using lanneno.Rollen;
    using lanneno.SQL.SQLHelpers;
    using lanneno.UI.BonitaetCenter;
    using lanneno.User;
    using FluentValidation.Results;
    using Newtonsoft.Json;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using UI;
    using Helpers;

    public partial class frmStromAS : Form
    {
        #region Events and subroutines

        /// <summary>
        /// Sets which controls of the power delivery point form each user group and role can see
        /// and use, and handles the close, billing info and credit status actions. Berechtigungen
        /// works in order: it grants rights by user group first, then applies status checks, role
        /// checks and lock checks, and each later assignment overwrites an earlier one on the same
        /// control. It sets cboSondervertrag's ReadOnly flag, and this handler enforces that flag
        /// by cancelling any selection change. Berechtigungen creates bonitaetReiterManager only
        /// for the BonitaetReiter role, and EditBonitaetsStatus uses it afterwards to reload the
        /// credit tab.
        /// </summary>
        private void cboSondervertrag_SelectedIndexChanging(object sender, CancelEventArgs e)
        {
            if ((cboSondervertrag as RadDropDownList).ReadOnly)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Most steps only switch controls on or off inside a condition, so a control that no
        /// branch touches keeps the state it had before the call. Because later steps override
        /// earlier ones, a new rule has to go in the right place: a grant placed after the
        /// EditAbnahmestelleVPAllowed check, for example, would undo that restriction.
        /// </summary>
        private void Berechtigungen()
        {
            // Enabled at the start so the later checks can switch it off; if
            // EditAbnahmestelleVPAllowed returns false, the group ends up disabled.
            grpBonitaetscheck.Enabled = true;

            // Every user first gets read access to the three note tables; only group 1 is then
            // raised to edit.
            clsBasicUserRights.setRigths(tblAnmerkungLKW, enumBasicUserRights.canSee);
            clsBasicUserRights.setRigths(tblAnmerkungALLG, enumBasicUserRights.canSee);
            clsBasicUserRights.setRigths(blaZusatzfrage, enumBasicUserRights.canSee);
            if (Classes.modGlobal.GetIDUserGroup() == 1)
            {
                clsBasicUserRights.setRigths(tblAnmerkungLKW, enumBasicUserRights.canEdit);
                clsBasicUserRights.setRigths(tblAnmerkungALLG, enumBasicUserRights.canEdit);
                clsBasicUserRights.setRigths(blaZusatzfrage, enumBasicUserRights.canEdit);
            }

            // Group 1 gets the full set of buttons and fields. This includes btnCheckCrefo and
            // btnKundennummerAendern, which the shared block below does not grant.
            if (Classes.modGlobal.GetIDUserGroup() == 1)
            {
                btnVorsorgeanfrage.Visible = true;
                btnNeu.Visible = true;
                txtAnmerkungKd.Visible = true;
                btnCopyAnmerkungKd.Visible = true;
                txtNotizIntern.Visible = true;
                btnCopyNotizIntern.Visible = true;

                cboNetzbetreiber.Enabled = true;
                cboNetzbetreiber_WP.Enabled = true;
                cboNetzbetreiber_Akt.Enabled = true;

                btnCopyAnmerkungAS.Visible = true;
                btnSpeichern.Enabled = true;
                btnSpeichernSchliessen.Enabled = true;
                btnLoeschen.Visible = true;
                grpBestellung.Visible = true;
                btnEditBestellung.Visible = true;
                txtAbschlag.Enabled = true;
                dtpAbschlagAb.Enabled = true;

                // Bonitaetscheck
                grpBonitaetscheck.Visible = true;

                btnAbrechnungsinfo.Visible = true;

                grpStammdaten.Enabled = true;

                btnCheckCrefo.Visible = true;
                btnCheckSCHUFA.Visible = true;
                btnCheckDPI.Visible = true;

                txtStrasse.Enabled = true;
                txtStrasseZusatz.Enabled = true;

                btnSepaRelevant.Visible = true;
                grpSepa.Visible = true;
                btnIndividuell.Visible = true;
                btnRechText.Visible = true;
                btnVertragseinsicht.Visible = true;
                btnEditSEPABrief.Visible = true;
                btnAngebotAbschliessen.Visible = true;
                btnKundennummerAendern.Visible = true;
            }

            // The button is usable only once a customer is loaded, and then if any one of three
            // things holds: the user has the KundeWechseln role, the firm status is not 5, or the
            // delivery point status is 0. Example: a customer is loaded, the user has no role, the
            // firm status is 5 and the delivery point status is 12, so the button is disabled.
            if (kundeGeladen && (rollenManager.HatRolle(Rolle.KundeWechseln, false) || firmaForm.cboStatus.SelectedValue.ToInt() != 5 || clsConvertor.ADOInt(AsStatusLannenoRadDropDownList.SelectedValue) == 0))
            {
                btnKundeWechseln.Enabled = true;
            }
            else
            {
                btnKundeWechseln.Enabled = false;
            }

            // This is a separate if from the group-1 block, so group 1 runs both blocks. Groups 9,
            // 13 and 25 get the same grants here, except that checkReady is switched off.
            if (Classes.modGlobal.GetIDUserGroup() == 1 || Classes.modGlobal.GetIDUserGroup() == 9 || Classes.modGlobal.GetIDUserGroup() == 13 || Classes.modGlobal.GetIDUserGroup() == 25)
            {
                btnVorsorgeanfrage.Visible = true;
                btnNeu.Visible = true;
                txtAnmerkungKd.Visible = true;
                btnCopyAnmerkungKd.Visible = true;
                txtNotizIntern.Visible = true;
                btnCopyNotizIntern.Visible = true;

                cboNetzbetreiber.Enabled = true;
                cboNetzbetreiber_WP.Enabled = true;
                cboNetzbetreiber_Akt.Enabled = true;

                btnCopyAnmerkungAS.Visible = true;
                btnSpeichern.Enabled = true;
                btnSpeichernSchliessen.Enabled = true;
                btnLoeschen.Visible = true;
                grpBestellung.Visible = true;
                btnEditBestellung.Visible = true;
                txtAbschlag.Enabled = true;
                dtpAbschlagAb.Enabled = true;

                // Bonitaetscheck
                grpBonitaetscheck.Visible = true;

                btnAbrechnungsinfo.Visible = true;
                btnAbrechnungsinfo.Visible = true;
                grpStammdaten.Enabled = true;
                btnCheckSCHUFA.Visible = true;
                btnCheckDPI.Visible = true;
                checkReady.Enabled = false;

                txtStrasse.Enabled = true;
                txtStrasseZusatz.Enabled = true;

                btnSepaRelevant.Visible = true;
                grpSepa.Visible = true;
                btnIndividuell.Visible = true;
                btnRechText.Visible = true;
                btnVertragseinsicht.Visible = true;
                btnEditSEPABrief.Visible = true;
                btnAngebotAbschliessen.Visible = true;
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 24)
            {
                btnPosMgmt.Visible = false;
                btnSpeichernSchliessen.Visible = false;
                btnSpeichern.Visible = false;
                btnCheckCrefo.Visible = false;
                btnLoeschen.Visible = false;
                grpBonitaetscheck.Visible = false;
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 12 || Classes.modGlobal.GetIDUserGroup() == 23)
            {
                // Saving is allowed while the firm status is not 5, or when the delivery point
                // status is 47. The firm status is compared as a string through ADOString.
                if (clsConvertor.ADOString(firmaForm.cboStatus.SelectedValue) != "5" || AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "47")
                {
                    btnSpeichern.Enabled = true;
                    btnSpeichernSchliessen.Enabled = true;
                    btnNeu.Visible = true;
                    btnLoeschen.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnSpeichernSchliessen.Enabled = false;
                }

                lblRechnungsnr.Visible = true;
                txtRechnungsnr.Visible = true;
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 2 || Classes.modGlobal.GetIDUserGroup() == 22 || Classes.modGlobal.GetIDUserGroup() == 8 || Classes.modGlobal.GetIDUserGroup() == 21 || Classes.modGlobal.GetIDUserGroup() == 7 || Classes.modGlobal.GetIDUserGroup() == 20 || Classes.modGlobal.GetIDUserGroup() == 14 || Classes.modGlobal.GetIDUserGroup() == 16 || Classes.modGlobal.GetIDUserGroup() == 17 || Classes.modGlobal.GetIDUserGroup() == 18 || Classes.modGlobal.GetIDUserGroup() == 19)
            {
                // The status is read once as a string and then compared against several status
                // codes.
                string asStatus = AsStatusLannenoRadDropDownList.SelectedValue.ToString();

                // strID == "" bedeutet neue Abnahmestelle
                if (strActualAnalyse == "")
                {
                    btnSpeichern.Enabled = true;
                    btnSpeichernSchliessen.Enabled = true;
                    btnNeu.Visible = true;
                    btnLoeschen.Visible = true;
                }
                else if (clsConvertor.ADOString(firmaForm.cboStatus.SelectedValue) != "5" || asStatus == "47" || asStatus == "41" || asStatus == "4")
                {
                    btnSpeichern.Enabled = true;
                    btnSpeichernSchliessen.Enabled = true;
                    btnNeu.Visible = true;
                    btnLoeschen.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnSpeichernSchliessen.Enabled = false;
                }

                if (clsConvertor.ADOString(AsStatusLannenoRadDropDownList.SelectedValue) == "47" || clsConvertor.ADOString(AsStatusLannenoRadDropDownList.SelectedValue) == "43")
                {
                    btnRechText.Visible = true;
                }

                // Runs after the grant above, so status 15 blocks saving even when that grant
                // applied.
                if (clsConvertor.ADOString(AsStatusLannenoRadDropDownList.SelectedValue) == "15")
                {
                    btnSpeichern.Enabled = false;
                    btnSpeichernSchliessen.Enabled = false;
                }
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 14 || Classes.modGlobal.GetIDUserGroup() == 15)
            {
                string gesStatus = AsStatusLannenoRadDropDownList.SelectedValue.ToString();

                // Same pattern as the branches above, with status codes 47 and 4 allowing saving
                // when the firm status is 5.
                if (clsConvertor.ADOString(firmaForm.cboStatus.SelectedValue) != "5" || gesStatus == "47" || gesStatus == "4")
                {
                    btnSpeichern.Enabled = true;
                    btnSpeichernSchliessen.Enabled = true;
                    btnNeu.Visible = true;
                    btnLoeschen.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnSpeichernSchliessen.Enabled = false;
                }

                txtAbschlag.Enabled = true;
                dtpAbschlagAb.Enabled = true;
            }

            // This starts a new if chain, so groups 7 and 20 also run the earlier group branch,
            // and the save state set here replaces the one from there. Example: firm status 5 with
            // delivery point status 18 is disabled by the earlier branch and enabled again here.
            if (Classes.modGlobal.GetIDUserGroup() == 7 || Classes.modGlobal.GetIDUserGroup() == 20)
            {
                if (clsConvertor.ADOString(firmaForm.cboStatus.SelectedValue) != "5" ||
                    AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "47" ||
                    AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "18" ||
                    AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "4")
                {
                    btnSpeichern.Enabled = true;
                    btnSpeichernSchliessen.Enabled = true;
                    btnNeu.Visible = true;
                    btnLoeschen.Visible = true;
                }
                else
                {
                    btnSpeichern.Enabled = false;
                    btnSpeichernSchliessen.Enabled = false;
                }

                if (AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "47" ||
                    AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "43")
                {
                    btnRechText.Visible = true;
                }

                txtAbschlag.Enabled = true;
                dtpAbschlagAb.Enabled = true;
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 15)
            {
                btnSpeichern.Enabled = false;
                btnSpeichernSchliessen.Enabled = false;
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 10)
            {
                btnSpeichern.Enabled = false;
                btnSpeichernSchliessen.Enabled = false;
            }

            else if (Classes.modGlobal.GetIDUserGroup() == 6 || Classes.modGlobal.GetIDUserGroup() == 12 || Classes.modGlobal.GetIDUserGroup() == 23 || Classes.modGlobal.GetIDUserGroup() == 11 || Classes.modGlobal.GetIDUserGroup() == 19)
            {
                txtAbschlagPreis.Enabled = false;
            }

            if (Classes.modGlobal.GetIDUserGroup() == 14)
            {
                txtAbschlag.Enabled = true;
                dtpAbschlagAb.Enabled = true;
            }

            // The EditAbschlag role opens the whole instalment group on top of the fields that
            // were granted by user group.
            if (rollenManager.HatRolle(Rolle.EditAbschlag, false))
            {
                grpAbschlag.Enabled = true;
                txtAbschlag.Enabled = true;
                dtpAbschlagAb.Enabled = true;
            }

            // This re-enables saving for status 47 when the firm status is 5. Thanks to
            // short-circuit evaluation, AS_Save is called only after both string checks have
            // passed.
            if (clsConvertor.ADOString(AsStatusLannenoRadDropDownList.SelectedValue) == "47" && clsConvertor.ADOString(firmaForm.cboStatus.SelectedValue) == "5" && new AdminManager().AS_Save(strActualAnalyse, 1))
            {
                btnSpeichern.Enabled = true;
                btnSpeichernSchliessen.Enabled = true;
            }

            // The SEPA note stays disabled for any status other than 47. With status 47 it also
            // needs the country code of the company address to be "76".
            if (clsConvertor.ADOString(AsStatusLannenoRadDropDownList.SelectedValue) == "47")
            {
                btnSEPANotiz.Enabled = firmaForm.AdresseControl.Adresse.LKZ == "76";
            }
            else
            {
                btnSEPANotiz.Enabled = false;
            }

            // The status dropdown itself can only be changed when CheckAsStatusRolle allows the
            // current status together with ReturnAktuellInaktiv.
            AsStatusLannenoRadDropDownList.Enabled = CommonManager.CheckAsStatusRolle(AsStatusLannenoRadDropDownList.SelectedValue.ToInt(), ReturnAktuellInaktiv);

            if (rollenManager.HatRolle(Rolle.ContractInfo, false))
            {
                btnVertragseinsicht.Enabled = true;
            }

            // Status 4 together with the EINGABE_VERs_SPERREN right blocks saving, and this
            // overrides any earlier grant.
            if (asStatusID == 4 && userRights.EINGABE_VERs_SPERREN())
            {
                btnSpeichern.Enabled = false;
                btnSpeichernSchliessen.Enabled = false;
            }

            if (rollenManager.HatRolle(Rolle.Vorsorge, false) || Classes.modGlobal.GetIDUserGroup() == 1)
            {
                btnCopyVorsorge.Visible = true;
                txtAnmerkungVorsorge.Visible = true;
                txtAnmerkungVorsorge.Enabled = true;
            }

            if (rollenManager.HatRolle(Rolle.Notizen, false) || Classes.modGlobal.GetIDUserGroup() == 1)
            {
                btnNotizNeu.Enabled = true;
                btnNotizNeu.Visible = true;
                btnNotizAktion.Enabled = true;
                // The action button is always enabled under this role, but it is only visible
                // while today is before notizAktionBis.
                btnNotizAktion.Visible = DateTime.Today < notizAktionBis;
                txtNotiz.Enabled = true;
                txtNotiz.Visible = true;
                btnNotizSpeichern.Enabled = true;
                btnNotizSpeichern.Visible = true;
            }

            // Called after every group and role grant to saving and the credit group, but before
            // the EditAbnahmestelleVPAllowed check.
            SetVisiblityOfBonitaetsButtons();

            if (rollenManager.HatRolle(Rolle.KonzessionsabgabeAnzeigen, false) || rollenManager.HatRolle(Rolle.KonzessionsabgabeBearbeiten, false))
            {
                txtKonzessionsabgabe.Visible = true;
            }

            if (rollenManager.HatRolle(Rolle.KonzessionsabgabeBearbeiten, false))
            {
                txtKonzessionsabgabe.Enabled = true;
            }

            // This comes after all grants, so a disallowed status and user group combination
            // disables saving and the credit check group, whatever was granted above.
            if (!CommonManager.EditAbnahmestelleVPAllowed(AsStatusLannenoRadDropDownList.SelectedValue.ToIntNullableAware(), Classes.modGlobal.GetIDUserGroup()))
            {
                btnSpeichern.Enabled = false;
                btnSpeichernSchliessen.Enabled = false;
                grpBonitaetscheck.Enabled = false;
            }

            // The Vorsorge request button also shows for customer type 2, regardless of user
            // group.
            if (clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue) == 2)
            {
                btnVorsorgeanfrage.Visible = true;
            }

            // The chained assignment gives Visible and Enabled the same role result.
            chkBoniSchutz.Visible = chkBoniSchutz.Enabled = rollenManager.HatRolle(Rolle.Checkbox_Direktvertrieb, false);

            // The Contains guard makes sure Remove only acts on a tab that is still present.
            if (!rollenManager.HatRolle(Rolle.MARKTLOKATION_MASTERDATEN, false) && tabControlMain.TabPages.Contains(tabMarktlokation))
            {
                tabControlMain.TabPages.Remove(tabMarktlokation);
            }

            if (rollenManager.HatRolle(Rolle.BonitaetReiter, false))
            {
                // The credit tab is read-only unless the user has the edit role, and its history
                // is shown only with the history role.
                bonitaetsControl.ReadOnly = !rollenManager.HatRolle(Rolle.BonitaetReiterBearbeiten, false);
                bonitaetsControl.CanSeeHistory = rollenManager.HatRolle(Rolle.BonitaetReiterHistorie, false);
                // The manager is created only with the BonitaetReiter role; otherwise
                // bonitaetReiterManager stays null, which EditBonitaetsStatus allows for with ?.
                bonitaetReiterManager = new BonitaetReiterManager(tabControlMain, tabBonitaet, enumProduct.Strom, _kundeId.ToLong(), bonitaetsControl);
            }
            else if (tabControlMain.TabPages.Contains(tabBonitaet))
            {
                // Without the BonitaetReiter role the credit tab is taken off the form.
                tabControlMain.TabPages.Remove(tabBonitaet);
            }

            // Seeing and editing the tariff configuration are checked separately, so a user with
            // only the edit role gets an enabled control that stays hidden.
            cboTarifkonfiguration.Visible = rollenManager.HatRolle(Rolle.TariffConfiguration, false);
            lblTarifkonfiguration.Visible = rollenManager.HatRolle(Rolle.TariffConfiguration, false);

            cboTarifkonfiguration.Enabled = rollenManager.HatRolle(Rolle.EditTariffConfiguration, false);

            // A lock from SperrManager disables the master data group even when the user groups
            // above enabled it.
            if (SperrManager.IstGesperrt(this))
            {
                grpStammdaten.Enabled = false;
            }

            lblSammelrechnung.Visible = rollenManager.HatRolle(Rolle.EDIT_MULTIINVOICE_SETTINGS, false);
            chkSammelrechnung.Visible = rollenManager.HatRolle(Rolle.EDIT_MULTIINVOICE_SETTINGS, false);

            txtVerbrauchNational.Visible = rollenManager.HatRolle(Rolle.VERBRAUCH_NATIONAL, false);
            btnEditVerbrauchNational.Visible = rollenManager.HatRolle(Rolle.EDIT_VERBRAUCH_NATIONAL, false);

            // Private customers can never change the special contract, and other customers can
            // change it only with EditSondervertrag. The combo stays visible for anyone with the
            // Sondervertrag role, and the SelectedIndexChanging handler blocks changes while it is
            // ReadOnly.
            var isPrivateCustomer = firmaForm.cboKundentyp.SelectedValue.ToInt() == clsConvertor.ADOInt(enumKundentyp.Privatkunde);
            (cboSondervertrag as RadDropDownList).ReadOnly = isPrivateCustomer || !rollenManager.HatRolle(Rolle.EditSondervertrag, false);
            cboSondervertrag.Visible = rollenManager.HatRolle(Rolle.Sondervertrag, false);
            lblSondervertrag.Visible = rollenManager.HatRolle(Rolle.Sondervertrag, false);

            btnZaehlerstaende.Visible = rollenManager.HatRolle(Rolle.Zaehlerstaende, false);
            // This is assigned unconditionally, so the field's final visibility follows only the
            // KonzessionsabgabeTNB role and replaces the visibility set from the display and edit
            // roles. The Enabled state set earlier is kept.
            txtKonzessionsabgabe.Visible = rollenManager.HatRolle(Rolle.KonzessionsabgabeTNB, false);

            txtVerbrauch.Enabled = rollenManager.HatRolle(Rolle.EditVerbrauch, false);
            txtLeistung.Enabled = rollenManager.HatRolle(Rolle.EditLeistung, false);

            // A single role lookup drives both the surcharge field and its label.
            var darfAufschlagSehen = rollenManager.HatRolle(Rolle.MINDESTLAUFZEIT_AUFSCHLAG, false);
            txtEoAufschlag.Visible = darfAufschlagSehen;
            lblEoAufschlag.Visible = darfAufschlagSehen;

            // asStatusID is cast to the delivery point status enum, and the aufschlagManager
            // decides from that status whether the history button appears.
            btnLeistungsentgeltHistorie.Visible = aufschlagManager.LeistungsentgeltHistorieAnzeigenErlaubt((lanneno.enums.AS.AbnahmestellenStatus)asStatusID);
            chkFestpreisMindestlaufzeit.Visible = rollenManager.HatRolle(Rolle.CHANGE_AS_TO_FIXED_IN_MIND, false);
            btnTemplateExport.Visible = rollenManager.HatRolle(Rolle.TemplateExport, false);
        }

        /// <summary>
        /// Recomputes the payment due setting through the credit workflow, then reloads the credit
        /// tab so bonitaetsControl shows the new value. The reload has to come before reading the new
        /// value, or the old and new values would be the same. The user is warned only when the
        /// value changed and is now 0, e.g. from 14 to 0. If the tab manager was never created, the
        /// value read is the stale one and no warning appears.
        /// </summary>
        private void EditBonitaetsStatus()
        {
            // The workflow is built for this delivery point, using strActualAnalyse and _kundeId
            // converted to long and the current user's ID.
            BonitaetsdatenWorkflow BonWf = new BonitaetsdatenWorkflow(UserAgreementReferenceType.Abnahmestelle, strActualAnalyse.ToLong(), _kundeId.ToLong(), Globals.GetIDUser(), null);
            // The value is captured before the workflow runs, so it can be compared after the
            // reload.
            int abschlagsfaelligkeitOld = bonitaetsControl.Abschlagsfaelligkeit;

            BonWf.SetAbschlagfaelligkeitStromGas((AbnahmestellenStatus)asStatusID);
            bonitaetReiterManager?.ReadBonitaetReiter(strActualAnalyse.ToLong());

            int abschlagsfaelligkeitNew = bonitaetsControl.Abschlagsfaelligkeit;
            if (abschlagsfaelligkeitNew != abschlagsfaelligkeitOld && abschlagsfaelligkeitNew == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Abschlagsfälligkeit auf 0 gesetzt.");
            }
        }

        /// <summary>
        /// While the tab control is disabled, the form skips every question and just cleans up and
        /// closes.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            if (tabControlMain.Enabled)
            {
                // When saving is unavailable, the form closes straight away without asking and
                // without calling CleanUp.
                if (!btnSpeichern.Enabled || !btnSpeichern.Visible)
                {
                    Close();
                    return;
                }

                // The question asks whether to discard the changes, so answering No saves them
                // through WriteData before closing. Answering Yes discards them.
                if (HasChanges() && MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die Änderungen verwerfen?") == DialogResult.No)
                {
                    WriteData();
                }
            }

            CleanUp();
            Close();
        }

        private void btnAbrechnungsinfo_Click(object sender, EventArgs e)
        {
            // The billing info dialog needs a saved delivery point, because strActualAnalyse is
            // empty for a new one.
            if (strActualAnalyse == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte speichern Sie die Abnahmestelle zuerst.");
                return;
            }

            frmAbrechnungsinfo abrechnungsinfo = new frmAbrechnungsinfo();
            // The sync link to this form's SyncTblNiederlassung is set up before InitForm loads
            // the dialog's data.
            abrechnungsinfo.SyncTblNiederlassung.addParentSync(SyncTblNiederlassung);
            abrechnungsinfo.InitForm(_kundeId, strActualAnalyse);
            // ShowDialog blocks until the dialog closes, and only then is the button set back to
            // enabled.
            abrechnungsinfo.ShowDialog();
            btnAbrechnungsinfo.Enabled = true;
        }

        #endregion
    }
}
