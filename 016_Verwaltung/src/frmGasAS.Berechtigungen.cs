/*
 * Part of the gas delivery-point form that decides which controls the current user may see and
 * use, and handles several menu and button actions. Berechtigungen sets control state from the
 * user's rights category, roles, the delivery-point status and the linked company form, applying
 * rules in order so later checks can override earlier ones. The close handler reads the resulting
 * state of mnu_save to decide whether to look for unsaved changes. BerechneAbschlagsfaelligkeit
 * relies on the bonitaet tab manager, which Berechtigungen creates only when the role is present.
 * The remaining handlers copy company contact data into this form or open related child forms
 * linked through syncTblGasAs.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Repositories.Bonitaet;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.BonitaetCenter;
using Telerik.WinControls.UI;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.Bonitaet;

#endregion

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        
        /// <summary>
        /// Blocks the Leistungsentgelt list from opening while it is read-only, which
        /// Berechtigungen sets for industrial customers or users without the edit role.
        /// </summary>
        private void cbotreLeistungsentgelt_CancelDropDownListPopup(object sender, CancelEventArgs e)
        {
            if (((RadDropDownList)cbotreLeistungsentgelt).ReadOnly) e.Cancel = true;
        }

        /// <summary>
        /// Applies rights in a fixed order: the rights-category blocks first, then status and
        /// company checks, then role checks. A flag set early may be changed by a later step, so
        /// moving a block changes the result.
        /// </summary>
        private void Berechtigungen()
        {
            // Starts enabled so that only the final EditAbnahmestelleVPAllowed check, or category
            // 24 hiding the menu, can take the actions menu away.
            mnu_Aktionen.Enabled = true;
            
            // The stamp editor is shown only with the Gasabschaetzung role and is made editable in
            // that same case.
            var bHatRolleGasAbschaetzung = rollenManager.HatRolle(Rolle.Gasabschaetzung);
            vertriebsstempelEditor.Visible = bHatRolleGasAbschaetzung;
            if (bHatRolleGasAbschaetzung)
                vertriebsstempelEditor.setTextBoxUserRights(Classes.userRights.enumBasicUserRights.canEdit);

            // The three remark boxes start view-only and are raised to edit only for rights
            // category 1 below.
            Classes.userRights.clsBasicUserRights.setRigths(txtBemerkung, Classes.userRights.enumBasicUserRights.canSee);
            Classes.userRights.clsBasicUserRights.setRigths(txtBmAnreise, Classes.userRights.enumBasicUserRights.canSee);
            Classes.userRights.clsBasicUserRights.setRigths(txtBemerkungLieferfirma, Classes.userRights.enumBasicUserRights.canSee);


            if (clsUserHandling.GetKatUserRights() == 1)
            {
                Classes.userRights.clsBasicUserRights.setRigths(txtBemerkung, Classes.userRights.enumBasicUserRights.canEdit);
                Classes.userRights.clsBasicUserRights.setRigths(txtBmAnreise, Classes.userRights.enumBasicUserRights.canEdit);
                Classes.userRights.clsBasicUserRights.setRigths(txtBemerkungLieferfirma, Classes.userRights.enumBasicUserRights.canEdit);
            }

            // Category 1 shows the full set of acquisition, billing and pricing controls and
            // enables save and delete. No branch of the chain below matches it.
            if (clsUserHandling.GetKatUserRights() == 1)
            {
                gbAkquisedaten.Visible = true; //Akquisedaten
                cboNetzbetreiber.Enabled = true;
                cboWP_Netzbetreiber.Enabled = true;
                cboAkt_Netzbetreiber.Enabled = true;
                lblBillingAddressId.Visible = true;
                mnu_save.Enabled = true;
                mnu_Delete.Enabled = true;
                mnuNMesspunktzuordnung.Visible = true;
                btnPerformBonitaet.Visible = true;
                txt_externeaktenzeichen.Visible = true;
                mnuManuelleErstellung.Visible = true;
                mnuVKSProdukte.Visible = true;
                theLine.Visible = true;
                cboManuelleErstellung.Enabled = true;
                mnuGasAbrechnungsinfo.Visible = true;
                theLine.Visible = true;
                txtStrasse.Enabled = true;
                mnuPreisInformationen.Visible = true;
                cboPreisInformationen.Visible = true;
                gbBG.Visible = true;
                btnRechText.Visible = true;
                mnu_erstellePauschalabschlagsplan.Visible = true;
                txtXmlData.Visible = true;
                btnTariffSystemFixing.Visible = true;
            }
            // A separate if/else-if chain. Categories 9, 13 and 25 get nearly the same controls as
            // category 1, plus the calculation panel, but the Forderungsausfall button is
            // disabled.
            if (clsUserHandling.GetKatUserRights() == 9 || clsUserHandling.GetKatUserRights() == 13 || clsUserHandling.GetKatUserRights() == 25)
            {
                gbAkquisedaten.Visible = true; //Akquisedaten
                cboNetzbetreiber.Enabled = true;
                cboWP_Netzbetreiber.Enabled = true;
                cboAkt_Netzbetreiber.Enabled = true;
                mnuNMesspunktzuordnung.Visible = true;
                btnPerformBonitaet.Visible = true;
                lblBillingAddressId.Visible = true;
                mnu_save.Enabled = true;
                mnu_Delete.Enabled = true;
                txt_externeaktenzeichen.Visible = true;
                mnuManuelleErstellung.Visible = true;
                mnuVKSProdukte.Visible = true;
                theLine.Visible = true;
                cboManuelleErstellung.Enabled = true;
                pnlKalkulation.Visible = true;
                mnuGasAbrechnungsinfo.Visible = true;
                theLine.Visible = true;
                btnForderungsausfallVersichert.Enabled = false;
                txtStrasse.Enabled = true;
                mnuPreisInformationen.Visible = true;
                cboPreisInformationen.Visible = true;
                gbBG.Visible = true;
                btnRechText.Visible = true;
                mnu_erstellePauschalabschlagsplan.Visible = true;
                txtXmlData.Visible = true;
                btnTariffSystemFixing.Visible = true;
            }
            else if (clsUserHandling.GetKatUserRights() == 24)
            {
                // Category 24 hides save, delete, the actions menu and several other menus instead
                // of disabling them.
                mnuWerbung.Visible = false;
                mnu_Delete.Visible = false;
                mnu_save.Visible = false;
                btnNBSperren.Visible = false;
                mnuVerbrauch.Visible = false;
                mnu_Aktionen.Visible = false;
            }
            else if (clsUserHandling.GetKatUserRights() == 2 || clsUserHandling.GetKatUserRights() == 22 || clsUserHandling.GetKatUserRights() == 8 || clsUserHandling.GetKatUserRights() == 21 ||
                     clsUserHandling.GetKatUserRights() == 16 || clsUserHandling.GetKatUserRights() == 17 ||
                     clsUserHandling.GetKatUserRights() == 18 || clsUserHandling.GetKatUserRights() == 12 || clsUserHandling.GetKatUserRights() == 23)
            {
                // Without a gas product stamp, save and delete are always allowed. With a stamp,
                // they are allowed only while the status is 0, 11, 9 or 10.
                if (!new Verwaltung.Controller.Classes.clsFunctions().HatProduktStempel(currentFirmaId, (int) enumProduct.Gas))
                {
                    mnu_save.Enabled = true;
                    mnu_Delete.Enabled = true;
                }
                else
                {
                    if ((StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 0) ||
                        (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 11) ||
                        (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 9) ||
                        (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 10))
                    {
                        mnu_save.Enabled = true;
                        mnu_Delete.Enabled = true;
                    }
                    else
                    {
                        mnu_save.Enabled = false;
                        mnu_Delete.Enabled = false;
                    }
                }

                // For these categories, the contract, calculation, consumption analysis and
                // bonitaet actions are disabled whatever the status.
                mnu_UpdateMesspreise.Enabled = false;
                mnuVertrag_erstellen.Enabled = false;
                mnuVerbrauchsanalyse.Enabled = false;
                btnGasKalkulation.Enabled = false;
                btnBonitaetdaten.Enabled = false;

                if ((StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 0) ||
                    (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 11))
                {
                    btnRechText.Visible = true;
                }
                // Status 6 overrides both stamp cases. For example, with no stamp and status 6,
                // save is enabled above and then disabled here.
                if ((StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 6))
                {
                    mnu_save.Enabled = false;
                    mnu_Delete.Enabled = false;
                }
            }
            else if (clsUserHandling.GetKatUserRights() == 14 || clsUserHandling.GetKatUserRights() == 15)
            {
                // Categories 14 and 15 use the same stamp and status rule but always see
                // btnRechText. For category 15, the next chain disables save and delete again.
                if (!new Verwaltung.Controller.Classes.clsFunctions().HatProduktStempel(currentFirmaId, (int) enumProduct.Gas))
                {
                    mnu_save.Enabled = true;
                    mnu_Delete.Enabled = true;
                }
                else
                {
                    if ((StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 0) ||
                        (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 11) ||
                        (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 9) ||
                        (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 10))
                    {
                        mnu_save.Enabled = true;
                        mnu_Delete.Enabled = true;
                    }
                    else
                    {
                        mnu_save.Enabled = false;
                        mnu_Delete.Enabled = false;
                    }
                }
                btnRechText.Visible = true;
            }

            // A third chain, evaluated independently of the first. Categories 12 and 23 therefore
            // match both the earlier branch and the Abschlag price rule below.
            if (clsUserHandling.GetKatUserRights() == 7 || clsUserHandling.GetKatUserRights() == 20)
            {
                mnu_save.Enabled = true;
                mnu_Delete.Enabled = true;
                if ((StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 0) ||
                    (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 11))
                {
                    btnRechText.Visible = true;
                }
            }
            else if (clsUserHandling.GetKatUserRights() == 15 || clsUserHandling.GetKatUserRights() == 10)
            {
                // Runs after the earlier chain. A category 15 user with no stamp gets save enabled
                // at the earlier branch and disabled here.
                mnu_save.Enabled = false;
                mnu_Delete.Enabled = false;
            }
            else if (clsUserHandling.GetKatUserRights() == 6 || clsUserHandling.GetKatUserRights() == 12 ||
                     clsUserHandling.GetKatUserRights() == 23 || clsUserHandling.GetKatUserRights() == 11)
            {
                txtAbschlagPreis.Enabled = false;
            }

            // Reopens save and delete for any category when the delivery point has status 0, the
            // company status is 5 and AS_Save agrees. The read-only and VP checks further down can
            // still close them again.
            if (StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue) == 0 &&
                StringExtensions.ToInt(firmaForm.cboStatus.SelectedValue) == 5 &&
                new Verwaltung.Controller.Classes.clsFunctions().AS_Save(currentAbnahmestelleId, (int) enumProduct.Gas))
            {
                mnu_save.Enabled = true;
                mnu_Delete.Enabled = true;
            }

            // Address copying is offered only for a company whose country code is "CZ" while this
            // delivery point has status 0.
            btnAdresseUebernehmen.Enabled =
                firmaForm.AdresseControl.Adresse.LKZ == "CZ" && AsStatusLannenoRadDropDownList.SelectedValue.ToString() == "0";

            // The status list is editable only if CheckAsStatusRolle accepts the current value
            // against the status the form was loaded with.
            AsStatusLannenoRadDropDownList.Enabled = (DatenPruefung.CheckAsStatusRolle(StringExtensions.ToInt(AsStatusLannenoRadDropDownList.SelectedValue),
                urspruenglicherAsStatus));

            // Only enables the menu item; whether it is visible was decided by the category blocks
            // above.
            if (rollenManager.HatRolle(Rolle.MA_Vertrieb))
            {
                mnu_erstellePauschalabschlagsplan.Enabled = true;
            }

            // Status 4 combined with a read-only user removes save and delete, even if they were
            // enabled above.
            if (abnahmestellenStatus == 4)
            {
                if (clsUserHandling.IsReadOnlyUser())
                {
                    mnu_save.Enabled = false;
                    mnu_Delete.Enabled = false;
                }
            }

            if (rollenManager.HatRolle(Rolle.StromabrechnungEinsehenEditieren))
            {
                txtKuendigungseingang_lbl.Visible = true;
                txtKuendigungseingang.Visible = true;
                txtKuendigungseingang.Enabled = true;
            }

            if (rollenManager.HatRolle(Rolle.KuenigungenPreisabfragenEinsehen))
            {
                btmAgentConfirminKuendigungAnfrageEinsehen.Enabled = true;
                btmAgentConfirminKuendigungAnfrageEinsehen.Visible = true;

                chkManualKuendigung.Enabled = true;
                chkManualKuendigung.Visible = true;

                btnAgentConfirmKuendigungAnfrage.Enabled = true;
                btnAgentConfirmKuendigungAnfrage.Visible = true;

                btnKündigungsanfrage.Enabled = true;
                btnKündigungsanfrage.Visible = true;
            }

            UpdateMeterreadingCenterEditDialog();

            // The last rule touching save, delete and the actions menu. If editing is not allowed
            // for this status and category, nothing after this point turns them back on.
            if (!DatenPruefung.EditAbnahmestelleVPAllowed(AsStatusLannenoRadDropDownList.SelectedValue.ToIntNullableAware(),
                clsUserHandling.GetKatUserRights()))
            {
                mnu_save.Enabled = false;
                mnu_Delete.Enabled = false;
                mnu_Aktionen.Enabled = false;
            }

            // Industrial customers always see the acquisition group, whatever their rights
            // category.
            if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue) == (int) enumKundentyp.Industriekunde)
            {
                gbAkquisedaten.Visible = true;
            }

            // The chained assignment gives Visible and Enabled the same role result.
            btnHzkzEdit.Visible = btnHzkzEdit.Enabled =
                rollenManager.HatRolle(Rolle.AkquisedatenErstellenUndBearbeiten);

            // The prices tab is removed by key only when it is still present, so running this
            // method again finds it gone and skips the removal.
            if (!rollenManager.HatRolle(Rolle.PreisanzeigeErstellen) && ts.TabPages.ContainsKey("ts_prices"))
            {
                ts.TabPages.RemoveByKey("ts_prices");
            }

            // With the bonitaet role, the tab is set up and its manager created. Without it, the
            // payment tab is removed and bonitaetReiterManager stays unset, which
            // BerechneAbschlagsfaelligkeit tolerates.
            if (rollenManager.HatRolle(Rolle.Bonitaetsreiter))
            {
                txtreBonitaet.ReadOnly = !rollenManager.HatRolle(Rolle.BonitaetsreiterBearbeiten);
                txtreBonitaet.CanSeeHistory = rollenManager.HatRolle(Rolle.BonitaetsreiterHistorieEinsehen);

                bonitaetReiterManager = new BonitaetReiterManager(ts, tsPayment, enumProduct.Gas,
                    StringExtensions.ToLong(currentFirmaId), txtreBonitaet);
            }
            else if (ts.TabPages.Contains(tsPayment))
            {
                ts.TabPages.Remove(tsPayment);
            }

            // Viewing and editing the unbundling button depend on two different roles, so it can
            // appear but stay disabled.
            btnEntflechtung.Visible = rollenManager.HatRolle(Rolle.EntflechtungGas_Ansicht);
            lblEntflechtung.Visible = rollenManager.HatRolle(Rolle.EntflechtungGas_Ansicht);
            btnEntflechtung.Enabled = rollenManager.HatRolle(Rolle.EntflechtungGas_Bearbeiten);

            btnFahrplanlieferung.Visible = rollenManager.HatRolle(Rolle.Fahrplanmeldung);
            btnRegelenergielieferung.Visible = rollenManager.HatRolle(Rolle.Regelenergielieferung);

            // The industrial-customer flag makes the Leistungsentgelt list read-only, overriding
            // the edit role, and also disables the spot-market calculation menu further down.
            bool bIstIndustriekunde = StringExtensions.ToInt(firmaForm.cboKundentyp.SelectedValue) ==
                                      lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(enumKundentyp.Industriekunde);
            ((RadDropDownList)cbotreLeistungsentgelt).ReadOnly =
                bIstIndustriekunde || !rollenManager.HatRolle(Rolle.LeistungsentgeltBearbeiten);
            cbotreLeistungsentgelt.Visible = rollenManager.HatRolle(Rolle.LeistungsentgeltEinsehen);
            lblLeistungsentgelt.Visible = rollenManager.HatRolle(Rolle.LeistungsentgeltEinsehen);

            btnMeterChanged.Visible = rollenManager.HatRolle(Rolle.MeterChanged);

            btnVentilgroesse.Enabled = rollenManager.HatRolle(Rolle.VentilgroesseSetzen);
            btnNetzgesellschaftenAenderung.Enabled = rollenManager.HatRolle(Rolle.SetNetzgesellschaftenAenderung);

            // One role controls the surcharge text box, its label and the surcharge control
            // together.
            bool u2 = rollenManager.HatRolle(Rolle.Gasleistungsentgelt);
            txtEoAufschlag.Visible = u2;
            lblEoAufschlag.Visible = u2;
            eoc_Surcharge.Visible = u2;

            // Whether the history button is shown depends on the delivery-point status, as decided
            // by aufschlagManager.
            btnLeistungsentgeltHistorie.Visible = aufschlagManager.LeistungsentgeltHistorieAnzeigenErlaubt((lanneno.enums.AS.AbnahmestellenStatus)abnahmestellenStatus);

            mnuGasSpotmarktKalkulation.Enabled = !bIstIndustriekunde;

            chkDontCommission.Visible = rollenManager.HatRolle(Rolle.ProvisionNichtAuszahlen);

            btnRecalcInvoicesCustomDate.Visible = rollenManager.HatRolle(Rolle.RechnungErstellen);
        }

        private void InitGasAbschaetzung()
        {
            // stempel is passed by reference, so the editor can replace the form's stamp object.
            vertriebsstempelEditor.Init(ref stempel);
        }

        /// <summary>
        /// Takes the due period shown on the bonitaet tab, runs the workflow for this delivery
        /// point and status, reloads the tab, and compares the two values.
        /// </summary>
        private void BerechneAbschlagsfaelligkeit()
        {
            var bonitaetsdatenWorkflow = new BonitaetsdatenWorkflow(UserAgreementReferenceType.Payment11_1,
                StringExtensions.ToLong(currentAbnahmestelleId),
                StringExtensions.ToLong(currentFirmaId),
                clsUserHandling.GetIDUser(), null);
            var abschlagfaelligkeit = txtreBonitaet.Abschlagsfaelligkeit;
            bonitaetsdatenWorkflow.SetAbschlagfaelligkeitStromGas(
                (lanneno.Data.Enums.AbnahmestellenStatus)abnahmestellenStatus);
            bonitaetReiterManager?.ReadBonitaetReiter(StringExtensions.ToLong(currentAbnahmestelleId));
            var newabschlagfaelligkeit = txtreBonitaet.Abschlagsfaelligkeit;
            // The warning appears only when the value changed and became 0. For example, 14 then 0
            // warns, but 0 then 0 does not, because the value did not change.
            if ((newabschlagfaelligkeit != abschlagfaelligkeit) && (newabschlagfaelligkeit == 0))
                MessageBoxLanneno.ShowExclamationMessage("Abschlagsfälligkeit konnte nicht berechnet werden");
        }

        private void mnu_Close_Click(object sender, EventArgs e)
        {
            // A disabled tab control or a save menu that is disabled or hidden closes the form
            // without asking. In the disabled case, the values are also reset.
            if (ts.Enabled)
            {
                if (!mnu_save.Enabled || !mnu_save.Visible)
                {
                    Close();
                    return;
                }

                // The prompt asks whether to close anyway. Answering No calls WriteData before the
                // reset and close, while answering Yes closes without it.
                if (HasUnsavedChanges()
                    && MessageBoxLanneno.ShowQuestionMessage("Nicht gespeicherte Änderungen vorhanden. Dennoch schließen?") ==
                    DialogResult.No)
                {
                    WriteData();
                }
            }

            // init values
            ResetValues();
            // close
            Close();
        }

        private bool HasUnsavedChanges()
        {
            // A delivery point with no id yet counts as unsaved, as does any difference reported
            // by CheckChanges or a change on the bonitaet tab.
            return CheckChanges() != "" || string.IsNullOrEmpty(currentAbnahmestelleId) || txtreBonitaet.HasChanged;
        }

        private void mnuGasAbrechnungsinfo_Click(object sender, EventArgs e)
        {
            if (currentAbnahmestelleId == "")
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen sie eine Lieferstelle aus");
            else
            {
                // The menu item stays disabled while the form is looked up or built, so a second
                // click cannot start another one.
                mnuGasAbrechnungsinfo.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                frmGasAbrechnungsinfo abrechnungsinfo =
                    (frmGasAbrechnungsinfo) LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmGasAbrechnungsinfo));
                // An already open billing-info form is brought forward rather than opened a second
                // time. A new one becomes an MDI child of this form's parent.
                if (abrechnungsinfo == null)
                {
                    abrechnungsinfo = new frmGasAbrechnungsinfo
                    {
                        MdiParent = MdiParent
                    };
                    // Connects the child's sync object to this form's syncTblGasAs.
                    abrechnungsinfo.SyncTblGasAs.addParentSync(syncTblGasAs);
                    abrechnungsinfo.InitForm(currentFirmaId, currentAbnahmestelleId);
                    abrechnungsinfo.Show();
                }
                else
                {
                    abrechnungsinfo.Select();
                }
                mnuGasAbrechnungsinfo.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the company's contact and address fields into this delivery point. The button is
        /// disabled during the copy and kontaktdatenUebernommen records that the copy took place.
        /// </summary>
        private void btnAdresseUebernehmen_Click(object sender, EventArgs e)
        {
            btnAdresseUebernehmen.Enabled = false;
            tbtxtFirma.Text = firmaForm.FirmennameRadDropDownList.GetText();
            txttitle.Text = firmaForm.txtTitel.Text;
            // A missing salutation or function selection on the company form is set as 0 here.
            cboAnrede.SelectedValue =
                firmaForm.cboAnrede.SelectedValue == null ? 0 : firmaForm.cboAnrede.SelectedValue;
            txtName.Text = firmaForm.txtVorname.Text;
            txtNachname.Text = firmaForm.txtName.Text;
            cboPosition.SelectedValue = firmaForm.cboFunktionen.SelectedValue == null
                ? 0
                : firmaForm.cboFunktionen.SelectedValue;
            txtTelefon.LandesvorwahlID = firmaForm.TelefonNr1Control.LandesvorwahlID;
            txtTelefon.Number = firmaForm.TelefonNr1Control.Number;
            txtTelefon3.LandesvorwahlID = firmaForm.TelefonNr3Control.LandesvorwahlID;
            txtTelefon3.Number = firmaForm.TelefonNr3Control.Number;
            txtPlz.Text = firmaForm.AdresseControl.Adresse.PLZ;
            txtPostfach.Text = firmaForm.AdresseControl.Adresse.Postfach;
            txtStrasse.Text = firmaForm.AdresseControl.Adresse.Strasse;
            // House number and suffix are joined with a space, so "12" and "a" become "12 a".
            txtHausnummer.Text =
                firmaForm.AdresseControl.Adresse.HausNummer + " " + firmaForm.AdresseControl.Adresse.HausNummerZusatz;
            // An empty country code falls back to "de".
            cboLandM.SelectedValue = string.IsNullOrEmpty(firmaForm.AdresseControl.Adresse.LKZ) ? "de" : firmaForm.AdresseControl.Adresse.LKZ;
            // ortDaten is passed by reference, so GetOrt can replace it while filling the city
            // list from the company's city and postcode.
            Verwaltung.Classes.Allgemein.AdressdatenPruefungen.GetOrt(firmaForm.AdresseControl.Adresse.Ort, cboOrteM, firmaForm.AdresseControl.Adresse.PLZ, ref ortDaten);
            textBoxAdressZusatz.Text = firmaForm.AdresseControl.Adresse.AdressZusatz;
            txtFax.LandesvorwahlID = firmaForm.FaxNrControl.LandesvorwahlID;
            txtFax.Number = firmaForm.FaxNrControl.Number;
            txtEmail.Text = firmaForm.EmailLannenoEmailTextbox.Text;
            kontaktdatenUebernommen = true;
            btnAdresseUebernehmen.Enabled = true;
        }

        private void mnuVerbrauch_Click(object sender, EventArgs e)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen sie eine Lieferstelle aus");
            }
            else
            {
                mnuVerbrauch.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // A new consumption form is always created, linked to this form's sync object and
                // shown modally, so the menu item is re-enabled only after the dialog closes.
                frmStromVerbrauch stromVerbrauch = new frmStromVerbrauch();
                stromVerbrauch.SyncTblGasAs.addParentSync(syncTblGasAs);
                stromVerbrauch.InitForm(currentAbnahmestelleId, 2);
                stromVerbrauch.ShowDialog();
                mnuVerbrauch.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
