/*
 * Handles the button and menu clicks of the gas delivery-point form, working on the form's shared
 * state: currentFirmaId, currentAbnahmestelleId, the grid dgv_AS_Auflistung and firmaForm. Most
 * handlers first check that a firm or delivery point is selected, and otherwise show a resource
 * message and return. Detail windows are MDI children that MdiManager.IsFormAlreadyOpen reuses: an
 * open instance is only selected, and a new one is created, given this form's MdiParent,
 * initialised and shown. Dialogs that must finish first are shown modally inside using blocks.
 * While work runs, the button is usually disabled and the wait cursor shown, and both are restored
 * afterwards.
 */
using lanneno.Anschreiben;
using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Data.Stempel;
using lanneno.enums;
using lanneno.enums.AS;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Classes;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Anschreiben.Aussteuern;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        /// <summary>
        /// Starts the savings analysis for the current firm. Invalid firm or point data stops it. A
        /// user holding the overview role who confirms gets the object-stage run. Otherwise the
        /// analysis data is computed and the gas comparison form is opened or brought to the front.
        /// </summary>
        private void btnSparanalyseHF_Click(object a, EventArgs b)
        {
            // A firm id equal to this resource value counts as "no firm", so the analysis is
            // refused.
            if (currentFirmaId == StringResources.Get(-607679885 ^ -607713851))
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(1194199758 ^ 1194075110));
                return;
            }

            SQL sql = new SQL();
            clsSparAnalyse sparAnalyse = new clsSparAnalyse();
            Cursor.Current = Cursors.WaitCursor;
            // The Spa menu entry stays disabled until the finally block, so the analysis cannot
            // start again while it runs.
            tsmSpa.Enabled = false;
            try
            {
                SparanalyseManager<GasSparanalyseView> sparanalyseManager =
                    new SparanalyseManager<GasSparanalyseView>();
                List<GasSparanalyseView> gasSparanalyseViews = SparanalyseDaten.GetGasASDaten(currentFirmaId);
                // Each returned string describes one problem with the firm or its points. A
                // non-empty list shows all of them in one warning and stops the analysis.
                List<string> list =
                    sparanalyseManager.CheckFirmaUndAbnahmestellen(currentFirmaId.ToLong(),
                        enumProduct.Gas, gasSparanalyseViews);
                if (list.Any())
                {
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, list);
                    return;
                }

                // The role is checked first, so the question is asked only of users who hold the
                // role. Answering anything but Yes falls through to the normal comparison.
                if (rollenManager.HatRolle(Rolle.SPA_Gas_Uebersicht_Erstellen, false) && MessageBoxLanneno.ShowQuestionMessage(
                        StringResources.Get(1204585264 ^ 1204334666)) ==
                    DialogResult.Yes)
                {
                    SparanalyseObjektstufeStart(gasSparanalyseViews);
                    return;
                }

                // SetGasAVRData reports success with 0. Any other value shows an error and stops
                // before the comparison form opens. It uses the same mode and type combo values
                // that InitForm receives below, so computation and display agree.
                if (sparAnalyse.SetGasAVRData(sql.ToID(currentFirmaId), gasSparanalyseViews,
                        clsConvertor.ADOInt(firmaForm.cboSPAModusGas.SelectedValue),
                        clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue)) != 0)
                {
                    Cursor.Current = Cursors.Default;
                    tsmSpa.Enabled = true;
                    MessageBoxLanneno.ShowErrorMessage(StringResources.Get(1125730375 ^ 1126005827));
                    return;
                }

                frmVergleichsrechnungGas frmVergleichsrechnungGas;
                if ((frmVergleichsrechnungGas =
                        (frmVergleichsrechnungGas) MdiManager.IsFormAlreadyOpen(
                            typeof(frmVergleichsrechnungGas))) == null)
                {
                    frmVergleichsrechnungGas = new frmVergleichsrechnungGas();
                    // Registers this form's syncTblGasAs as parent of the new form's sync object
                    // before the form is initialised and shown.
                    frmVergleichsrechnungGas.SyncTblGasAs.addParentSync(syncTblGasAs);
                    frmVergleichsrechnungGas.MdiParent = MdiParent;
                    frmVergleichsrechnungGas.InitForm(currentFirmaId, ref firmaForm,
                        clsConvertor.ADOInt(firmaForm.cboSPAModusGas.SelectedValue),
                        clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue));
                    frmVergleichsrechnungGas.Show();
                }
                else
                {
                    frmVergleichsrechnungGas.Select();
                }
            }
            finally
            {
                tsmSpa.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the mass-change cover-letter dialog for every point selected in the grid, not only
        /// the current one. Convert.ToInt64 throws if currentFirmaId is not numeric.
        /// </summary>
        private void btnSDaten_AM_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(unchecked(-422431661 - 113715548) ^
                    -536160185));
                return;
            }

            // The dialog is modal and disposed by the using block once it closes.
            using (AnschreibenAuswahlForm anschreibenAuswahlForm =
                   new AnschreibenAuswahlForm(
                       new AussteuerungsManagerMassenaenderung(Convert.ToInt64(currentFirmaId),
                           ASFormRadGridViewManager.GetSelectedASIDs(dgv_AS_Auflistung)), true))
            {
                anschreibenAuswahlForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Copies the points selected in the grid through a modal dialog, then reloads the list so
        /// the copies appear.
        /// </summary>
        private void btnCopyAS_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    StringResources.Get(unchecked(1632438737 - -1701779645) ^ -960630722));
                return;
            }

            // One slot per selected row. The id of each row is read from the cell whose column
            // name comes from a resource string.
            long[] array = dgv_AS_Auflistung.SelectedRows != null
                ? new long[dgv_AS_Auflistung.SelectedRows.Count]
                : new long[0];
            for (int i = 0; i < dgv_AS_Auflistung.SelectedRows.Count; i++)
            {
                array[i] = dgv_AS_Auflistung.SelectedRows[i]
                    .Cells[StringResources.Get(unchecked(1455473089 + 1010079440) ^ -1829383705)].Value.ToLong();
            }

            // The copy button stays disabled while the dialog is open and is re-enabled before
            // LoadListe runs.
            btnCopyAS.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            using (frmAbnahmestelleKopieren frmAbnahmestelleKopieren =
                   new frmAbnahmestelleKopieren(array, enumProduct.Gas))
            {
                frmAbnahmestelleKopieren.ShowDialog(this);
            }

            btnCopyAS.Enabled = true;
            LoadListe();
            Cursor.Current = Cursors.Default;
        }

        private void btnBearbeiten_Click(object a, EventArgs b)
        {
            Bearbeiten();
        }

        /// <summary>
        /// Opens the bank data window of the current point, or selects an open one.
        /// </summary>
        private void btnBankdaten_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    StringResources.Get(unchecked(-819934822 - 1201321893) ^ -2021145787));
                return;
            }

            SQL sql = new SQL();
            btnBankdaten.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            frmAbnahmestelleBank frmAbnahmestelleBank;
            if ((frmAbnahmestelleBank =
                    (frmAbnahmestelleBank) MdiManager.IsFormAlreadyOpen(
                        typeof(frmAbnahmestelleBank))) == null)
            {
                // The display name comes from the firm search box. If that is empty, it is built
                // from txtName1, a resource separator and txtName2.
                string text = this.firmensucheDropDownList.GetText();
                if (text == "")
                {
                    text = txtName1.Text + StringResources.Get(-1865452101 ^ -1865418885) +
                           txtName2.Text;
                }

                frmAbnahmestelleBank = new frmAbnahmestelleBank
                {
                    MdiParent = MdiParent
                };
                // The point id, the fixed value 2 and the status id converted from the status
                // drop-down are handed to the bank form.
                frmAbnahmestelleBank.InitForm(currentAbnahmestelleId, 2,
                    sql.ToStatusID(AsStatusLannenoRadDropDownList.SelectedValue), text);
                frmAbnahmestelleBank.Show();
            }
            else
            {
                frmAbnahmestelleBank.Select();
            }

            // If the selected status equals this resource value, editing is turned off. This
            // applies to a new form and to a reused one alike.
            if (AsStatusLannenoRadDropDownList.SelectedValue.ToString() == StringResources.Get(-1242401962 ^ -1242543708))
            {
                frmAbnahmestelleBank.EnableEdit = false;
            }

            btnBankdaten.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the email client for the current firm and point, or selects the open client when
        /// it matches.
        /// </summary>
        private void btnEmailFirma_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(-1242401962 ^ -1242324506));
                return;
            }

            string text = this.firmensucheDropDownList.GetText();
            if (string.IsNullOrEmpty(text))
            {
                // If the search box gives no name, the firm name is loaded through kundeClient.
                // The null-conditional yields null when no firm value comes back.
                text = kundeClient.GetFirma(currentFirmaId.ToLong()).Value?.Firmenname;
            }

            long num = Convert.ToInt64(currentFirmaId);
            long as_id = Convert.ToInt64(currentAbnahmestelleId);
            // The instance is kept in the emailClient field, and FormClosed is subscribed only
            // when a new client is created.
            if ((emailClient = (frmEmailClient) MdiManager.IsFormAlreadyOpen(typeof(frmEmailClient))) == null)
            {
                emailClient = new frmEmailClient();
                emailClient.InitForm(num, as_id, text, StringResources.Get(unchecked(-2143233985 + 1679735500) ^
                    -463624325), StringResources.Get(unchecked(-1537909838 + -181464569) ^ -1719248447));
                emailClient.FormClosed += frmEmailClient_FormClosed;
                emailClient.Show();
                return;
            }

            // An open client is reused only if its contact type, status id and point id all match.
            // Otherwise a message is shown and the open client stays as it is.
            if (emailClient.Kontaktart != StringResources.Get(~-326355389 ^ 326237644) ||
                emailClient.StatusID != StringResources.Get(-441814047 ^ -441956455) ||
                emailClient.ASID != as_id)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    StringResources.Get(31808419 ^ 31944481));
                return;
            }

            emailClient.Select();
        }

        /// <summary>
        /// Opens the gas questionnaire for currentAbnahmestelleId, or selects an open one. No check
        /// for an empty point id is made here.
        /// </summary>
        private void btnConfigFragebogen_Click(object a, EventArgs b)
        {
            frmGasFragebogen frmGasFragebogen;
            if ((frmGasFragebogen =
                    (frmGasFragebogen) MdiManager.IsFormAlreadyOpen(typeof(frmGasFragebogen))) == null)
            {
                frmGasFragebogen = new frmGasFragebogen();
                frmGasFragebogen.MdiParent = MdiParent;
                frmGasFragebogen.InitForm(currentAbnahmestelleId);
                frmGasFragebogen.Show();
            }
            else
            {
                frmGasFragebogen.Select();
            }
        }

        /// <summary>
        /// Takes the date of the selected recent document into one of two date fields. Which field
        /// depends on the text of the recent selection: two texts map to datEntzahlungdatum and
        /// three to datEntzahldatanmldg. If the field differs from the document date, the user is
        /// asked before it is overwritten.
        /// </summary>
        private void Spot_Hot_Click(object a, EventArgs b)
        {
            if (sidDokuRecent != null && sidDokuRecent.SelectedItem != null &&
                sidDokuRecent.Text != "")
            {
                // While sidDokuInfo still equals the m_datDokuLeer marker, the recent-document
                // click handler is run first to load the document date. The check that follows
                // skips everything if it is still empty.
                if (sidDokuInfo == m_datDokuLeer)
                {
                    sidDokuRecent_Click(null, null);
                }

                if (sidDokuInfo != m_datDokuLeer)
                {
                    if (sidDokuRecent.Text.Equals(StringResources.Get(~-434665299 ^ 434916296)) ||
                        sidDokuRecent.Text.Equals(StringResources.Get(-138002917 >> 6 ^ -2415526)))
                    {
                        if (!datEntzahlungdatum.Value.Equals(sidDokuInfo.Date))
                        {
                            // The question shows the current field date and the document date
                            // formatted with a resource format, and only Yes replaces the value.
                            if (MessageBoxLanneno.ShowQuestionMessage(
                                    StringResources.Get(~-122598561 ^ 122325002) +
                                    datEntzahlungdatum.Value.ToShortDateString() +
                                    StringResources.Get(unchecked(-1702924473 - -155375533) ^
                                        -1547273688) +
                                    sidDokuInfo.ToString(StringResources.Get(unchecked(-1147584280 - -72898055) ^ -1074543037)) +
                                    StringResources.Get(-1901846550 ^ 901357267 ^ -1155846625)) ==
                                DialogResult.Yes)
                            {
                                datEntzahlungdatum.Value = sidDokuInfo.Date;
                            }
                        }
                        else
                        {
                            datEntzahlungdatum.Value = sidDokuInfo.Date;
                        }
                    }

                    // These three texts update datEntzahldatanmldg the same way, with its own
                    // question text.
                    if (sidDokuRecent.Text.Equals(StringResources.Get(-749648984 >> 3 ^ -93448911)) ||
                        sidDokuRecent.Text.Equals(StringResources.Get(837374775 ^ 837469891)) ||
                        sidDokuRecent.Text.Equals(StringResources.Get(1683024670 ^ 1683281488)))
                    {
                        if (!datEntzahldatanmldg.Value.Equals(sidDokuInfo.Date))
                        {
                            if (MessageBoxLanneno.ShowQuestionMessage(
                                    StringResources.Get(-911223397 ^ -911480579) +
                                    datEntzahldatanmldg.Value.ToShortDateString() +
                                    StringResources.Get(45055815 << 6 ^ -1411650276) +
                                    sidDokuInfo.ToString(StringResources.Get(844746022 << 4 ^ 631145164)) +
                                    StringResources.Get(-1606869829 ^ -1606437987)) ==
                                DialogResult.Yes)
                            {
                                datEntzahldatanmldg.Value = sidDokuInfo.Date;
                            }
                        }
                        else
                        {
                            datEntzahldatanmldg.Value = sidDokuInfo.Date;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hochrechnen returns the messages to show, and they are shown together in one warning
        /// dialog.
        /// </summary>
        private void btnCalcHochrechnen_And_Day_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, Hochrechnen());
        }

        private void btnOpenAnalysemodul_AM_Click(object a, EventArgs b)
        {
            // Passes btnOpenModul_AM to AnalysemodulOeffnen.
            AnalysemodulOeffnen(btnOpenModul_AM);
        }

        /// <summary>
        /// Copies the country-code id and the number of the fax control into m_ASAnsprechpartner
        /// each time the prefix changes.
        /// </summary>
        private void tx1_FaxNrControl_VorwahlChanged(object a, EventArgs b)
        {
            m_ASAnsprechpartner.LandesvorwahlID = firmaForm.FaxNrControl.LandesvorwahlID;
            m_ASAnsprechpartner.Number = firmaForm.FaxNrControl.Number;
        }

        private void btnNKeinZaehlerwerte_AM_Click(object a, EventArgs b)
        {
            // Index -1 clears the selection of the balancing-group combo box.
            cmbBilanzkreis_A.SelectedIndex = -1;
        }

        /// <summary>
        /// Deletes the point in the current grid row after confirmation. It logs a registry entry,
        /// runs the delete statement, removes provider assignments, then resets the selection and
        /// reloads the list.
        /// </summary>
        private void btnLoeschen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            m_rowAS = dgv_AS_Auflistung.CurrentRow;
            SQL sql = new SQL();
            // GetAbnahmestellenName returning false ends the deletion before any question is
            // asked.
            if (!GetAbnahmestellenName(m_rowAS))
            {
                return;
            }

            // Only an explicit No cancels. Any other answer goes on with the deletion.
            if (MessageBoxLanneno.ShowQuestionMessage(
                    StringResources.Get(unchecked(-(2090267018)) ^ -2089996218)) ==
                DialogResult.No)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            long asID = m_rowAS.Cells[StringResources.Get(-1316657662 ^ -1316622476)].Value.ToLong();
            // The registry entry with code 31 is written before the delete, with a text formatted
            // from a resource and the point id.
            sql.RegistryEntry(31, currentFirmaId, string.Format(
                    StringResources.Get(-138002917 >> 6 ^ -2414778), asID),
                "", asID.ToString());
            // The delete statement is formatted from a resource template that receives the point
            // id twice.
            string deleteSql = string.Format(StringResources.Get(-607679885 ^ -608098829), asID, asID);
            sql.ExecuteSQL(deleteSql);
            // Provider assignments of the deleted point are removed.
            dienstleisterClient.DienstleisterZuordnungAufhebenAS(asID,
                lanneno.Konfiguration.KonfigurationService.Instance.GetValue<long>(
                    StringResources.Get(750068392 ^ 750054566), true));
            cboAS_Statut_ListenAnzeige_AM();
            // Clearing the current point id makes the empty-id checks of the other buttons reject
            // later clicks until a new point is selected.
            currentAbnahmestelleId = "";
            strSelectedAS = "";
            LoadListe();
            SetEditMode(false);
        }

        /// <summary>
        /// Shows the messages returned by AktualisierungsliQueGas in one warning dialog.
        /// </summary>
        private void btn_Export_Click(object a, EventArgs b)
        {
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, AktualisierungsliQueGas());
        }

        /// <summary>
        /// Opens the RLM monthly invoices window for the current point, or selects an open one.
        /// </summary>
        private void btnRLM_Analyse_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(unchecked(-(-71005075)) ^
                    70951203));
                return;
            }

            SQL sql = new SQL();
            btnRLM_Analyse.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            frmRlmMonatsrechnugen frmRlmMonatsrechnugen;
            if ((frmRlmMonatsrechnugen =
                    (frmRlmMonatsrechnugen) MdiManager.IsFormAlreadyOpen(
                        typeof(frmRlmMonatsrechnugen))) == null)
            {
                // A local variable is needed because InitForm takes the form by ref, and this
                // cannot be passed by ref.
                frmGasAS gasAS = this;
                frmRlmMonatsrechnugen = new frmRlmMonatsrechnugen
                {
                    MdiParent = MdiParent
                };
                frmRlmMonatsrechnugen.InitForm(ref gasAS, sql.ToID(currentAbnahmestelleId));
                frmRlmMonatsrechnugen.Show();
            }
            else
            {
                frmRlmMonatsrechnugen.Select();
            }

            btnRLM_Analyse.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnNegativListe_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            MessageBoxLanneno.ShowFlexibleWarningMessage(this, NBFinden());
        }

        /// <summary>
        /// Puts the form into add mode for a new point, if DatenPruefung allows another point for
        /// the firm. Fields are cleared, buttons set, a new stamp created, and defaults loaded for
        /// status, account, handling fee, credit check, data stream and address link.
        /// </summary>
        private void btnSuchen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!DatenPruefung.DarfAbnahmestelleAnlegen(currentFirmaId.ToLong()))
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    StringResources.Get(-100767714 ^ -100808654));
                return;
            }

            // statusVariable is true for the whole setup and goes back to its previous value in
            // finally, even if a step throws.
            bool flag = statusVariable;
            statusVariable = true;
            try
            {
                ClearFields();
                isHilfsabnehmer = true;
                m_asStatus = 0;
                // The tab control stays disabled during the first part of the setup and is enabled
                // again once user data is loaded.
                tabMain.Enabled = false;
                SetEditMode(true);
                btnBack.Enabled = true;
                btnWeiter.Enabled = false;
                btnEmailFirma.Enabled = false;
                tslEmail.Enabled = false;
                btnLoeschen.Enabled = false;
                // m_blnAddStatus marks that the fields describe a new point rather than an
                // existing one.
                m_blnAddStatus = true;
                dgv_AS_Auflistung.ClearSelection();
                Cursor.Current = Cursors.WaitCursor;
                GasOSDateien();
                // A new stamp of type GasAS is created for the firm as soon as add mode starts, before
                // any save.
                stempel =
                    Verwaltung.Classes.clsVertriebsStempel.CreateNewStempelVonFirma(long.Parse(currentFirmaId), 0L,
                        enumStempelTyp.GasAS);
                LoadUserData();
                tabMain.Enabled = true;
                Berechtigungen();
                MengenListen_ReadData();
                btnWeiter.Enabled = true;
                tslEmail.Enabled = true;
                Cursor.Current = Cursors.Default;
                // The status id is set to a resource default before Load_Stati so the status list
                // starts from it.
                m_strStatusID = StringResources.Get(unchecked(-(-568817187)) ^ 568645387);
                Load_Stati();
                LoadData_Account(null, true);
                // flag2 is true when the firm's customer type is 2. The default handling fee is
                // looked up with 2, the data-origin value and this flag, then applied as a
                // default.
                bool flag2 = firmaForm.cboKundentyp.SelectedValue.ToInt() == 2;
                Bearbeitungspauschale bearbeitungspauschale =
                    bearbeitungspauschalenManager.GetBearbeitungspauschalenStandardwert(2,
                        cbo_Datenherkunft.SelectedValue.ToInt(), flag2);
                SetBearbeitungspauschale(bearbeitungspauschale, true);
                bonitaetReiterManager?.ReadBonitaetReiter(currentAbnahmestelleId.ToLong());
                tabX_Datenstrom.ReadData(currentAbnahmestelleId.ToLongNullableAware());
                // Marks the address-link button as having no assignment, with a white colour.
                rechnungsadresseManager.ZuordnungKennzeichnen(btnVerknuepfung, false, null,
                    null, enumProduct.Gas, Color.White);
            }
            finally
            {
                statusVariable = flag;
            }
        }

        /// <summary>
        /// Reloads the current point, passing true to AbnahmestelleLaden.
        /// </summary>
        private void btnAktualisieren_Click(object a, EventArgs b)
        {
            AbnahmestelleLaden(true);
        }

        /// <summary>
        /// Opens the modal surcharge price list for the current point with its status, category and
        /// yearly consumption, then rereads the surcharges after it closes.
        /// </summary>
        private void btnAufschlaege_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(-537963154 ^ -538015778));
                return;
            }

            btnAufschlaege.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            using (frmPreisliste<GasAbrechnungsaufschlag> frmPreisliste =
                   new frmPreisliste<GasAbrechnungsaufschlag>((AbnahmestellenStatus)m_asStatus, enumProduct.Gas,
                       KategorieID, SummeJahresVerbrauch, currentAbnahmestelleId.ToLong(), null))
            {
                frmGasAS gasAS = this;
                frmPreisliste.InitForm(ref gasAS);
                // Preisliste_Changed is subscribed before ShowDialog so changes made in the dialog
                // reach this form.
                frmPreisliste.Changed += Preisliste_Changed;
                frmPreisliste.ShowDialog(this);
                ReadDataAufschlaege(true);
            }

            btnAufschlaege.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the additional data through ZusatzdatenOeffnen once a point is selected.
        /// </summary>
        private void btnZusatzdaten_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(unchecked(243779243 - -1557094154) ^ 1800861445));
                return;
            }

            ZusatzdatenOeffnen();
        }

        /// <summary>
        /// Opens the invoice number info window for the current point and firm, passing the chosen
        /// invoice delivery method as a string.
        /// </summary>
        private void btnRechText_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(-2066497947 ^ -2066584363));
                return;
            }

            btnRechText.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            frmRechnungsnrInfo frmRechnungsnrInfo;
            if ((frmRechnungsnrInfo =
                    (frmRechnungsnrInfo) MdiManager.IsFormAlreadyOpen(typeof(frmRechnungsnrInfo))) == null)
            {
                frmGasAS gasAS = this;
                frmRechnungsnrInfo = new frmRechnungsnrInfo
                {
                    MdiParent = MdiParent
                };
                frmRechnungsnrInfo.InitForm(ref gasAS, currentAbnahmestelleId, currentFirmaId,
                    clsConvertor.ADOString(cboRechnungsversand.SelectedValue));
                frmRechnungsnrInfo.Show();
            }
            else
            {
                frmRechnungsnrInfo.Select();
            }

            btnRechText.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Invalid input blocks the write and the closing and shows a message, as plain save does.
        /// Otherwise the fields are cleared and the form closes after WriteData.
        /// </summary>
        private void btnSpeichernSchliessen_Click(object a, EventArgs b)
        {
            // Both save buttons stay disabled during validation and writing, so a second click
            // cannot start another save.
            SetSaveButtonsEnabled(false);
            if (!TestInput())
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(1952683120 ^ 1952785578));
                SetSaveButtonsEnabled(true);
                return;
            }

            // Close follows WriteData, ClearFields and re-enabling the buttons directly.
            WriteData();
            SetSaveButtonsEnabled(true);
            ClearFields();
            Close();
        }

        /// <summary>
        /// Saves without closing. Invalid input shows the same message as save-and-close. The
        /// buttons are re-enabled in both cases.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            SetSaveButtonsEnabled(false);
            if (TestInput())
            {
                WriteData();
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(1952683120 ^ 1952785578));
            }

            SetSaveButtonsEnabled(true);
        }

        /// <summary>
        /// Opens the status history of the current point, with the same fixed value 2 as the bank
        /// window, or selects an open one.
        /// </summary>
        private void btnStatusHistorie_Click(object a, EventArgs b)
        {
            if (currentAbnahmestelleId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(StringResources.Get(unchecked(867844371 - 941115020) ^ -73390025));
                return;
            }

            btnStatusHistorie.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            frmStatusHistorie frmStatusHistorie;
            if ((frmStatusHistorie =
                    (frmStatusHistorie) MdiManager.IsFormAlreadyOpen(typeof(frmStatusHistorie))) == null)
            {
                frmStatusHistorie = new frmStatusHistorie
                {
                    MdiParent = MdiParent
                };
                frmStatusHistorie.InitForm(currentAbnahmestelleId, 2);
                frmStatusHistorie.Show();
            }
            else
            {
                frmStatusHistorie.Select();
            }

            btnStatusHistorie.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the report through BerichtOeffnen.
        /// </summary>
        private void btnBericht_Click(object a, EventArgs b)
        {
            BerichtOeffnen();
        }
    }
}
