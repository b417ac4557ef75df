namespace Verwaltung.Formulare.LadeAS
{
    partial class frmLadeEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLadeEdit));
            this.HerstellerLabel = new System.Windows.Forms.Label();
            this.ProduktNrLabel = new System.Windows.Forms.Label();
            this.BezeichnungLabel = new System.Windows.Forms.Label();
            this.BeschreibungLabel = new System.Windows.Forms.Label();
            this.HerstellerRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ProduktNrRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BezeichnungRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BeschreibungRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LieferzeitMaxRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LieferzeitMinRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.GewichtRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LieferzeitMaxLabel = new System.Windows.Forms.Label();
            this.LieferzeitMinLabel = new System.Windows.Forms.Label();
            this.GewichtLabel = new System.Windows.Forms.Label();
            this.GueltigAbDateTimePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.GueltigAbLabel = new System.Windows.Forms.Label();
            this.ExportRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.FreiePreisfestlegungRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.PreiseRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.PreiseVerwaltenRadButton = new Telerik.WinControls.UI.RadButton();
            this.PreisLabel = new System.Windows.Forms.Label();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.SpeichernRadButton = new Telerik.WinControls.UI.RadButton();
            this.JetztRadButton = new Telerik.WinControls.UI.RadButton();
            this.DatenblattUrlRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DatenblattUrlRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.LinkOeffnenRadButton = new Telerik.WinControls.UI.RadButton();
            this.LadepunkteLabel = new System.Windows.Forms.Label();
            this.KategorieLabel = new System.Windows.Forms.Label();
            this.KategorieRadDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LadepunkteRadSpinEditor = new Telerik.WinControls.UI.RadSpinEditor();
            this.DokumentAuswaehlenRadButton = new Telerik.WinControls.UI.RadButton();
            this.ZOrderLabel = new System.Windows.Forms.Label();
            this.ZOrderRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VersandkostenRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VersandkostenLabel = new System.Windows.Forms.Label();
            this.DatenblattRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.ProduktinformationRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();

            ((System.ComponentModel.ISupportInitialize)(this.HerstellerRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProduktNrRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BezeichnungRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LieferzeitMaxRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LieferzeitMinRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GewichtRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigAbDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportRadCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreiePreisfestlegungRadCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreiseRadGroupBox)).BeginInit();
            this.PreiseRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreiseVerwaltenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JetztRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenblattUrlRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenblattUrlRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkOeffnenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategorieRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LadepunkteRadSpinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentAuswaehlenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZOrderRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersandkostenRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenblattRadGroupBox)).BeginInit();
            this.DatenblattRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProduktinformationRadGroupBox)).BeginInit();
            this.ProduktinformationRadGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // HerstellerLabel
            // 
            this.HerstellerLabel.AutoSize = true;
            this.HerstellerLabel.Location = new System.Drawing.Point(22, 34);
            this.HerstellerLabel.Name = "HerstellerLabel";
            this.HerstellerLabel.Size = new System.Drawing.Size(56, 13);
            this.HerstellerLabel.TabIndex = 0;
            this.HerstellerLabel.Text = "Hersteller";
            // 
            // ProduktNrLabel
            // 
            this.ProduktNrLabel.AutoSize = true;
            this.ProduktNrLabel.Location = new System.Drawing.Point(194, 34);
            this.ProduktNrLabel.Name = "ProduktNrLabel";
            this.ProduktNrLabel.Size = new System.Drawing.Size(67, 13);
            this.ProduktNrLabel.TabIndex = 2;
            this.ProduktNrLabel.Text = "Produkt Nr";
            // 
            // BezeichnungLabel
            // 
            this.BezeichnungLabel.AutoSize = true;
            this.BezeichnungLabel.Location = new System.Drawing.Point(390, 34);
            this.BezeichnungLabel.Name = "BezeichnungLabel";
            this.BezeichnungLabel.Size = new System.Drawing.Size(73, 13);
            this.BezeichnungLabel.TabIndex = 4;
            this.BezeichnungLabel.Text = "Bezeichnung";
            // 
            // BeschreibungLabel
            // 
            this.BeschreibungLabel.AutoSize = true;
            this.BeschreibungLabel.Location = new System.Drawing.Point(22, 91);
            this.BeschreibungLabel.Name = "BeschreibungLabel";
            this.BeschreibungLabel.Size = new System.Drawing.Size(77, 13);
            this.BeschreibungLabel.TabIndex = 6;
            this.BeschreibungLabel.Text = "Beschreibung";
            // 
            // HerstellerRadTextBox
            // 
            this.HerstellerRadTextBox.Location = new System.Drawing.Point(25, 52);
            this.HerstellerRadTextBox.Name = "HerstellerRadTextBox";
            this.HerstellerRadTextBox.Size = new System.Drawing.Size(151, 20);
            this.HerstellerRadTextBox.TabIndex = 1;
            this.HerstellerRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // ProduktNrRadTextBox
            // 
            this.ProduktNrRadTextBox.Location = new System.Drawing.Point(197, 52);
            this.ProduktNrRadTextBox.Name = "ProduktNrRadTextBox";
            this.ProduktNrRadTextBox.Size = new System.Drawing.Size(176, 20);
            this.ProduktNrRadTextBox.TabIndex = 3;
            this.ProduktNrRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // BezeichnungRadTextBox
            // 
            this.BezeichnungRadTextBox.Location = new System.Drawing.Point(393, 52);
            this.BezeichnungRadTextBox.Name = "BezeichnungRadTextBox";
            this.BezeichnungRadTextBox.Size = new System.Drawing.Size(262, 20);
            this.BezeichnungRadTextBox.TabIndex = 5;
            this.BezeichnungRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // BeschreibungRadTextBox
            // 
            this.BeschreibungRadTextBox.Location = new System.Drawing.Point(25, 109);
            this.BeschreibungRadTextBox.Multiline = true;
            this.BeschreibungRadTextBox.Name = "BeschreibungRadTextBox";
            this.BeschreibungRadTextBox.RootElement.StretchVertically = true;
            this.BeschreibungRadTextBox.Size = new System.Drawing.Size(630, 59);
            this.BeschreibungRadTextBox.TabIndex = 7;
            this.BeschreibungRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // LieferzeitMaxRadTextBox
            // 
            this.LieferzeitMaxRadTextBox.Location = new System.Drawing.Point(272, 205);
            this.LieferzeitMaxRadTextBox.Name = "LieferzeitMaxRadTextBox";
            this.LieferzeitMaxRadTextBox.Size = new System.Drawing.Size(101, 20);
            this.LieferzeitMaxRadTextBox.TabIndex = 13;
            this.LieferzeitMaxRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // LieferzeitMinRadTextBox
            // 
            this.LieferzeitMinRadTextBox.Location = new System.Drawing.Point(150, 205);
            this.LieferzeitMinRadTextBox.Name = "LieferzeitMinRadTextBox";
            this.LieferzeitMinRadTextBox.Size = new System.Drawing.Size(101, 20);
            this.LieferzeitMinRadTextBox.TabIndex = 11;
            this.LieferzeitMinRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // GewichtRadTextBox
            // 
            this.GewichtRadTextBox.Location = new System.Drawing.Point(25, 205);
            this.GewichtRadTextBox.Name = "GewichtRadTextBox";
            this.GewichtRadTextBox.Size = new System.Drawing.Size(101, 20);
            this.GewichtRadTextBox.TabIndex = 9;
            this.GewichtRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // LieferzeitMaxLabel
            // 
            this.LieferzeitMaxLabel.AutoSize = true;
            this.LieferzeitMaxLabel.Location = new System.Drawing.Point(269, 187);
            this.LieferzeitMaxLabel.Name = "LieferzeitMaxLabel";
            this.LieferzeitMaxLabel.Size = new System.Drawing.Size(85, 13);
            this.LieferzeitMaxLabel.TabIndex = 12;
            this.LieferzeitMaxLabel.Text = "Lieferzeit (Max)";
            // 
            // LieferzeitMinLabel
            // 
            this.LieferzeitMinLabel.AutoSize = true;
            this.LieferzeitMinLabel.Location = new System.Drawing.Point(147, 187);
            this.LieferzeitMinLabel.Name = "LieferzeitMinLabel";
            this.LieferzeitMinLabel.Size = new System.Drawing.Size(84, 13);
            this.LieferzeitMinLabel.TabIndex = 10;
            this.LieferzeitMinLabel.Text = "Lieferzeit (Min)";
            // 
            // GewichtLabel
            // 
            this.GewichtLabel.AutoSize = true;
            this.GewichtLabel.Location = new System.Drawing.Point(22, 187);
            this.GewichtLabel.Name = "GewichtLabel";
            this.GewichtLabel.Size = new System.Drawing.Size(49, 13);
            this.GewichtLabel.TabIndex = 8;
            this.GewichtLabel.Text = "Gewicht";
            // 
            // GueltigAbDateTimePicker
            // 
            this.GueltigAbDateTimePicker.Location = new System.Drawing.Point(393, 205);
            this.GueltigAbDateTimePicker.Name = "GueltigAbDateTimePicker";
            this.GueltigAbDateTimePicker.Size = new System.Drawing.Size(205, 20);
            this.GueltigAbDateTimePicker.TabIndex = 15;
            this.GueltigAbDateTimePicker.TabStop = false;
            this.GueltigAbDateTimePicker.Text = "15.12.2020";
            this.GueltigAbDateTimePicker.Value = new System.DateTime(2020, 8, 13, 15, 26, 18, 151);
            this.GueltigAbDateTimePicker.ValueChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // GueltigAbLabel
            // 
            this.GueltigAbLabel.AutoSize = true;
            this.GueltigAbLabel.Location = new System.Drawing.Point(390, 187);
            this.GueltigAbLabel.Name = "GueltigAbLabel";
            this.GueltigAbLabel.Size = new System.Drawing.Size(55, 13);
            this.GueltigAbLabel.TabIndex = 14;
            this.GueltigAbLabel.Text = "Gültig ab";
            // 
            // ExportRadCheckBox
            // 
            this.ExportRadCheckBox.Location = new System.Drawing.Point(25, 303);
            this.ExportRadCheckBox.Name = "ExportRadCheckBox";
            this.ExportRadCheckBox.Size = new System.Drawing.Size(52, 18);
            this.ExportRadCheckBox.TabIndex = 25;
            this.ExportRadCheckBox.Text = "Export";
            this.ExportRadCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.Wert_Changed);
            // 
            // FreiePreisfestlegungRadCheckBox
            // 
            this.FreiePreisfestlegungRadCheckBox.Location = new System.Drawing.Point(102, 303);
            this.FreiePreisfestlegungRadCheckBox.Name = "FreiePreisfestlegungRadCheckBox";
            this.FreiePreisfestlegungRadCheckBox.Size = new System.Drawing.Size(124, 18);
            this.FreiePreisfestlegungRadCheckBox.TabIndex = 26;
            this.FreiePreisfestlegungRadCheckBox.Text = "Freie Preisfestlegung";
            this.FreiePreisfestlegungRadCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.Wert_Changed);
            // 
            // PreiseRadGroupBox
            // 
            this.PreiseRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.PreiseRadGroupBox.Controls.Add(this.PreiseVerwaltenRadButton);
            this.PreiseRadGroupBox.Controls.Add(this.PreisLabel);
            this.PreiseRadGroupBox.HeaderText = "Preise";
            this.PreiseRadGroupBox.Location = new System.Drawing.Point(12, 530);
            this.PreiseRadGroupBox.Name = "PreiseRadGroupBox";
            this.PreiseRadGroupBox.Size = new System.Drawing.Size(373, 69);
            this.PreiseRadGroupBox.TabIndex = 2;
            this.PreiseRadGroupBox.Text = "Preise";
            // 
            // PreiseVerwaltenRadButton
            // 
            this.PreiseVerwaltenRadButton.Location = new System.Drawing.Point(219, 24);
            this.PreiseVerwaltenRadButton.Name = "PreiseVerwaltenRadButton";
            this.PreiseVerwaltenRadButton.Size = new System.Drawing.Size(141, 32);
            this.PreiseVerwaltenRadButton.TabIndex = 1;
            this.PreiseVerwaltenRadButton.Text = "Preise verwalten";
            this.PreiseVerwaltenRadButton.Click += new System.EventHandler(this.PreiseVerwaltenRadButton_Click);
            // 
            // PreisLabel
            // 
            this.PreisLabel.AutoSize = true;
            this.PreisLabel.Location = new System.Drawing.Point(22, 32);
            this.PreisLabel.Name = "PreisLabel";
            this.PreisLabel.Size = new System.Drawing.Size(113, 13);
            this.PreisLabel.TabIndex = 0;
            this.PreisLabel.Text = "Preis: Auf Anfrage ";
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(580, 567);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(100, 32);
            this.AbbrechenRadButton.TabIndex = 3;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenRadButton_Click);
            // 
            // SpeichernRadButton
            // 
            this.SpeichernRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpeichernRadButton.Location = new System.Drawing.Point(474, 567);
            this.SpeichernRadButton.Name = "SpeichernRadButton";
            this.SpeichernRadButton.Size = new System.Drawing.Size(100, 32);
            this.SpeichernRadButton.TabIndex = 4;
            this.SpeichernRadButton.Text = "Speichern";
            this.SpeichernRadButton.Click += new System.EventHandler(this.SpeichernRadButton_Click);
            // 
            // JetztRadButton
            // 
            this.JetztRadButton.Location = new System.Drawing.Point(604, 206);
            this.JetztRadButton.Name = "JetztRadButton";
            this.JetztRadButton.Size = new System.Drawing.Size(51, 22);
            this.JetztRadButton.TabIndex = 16;
            this.JetztRadButton.Text = "Jetzt";
            this.JetztRadButton.Click += new System.EventHandler(this.JetztRadButton_Click);
            // 
            // DatenblattUrlRadTextBox
            // 
            this.DatenblattUrlRadTextBox.Location = new System.Drawing.Point(25, 55);
            this.DatenblattUrlRadTextBox.Name = "DatenblattUrlRadTextBox";
            this.DatenblattUrlRadTextBox.Size = new System.Drawing.Size(544, 20);
            this.DatenblattUrlRadTextBox.TabIndex = 1;
            // 
            // DatenblattUrlRadLabel
            // 
            this.DatenblattUrlRadLabel.Location = new System.Drawing.Point(25, 31);
            this.DatenblattUrlRadLabel.Name = "DatenblattUrlRadLabel";
            this.DatenblattUrlRadLabel.Size = new System.Drawing.Size(123, 18);
            this.DatenblattUrlRadLabel.TabIndex = 0;
            this.DatenblattUrlRadLabel.Text = "Datenblatt Pfad/Link";
            // 
            // LinkOeffnenRadButton
            // 
            this.LinkOeffnenRadButton.Location = new System.Drawing.Point(575, 56);
            this.LinkOeffnenRadButton.Name = "LinkOeffnenRadButton";
            this.LinkOeffnenRadButton.Size = new System.Drawing.Size(78, 22);
            this.LinkOeffnenRadButton.TabIndex = 2;
            this.LinkOeffnenRadButton.Text = "Öffnen";
            this.LinkOeffnenRadButton.Click += new System.EventHandler(this.LinkOeffnenRadButton_Click);
            // 
            // LadepunkteLabel
            // 
            this.LadepunkteLabel.AutoSize = true;
            this.LadepunkteLabel.Location = new System.Drawing.Point(147, 241);
            this.LadepunkteLabel.Name = "LadepunkteLabel";
            this.LadepunkteLabel.Size = new System.Drawing.Size(68, 13);
            this.LadepunkteLabel.TabIndex = 19;
            this.LadepunkteLabel.Text = "Ladepunkte";
            // 
            // KategorieLabel
            // 
            this.KategorieLabel.AutoSize = true;
            this.KategorieLabel.Location = new System.Drawing.Point(269, 241);
            this.KategorieLabel.Name = "KategorieLabel";
            this.KategorieLabel.Size = new System.Drawing.Size(56, 13);
            this.KategorieLabel.TabIndex = 21;
            this.KategorieLabel.Text = "Kategorie";
            // 
            // KategorieRadDropDownList
            // 
            this.KategorieRadDropDownList.DropDownAnimationEnabled = true;
            this.KategorieRadDropDownList.Location = new System.Drawing.Point(272, 260);
            this.KategorieRadDropDownList.Name = "KategorieRadDropDownList";
            this.KategorieRadDropDownList.Size = new System.Drawing.Size(101, 20);
            this.KategorieRadDropDownList.TabIndex = 22;
            this.KategorieRadDropDownList.Text = "Kategorie";
            // 
            // LadepunkteRadSpinEditor
            // 
            this.LadepunkteRadSpinEditor.Location = new System.Drawing.Point(150, 259);
            this.LadepunkteRadSpinEditor.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.LadepunkteRadSpinEditor.Name = "LadepunkteRadSpinEditor";
            this.LadepunkteRadSpinEditor.Size = new System.Drawing.Size(101, 20);
            this.LadepunkteRadSpinEditor.TabIndex = 20;
            // 
            // DokumentAuswaehlenRadButton
            // 
            this.DokumentAuswaehlenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DokumentAuswaehlenRadButton.Location = new System.Drawing.Point(25, 94);
            this.DokumentAuswaehlenRadButton.Name = "DokumentAuswaehlenRadButton";
            this.DokumentAuswaehlenRadButton.Size = new System.Drawing.Size(151, 32);
            this.DokumentAuswaehlenRadButton.TabIndex = 3;
            this.DokumentAuswaehlenRadButton.Text = "Dokument auswählen";
            this.DokumentAuswaehlenRadButton.Click += new System.EventHandler(this.DokumentAuswaehlenRadButton_Click);
            // 
            // ZOrderLabel
            // 
            this.ZOrderLabel.AutoSize = true;
            this.ZOrderLabel.Location = new System.Drawing.Point(22, 241);
            this.ZOrderLabel.Name = "ZOrderLabel";
            this.ZOrderLabel.Size = new System.Drawing.Size(73, 13);
            this.ZOrderLabel.TabIndex = 17;
            this.ZOrderLabel.Text = "Einleitung ZP";
            // 
            // ZOrderRadTextBox
            // 
            this.ZOrderRadTextBox.Location = new System.Drawing.Point(25, 259);
            this.ZOrderRadTextBox.Name = "ZOrderRadTextBox";
            this.ZOrderRadTextBox.Size = new System.Drawing.Size(101, 20);
            this.ZOrderRadTextBox.TabIndex = 18;
            this.ZOrderRadTextBox.TextChanged += new System.EventHandler(this.Wert_Changed);
            // 
            // VersandkostenRadTextBox
            // 
            this.VersandkostenRadTextBox.Location = new System.Drawing.Point(393, 259);
            this.VersandkostenRadTextBox.Name = "VersandkostenRadTextBox";
            this.VersandkostenRadTextBox.Size = new System.Drawing.Size(101, 20);
            this.VersandkostenRadTextBox.TabIndex = 24;
            // 
            // VersandkostenLabel
            // 
            this.VersandkostenLabel.AutoSize = true;
            this.VersandkostenLabel.Location = new System.Drawing.Point(390, 241);
            this.VersandkostenLabel.Name = "VersandkostenLabel";
            this.VersandkostenLabel.Size = new System.Drawing.Size(83, 13);
            this.VersandkostenLabel.TabIndex = 23;
            this.VersandkostenLabel.Text = "Versandkosten";
            // 
            // DatenblattRadGroupBox
            // 
            this.DatenblattRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.DatenblattRadGroupBox.Controls.Add(this.DatenblattUrlRadLabel);
            this.DatenblattRadGroupBox.Controls.Add(this.DatenblattUrlRadTextBox);
            this.DatenblattRadGroupBox.Controls.Add(this.LinkOeffnenRadButton);
            this.DatenblattRadGroupBox.Controls.Add(this.DokumentAuswaehlenRadButton);
            this.DatenblattRadGroupBox.HeaderText = "Datenblatt";
            this.DatenblattRadGroupBox.Location = new System.Drawing.Point(12, 371);
            this.DatenblattRadGroupBox.Name = "DatenblattRadGroupBox";
            this.DatenblattRadGroupBox.Size = new System.Drawing.Size(668, 143);
            this.DatenblattRadGroupBox.TabIndex = 1;
            this.DatenblattRadGroupBox.Text = "Datenblatt";
            // 
            // ProduktinformationRadGroupBox
            // 
            this.ProduktinformationRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ProduktinformationRadGroupBox.Controls.Add(this.HerstellerRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.HerstellerLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.VersandkostenRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.ProduktNrLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.VersandkostenLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.BezeichnungLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.LadepunkteRadSpinEditor);
            this.ProduktinformationRadGroupBox.Controls.Add(this.BeschreibungLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.KategorieRadDropDownList);
            this.ProduktinformationRadGroupBox.Controls.Add(this.ProduktNrRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.KategorieLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.BezeichnungRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.LadepunkteLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.BeschreibungRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.JetztRadButton);
            this.ProduktinformationRadGroupBox.Controls.Add(this.GewichtLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.LieferzeitMinLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.LieferzeitMaxLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.GewichtRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.FreiePreisfestlegungRadCheckBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.LieferzeitMinRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.ExportRadCheckBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.LieferzeitMaxRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.ZOrderRadTextBox);
            this.ProduktinformationRadGroupBox.Controls.Add(this.GueltigAbDateTimePicker);
            this.ProduktinformationRadGroupBox.Controls.Add(this.ZOrderLabel);
            this.ProduktinformationRadGroupBox.Controls.Add(this.GueltigAbLabel);
            this.ProduktinformationRadGroupBox.HeaderText = "Produktinformation";
            this.ProduktinformationRadGroupBox.Location = new System.Drawing.Point(12, 12);
            this.ProduktinformationRadGroupBox.Name = "ProduktinformationRadGroupBox";
            this.ProduktinformationRadGroupBox.Size = new System.Drawing.Size(668, 343);
            this.ProduktinformationRadGroupBox.TabIndex = 0;
            this.ProduktinformationRadGroupBox.Text = "Produktinformation";
            // 
            // frmLadeEdit
            // 
            this.AcceptButton = ((System.Windows.Forms.IButtonControl)(this.SpeichernRadButton));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = ((System.Windows.Forms.IButtonControl)(this.AbbrechenRadButton));
            this.ClientSize = new System.Drawing.Size(692, 611);
            this.Controls.Add(this.ProduktinformationRadGroupBox);
            this.Controls.Add(this.DatenblattRadGroupBox);
            this.Controls.Add(this.SpeichernRadButton);
            this.Controls.Add(this.AbbrechenRadButton);
            this.Controls.Add(this.PreiseRadGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLadeEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ladungsträger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLadeEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmLadeEdit_Load);

            ((System.ComponentModel.ISupportInitialize)(this.HerstellerRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProduktNrRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BezeichnungRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LieferzeitMaxRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LieferzeitMinRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GewichtRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigAbDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportRadCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreiePreisfestlegungRadCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreiseRadGroupBox)).EndInit();
            this.PreiseRadGroupBox.ResumeLayout(false);
            this.PreiseRadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreiseVerwaltenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JetztRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenblattUrlRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenblattUrlRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkOeffnenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategorieRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LadepunkteRadSpinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentAuswaehlenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZOrderRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersandkostenRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenblattRadGroupBox)).EndInit();
            this.DatenblattRadGroupBox.ResumeLayout(false);
            this.DatenblattRadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProduktinformationRadGroupBox)).EndInit();
            this.ProduktinformationRadGroupBox.ResumeLayout(false);
            this.ProduktinformationRadGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label HerstellerLabel;
        private System.Windows.Forms.Label ProduktNrLabel;
        private System.Windows.Forms.Label BezeichnungLabel;
        private System.Windows.Forms.Label BeschreibungLabel;
        private Telerik.WinControls.UI.RadTextBox HerstellerRadTextBox;
        private Telerik.WinControls.UI.RadTextBox ProduktNrRadTextBox;
        private Telerik.WinControls.UI.RadTextBox BezeichnungRadTextBox;
        private Telerik.WinControls.UI.RadTextBox BeschreibungRadTextBox;
        private Telerik.WinControls.UI.RadTextBox LieferzeitMaxRadTextBox;
        private Telerik.WinControls.UI.RadTextBox LieferzeitMinRadTextBox;
        private Telerik.WinControls.UI.RadTextBox GewichtRadTextBox;
        private System.Windows.Forms.Label LieferzeitMaxLabel;
        private System.Windows.Forms.Label LieferzeitMinLabel;
        private System.Windows.Forms.Label GewichtLabel;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker GueltigAbDateTimePicker;
        private System.Windows.Forms.Label GueltigAbLabel;
        private Telerik.WinControls.UI.RadCheckBox ExportRadCheckBox;
        private Telerik.WinControls.UI.RadCheckBox FreiePreisfestlegungRadCheckBox;
        private Telerik.WinControls.UI.RadGroupBox PreiseRadGroupBox;
        private System.Windows.Forms.Label PreisLabel;
        private Telerik.WinControls.UI.RadButton AbbrechenRadButton;
        private Telerik.WinControls.UI.RadButton SpeichernRadButton;
        private Telerik.WinControls.UI.RadButton PreiseVerwaltenRadButton;
        private Telerik.WinControls.UI.RadButton JetztRadButton;
        private Telerik.WinControls.UI.RadTextBox DatenblattUrlRadTextBox;
        private Telerik.WinControls.UI.RadLabel DatenblattUrlRadLabel;
        private Telerik.WinControls.UI.RadButton LinkOeffnenRadButton;
        private System.Windows.Forms.Label LadepunkteLabel;
        private System.Windows.Forms.Label KategorieLabel;
        private Telerik.WinControls.UI.RadDropDownList KategorieRadDropDownList;
        private Telerik.WinControls.UI.RadSpinEditor LadepunkteRadSpinEditor;
        private Telerik.WinControls.UI.RadButton DokumentAuswaehlenRadButton;
        private System.Windows.Forms.Label ZOrderLabel;
        private Telerik.WinControls.UI.RadTextBox ZOrderRadTextBox;
        private Telerik.WinControls.UI.RadTextBox VersandkostenRadTextBox;
        private System.Windows.Forms.Label VersandkostenLabel;
        private Telerik.WinControls.UI.RadGroupBox DatenblattRadGroupBox;
        private Telerik.WinControls.UI.RadGroupBox ProduktinformationRadGroupBox;
    }
}
