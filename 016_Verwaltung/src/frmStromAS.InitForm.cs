/*
 * Drives the electricity delivery point form of one customer. It projects the billed consumption
 * and costs onto a year and checks the result. It loads the customer's delivery points into the
 * grid u74njyDtu4 and reselects the last one. It also reacts to status changes and starts the
 * multiple-offer calculation. InitForm must run first, because LoadListe, Hochrechnen and
 * GoToMultipleOffer read the customer id, the parent frmFirma and strActualAnalyse that it stores.
 * LoadListe keeps the grid, strActualAnalyse and ausgewaehlteZeile in step, and the event handlers
 * read these fields.
 */
using ErrorOr;
using Mapster;
using Microsoft.Extensions.Logging;
using Verwaltung;
using Verwaltung.Classes;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Formulare;
using Verwaltung.Properties;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls.Provision.ProvisionsAktion;
using lanneno.Data.Entities;
using lanneno.Data.Entities.Dienstleister;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Dienstleister;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.UI;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Winforms.UI.Forms.Controls;
using Microsoft.Extensions.DependencyInjection;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Services;
using lanneno.Manager;
using lanneno.Events;
// CommonManager: the checks of the delivery point forms, joined with their twin DatenPruefung (see there).
using CommonManager = Verwaltung.DatenPruefung;


namespace Verwaltung
{
    public partial class frmStromAS : Form
    {
        /// <summary>
        /// Chains to the constructor that takes the DienstleisterClient, then stores the two values
        /// LoadListe reads: while vertragsstrafeVerstanden is false, every id in
        /// gesperrteAbnahmestellen is excluded from the list query.
        /// </summary>
        public frmStromAS(bool vertragsstrafeVerstanden, List<long> gesperrteAbnahmestellen, DienstleisterClient dienstleisterClient) : this(dienstleisterClient)
        {
            this.vertragsstrafeVerstanden = vertragsstrafeVerstanden;
            this.gesperrteAbnahmestellen = gesperrteAbnahmestellen;

        }

        #region Destruktor
        /// <summary>
        /// Detaches GlobalEvents_GeschaeftspartnerAktualisieren from the global
        /// GeschaeftspartnerAktualisieren event; this runs only when the garbage collector
        /// finalizes the form.
        /// </summary>
        ~frmStromAS()
        {
            lanneno.Events.GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
        }
        #endregion

        /// <summary>
        /// Acts only when Mm2FdTYiGk converts to 2. A positive NT consumption then sets Gh5nAnUXm4
        /// to 2, and an NT consumption of exactly 0 sets it to 1; both cases set cboWandlertyp to
        /// 1. A negative NT value, or any other Mm2FdTYiGk value, leaves both combos unchanged.
        /// </summary>
        private void GetStromkundenStatus()
        {
            if (clsConvertor.ADOInt(Mm2FdTYiGk.SelectedValue) == 2 && txtStromverbrauchNT.Value.ToLong() > 0)
            {
                Gh5nAnUXm4.SelectedValue = 2;
                cboWandlertyp.SelectedValue = 1;
            }
            else if (clsConvertor.ADOInt(Mm2FdTYiGk.SelectedValue) == 2 && txtStromverbrauchNT.Value == 0)
            {
                Gh5nAnUXm4.SelectedValue = 1;
                cboWandlertyp.SelectedValue = 1;
            }
        }

        /// <summary>
        /// Returns messages rather than throwing. The date, zero, negative and maximum checks each
        /// return a single error at once, in that order. After the price is computed, the three
        /// price checks only collect hints, so any of them can appear together. An empty list means
        /// the projection succeeded without remarks.
        /// </summary>
        public List<string> Hochrechnen()
        {
            // The date check yields both the errors and the number of billed days; any error
            // returns before a field is touched.
            var (fehlermeldungen, hochrechnungstage) = rechnungsdatumManager.HochrechnenDatumPruefen(txtRechnungsVon.NullableValue, txtRechnungsBis.NullableValue);
            if(fehlermeldungen != null && fehlermeldungen.Any()){
                return fehlermeldungen;
            }

            var stromverbrauch = txtStromverbrauch.Value.ToLong();
            var stromkosten = txtStromkosten.Value.ToLong();

            // Both values must be positive; otherwise all four annual fields are reset to 0, so no
            // stale projection stays visible.
            if (stromverbrauch > 0 && stromkosten > 0)
            {
                #region Hochrechnen
                // Each value is scaled to 365 days, e.g. 1,000 kWh over 73 days gives 1,000 * 365
                // / 73 = 5,000.
                txtVerbrauch.Value = BerechneTagesverbrauch(stromverbrauch, hochrechnungstage);
                txtVerbrauchHT.Value = BerechneTagesverbrauch(txtStromverbrauchHT.NullableValue, hochrechnungstage);
                txtVerbrauchNT.Value = BerechneTagesverbrauch(txtStromverbrauchNT.NullableValue, hochrechnungstage);
                // The costs go through the same 365-day scaling as the consumption.
                txtStromkostenJahr.Value = BerechneTagesverbrauch(stromkosten, hochrechnungstage);
                #endregion
            }
            else
            {
                txtStromkostenJahr.Value = 0;
                txtVerbrauch.Value = 0;
                txtVerbrauchHT.Value = 0;
                txtVerbrauchNT.Value = 0;
                return new List<string> { "Der Stromverbrauch und die Stromkosten dürfen nicht 0 sein." };
            }

            // Rounding can still yield 0 for positive input: 1 kWh over 1,000 days gives 0.365,
            // which rounds to 0.
            if (txtVerbrauch.Value <= 0)
            {
                return new List<string> { "Bitte beachten Sie, dass der Jahresverbrauch nicht unter 0 kWh liegen kann." };
            }

            var maxVerbrauch = KonfigurationService.Instance.GetValue<int>(LannenoKonfiguration.MaxVerbrauchSMSGMax, true);
            // Applies only when the company form's customer type combo is 2, the projected
            // consumption exceeds the configured maximum, and the user lacks the
            // Max_Verbrauch_Ueberschreiten role.
            if (clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue) == 2 && txtVerbrauch.Value > maxVerbrauch && !rollenManager.HatRolle(lanneno.Rollen.Rolle.Max_Verbrauch_Ueberschreiten, false))
            {
                return new List<string> { "Ihre Rolle erlaubt die Anlage von Abnahmestellen mit einem Verbrauch über 25.000 kWh nicht." };
            }

            // Annual costs divided by annual consumption, times 100, rounded to two decimals; e.g.
            // 1,500 and 5,000 give 30. The checks below parse this text again, so they see the
            // rounded value.
            txtAbschlagPreis.Text = Math.Round(sqlHelper.ToDouble(txtStromkostenJahr.Value) / sqlHelper.ToDouble(txtVerbrauch.Value) * 100, 2).ToString();
            var hinweise = new List<string>();

            var maxAbschlagspreis = KonfigurationService.Instance.GetValue<int>(LannenoKonfiguration.MaxAbschlagspreis, true);
            if(sqlHelper.ToDouble(txtAbschlagPreis.Text) > maxAbschlagspreis)
            {
                hinweise.Add("Beachten Sie, dass der durchschnittliche Abschlagpreis für Strom normalerweise nicht höher als 50 Cent ist.");
            }

            var minAbschlagspreis = KonfigurationService.Instance.GetValue<int>(LannenoKonfiguration.MinAbschlagspreisGewerbe, true);
            // The lower price bound is checked only when Mm2FdTYiGk is 2.
            if(sqlHelper.ToInt(Mm2FdTYiGk.SelectedValue) == 2 && sqlHelper.ToDouble(txtAbschlagPreis.Text) < minAbschlagspreis)
            {
                hinweise.Add("Beachten Sie, dass der durchschnittliche Abschlagpreis für Gewerbestrom normalerweise nicht unter 15 Cent ist.");
            }

            var maxAbschlagspreisPV = KonfigurationService.Instance.GetValue<int>(LannenoKonfiguration.MaxAbschlagspreisPVGewerbe, true);
            // The PV upper bound is checked only when the company form's cboSpaTyp is 2 and
            // Mm2FdTYiGk is 1.
            if(sqlHelper.ToInt(firmaForm.cboSpaTyp.SelectedValue) == 2 && sqlHelper.ToInt(Mm2FdTYiGk.SelectedValue) == 1 && sqlHelper.ToDouble(txtAbschlagPreis.Text) > maxAbschlagspreisPV)
            {
                hinweise.Add("Beachten Sie, dass der durchschnittliche Abschlagpreis für PV-Speicher-Strom normalerweise nicht höher als 80 Cent ist.");
            }

            return hinweise;
            
        }

        /// <summary>
        /// Scales a value from the given number of days to 365 days and rounds it to a whole
        /// number; Hochrechnen uses it for consumption and costs alike.
        /// </summary>
        private long BerechneTagesverbrauch(object wert, int tage){
            return Math.Round(sqlHelper.ToDouble(wert) * 365d / sqlHelper.ToDouble(tage), 0).ToLong(); 
        }

        #region "Forms: InitForm, LoadListe"

        /// <summary>
        /// Stores the customer id, the parent frmFirma and the delivery point to show. Only the
        /// reference held in objForm is kept in firmaForm. It also fills the payment terms combo,
        /// empties a6XngJrPr6, determines whether the customer is private, and loads the special
        /// condition valid at the current time.
        /// </summary>
        public void InitForm(string pstrFirma, ref frmFirma objForm, string strAbnahmestelleID)
        {
            _kundeId = pstrFirma;
            firmaForm = objForm;
            strActualAnalyse = strAbnahmestelleID;
            zahlungsmodalitaetenControl.FillComboBox();
            a6XngJrPr6.SetToNullValue();
            istPrivatkunde = Verwaltung.Controller.Classes.clsFunctions.IstPrivateKunde(_kundeId);
            sonderkonditionKunde = SonderkonditionKundeRepository.Current.GetGueltigeSonderkondition(_kundeId.ToLong(), DateTime.Now);
        }

        /// <summary>
        /// Zeigt die Abnahmestellen Datensätze in der Liste an
        /// </summary>
        public void LoadListe()
        {
            // The previous flag is saved and restored in finally, so a nested call does not clear
            // the outer caller's flag and an exception still restores it.
            bool oldLoadList = ladeVorgangAktiv;
            ladeVorgangAktiv = true;

            try
            {
                PreloadNotesOfGeschaeftspartners();

                string strSQL;
                clsSQL oSql = new clsSQL();
                DataTable daten;

                strSQL = string.Empty;
                string lady = string.Empty;

                // With an active competence centre, only delivery points whose company belongs to
                // that branch are listed.
                if (UserEntity.IstKompetenzZentrumAktiv())
                {
                    lady = " AND Niederlassung.IDNiederlassung = " + clsConvertor.SqlStr(UserEntity.GetKompetenzZentrumId());
                }

                var transferstorno = "";
                if (rollenManager.HatRolle(lanneno.Rollen.Rolle.INTERN_AS_SPERRE_TRANSFERSTORNO, false))
                {
                    transferstorno = "";
                }

                string bonitätswidersprüche = "";
                if (!vertragsstrafeVerstanden)
                {
                    bonitätswidersprüche = " AND NOT Abnahmestelle.IDAbnahmestelle in (" + string.Join(",", gesperrteAbnahmestellen) + ")";
                }

                strSQL = "";
                // The WHERE clause restricts rows to the current customer, and the optional
                // filters are appended after it as AND conditions before any ORDER BY is added.
                strSQL = "SELECT Abnahmestelle.IDAbnahmestelle,Abnahmestelle.IDAsstatus,AZS.RLM, " +
                         "AZS.Anlagennummer,Asstatus.Asstatus,AbsAS_1.Name AS Firma," +
                         "Niederlassung.Nledatenschluessel,AZS.LastYearServed,LetzteBilanzierung,StromStatus.Stromstatus,Abnahmestelle.Bemerkung," +
                         "DruckDatum,Datenannahme,MarktId FROM (((((Firma RIGHT JOIN Abnahmestelle ON Firma.IDFirma = Abnahmestelle.IDFirma) " +
                         "LEFT JOIN Firma AS AbsAS_1 ON Abnahmestelle.IDAbsender = AbsAS_1.IDFirma) LEFT JOIN Niederlassung ON Firma.IDNiederlassung = Niederlassung.IDNiederlassung) " +
                         "LEFT JOIN Asstatus ON Abnahmestelle.IDAsstatus = Asstatus.IDAsstatus) LEFT JOIN StromStatus ON Abnahmestelle.Stromstatus = StromStatus.IDStromstatus) RIGHT JOIN AbnahmestelleStrom AZS ON Abnahmestelle.IDAbnahmestelle = AZS.IDAbnahmestelle WHERE Abnahmestelle.IDFirma = " + _kundeId.ToLong() +
                          transferstorno + lady + bonitätswidersprüche;
                
                // The query runs directly when VereinbarungAbgeschlossen is not false or a
                // cooperation is assigned to the current user. Otherwise the workflow receives the
                // query and the ORDER BY separately and produces the data.
                var gemischteAnsichtWorkflow = new GemischteAnsichtWorkflow(Name, u74njyDtu4.Name);
                var kooperationZugewiesen = BasisWorkflow.IstKooperationZugewiesen(_kundeId.ToLong(), Globals.GetIDUser());
                if (gemischteAnsichtWorkflow.VereinbarungAbgeschlossen != false || kooperationZugewiesen)
                {
                    strSQL += " ORDER BY Firma.LfdNr,AZS.Anlagennummer,Abnahmestelle.IDAbnahmestelle";
                    daten = SqlAccessor.GetDataTable(strSQL);
                }
                else
                {
                    daten = gemischteAnsichtWorkflow.StartWorkflow(strSQL, strSQL, "", " ORDER BY Firma.LfdNr,AZS.Anlagennummer,Abnahmestelle.IDAbnahmestelle");
                }

                u74njyDtu4.SuspendLayout();
                u74njyDtu4.DataSource = daten;

                // Without a preselected id, the first grid row becomes the delivery point to show.
                if (u74njyDtu4.RowCount > 0 && string.IsNullOrEmpty(strActualAnalyse))
                    strActualAnalyse = u74njyDtu4.Rows[0].Cells["IDAbnahmestelle"].Value.ToString();

                if (strActualAnalyse != "" && daten.Rows.Count > 0 )
                {
                    // DefaultView.Find searches the sort column, so sorting by IDAbnahmestelle is
                    // what makes the lookup work. The index found in the sorted view is used
                    // directly as the grid row index.
                    daten.PrimaryKey = new DataColumn[] { daten.Columns["IDAbnahmestelle"] };
                    daten.DefaultView.Sort = "IDAbnahmestelle";

                    // A substitute key replaces the id before the lookup; the label below then
                    // shows the substitute.
                    if (ersatzschluesselVerwenden)
                    {
                        strActualAnalyse = ersatzschluessel;
                    }

                    int rowindex = daten.DefaultView.Find(strActualAnalyse);
                    // An id not found in the data falls back to the first row instead of leaving
                    // no selection.
                    if (rowindex == -1) rowindex = 0;
                    u74njyDtu4.Rows[rowindex].IsSelected = true;

                    var currentrow = u74njyDtu4.Rows.SingleOrDefault(x => x.IsCurrent);
                    if (currentrow != null)
                        currentrow.IsCurrent = true;

                }

                // Category and total annual consumption are copied from the company form on every
                // load, so they follow changes made there.
                KategorieID = oSql.ToInt(firmaForm.IDMitgliederkategorie);
                SummeJahresVerbrauch = firmaForm.StromJahresverbrauchLannenoTextBox.Value.ToLong();

                provisionsAktionControl.ReadData(strActualAnalyse.ToLongNullableAware());
                

                lblAktuelleAbnahmestelle.Text = "Abnahmestelle ID " + strActualAnalyse;

                // With an empty grid, the three buttons are disabled and ausgewaehlteZeile is
                // cleared. Otherwise they are enabled and ausgewaehlteZeile follows the grid's
                // current row, which the status handler reads.
                if (u74njyDtu4.RowCount == 0)
                {
                    A5KFh5HVXO.Enabled = false;
                    fTgFyEET0U.Enabled = false;
                    sSVo2Ft8en.Enabled = false;
                    ausgewaehlteZeile = null;
                }
                else
                {
                    A5KFh5HVXO.Enabled = true;
                    fTgFyEET0U.Enabled = true;
                    sSVo2Ft8en.Enabled = true;

                    ausgewaehlteZeile = u74njyDtu4.CurrentRow;
                }

                EnableDisableAnweisungAusserbetriebnahmeButton();

            }
            finally
            {
                ladeVorgangAktiv = oldLoadList;
            }
        }

        #endregion
        
        #region "Events"

        /// <summary>
        /// Reacts only when the changed id equals the delivery point shown. The pending-changes
        /// message is informational only: the list is reloaded and Bearbeiten is called either way.
        /// </summary>
        private void HandleStandardZaehlerChanging(object sender, long e)
        {
            if (strActualAnalyse.ToLong() == e)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (HasPendingChanges())
                {
                    MessageBoxLanneno.ShowInfoMessage(string.Format(MessageStatusAenderungAbgebrochen_0_AS, e));
                }

                LoadListe();
                Bearbeiten();
            }
        }

        /// <summary>
        /// Having no delivery point selected also counts as a pending change, besides a non-empty
        /// CheckChanges result or a changed payment terms control.
        /// </summary>
        private bool HasPendingChanges()
        {
            if (CheckChanges() != "" || string.IsNullOrEmpty(strActualAnalyse) || zahlungsmodalitaetenControl.HasChanged)
                return true;
            return false;
        }

        private void btnGehezuPreis_Click(object sender, EventArgs e)
        {
            // Reads the delivery point id and the supply period from the current row of
            // grdDokumente and opens the price analysis for them.
            var row = grdDokumente.CurrentRow;
            int asId = row.Cells["IDAbnahmestelle"].Value.ToInt();
            DateTime von = row.Cells["Supplyfrom"].Value.ToDateTime();
            DateTime bis = row.Cells["Supplyto"].Value.ToDateTime();
            GehezuPreisanalyse(asId, von, bis);
        }

        private void AsStatusLannenoRadDropDownList_EditorInitialized(object sender, CancelEventArgs e)
        {
            // Cancelling editor initialization keeps a disabled status list from being edited.
            if (!AsStatusLannenoRadDropDownList.Enabled)
            {
                e.Cancel = true;
            }
        }

        private void AsStatusLannenoRadDropDownList_DropDownOpening(object sender, PositionChangingCancelEventArgs e)
        {
            // Remembers the status before the list opens, so SelectedIndexChanged can restore it
            // when the role check fails.
            HByldvmhi6 = AsStatusLannenoRadDropDownList.SelectedValue.ToInt();
        }
        
        /// <summary>
        /// formularWirdGeladen is set around the programmatic revert below, because assigning SelectedValue
        /// raises this event again and would re-run the checks.
        /// </summary>
        private void AsStatusLannenoRadDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formularWirdGeladen)
                return;

            int newAsstatus = AsStatusLannenoRadDropDownList.SelectedValue.ToInt();

            // A change on a disabled list is ignored, so no messages are shown and no date is
            // stamped.
            if (!AsStatusLannenoRadDropDownList.Enabled)
            {
                return;
            }
            // When the role check fails, the remembered status is restored and processing
            // continues with it. Usually this then ends at the comparison with alterAsStatus
            // below.
            if (!CommonManager.CheckAsStatusRolle(newAsstatus, ReturnAktuellInaktiv))
            {
                MessageBoxLanneno.ShowExclamationMessage(MessageKeineBerechtigung);
                formularWirdGeladen = true;
                AsStatusLannenoRadDropDownList.SelectedValue = HByldvmhi6;
                newAsstatus = HByldvmhi6;
                formularWirdGeladen = false;
            }

            // A status equal to alterAsStatus shows no messages and leaves the change date as it
            // is.
            if (alterAsStatus == newAsstatus)
                return;

            switch (newAsstatus)
            {
                case 1:
                    // For this particular IDFirma, an additional warning appears, but only when
                    // alterAsStatus is 0.
                    if (clsConvertor.ADOLong(ausgewaehlteZeile?.Cells["IDFirma"].Value) == 222971 && alterAsStatus == 0)
                    {
                        MessageBoxLanneno.ShowExclamationMessage(MessageNichtAlsFehleingabeVormerken_0 + clsConvertor.ADOString(ausgewaehlteZeile?.Cells["Firma"].Value));
                    }
                    // The warnings from NBFinden are shown before NBEinpflegen runs.
                    MessageBoxLanneno.ShowFlexibleWarningMessage(this, NBFinden());
                    NBEinpflegen();
                    break;

                case 6:
                    MessageBoxLanneno.ShowInfoMessage(MessageNOESTABLEZIDA);
                    break;
            }

            // Warns when cboWandlertyp is 2 and GridRowPruefungen.CheckIfValueChanged returns true
            // for the Wandlertyp cell of ausgewaehlteZeile.
            if (cboWandlertyp.SelectedValue != null && cboWandlertyp.SelectedValue.ToInt() == 2 && GridRowPruefungen.CheckIfValueChanged(ausgewaehlteZeile, cboWandlertyp.SelectedValue.ToInt(), "Wandlertyp"))
            {
                MessageBoxLanneno.ShowExclamationMessage(MessageWandlertypIstNochNichtAngepasst);
            }

            // Every status change that reaches this line stamps today's date.
            lblStatusGeaendertAm.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Needs a selected company. Checks the company and its active electricity delivery points,
        /// then either creates an offer directly or fills the calculation and opens the offer form.
        /// Any failed check returns with a message.
        /// </summary>
        private void GoToMultipleOffer()
        {
            if (_kundeId == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Es ist keine Firma ausgewählt.");
                return;
            }

            clsSQL clsNOS = new clsSQL();
            StromAVRKalkulation oFMehrfachOfferte = new StromAVRKalkulation();

            #region VetragsbedingungenPrüfung

            var sparanalyseManager = new SparanalyseManager<StromSparanalyseView>();
            var aktiveAbnahmestellen = SparanalyseDaten.GetStromSparanalyseViews(_kundeId.ToLong(), true, true); // clsAktiveAbnahmestellen.GetAktiveAbnahmestellenNurStrom: twin SparanalyseDaten

            var fehlermeldungen = sparanalyseManager.CheckFirmaUndAbnahmestellen(_kundeId.ToLong(), enumProduct.Strom, aktiveAbnahmestellen);

            // Any error from the company and delivery point check stops the offer before a
            // calculation is created.
            if (fehlermeldungen.Any())
            {
                MessageBoxLanneno.ShowFlexibleWarningMessage(this, fehlermeldungen);
                return;
            }
            #endregion

            // The quick path needs the Schnellanlage role and a Yes answer; it creates the offer
            // from the active delivery points instead of opening the comparison.
            if (rollenManager.HatRolle(lanneno.Rollen.Rolle.Schnellanlage, false) && MessageBoxLanneno.ShowQuestionMessage(MessageWollenSieStattdesVergleichsedie) == DialogResult.Yes)
            {
                CreateAngebotZusatzangebot(aktiveAbnahmestellen);
                return;
            }

            // A non-zero result from filling the calculation data aborts before any form is
            // opened.
            if (oFMehrfachOfferte.SetStromAVRData(clsNOS.GetFirmaDaten(_kundeId), aktiveAbnahmestellen, clsConvertor.ADOInt(firmaForm.cboSPAModusStrom.SelectedValue), clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue), false) != 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(AngebotnichterstellenersterStep);
                return;
            }

            frmStromAVR2014 objShow;
            // Only one offer form is kept open. An existing one is just brought to the front and
            // is not initialised again with the current customer.
            objShow = (frmStromAVR2014)MdiManager.IsFormAlreadyOpen(typeof(frmStromAVR2014));
            if (objShow == null)
            {
                // A local copy is needed because this cannot be passed by ref to InitForm.
                frmStromAS copyThisForm = this;
                objShow = new frmStromAVR2014();

                // The branch sync of the offer form is linked to this form's sync before InitForm
                // runs.
                objShow.SyncTblNiederlassung.addParentSync(this.SyncTblNiederlassung);

                objShow.MdiParent = MdiParent;
                objShow.InitForm(_kundeId, clsConvertor.ADOInt(firmaForm.cboSPAModusStrom.SelectedValue), clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue), ref firmaForm, ref copyThisForm);
                objShow.Show();
            }else {
                objShow.Select();
            }
        }
        #endregion
    }
}
