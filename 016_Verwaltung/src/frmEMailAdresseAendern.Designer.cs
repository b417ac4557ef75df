namespace Verwaltung
{
  partial class frmEMailAdresseAendern
  {
    private System.ComponentModel.IContainer components = null;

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
      this.btnAbbrechen = new System.Windows.Forms.Button();
      this.tglEmailSmartMeter = new Telerik.WinControls.UI.RadToggleButton();
      this.tglEmail = new Telerik.WinControls.UI.RadToggleButton();
      this.tglEmailRechnungsversand = new Telerik.WinControls.UI.RadToggleButton();
      this.tglEmailMahnungsversand = new Telerik.WinControls.UI.RadToggleButton();
      this.grpNeueEmail = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.lblNeueEmail = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.btnVorschau = new Verwaltung.Classes.LannenoControls.LannenoButton();
      this.txtNeueEmail = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
      this.btnOk = new Verwaltung.Classes.LannenoControls.LannenoButton();
      this.btnZuruecksetzen = new Verwaltung.Classes.LannenoControls.LannenoButton();
      this.chkSmartMeterDeaktivieren = new Verwaltung.Classes.LannenoControls.LannenoCheckBox();
      this.grpOptionen = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.lblIDFirmaWert = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.lblKdnrWert = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.lblKdnr = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.lblIDFirma = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.grpAktion = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.rbUeberschreiben = new Verwaltung.Classes.LannenoControls.LannenoRadioButton();
      this.rbHinzufuegen = new Verwaltung.Classes.LannenoControls.LannenoRadioButton();
      this.rbKeineAktion = new Verwaltung.Classes.LannenoControls.LannenoRadioButton();
      this.rbErsetzen = new Verwaltung.Classes.LannenoControls.LannenoRadioButton();
      this.grpLeereFelder = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.rbLeereFuellen = new Verwaltung.Classes.LannenoControls.LannenoRadioButton();
      this.rbLeereIgnorieren = new Verwaltung.Classes.LannenoControls.LannenoRadioButton();
      this.chkGasDeaktivieren = new Verwaltung.Classes.LannenoControls.LannenoCheckBox();
      this.chkStromDeaktivieren = new Verwaltung.Classes.LannenoControls.LannenoCheckBox();
      this.grpProtokoll = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.rtbProtokoll = new Verwaltung.Classes.LannenoControls.LannenoRichTextBox();
      this.grpSuche = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.chkAlleWerte = new Verwaltung.Classes.LannenoControls.LannenoCheckBox();
      this.btnUebernehmen = new Verwaltung.Classes.LannenoControls.LannenoButton();
      this.lblAnzahlWert = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.lblAnzahl = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.btnSuchen = new Verwaltung.Classes.LannenoControls.LannenoButton();
      this.lblAlteEmail = new Verwaltung.Classes.LannenoControls.LannenoLabel();
      this.txtAlteEmail = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
      this.grpGas = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.lbGasVerfuegbar = new System.Windows.Forms.ListBox();
      this.lbGasAusgewaehlt = new System.Windows.Forms.ListBox();
      this.lblGasAusgewaehlt = new System.Windows.Forms.Label();
      this.btnGasHinzufuegen = new System.Windows.Forms.Button();
      this.btnGasAlleEntfernen = new System.Windows.Forms.Button();
      this.btnGasEntfernen = new System.Windows.Forms.Button();
      this.btnGasAlleHinzufuegen = new System.Windows.Forms.Button();
      this.lblGasVerfuegbar = new System.Windows.Forms.Label();
      this.grpStrom = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.lbStromAusgewaehlt = new System.Windows.Forms.ListBox();
      this.lblStromAusgewaehlt = new System.Windows.Forms.Label();
      this.btnStromHinzufuegen = new System.Windows.Forms.Button();
      this.btnStromEntfernen = new System.Windows.Forms.Button();
      this.btnStromAlleEntfernen = new System.Windows.Forms.Button();
      this.lbStromVerfuegbar = new System.Windows.Forms.ListBox();
      this.lblStromVerfuegbar = new System.Windows.Forms.Label();
      this.btnStromAlleHinzufuegen = new System.Windows.Forms.Button();
      this.grpSmartMeter = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
      this.lbSmartMeterVerfuegbar = new System.Windows.Forms.ListBox();
      this.btnSmartMeterAlleEntfernen = new System.Windows.Forms.Button();
      this.lbSmartMeterAusgewaehlt = new System.Windows.Forms.ListBox();
      this.btnSmartMeterAlleHinzufuegen = new System.Windows.Forms.Button();
      this.lblSmartMeterAusgewaehlt = new System.Windows.Forms.Label();
      this.lblSmartMeterVerfuegbar = new System.Windows.Forms.Label();
      this.btnSmartMeterHinzufuegen = new System.Windows.Forms.Button();
      this.btnSmartMeterEntfernen = new System.Windows.Forms.Button();
      this.tglEmailAbschlagsschreiben = new Telerik.WinControls.UI.RadToggleButton();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailSmartMeter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailRechnungsversand)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailMahnungsversand)).BeginInit();
      this.grpNeueEmail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNeueEmail)).BeginInit();
      this.grpOptionen.SuspendLayout();
      this.grpAktion.SuspendLayout();
      this.grpLeereFelder.SuspendLayout();
      this.grpProtokoll.SuspendLayout();
      this.grpSuche.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtAlteEmail)).BeginInit();
      this.grpGas.SuspendLayout();
      this.grpStrom.SuspendLayout();
      this.grpSmartMeter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailAbschlagsschreiben)).BeginInit();
      this.SuspendLayout();
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnAbbrechen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 512770398), 8.25F, System.Drawing.FontStyle.Bold);
      this.btnAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnAbbrechen.Location = new System.Drawing.Point(797, 616);
      this.btnAbbrechen.Name = HiddenStrings.HiddenText.Get(-441814047 ^ -441720983);
      this.btnAbbrechen.Size = new System.Drawing.Size(151, 25);
      this.btnAbbrechen.TabIndex = 66;
      this.btnAbbrechen.Text = HiddenStrings.HiddenText.Get(-109315852 ^ -109423510);
      this.btnAbbrechen.UseVisualStyleBackColor = true;
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // tglEmailSmartMeter
      // 
      this.tglEmailSmartMeter.Location = new System.Drawing.Point(419, 7);
      this.tglEmailSmartMeter.Name = HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735930024);
      this.tglEmailSmartMeter.Size = new System.Drawing.Size(128, 24);
      this.tglEmailSmartMeter.TabIndex = 143;
      this.tglEmailSmartMeter.Text = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22655642);
      this.tglEmailSmartMeter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.tglEmailSmartMeter_ToggleStateChanged);
      // 
      // tglEmail
      // 
      this.tglEmail.Location = new System.Drawing.Point(12, 7);
      this.tglEmail.Name = HiddenStrings.HiddenText.Get(-100767714 ^ -100678348);
      this.tglEmail.Size = new System.Drawing.Size(110, 24);
      this.tglEmail.TabIndex = 144;
      this.tglEmail.Text = HiddenStrings.HiddenText.Get(-646614715 ^ -646652909);
      this.tglEmail.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.tglEmail_ToggleStateChanged);
      // 
      // tglEmailRechnungsversand
      // 
      this.tglEmailRechnungsversand.Location = new System.Drawing.Point(128, 7);
      this.tglEmailRechnungsversand.Name = HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73377821);
      this.tglEmailRechnungsversand.Size = new System.Drawing.Size(140, 24);
      this.tglEmailRechnungsversand.TabIndex = 145;
      this.tglEmailRechnungsversand.Text = HiddenStrings.HiddenText.Get(999572213 ^ 999680083);
      this.tglEmailRechnungsversand.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.tglEmailRechnungsversand_ToggleStateChanged);
      // 
      // tglEmailMahnungsversand
      // 
      this.tglEmailMahnungsversand.Location = new System.Drawing.Point(273, 7);
      this.tglEmailMahnungsversand.Name = HiddenStrings.HiddenText.Get(~1975732551 ^ -1975706872);
      this.tglEmailMahnungsversand.Size = new System.Drawing.Size(140, 24);
      this.tglEmailMahnungsversand.TabIndex = 144;
      this.tglEmailMahnungsversand.Text = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22496404);
      this.tglEmailMahnungsversand.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.tglEmailMahnungsversand_ToggleStateChanged);
      // 
      // grpNeueEmail
      // 
      this.grpNeueEmail.Controls.Add(this.lblNeueEmail);
      this.grpNeueEmail.Controls.Add(this.btnVorschau);
      this.grpNeueEmail.Controls.Add(this.txtNeueEmail);
      this.grpNeueEmail.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790149067), 8.25F, System.Drawing.FontStyle.Bold);
      this.grpNeueEmail.Location = new System.Drawing.Point(12, 556);
      this.grpNeueEmail.Name = HiddenStrings.HiddenText.Get(unchecked(-(-71005075)) ^ 70966707);
      this.grpNeueEmail.Size = new System.Drawing.Size(379, 85);
      this.grpNeueEmail.TabIndex = 136;
      this.grpNeueEmail.TabStop = false;
      this.grpNeueEmail.Text = HiddenStrings.HiddenText.Get(-1820329661 ^ -2096154982 ^ 275866013);
      // 
      // lblNeueEmail
      // 
      this.lblNeueEmail.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1420151141 ^ -1420058035), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNeueEmail.Location = new System.Drawing.Point(17, 19);
      this.lblNeueEmail.Name = HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463594313);
      this.lblNeueEmail.Size = new System.Drawing.Size(81, 20);
      this.lblNeueEmail.TabIndex = 130;
      this.lblNeueEmail.Text = HiddenStrings.HiddenText.Get(-384709833 ^ -384801471);
      this.lblNeueEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnVorschau
      // 
      this.btnVorschau.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585387179), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnVorschau.Location = new System.Drawing.Point(222, 51);
      this.btnVorschau.Name = HiddenStrings.HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994417361);
      this.btnVorschau.Size = new System.Drawing.Size(139, 25);
      this.btnVorschau.TabIndex = 135;
      this.btnVorschau.Text = HiddenStrings.HiddenText.Get(-1684691351 ^ -1684797235);
      this.btnVorschau.UseVisualStyleBackColor = true;
      this.btnVorschau.Click += new System.EventHandler(this.btnVorschau_Click);
      // 
      // txtNeueEmail
      // 
      this.txtNeueEmail.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~1975732551 ^ -1975704978), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtNeueEmail.Location = new System.Drawing.Point(104, 19);
      this.txtNeueEmail.MaxLength = 0;
      this.txtNeueEmail.Name = HiddenStrings.HiddenText.Get(unchecked(-(-600921284)) ^ 600898058);
      this.txtNeueEmail.Size = new System.Drawing.Size(257, 18);
      this.txtNeueEmail.TabIndex = 129;
      this.txtNeueEmail.TabStop = false;
      // 
      // btnOk
      // 
      this.btnOk.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180362969), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnOk.Location = new System.Drawing.Point(630, 616);
      this.btnOk.Name = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80830035);
      this.btnOk.Size = new System.Drawing.Size(161, 25);
      this.btnOk.TabIndex = 131;
      this.btnOk.Text = HiddenStrings.HiddenText.Get(798900912 ^ 799009866);
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnZuruecksetzen
      // 
      this.btnZuruecksetzen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1420151141 ^ -1420119111), 8.25F, System.Drawing.FontStyle.Bold);
      this.btnZuruecksetzen.Location = new System.Drawing.Point(466, 616);
      this.btnZuruecksetzen.Name = HiddenStrings.HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074775607);
      this.btnZuruecksetzen.Size = new System.Drawing.Size(158, 25);
      this.btnZuruecksetzen.TabIndex = 137;
      this.btnZuruecksetzen.Text = HiddenStrings.HiddenText.Get(~523308686 ^ -523280821);
      this.btnZuruecksetzen.UseVisualStyleBackColor = true;
      this.btnZuruecksetzen.Click += new System.EventHandler(this.btnZuruecksetzen_Click);
      // 
      // chkSmartMeterDeaktivieren
      // 
      this.chkSmartMeterDeaktivieren.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkSmartMeterDeaktivieren.BackgroundImage = Verwaltung.Properties.Resources.Cancel2;
      this.chkSmartMeterDeaktivieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkSmartMeterDeaktivieren.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22496778), 8.25F, System.Drawing.FontStyle.Bold);
      this.chkSmartMeterDeaktivieren.Location = new System.Drawing.Point(775, 295);
      this.chkSmartMeterDeaktivieren.Name = HiddenStrings.HiddenText.Get(999572213 ^ 999681393);
      this.chkSmartMeterDeaktivieren.Size = new System.Drawing.Size(40, 24);
      this.chkSmartMeterDeaktivieren.TabIndex = 81;
      this.chkSmartMeterDeaktivieren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.chkSmartMeterDeaktivieren.UseVisualStyleBackColor = true;
      this.chkSmartMeterDeaktivieren.CheckedChanged += new System.EventHandler(this.chkSmartMeterDeaktivieren_CheckedChanged);
      // 
      // grpOptionen
      // 
      this.grpOptionen.Controls.Add(this.lblIDFirmaWert);
      this.grpOptionen.Controls.Add(this.lblKdnrWert);
      this.grpOptionen.Controls.Add(this.lblKdnr);
      this.grpOptionen.Controls.Add(this.lblIDFirma);
      this.grpOptionen.Controls.Add(this.grpAktion);
      this.grpOptionen.Controls.Add(this.grpLeereFelder);
      this.grpOptionen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1293483445 ^ -1293449367), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpOptionen.Location = new System.Drawing.Point(12, 331);
      this.grpOptionen.Name = HiddenStrings.HiddenText.Get(-1849448828 ^ -1849554646);
      this.grpOptionen.Size = new System.Drawing.Size(379, 129);
      this.grpOptionen.TabIndex = 133;
      this.grpOptionen.TabStop = false;
      this.grpOptionen.Text = HiddenStrings.HiddenText.Get(~1975732551 ^ -1975707284);
      // 
      // lblIDFirmaWert
      // 
      this.lblIDFirmaWert.Location = new System.Drawing.Point(284, 45);
      this.lblIDFirmaWert.Name = HiddenStrings.HiddenText.Get(-1606869829 ^ -1606896831);
      this.lblIDFirmaWert.Size = new System.Drawing.Size(77, 21);
      this.lblIDFirmaWert.TabIndex = 139;
      this.lblIDFirmaWert.Text = HiddenStrings.HiddenText.Get(1194199758 ^ 1194310354);
      this.lblIDFirmaWert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblKdnrWert
      // 
      this.lblKdnrWert.Location = new System.Drawing.Point(284, 26);
      this.lblKdnrWert.Name = HiddenStrings.HiddenText.Get(1125730375 ^ 1125709921);
      this.lblKdnrWert.Size = new System.Drawing.Size(77, 21);
      this.lblKdnrWert.TabIndex = 139;
      this.lblKdnrWert.Text = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22501756);
      this.lblKdnrWert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblKdnr
      // 
      this.lblKdnr.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 180362969), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblKdnr.Location = new System.Drawing.Point(206, 26);
      this.lblKdnr.Name = HiddenStrings.HiddenText.Get(-911223397 ^ -911317595);
      this.lblKdnr.Size = new System.Drawing.Size(72, 21);
      this.lblKdnr.TabIndex = 138;
      this.lblKdnr.Text = HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888096950);
      this.lblKdnr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblIDFirma
      // 
      this.lblIDFirma.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-911223397 ^ -911257415), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblIDFirma.Location = new System.Drawing.Point(206, 47);
      this.lblIDFirma.Name = HiddenStrings.HiddenText.Get(unchecked(-(-105211983)) ^ 105175083);
      this.lblIDFirma.Size = new System.Drawing.Size(72, 17);
      this.lblIDFirma.TabIndex = 138;
      this.lblIDFirma.Text = HiddenStrings.HiddenText.Get(-1924676807 ^ -1924762809);
      this.lblIDFirma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // grpAktion
      // 
      this.grpAktion.Controls.Add(this.rbUeberschreiben);
      this.grpAktion.Controls.Add(this.rbHinzufuegen);
      this.grpAktion.Controls.Add(this.rbKeineAktion);
      this.grpAktion.Controls.Add(this.rbErsetzen);
      this.grpAktion.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-822087818 ^ -822183008), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpAktion.Location = new System.Drawing.Point(6, 70);
      this.grpAktion.Name = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411489452);
      this.grpAktion.Size = new System.Drawing.Size(355, 49);
      this.grpAktion.TabIndex = 134;
      this.grpAktion.TabStop = false;
      this.grpAktion.Text = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1695004582);
      // 
      // rbUeberschreiben
      // 
      this.rbUeberschreiben.AutoSize = true;
      this.rbUeberschreiben.Location = new System.Drawing.Point(255, 20);
      this.rbUeberschreiben.Name = HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2043033180);
      this.rbUeberschreiben.Size = new System.Drawing.Size(86, 17);
      this.rbUeberschreiben.TabIndex = 136;
      this.rbUeberschreiben.TabStop = true;
      this.rbUeberschreiben.Text = HiddenStrings.HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060177445);
      this.rbUeberschreiben.UseVisualStyleBackColor = true;
      // 
      // rbHinzufuegen
      // 
      this.rbHinzufuegen.AutoSize = true;
      this.rbHinzufuegen.Location = new System.Drawing.Point(98, 20);
      this.rbHinzufuegen.Name = HiddenStrings.HiddenText.Get(-537963154 ^ -537992090);
      this.rbHinzufuegen.Size = new System.Drawing.Size(79, 17);
      this.rbHinzufuegen.TabIndex = 135;
      this.rbHinzufuegen.Text = HiddenStrings.HiddenText.Get(-1627857668 ^ -1627820584);
      this.rbHinzufuegen.UseVisualStyleBackColor = true;
      // 
      // rbKeineAktion
      // 
      this.rbKeineAktion.AutoSize = true;
      this.rbKeineAktion.Checked = true;
      this.rbKeineAktion.Location = new System.Drawing.Point(20, 20);
      this.rbKeineAktion.Name = HiddenStrings.HiddenText.Get(798900912 ^ 799011724);
      this.rbKeineAktion.Size = new System.Drawing.Size(72, 17);
      this.rbKeineAktion.TabIndex = 0;
      this.rbKeineAktion.TabStop = true;
      this.rbKeineAktion.Text = HiddenStrings.HiddenText.Get(31808419 ^ 31779581);
      this.rbKeineAktion.UseVisualStyleBackColor = true;
      // 
      // rbErsetzen
      // 
      this.rbErsetzen.AutoSize = true;
      this.rbErsetzen.Location = new System.Drawing.Point(183, 20);
      this.rbErsetzen.Name = HiddenStrings.HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719280433);
      this.rbErsetzen.Size = new System.Drawing.Size(66, 17);
      this.rbErsetzen.TabIndex = 134;
      this.rbErsetzen.Text = HiddenStrings.HiddenText.Get(1944968659 ^ 1944874057);
      this.rbErsetzen.UseVisualStyleBackColor = true;
      // 
      // grpLeereFelder
      // 
      this.grpLeereFelder.Controls.Add(this.rbLeereFuellen);
      this.grpLeereFelder.Controls.Add(this.rbLeereIgnorieren);
      this.grpLeereFelder.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2063573671 ^ 2063480433), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpLeereFelder.Location = new System.Drawing.Point(6, 19);
      this.grpLeereFelder.Name = HiddenStrings.HiddenText.Get(1176897525 ^ 1177007707);
      this.grpLeereFelder.Size = new System.Drawing.Size(194, 45);
      this.grpLeereFelder.TabIndex = 133;
      this.grpLeereFelder.TabStop = false;
      this.grpLeereFelder.Text = HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767145770);
      // 
      // rbLeereFuellen
      // 
      this.rbLeereFuellen.AutoSize = true;
      this.rbLeereFuellen.Location = new System.Drawing.Point(98, 18);
      this.rbLeereFuellen.Name = HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408224468);
      this.rbLeereFuellen.Size = new System.Drawing.Size(79, 17);
      this.rbLeereFuellen.TabIndex = 1;
      this.rbLeereFuellen.Text = HiddenStrings.HiddenText.Get(1735509972 ^ 1735423728);
      this.rbLeereFuellen.UseVisualStyleBackColor = true;
      // 
      // rbLeereIgnorieren
      // 
      this.rbLeereIgnorieren.AutoSize = true;
      this.rbLeereIgnorieren.Checked = true;
      this.rbLeereIgnorieren.Location = new System.Drawing.Point(20, 18);
      this.rbLeereIgnorieren.Name = HiddenStrings.HiddenText.Get(~523308686 ^ -523288441);
      this.rbLeereIgnorieren.Size = new System.Drawing.Size(72, 17);
      this.rbLeereIgnorieren.TabIndex = 0;
      this.rbLeereIgnorieren.TabStop = true;
      this.rbLeereIgnorieren.Text = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423612507);
      this.rbLeereIgnorieren.UseVisualStyleBackColor = true;
      // 
      // chkGasDeaktivieren
      // 
      this.chkGasDeaktivieren.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkGasDeaktivieren.BackgroundImage = Verwaltung.Properties.Resources.Cancel2;
      this.chkGasDeaktivieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkGasDeaktivieren.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(908060288 ^ 907954666), 8.25F, System.Drawing.FontStyle.Bold);
      this.chkGasDeaktivieren.Location = new System.Drawing.Point(458, 295);
      this.chkGasDeaktivieren.Name = HiddenStrings.HiddenText.Get(1566264572 ^ 1566244586);
      this.chkGasDeaktivieren.Size = new System.Drawing.Size(40, 24);
      this.chkGasDeaktivieren.TabIndex = 81;
      this.chkGasDeaktivieren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.chkGasDeaktivieren.UseVisualStyleBackColor = true;
      this.chkGasDeaktivieren.CheckedChanged += new System.EventHandler(this.chkGasDeaktivieren_CheckedChanged);
      // 
      // chkStromDeaktivieren
      // 
      this.chkStromDeaktivieren.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.chkStromDeaktivieren.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkStromDeaktivieren.BackgroundImage = Verwaltung.Properties.Resources.Cancel2;
      this.chkStromDeaktivieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.chkStromDeaktivieren.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1451290958 ^ -1451318824), 8.25F, System.Drawing.FontStyle.Bold);
      this.chkStromDeaktivieren.Location = new System.Drawing.Point(144, 297);
      this.chkStromDeaktivieren.Name = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1695003966);
      this.chkStromDeaktivieren.Size = new System.Drawing.Size(40, 24);
      this.chkStromDeaktivieren.TabIndex = 81;
      this.chkStromDeaktivieren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.chkStromDeaktivieren.UseVisualStyleBackColor = true;
      this.chkStromDeaktivieren.CheckedChanged += new System.EventHandler(this.chkStromDeaktivieren_CheckedChanged);
      // 
      // grpProtokoll
      // 
      this.grpProtokoll.Controls.Add(this.rtbProtokoll);
      this.grpProtokoll.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(908060288 ^ 908026786), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpProtokoll.Location = new System.Drawing.Point(395, 331);
      this.grpProtokoll.Name = HiddenStrings.HiddenText.Get(1735509972 ^ 1735423370);
      this.grpProtokoll.Padding = new System.Windows.Forms.Padding(5);
      this.grpProtokoll.Size = new System.Drawing.Size(556, 279);
      this.grpProtokoll.TabIndex = 136;
      this.grpProtokoll.TabStop = false;
      this.grpProtokoll.Text = HiddenStrings.HiddenText.Get(unchecked(852083081 - 1621755993) ^ -769782862);
      // 
      // rtbProtokoll
      // 
      this.rtbProtokoll.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.rtbProtokoll.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.rtbProtokoll.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtbProtokoll.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-384709833 ^ -384741867), 8.25F, System.Drawing.FontStyle.Bold);
      this.rtbProtokoll.Location = new System.Drawing.Point(5, 18);
      this.rtbProtokoll.Name = HiddenStrings.HiddenText.Get(-62938002 ^ -63039802);
      this.rtbProtokoll.ReadOnly = true;
      this.rtbProtokoll.Size = new System.Drawing.Size(546, 256);
      this.rtbProtokoll.TabIndex = 135;
      this.rtbProtokoll.Text = "";
      this.rtbProtokoll.WordWrap = false;
      this.rtbProtokoll.TextChanged += new System.EventHandler(this.rtbProtokoll_TextChanged);
      // 
      // grpSuche
      // 
      this.grpSuche.Controls.Add(this.chkAlleWerte);
      this.grpSuche.Controls.Add(this.btnUebernehmen);
      this.grpSuche.Controls.Add(this.lblAnzahlWert);
      this.grpSuche.Controls.Add(this.lblAnzahl);
      this.grpSuche.Controls.Add(this.btnSuchen);
      this.grpSuche.Controls.Add(this.lblAlteEmail);
      this.grpSuche.Controls.Add(this.txtAlteEmail);
      this.grpSuche.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585387179), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpSuche.Location = new System.Drawing.Point(12, 466);
      this.grpSuche.Name = HiddenStrings.HiddenText.Get(2135622901 ^ 2135602745);
      this.grpSuche.Size = new System.Drawing.Size(379, 84);
      this.grpSuche.TabIndex = 134;
      this.grpSuche.TabStop = false;
      this.grpSuche.Text = HiddenStrings.HiddenText.Get(2063573671 ^ 2063470661);
      // 
      // chkAlleWerte
      // 
      this.chkAlleWerte.AutoSize = true;
      this.chkAlleWerte.Location = new System.Drawing.Point(251, 53);
      this.chkAlleWerte.Name = HiddenStrings.HiddenText.Get(1968994023 << 4 ^ 1439095936);
      this.chkAlleWerte.Size = new System.Drawing.Size(47, 18);
      this.chkAlleWerte.TabIndex = 6;
      this.chkAlleWerte.Text = HiddenStrings.HiddenText.Get(-1242401962 ^ -1242316710);
      this.chkAlleWerte.UseVisualStyleBackColor = true;
      // 
      // btnUebernehmen
      // 
      this.btnUebernehmen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2070718311 ^ 2070684229), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnUebernehmen.Location = new System.Drawing.Point(132, 49);
      this.btnUebernehmen.Name = HiddenStrings.HiddenText.Get(-1849448828 ^ -1849551470);
      this.btnUebernehmen.Size = new System.Drawing.Size(113, 25);
      this.btnUebernehmen.TabIndex = 5;
      this.btnUebernehmen.Text = HiddenStrings.HiddenText.Get(-646614715 ^ -646659479);
      this.btnUebernehmen.UseVisualStyleBackColor = true;
      this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
      // 
      // lblAnzahlWert
      // 
      this.lblAnzahlWert.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-911223397 ^ -911326899), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAnzahlWert.Location = new System.Drawing.Point(87, 54);
      this.lblAnzahlWert.Name = HiddenStrings.HiddenText.Get(-1056074804 ^ -1056169856);
      this.lblAnzahlWert.Size = new System.Drawing.Size(39, 13);
      this.lblAnzahlWert.TabIndex = 4;
      this.lblAnzahlWert.Text = HiddenStrings.HiddenText.Get(-109315852 ^ -109349054);
      // 
      // lblAnzahl
      // 
      this.lblAnzahl.AutoSize = true;
      this.lblAnzahl.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1194199758 ^ 1194303000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAnzahl.Location = new System.Drawing.Point(6, 54);
      this.lblAnzahl.Name = HiddenStrings.HiddenText.Get(-384709833 ^ -384796581);
      this.lblAnzahl.Size = new System.Drawing.Size(75, 13);
      this.lblAnzahl.TabIndex = 3;
      this.lblAnzahl.Text = HiddenStrings.HiddenText.Get(801937942 ^ 801974676);
      // 
      // btnSuchen
      // 
      this.btnSuchen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1423649541 ^ -1423683111), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSuchen.Location = new System.Drawing.Point(300, 49);
      this.btnSuchen.Name = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066608699);
      this.btnSuchen.Size = new System.Drawing.Size(56, 25);
      this.btnSuchen.TabIndex = 2;
      this.btnSuchen.Text = HiddenStrings.HiddenText.Get(-537963154 ^ -537998070);
      this.btnSuchen.UseVisualStyleBackColor = true;
      this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
      // 
      // lblAlteEmail
      // 
      this.lblAlteEmail.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1242401962 ^ -1242306688), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAlteEmail.Location = new System.Drawing.Point(1, 19);
      this.lblAlteEmail.Name = HiddenStrings.HiddenText.Get(~-434665299 ^ 434763970);
      this.lblAlteEmail.Size = new System.Drawing.Size(92, 20);
      this.lblAlteEmail.TabIndex = 1;
      this.lblAlteEmail.Text = HiddenStrings.HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790200671);
      this.lblAlteEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAlteEmail
      // 
      this.txtAlteEmail.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707408291), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtAlteEmail.Location = new System.Drawing.Point(99, 19);
      this.txtAlteEmail.MaxLength = 0;
      this.txtAlteEmail.Name = HiddenStrings.HiddenText.Get(336098835 ^ 336184779);
      this.txtAlteEmail.Size = new System.Drawing.Size(257, 18);
      this.txtAlteEmail.TabIndex = 0;
      this.txtAlteEmail.TabStop = false;
      // 
      // grpGas
      // 
      this.grpGas.Controls.Add(this.lbGasVerfuegbar);
      this.grpGas.Controls.Add(this.lbGasAusgewaehlt);
      this.grpGas.Controls.Add(this.lblGasAusgewaehlt);
      this.grpGas.Controls.Add(this.btnGasHinzufuegen);
      this.grpGas.Controls.Add(this.btnGasAlleEntfernen);
      this.grpGas.Controls.Add(this.btnGasEntfernen);
      this.grpGas.Controls.Add(this.btnGasAlleHinzufuegen);
      this.grpGas.Controls.Add(this.lblGasVerfuegbar);
      this.grpGas.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1522935873 << 3 ^ -701380822), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpGas.Location = new System.Drawing.Point(324, 37);
      this.grpGas.Name = HiddenStrings.HiddenText.Get(unchecked(-(-653186460)) ^ 653223534);
      this.grpGas.Size = new System.Drawing.Size(310, 288);
      this.grpGas.TabIndex = 127;
      this.grpGas.TabStop = false;
      this.grpGas.Text = HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73380209);
      // 
      // lbGasVerfuegbar
      // 
      this.lbGasVerfuegbar.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1125730375 ^ 1125764453), 8.25F, System.Drawing.FontStyle.Bold);
      this.lbGasVerfuegbar.FormattingEnabled = true;
      this.lbGasVerfuegbar.ItemHeight = 14;
      this.lbGasVerfuegbar.Location = new System.Drawing.Point(8, 42);
      this.lbGasVerfuegbar.Name = HiddenStrings.HiddenText.Get(1952683120 ^ 1952587846);
      this.lbGasVerfuegbar.ScrollAlwaysVisible = true;
      this.lbGasVerfuegbar.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbGasVerfuegbar.Size = new System.Drawing.Size(120, 214);
      this.lbGasVerfuegbar.TabIndex = 75;
      this.lbGasVerfuegbar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbGasVerfuegbar_MouseDoubleClick);
      this.lbGasVerfuegbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
      // 
      // lbGasAusgewaehlt
      // 
      this.lbGasAusgewaehlt.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1924676807 ^ -1924708837), 8.25F, System.Drawing.FontStyle.Bold);
      this.lbGasAusgewaehlt.FormattingEnabled = true;
      this.lbGasAusgewaehlt.ItemHeight = 14;
      this.lbGasAusgewaehlt.Location = new System.Drawing.Point(180, 42);
      this.lbGasAusgewaehlt.Name = HiddenStrings.HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1585326045);
      this.lbGasAusgewaehlt.ScrollAlwaysVisible = true;
      this.lbGasAusgewaehlt.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbGasAusgewaehlt.Size = new System.Drawing.Size(120, 214);
      this.lbGasAusgewaehlt.TabIndex = 71;
      this.lbGasAusgewaehlt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbGasAusgewaehlt_MouseDoubleClick);
      this.lbGasAusgewaehlt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
      // 
      // lblGasAusgewaehlt
      // 
      this.lblGasAusgewaehlt.AutoSize = true;
      this.lblGasAusgewaehlt.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1293483445 ^ -1293449367), 8.25F, System.Drawing.FontStyle.Bold);
      this.lblGasAusgewaehlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblGasAusgewaehlt.Location = new System.Drawing.Point(198, 25);
      this.lblGasAusgewaehlt.Name = HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767159986);
      this.lblGasAusgewaehlt.Size = new System.Drawing.Size(73, 14);
      this.lblGasAusgewaehlt.TabIndex = 72;
      this.lblGasAusgewaehlt.Text = HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800835533);
      // 
      // btnGasHinzufuegen
      // 
      this.btnGasHinzufuegen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735858498), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnGasHinzufuegen.Location = new System.Drawing.Point(134, 42);
      this.btnGasHinzufuegen.Name = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22653712);
      this.btnGasHinzufuegen.Size = new System.Drawing.Size(40, 104);
      this.btnGasHinzufuegen.TabIndex = 73;
      this.btnGasHinzufuegen.Text = HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884211831);
      this.btnGasHinzufuegen.UseVisualStyleBackColor = true;
      this.btnGasHinzufuegen.Click += new System.EventHandler(this.btnGasHinzufuegen_Click);
      // 
      // btnGasAlleEntfernen
      // 
      this.btnGasAlleEntfernen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1909248522 ^ -1909217068), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnGasAlleEntfernen.Location = new System.Drawing.Point(180, 258);
      this.btnGasAlleEntfernen.Name = HiddenStrings.HiddenText.Get(801937942 ^ 801975972);
      this.btnGasAlleEntfernen.Size = new System.Drawing.Size(120, 24);
      this.btnGasAlleEntfernen.TabIndex = 81;
      this.btnGasAlleEntfernen.Text = HiddenStrings.HiddenText.Get(-1243378169 ^ -1243465003);
      this.btnGasAlleEntfernen.UseVisualStyleBackColor = true;
      this.btnGasAlleEntfernen.Click += new System.EventHandler(this.btnGasAlleEntfernen_Click);
      // 
      // btnGasEntfernen
      // 
      this.btnGasEntfernen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~1759945822 ^ -1759912317), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnGasEntfernen.Location = new System.Drawing.Point(134, 152);
      this.btnGasEntfernen.Name = HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800835409);
      this.btnGasEntfernen.Size = new System.Drawing.Size(40, 104);
      this.btnGasEntfernen.TabIndex = 74;
      this.btnGasEntfernen.Text = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066609511);
      this.btnGasEntfernen.UseVisualStyleBackColor = true;
      this.btnGasEntfernen.Click += new System.EventHandler(this.btnGasEntfernen_Click);
      // 
      // btnGasAlleHinzufuegen
      // 
      this.btnGasAlleHinzufuegen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1658876317 << 5 ^ 1544468098), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnGasAlleHinzufuegen.Location = new System.Drawing.Point(8, 258);
      this.btnGasAlleHinzufuegen.Name = HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195790971);
      this.btnGasAlleHinzufuegen.Size = new System.Drawing.Size(120, 24);
      this.btnGasAlleHinzufuegen.TabIndex = 79;
      this.btnGasAlleHinzufuegen.Text = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423613475);
      this.btnGasAlleHinzufuegen.UseVisualStyleBackColor = true;
      this.btnGasAlleHinzufuegen.Click += new System.EventHandler(this.btnGasAlleHinzufuegen_Click);
      // 
      // lblGasVerfuegbar
      // 
      this.lblGasVerfuegbar.AutoSize = true;
      this.lblGasVerfuegbar.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80770457), 8.25F, System.Drawing.FontStyle.Bold);
      this.lblGasVerfuegbar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblGasVerfuegbar.Location = new System.Drawing.Point(5, 25);
      this.lblGasVerfuegbar.Name = HiddenStrings.HiddenText.Get(-441814047 ^ -441713701);
      this.lblGasVerfuegbar.Size = new System.Drawing.Size(62, 14);
      this.lblGasVerfuegbar.TabIndex = 76;
      this.lblGasVerfuegbar.Text = HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779880714);
      // 
      // grpStrom
      // 
      this.grpStrom.Controls.Add(this.lbStromAusgewaehlt);
      this.grpStrom.Controls.Add(this.lblStromAusgewaehlt);
      this.grpStrom.Controls.Add(this.btnStromHinzufuegen);
      this.grpStrom.Controls.Add(this.btnStromEntfernen);
      this.grpStrom.Controls.Add(this.btnStromAlleEntfernen);
      this.grpStrom.Controls.Add(this.lbStromVerfuegbar);
      this.grpStrom.Controls.Add(this.lblStromVerfuegbar);
      this.grpStrom.Controls.Add(this.btnStromAlleHinzufuegen);
      this.grpStrom.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73302107), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpStrom.Location = new System.Drawing.Point(12, 37);
      this.grpStrom.Name = HiddenStrings.HiddenText.Get(~1759945822 ^ -1759973649);
      this.grpStrom.Size = new System.Drawing.Size(306, 288);
      this.grpStrom.TabIndex = 126;
      this.grpStrom.TabStop = false;
      this.grpStrom.Text = HiddenStrings.HiddenText.Get(-282746935 ^ 1886413205 ^ -1621865666);
      // 
      // lbStromAusgewaehlt
      // 
      this.lbStromAusgewaehlt.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1792243225 ^ 1792275259), 8.25F, System.Drawing.FontStyle.Bold);
      this.lbStromAusgewaehlt.FormattingEnabled = true;
      this.lbStromAusgewaehlt.ItemHeight = 14;
      this.lbStromAusgewaehlt.Location = new System.Drawing.Point(178, 42);
      this.lbStromAusgewaehlt.Name = HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960653542);
      this.lbStromAusgewaehlt.ScrollAlwaysVisible = true;
      this.lbStromAusgewaehlt.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbStromAusgewaehlt.Size = new System.Drawing.Size(120, 214);
      this.lbStromAusgewaehlt.TabIndex = 63;
      this.lbStromAusgewaehlt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbStromAusgewaehlt_MouseDoubleClick);
      this.lbStromAusgewaehlt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
      // 
      // lblStromAusgewaehlt
      // 
      this.lblStromAusgewaehlt.AutoSize = true;
      this.lblStromAusgewaehlt.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633533318), 8.25F, System.Drawing.FontStyle.Bold);
      this.lblStromAusgewaehlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblStromAusgewaehlt.Location = new System.Drawing.Point(175, 25);
      this.lblStromAusgewaehlt.Name = HiddenStrings.HiddenText.Get(-646614715 ^ -646645267);
      this.lblStromAusgewaehlt.Size = new System.Drawing.Size(73, 14);
      this.lblStromAusgewaehlt.TabIndex = 64;
      this.lblStromAusgewaehlt.Text = HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558356354);
      // 
      // btnStromHinzufuegen
      // 
      this.btnStromHinzufuegen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1522935873 << 3 ^ -701380822), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnStromHinzufuegen.Location = new System.Drawing.Point(132, 42);
      this.btnStromHinzufuegen.Name = HiddenStrings.HiddenText.Get(-441814047 ^ -441727395);
      this.btnStromHinzufuegen.Size = new System.Drawing.Size(40, 104);
      this.btnStromHinzufuegen.TabIndex = 67;
      this.btnStromHinzufuegen.Text = HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93610785);
      this.btnStromHinzufuegen.UseVisualStyleBackColor = true;
      this.btnStromHinzufuegen.Click += new System.EventHandler(this.btnStromHinzufuegen_Click);
      // 
      // btnStromEntfernen
      // 
      this.btnStromEntfernen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-247382583 ^ -247351061), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnStromEntfernen.Location = new System.Drawing.Point(132, 152);
      this.btnStromEntfernen.Name = HiddenStrings.HiddenText.Get(-100767714 ^ -100672060);
      this.btnStromEntfernen.Size = new System.Drawing.Size(40, 104);
      this.btnStromEntfernen.TabIndex = 68;
      this.btnStromEntfernen.Text = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22502812);
      this.btnStromEntfernen.UseVisualStyleBackColor = true;
      this.btnStromEntfernen.Click += new System.EventHandler(this.btnStromEntfernen_Click);
      // 
      // btnStromAlleEntfernen
      // 
      this.btnStromAlleEntfernen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-896037957 ^ -454412407 ^ 779958544), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnStromAlleEntfernen.Location = new System.Drawing.Point(178, 258);
      this.btnStromAlleEntfernen.Name = HiddenStrings.HiddenText.Get(~1975732551 ^ -1975712946);
      this.btnStromAlleEntfernen.Size = new System.Drawing.Size(120, 24);
      this.btnStromAlleEntfernen.TabIndex = 80;
      this.btnStromAlleEntfernen.Text = HiddenStrings.HiddenText.Get(1952683120 ^ 1952587938);
      this.btnStromAlleEntfernen.UseVisualStyleBackColor = true;
      this.btnStromAlleEntfernen.Click += new System.EventHandler(this.btnStromAlleEntfernen_Click);
      // 
      // lbStromVerfuegbar
      // 
      this.lbStromVerfuegbar.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2098550782 ^ 2098582236), 8.25F, System.Drawing.FontStyle.Bold);
      this.lbStromVerfuegbar.FormattingEnabled = true;
      this.lbStromVerfuegbar.ItemHeight = 14;
      this.lbStromVerfuegbar.Location = new System.Drawing.Point(6, 42);
      this.lbStromVerfuegbar.Name = HiddenStrings.HiddenText.Get(-971771041 ^ -971881147);
      this.lbStromVerfuegbar.ScrollAlwaysVisible = true;
      this.lbStromVerfuegbar.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbStromVerfuegbar.Size = new System.Drawing.Size(120, 214);
      this.lbStromVerfuegbar.TabIndex = 69;
      this.lbStromVerfuegbar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbStromVerfuegbar_MouseDoubleClick);
      this.lbStromVerfuegbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
      // 
      // lblStromVerfuegbar
      // 
      this.lblStromVerfuegbar.AutoSize = true;
      this.lblStromVerfuegbar.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(2098550782 ^ 2098582236), 8.25F, System.Drawing.FontStyle.Bold);
      this.lblStromVerfuegbar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblStromVerfuegbar.Location = new System.Drawing.Point(3, 26);
      this.lblStromVerfuegbar.Name = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22507066);
      this.lblStromVerfuegbar.Size = new System.Drawing.Size(62, 14);
      this.lblStromVerfuegbar.TabIndex = 70;
      this.lblStromVerfuegbar.Text = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80823683);
      // 
      // btnStromAlleHinzufuegen
      // 
      this.btnStromAlleHinzufuegen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558294748), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnStromAlleHinzufuegen.Location = new System.Drawing.Point(6, 258);
      this.btnStromAlleHinzufuegen.Name = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22653348);
      this.btnStromAlleHinzufuegen.Size = new System.Drawing.Size(120, 24);
      this.btnStromAlleHinzufuegen.TabIndex = 78;
      this.btnStromAlleHinzufuegen.Text = HiddenStrings.HiddenText.Get(-1316657662 ^ -1316695260);
      this.btnStromAlleHinzufuegen.UseVisualStyleBackColor = true;
      this.btnStromAlleHinzufuegen.Click += new System.EventHandler(this.btnStromAlleHinzufuegen_Click);
      // 
      // grpSmartMeter
      // 
      this.grpSmartMeter.Controls.Add(this.lbSmartMeterVerfuegbar);
      this.grpSmartMeter.Controls.Add(this.btnSmartMeterAlleEntfernen);
      this.grpSmartMeter.Controls.Add(this.lbSmartMeterAusgewaehlt);
      this.grpSmartMeter.Controls.Add(this.btnSmartMeterAlleHinzufuegen);
      this.grpSmartMeter.Controls.Add(this.lblSmartMeterAusgewaehlt);
      this.grpSmartMeter.Controls.Add(this.lblSmartMeterVerfuegbar);
      this.grpSmartMeter.Controls.Add(this.btnSmartMeterHinzufuegen);
      this.grpSmartMeter.Controls.Add(this.btnSmartMeterEntfernen);
      this.grpSmartMeter.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~1759457439 ^ -1759491518), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpSmartMeter.Location = new System.Drawing.Point(640, 37);
      this.grpSmartMeter.Name = HiddenStrings.HiddenText.Get(2064226405 ^ 2064133639);
      this.grpSmartMeter.Size = new System.Drawing.Size(311, 288);
      this.grpSmartMeter.TabIndex = 125;
      this.grpSmartMeter.TabStop = false;
      this.grpSmartMeter.Text = HiddenStrings.HiddenText.Get(~523308686 ^ -523286543);
      // 
      // lbSmartMeterVerfuegbar
      // 
      this.lbSmartMeterVerfuegbar.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1820329661 ^ -2096154982 ^ 275794683), 8.25F, System.Drawing.FontStyle.Bold);
      this.lbSmartMeterVerfuegbar.FormattingEnabled = true;
      this.lbSmartMeterVerfuegbar.ItemHeight = 14;
      this.lbSmartMeterVerfuegbar.Location = new System.Drawing.Point(9, 42);
      this.lbSmartMeterVerfuegbar.Name = HiddenStrings.HiddenText.Get(1944168357 ^ 1944064287);
      this.lbSmartMeterVerfuegbar.ScrollAlwaysVisible = true;
      this.lbSmartMeterVerfuegbar.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbSmartMeterVerfuegbar.Size = new System.Drawing.Size(120, 214);
      this.lbSmartMeterVerfuegbar.TabIndex = 121;
      this.lbSmartMeterVerfuegbar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbSmartMeterVerfuegbar_MouseDoubleClick);
      this.lbSmartMeterVerfuegbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
      // 
      // btnSmartMeterAlleEntfernen
      // 
      this.btnSmartMeterAlleEntfernen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060117485), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSmartMeterAlleEntfernen.Location = new System.Drawing.Point(181, 258);
      this.btnSmartMeterAlleEntfernen.Name = HiddenStrings.HiddenText.Get(750068392 ^ 750031998);
      this.btnSmartMeterAlleEntfernen.Size = new System.Drawing.Size(120, 24);
      this.btnSmartMeterAlleEntfernen.TabIndex = 124;
      this.btnSmartMeterAlleEntfernen.Text = HiddenStrings.HiddenText.Get(-1986749407 ^ -1986713357);
      this.btnSmartMeterAlleEntfernen.UseVisualStyleBackColor = true;
      this.btnSmartMeterAlleEntfernen.Click += new System.EventHandler(this.btnSmartMeterAlleEntfernen_Click);
      // 
      // lbSmartMeterAusgewaehlt
      // 
      this.lbSmartMeterAusgewaehlt.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-326355389 ^ 326323358), 8.25F, System.Drawing.FontStyle.Bold);
      this.lbSmartMeterAusgewaehlt.FormattingEnabled = true;
      this.lbSmartMeterAusgewaehlt.ItemHeight = 14;
      this.lbSmartMeterAusgewaehlt.Location = new System.Drawing.Point(181, 42);
      this.lbSmartMeterAusgewaehlt.Name = HiddenStrings.HiddenText.Get(~-605820740 ^ 605921719);
      this.lbSmartMeterAusgewaehlt.ScrollAlwaysVisible = true;
      this.lbSmartMeterAusgewaehlt.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lbSmartMeterAusgewaehlt.Size = new System.Drawing.Size(120, 214);
      this.lbSmartMeterAusgewaehlt.TabIndex = 117;
      this.lbSmartMeterAusgewaehlt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbSmartMeterAusgewaehlt_MouseDoubleClick);
      this.lbSmartMeterAusgewaehlt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseDown);
      // 
      // btnSmartMeterAlleHinzufuegen
      // 
      this.btnSmartMeterAlleHinzufuegen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~905709725 ^ -905743808), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSmartMeterAlleHinzufuegen.Location = new System.Drawing.Point(9, 258);
      this.btnSmartMeterAlleHinzufuegen.Name = HiddenStrings.HiddenText.Get(unchecked(852083081 - 1621755993) ^ -769782234);
      this.btnSmartMeterAlleHinzufuegen.Size = new System.Drawing.Size(120, 24);
      this.btnSmartMeterAlleHinzufuegen.TabIndex = 123;
      this.btnSmartMeterAlleHinzufuegen.Text = HiddenStrings.HiddenText.Get(unchecked(867844371 - 941115020) ^ -73379935);
      this.btnSmartMeterAlleHinzufuegen.UseVisualStyleBackColor = true;
      this.btnSmartMeterAlleHinzufuegen.Click += new System.EventHandler(this.btnSmartMeterAlleHinzufuegen_Click);
      // 
      // lblSmartMeterAusgewaehlt
      // 
      this.lblSmartMeterAusgewaehlt.AutoSize = true;
      this.lblSmartMeterAusgewaehlt.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-1606869829 ^ -1606837863), 8.25F, System.Drawing.FontStyle.Bold);
      this.lblSmartMeterAusgewaehlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblSmartMeterAusgewaehlt.Location = new System.Drawing.Point(178, 26);
      this.lblSmartMeterAusgewaehlt.Name = HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073350132);
      this.lblSmartMeterAusgewaehlt.Size = new System.Drawing.Size(73, 14);
      this.lblSmartMeterAusgewaehlt.TabIndex = 118;
      this.lblSmartMeterAusgewaehlt.Text = HiddenStrings.HiddenText.Get(-1423649541 ^ -1423613821);
      // 
      // lblSmartMeterVerfuegbar
      // 
      this.lblSmartMeterVerfuegbar.AutoSize = true;
      this.lblSmartMeterVerfuegbar.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-2097144854 ^ -2097111352), 8.25F, System.Drawing.FontStyle.Bold);
      this.lblSmartMeterVerfuegbar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblSmartMeterVerfuegbar.Location = new System.Drawing.Point(6, 25);
      this.lblSmartMeterVerfuegbar.Name = HiddenStrings.HiddenText.Get(2063573671 ^ 2063477737);
      this.lblSmartMeterVerfuegbar.Size = new System.Drawing.Size(62, 14);
      this.lblSmartMeterVerfuegbar.TabIndex = 122;
      this.lblSmartMeterVerfuegbar.Text = HiddenStrings.HiddenText.Get(-1420151141 ^ -1420065885);
      // 
      // btnSmartMeterHinzufuegen
      // 
      this.btnSmartMeterHinzufuegen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968434897), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSmartMeterHinzufuegen.Location = new System.Drawing.Point(135, 42);
      this.btnSmartMeterHinzufuegen.Name = HiddenStrings.HiddenText.Get(unchecked(1379871909 - 407621626) ^ 972221341);
      this.btnSmartMeterHinzufuegen.Size = new System.Drawing.Size(40, 104);
      this.btnSmartMeterHinzufuegen.TabIndex = 119;
      this.btnSmartMeterHinzufuegen.Text = HiddenStrings.HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823572142);
      this.btnSmartMeterHinzufuegen.UseVisualStyleBackColor = true;
      this.btnSmartMeterHinzufuegen.Click += new System.EventHandler(this.btnSmartMeterHinzufuegen_Click);
      // 
      // btnSmartMeterEntfernen
      // 
      this.btnSmartMeterEntfernen.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-2072176621 ^ -2072142543), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSmartMeterEntfernen.Location = new System.Drawing.Point(135, 152);
      this.btnSmartMeterEntfernen.Name = HiddenStrings.HiddenText.Get(1125730375 ^ 1125711625);
      this.btnSmartMeterEntfernen.Size = new System.Drawing.Size(40, 104);
      this.btnSmartMeterEntfernen.TabIndex = 120;
      this.btnSmartMeterEntfernen.Text = HiddenStrings.HiddenText.Get(~103432711 ^ -103544572);
      this.btnSmartMeterEntfernen.UseVisualStyleBackColor = true;
      this.btnSmartMeterEntfernen.Click += new System.EventHandler(this.btnSmartMeterEntfernen_Click);
      // 
      // tglEmailAbschlagsschreiben
      // 
      this.tglEmailAbschlagsschreiben.Location = new System.Drawing.Point(553, 7);
      this.tglEmailAbschlagsschreiben.Name = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80824287);
      this.tglEmailAbschlagsschreiben.Size = new System.Drawing.Size(155, 24);
      this.tglEmailAbschlagsschreiben.TabIndex = 144;
      this.tglEmailAbschlagsschreiben.Text = HiddenStrings.HiddenText.Get(-891596611 ^ -891623671);
      this.tglEmailAbschlagsschreiben.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.tglEmailAbschlagsschreiben_ToggleStateChanged);
      // 
      // frmEMailAdresseAendern
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(958, 650);
      this.ControlBox = false;
      this.Controls.Add(this.tglEmailAbschlagsschreiben);
      this.Controls.Add(this.tglEmailMahnungsversand);
      this.Controls.Add(this.tglEmailRechnungsversand);
      this.Controls.Add(this.tglEmail);
      this.Controls.Add(this.tglEmailSmartMeter);
      this.Controls.Add(this.grpNeueEmail);
      this.Controls.Add(this.btnAbbrechen);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.btnZuruecksetzen);
      this.Controls.Add(this.chkSmartMeterDeaktivieren);
      this.Controls.Add(this.grpOptionen);
      this.Controls.Add(this.chkGasDeaktivieren);
      this.Controls.Add(this.chkStromDeaktivieren);
      this.Controls.Add(this.grpProtokoll);
      this.Controls.Add(this.grpSuche);
      this.Controls.Add(this.grpGas);
      this.Controls.Add(this.grpStrom);
      this.Controls.Add(this.grpSmartMeter);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = HiddenStrings.HiddenText.Get(-247382583 ^ -247428575);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = HiddenStrings.HiddenText.Get(-1986749407 ^ -1986714567);
      this.Load += new System.EventHandler(this.LoadData);
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailSmartMeter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailRechnungsversand)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailMahnungsversand)).EndInit();
      this.grpNeueEmail.ResumeLayout(false);
      this.grpNeueEmail.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNeueEmail)).EndInit();
      this.grpOptionen.ResumeLayout(false);
      this.grpAktion.ResumeLayout(false);
      this.grpAktion.PerformLayout();
      this.grpLeereFelder.ResumeLayout(false);
      this.grpLeereFelder.PerformLayout();
      this.grpProtokoll.ResumeLayout(false);
      this.grpSuche.ResumeLayout(false);
      this.grpSuche.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtAlteEmail)).EndInit();
      this.grpGas.ResumeLayout(false);
      this.grpGas.PerformLayout();
      this.grpStrom.ResumeLayout(false);
      this.grpStrom.PerformLayout();
      this.grpSmartMeter.ResumeLayout(false);
      this.grpSmartMeter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tglEmailAbschlagsschreiben)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ListBox lbStromVerfuegbar;
    private System.Windows.Forms.Button btnStromEntfernen;
    private System.Windows.Forms.Button btnStromHinzufuegen;
    private System.Windows.Forms.Button btnAbbrechen;
    private System.Windows.Forms.Label lblStromAusgewaehlt;
    private System.Windows.Forms.ListBox lbStromAusgewaehlt;
    private System.Windows.Forms.Label lblStromVerfuegbar;
    private System.Windows.Forms.Label lblGasVerfuegbar;
    private System.Windows.Forms.ListBox lbGasVerfuegbar;
    private System.Windows.Forms.Button btnGasEntfernen;
    private System.Windows.Forms.Button btnGasHinzufuegen;
    private System.Windows.Forms.Label lblGasAusgewaehlt;
    private System.Windows.Forms.ListBox lbGasAusgewaehlt;
    private System.Windows.Forms.Button btnStromAlleHinzufuegen;
    private System.Windows.Forms.Button btnGasAlleHinzufuegen;
    private System.Windows.Forms.Button btnStromAlleEntfernen;
    private System.Windows.Forms.Button btnGasAlleEntfernen;
    private System.Windows.Forms.Button btnSmartMeterAlleEntfernen;
    private System.Windows.Forms.Button btnSmartMeterAlleHinzufuegen;
    private System.Windows.Forms.Label lblSmartMeterVerfuegbar;
    private System.Windows.Forms.ListBox lbSmartMeterVerfuegbar;
    private System.Windows.Forms.Button btnSmartMeterEntfernen;
    private System.Windows.Forms.Button btnSmartMeterHinzufuegen;
    private System.Windows.Forms.Label lblSmartMeterAusgewaehlt;
    private System.Windows.Forms.ListBox lbSmartMeterAusgewaehlt;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpSmartMeter;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpStrom;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpGas;
    private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtNeueEmail;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblNeueEmail;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnOk;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpOptionen;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpSuche;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnUebernehmen;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblAnzahlWert;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblAnzahl;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnSuchen;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblAlteEmail;
    private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtAlteEmail;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpAktion;
    private Verwaltung.Classes.LannenoControls.LannenoRadioButton rbHinzufuegen;
    private Verwaltung.Classes.LannenoControls.LannenoRadioButton rbKeineAktion;
    private Verwaltung.Classes.LannenoControls.LannenoRadioButton rbErsetzen;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpLeereFelder;
    private Verwaltung.Classes.LannenoControls.LannenoRadioButton rbLeereFuellen;
    private Verwaltung.Classes.LannenoControls.LannenoRadioButton rbLeereIgnorieren;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnVorschau;
    private Verwaltung.Classes.LannenoControls.LannenoRichTextBox rtbProtokoll;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpProtokoll;
    private Verwaltung.Classes.LannenoControls.LannenoRadioButton rbUeberschreiben;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnZuruecksetzen;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblIDFirma;
    private Verwaltung.Classes.LannenoControls.LannenoCheckBox chkStromDeaktivieren;
    private Verwaltung.Classes.LannenoControls.LannenoCheckBox chkGasDeaktivieren;
    private Verwaltung.Classes.LannenoControls.LannenoCheckBox chkSmartMeterDeaktivieren;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblKdnr;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblIDFirmaWert;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lblKdnrWert;
    private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpNeueEmail;
    private Verwaltung.Classes.LannenoControls.LannenoCheckBox chkAlleWerte;
    private Telerik.WinControls.UI.RadToggleButton tglEmailSmartMeter;
    private Telerik.WinControls.UI.RadToggleButton tglEmail;
    private Telerik.WinControls.UI.RadToggleButton tglEmailRechnungsversand;
    private Telerik.WinControls.UI.RadToggleButton tglEmailMahnungsversand;
    private Telerik.WinControls.UI.RadToggleButton tglEmailAbschlagsschreiben;
  }
}
