namespace Verwaltung.Formulare.Vertragsverwaltung
{
    partial class frmSMPaketEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSpeichern = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.lblAGB = new System.Windows.Forms.Label();
            this.lblPreisproJahrnetto = new System.Windows.Forms.Label();
            this.IDAGB = new Telerik.WinControls.UI.RadDropDownList();
            this.IDSmartmeterpakettyp = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPakettypID = new System.Windows.Forms.Label();
            this.Vertragslaufzeit = new Telerik.WinControls.UI.RadDropDownList();
            this.lblVertragslaufzeit = new System.Windows.Forms.Label();
            this.Kuendigungsfrist = new Telerik.WinControls.UI.RadDropDownList();
            this.lblKuendigungsfrist = new System.Windows.Forms.Label();
            this.Vertragsbegin = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.Gekuendigt_zum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblGekuendigt_zum = new System.Windows.Forms.Label();
            this.lblVertragsbegin = new System.Windows.Forms.Label();
            this.lblLetzteKuendigungsmoeglichkeit = new System.Windows.Forms.Label();
            this.lblVertragskuendigungam = new System.Windows.Forms.Label();
            this.LetzteKuendigungsmoeglichkeit = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.Vertragskuendigungam = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.Vertragsverlaengerung = new Telerik.WinControls.UI.RadDropDownList();
            this.lblVertragsverlaengerung = new System.Windows.Forms.Label();
            this.Kuendigungsgrund = new Telerik.WinControls.UI.RadDropDownList();
            this.lblKuendigungsgrund = new System.Windows.Forms.Label();
            this.lblEuroPreis = new System.Windows.Forms.Label();
            this.lblSonderregelungen = new System.Windows.Forms.Label();
            this.Sonderregelungen = new Telerik.WinControls.UI.RadTextBox();
            this.PreisproJahrnetto = new Telerik.WinControls.UI.RadSpinEditor();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItemMsbDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.InstallationsKosten = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblEuroInstallationsKosten = new System.Windows.Forms.Label();
            this.lblInstallationsKosten = new System.Windows.Forms.Label();
            this.IDInstallationsKostenBerechnungsArt = new Telerik.WinControls.UI.RadDropDownList();
            this.lblInstallationsKostenBerechnungsArt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDAGB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDSmartmeterpakettyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragslaufzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kuendigungsfrist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragsbegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gekuendigt_zum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetzteKuendigungsmoeglichkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragskuendigungam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragsverlaengerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kuendigungsgrund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sonderregelungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreisproJahrnetto)).BeginInit();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InstallationsKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDInstallationsKostenBerechnungsArt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Location = new System.Drawing.Point(243, 511);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(90, 32);
            this.btnSpeichern.TabIndex = 27;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.MenuItem_Save_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(341, 511);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
            this.btnAbbrechen.TabIndex = 26;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.MenuItem_Abort_Click);
            // 
            // lblAGB
            // 
            this.lblAGB.AutoSize = true;
            this.lblAGB.Location = new System.Drawing.Point(14, 56);
            this.lblAGB.Name = "lblAGB";
            this.lblAGB.Size = new System.Drawing.Size(113, 13);
            this.lblAGB.TabIndex = 1;
            this.lblAGB.Text = "AGB:";
            // 
            // lblPreisproJahrnetto
            // 
            this.lblPreisproJahrnetto.AutoSize = true;
            this.lblPreisproJahrnetto.Location = new System.Drawing.Point(14, 317);
            this.lblPreisproJahrnetto.Name = "lblPreisproJahrnetto";
            this.lblPreisproJahrnetto.Size = new System.Drawing.Size(101, 13);
            this.lblPreisproJahrnetto.TabIndex = 21;
            this.lblPreisproJahrnetto.Text = "Preis pro Jahr netto:";
            // 
            // IDAGB
            // 
            this.IDAGB.DisplayMember = "Beschreibung";
            this.IDAGB.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.IDAGB.Location = new System.Drawing.Point(196, 55);
            this.IDAGB.Name = "IDAGB";
            this.IDAGB.Size = new System.Drawing.Size(234, 20);
            this.IDAGB.TabIndex = 2;
            this.IDAGB.ValueMember = "ID";
            this.IDAGB.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.IDAGB_SelectedIndexChanged);
            this.IDAGB.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // IDSmartmeterpakettyp
            // 
            this.IDSmartmeterpakettyp.DisplayMember = "Beschreibung";
            this.IDSmartmeterpakettyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.IDSmartmeterpakettyp.Location = new System.Drawing.Point(196, 81);
            this.IDSmartmeterpakettyp.Name = "IDSmartmeterpakettyp";
            this.IDSmartmeterpakettyp.Size = new System.Drawing.Size(234, 20);
            this.IDSmartmeterpakettyp.TabIndex = 4;
            this.IDSmartmeterpakettyp.ValueMember = "ID";
            this.IDSmartmeterpakettyp.SelectedValueChanged += new System.EventHandler(this.IDSmartmeterpakettyp_SelectedValueChanged);
            // 
            // lblPakettypID
            // 
            this.lblPakettypID.AutoSize = true;
            this.lblPakettypID.Location = new System.Drawing.Point(14, 82);
            this.lblPakettypID.Name = "lblPakettypID";
            this.lblPakettypID.Size = new System.Drawing.Size(110, 13);
            this.lblPakettypID.TabIndex = 3;
            this.lblPakettypID.Text = "Pakettyp:";
            // 
            // Vertragslaufzeit
            // 
            this.Vertragslaufzeit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.Vertragslaufzeit.Location = new System.Drawing.Point(196, 107);
            this.Vertragslaufzeit.Name = "Vertragslaufzeit";
            this.Vertragslaufzeit.Size = new System.Drawing.Size(101, 20);
            this.Vertragslaufzeit.TabIndex = 6;
            this.Vertragslaufzeit.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblVertragslaufzeit
            // 
            this.lblVertragslaufzeit.AutoSize = true;
            this.lblVertragslaufzeit.Location = new System.Drawing.Point(14, 108);
            this.lblVertragslaufzeit.Name = "lblVertragslaufzeit";
            this.lblVertragslaufzeit.Size = new System.Drawing.Size(127, 13);
            this.lblVertragslaufzeit.TabIndex = 5;
            this.lblVertragslaufzeit.Text = "Vertragslaufzeit (Tage):";
            // 
            // Kuendigungsfrist
            // 
            this.Kuendigungsfrist.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.Kuendigungsfrist.Location = new System.Drawing.Point(196, 133);
            this.Kuendigungsfrist.Name = "Kuendigungsfrist";
            this.Kuendigungsfrist.Size = new System.Drawing.Size(101, 20);
            this.Kuendigungsfrist.TabIndex = 8;
            this.Kuendigungsfrist.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblKuendigungsfrist
            // 
            this.lblKuendigungsfrist.AutoSize = true;
            this.lblKuendigungsfrist.Location = new System.Drawing.Point(14, 134);
            this.lblKuendigungsfrist.Name = "lblKuendigungsfrist";
            this.lblKuendigungsfrist.Size = new System.Drawing.Size(127, 13);
            this.lblKuendigungsfrist.TabIndex = 7;
            this.lblKuendigungsfrist.Text = "Kündigungsfrist (Tage):";
            // 
            // Vertragsbegin
            // 
            this.Vertragsbegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Vertragsbegin.Location = new System.Drawing.Point(196, 159);
            this.Vertragsbegin.Name = "Vertragsbegin";
            this.Vertragsbegin.Size = new System.Drawing.Size(101, 20);
            this.Vertragsbegin.TabIndex = 10;
            this.Vertragsbegin.TabStop = false;
            this.Vertragsbegin.Text = "01.04.2021";
            this.Vertragsbegin.Value = new System.DateTime(2021, 4, 1, 11, 57, 3, 501);
            this.Vertragsbegin.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Gekuendigt_zum
            // 
            this.Gekuendigt_zum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Gekuendigt_zum.Location = new System.Drawing.Point(196, 185);
            this.Gekuendigt_zum.Name = "Gekuendigt_zum";
            this.Gekuendigt_zum.Size = new System.Drawing.Size(101, 20);
            this.Gekuendigt_zum.TabIndex = 12;
            this.Gekuendigt_zum.TabStop = false;
            this.Gekuendigt_zum.Text = "01.04.2021";
            this.Gekuendigt_zum.Value = new System.DateTime(2021, 4, 1, 11, 57, 3, 501);
            this.Gekuendigt_zum.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblGekuendigt_zum
            // 
            this.lblGekuendigt_zum.AutoSize = true;
            this.lblGekuendigt_zum.Location = new System.Drawing.Point(14, 187);
            this.lblGekuendigt_zum.Name = "lblGekuendigt_zum";
            this.lblGekuendigt_zum.Size = new System.Drawing.Size(81, 13);
            this.lblGekuendigt_zum.TabIndex = 11;
            this.lblGekuendigt_zum.Text = "Gekündigt zum:";
            // 
            // lblVertragsbegin
            // 
            this.lblVertragsbegin.AutoSize = true;
            this.lblVertragsbegin.Location = new System.Drawing.Point(14, 161);
            this.lblVertragsbegin.Name = "lblVertragsbegin";
            this.lblVertragsbegin.Size = new System.Drawing.Size(81, 13);
            this.lblVertragsbegin.TabIndex = 9;
            this.lblVertragsbegin.Text = "Vertragsbeginn:";
            // 
            // lblLetzteKuendigungsmoeglichkeit
            // 
            this.lblLetzteKuendigungsmoeglichkeit.AutoSize = true;
            this.lblLetzteKuendigungsmoeglichkeit.Location = new System.Drawing.Point(14, 239);
            this.lblLetzteKuendigungsmoeglichkeit.Name = "lblLetzteKuendigungsmoeglichkeit";
            this.lblLetzteKuendigungsmoeglichkeit.Size = new System.Drawing.Size(162, 13);
            this.lblLetzteKuendigungsmoeglichkeit.TabIndex = 15;
            this.lblLetzteKuendigungsmoeglichkeit.Text = "Letzte Kündigungsmöglichkeit:";
            // 
            // lblVertragskuendigungam
            // 
            this.lblVertragskuendigungam.AutoSize = true;
            this.lblVertragskuendigungam.Location = new System.Drawing.Point(14, 213);
            this.lblVertragskuendigungam.Name = "lblVertragskuendigungam";
            this.lblVertragskuendigungam.Size = new System.Drawing.Size(116, 13);
            this.lblVertragskuendigungam.TabIndex = 13;
            this.lblVertragskuendigungam.Text = "Vertragskündigung am:";
            // 
            // LetzteKuendigungsmoeglichkeit
            // 
            this.LetzteKuendigungsmoeglichkeit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.LetzteKuendigungsmoeglichkeit.Location = new System.Drawing.Point(196, 237);
            this.LetzteKuendigungsmoeglichkeit.Name = "LetzteKuendigungsmoeglichkeit";
            this.LetzteKuendigungsmoeglichkeit.Size = new System.Drawing.Size(101, 20);
            this.LetzteKuendigungsmoeglichkeit.TabIndex = 16;
            this.LetzteKuendigungsmoeglichkeit.TabStop = false;
            this.LetzteKuendigungsmoeglichkeit.Text = "01.04.2021";
            this.LetzteKuendigungsmoeglichkeit.Value = new System.DateTime(2021, 4, 1, 11, 57, 3, 501);
            this.LetzteKuendigungsmoeglichkeit.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Vertragskuendigungam
            // 
            this.Vertragskuendigungam.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Vertragskuendigungam.Location = new System.Drawing.Point(196, 211);
            this.Vertragskuendigungam.Name = "Vertragskuendigungam";
            this.Vertragskuendigungam.Size = new System.Drawing.Size(101, 20);
            this.Vertragskuendigungam.TabIndex = 14;
            this.Vertragskuendigungam.TabStop = false;
            this.Vertragskuendigungam.Text = "01.04.2021";
            this.Vertragskuendigungam.Value = new System.DateTime(2021, 4, 1, 11, 57, 3, 501);
            this.Vertragskuendigungam.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Vertragsverlaengerung
            // 
            this.Vertragsverlaengerung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.Vertragsverlaengerung.Location = new System.Drawing.Point(196, 263);
            this.Vertragsverlaengerung.Name = "Vertragsverlaengerung";
            this.Vertragsverlaengerung.Size = new System.Drawing.Size(101, 20);
            this.Vertragsverlaengerung.TabIndex = 18;
            this.Vertragsverlaengerung.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblVertragsverlaengerung
            // 
            this.lblVertragsverlaengerung.AutoSize = true;
            this.lblVertragsverlaengerung.Location = new System.Drawing.Point(14, 264);
            this.lblVertragsverlaengerung.Name = "lblVertragsverlaengerung";
            this.lblVertragsverlaengerung.Size = new System.Drawing.Size(156, 13);
            this.lblVertragsverlaengerung.TabIndex = 17;
            this.lblVertragsverlaengerung.Text = "Vertragsverlängerung (Tage):";
            // 
            // Kuendigungsgrund
            // 
            this.Kuendigungsgrund.DisplayMember = "Beschreibung";
            this.Kuendigungsgrund.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.Kuendigungsgrund.Location = new System.Drawing.Point(196, 289);
            this.Kuendigungsgrund.Name = "Kuendigungsgrund";
            this.Kuendigungsgrund.Size = new System.Drawing.Size(234, 20);
            this.Kuendigungsgrund.TabIndex = 20;
            this.Kuendigungsgrund.ValueMember = "ID";
            this.Kuendigungsgrund.SelectedValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblKuendigungsgrund
            // 
            this.lblKuendigungsgrund.AutoSize = true;
            this.lblKuendigungsgrund.Location = new System.Drawing.Point(14, 290);
            this.lblKuendigungsgrund.Name = "lblKuendigungsgrund";
            this.lblKuendigungsgrund.Size = new System.Drawing.Size(93, 13);
            this.lblKuendigungsgrund.TabIndex = 19;
            this.lblKuendigungsgrund.Text = "Kündigungsgrund:";
            // 
            // lblEuroPreis
            // 
            this.lblEuroPreis.AutoSize = true;
            this.lblEuroPreis.Location = new System.Drawing.Point(299, 319);
            this.lblEuroPreis.Name = "lblEuroPreis";
            this.lblEuroPreis.Size = new System.Drawing.Size(13, 13);
            this.lblEuroPreis.TabIndex = 23;
            this.lblEuroPreis.Text = "€";
            // 
            // lblSonderregelungen
            // 
            this.lblSonderregelungen.AutoSize = true;
            this.lblSonderregelungen.Location = new System.Drawing.Point(14, 395);
            this.lblSonderregelungen.Name = "lblSonderregelungen";
            this.lblSonderregelungen.Size = new System.Drawing.Size(107, 13);
            this.lblSonderregelungen.TabIndex = 24;
            this.lblSonderregelungen.Text = "Sonderregelungen:";
            // 
            // Sonderregelungen
            // 
            this.Sonderregelungen.Location = new System.Drawing.Point(196, 393);
            this.Sonderregelungen.Multiline = true;
            this.Sonderregelungen.Name = "Sonderregelungen";
            // 
            // 
            // 
            this.Sonderregelungen.RootElement.StretchVertically = true;
            this.Sonderregelungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Sonderregelungen.Size = new System.Drawing.Size(234, 109);
            this.Sonderregelungen.TabIndex = 25;
            this.Sonderregelungen.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // PreisproJahrnetto
            // 
            this.PreisproJahrnetto.DecimalPlaces = 2;
            this.PreisproJahrnetto.Location = new System.Drawing.Point(196, 315);
            this.PreisproJahrnetto.Name = "PreisproJahrnetto";
            this.PreisproJahrnetto.Size = new System.Drawing.Size(101, 20);
            this.PreisproJahrnetto.TabIndex = 22;
            this.PreisproJahrnetto.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemMsbDetails});
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(443, 40);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // menuItemMsbDetails
            // 
            this.menuItemMsbDetails.Image = global::Verwaltung.Properties.Resources.icon_worker_32;
            this.menuItemMsbDetails.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemMsbDetails.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuItemMsbDetails.Name = "menuItemMsbDetails";
            this.menuItemMsbDetails.Size = new System.Drawing.Size(115, 36);
            this.menuItemMsbDetails.Text = "MSB Details";
            this.menuItemMsbDetails.Click += new System.EventHandler(this.PrintMsbDetails);
            // 
            // InstallationsKosten
            // 
            this.InstallationsKosten.DecimalPlaces = 2;
            this.InstallationsKosten.Location = new System.Drawing.Point(196, 341);
            this.InstallationsKosten.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.InstallationsKosten.Name = "InstallationsKosten";
            this.InstallationsKosten.Size = new System.Drawing.Size(101, 20);
            this.InstallationsKosten.TabIndex = 25;
            // 
            // lblEuroInstallationsKosten
            // 
            this.lblEuroInstallationsKosten.AutoSize = true;
            this.lblEuroInstallationsKosten.Location = new System.Drawing.Point(299, 345);
            this.lblEuroInstallationsKosten.Name = "lblEuroInstallationsKosten";
            this.lblEuroInstallationsKosten.Size = new System.Drawing.Size(13, 13);
            this.lblEuroInstallationsKosten.TabIndex = 26;
            this.lblEuroInstallationsKosten.Text = "€";
            // 
            // lblInstallationsKosten
            // 
            this.lblInstallationsKosten.AutoSize = true;
            this.lblInstallationsKosten.Location = new System.Drawing.Point(14, 343);
            this.lblInstallationsKosten.Name = "lblInstallationsKosten";
            this.lblInstallationsKosten.Size = new System.Drawing.Size(97, 13);
            this.lblInstallationsKosten.TabIndex = 24;
            this.lblInstallationsKosten.Text = "Installationskosten:";
            // 
            // IDInstallationsKostenBerechnungsArt
            // 
            this.IDInstallationsKostenBerechnungsArt.DisplayMember = "Beschreibung";
            this.IDInstallationsKostenBerechnungsArt.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.IDInstallationsKostenBerechnungsArt.Location = new System.Drawing.Point(196, 367);
            this.IDInstallationsKostenBerechnungsArt.Name = "IDInstallationsKostenBerechnungsArt";
            this.IDInstallationsKostenBerechnungsArt.Size = new System.Drawing.Size(234, 20);
            this.IDInstallationsKostenBerechnungsArt.TabIndex = 29;
            this.IDInstallationsKostenBerechnungsArt.ValueMember = "InstallationsKostenBerechnungsArtID";
            // 
            // lblInstallationsKostenBerechnungsArt
            // 
            this.lblInstallationsKostenBerechnungsArt.AutoSize = true;
            this.lblInstallationsKostenBerechnungsArt.Location = new System.Drawing.Point(14, 368);
            this.lblInstallationsKostenBerechnungsArt.Name = "lblInstallationsKostenBerechnungsArt";
            this.lblInstallationsKostenBerechnungsArt.Size = new System.Drawing.Size(176, 13);
            this.lblInstallationsKostenBerechnungsArt.TabIndex = 28;
            this.lblInstallationsKostenBerechnungsArt.Text = "Berechnung Installationskosten:";
            // 
            // frmSMPaketEdit
            // 
            this.AcceptButton = this.btnSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(443, 555);
            this.Controls.Add(this.IDInstallationsKostenBerechnungsArt);
            this.Controls.Add(this.lblInstallationsKostenBerechnungsArt);
            this.Controls.Add(this.InstallationsKosten);
            this.Controls.Add(this.lblEuroInstallationsKosten);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.lblInstallationsKosten);
            this.Controls.Add(this.PreisproJahrnetto);
            this.Controls.Add(this.Sonderregelungen);
            this.Controls.Add(this.lblSonderregelungen);
            this.Controls.Add(this.lblEuroPreis);
            this.Controls.Add(this.Kuendigungsgrund);
            this.Controls.Add(this.lblKuendigungsgrund);
            this.Controls.Add(this.Vertragsverlaengerung);
            this.Controls.Add(this.lblVertragsverlaengerung);
            this.Controls.Add(this.lblLetzteKuendigungsmoeglichkeit);
            this.Controls.Add(this.lblVertragskuendigungam);
            this.Controls.Add(this.LetzteKuendigungsmoeglichkeit);
            this.Controls.Add(this.Vertragskuendigungam);
            this.Controls.Add(this.lblGekuendigt_zum);
            this.Controls.Add(this.lblVertragsbegin);
            this.Controls.Add(this.Gekuendigt_zum);
            this.Controls.Add(this.Vertragsbegin);
            this.Controls.Add(this.Kuendigungsfrist);
            this.Controls.Add(this.lblKuendigungsfrist);
            this.Controls.Add(this.Vertragslaufzeit);
            this.Controls.Add(this.lblVertragslaufzeit);
            this.Controls.Add(this.IDSmartmeterpakettyp);
            this.Controls.Add(this.lblPakettypID);
            this.Controls.Add(this.IDAGB);
            this.Controls.Add(this.lblPreisproJahrnetto);
            this.Controls.Add(this.lblAGB);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSMPaketEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Smartmeter Paket bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.frmMonatsZu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDAGB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDSmartmeterpakettyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragslaufzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kuendigungsfrist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragsbegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gekuendigt_zum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetzteKuendigungsmoeglichkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragskuendigungam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vertragsverlaengerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kuendigungsgrund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sonderregelungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreisproJahrnetto)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InstallationsKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IDInstallationsKostenBerechnungsArt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton btnSpeichern;
        private Telerik.WinControls.UI.RadButton btnAbbrechen;
        private System.Windows.Forms.Label lblAGB;
        private System.Windows.Forms.Label lblPreisproJahrnetto;
        private Telerik.WinControls.UI.RadDropDownList IDAGB;
        private Telerik.WinControls.UI.RadDropDownList IDSmartmeterpakettyp;
        private System.Windows.Forms.Label lblPakettypID;
        private Telerik.WinControls.UI.RadDropDownList Vertragslaufzeit;
        private System.Windows.Forms.Label lblVertragslaufzeit;
        private Telerik.WinControls.UI.RadDropDownList Kuendigungsfrist;
        private System.Windows.Forms.Label lblKuendigungsfrist;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker Vertragsbegin;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker Gekuendigt_zum;
        private System.Windows.Forms.Label lblGekuendigt_zum;
        private System.Windows.Forms.Label lblVertragsbegin;
        private System.Windows.Forms.Label lblLetzteKuendigungsmoeglichkeit;
        private System.Windows.Forms.Label lblVertragskuendigungam;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker LetzteKuendigungsmoeglichkeit;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker Vertragskuendigungam;
        private Telerik.WinControls.UI.RadDropDownList Vertragsverlaengerung;
        private System.Windows.Forms.Label lblVertragsverlaengerung;
        private Telerik.WinControls.UI.RadDropDownList Kuendigungsgrund;
        private System.Windows.Forms.Label lblKuendigungsgrund;
        private System.Windows.Forms.Label lblEuroPreis;
        private System.Windows.Forms.Label lblSonderregelungen;
        private Telerik.WinControls.UI.RadTextBox Sonderregelungen;
        private Telerik.WinControls.UI.RadSpinEditor PreisproJahrnetto;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemMsbDetails;
        private Telerik.WinControls.UI.RadSpinEditor InstallationsKosten;
        private System.Windows.Forms.Label lblEuroInstallationsKosten;
        private System.Windows.Forms.Label lblInstallationsKosten;
        private Telerik.WinControls.UI.RadDropDownList IDInstallationsKostenBerechnungsArt;
        private System.Windows.Forms.Label lblInstallationsKostenBerechnungsArt;
    }
}
