using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using Verwaltung.Helper;
using Verwaltung.Properties;

using WinControls = Telerik.WinControls;

namespace Verwaltung;

public class frmVergleichsrechnungGas : Form
{
    private static readonly ILogger _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmVergleichsrechnungGas>();

    private readonly RollenManager roleManager;

    public clsSyncTblGasAs SyncTblGasAs;
    private bool _fromSpaAnalyse;

    private int _idSpaModus;
    private int _idSpaTyp;
    private frmFirma _objFirma;

    private string _strFirma;
    private List<GasSparanalyseView> lstSparanalysenViews;
    private List<GasSparanalyseView> lstSparanalysenViews_AVR;

    public frmVergleichsrechnungGas()
    {
        SyncTblGasAs = new clsSyncTblGasAs();
        _strFirma = string.Empty;
        InitializeComponent();
        roleManager = new RollenManager();
        InitializeGridView();
    }

    public void InitForm(string pstrFirma, ref frmFirma objForm, int pIDSpaModus, int pIDSpaTyp)
    {
        _strFirma = pstrFirma;
        _objFirma = objForm;
        _idSpaModus = pIDSpaModus;
        _idSpaTyp = pIDSpaTyp;
    }

    public void InitForm(List<GasSparanalyseView> sparanalyseView, string pstrFirma, int pIDSpaModus, int pIDSpaTyp, ref frmFirma objForm)
    {
        _strFirma = pstrFirma;
        _idSpaModus = pIDSpaModus;
        _idSpaTyp = pIDSpaTyp;
        lstSparanalysenViews = sparanalyseView;
        _objFirma = objForm;
        _fromSpaAnalyse = true;
        SaveAVRData();
    }

    private void AnzeigenAnhang(string strDatei, ref Exception exLogError)
    {
        var clsLw = new clsLwLiterature();
        if (!string.IsNullOrWhiteSpace(strDatei))
        {
            System.Diagnostics.Process.Start(clsLw.MIRStartFileInWord(KontaktDocsRepository.Current.GetKontaktPfad(strDatei), strDatei, Application.StartupPath, ref exLogError));
        }
    }

    private void Berechnen()
    {
        var clsSpa = new clsSpa();
        if (!_fromSpaAnalyse)
        {
            lstSparanalysenViews = SparanalyseDaten.GetGasASDaten(_strFirma);
            if (lstSparanalysenViews.IsNullOrEmpty())
            {
                MessageBoxLanneno.ShowExclamationMessage(Resources.KeineDatenVorhanden);
                return;
            }
        }

        if (lstSparanalysenViews.IsNullOrEmpty())
        {
            MessageBoxLanneno.ShowExclamationMessage(Resources.KeineAnalyseErfasst);
            return;
        }

        string strError = null;
        clsSpa.BerechneGasAVRPreisUmlage(lstSparanalysenViews, ref strError);
        if (!string.IsNullOrWhiteSpace(strError))
        {
            MessageBoxLanneno.ShowExclamationMessage(strError);
        }

        ShowAVRData();
        CreateListeForExport();
    }

    private void Berechtigungen()
    {
        cmdAngebot.Visible = MyEntry.gi_ID_User.IsOneOf(2, 22, 25, 17, 18, 8, 21, 1, 9, 13, 14, 7, 20, 16, 19, 12, 23);
        groupBox5.Visible = MyEntry.gi_ID_User.IsOneOf(12, 23) || roleManager.HatRolle(Rolle.CmbZonenwahl);
        groupBox2.Visible = roleManager.HatRolle(Rolle.GasVorteilAbsenkung22);
    }

    private void btnAVR_NM_Click(object sender, EventArgs e)
    {
        Exception exLogError = null;
        try
        {
            Cursor = Cursors.WaitCursor;
            btnAVR_NM_Soap.Enabled = false;
            if (MessageBoxLanneno.ShowQuestionMessage("lblAngebotNachMaterkataloseErstellen") == DialogResult.No)
            {
                return;
            }

            clsLwLiterature clsLw = new clsLwLiterature();
            string a = clsLw.AVRErstellen_NM_Soap(_strFirma, "logo.Image", 2);
            if (string.IsNullOrWhiteSpace(a))
            {
                MessageBoxLanneno.ShowErrorMessage("lblFehlerBeimErstellen");
                return;
            }

            System.Diagnostics.Process.Start(clsLw.MIRStartFileInWord(KontaktDocsRepository.Current.GetKontaktPfad(a), a, Application.StartupPath, ref exLogError));
            _objFirma.ReadDataKontakte();
            return;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "{Method} - {Message}", nameof(btnAVR_NM_Click), ex.Message);
        }
        finally
        {
            btnAVR_NM_Soap.Enabled = true;
            Cursor = Cursors.Default;
        }
    }

    private void cmdAngebot_Click(object eventSender, EventArgs eventArgs)
    {
        try
        {
            cmdAngebot.Enabled = false;
            Cursor = Cursors.WaitCursor;
            int intID = Verwaltung.UI.Faktura.GetIDUserInHierarchie(txtAngeboteAnzeigenVerantwortlichDurch.Text.Trim(), _strFirma).ToInt();
            if (intID == -1)
            {
                MessageBoxLanneno.ShowExclamationMessage("lblFirmaIstNichtZugewiesen");
                return;
            }

            var clsLw = new clsLwLiterature();
            string text = clsLw.AVRErstellen_Gas_Soap(_strFirma, lstSparanalysenViews_AVR, 2, intID, _idSpaModus, _idSpaTyp);
            if (string.IsNullOrWhiteSpace(text))
            {
                MessageBoxLanneno.ShowErrorMessage("lblFehlerBeimErstellen");
                return;
            }

            SyncWithPortal(lstSparanalysenViews_AVR);
            Exception ex = null;
            AnzeigenAnhang(text, ref ex);
            _objFirma.ReadDataKontakte();
        }
        catch (Exception ex3)
        {
            MessageBoxLanneno.ShowErrorMessage(ex3.Message);
        }
        finally
        {
            cmdAngebot.Enabled = true;
            Cursor = Cursors.Default;
        }
    }

    private void cmdCancel_Click(object sender, EventArgs e) => Close();

    private void LeftToolStripMenuItem_Click(object? eventSender, EventArgs? eventArgs)
    {
        IEnumerable<GridViewRowInfo> enumerable = Enumerable.OfType<GridViewRowInfo>(radGridGasErgebnisse.SelectedRows);
        if (!Enumerable.Any(enumerable))
        {
            return;
        }

        foreach (GasSparanalyseView item in Enumerable.ToList(Enumerable.Select(enumerable, row => (GasSparanalyseView)row.DataBoundItem)))
        {
            lstSparanalysenViews.Remove(item);
        }

        radGridGasErgebnisse.DataSource = null;
        radGridGasErgebnisse.DataSource = lstSparanalysenViews;
        if (MessageBoxLanneno.ShowQuestionMessage("lblZeileWurdeGelöscht") == DialogResult.No)
        {
            CreateListeForExport();
            return;
        }

        SaveAVRData();
        Berechnen();
    }

    private void ShowAVRData()
    {
        var clsLw = new clsLW();
        radGridGasErgebnisse.DataSource = lstSparanalysenViews;
        double sumTSumBeschaffungspreis = 0.0;
        double sumTSumNE = 0.0;
        double sumTSumSteuer = 0.0;
        double sumTSumMSB = 0.0;
        double sumTSumMDL = 0.0;
        double sumTSumUmlage = 0.0;
        double sumTSumEoAufschlag = 0.0;
        double sumTSumKA = 0.0;
        double sumTSumErsatzprodukt = 0.0;
        double sumTSumLannenoPreisProJahr = 0.0;
        double sumTSumBasePreisProJahr = 0.0;
        double sumTSumJahresverbrauchProKWh = 0.0;
        double sumJahresverbrauch = 0.0;
        double sumTSumBEHGProJahr = 0.0;
        double sumTSumBeschaffungsumlageProJahr = 0.0;
        double sumTSumSpeicherumlageProJahr = 0.0;
        double Vortlajhrprozent;
        foreach (GasSparanalyseView analysenview in lstSparanalysenViews)
        {
            sumTSumJahresverbrauchProKWh = clsLw.KonvZahl(analysenview.Verbrauch);
            sumTSumBeschaffungspreis = sumTSumBeschaffungspreis + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.EK) / 100.0);
            sumTSumNE = sumTSumNE + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.NE) / 100.0);
            sumTSumSteuer = sumTSumSteuer + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.Steuer) / 100.0);
            sumTSumMSB = sumTSumMSB + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.MSB) / 100.0);
            sumTSumMDL = sumTSumMDL + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.MDL) / 100.0);
            sumTSumUmlage = sumTSumUmlage + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.Umlage) / 100.0);
            sumTSumEoAufschlag = sumTSumEoAufschlag + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.EOAufschlag) / 100.0);
            sumTSumKA = sumTSumKA + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.KA) / 100.0);
            sumTSumErsatzprodukt = sumTSumErsatzprodukt + clsLw.KonvZahl(analysenview.ErsparnisEuro);
            sumTSumLannenoPreisProJahr = sumTSumLannenoPreisProJahr + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.EOPreis) / 100.0);
            sumTSumBasePreisProJahr = sumTSumBasePreisProJahr + (sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.BasePreis) / 100.0);
            sumTSumBeschaffungsumlageProJahr = sumTSumBeschaffungsumlageProJahr + sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.Beschaffungsumlage) / 100.0;
            sumTSumSpeicherumlageProJahr = sumTSumSpeicherumlageProJahr + sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.Speicherumlage) / 100.0;
            sumTSumBEHGProJahr = sumTSumBEHGProJahr + sumTSumJahresverbrauchProKWh * clsLw.KonvZahl(analysenview.BEHG) / 100.0;
            sumJahresverbrauch += sumTSumJahresverbrauchProKWh;
        }

        sumTSumBeschaffungspreis = Math.Round(sumTSumBeschaffungspreis, 2);
        sumTSumNE = Math.Round(sumTSumNE, 2);
        sumTSumSteuer = Math.Round(sumTSumSteuer, 2);
        sumTSumMSB = Math.Round(sumTSumMSB, 2);
        sumTSumMDL = Math.Round(sumTSumMDL, 2);
        sumTSumUmlage = Math.Round(sumTSumUmlage, 2);
        sumTSumEoAufschlag = Math.Round(sumTSumEoAufschlag, 2);
        sumTSumKA = Math.Round(sumTSumKA, 2);
        sumTSumBEHGProJahr = Math.Round(sumTSumBEHGProJahr, 2);
        sumTSumBeschaffungsumlageProJahr = Math.Round(sumTSumBeschaffungsumlageProJahr, 2);
        sumTSumSpeicherumlageProJahr = Math.Round(sumTSumSpeicherumlageProJahr, 2);
        txtBeschafung.Text = clsLw.KonvWaehrung(sumTSumBeschaffungspreis);
        txtSteuer.Text = clsLw.KonvWaehrung(sumTSumSteuer);
        txtMSB.Text = clsLw.KonvWaehrung(sumTSumMSB);
        txtNe.Text = clsLw.KonvWaehrung(sumTSumNE);
        txtMDL.Text = clsLw.KonvWaehrung(sumTSumMDL);
        txtUmlage.Text = clsLw.KonvWaehrung(sumTSumUmlage);
        txtAufschlagLANNENO.Text = clsLw.KonvWaehrung(sumTSumEoAufschlag);
        txtKonzessionsabgabe.Text = clsLw.KonvWaehrung(sumTSumKA);
        txtErsparnisProJahr.Text = clsLw.KonvWaehrung(sumTSumErsatzprodukt);
        txtStromKostenEoptProJahr.Text = clsLw.KonvWaehrung(sumTSumLannenoPreisProJahr);
        txtStromkostenAltProJahr.Text = clsLw.KonvWaehrung(sumTSumBasePreisProJahr);
        BEHGLannenoTextBox.Text = clsLw.KonvWaehrung(sumTSumBEHGProJahr);
        BeschaffungsumlageLannenoTextBox.Text = clsLw.KonvWaehrung(sumTSumBeschaffungsumlageProJahr);
        SpeicherumlageLannenoTextBox.Text = clsLw.KonvWaehrung(sumTSumSpeicherumlageProJahr);
        Vortlajhrprozent = 100.0 * sumTSumErsatzprodukt / sumTSumBasePreisProJahr;
        Vortlajhrprozent = Math.Round(Vortlajhrprozent, 2);
        txtVorteilPro.Text = Vortlajhrprozent.ToString();
        txtJahresVerbrauch.Text = clsLw.KonvWaehrung(sumJahresverbrauch);
        btnAVR_NM_Soap.Visible = MyEntry.gi_ID_User.IsOneOf(2, 22, 17, 8, 21, 16)
                                 && Vortlajhrprozent <= 0.0;
    }

    private void FrmAVRErstellung_Load(object eventSender, EventArgs eventArgs)
    {
        Berechtigungen();
        Berechnen();
    }

    private void InitializeGridView()
    {
        var menuSeparator = new RadMenuItem("LeftToolStripMenuItem.Text");
        menuSeparator.Click += LeftToolStripMenuItem_Click;
        radGridGasErgebnisse.AddCustomContextMenuItem(menuSeparator);
    }

    private void SaveAVRData()
    {
        var clsLw = new clsLW();
        var clsLit = new clsLwLiterature();
        if (clsLit.SetGasAVRData(clsLw.KonvERPNrToMandantNr(_strFirma), lstSparanalysenViews, _idSpaModus, _idSpaTyp) != 0)
        {
            MessageBoxLanneno.ShowExclamationMessage("lblFehlerBeimSpeichern");
        }
    }

    private void SyncWithPortal(List<GasSparanalyseView> list)
    {
        foreach (GasSparanalyseView analysenview in list)
        {
            SyncTblGasAs.DoSync(analysenview.ASID.ToString());
        }
    }

    private void CreateListeForExport()
    {
        if (lstSparanalysenViews.Any())
        {
            lstSparanalysenViews_AVR = lstSparanalysenViews.Where(x => x.AVR_Moeglich.Value).ToList();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        var tableViewDefinition1 = new TableViewDefinition();
        txtJahresVerbrauch = new LannenoTextBox();
        label3 = new Label();
        Label5_10 = new Label();
        Label10_1 = new Label();
        txtNe = new LannenoTextBox();
        label4 = new Label();
        Label9 = new Label();
        label20 = new Label();
        contextMenuStrip = new ContextMenuStrip(components);
        LeftToolStripMenuItem = new ToolStripMenuItem();
        label19 = new Label();
        Label5_11 = new Label();
        label18 = new Label();
        Frame4 = new GroupBox();
        label1 = new Label();
        label2 = new Label();
        txtErsparnisProJahr = new LannenoTextBox();
        txtStromKostenEoptProJahr = new LannenoTextBox();
        txtStromkostenAltProJahr = new LannenoTextBox();
        Label10_3 = new Label();
        Label5_12 = new Label();
        Label10_2 = new Label();
        txtVorteilPro = new LannenoTextBox();
        label16 = new Label();
        label10 = new Label();
        txtAufschlagLANNENO = new LannenoTextBox();
        txtKonzessionsabgabe = new LannenoTextBox();
        cmdAngebot = new Button();
        txtSteuer = new LannenoTextBox();
        btnAVR_NM_Soap = new Button();
        txtMSB = new LannenoTextBox();
        txtBeschafung = new LannenoTextBox();
        Label15 = new Label();
        Label14 = new Label();
        Label13 = new Label();
        Details = new GroupBox();
        label24 = new Label();
        SpeicherumlageLannenoTextBox = new LannenoTextBox();
        SpeicherumlageLabel = new Label();
        label21 = new Label();
        BeschaffungsumlageLannenoTextBox = new LannenoTextBox();
        BeschaffungsumlageLabel = new Label();
        label12 = new Label();
        BEHGLannenoTextBox = new LannenoTextBox();
        BEHGLabel = new Label();
        label7 = new Label();
        txtUmlage = new LannenoTextBox();
        label8 = new Label();
        label5 = new Label();
        txtMDL = new LannenoTextBox();
        label6 = new Label();
        Label11 = new Label();
        Label10_0 = new Label();
        cmdCancel = new Button();
        groupBox5 = new GroupBox();
        dtpZonenDatum = new RadDateTimePicker();
        lblZonenTrenner = new Label();
        cmbZoneBis = new LannenoComboBox();
        cmbZoneVon = new LannenoComboBox();
        groupBox2 = new GroupBox();
        label26 = new Label();
        txtAngeboteAnzeigenVerantwortlichDurch = new LannenoTextBox();
        radGridGasErgebnisse = new LannenoRadGridView(components);
        contextMenuStrip.SuspendLayout();
        Frame4.SuspendLayout();
        Details.SuspendLayout();
        groupBox5.SuspendLayout();
        ((ISupportInitialize)dtpZonenDatum).BeginInit();
        groupBox2.SuspendLayout();
        ((ISupportInitialize)radGridGasErgebnisse).BeginInit();
        ((ISupportInitialize)radGridGasErgebnisse.MasterTemplate).BeginInit();
        SuspendLayout();
        // 
        // txtJahresVerbrauch
        // 
        txtJahresVerbrauch.Enabled = false;
        txtJahresVerbrauch.EvaluationType = null;
        txtJahresVerbrauch.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtJahresVerbrauch.Location = new Point(134, 26);
        txtJahresVerbrauch.Name = "txtJahresVerbrauch";
        txtJahresVerbrauch.Required = false;
        txtJahresVerbrauch.SetToolTip = "";
        txtJahresVerbrauch.Size = new Size(90, 21);
        txtJahresVerbrauch.TabIndex = 78;
        txtJahresVerbrauch.TextAlign = HorizontalAlignment.Right;
        // 
        // label3
        // 
        label3.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label3.Location = new Point(232, 55);
        label3.Name = "label3";
        label3.Size = new Size(13, 17);
        label3.TabIndex = 80;
        label3.Text = "label3.Text";
        // 
        // Label5_10
        // 
        Label5_10.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
        Label5_10.Location = new Point(230, 56);
        Label5_10.Name = "Label5_10";
        Label5_10.Size = new Size(13, 17);
        Label5_10.TabIndex = 71;
        Label5_10.Text = "Label5_10.Text";
        // 
        // Label10_1
        // 
        Label10_1.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label10_1.Location = new Point(6, 56);
        Label10_1.Name = "Label10_1";
        Label10_1.Size = new Size(121, 18);
        Label10_1.TabIndex = 70;
        Label10_1.Text = "Label10_1.Text";
        // 
        // txtNe
        // 
        txtNe.Enabled = false;
        txtNe.EvaluationType = null;
        txtNe.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtNe.Location = new Point(148, 53);
        txtNe.Name = "txtNe";
        txtNe.Required = false;
        txtNe.SetToolTip = "";
        txtNe.Size = new Size(78, 21);
        txtNe.TabIndex = 78;
        txtNe.TextAlign = HorizontalAlignment.Right;
        // 
        // label4
        // 
        label4.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label4.Location = new Point(6, 56);
        label4.Name = "label4";
        label4.Size = new Size(78, 17);
        label4.TabIndex = 79;
        label4.Text = "label4.Text";
        // 
        // Label9
        // 
        Label9.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label9.Location = new Point(6, 137);
        Label9.Name = "Label9";
        Label9.Size = new Size(111, 25);
        Label9.TabIndex = 7;
        Label9.Text = "Label9.Text";
        // 
        // label20
        // 
        label20.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label20.Location = new Point(232, 217);
        label20.Name = "label20";
        label20.Size = new Size(22, 18);
        label20.TabIndex = 77;
        label20.Text = "label20.Text";
        // 
        // contextMenuStrip
        // 
        contextMenuStrip.Items.AddRange(new ToolStripItem[] { LeftToolStripMenuItem });
        contextMenuStrip.Name = "contextMenuStrip";
        contextMenuStrip.Size = new Size(200, 26);
        contextMenuStrip.Text = "contextMenuStrip.Text";
        // 
        // LeftToolStripMenuItem
        // 
        LeftToolStripMenuItem.Name = "LeftToolStripMenuItem";
        LeftToolStripMenuItem.Size = new Size(199, 22);
        LeftToolStripMenuItem.Text = "LeftToolStripMenuItem.Text";
        // 
        // label19
        // 
        label19.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label19.Location = new Point(232, 190);
        label19.Name = "label19";
        label19.Size = new Size(22, 18);
        label19.TabIndex = 76;
        label19.Text = "label19.Text";
        // 
        // Label5_11
        // 
        Label5_11.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
        Label5_11.Location = new Point(230, 82);
        Label5_11.Name = "Label5_11";
        Label5_11.Size = new Size(13, 17);
        Label5_11.TabIndex = 73;
        Label5_11.Text = "Label5_11.Text";
        // 
        // label18
        // 
        label18.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label18.Location = new Point(232, 163);
        label18.Name = "label18";
        label18.Size = new Size(22, 18);
        label18.TabIndex = 75;
        label18.Text = "label18.Text";
        // 
        // Frame4
        // 
        Frame4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Frame4.Controls.Add(txtJahresVerbrauch);
        Frame4.Controls.Add(label1);
        Frame4.Controls.Add(label2);
        Frame4.Controls.Add(txtErsparnisProJahr);
        Frame4.Controls.Add(txtStromKostenEoptProJahr);
        Frame4.Controls.Add(txtStromkostenAltProJahr);
        Frame4.Controls.Add(Label10_3);
        Frame4.Controls.Add(Label5_12);
        Frame4.Controls.Add(Label10_2);
        Frame4.Controls.Add(Label5_11);
        Frame4.Controls.Add(Label5_10);
        Frame4.Controls.Add(Label10_1);
        Frame4.Controls.Add(Label9);
        Frame4.Controls.Add(txtVorteilPro);
        Frame4.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Frame4.Location = new Point(12, 242);
        Frame4.Name = "Frame4";
        Frame4.Size = new Size(277, 170);
        Frame4.TabIndex = 94;
        Frame4.TabStop = false;
        Frame4.Text = "Frame4.Text";
        // 
        // label1
        // 
        label1.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
        label1.Location = new Point(229, 29);
        label1.Name = "label1";
        label1.Size = new Size(39, 17);
        label1.TabIndex = 80;
        label1.Text = "label1.Text";
        // 
        // label2
        // 
        label2.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label2.Location = new Point(6, 29);
        label2.Name = "label2";
        label2.Size = new Size(106, 18);
        label2.TabIndex = 79;
        label2.Text = "label2.Text";
        // 
        // txtErsparnisProJahr
        // 
        txtErsparnisProJahr.Enabled = false;
        txtErsparnisProJahr.EvaluationType = null;
        txtErsparnisProJahr.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtErsparnisProJahr.Location = new Point(134, 107);
        txtErsparnisProJahr.Name = "txtErsparnisProJahr";
        txtErsparnisProJahr.Required = false;
        txtErsparnisProJahr.SetToolTip = "";
        txtErsparnisProJahr.Size = new Size(90, 21);
        txtErsparnisProJahr.TabIndex = 75;
        txtErsparnisProJahr.TextAlign = HorizontalAlignment.Right;
        // 
        // txtStromKostenEoptProJahr
        // 
        txtStromKostenEoptProJahr.Enabled = false;
        txtStromKostenEoptProJahr.EvaluationType = null;
        txtStromKostenEoptProJahr.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtStromKostenEoptProJahr.Location = new Point(134, 80);
        txtStromKostenEoptProJahr.Name = "txtStromKostenEoptProJahr";
        txtStromKostenEoptProJahr.Required = false;
        txtStromKostenEoptProJahr.SetToolTip = "";
        txtStromKostenEoptProJahr.Size = new Size(90, 21);
        txtStromKostenEoptProJahr.TabIndex = 72;
        txtStromKostenEoptProJahr.TextAlign = HorizontalAlignment.Right;
        // 
        // txtStromkostenAltProJahr
        // 
        txtStromkostenAltProJahr.Enabled = false;
        txtStromkostenAltProJahr.EvaluationType = null;
        txtStromkostenAltProJahr.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtStromkostenAltProJahr.Location = new Point(134, 53);
        txtStromkostenAltProJahr.Name = "txtStromkostenAltProJahr";
        txtStromkostenAltProJahr.Required = false;
        txtStromkostenAltProJahr.SetToolTip = "";
        txtStromkostenAltProJahr.Size = new Size(90, 21);
        txtStromkostenAltProJahr.TabIndex = 69;
        txtStromkostenAltProJahr.TextAlign = HorizontalAlignment.Right;
        // 
        // Label10_3
        // 
        Label10_3.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label10_3.Location = new Point(6, 110);
        Label10_3.Name = "Label10_3";
        Label10_3.Size = new Size(62, 18);
        Label10_3.TabIndex = 77;
        Label10_3.Text = "Label10_3.Text";
        // 
        // Label5_12
        // 
        Label5_12.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
        Label5_12.Location = new Point(230, 110);
        Label5_12.Name = "Label5_12";
        Label5_12.Size = new Size(13, 17);
        Label5_12.TabIndex = 76;
        Label5_12.Text = "Label5_12.Text";
        // 
        // Label10_2
        // 
        Label10_2.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label10_2.Location = new Point(6, 83);
        Label10_2.Name = "Label10_2";
        Label10_2.Size = new Size(110, 16);
        Label10_2.TabIndex = 74;
        Label10_2.Text = "Label10_2.Text";
        // 
        // txtVorteilPro
        // 
        txtVorteilPro.Enabled = false;
        txtVorteilPro.EvaluationType = null;
        txtVorteilPro.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
        txtVorteilPro.Location = new Point(134, 134);
        txtVorteilPro.Name = "txtVorteilPro";
        txtVorteilPro.Required = false;
        txtVorteilPro.SetToolTip = "";
        txtVorteilPro.Size = new Size(90, 21);
        txtVorteilPro.TabIndex = 8;
        txtVorteilPro.TextAlign = HorizontalAlignment.Right;
        // 
        // label16
        // 
        label16.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label16.Location = new Point(232, 82);
        label16.Name = "label16";
        label16.Size = new Size(13, 17);
        label16.TabIndex = 73;
        label16.Text = "label16.Text";
        // 
        // label10
        // 
        label10.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label10.Location = new Point(232, 27);
        label10.Name = "label10";
        label10.Size = new Size(13, 17);
        label10.TabIndex = 72;
        label10.Text = "label10.Text";
        // 
        // txtAufschlagLANNENO
        // 
        txtAufschlagLANNENO.Enabled = false;
        txtAufschlagLANNENO.EvaluationType = null;
        txtAufschlagLANNENO.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtAufschlagLANNENO.Location = new Point(148, 215);
        txtAufschlagLANNENO.Name = "txtAufschlagLANNENO";
        txtAufschlagLANNENO.Required = false;
        txtAufschlagLANNENO.SetToolTip = "";
        txtAufschlagLANNENO.Size = new Size(78, 21);
        txtAufschlagLANNENO.TabIndex = 21;
        txtAufschlagLANNENO.TextAlign = HorizontalAlignment.Right;
        // 
        // txtKonzessionsabgabe
        // 
        txtKonzessionsabgabe.Enabled = false;
        txtKonzessionsabgabe.EvaluationType = null;
        txtKonzessionsabgabe.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtKonzessionsabgabe.Location = new Point(148, 188);
        txtKonzessionsabgabe.Name = "txtKonzessionsabgabe";
        txtKonzessionsabgabe.Required = false;
        txtKonzessionsabgabe.SetToolTip = "";
        txtKonzessionsabgabe.Size = new Size(78, 21);
        txtKonzessionsabgabe.TabIndex = 19;
        txtKonzessionsabgabe.TextAlign = HorizontalAlignment.Right;
        // 
        // cmdAngebot
        // 
        cmdAngebot.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cmdAngebot.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        cmdAngebot.Image = Resources.Hardware_Laser_Printer;
        cmdAngebot.ImageAlign = ContentAlignment.TopCenter;
        cmdAngebot.Location = new Point(825, 242);
        cmdAngebot.Name = "cmdAngebot";
        cmdAngebot.Size = new Size(172, 92);
        cmdAngebot.TabIndex = 97;
        cmdAngebot.Text = "cmdAngebot.Text";
        cmdAngebot.TextAlign = ContentAlignment.BottomCenter;
        cmdAngebot.Visible = false;
        cmdAngebot.Click += cmdAngebot_Click;
        // 
        // txtSteuer
        // 
        txtSteuer.Enabled = false;
        txtSteuer.EvaluationType = null;
        txtSteuer.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtSteuer.Location = new Point(148, 161);
        txtSteuer.Name = "txtSteuer";
        txtSteuer.Required = false;
        txtSteuer.SetToolTip = "";
        txtSteuer.Size = new Size(78, 21);
        txtSteuer.TabIndex = 17;
        txtSteuer.TextAlign = HorizontalAlignment.Right;
        // 
        // btnAVR_NM_Soap
        // 
        btnAVR_NM_Soap.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnAVR_NM_Soap.Font = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        btnAVR_NM_Soap.ImeMode = ImeMode.NoControl;
        btnAVR_NM_Soap.Location = new Point(825, 431);
        btnAVR_NM_Soap.Name = "btnAVR_NM_Soap";
        btnAVR_NM_Soap.Size = new Size(172, 90);
        btnAVR_NM_Soap.TabIndex = 98;
        btnAVR_NM_Soap.Text = "btnAVR_NM_Soap.Text";
        btnAVR_NM_Soap.UseVisualStyleBackColor = true;
        btnAVR_NM_Soap.Visible = false;
        btnAVR_NM_Soap.Click += btnAVR_NM_Click;
        // 
        // txtMSB
        // 
        txtMSB.Enabled = false;
        txtMSB.EvaluationType = null;
        txtMSB.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtMSB.Location = new Point(148, 80);
        txtMSB.Name = "txtMSB";
        txtMSB.Required = false;
        txtMSB.SetToolTip = "";
        txtMSB.Size = new Size(78, 21);
        txtMSB.TabIndex = 13;
        txtMSB.TextAlign = HorizontalAlignment.Right;
        // 
        // txtBeschafung
        // 
        txtBeschafung.Enabled = false;
        txtBeschafung.EvaluationType = null;
        txtBeschafung.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtBeschafung.Location = new Point(148, 26);
        txtBeschafung.Name = "txtBeschafung";
        txtBeschafung.Required = false;
        txtBeschafung.SetToolTip = "";
        txtBeschafung.Size = new Size(78, 21);
        txtBeschafung.TabIndex = 11;
        txtBeschafung.TextAlign = HorizontalAlignment.Right;
        // 
        // Label15
        // 
        Label15.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label15.Location = new Point(6, 219);
        Label15.Name = "Label15";
        Label15.Size = new Size(94, 17);
        Label15.TabIndex = 22;
        Label15.Text = "Label15.Text";
        // 
        // Label14
        // 
        Label14.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label14.Location = new Point(6, 191);
        Label14.Name = "Label14";
        Label14.Size = new Size(122, 19);
        Label14.TabIndex = 20;
        Label14.Text = "Label14.Text";
        // 
        // Label13
        // 
        Label13.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label13.Location = new Point(6, 164);
        Label13.Name = "Label13";
        Label13.Size = new Size(45, 17);
        Label13.TabIndex = 18;
        Label13.Text = "Label13.Text";
        // 
        // Details
        // 
        Details.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Details.Controls.Add(label24);
        Details.Controls.Add(SpeicherumlageLannenoTextBox);
        Details.Controls.Add(SpeicherumlageLabel);
        Details.Controls.Add(label21);
        Details.Controls.Add(BeschaffungsumlageLannenoTextBox);
        Details.Controls.Add(BeschaffungsumlageLabel);
        Details.Controls.Add(label12);
        Details.Controls.Add(BEHGLannenoTextBox);
        Details.Controls.Add(BEHGLabel);
        Details.Controls.Add(label7);
        Details.Controls.Add(txtUmlage);
        Details.Controls.Add(label8);
        Details.Controls.Add(label5);
        Details.Controls.Add(txtMDL);
        Details.Controls.Add(label6);
        Details.Controls.Add(label3);
        Details.Controls.Add(txtNe);
        Details.Controls.Add(label4);
        Details.Controls.Add(label20);
        Details.Controls.Add(label19);
        Details.Controls.Add(label18);
        Details.Controls.Add(label16);
        Details.Controls.Add(label10);
        Details.Controls.Add(txtAufschlagLANNENO);
        Details.Controls.Add(txtKonzessionsabgabe);
        Details.Controls.Add(txtSteuer);
        Details.Controls.Add(txtMSB);
        Details.Controls.Add(txtBeschafung);
        Details.Controls.Add(Label15);
        Details.Controls.Add(Label14);
        Details.Controls.Add(Label13);
        Details.Controls.Add(Label11);
        Details.Controls.Add(Label10_0);
        Details.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Details.Location = new Point(295, 242);
        Details.Name = "Details";
        Details.Size = new Size(261, 328);
        Details.TabIndex = 93;
        Details.TabStop = false;
        Details.Text = "Details.Text";
        // 
        // label24
        // 
        label24.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label24.Location = new Point(233, 298);
        label24.Name = "label24";
        label24.Size = new Size(22, 18);
        label24.TabIndex = 95;
        label24.Text = "label24.Text";
        // 
        // SpeicherumlageLannenoTextBox
        // 
        SpeicherumlageLannenoTextBox.Enabled = false;
        SpeicherumlageLannenoTextBox.EvaluationType = null;
        SpeicherumlageLannenoTextBox.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        SpeicherumlageLannenoTextBox.Location = new Point(148, 296);
        SpeicherumlageLannenoTextBox.Name = "SpeicherumlageLannenoTextBox";
        SpeicherumlageLannenoTextBox.Required = false;
        SpeicherumlageLannenoTextBox.SetToolTip = "";
        SpeicherumlageLannenoTextBox.Size = new Size(78, 21);
        SpeicherumlageLannenoTextBox.TabIndex = 93;
        SpeicherumlageLannenoTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // SpeicherumlageLabel
        // 
        SpeicherumlageLabel.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        SpeicherumlageLabel.Location = new Point(6, 299);
        SpeicherumlageLabel.Name = "SpeicherumlageLabel";
        SpeicherumlageLabel.Size = new Size(122, 17);
        SpeicherumlageLabel.TabIndex = 94;
        SpeicherumlageLabel.Text = "SpeicherumlageLabel.Text";
        // 
        // label21
        // 
        label21.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label21.Location = new Point(233, 271);
        label21.Name = "label21";
        label21.Size = new Size(22, 18);
        label21.TabIndex = 92;
        label21.Text = "label21.Text";
        // 
        // BeschaffungsumlageLannenoTextBox
        // 
        BeschaffungsumlageLannenoTextBox.Enabled = false;
        BeschaffungsumlageLannenoTextBox.EvaluationType = null;
        BeschaffungsumlageLannenoTextBox.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        BeschaffungsumlageLannenoTextBox.Location = new Point(148, 269);
        BeschaffungsumlageLannenoTextBox.Name = "BeschaffungsumlageLannenoTextBox";
        BeschaffungsumlageLannenoTextBox.Required = false;
        BeschaffungsumlageLannenoTextBox.SetToolTip = "";
        BeschaffungsumlageLannenoTextBox.Size = new Size(78, 21);
        BeschaffungsumlageLannenoTextBox.TabIndex = 90;
        BeschaffungsumlageLannenoTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // BeschaffungsumlageLabel
        // 
        BeschaffungsumlageLabel.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        BeschaffungsumlageLabel.Location = new Point(6, 272);
        BeschaffungsumlageLabel.Name = "BeschaffungsumlageLabel";
        BeschaffungsumlageLabel.Size = new Size(132, 17);
        BeschaffungsumlageLabel.TabIndex = 91;
        BeschaffungsumlageLabel.Text = "BeschaffungsumlageLabel.Text";
        // 
        // label12
        // 
        label12.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label12.Location = new Point(232, 244);
        label12.Name = "label12";
        label12.Size = new Size(22, 18);
        label12.TabIndex = 89;
        label12.Text = "label12.Text";
        // 
        // BEHGLannenoTextBox
        // 
        BEHGLannenoTextBox.Enabled = false;
        BEHGLannenoTextBox.EvaluationType = null;
        BEHGLannenoTextBox.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        BEHGLannenoTextBox.Location = new Point(148, 242);
        BEHGLannenoTextBox.Name = "BEHGLannenoTextBox";
        BEHGLannenoTextBox.Required = false;
        BEHGLannenoTextBox.SetToolTip = "";
        BEHGLannenoTextBox.Size = new Size(78, 21);
        BEHGLannenoTextBox.TabIndex = 87;
        BEHGLannenoTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // BEHGLabel
        // 
        BEHGLabel.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        BEHGLabel.Location = new Point(6, 245);
        BEHGLabel.Name = "BEHGLabel";
        BEHGLabel.Size = new Size(94, 17);
        BEHGLabel.TabIndex = 88;
        BEHGLabel.Text = "BEHGLabel.Text";
        // 
        // label7
        // 
        label7.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label7.Location = new Point(232, 136);
        label7.Name = "label7";
        label7.Size = new Size(13, 17);
        label7.TabIndex = 86;
        label7.Text = "label7.Text";
        // 
        // txtUmlage
        // 
        txtUmlage.Enabled = false;
        txtUmlage.EvaluationType = null;
        txtUmlage.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtUmlage.Location = new Point(148, 134);
        txtUmlage.Name = "txtUmlage";
        txtUmlage.Required = false;
        txtUmlage.SetToolTip = "";
        txtUmlage.Size = new Size(78, 21);
        txtUmlage.TabIndex = 84;
        txtUmlage.TextAlign = HorizontalAlignment.Right;
        // 
        // label8
        // 
        label8.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label8.Location = new Point(6, 137);
        label8.Name = "label8";
        label8.Size = new Size(50, 16);
        label8.TabIndex = 85;
        label8.Text = "label8.Text";
        // 
        // label5
        // 
        label5.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label5.Location = new Point(232, 109);
        label5.Name = "label5";
        label5.Size = new Size(13, 17);
        label5.TabIndex = 83;
        label5.Text = "label5.Text";
        // 
        // txtMDL
        // 
        txtMDL.Enabled = false;
        txtMDL.EvaluationType = null;
        txtMDL.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtMDL.Location = new Point(148, 107);
        txtMDL.Name = "txtMDL";
        txtMDL.Required = false;
        txtMDL.SetToolTip = "";
        txtMDL.Size = new Size(78, 21);
        txtMDL.TabIndex = 81;
        txtMDL.TextAlign = HorizontalAlignment.Right;
        // 
        // label6
        // 
        label6.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label6.Location = new Point(6, 110);
        label6.Name = "label6";
        label6.Size = new Size(32, 16);
        label6.TabIndex = 82;
        label6.Text = "label6.Text";
        // 
        // Label11
        // 
        Label11.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label11.Location = new Point(6, 83);
        Label11.Name = "Label11";
        Label11.Size = new Size(33, 16);
        Label11.TabIndex = 14;
        Label11.Text = "Label11.Text";
        // 
        // Label10_0
        // 
        Label10_0.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        Label10_0.Location = new Point(6, 29);
        Label10_0.Name = "Label10_0";
        Label10_0.Size = new Size(125, 15);
        Label10_0.TabIndex = 12;
        Label10_0.Text = "Label10_0.Text";
        // 
        // cmdCancel
        // 
        cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cmdCancel.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        cmdCancel.Image = Resources.error;
        cmdCancel.Location = new Point(825, 337);
        cmdCancel.Name = "cmdCancel";
        cmdCancel.Size = new Size(172, 90);
        cmdCancel.TabIndex = 96;
        cmdCancel.Text = "cmdCancel.Text";
        cmdCancel.TextAlign = ContentAlignment.BottomCenter;
        cmdCancel.Click += cmdCancel_Click;
        // 
        // groupBox5
        // 
        groupBox5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        groupBox5.Controls.Add(dtpZonenDatum);
        groupBox5.Controls.Add(lblZonenTrenner);
        groupBox5.Controls.Add(cmbZoneBis);
        groupBox5.Controls.Add(cmbZoneVon);
        groupBox5.Font = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        groupBox5.Location = new Point(562, 310);
        groupBox5.Name = "groupBox5";
        groupBox5.Size = new Size(229, 52);
        groupBox5.TabIndex = 114;
        groupBox5.TabStop = false;
        groupBox5.Text = "groupBox5.Text";
        groupBox5.Visible = false;
        // 
        // dtpZonenDatum
        // 
        dtpZonenDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        dtpZonenDatum.Location = new Point(6, 19);
        dtpZonenDatum.Name = "dtpZonenDatum";
        dtpZonenDatum.NullText = "dtpZonenDatum.NullText";
        dtpZonenDatum.Size = new Size(105, 20);
        dtpZonenDatum.TabIndex = 116;
        dtpZonenDatum.TabStop = false;
        dtpZonenDatum.Value = new DateTime(0L);
        // 
        // lblZonenTrenner
        // 
        lblZonenTrenner.AutoSize = true;
        lblZonenTrenner.Location = new Point(165, 20);
        lblZonenTrenner.Name = "lblZonenTrenner";
        lblZonenTrenner.Size = new Size(10, 14);
        lblZonenTrenner.TabIndex = 11;
        lblZonenTrenner.Text = "lblZonenTrenner.Text";
        // 
        // cmbZoneBis
        // 
        cmbZoneBis.FormattingEnabled = true;
        cmbZoneBis.Location = new Point(178, 17);
        cmbZoneBis.Name = "cmbZoneBis";
        cmbZoneBis.Required = false;
        cmbZoneBis.Size = new Size(36, 22);
        cmbZoneBis.TabIndex = 10;
        // 
        // cmbZoneVon
        // 
        cmbZoneVon.FormattingEnabled = true;
        cmbZoneVon.Location = new Point(121, 17);
        cmbZoneVon.Name = "cmbZoneVon";
        cmbZoneVon.Required = false;
        cmbZoneVon.Size = new Size(38, 22);
        cmbZoneVon.TabIndex = 9;
        // 
        // groupBox2
        // 
        groupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        groupBox2.Controls.Add(label26);
        groupBox2.Controls.Add(txtAngeboteAnzeigenVerantwortlichDurch);
        groupBox2.Font = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        groupBox2.Location = new Point(562, 252);
        groupBox2.Name = "groupBox2";
        groupBox2.Size = new Size(229, 52);
        groupBox2.TabIndex = 115;
        groupBox2.TabStop = false;
        groupBox2.Text = "groupBox2.Text";
        groupBox2.Visible = false;
        // 
        // label26
        // 
        label26.Font = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold);
        label26.Location = new Point(9, 19);
        label26.Name = "label26";
        label26.Size = new Size(39, 18);
        label26.TabIndex = 83;
        label26.Text = "label26.Text";
        // 
        // txtAngeboteAnzeigenVerantwortlichDurch
        // 
        txtAngeboteAnzeigenVerantwortlichDurch.EvaluationType = null;
        txtAngeboteAnzeigenVerantwortlichDurch.Font = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        txtAngeboteAnzeigenVerantwortlichDurch.Location = new Point(54, 16);
        txtAngeboteAnzeigenVerantwortlichDurch.Name = "txtAngeboteAnzeigenVerantwortlichDurch";
        txtAngeboteAnzeigenVerantwortlichDurch.Required = false;
        txtAngeboteAnzeigenVerantwortlichDurch.SetToolTip = "";
        txtAngeboteAnzeigenVerantwortlichDurch.Size = new Size(169, 20);
        txtAngeboteAnzeigenVerantwortlichDurch.TabIndex = 0;
        // 
        // radGridGasErgebnisse
        // 
        radGridGasErgebnisse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        radGridGasErgebnisse.AutoLayout = false;
        radGridGasErgebnisse.HierachyLevel = 0;
        radGridGasErgebnisse.IDColumnName = null;
        radGridGasErgebnisse.Location = new Point(12, 12);
        radGridGasErgebnisse.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
        radGridGasErgebnisse.MasterTemplate.AllowAddNewRow = false;
        radGridGasErgebnisse.MasterTemplate.AllowDeleteRow = false;
        radGridGasErgebnisse.MasterTemplate.AllowEditRow = false;
        radGridGasErgebnisse.MasterTemplate.AllowRowResize = false;
        radGridGasErgebnisse.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
        radGridGasErgebnisse.MasterTemplate.EnableFiltering = true;
        radGridGasErgebnisse.MasterTemplate.EnableGrouping = false;
        radGridGasErgebnisse.MasterTemplate.MultiSelect = true;
        radGridGasErgebnisse.MasterTemplate.ViewDefinition = tableViewDefinition1;
        radGridGasErgebnisse.Name = "radGridGasErgebnisse";
        radGridGasErgebnisse.SelectedTemplate = null;
        radGridGasErgebnisse.ShowAssignedColumnsOnly = false;
        radGridGasErgebnisse.Size = new Size(985, 224);
        radGridGasErgebnisse.TabIndex = 84;
        radGridGasErgebnisse.TitleText = "radGridGasErgebnisse.TitleText";
        // 
        // frmVergleichsrechnungGas
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1004, 576);
        Controls.Add(radGridGasErgebnisse);
        Controls.Add(groupBox2);
        Controls.Add(groupBox5);
        Controls.Add(cmdCancel);
        Controls.Add(Frame4);
        Controls.Add(cmdAngebot);
        Controls.Add(btnAVR_NM_Soap);
        Controls.Add(Details);
        MinimumSize = new Size(1020, 615);
        Name = "frmVergleichsrechnungGas";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "frmVergleichsrechnungGas.Text";
        Load += FrmAVRErstellung_Load;
        contextMenuStrip.ResumeLayout(false);
        Frame4.ResumeLayout(false);
        Frame4.PerformLayout();
        Details.ResumeLayout(false);
        Details.PerformLayout();
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        ((ISupportInitialize)dtpZonenDatum).EndInit();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        ((ISupportInitialize)radGridGasErgebnisse.MasterTemplate).EndInit();
        ((ISupportInitialize)radGridGasErgebnisse).EndInit();
        ResumeLayout(false);
    }

    private IContainer components;
    public LannenoTextBox txtJahresVerbrauch;
    public Label label3;
    public Label Label5_10;
    public Label Label10_1;
    public LannenoTextBox txtNe;
    public Label label4;
    public Label Label9;
    public Label label20;
    private ContextMenuStrip contextMenuStrip;
    private ToolStripMenuItem LeftToolStripMenuItem;
    public Label label19;
    public Label Label5_11;
    public Label label18;
    public GroupBox Frame4;
    public Label label1;
    public Label label2;
    public LannenoTextBox txtErsparnisProJahr;
    public LannenoTextBox txtStromKostenEoptProJahr;
    public LannenoTextBox txtStromkostenAltProJahr;
    public Label Label10_3;
    public Label Label5_12;
    public Label Label10_2;
    public LannenoTextBox txtVorteilPro;
    public Label label16;
    public Label label10;
    public LannenoTextBox txtAufschlagLANNENO;
    public LannenoTextBox txtKonzessionsabgabe;
    public Button cmdAngebot;
    public LannenoTextBox txtSteuer;
    private Button btnAVR_NM_Soap;
    public LannenoTextBox txtMSB;
    public LannenoTextBox txtBeschafung;
    public Label Label15;
    public Label Label14;
    public Label Label13;
    public GroupBox Details;
    public Label Label11;
    public Label Label10_0;
    public Button cmdCancel;
    public Label label7;
    public LannenoTextBox txtUmlage;
    public Label label8;
    public Label label5;
    public LannenoTextBox txtMDL;
    public Label label6;
    private GroupBox groupBox5;
    private Label lblZonenTrenner;
    private LannenoComboBox cmbZoneBis;
    private LannenoComboBox cmbZoneVon;
    private GroupBox groupBox2;
    public Label label26;
    private LannenoTextBox txtAngeboteAnzeigenVerantwortlichDurch;
    private LannenoRadGridView radGridGasErgebnisse;
    public Label label24;
    public LannenoTextBox SpeicherumlageLannenoTextBox;
    public Label SpeicherumlageLabel;
    public Label label21;
    public LannenoTextBox BeschaffungsumlageLannenoTextBox;
    public Label BeschaffungsumlageLabel;
    public Label label12;
    public LannenoTextBox BEHGLannenoTextBox;
    public Label BEHGLabel;
    private RadDateTimePicker dtpZonenDatum;
}
