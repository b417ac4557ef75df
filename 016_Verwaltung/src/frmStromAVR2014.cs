/*
 * Shows a customer's electricity offer rows in a grid, totals their cost components, and creates
 * offer documents from them. A caller constructs the form and calls one of the InitForm overloads
 * before it loads. Load checks permissions and then runs Berechnen, which fetches rows through
 * Calc unless InitForm supplied them, lets Calc process them, and then calls InitGridView and
 * CalcSum. InitGridView binds the grid and fills the total boxes, and CalcSum picks the rows used
 * for documents. TblStrAnalyse is shared by all these steps, and the delete handler and the two
 * document buttons act on it or on tblSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public class frmStromAVR2014 : Form
    {
        /// <summary>
        /// Order matters here: InitGridMenu adds to raGridView, which exists only after
        /// InitializeComponent has run. The empty list keeps TblStrAnalyse non-null until InitForm
        /// or Berechnen replaces it.
        /// </summary>
        public frmStromAVR2014()
        {
            this.SyncTblNiederlassung = new clsSyncTblNiederlassung();
            this.mstrFirma = "LANNENO00000";
            this.InitializeComponent();
            this.Rm = new RollenManager();
            this.InitGridMenu();
            this.TblStrAnalyse = new List<StromSparanalyseView>();
        }

        /// <summary>
        /// Stores the customer key, parent form and mode/type values. boolRefresh stays false, so
        /// Load fetches the rows itself through Calc.
        /// </summary>
        public void InitForm(string pstrFirma, int pIDSpaModus, int pIDSpaTyp, ref frmFirma objForm,
            ref frmStromAS objASForm)
        {
            this.mstrFirma = pstrFirma;
            this.frmKunde = objForm;
            this.SpaModus = pIDSpaModus;
            this.SpaTyp = pIDSpaTyp;
        }

        /// <summary>
        /// Takes rows prepared by the caller and sets boolRefresh so that Berechnen uses them
        /// instead of fetching. The rows are saved at once, before the form is shown.
        /// </summary>
        public void InitForm(List<StromSparanalyseView> ptblData, string pstrFirma, int pIDSpaModus, int pIDSpaTyp,
            ref frmFirma objForm)
        {
            this.mstrFirma = pstrFirma;
            this.SpaModus = pIDSpaModus;
            this.SpaTyp = pIDSpaTyp;
            this.TblStrAnalyse = ptblData;
            this.frmKunde = objForm;
            this.boolRefresh = true;
            this.SaveToDatabase();
        }

        /// <summary>
        /// Parent customer form, assigned only by InitForm. Its ReadDataKontakte is called after a
        /// document has been created.
        /// </summary>
        private frmFirma frmKunde;
        private readonly RollenManager Rm;

        /// <summary>
        /// Customer key used for fetching, saving and creating documents. It keeps the constructor
        /// default until InitForm overwrites it.
        /// </summary>
        private string mstrFirma;

        // ReSharper disable once InconsistentNaming
        private List<StromSparanalyseView> TblStrAnalyse;

        /// <summary>
        /// Built by CalcSum and used as the only input for cmdAskLANNENO_Click. It stays null until
        /// CalcSum has run on a non-null table.
        /// </summary>
        private List<StromSparanalyseView> tblSelected;

        /// <summary>
        /// Syncronisiert die übergebenen Niederlassungen mit der Auswertung
        /// </summary>
        public clsSyncTblNiederlassung SyncTblNiederlassung;

        /// <summary>
        /// Passed unchanged to SetStromAVRData and AVRErstellen_Strom_Soap.
        /// </summary>
        private int SpaModus, SpaTyp;
        /// <summary>
        /// True when the rows came from InitForm; Berechnen then skips loading them from Calc.
        /// </summary>
        private bool boolRefresh;

        private static readonly ILogger Log =
            lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmStromAVR2014>();

        private IContainer components;
        public Label label21;
        private ContextMenuStrip contextMenuGrid;
        private ToolStripMenuItem mnuOption1;
        private ToolStripMenuItem mnuOption2;
        public LannenoTextBox txtOffshore;
        public Label label22;
        public Label label5;
        public Label label6;
        public LannenoTextBox txtUmlage;
        public LannenoTextBox txtMSBMSL;
        public Label label7;
        public Label label8;
        public Label label3;
        public LannenoTextBox txtNe;
        public Label label4;
        public Label label20;
        public Label label19;
        public Label label18;
        public Label label17;
        private Label lblDoppelpunkt;
        private LannenoComboBox cmbNBeginMin;
        public LannenoTextBox txtAufschlagLANNENO;
        public LannenoTextBox txtKonzessionsabgabe;
        public Button cmdAngebot;
        public Label label10;
        private GroupBox Setting;
        private LannenoComboBox cmbNBeginStd;
        public Label label16;
        public GroupBox Details;
        public LannenoTextBox txtSteuer;
        public LannenoTextBox txtKWK;
        public LannenoTextBox txtEEG;
        public LannenoTextBox txtBeschafung;
        public Label Label15;
        public Label Label14;
        public Label Label13;
        public Label Label12;
        public Label Label11;
        public Label Label10_0;
        private Button btnAVR_NM;
        public Label label2;
        public LannenoTextBox txtErsparnisProJahr;
        public Label label1;
        public GroupBox Frame4;
        public LannenoTextBox txtJahresVerbrauch;
        public LannenoTextBox txtStromKostenEoptProJahr;
        public LannenoTextBox txtStromkostenAltProJahr;
        public Label Label10_3;
        public Label Label5_12;
        public Label Label10_2;
        public Label Label5_11;
        public Label Label5_10;
        public Label Label10_1;
        public Label Label9;
        public LannenoTextBox txtVorteilPro;
        public Button cmdCancel;
        public Label label24;
        public LannenoTextBox txtAbschaltUmlage;
        public Label label25;
        private GroupBox Berechnung;
        public Label label26;
        private LannenoTextBox mAnfrageAutor;
        private LannenoRadGridView raGridView;
        private RadDateTimePicker dtpNBegin;

        /// <summary>
        /// Resolves the local path of a generated document and opens it through the shell with
        /// Process.Start. A blank name does nothing, and path errors come back through exFehler.
        /// </summary>
        private void EndeFahrkartenDruck(string strDokumentenName, ref Exception exFehler)
        {
            var objAVR = new AVRErstellung();
            if (!string.IsNullOrWhiteSpace(strDokumentenName))
            {
                Process.Start(objAVR.GetLokalenDokumentPfad(
                    KontaktDocsRepository.Current.GetKontaktPfad(strDokumentenName), strDokumentenName,
                    Application.StartupPath, ref exFehler));
            }
        }

        /// <summary>
        /// Fetches the rows unless they were supplied by InitForm. An empty result shows a message
        /// and returns before the grid is bound, so the totals and tblSelected stay unchanged.
        /// </summary>
        private void Berechnen()
        {
            var calc = new Calc();

            if (!this.boolRefresh)
            {
                this.TblStrAnalyse = calc.GetAngebotsDatenForDokuments(this.mstrFirma);
                if (this.TblStrAnalyse.IsNullOrEmpty())
                {
                    MessageBoxLanneno.ShowExclamationMessage(
                        "Für den Kunden liegen keine Angebotsdaten für die Dokumentenerstellung vor.");
                    return;
                }
            }

            string vstrMessage = "";
            // GetCalcResult reports problems through the ref string; a non-blank message is shown
            // but processing continues.
            calc.GetCalcResult(this.TblStrAnalyse, ref vstrMessage);
            if (!string.IsNullOrWhiteSpace(vstrMessage))
            {
                MessageBoxLanneno.ShowExclamationMessage(vstrMessage);
            }

            // The grid and totals are built first, then CalcSum derives the document selection
            // from the same list.
            this.InitGridView();
            this.CalcSum();
        }

        /// <summary>
        /// Visibility depends on the numeric user id in Program.Benutzer and on roles from
        /// RollenManager.
        /// </summary>
        private void Berechtigungen()
        {
            this.cmdAngebot.Visible =
                Program.Benutzer.IsOneOf(2, 22, 17, 25, 18, 8, 21, 1, 9, 13, 14, 7, 20, 16, 12, 23, 19, 24);

            // Setting is shown for users 12 or 23, or for anyone holding the EditPreise2 role.
            this.Setting.Visible = Program.Benutzer.IsOneOf(12, 23) ||
                                   this.Rm.HatRolle(Rolle.EditPreise2, false);
            this.Berechnung.Visible = this.Rm.HatRolle(Rolle.Preisberechnungsformeln, false);
        }

        /// <summary>
        /// Creates a document for the main site in Neukunde mode, opens it, and refreshes the
        /// parent form. Exceptions are logged, not shown. The finally block restores the button and
        /// cursor on every path, including the early returns.
        /// </summary>
        private void btnAVR_NM_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxLanneno.ShowQuestionMessage(
                        "Möchten Sie für die Daten des Hauptstandorts ein Angebot erstellen?") ==
                    System.Windows.Forms.DialogResult.No)
                    return;
                var objCalc = new AVRErstellung();
                this.Cursor = Cursors.WaitCursor;
                string vstrDokumentenName =
                    objCalc.AVRErstellen_NM_Soap(this.mstrFirma, Modus.GetName(Modus_enum.Neukunde), 1);
                if (string.IsNullOrWhiteSpace(vstrDokumentenName))
                {
                    MessageBoxLanneno.ShowExclamationMessage("Es konnte kein Dokument erstellt werden.");
                    return;
                }

                // The contact folder is looked up by document name, then combined with the startup
                // path to get the local file.
                string vstrPfad = KontaktDocsRepository.Current.GetKontaktPfad(vstrDokumentenName);

                Exception ex = null;
                Process.Start(objCalc.GetLokalenDokumentPfad(vstrPfad, vstrDokumentenName,
                    Application.StartupPath, ref ex));
                this.frmKunde.ReadDataKontakte();
            }
            catch (Exception exc)
            {
                Log.LogError(exc, "{Methode}: {Message}", "btnAVR_NM_Click", exc.Message);
                return;
            }
            finally
            {
                this.btnAVR_NM.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnBeenden_Click(object eventSender, EventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// Removes the selected grid rows from TblStrAnalyse. Answering No only rebuilds the
        /// selection with CalcSum; answering Yes saves the list, then recalculates.
        /// </summary>
        private void mnuOptionDel_Click(object sender, EventArgs e)
        {
            var rows = this.raGridView.SelectedRows.OfType<GridViewRowInfo>();
            if (rows.IsNullOrEmpty())
                return;
            // The bound items are collected into a list first, so the selection is read completely
            // before TblStrAnalyse is changed.
            foreach (var row in rows.Select(row => (StromSparanalyseView)row.DataBoundItem).ToList())
            {
                this.TblStrAnalyse.Remove(row);
            }

            // Clearing DataSource before reassigning the same list makes the grid rebind and drop
            // the removed rows.
            this.raGridView.DataSource = null;
            this.raGridView.DataSource = this.TblStrAnalyse;
            if (MessageBoxLanneno.ShowQuestionMessage(
                    "Möchten Sie die Änderungen abspeichen und ein neues Dokument erstellen?") ==
                System.Windows.Forms.DialogResult.No)
            {
                this.CalcSum();
                return;
            }

            this.SaveToDatabase();
            // With boolRefresh false, this reloads the rows through Calc after saving; with it
            // true, the edited list is kept.
            this.Berechnen();
        }

        /// <summary>
        /// Binds the grid, hides the Betreuer columns for every user except 1, 9 and 13, and fills
        /// the summary boxes.
        /// </summary>
        private void InitGridView()
        {
            var helper = new StromAVRHelper();
            this.raGridView.DataSource = this.TblStrAnalyse;
            foreach (GridViewDataColumn vGrd_Col in this.raGridView.Columns)
            {
                if (vGrd_Col.Name == "IDBetreuer" || vGrd_Col.Name == "Betreuer")
                {
                    if (Program.Benutzer != 1 && Program.Benutzer != 9 && Program.Benutzer != 13)
                    {
                        vGrd_Col.IsVisible = false;
                    }
                }
            }

            double vdblBeschaffung = 0;
            double vdblNEV = 0;
            double vdblSteuer = 0;
            double vdblEeg = 0;
            double vdblKwk = 0;
            double vdblAufschlagLANNENOGesamt = 0;
            double vdblKA = 0;
            double vdblErsparnisEuroGesamt = 0;
            double vdblEOPreisGesamt = 0;
            double vdblGesamtpreisAlt = 0;
            double vdblAktPreis = 0;
            double vdblGesamtverbrauch = 0;
            double vdblMSB = 0;
            double vdblUmlage = 0;
            double vdblOffshore = 0;
            double vdblAbschaltung = 0;
            double vdblProzVorteil;

            // The null check comes after binding, so a null list still leaves the grid bound (to
            // nothing) and the boxes untouched.
            if (this.TblStrAnalyse == null)
                return;
            foreach (StromSparanalyseView vTbl in this.TblStrAnalyse)
            {
                // Despite its name, vdblAktPreis holds the row's consumption. Each component is
                // consumption times price divided by 100; for example, Verbrauch 10000 and EK 5.2
                // add 10000 × 5.2 / 100 = 520 to vdblBeschaffung.
                vdblAktPreis = helper.GetValAsDbl(vTbl.Verbrauch);
                vdblBeschaffung += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).EK) / 100;
                vdblNEV += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).NE) / 100;
                vdblSteuer += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).Steuer) / 100;
                vdblEeg += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).EEG) / 100;
                vdblKwk += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).KWK) / 100;
                vdblMSB += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).MSBMDL) / 100;
                vdblUmlage += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).NEV_Umlage) / 100;
                vdblOffshore += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).Offshore_Umlage) / 100;
                vdblAbschaltung += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).Abschalt_Umlage) / 100;
                vdblAufschlagLANNENOGesamt += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).EOAufschlag) / 100;
                vdblKA += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).KA) / 100;
                // ErsparnisEuro is already an amount, so it is added as it is, without being
                // multiplied by consumption.
                vdblErsparnisEuroGesamt += helper.GetValAsDbl(((StromAVRPreis)vTbl).ErsparnisEuro);
                vdblEOPreisGesamt += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).EOPreis) / 100;
                vdblGesamtpreisAlt += vdblAktPreis * helper.GetValAsDbl(((StromAVRPreis)vTbl).BasePreis) / 100;
                vdblGesamtverbrauch += vdblAktPreis;
            }

            // The component totals are rounded to two places; consumption, savings and the new and
            // old cost totals go to GetStringForDouble unrounded.
            vdblAktPreis = Math.Round(vdblAktPreis, 2);
            vdblBeschaffung = Math.Round(vdblBeschaffung, 2);
            vdblNEV = Math.Round(vdblNEV, 2);
            vdblSteuer = Math.Round(vdblSteuer, 2);
            vdblEeg = Math.Round(vdblEeg, 2);
            vdblKwk = Math.Round(vdblKwk, 2);
            vdblAufschlagLANNENOGesamt = Math.Round(vdblAufschlagLANNENOGesamt, 2);
            vdblKA = Math.Round(vdblKA, 2);
            vdblMSB = Math.Round(vdblMSB, 2);
            vdblUmlage = Math.Round(vdblUmlage, 2);
            vdblOffshore = Math.Round(vdblOffshore, 2);
            vdblAbschaltung = Math.Round(vdblAbschaltung, 2);

            this.txtBeschafung.Text = helper.GetStringForDouble(vdblBeschaffung);
            this.txtSteuer.Text = helper.GetStringForDouble(vdblSteuer);
            this.txtEEG.Text = helper.GetStringForDouble(vdblEeg);
            this.txtKWK.Text = helper.GetStringForDouble(vdblKwk);
            this.txtNe.Text = helper.GetStringForDouble(vdblNEV);
            this.txtMSBMSL.Text = helper.GetStringForDouble(vdblMSB);
            this.txtUmlage.Text = helper.GetStringForDouble(vdblUmlage);
            this.txtOffshore.Text = helper.GetStringForDouble(vdblOffshore);
            this.txtAbschaltUmlage.Text = helper.GetStringForDouble(vdblAbschaltung);
            this.txtAufschlagLANNENO.Text = helper.GetStringForDouble(vdblAufschlagLANNENOGesamt);
            this.txtKonzessionsabgabe.Text = helper.GetStringForDouble(vdblKA);
            this.txtErsparnisProJahr.Text = helper.GetStringForDouble(vdblErsparnisEuroGesamt);
            this.txtStromKostenEoptProJahr.Text = helper.GetStringForDouble(vdblEOPreisGesamt);
            this.txtStromkostenAltProJahr.Text = helper.GetStringForDouble(vdblGesamtpreisAlt);

            // Percentage saving relative to the old cost: savings 300 against old cost 6000 gives
            // 5. With an old cost of 0, the double division yields NaN or infinity rather than
            // throwing.
            vdblProzVorteil = 100 * vdblErsparnisEuroGesamt / vdblGesamtpreisAlt;
            vdblProzVorteil = Math.Round(vdblProzVorteil, 2);
            this.txtVorteilPro.Text = vdblProzVorteil.ToString();
            this.txtJahresVerbrauch.Text = helper.GetStringForDouble(vdblGesamtverbrauch);

            // Shown only to the listed users when the saving is zero or negative. A NaN result
            // compares false, so it hides the button.
            this.btnAVR_NM.Visible = Program.Benutzer.IsOneOf(2, 22, 17, 8, 21, 16, 12, 23) &&
                                     vdblProzVorteil <= 0;
        }

        /// <summary>
        /// Permissions are applied before Berechnen, whose InitGridView may show btnAVR_NM.
        /// </summary>
        private void frmStromAZP_Load(object eventSender, EventArgs eventArgs)
        {
            this.Berechtigungen();
            this.Berechnen();
            this.FillCBNicht();
        }

        /// <summary>
        /// Adds a "Löschen" item to the grid's own context menu and wires it to mnuOptionDel_Click.
        /// </summary>
        private void InitGridMenu()
        {
            var menu = new RadMenuItem("Löschen");
            menu.Click += this.mnuOptionDel_Click;
            this.raGridView.AddCustomContextMenuItem(menu);
        }

        private void FillCBNicht()
        {
            // Fills the hour box with "01" to "24" and the minute box with "01" to "60", each with
            // two digits. Each call adds the items again.
            Enumerable.Range(1, 24).Select(num => $"{num:00}").ForEach(num => this.cmbNBeginStd.Items.Add(num));
            Enumerable.Range(1, 60).Select(num => $"{num:00}").ForEach(num => this.cmbNBeginMin.Items.Add(num));
        }

        /// <summary>
        /// Any non-zero return from SetStromAVRData counts as a failure and only shows a message;
        /// no exception is raised.
        /// </summary>
        private void SaveToDatabase()
        {
            var helper = new StromAVRHelper();
            var calc = new AVRErstellung();
            if (calc.SetStromAVRData(helper.GetKundeNummernkreis(this.mstrFirma), this.TblStrAnalyse, this.SpaModus,
                    this.SpaTyp, false) != 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Beim Abspeichern der Daten konnte ein Fehler auftreten");
            }
        }

        /// <summary>
        /// Calls DoSync once per row with its ASID as a string, so repeated ASIDs are synced again.
        /// </summary>
        private void UpdateTblServerSpa(List<StromSparanalyseView> ptblNiederlassung)
        {
            foreach (var vtblRec in ptblNiederlassung)
            {
                this.SyncTblNiederlassung.DoSync(vtblRec.ASID.ToString());
            }
        }
        /// <summary>
        /// Selects only the rows where an offer is possible and the tariff is not andererTarif.
        /// cmdAskLANNENO_Click uses this selection.
        /// </summary>
        private void CalcSum()
        {
            if (this.TblStrAnalyse == null)
            {
                return;
            }

            // Replaces tblSelected with a new list on every call, so earlier selections are
            // discarded.
            this.tblSelected = this.TblStrAnalyse.Where(x =>
                x.AVR_Moeglich.Value && x.IDTarif != (int)Tarif.andererTarif).ToList();
        }

        /// <summary>
        /// Resolves the author typed into mAnfrageAutor to a user id, where -1 means unknown. It
        /// then creates a document from tblSelected, syncs those rows, opens the file and refreshes
        /// the parent. An empty selection ends silently, and any exception is shown in a message
        /// box.
        /// </summary>
        private void cmdAskLANNENO_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdAngebot.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                int vintID =
                    Verwaltung.UI.Faktura.GetIDUserInHierarchie(mAnfrageAutor.Text.Trim(), this.mstrFirma).ToInt();
                if (vintID == -1)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Der Anfrageautor existiert noch nicht in der Datenbank!");
                    return;
                }

                var objCalc = new AVRErstellung();
                if (!this.tblSelected.IsNullOrEmpty())
                {
                    string vstrdokumentenname = objCalc.AVRErstellen_Strom_Soap(this.mstrFirma, this.tblSelected, 2,
                        vintID, this.SpaModus, this.SpaTyp);
                    if (string.IsNullOrWhiteSpace(vstrdokumentenname))
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Es konnte kein Dokument erstellt werden.");
                        return;
                    }

                    // Syncing happens only after a document name came back, so a failed creation
                    // leaves the rows unsynced.
                    this.UpdateTblServerSpa(this.tblSelected);
                    Exception vexfe = null;
                    this.EndeFahrkartenDruck(vstrdokumentenname, ref vexfe);
                    this.frmKunde.ReadDataKontakte();
                }
            }
            catch (Exception ex)
            {
                MessageBoxLanneno.ShowErrorMessage(ex.Message);
                return;
            }
            finally
            {
                this.cmdAngebot.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the grid and context menu, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: btnAVR_NM to btnAVR_NM_Click, cmdAngebot to
        /// cmdAskLANNENO_Click, cmdCancel to btnBeenden_Click, and Load to frmStromAZP_Load.
        /// Setting, Berechnung, cmdAngebot and btnAVR_NM start hidden; Berechtigungen and
        /// InitGridView decide whether they are shown. Each BeginInit and SuspendLayout is matched
        /// by an EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var tableViewDefinition1 = new TableViewDefinition();
            this.label21 = new Label();
            this.raGridView = new LannenoRadGridView(this.components);
            this.contextMenuGrid = new ContextMenuStrip(this.components);
            this.mnuOption1 = new ToolStripMenuItem();
            this.mnuOption2 = new ToolStripMenuItem();
            this.txtOffshore = new LannenoTextBox();
            this.label22 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txtUmlage = new LannenoTextBox();
            this.txtMSBMSL = new LannenoTextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label3 = new Label();
            this.txtNe = new LannenoTextBox();
            this.label4 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.lblDoppelpunkt = new Label();
            this.cmbNBeginMin = new LannenoComboBox();
            this.txtAufschlagLANNENO = new LannenoTextBox();
            this.txtKonzessionsabgabe = new LannenoTextBox();
            this.label10 = new Label();
            this.Setting = new GroupBox();
            this.dtpNBegin = new RadDateTimePicker();
            this.cmbNBeginStd = new LannenoComboBox();
            this.label16 = new Label();
            this.Details = new GroupBox();
            this.label24 = new Label();
            this.txtAbschaltUmlage = new LannenoTextBox();
            this.label25 = new Label();
            this.txtSteuer = new LannenoTextBox();
            this.txtKWK = new LannenoTextBox();
            this.txtEEG = new LannenoTextBox();
            this.txtBeschafung = new LannenoTextBox();
            this.Label15 = new Label();
            this.Label14 = new Label();
            this.Label13 = new Label();
            this.Label12 = new Label();
            this.Label11 = new Label();
            this.Label10_0 = new Label();
            this.btnAVR_NM = new Button();
            this.label2 = new Label();
            this.txtErsparnisProJahr = new LannenoTextBox();
            this.label1 = new Label();
            this.Frame4 = new GroupBox();
            this.txtJahresVerbrauch = new LannenoTextBox();
            this.txtStromKostenEoptProJahr = new LannenoTextBox();
            this.txtStromkostenAltProJahr = new LannenoTextBox();
            this.Label10_3 = new Label();
            this.Label5_12 = new Label();
            this.Label10_2 = new Label();
            this.Label5_11 = new Label();
            this.Label5_10 = new Label();
            this.Label10_1 = new Label();
            this.Label9 = new Label();
            this.txtVorteilPro = new LannenoTextBox();
            this.cmdAngebot = new Button();
            this.cmdCancel = new Button();
            this.Berechnung = new GroupBox();
            this.label26 = new Label();
            this.mAnfrageAutor = new LannenoTextBox();
            ((ISupportInitialize)this.raGridView).BeginInit();
            ((ISupportInitialize)this.raGridView.MasterTemplate).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.Setting.SuspendLayout();
            ((ISupportInitialize)this.dtpNBegin).BeginInit();
            this.Details.SuspendLayout();
            this.Frame4.SuspendLayout();
            this.Berechnung.SuspendLayout();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.Font = new Font("", 9f, FontStyle.Bold);
            this.label21.Location = new Point(232, 270);
            this.label21.Name = "label21";
            this.label21.Size = new Size(22, 18);
            this.label21.TabIndex = 89;
            this.label21.Text = "";
            // 
            // raGridView
            // 
            this.raGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.raGridView.AutoLayout = false;
            this.raGridView.HierachyLevel = 0;
            this.raGridView.IDColumnName = null;
            this.raGridView.Location = new Point(12, 12);
            this.raGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.raGridView.MasterTemplate.AllowAddNewRow = false;
            this.raGridView.MasterTemplate.AllowDeleteRow = false;
            this.raGridView.MasterTemplate.AllowEditRow = false;
            this.raGridView.MasterTemplate.AllowRowResize = false;
            this.raGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.raGridView.MasterTemplate.EnableFiltering = true;
            this.raGridView.MasterTemplate.EnableGrouping = false;
            this.raGridView.MasterTemplate.MultiSelect = true;
            this.raGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.raGridView.Name = "raGridView";
            this.raGridView.SelectedTemplate = null;
            this.raGridView.ShowAssignedColumnsOnly = false;
            this.raGridView.Size = new Size(982, 260);
            this.raGridView.TabIndex = 0;
            this.raGridView.TitleText = "";
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new ToolStripItem[] { this.mnuOption1, this.mnuOption2 });
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new Size(200, 48);
            this.contextMenuGrid.Text = "";
            // 
            // mnuOption1
            // 
            this.mnuOption1.Name = "mnuOption1";
            this.mnuOption1.Size = new Size(199, 22);
            this.mnuOption1.Text = "";
            // 
            // mnuOption2
            // 
            this.mnuOption2.Name = "mnuOption2";
            this.mnuOption2.Size = new Size(199, 22);
            this.mnuOption2.Text = "";
            this.mnuOption2.Visible = false;
            // 
            // txtOffshore
            // 
            this.txtOffshore.Enabled = false;
            this.txtOffshore.EvaluationType = null;
            this.txtOffshore.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtOffshore.Location = new Point(148, 267);
            this.txtOffshore.Name = "txtOffshore";
            this.txtOffshore.Required = false;
            this.txtOffshore.SetToolTip = "";
            this.txtOffshore.Size = new Size(78, 21);
            this.txtOffshore.TabIndex = 87;
            this.txtOffshore.TextAlign = HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label22.Location = new Point(6, 270);
            this.label22.Name = "label22";
            this.label22.Size = new Size(106, 21);
            this.label22.TabIndex = 88;
            this.label22.Text = "";
            // 
            // label5
            // 
            this.label5.Font = new Font("", 9f, FontStyle.Bold);
            this.label5.Location = new Point(232, 243);
            this.label5.Name = "label5";
            this.label5.Size = new Size(22, 18);
            this.label5.TabIndex = 86;
            this.label5.Text = "";
            // 
            // label6
            // 
            this.label6.Font = new Font("", 9f, FontStyle.Bold);
            this.label6.Location = new Point(232, 216);
            this.label6.Name = "label6";
            this.label6.Size = new Size(22, 18);
            this.label6.TabIndex = 85;
            this.label6.Text = "";
            // 
            // txtUmlage
            // 
            this.txtUmlage.Enabled = false;
            this.txtUmlage.EvaluationType = null;
            this.txtUmlage.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtUmlage.Location = new Point(148, 240);
            this.txtUmlage.Name = "txtUmlage";
            this.txtUmlage.Required = false;
            this.txtUmlage.SetToolTip = "";
            this.txtUmlage.Size = new Size(78, 21);
            this.txtUmlage.TabIndex = 83;
            this.txtUmlage.TextAlign = HorizontalAlignment.Right;
            // 
            // txtMSBMSL
            // 
            this.txtMSBMSL.Enabled = false;
            this.txtMSBMSL.EvaluationType = null;
            this.txtMSBMSL.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtMSBMSL.Location = new Point(148, 213);
            this.txtMSBMSL.Name = "txtMSBMSL";
            this.txtMSBMSL.Required = false;
            this.txtMSBMSL.SetToolTip = "";
            this.txtMSBMSL.Size = new Size(78, 21);
            this.txtMSBMSL.TabIndex = 81;
            this.txtMSBMSL.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label7.Location = new Point(6, 243);
            this.label7.Name = "label7";
            this.label7.Size = new Size(74, 17);
            this.label7.TabIndex = 84;
            this.label7.Text = "";
            // 
            // label8
            // 
            this.label8.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label8.Location = new Point(6, 216);
            this.label8.Name = "label8";
            this.label8.Size = new Size(59, 18);
            this.label8.TabIndex = 82;
            this.label8.Text = "";
            // 
            // label3
            // 
            this.label3.Font = new Font("", 9f, FontStyle.Bold);
            this.label3.Location = new Point(232, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(13, 17);
            this.label3.TabIndex = 80;
            this.label3.Text = "";
            // 
            // txtNe
            // 
            this.txtNe.Enabled = false;
            this.txtNe.EvaluationType = null;
            this.txtNe.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtNe.Location = new Point(148, 51);
            this.txtNe.Name = "txtNe";
            this.txtNe.Required = false;
            this.txtNe.SetToolTip = "";
            this.txtNe.Size = new Size(78, 21);
            this.txtNe.TabIndex = 78;
            this.txtNe.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(6, 55);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 17);
            this.label4.TabIndex = 79;
            this.label4.Text = "";
            // 
            // label20
            // 
            this.label20.Font = new Font("", 9f, FontStyle.Bold);
            this.label20.Location = new Point(232, 189);
            this.label20.Name = "label20";
            this.label20.Size = new Size(22, 18);
            this.label20.TabIndex = 77;
            this.label20.Text = "";
            // 
            // label19
            // 
            this.label19.Font = new Font("", 9f, FontStyle.Bold);
            this.label19.Location = new Point(232, 162);
            this.label19.Name = "label19";
            this.label19.Size = new Size(22, 18);
            this.label19.TabIndex = 76;
            this.label19.Text = "";
            // 
            // label18
            // 
            this.label18.Font = new Font("", 9f, FontStyle.Bold);
            this.label18.Location = new Point(232, 135);
            this.label18.Name = "label18";
            this.label18.Size = new Size(22, 18);
            this.label18.TabIndex = 75;
            this.label18.Text = "";
            // 
            // label17
            // 
            this.label17.Font = new Font("", 9f, FontStyle.Bold);
            this.label17.Location = new Point(232, 108);
            this.label17.Name = "label17";
            this.label17.Size = new Size(22, 18);
            this.label17.TabIndex = 74;
            this.label17.Text = "";
            // 
            // lblDoppelpunkt
            // 
            this.lblDoppelpunkt.AutoSize = true;
            this.lblDoppelpunkt.Location = new Point(165, 20);
            this.lblDoppelpunkt.Name = "lblDoppelpunkt";
            this.lblDoppelpunkt.Size = new Size(10, 14);
            this.lblDoppelpunkt.TabIndex = 11;
            this.lblDoppelpunkt.Text = "";
            // 
            // cmbNBeginMin
            // 
            this.cmbNBeginMin.FormattingEnabled = true;
            this.cmbNBeginMin.Location = new Point(178, 16);
            this.cmbNBeginMin.Name = "cmbNBeginMin";
            this.cmbNBeginMin.Required = false;
            this.cmbNBeginMin.Size = new Size(36, 22);
            this.cmbNBeginMin.TabIndex = 10;
            // 
            // txtAufschlagLANNENO
            // 
            this.txtAufschlagLANNENO.Enabled = false;
            this.txtAufschlagLANNENO.EvaluationType = null;
            this.txtAufschlagLANNENO.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtAufschlagLANNENO.Location = new Point(148, 186);
            this.txtAufschlagLANNENO.Name = "txtAufschlagLANNENO";
            this.txtAufschlagLANNENO.Required = false;
            this.txtAufschlagLANNENO.SetToolTip = "";
            this.txtAufschlagLANNENO.Size = new Size(78, 21);
            this.txtAufschlagLANNENO.TabIndex = 21;
            this.txtAufschlagLANNENO.TextAlign = HorizontalAlignment.Right;
            // 
            // txtKonzessionsabgabe
            // 
            this.txtKonzessionsabgabe.Enabled = false;
            this.txtKonzessionsabgabe.EvaluationType = null;
            this.txtKonzessionsabgabe.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtKonzessionsabgabe.Location = new Point(148, 159);
            this.txtKonzessionsabgabe.Name = "txtKonzessionsabgabe";
            this.txtKonzessionsabgabe.Required = false;
            this.txtKonzessionsabgabe.SetToolTip = "";
            this.txtKonzessionsabgabe.Size = new Size(78, 21);
            this.txtKonzessionsabgabe.TabIndex = 19;
            this.txtKonzessionsabgabe.TextAlign = HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Font = new Font("", 9f, FontStyle.Bold);
            this.label10.Location = new Point(232, 27);
            this.label10.Name = "label10";
            this.label10.Size = new Size(13, 17);
            this.label10.TabIndex = 72;
            this.label10.Text = "";
            // 
            // Setting
            // 
            this.Setting.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Setting.Controls.Add(this.dtpNBegin);
            this.Setting.Controls.Add(this.lblDoppelpunkt);
            this.Setting.Controls.Add(this.cmbNBeginMin);
            this.Setting.Controls.Add(this.cmbNBeginStd);
            this.Setting.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Setting.Location = new Point(561, 346);
            this.Setting.Name = "Setting";
            this.Setting.Size = new Size(229, 52);
            this.Setting.TabIndex = 109;
            this.Setting.TabStop = false;
            this.Setting.Text = "";
            this.Setting.Visible = false;
            // 
            // dtpNBegin
            // 
            this.dtpNBegin.Format = DateTimePickerFormat.Short;
            this.dtpNBegin.Location = new Point(6, 18);
            this.dtpNBegin.Name = "dtpNBegin";
            this.dtpNBegin.NullText = "";
            this.dtpNBegin.Size = new Size(110, 20);
            this.dtpNBegin.TabIndex = 111;
            this.dtpNBegin.TabStop = false;
            this.dtpNBegin.Value = new DateTime(0L);
            // 
            // cmbNBeginStd
            // 
            this.cmbNBeginStd.FormattingEnabled = true;
            this.cmbNBeginStd.Location = new Point(125, 16);
            this.cmbNBeginStd.Name = "cmbNBeginStd";
            this.cmbNBeginStd.Required = false;
            this.cmbNBeginStd.Size = new Size(38, 22);
            this.cmbNBeginStd.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.Font = new Font("", 9f, FontStyle.Bold);
            this.label16.Location = new Point(232, 80);
            this.label16.Name = "label16";
            this.label16.Size = new Size(13, 17);
            this.label16.TabIndex = 73;
            this.label16.Text = "";
            // 
            // Details
            // 
            this.Details.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Details.Controls.Add(this.label24);
            this.Details.Controls.Add(this.txtAbschaltUmlage);
            this.Details.Controls.Add(this.label25);
            this.Details.Controls.Add(this.label21);
            this.Details.Controls.Add(this.txtOffshore);
            this.Details.Controls.Add(this.label22);
            this.Details.Controls.Add(this.label5);
            this.Details.Controls.Add(this.label6);
            this.Details.Controls.Add(this.txtUmlage);
            this.Details.Controls.Add(this.txtMSBMSL);
            this.Details.Controls.Add(this.label7);
            this.Details.Controls.Add(this.label8);
            this.Details.Controls.Add(this.label3);
            this.Details.Controls.Add(this.txtNe);
            this.Details.Controls.Add(this.label4);
            this.Details.Controls.Add(this.label20);
            this.Details.Controls.Add(this.label19);
            this.Details.Controls.Add(this.label18);
            this.Details.Controls.Add(this.label17);
            this.Details.Controls.Add(this.label16);
            this.Details.Controls.Add(this.label10);
            this.Details.Controls.Add(this.txtAufschlagLANNENO);
            this.Details.Controls.Add(this.txtKonzessionsabgabe);
            this.Details.Controls.Add(this.txtSteuer);
            this.Details.Controls.Add(this.txtKWK);
            this.Details.Controls.Add(this.txtEEG);
            this.Details.Controls.Add(this.txtBeschafung);
            this.Details.Controls.Add(this.Label15);
            this.Details.Controls.Add(this.Label14);
            this.Details.Controls.Add(this.Label13);
            this.Details.Controls.Add(this.Label12);
            this.Details.Controls.Add(this.Label11);
            this.Details.Controls.Add(this.Label10_0);
            this.Details.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Details.Location = new Point(288, 288);
            this.Details.Name = "Details";
            this.Details.Size = new Size(261, 322);
            this.Details.TabIndex = 102;
            this.Details.TabStop = false;
            this.Details.Text = "";
            // 
            // label24
            // 
            this.label24.Font = new Font("", 9f, FontStyle.Bold);
            this.label24.Location = new Point(232, 297);
            this.label24.Name = "label24";
            this.label24.Size = new Size(22, 18);
            this.label24.TabIndex = 95;
            this.label24.Text = "";
            // 
            // txtAbschaltUmlage
            // 
            this.txtAbschaltUmlage.Enabled = false;
            this.txtAbschaltUmlage.EvaluationType = null;
            this.txtAbschaltUmlage.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtAbschaltUmlage.Location = new Point(148, 294);
            this.txtAbschaltUmlage.Name = "txtAbschaltUmlage";
            this.txtAbschaltUmlage.Required = false;
            this.txtAbschaltUmlage.SetToolTip = "";
            this.txtAbschaltUmlage.Size = new Size(78, 21);
            this.txtAbschaltUmlage.TabIndex = 93;
            this.txtAbschaltUmlage.TextAlign = HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label25.Location = new Point(6, 297);
            this.label25.Name = "label25";
            this.label25.Size = new Size(103, 17);
            this.label25.TabIndex = 94;
            this.label25.Text = "";
            // 
            // txtSteuer
            // 
            this.txtSteuer.Enabled = false;
            this.txtSteuer.EvaluationType = null;
            this.txtSteuer.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtSteuer.Location = new Point(148, 132);
            this.txtSteuer.Name = "txtSteuer";
            this.txtSteuer.Required = false;
            this.txtSteuer.SetToolTip = "";
            this.txtSteuer.Size = new Size(78, 21);
            this.txtSteuer.TabIndex = 17;
            this.txtSteuer.TextAlign = HorizontalAlignment.Right;
            // 
            // txtKWK
            // 
            this.txtKWK.Enabled = false;
            this.txtKWK.EvaluationType = null;
            this.txtKWK.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtKWK.Location = new Point(148, 105);
            this.txtKWK.Name = "txtKWK";
            this.txtKWK.Required = false;
            this.txtKWK.SetToolTip = "";
            this.txtKWK.Size = new Size(78, 21);
            this.txtKWK.TabIndex = 15;
            this.txtKWK.TextAlign = HorizontalAlignment.Right;
            // 
            // txtEEG
            // 
            this.txtEEG.Enabled = false;
            this.txtEEG.EvaluationType = null;
            this.txtEEG.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtEEG.Location = new Point(148, 78);
            this.txtEEG.Name = "txtEEG";
            this.txtEEG.Required = false;
            this.txtEEG.SetToolTip = "";
            this.txtEEG.Size = new Size(78, 21);
            this.txtEEG.TabIndex = 13;
            this.txtEEG.TextAlign = HorizontalAlignment.Right;
            // 
            // txtBeschafung
            // 
            this.txtBeschafung.Enabled = false;
            this.txtBeschafung.EvaluationType = null;
            this.txtBeschafung.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtBeschafung.Location = new Point(148, 24);
            this.txtBeschafung.Name = "txtBeschafung";
            this.txtBeschafung.Required = false;
            this.txtBeschafung.SetToolTip = "";
            this.txtBeschafung.Size = new Size(78, 21);
            this.txtBeschafung.TabIndex = 11;
            this.txtBeschafung.TextAlign = HorizontalAlignment.Right;
            // 
            // Label15
            // 
            this.Label15.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label15.Location = new Point(6, 189);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(94, 17);
            this.Label15.TabIndex = 22;
            this.Label15.Text = "";
            // 
            // Label14
            // 
            this.Label14.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label14.Location = new Point(6, 162);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(122, 19);
            this.Label14.TabIndex = 20;
            this.Label14.Text = "";
            // 
            // Label13
            // 
            this.Label13.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label13.Location = new Point(6, 137);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(45, 17);
            this.Label13.TabIndex = 18;
            this.Label13.Text = "";
            // 
            // Label12
            // 
            this.Label12.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label12.Location = new Point(6, 108);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(35, 13);
            this.Label12.TabIndex = 16;
            this.Label12.Text = "";
            // 
            // Label11
            // 
            this.Label11.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label11.Location = new Point(6, 80);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(29, 16);
            this.Label11.TabIndex = 14;
            this.Label11.Text = "";
            // 
            // Label10_0
            // 
            this.Label10_0.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label10_0.Location = new Point(6, 29);
            this.Label10_0.Name = "Label10_0";
            this.Label10_0.Size = new Size(125, 15);
            this.Label10_0.TabIndex = 12;
            this.Label10_0.Text = "";
            // 
            // btnAVR_NM
            // 
            this.btnAVR_NM.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAVR_NM.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnAVR_NM.ImeMode = ImeMode.NoControl;
            this.btnAVR_NM.Location = new Point(822, 482);
            this.btnAVR_NM.Name = "btnAVR_NM";
            this.btnAVR_NM.Size = new Size(172, 90);
            this.btnAVR_NM.TabIndex = 107;
            this.btnAVR_NM.Text = "";
            this.btnAVR_NM.UseVisualStyleBackColor = true;
            this.btnAVR_NM.Visible = false;
            this.btnAVR_NM.Click += this.btnAVR_NM_Click;
            // 
            // label2
            // 
            this.label2.Font = new Font("", 9f, FontStyle.Bold);
            this.label2.Location = new Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 18);
            this.label2.TabIndex = 79;
            this.label2.Text = "";
            // 
            // txtErsparnisProJahr
            // 
            this.txtErsparnisProJahr.Enabled = false;
            this.txtErsparnisProJahr.EvaluationType = null;
            this.txtErsparnisProJahr.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtErsparnisProJahr.Location = new Point(134, 107);
            this.txtErsparnisProJahr.Name = "txtErsparnisProJahr";
            this.txtErsparnisProJahr.Required = false;
            this.txtErsparnisProJahr.SetToolTip = "";
            this.txtErsparnisProJahr.Size = new Size(90, 21);
            this.txtErsparnisProJahr.TabIndex = 75;
            this.txtErsparnisProJahr.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new Font("", 9f, FontStyle.Bold);
            this.label1.Location = new Point(230, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 17);
            this.label1.TabIndex = 80;
            this.label1.Text = "";
            // 
            // Frame4
            // 
            this.Frame4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Frame4.Controls.Add(this.txtJahresVerbrauch);
            this.Frame4.Controls.Add(this.label1);
            this.Frame4.Controls.Add(this.label2);
            this.Frame4.Controls.Add(this.txtErsparnisProJahr);
            this.Frame4.Controls.Add(this.txtStromKostenEoptProJahr);
            this.Frame4.Controls.Add(this.txtStromkostenAltProJahr);
            this.Frame4.Controls.Add(this.Label10_3);
            this.Frame4.Controls.Add(this.Label5_12);
            this.Frame4.Controls.Add(this.Label10_2);
            this.Frame4.Controls.Add(this.Label5_11);
            this.Frame4.Controls.Add(this.Label5_10);
            this.Frame4.Controls.Add(this.Label10_1);
            this.Frame4.Controls.Add(this.Label9);
            this.Frame4.Controls.Add(this.txtVorteilPro);
            this.Frame4.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Frame4.Location = new Point(12, 288);
            this.Frame4.Name = "Frame4";
            this.Frame4.Size = new Size(270, 188);
            this.Frame4.TabIndex = 103;
            this.Frame4.TabStop = false;
            this.Frame4.Text = "";
            // 
            // txtJahresVerbrauch
            // 
            this.txtJahresVerbrauch.Enabled = false;
            this.txtJahresVerbrauch.EvaluationType = null;
            this.txtJahresVerbrauch.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtJahresVerbrauch.Location = new Point(134, 26);
            this.txtJahresVerbrauch.Name = "txtJahresVerbrauch";
            this.txtJahresVerbrauch.Required = false;
            this.txtJahresVerbrauch.SetToolTip = "";
            this.txtJahresVerbrauch.Size = new Size(90, 21);
            this.txtJahresVerbrauch.TabIndex = 78;
            this.txtJahresVerbrauch.TextAlign = HorizontalAlignment.Right;
            // 
            // txtStromKostenEoptProJahr
            // 
            this.txtStromKostenEoptProJahr.Enabled = false;
            this.txtStromKostenEoptProJahr.EvaluationType = null;
            this.txtStromKostenEoptProJahr.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtStromKostenEoptProJahr.Location = new Point(134, 80);
            this.txtStromKostenEoptProJahr.Name = "txtStromKostenEoptProJahr";
            this.txtStromKostenEoptProJahr.Required = false;
            this.txtStromKostenEoptProJahr.SetToolTip = "";
            this.txtStromKostenEoptProJahr.Size = new Size(90, 21);
            this.txtStromKostenEoptProJahr.TabIndex = 72;
            this.txtStromKostenEoptProJahr.TextAlign = HorizontalAlignment.Right;
            // 
            // txtStromkostenAltProJahr
            // 
            this.txtStromkostenAltProJahr.Enabled = false;
            this.txtStromkostenAltProJahr.EvaluationType = null;
            this.txtStromkostenAltProJahr.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtStromkostenAltProJahr.Location = new Point(134, 53);
            this.txtStromkostenAltProJahr.Name = "txtStromkostenAltProJahr";
            this.txtStromkostenAltProJahr.Required = false;
            this.txtStromkostenAltProJahr.SetToolTip = "";
            this.txtStromkostenAltProJahr.Size = new Size(90, 21);
            this.txtStromkostenAltProJahr.TabIndex = 69;
            this.txtStromkostenAltProJahr.TextAlign = HorizontalAlignment.Right;
            // 
            // Label10_3
            // 
            this.Label10_3.Font = new Font("", 9f, FontStyle.Bold);
            this.Label10_3.Location = new Point(6, 110);
            this.Label10_3.Name = "Label10_3";
            this.Label10_3.Size = new Size(62, 18);
            this.Label10_3.TabIndex = 77;
            this.Label10_3.Text = "";
            // 
            // Label5_12
            // 
            this.Label5_12.Font = new Font("", 9f, FontStyle.Bold);
            this.Label5_12.Location = new Point(230, 110);
            this.Label5_12.Name = "Label5_12";
            this.Label5_12.Size = new Size(13, 17);
            this.Label5_12.TabIndex = 76;
            this.Label5_12.Text = "";
            // 
            // Label10_2
            // 
            this.Label10_2.Font = new Font("", 9f, FontStyle.Bold);
            this.Label10_2.Location = new Point(6, 83);
            this.Label10_2.Name = "Label10_2";
            this.Label10_2.Size = new Size(110, 16);
            this.Label10_2.TabIndex = 74;
            this.Label10_2.Text = "";
            // 
            // Label5_11
            // 
            this.Label5_11.Font = new Font("", 9f, FontStyle.Bold);
            this.Label5_11.Location = new Point(230, 83);
            this.Label5_11.Name = "Label5_11";
            this.Label5_11.Size = new Size(13, 17);
            this.Label5_11.TabIndex = 73;
            this.Label5_11.Text = "";
            // 
            // Label5_10
            // 
            this.Label5_10.Font = new Font("", 9f, FontStyle.Bold);
            this.Label5_10.Location = new Point(230, 57);
            this.Label5_10.Name = "Label5_10";
            this.Label5_10.Size = new Size(13, 17);
            this.Label5_10.TabIndex = 71;
            this.Label5_10.Text = "";
            // 
            // Label10_1
            // 
            this.Label10_1.Font = new Font("", 9f, FontStyle.Bold);
            this.Label10_1.Location = new Point(6, 56);
            this.Label10_1.Name = "Label10_1";
            this.Label10_1.Size = new Size(121, 18);
            this.Label10_1.TabIndex = 70;
            this.Label10_1.Text = "";
            // 
            // Label9
            // 
            this.Label9.Font = new Font("", 9f, FontStyle.Bold);
            this.Label9.Location = new Point(6, 137);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(111, 25);
            this.Label9.TabIndex = 7;
            this.Label9.Text = "";
            // 
            // txtVorteilPro
            // 
            this.txtVorteilPro.Enabled = false;
            this.txtVorteilPro.EvaluationType = null;
            this.txtVorteilPro.Font = new Font("", 9f, FontStyle.Bold);
            this.txtVorteilPro.Location = new Point(134, 134);
            this.txtVorteilPro.Name = "txtVorteilPro";
            this.txtVorteilPro.Required = false;
            this.txtVorteilPro.SetToolTip = "";
            this.txtVorteilPro.Size = new Size(90, 21);
            this.txtVorteilPro.TabIndex = 8;
            this.txtVorteilPro.TextAlign = HorizontalAlignment.Right;
            // 
            // cmdAngebot
            // 
            this.cmdAngebot.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdAngebot.Font = new Font("", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdAngebot.Image = Verwaltung.Properties.Resources.Hardware_Laser_Printer;
            this.cmdAngebot.ImageAlign = ContentAlignment.TopCenter;
            this.cmdAngebot.Location = new Point(822, 288);
            this.cmdAngebot.Name = "cmdAngebot";
            this.cmdAngebot.Size = new Size(172, 92);
            this.cmdAngebot.TabIndex = 106;
            this.cmdAngebot.Text = "";
            this.cmdAngebot.TextAlign = ContentAlignment.BottomCenter;
            this.cmdAngebot.Visible = false;
            this.cmdAngebot.Click += this.cmdAskLANNENO_Click;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.Font = new Font("", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmdCancel.Image = Verwaltung.Properties.Resources.Cancel2;
            this.cmdCancel.Location = new Point(822, 386);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(172, 90);
            this.cmdCancel.TabIndex = 105;
            this.cmdCancel.Text = "";
            this.cmdCancel.TextAlign = ContentAlignment.BottomCenter;
            this.cmdCancel.Click += this.btnBeenden_Click;
            // 
            // Berechnung
            // 
            this.Berechnung.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Berechnung.Controls.Add(this.label26);
            this.Berechnung.Controls.Add(this.mAnfrageAutor);
            this.Berechnung.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Berechnung.Location = new Point(561, 288);
            this.Berechnung.Name = "Berechnung";
            this.Berechnung.Size = new Size(229, 52);
            this.Berechnung.TabIndex = 110;
            this.Berechnung.TabStop = false;
            this.Berechnung.Text = "";
            this.Berechnung.Visible = false;
            // 
            // label26
            // 
            this.label26.Font = new Font("", 8.25f, FontStyle.Bold);
            this.label26.Location = new Point(9, 19);
            this.label26.Name = "label26";
            this.label26.Size = new Size(39, 18);
            this.label26.TabIndex = 83;
            this.label26.Text = "";
            // 
            // mAnfrageAutor
            // 
            this.mAnfrageAutor.EvaluationType = null;
            this.mAnfrageAutor.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.mAnfrageAutor.Location = new Point(54, 17);
            this.mAnfrageAutor.Name = "mAnfrageAutor";
            this.mAnfrageAutor.Required = false;
            this.mAnfrageAutor.SetToolTip = "";
            this.mAnfrageAutor.Size = new Size(151, 20);
            this.mAnfrageAutor.TabIndex = 0;
            // 
            // frmStromAVR2014
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1006, 622);
            this.Controls.Add(this.raGridView);
            this.Controls.Add(this.Berechnung);
            this.Controls.Add(this.cmdAngebot);
            this.Controls.Add(this.Setting);
            this.Controls.Add(this.Details);
            this.Controls.Add(this.btnAVR_NM);
            this.Controls.Add(this.Frame4);
            this.Controls.Add(this.cmdCancel);
            this.MinimumSize = new Size(990, 590);
            this.Name = "frmStromAVR2014";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += this.frmStromAZP_Load;
            ((ISupportInitialize)this.raGridView.MasterTemplate).EndInit();
            ((ISupportInitialize)this.raGridView).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.Setting.ResumeLayout(false);
            this.Setting.PerformLayout();
            ((ISupportInitialize)this.dtpNBegin).EndInit();
            this.Details.ResumeLayout(false);
            this.Details.PerformLayout();
            this.Frame4.ResumeLayout(false);
            this.Frame4.PerformLayout();
            this.Berechnung.ResumeLayout(false);
            this.Berechnung.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
