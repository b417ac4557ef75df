namespace Verwaltung
{
	partial class frmMitglieder
	{
		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new global::System.ComponentModel.Container();
            global::Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new global::Telerik.WinControls.UI.TableViewDefinition();
            this.grpFilter = new global::System.Windows.Forms.GroupBox();
            this.ddlMitgliedStatus = new global::Telerik.WinControls.UI.RadCheckedDropDownList();
            this.chkPraesentenFilter = new global::System.Windows.Forms.CheckBox();
            this.lblGeburtsdatumBis = new global::System.Windows.Forms.Label();
            this.txtGeburtsdatumBis = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtGeburtsdatumVon = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblGeburtsdatum = new global::System.Windows.Forms.Label();
            this.tCtrlTelAdmin = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.tCtrlTelStammdaten = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.chkSuchenInVollkommenenUnbekannten = new global::lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.chkSuchenInAuslaufendenUnbekannten = new global::lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.lblLandAdministrativ = new global::System.Windows.Forms.Label();
            this.txtOrt = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.bBtnSearch = new global::Telerik.WinControls.UI.RadButton();
            this.txtAnschrift = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblAnschrift = new global::System.Windows.Forms.Label();
            this.chkRadialsuche = new global::System.Windows.Forms.CheckBox();
            this.lblAnzahlKm = new global::System.Windows.Forms.Label();
            this.cmbLaender = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.chkKinderFilter = new global::System.Windows.Forms.CheckBox();
            this.chkMmkWarnerFilter = new global::System.Windows.Forms.CheckBox();
            this.chkBVWarnerFilter = new global::System.Windows.Forms.CheckBox();
            this.chkPositivImBiblStudFilter = new global::System.Windows.Forms.CheckBox();
            this.btnClear = new global::Telerik.WinControls.UI.RadButton();
            this.chkFemaleFilter = new global::System.Windows.Forms.CheckBox();
            this.lblStrasse = new global::System.Windows.Forms.Label();
            this.txtStrasse = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblRegion = new global::System.Windows.Forms.Label();
            this.cmbRegion = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblLand = new global::System.Windows.Forms.Label();
            this.cmbLand = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.btnErweiterteSuche = new global::Telerik.WinControls.UI.RadButton();
            this.txtAlterBis = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblAlterBis = new global::System.Windows.Forms.Label();
            this.lblLandPostalisch = new global::System.Windows.Forms.Label();
            this.cmbLanderPostalisch = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblGeburtstag = new global::System.Windows.Forms.Label();
            this.chkInaktivFilter = new global::System.Windows.Forms.CheckBox();
            this.chkAktivFilter = new global::System.Windows.Forms.CheckBox();
            this.lblEintritt = new global::System.Windows.Forms.Label();
            this.txtEintritt = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblAustritt = new global::System.Windows.Forms.Label();
            this.txtAustritt = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblHausnr = new global::System.Windows.Forms.Label();
            this.lblPlz = new global::System.Windows.Forms.Label();
            this.txtPLZ = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblMitgliednr = new global::System.Windows.Forms.Label();
            this.txtZWIDVon = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblIdHistorie = new global::System.Windows.Forms.Label();
            this.txtIDVon = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.cmbAnrede = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblAnrede = new global::System.Windows.Forms.Label();
            this.lblAlterVon = new global::System.Windows.Forms.Label();
            this.lblIDVon = new global::System.Windows.Forms.Label();
            this.txtMitgliedNrBis = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblZWIDBis = new global::System.Windows.Forms.Label();
            this.txtIDBis = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblOrt = new global::System.Windows.Forms.Label();
            this.txtOrtZusatz = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblHausnrVon = new global::System.Windows.Forms.Label();
            this.txtHausnrVon = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblZWIDVon = new global::System.Windows.Forms.Label();
            this.cboStatus = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblStatus = new global::System.Windows.Forms.Label();
            this.txtAYNrVon = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.txtKalenderchen = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblIDBis = new global::System.Windows.Forms.Label();
            this.lblAbgangsgrund = new global::System.Windows.Forms.Label();
            this.cmbAbgangsgrund = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.ZuruecksetzenRadButton = new global::Telerik.WinControls.UI.RadButton();
            this.txtZWIDBis = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblMitgliedNrBis = new global::System.Windows.Forms.Label();
            this.txtMitgliedNrVon = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtVorname = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.lblVorname = new global::System.Windows.Forms.Label();
            this.lblPositionFunktion = new global::System.Windows.Forms.Label();
            this.lblNachname = new global::System.Windows.Forms.Label();
            this.txtNachname = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.rgrResultList = new global::Telerik.WinControls.UI.RadGroupBox();
            this.mnsGrid = new global::System.Windows.Forms.MenuStrip();
            this.mnbtnNeu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnbtnEdit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnbtnLoeschen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnbtnSuche = new global::System.Windows.Forms.ToolStripMenuItem();
            this.MitgliedWebseiteAnzeigen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnPrintMenu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnbtnSKTAnzeigen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.YearlyContractAmountToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnbtnCallingMemberQuery = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnSchriftverkehr = new global::System.Windows.Forms.ToolStripMenuItem();
            this.grdResults = new global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.mnShow = new global::System.Windows.Forms.ToolStripMenuItem();
            this.showMemberBalanceHistory = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contractPrintMenu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ttpDbImage = new global::System.Windows.Forms.ToolTip(this.components);
            this.grpFilter.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ddlMitgliedStatus)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bBtnSearch)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnClear)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnErweiterteSuche)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ZuruecksetzenRadButton)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.rgrResultList)).BeginInit();
            this.rgrResultList.SuspendLayout();
            this.mnsGrid.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdResults.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.Controls.Add(this.ddlMitgliedStatus);
            this.grpFilter.Controls.Add(this.chkPraesentenFilter);
            this.grpFilter.Controls.Add(this.lblGeburtsdatumBis);
            this.grpFilter.Controls.Add(this.txtGeburtsdatumBis);
            this.grpFilter.Controls.Add(this.txtGeburtsdatumVon);
            this.grpFilter.Controls.Add(this.lblGeburtsdatum);
            this.grpFilter.Controls.Add(this.tCtrlTelAdmin);
            this.grpFilter.Controls.Add(this.tCtrlTelStammdaten);
            this.grpFilter.Controls.Add(this.chkSuchenInVollkommenenUnbekannten);
            this.grpFilter.Controls.Add(this.chkSuchenInAuslaufendenUnbekannten);
            this.grpFilter.Controls.Add(this.lblLandAdministrativ);
            this.grpFilter.Controls.Add(this.txtOrt);
            this.grpFilter.Controls.Add(this.bBtnSearch);
            this.grpFilter.Controls.Add(this.txtAnschrift);
            this.grpFilter.Controls.Add(this.lblAnschrift);
            this.grpFilter.Controls.Add(this.chkRadialsuche);
            this.grpFilter.Controls.Add(this.lblAnzahlKm);
            this.grpFilter.Controls.Add(this.cmbLaender);
            this.grpFilter.Controls.Add(this.chkKinderFilter);
            this.grpFilter.Controls.Add(this.chkMmkWarnerFilter);
            this.grpFilter.Controls.Add(this.chkBVWarnerFilter);
            this.grpFilter.Controls.Add(this.chkPositivImBiblStudFilter);
            this.grpFilter.Controls.Add(this.btnClear);
            this.grpFilter.Controls.Add(this.chkFemaleFilter);
            this.grpFilter.Controls.Add(this.lblStrasse);
            this.grpFilter.Controls.Add(this.txtStrasse);
            this.grpFilter.Controls.Add(this.lblRegion);
            this.grpFilter.Controls.Add(this.cmbRegion);
            this.grpFilter.Controls.Add(this.lblLand);
            this.grpFilter.Controls.Add(this.cmbLand);
            this.grpFilter.Controls.Add(this.btnErweiterteSuche);
            this.grpFilter.Controls.Add(this.txtAlterBis);
            this.grpFilter.Controls.Add(this.lblAlterBis);
            this.grpFilter.Controls.Add(this.lblLandPostalisch);
            this.grpFilter.Controls.Add(this.cmbLanderPostalisch);
            this.grpFilter.Controls.Add(this.lblGeburtstag);
            this.grpFilter.Controls.Add(this.chkInaktivFilter);
            this.grpFilter.Controls.Add(this.chkAktivFilter);
            this.grpFilter.Controls.Add(this.lblEintritt);
            this.grpFilter.Controls.Add(this.txtEintritt);
            this.grpFilter.Controls.Add(this.lblAustritt);
            this.grpFilter.Controls.Add(this.txtAustritt);
            this.grpFilter.Controls.Add(this.lblHausnr);
            this.grpFilter.Controls.Add(this.lblPlz);
            this.grpFilter.Controls.Add(this.txtPLZ);
            this.grpFilter.Controls.Add(this.lblMitgliednr);
            this.grpFilter.Controls.Add(this.txtZWIDVon);
            this.grpFilter.Controls.Add(this.lblIdHistorie);
            this.grpFilter.Controls.Add(this.txtIDVon);
            this.grpFilter.Controls.Add(this.cmbAnrede);
            this.grpFilter.Controls.Add(this.lblAnrede);
            this.grpFilter.Controls.Add(this.lblAlterVon);
            this.grpFilter.Controls.Add(this.lblIDVon);
            this.grpFilter.Controls.Add(this.txtMitgliedNrBis);
            this.grpFilter.Controls.Add(this.lblZWIDBis);
            this.grpFilter.Controls.Add(this.txtIDBis);
            this.grpFilter.Controls.Add(this.lblOrt);
            this.grpFilter.Controls.Add(this.txtOrtZusatz);
            this.grpFilter.Controls.Add(this.lblHausnrVon);
            this.grpFilter.Controls.Add(this.txtHausnrVon);
            this.grpFilter.Controls.Add(this.lblZWIDVon);
            this.grpFilter.Controls.Add(this.cboStatus);
            this.grpFilter.Controls.Add(this.lblStatus);
            this.grpFilter.Controls.Add(this.txtAYNrVon);
            this.grpFilter.Controls.Add(this.txtKalenderchen);
            this.grpFilter.Controls.Add(this.lblIDBis);
            this.grpFilter.Controls.Add(this.lblAbgangsgrund);
            this.grpFilter.Controls.Add(this.cmbAbgangsgrund);
            this.grpFilter.Controls.Add(this.ZuruecksetzenRadButton);
            this.grpFilter.Controls.Add(this.txtZWIDBis);
            this.grpFilter.Controls.Add(this.lblMitgliedNrBis);
            this.grpFilter.Controls.Add(this.txtMitgliedNrVon);
            this.grpFilter.Controls.Add(this.txtVorname);
            this.grpFilter.Controls.Add(this.lblVorname);
            this.grpFilter.Controls.Add(this.lblPositionFunktion);
            this.grpFilter.Controls.Add(this.lblNachname);
            this.grpFilter.Controls.Add(this.txtNachname);
            this.grpFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFilter.Location = new global::System.Drawing.Point(11, 4);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new global::System.Drawing.Size(1088, 273);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Suche";
            // 
            // ddlMitgliedStatus
            // 
            this.ddlMitgliedStatus.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ddlMitgliedStatus.DefaultItemsCountInDropDown = 12;
            this.ddlMitgliedStatus.DropDownAnimationEnabled = true;
            this.ddlMitgliedStatus.Location = new global::System.Drawing.Point(93, 177);
            this.ddlMitgliedStatus.Name = "ddlMitgliedStatus";
            this.ddlMitgliedStatus.Size = new global::System.Drawing.Size(384, 19);
            this.ddlMitgliedStatus.TabIndex = 41;
            // 
            // chkPraesentenFilter
            // 
            this.chkPraesentenFilter.AutoSize = true;
            this.chkPraesentenFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPraesentenFilter.Location = new global::System.Drawing.Point(652, 184);
            this.chkPraesentenFilter.Name = "chkPraesentenFilter";
            this.chkPraesentenFilter.Size = new global::System.Drawing.Size(15, 14);
            this.chkPraesentenFilter.TabIndex = 44;
            this.ttpDbImage.SetToolTip(this.chkPraesentenFilter, "Auch in eesy teln suchen?");
            this.chkPraesentenFilter.UseVisualStyleBackColor = true;
            // 
            // lblGeburtsdatumBis
            // 
            this.lblGeburtsdatumBis.AutoSize = true;
            this.lblGeburtsdatumBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeburtsdatumBis.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblGeburtsdatumBis.Location = new global::System.Drawing.Point(494, 183);
            this.lblGeburtsdatumBis.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblGeburtsdatumBis.Name = "lblGeburtsdatumBis";
            this.lblGeburtsdatumBis.Size = new global::System.Drawing.Size(51, 15);
            this.lblGeburtsdatumBis.TabIndex = 42;
            this.lblGeburtsdatumBis.Text = "bis (TT):";
            this.ttpDbImage.SetToolTip(this.lblGeburtsdatumBis, "Filter für Geburtsdatum bis (Eingabe: Nur Tag könnte man eingeben; wie bei dd.-wer" +
        "d Monat und Jahr automatisch eingefügt");
            // 
            // txtGeburtsdatumBis
            // 
            this.txtGeburtsdatumBis.EvaluationType = null;
            this.txtGeburtsdatumBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGeburtsdatumBis.Location = new global::System.Drawing.Point(549, 180);
            this.txtGeburtsdatumBis.MaxLength = 0;
            this.txtGeburtsdatumBis.Name = "txtGeburtsdatumBis";
            this.txtGeburtsdatumBis.Required = false;
            this.txtGeburtsdatumBis.SetToolTip = "";
            this.txtGeburtsdatumBis.Size = new global::System.Drawing.Size(97, 21);
            this.txtGeburtsdatumBis.TabIndex = 43;
            this.txtGeburtsdatumBis.TextChanged += new global::System.EventHandler(this.txtGeburtsdatumBis_TextChanged);
            // 
            // txtGeburtsdatumVon
            // 
            this.txtGeburtsdatumVon.EvaluationType = null;
            this.txtGeburtsdatumVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold);
            this.txtGeburtsdatumVon.Location = new global::System.Drawing.Point(583, 237);
            this.txtGeburtsdatumVon.MaxLength = 50;
            this.txtGeburtsdatumVon.Name = "txtGeburtsdatumVon";
            this.txtGeburtsdatumVon.Required = false;
            this.txtGeburtsdatumVon.SetToolTip = "";
            this.txtGeburtsdatumVon.Size = new global::System.Drawing.Size(141, 21);
            this.txtGeburtsdatumVon.TabIndex = 70;
            // 
            // lblGeburtsdatum
            // 
            this.lblGeburtsdatum.AutoSize = true;
            this.lblGeburtsdatum.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold);
            this.lblGeburtsdatum.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblGeburtsdatum.Location = new global::System.Drawing.Point(433, 240);
            this.lblGeburtsdatum.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblGeburtsdatum.Name = "lblGeburtsdatum";
            this.lblGeburtsdatum.Size = new global::System.Drawing.Size(144, 15);
            this.lblGeburtsdatum.TabIndex = 69;
            this.lblGeburtsdatum.Text = "Geburtsdatum ab (TT):";
            // 
            // tCtrlTelAdmin
            // 
            this.tCtrlTelAdmin.BackColor = global::System.Drawing.Color.White;
            this.tCtrlTelAdmin.Font = new global::System.Drawing.Font("Segoe UI", 8.25F);
            this.tCtrlTelAdmin.LandesvorwahlID = default(global::System.Nullable<long>);
            this.tCtrlTelAdmin.Location = new global::System.Drawing.Point(93, 97);
            this.tCtrlTelAdmin.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tCtrlTelAdmin.Name = "tCtrlTelAdmin";
            this.tCtrlTelAdmin.Number = "";
            this.tCtrlTelAdmin.NumberFieldBackColor = global::System.Drawing.Color.White;
            this.tCtrlTelAdmin.Size = new global::System.Drawing.Size(169, 23);
            this.tCtrlTelAdmin.TabIndex = 23;
            // 
            // tCtrlTelStammdaten
            // 
            this.tCtrlTelStammdaten.BackColor = global::System.Drawing.Color.White;
            this.tCtrlTelStammdaten.Font = new global::System.Drawing.Font("Segoe UI", 8.25F);
            this.tCtrlTelStammdaten.LandesvorwahlID = default(global::System.Nullable<long>);
            this.tCtrlTelStammdaten.Location = new global::System.Drawing.Point(312, 97);
            this.tCtrlTelStammdaten.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tCtrlTelStammdaten.Name = "tCtrlTelStammdaten";
            this.tCtrlTelStammdaten.Number = "";
            this.tCtrlTelStammdaten.NumberFieldBackColor = global::System.Drawing.Color.White;
            this.tCtrlTelStammdaten.Size = new global::System.Drawing.Size(165, 23);
            this.tCtrlTelStammdaten.TabIndex = 25;
            // 
            // chkSuchenInVollkommenenUnbekannten
            // 
            this.chkSuchenInVollkommenenUnbekannten.AutoSize = true;
            this.chkSuchenInVollkommenenUnbekannten.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuchenInVollkommenenUnbekannten.Location = new global::System.Drawing.Point(838, 213);
            this.chkSuchenInVollkommenenUnbekannten.Name = "chkSuchenInVollkommenenUnbekannten";
            this.chkSuchenInVollkommenenUnbekannten.Size = new global::System.Drawing.Size(171, 18);
            this.chkSuchenInVollkommenenUnbekannten.TabIndex = 68;
            this.chkSuchenInVollkommenenUnbekannten.Text = "bis U nach A unb. suchen";
            this.chkSuchenInVollkommenenUnbekannten.ToolTipText = "";
            this.chkSuchenInVollkommenenUnbekannten.UseVisualStyleBackColor = true;
            // 
            // chkSuchenInAuslaufendenUnbekannten
            // 
            this.chkSuchenInAuslaufendenUnbekannten.AutoSize = true;
            this.chkSuchenInAuslaufendenUnbekannten.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuchenInAuslaufendenUnbekannten.Location = new global::System.Drawing.Point(838, 191);
            this.chkSuchenInAuslaufendenUnbekannten.Name = "chkSuchenInAuslaufendenUnbekannten";
            this.chkSuchenInAuslaufendenUnbekannten.Size = new global::System.Drawing.Size(125, 18);
            this.chkSuchenInAuslaufendenUnbekannten.TabIndex = 67;
            this.chkSuchenInAuslaufendenUnbekannten.Text = "alle andere suchen";
            this.chkSuchenInAuslaufendenUnbekannten.ToolTipText = "";
            this.chkSuchenInAuslaufendenUnbekannten.UseVisualStyleBackColor = true;
            // 
            // lblLandAdministrativ
            // 
            this.lblLandAdministrativ.AutoSize = true;
            this.lblLandAdministrativ.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLandAdministrativ.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblLandAdministrativ.Location = new global::System.Drawing.Point(12, 153);
            this.lblLandAdministrativ.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblLandAdministrativ.Name = "lblLandAdministrativ";
            this.lblLandAdministrativ.Size = new global::System.Drawing.Size(80, 15);
            this.lblLandAdministrativ.TabIndex = 34;
            this.lblLandAdministrativ.Text = "Land (admin.):";
            // 
            // txtOrt
            // 
            this.txtOrt.EvaluationType = null;
            this.txtOrt.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrt.Location = new global::System.Drawing.Point(93, 150);
            this.txtOrt.MaxLength = 0;
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Required = false;
            this.txtOrt.SetToolTip = "";
            this.txtOrt.Size = new global::System.Drawing.Size(219, 21);
            this.txtOrt.TabIndex = 35;
            // 
            // bBtnSearch
            // 
            this.bBtnSearch.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.bBtnSearch.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.bBtnSearch.Image = global::Verwaltung.Properties.Resources.magnifying_glass_duotone_24;
            this.bBtnSearch.ImageAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.bBtnSearch.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.bBtnSearch.Location = new global::System.Drawing.Point(1016, 11);
            this.bBtnSearch.Name = "bBtnSearch";
            this.bBtnSearch.Size = new global::System.Drawing.Size(68, 72);
            this.bBtnSearch.TabIndex = 74;
            this.bBtnSearch.Text = "Suchen";
            this.bBtnSearch.TextAlignment = global::System.Drawing.ContentAlignment.TopCenter;
            this.bBtnSearch.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bBtnSearch.Click += new global::System.EventHandler(this.bBtnSearch_Click);
            // 
            // txtAnschrift
            // 
            this.txtAnschrift.EvaluationType = null;
            this.txtAnschrift.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold);
            this.txtAnschrift.Location = new global::System.Drawing.Point(867, 237);
            this.txtAnschrift.MaxLength = 50;
            this.txtAnschrift.Name = "txtAnschrift";
            this.txtAnschrift.Required = false;
            this.txtAnschrift.SetToolTip = "";
            this.txtAnschrift.Size = new global::System.Drawing.Size(141, 21);
            this.txtAnschrift.TabIndex = 72;
            // 
            // lblAnschrift
            // 
            this.lblAnschrift.AutoSize = true;
            this.lblAnschrift.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold);
            this.lblAnschrift.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblAnschrift.Location = new global::System.Drawing.Point(731, 240);
            this.lblAnschrift.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAnschrift.Name = "lblAnschrift";
            this.lblAnschrift.Size = new global::System.Drawing.Size(131, 15);
            this.lblAnschrift.TabIndex = 71;
            this.lblAnschrift.Text = "mit Anschrift enthaltend:";
            // 
            // chkRadialsuche
            // 
            this.chkRadialsuche.AutoSize = true;
            this.chkRadialsuche.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold);
            this.chkRadialsuche.Location = new global::System.Drawing.Point(838, 168);
            this.chkRadialsuche.Name = "chkRadialsuche";
            this.chkRadialsuche.Size = new global::System.Drawing.Size(143, 18);
            this.chkRadialsuche.TabIndex = 66;
            this.chkRadialsuche.Text = "Landkreis-Umkreissuche";
            this.chkRadialsuche.UseVisualStyleBackColor = true;
            // 
            // lblAnzahlKm
            // 
            this.lblAnzahlKm.AutoSize = true;
            this.lblAnzahlKm.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzahlKm.Location = new global::System.Drawing.Point(658, 211);
            this.lblAnzahlKm.Name = "lblAnzahlKm";
            this.lblAnzahlKm.Size = new global::System.Drawing.Size(70, 15);
            this.lblAnzahlKm.TabIndex = 60;
            this.lblAnzahlKm.Text = "Anzahl km:";
            // 
            // cmbLaender
            // 
            this.cmbLaender.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLaender.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLaender.FormattingEnabled = true;
            this.cmbLaender.Location = new global::System.Drawing.Point(734, 208);
            this.cmbLaender.Name = "cmbLaender";
            this.cmbLaender.Required = false;
            this.cmbLaender.Size = new global::System.Drawing.Size(92, 23);
            this.cmbLaender.TabIndex = 61;
            // 
            // chkKinderFilter
            // 
            this.chkKinderFilter.AutoSize = true;
            this.chkKinderFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKinderFilter.Location = new global::System.Drawing.Point(716, 101);
            this.chkKinderFilter.Name = "chkKinderFilter";
            this.chkKinderFilter.Size = new global::System.Drawing.Size(82, 18);
            this.chkKinderFilter.TabIndex = 53;
            this.chkKinderFilter.Text = "Nur Kinder";
            this.chkKinderFilter.UseVisualStyleBackColor = true;
            this.chkKinderFilter.Visible = false;
            // 
            // chkMmkWarnerFilter
            // 
            this.chkMmkWarnerFilter.AutoSize = true;
            this.chkMmkWarnerFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMmkWarnerFilter.Location = new global::System.Drawing.Point(936, 145);
            this.chkMmkWarnerFilter.Name = "chkMmkWarnerFilter";
            this.chkMmkWarnerFilter.Size = new global::System.Drawing.Size(65, 18);
            this.chkMmkWarnerFilter.TabIndex = 65;
            this.chkMmkWarnerFilter.Text = "KWitI?";
            this.chkMmkWarnerFilter.UseVisualStyleBackColor = true;
            this.chkMmkWarnerFilter.Visible = false;
            // 
            // chkBVWarnerFilter
            // 
            this.chkBVWarnerFilter.AutoSize = true;
            this.chkBVWarnerFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBVWarnerFilter.Location = new global::System.Drawing.Point(914, 123);
            this.chkBVWarnerFilter.Name = "chkBVWarnerFilter";
            this.chkBVWarnerFilter.Size = new global::System.Drawing.Size(103, 18);
            this.chkBVWarnerFilter.TabIndex = 63;
            this.chkBVWarnerFilter.Text = "Verw. Warner";
            this.chkBVWarnerFilter.UseVisualStyleBackColor = true;
            this.chkBVWarnerFilter.Visible = false;
            // 
            // chkPositivImBiblStudFilter
            // 
            this.chkPositivImBiblStudFilter.AutoSize = true;
            this.chkPositivImBiblStudFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPositivImBiblStudFilter.Location = new global::System.Drawing.Point(838, 145);
            this.chkPositivImBiblStudFilter.Name = "chkPositivImBiblStudFilter";
            this.chkPositivImBiblStudFilter.Size = new global::System.Drawing.Size(98, 18);
            this.chkPositivImBiblStudFilter.TabIndex = 64;
            this.chkPositivImBiblStudFilter.Text = "Vollzahler?";
            this.chkPositivImBiblStudFilter.UseVisualStyleBackColor = true;
            this.chkPositivImBiblStudFilter.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = global::Verwaltung.Properties.Resources.Dialup;
            this.btnClear.ImageAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new global::System.Drawing.Point(1019, 202);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new global::System.Drawing.Size(60, 60);
            this.btnClear.TabIndex = 76;
            this.btnClear.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClear.Visible = false;
            this.btnClear.Click += new global::System.EventHandler(this.btnClear_Click);
            // 
            // chkFemaleFilter
            // 
            this.chkFemaleFilter.AutoSize = true;
            this.chkFemaleFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFemaleFilter.Location = new global::System.Drawing.Point(838, 124);
            this.chkFemaleFilter.Name = "chkFemaleFilter";
            this.chkFemaleFilter.Size = new global::System.Drawing.Size(73, 18);
            this.chkFemaleFilter.TabIndex = 62;
            this.chkFemaleFilter.Text = "Nur Frauen";
            this.chkFemaleFilter.UseVisualStyleBackColor = true;
            // 
            // lblStrasse
            // 
            this.lblStrasse.AutoSize = true;
            this.lblStrasse.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrasse.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblStrasse.Location = new global::System.Drawing.Point(44, 74);
            this.lblStrasse.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblStrasse.Name = "lblStrasse";
            this.lblStrasse.Size = new global::System.Drawing.Size(45, 15);
            this.lblStrasse.TabIndex = 16;
            this.lblStrasse.Text = "Straße:";
            // 
            // txtStrasse
            // 
            this.txtStrasse.EvaluationType = null;
            this.txtStrasse.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStrasse.Location = new global::System.Drawing.Point(93, 71);
            this.txtStrasse.MaxLength = 0;
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Required = false;
            this.txtStrasse.SetToolTip = "";
            this.txtStrasse.Size = new global::System.Drawing.Size(169, 21);
            this.txtStrasse.TabIndex = 17;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegion.Location = new global::System.Drawing.Point(683, 185);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new global::System.Drawing.Size(46, 15);
            this.lblRegion.TabIndex = 58;
            this.lblRegion.Text = "Region:";
            this.lblRegion.Visible = false;
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Location = new global::System.Drawing.Point(734, 180);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Required = false;
            this.cmbRegion.Size = new global::System.Drawing.Size(92, 23);
            this.cmbRegion.TabIndex = 59;
            this.cmbRegion.Visible = false;
            // 
            // lblLand
            // 
            this.lblLand.AutoSize = true;
            this.lblLand.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLand.Location = new global::System.Drawing.Point(671, 156);
            this.lblLand.Name = "lblLand";
            this.lblLand.Size = new global::System.Drawing.Size(58, 15);
            this.lblLand.TabIndex = 56;
            this.lblLand.Text = "Land:";
            // 
            // cmbLand
            // 
            this.cmbLand.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLand.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLand.FormattingEnabled = true;
            this.cmbLand.Location = new global::System.Drawing.Point(734, 152);
            this.cmbLand.Name = "cmbLand";
            this.cmbLand.Required = false;
            this.cmbLand.Size = new global::System.Drawing.Size(92, 23);
            this.cmbLand.TabIndex = 57;
            // 
            // btnErweiterteSuche
            // 
            this.btnErweiterteSuche.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnErweiterteSuche.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnErweiterteSuche.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnErweiterteSuche.Location = new global::System.Drawing.Point(924, 89);
            this.btnErweiterteSuche.Name = "btnErweiterteSuche";
            this.btnErweiterteSuche.Size = new global::System.Drawing.Size(158, 31);
            this.btnErweiterteSuche.TabIndex = 75;
            this.btnErweiterteSuche.Text = "Erweiterte Suche";
            this.btnErweiterteSuche.Visible = false;
            this.btnErweiterteSuche.Click += new global::System.EventHandler(this.btnErweiterteSuche_Click);
            // 
            // txtAlterBis
            // 
            this.txtAlterBis.EvaluationType = null;
            this.txtAlterBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlterBis.Location = new global::System.Drawing.Point(377, 151);
            this.txtAlterBis.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtAlterBis.MaxLength = 0;
            this.txtAlterBis.Name = "txtAlterBis";
            this.txtAlterBis.Required = false;
            this.txtAlterBis.SetToolTip = "";
            this.txtAlterBis.Size = new global::System.Drawing.Size(100, 21);
            this.txtAlterBis.TabIndex = 37;
            // 
            // lblAlterBis
            // 
            this.lblAlterBis.AutoSize = true;
            this.lblAlterBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlterBis.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblAlterBis.Location = new global::System.Drawing.Point(330, 153);
            this.lblAlterBis.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAlterBis.Name = "lblAlterBis";
            this.lblAlterBis.Size = new global::System.Drawing.Size(46, 15);
            this.lblAlterBis.TabIndex = 36;
            this.lblAlterBis.Text = "Alter bis:";
            // 
            // lblLandPostalisch
            // 
            this.lblLandPostalisch.AutoSize = true;
            this.lblLandPostalisch.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLandPostalisch.Location = new global::System.Drawing.Point(687, 127);
            this.lblLandPostalisch.Name = "lblLandPostalisch";
            this.lblLandPostalisch.Size = new global::System.Drawing.Size(40, 15);
            this.lblLandPostalisch.TabIndex = 54;
            this.lblLandPostalisch.Text = "Land:";
            this.lblLandPostalisch.Visible = false;
            // 
            // cmbLanderPostalisch
            // 
            this.cmbLanderPostalisch.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanderPostalisch.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLanderPostalisch.FormattingEnabled = true;
            this.cmbLanderPostalisch.Location = new global::System.Drawing.Point(734, 124);
            this.cmbLanderPostalisch.Name = "cmbLanderPostalisch";
            this.cmbLanderPostalisch.Required = false;
            this.cmbLanderPostalisch.Size = new global::System.Drawing.Size(92, 23);
            this.cmbLanderPostalisch.TabIndex = 55;
            this.cmbLanderPostalisch.Visible = false;
            // 
            // lblGeburtstag
            // 
            this.lblGeburtstag.AutoSize = true;
            this.lblGeburtstag.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold);
            this.lblGeburtstag.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblGeburtstag.Location = new global::System.Drawing.Point(3, 181);
            this.lblGeburtstag.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblGeburtstag.Name = "lblGeburtstag";
            this.lblGeburtstag.Size = new global::System.Drawing.Size(090, 15);
            this.lblGeburtstag.TabIndex = 40;
            this.lblGeburtstag.Text = "Geburtsdatum:";
            this.lblGeburtstag.Visible = false;
            // 
            // chkInaktivFilter
            // 
            this.chkInaktivFilter.AutoSize = true;
            this.chkInaktivFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInaktivFilter.Location = new global::System.Drawing.Point(716, 86);
            this.chkInaktivFilter.Name = "chkInaktivFilter";
            this.chkInaktivFilter.Size = new global::System.Drawing.Size(95, 18);
            this.chkInaktivFilter.TabIndex = 52;
            this.chkInaktivFilter.Text = "Nur inaktive";
            this.chkInaktivFilter.UseVisualStyleBackColor = true;
            this.chkInaktivFilter.Visible = false;
            // 
            // chkAktivFilter
            // 
            this.chkAktivFilter.AutoSize = true;
            this.chkAktivFilter.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAktivFilter.Location = new global::System.Drawing.Point(716, 71);
            this.chkAktivFilter.Name = "chkAktivFilter";
            this.chkAktivFilter.Size = new global::System.Drawing.Size(96, 18);
            this.chkAktivFilter.TabIndex = 51;
            this.chkAktivFilter.Text = "Nur aktive";
            this.chkAktivFilter.UseVisualStyleBackColor = true;
            // 
            // lblEintritt
            // 
            this.lblEintritt.AutoSize = true;
            this.lblEintritt.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEintritt.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblEintritt.Location = new global::System.Drawing.Point(506, 156);
            this.lblEintritt.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblEintritt.Name = "lblEintritt";
            this.lblEintritt.Size = new global::System.Drawing.Size(37, 15);
            this.lblEintritt.TabIndex = 38;
            this.lblEintritt.Text = "Eintritt:";
            // 
            // txtEintritt
            // 
            this.txtEintritt.EvaluationType = null;
            this.txtEintritt.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEintritt.Location = new global::System.Drawing.Point(549, 153);
            this.txtEintritt.MaxLength = 0;
            this.txtEintritt.Name = "txtEintritt";
            this.txtEintritt.Required = false;
            this.txtEintritt.SetToolTip = "";
            this.txtEintritt.Size = new global::System.Drawing.Size(117, 21);
            this.txtEintritt.TabIndex = 39;
            // 
            // lblAustritt
            // 
            this.lblAustritt.AutoSize = true;
            this.lblAustritt.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAustritt.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblAustritt.Location = new global::System.Drawing.Point(506, 127);
            this.lblAustritt.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAustritt.Name = "lblAustritt";
            this.lblAustritt.Size = new global::System.Drawing.Size(37, 15);
            this.lblAustritt.TabIndex = 32;
            this.lblAustritt.Text = "Austritt:";
            // 
            // txtAustritt
            // 
            this.txtAustritt.EvaluationType = null;
            this.txtAustritt.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAustritt.Location = new global::System.Drawing.Point(549, 124);
            this.txtAustritt.MaxLength = 0;
            this.txtAustritt.Name = "txtAustritt";
            this.txtAustritt.Required = false;
            this.txtAustritt.SetToolTip = "";
            this.txtAustritt.Size = new global::System.Drawing.Size(117, 21);
            this.txtAustritt.TabIndex = 33;
            // 
            // lblHausnr
            // 
            this.lblHausnr.AutoSize = true;
            this.lblHausnr.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHausnr.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblHausnr.Location = new global::System.Drawing.Point(280, 102);
            this.lblHausnr.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblHausnr.Name = "lblHausnr";
            this.lblHausnr.Size = new global::System.Drawing.Size(023, 15);
            this.lblHausnr.TabIndex = 24;
            this.lblHausnr.Text = "bis:";
            // 
            // lblPlz
            // 
            this.lblPlz.AutoSize = true;
            this.lblPlz.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlz.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblPlz.Location = new global::System.Drawing.Point(2, 127);
            this.lblPlz.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblPlz.Name = "lblPlz";
            this.lblPlz.Size = new global::System.Drawing.Size(088, 15);
            this.lblPlz.TabIndex = 28;
            this.lblPlz.Text = "Postleitzahl:";
            // 
            // txtPLZ
            // 
            this.txtPLZ.EvaluationType = null;
            this.txtPLZ.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPLZ.Location = new global::System.Drawing.Point(93, 124);
            this.txtPLZ.MaxLength = 0;
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Required = false;
            this.txtPLZ.SetToolTip = "";
            this.txtPLZ.Size = new global::System.Drawing.Size(219, 21);
            this.txtPLZ.TabIndex = 29;
            // 
            // lblMitgliednr
            // 
            this.lblMitgliednr.AutoSize = true;
            this.lblMitgliednr.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMitgliednr.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblMitgliednr.Location = new global::System.Drawing.Point(478, 74);
            this.lblMitgliednr.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblMitgliednr.Name = "lblMitgliednr";
            this.lblMitgliednr.Size = new global::System.Drawing.Size(067, 15);
            this.lblMitgliednr.TabIndex = 20;
            this.lblMitgliednr.Text = "MitgliednLvon";
            // 
            // txtZWIDVon
            // 
            this.txtZWIDVon.EvaluationType = null;
            this.txtZWIDVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZWIDVon.Location = new global::System.Drawing.Point(549, 71);
            this.txtZWIDVon.MaxLength = 0;
            this.txtZWIDVon.Name = "txtZWIDVon";
            this.txtZWIDVon.Required = false;
            this.txtZWIDVon.SetToolTip = "";
            this.txtZWIDVon.Size = new global::System.Drawing.Size(117, 21);
            this.txtZWIDVon.TabIndex = 21;
            // 
            // lblIdHistorie
            // 
            this.lblIdHistorie.AutoSize = true;
            this.lblIdHistorie.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdHistorie.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblIdHistorie.Location = new global::System.Drawing.Point(491, 17);
            this.lblIdHistorie.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblIdHistorie.Name = "lblIdHistorie";
            this.lblIdHistorie.Size = new global::System.Drawing.Size(054, 15);
            this.lblIdHistorie.TabIndex = 6;
            this.lblIdHistorie.Text = "WrkHistory";
            // 
            // txtIDVon
            // 
            this.txtIDVon.EvaluationType = null;
            this.txtIDVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDVon.Location = new global::System.Drawing.Point(549, 14);
            this.txtIDVon.MaxLength = 10;
            this.txtIDVon.Name = "txtIDVon";
            this.txtIDVon.Required = false;
            this.txtIDVon.SetToolTip = "";
            this.txtIDVon.Size = new global::System.Drawing.Size(117, 21);
            this.txtIDVon.TabIndex = 7;
            this.txtIDVon.TextChanged += new global::System.EventHandler(this.txtZWIDVon_TextChanged);
            // 
            // cmbAnrede
            // 
            this.cmbAnrede.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnrede.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAnrede.FormattingEnabled = true;
            this.cmbAnrede.Location = new global::System.Drawing.Point(93, 206);
            this.cmbAnrede.Name = "cmbAnrede";
            this.cmbAnrede.Required = false;
            this.cmbAnrede.Size = new global::System.Drawing.Size(515, 23);
            this.cmbAnrede.TabIndex = 46;
            // 
            // lblAnrede
            // 
            this.lblAnrede.AutoSize = true;
            this.lblAnrede.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnrede.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblAnrede.Location = new global::System.Drawing.Point(26, 210);
            this.lblAnrede.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.Size = new global::System.Drawing.Size(64, 15);
            this.lblAnrede.TabIndex = 45;
            this.lblAnrede.Text = "Anrede (k):";
            // 
            // lblAlterVon
            // 
            this.lblAlterVon.AutoSize = true;
            this.lblAlterVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlterVon.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblAlterVon.Location = new global::System.Drawing.Point(60, 100);
            this.lblAlterVon.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAlterVon.Name = "lblAlterVon";
            this.lblAlterVon.Size = new global::System.Drawing.Size(027, 15);
            this.lblAlterVon.TabIndex = 22;
            this.lblAlterVon.Text = "Alter:";
            // 
            // lblIDVon
            // 
            this.lblIDVon.AutoSize = true;
            this.lblIDVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIDVon.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblIDVon.Location = new global::System.Drawing.Point(507, 44);
            this.lblIDVon.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblIDVon.Name = "lblIDVon";
            this.lblIDVon.Size = new global::System.Drawing.Size(038, 15);
            this.lblIDVon.TabIndex = 14;
            this.lblIDVon.Text = "IDvon:";
            // 
            // txtMitgliedNrBis
            // 
            this.txtMitgliedNrBis.EvaluationType = null;
            this.txtMitgliedNrBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMitgliedNrBis.Location = new global::System.Drawing.Point(549, 41);
            this.txtMitgliedNrBis.MaxLength = 10;
            this.txtMitgliedNrBis.Name = "txtMitgliedNrBis";
            this.txtMitgliedNrBis.Required = false;
            this.txtMitgliedNrBis.SetToolTip = "";
            this.txtMitgliedNrBis.Size = new global::System.Drawing.Size(117, 21);
            this.txtMitgliedNrBis.TabIndex = 15;
            this.txtMitgliedNrBis.TextChanged += new global::System.EventHandler(this.txtMitgliedNrBis_TextChanged);
            // 
            // lblZWIDBis
            // 
            this.lblZWIDBis.AutoSize = true;
            this.lblZWIDBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZWIDBis.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblZWIDBis.Location = new global::System.Drawing.Point(268, 76);
            this.lblZWIDBis.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblZWIDBis.Name = "lblZWIDBis";
            this.lblZWIDBis.Size = new global::System.Drawing.Size(038, 15);
            this.lblZWIDBis.TabIndex = 18;
            this.lblZWIDBis.Text = "IDbis:";
            // 
            // txtIDBis
            // 
            this.txtIDBis.EvaluationType = null;
            this.txtIDBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDBis.Location = new global::System.Drawing.Point(312, 72);
            this.txtIDBis.MaxLength = 0;
            this.txtIDBis.Name = "txtIDBis";
            this.txtIDBis.Required = false;
            this.txtIDBis.SetToolTip = "";
            this.txtIDBis.Size = new global::System.Drawing.Size(165, 21);
            this.txtIDBis.TabIndex = 19;
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = true;
            this.lblOrt.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrt.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblOrt.Location = new global::System.Drawing.Point(316, 127);
            this.lblOrt.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Size = new global::System.Drawing.Size(55, 15);
            this.lblOrt.TabIndex = 30;
            this.lblOrt.Text = "Ortsteil:";
            // 
            // txtOrtZusatz
            // 
            this.txtOrtZusatz.EvaluationType = null;
            this.txtOrtZusatz.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrtZusatz.Location = new global::System.Drawing.Point(377, 125);
            this.txtOrtZusatz.MaxLength = 0;
            this.txtOrtZusatz.Name = "txtOrtZusatz";
            this.txtOrtZusatz.Required = false;
            this.txtOrtZusatz.SetToolTip = "";
            this.txtOrtZusatz.Size = new global::System.Drawing.Size(100, 21);
            this.txtOrtZusatz.TabIndex = 31;
            // 
            // lblHausnrVon
            // 
            this.lblHausnrVon.AutoSize = true;
            this.lblHausnrVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHausnrVon.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblHausnrVon.Location = new global::System.Drawing.Point(495, 100);
            this.lblHausnrVon.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblHausnrVon.Name = "lblHausnrVon";
            this.lblHausnrVon.Size = new global::System.Drawing.Size(50, 15);
            this.lblHausnrVon.TabIndex = 26;
            this.lblHausnrVon.Text = "Hausnr.:";
            // 
            // txtHausnrVon
            // 
            this.txtHausnrVon.EvaluationType = null;
            this.txtHausnrVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHausnrVon.Location = new global::System.Drawing.Point(549, 97);
            this.txtHausnrVon.MaxLength = 0;
            this.txtHausnrVon.Name = "txtHausnrVon";
            this.txtHausnrVon.Required = false;
            this.txtHausnrVon.SetToolTip = "";
            this.txtHausnrVon.Size = new global::System.Drawing.Size(117, 21);
            this.txtHausnrVon.TabIndex = 27;
            // 
            // lblZWIDVon
            // 
            this.lblZWIDVon.AutoSize = true;
            this.lblZWIDVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZWIDVon.Location = new global::System.Drawing.Point(671, 18);
            this.lblZWIDVon.Name = "lblZWIDVon";
            this.lblZWIDVon.Size = new global::System.Drawing.Size(044, 15);
            this.lblZWIDVon.TabIndex = 47;
            this.lblZWIDVon.Text = "IDvon:";
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new global::System.Drawing.Point(716, 12);
            this.cboStatus.Name = "cmbStatus";
            this.cboStatus.Required = false;
            this.cboStatus.Size = new global::System.Drawing.Size(135, 23);
            this.cboStatus.TabIndex = 48;
            this.cboStatus.SelectedIndexChanged += new global::System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new global::System.Drawing.Point(50, 48);
            this.lblStatus.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new global::System.Drawing.Size(039, 15);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "Status:";
            // 
            // txtAYNrVon
            // 
            this.txtAYNrVon.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtAYNrVon.EvaluationType = global::System.TypeCode.Empty;
            this.txtAYNrVon.ExtendedTextBoxFormSize = new global::System.Drawing.Size(400, 250);
            this.txtAYNrVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAYNrVon.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txtAYNrVon.Location = new global::System.Drawing.Point(93, 45);
            this.txtAYNrVon.MaxLength = 0;
            this.txtAYNrVon.Multiline = true;
            this.txtAYNrVon.Name = "txtAYNrVon";
            this.txtAYNrVon.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtAYNrVon.Size = new global::System.Drawing.Size(67, 21);
            this.txtAYNrVon.TabIndex = 9;
            this.txtAYNrVon.ToolTipText = "";
            // 
            // txtKalenderchen
            // 
            this.txtKalenderchen.EvaluationType = null;
            this.txtKalenderchen.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKalenderchen.Location = new global::System.Drawing.Point(225, 20);
            this.txtKalenderchen.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtKalenderchen.MaxLength = 0;
            this.txtKalenderchen.Name = "txtKalenderchen";
            this.txtKalenderchen.Required = false;
            this.txtKalenderchen.SetToolTip = "";
            this.txtKalenderchen.Size = new global::System.Drawing.Size(85, 21);
            this.txtKalenderchen.TabIndex = 3;
            // 
            // lblIDBis
            // 
            this.lblIDBis.AutoSize = true;
            this.lblIDBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIDBis.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblIDBis.Location = new global::System.Drawing.Point(166, 23);
            this.lblIDBis.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblIDBis.Name = "lblIDBis";
            this.lblIDBis.Size = new global::System.Drawing.Size(58, 15);
            this.lblIDBis.TabIndex = 2;
            this.lblIDBis.Text = "IDbis:";
            // 
            // lblAbgangsgrund
            // 
            this.lblAbgangsgrund.AutoSize = true;
            this.lblAbgangsgrund.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbgangsgrund.Location = new global::System.Drawing.Point(669, 45);
            this.lblAbgangsgrund.Name = "lblAbgangsgrund";
            this.lblAbgangsgrund.Size = new global::System.Drawing.Size(45, 15);
            this.lblAbgangsgrund.TabIndex = 49;
            this.lblAbgangsgrund.Text = "Abgang:";
            // 
            // cmbAbgangsgrund
            // 
            this.cmbAbgangsgrund.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbgangsgrund.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAbgangsgrund.FormattingEnabled = true;
            this.cmbAbgangsgrund.Location = new global::System.Drawing.Point(715, 42);
            this.cmbAbgangsgrund.Name = "cmbAbgangsgrund";
            this.cmbAbgangsgrund.Required = false;
            this.cmbAbgangsgrund.Size = new global::System.Drawing.Size(76, 23);
            this.cmbAbgangsgrund.TabIndex = 50;
            // 
            // ZuruecksetzenRadButton
            // 
            this.ZuruecksetzenRadButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ZuruecksetzenRadButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.ZuruecksetzenRadButton.Image = global::Verwaltung.Properties.Resources.undo_duotone_24;
            this.ZuruecksetzenRadButton.ImageAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.ZuruecksetzenRadButton.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.ZuruecksetzenRadButton.Location = new global::System.Drawing.Point(926, 11);
            this.ZuruecksetzenRadButton.Name = "ZuruecksetzenRadButton";
            this.ZuruecksetzenRadButton.Size = new global::System.Drawing.Size(82, 72);
            this.ZuruecksetzenRadButton.TabIndex = 73;
            this.ZuruecksetzenRadButton.Text = "Zurücksetzen";
            this.ZuruecksetzenRadButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ZuruecksetzenRadButton.TextWrap = true;
            this.ZuruecksetzenRadButton.Click += new global::System.EventHandler(this.ZuruecksetzenRadButton_Click);
            // 
            // txtZWIDBis
            // 
            this.txtZWIDBis.EvaluationType = null;
            this.txtZWIDBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZWIDBis.Location = new global::System.Drawing.Point(363, 45);
            this.txtZWIDBis.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtZWIDBis.MaxLength = 0;
            this.txtZWIDBis.Name = "txtZWIDBis";
            this.txtZWIDBis.Required = false;
            this.txtZWIDBis.SetToolTip = "";
            this.txtZWIDBis.Size = new global::System.Drawing.Size(114, 21);
            this.txtZWIDBis.TabIndex = 13;
            // 
            // lblMitgliedNrBis
            // 
            this.lblMitgliedNrBis.AutoSize = true;
            this.lblMitgliedNrBis.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMitgliedNrBis.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblMitgliedNrBis.Location = new global::System.Drawing.Point(332, 49);
            this.lblMitgliedNrBis.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblMitgliedNrBis.Name = "lblMitgliedNrBis";
            this.lblMitgliedNrBis.Size = new global::System.Drawing.Size(025, 15);
            this.lblMitgliedNrBis.TabIndex = 12;
            this.lblMitgliedNrBis.Text = "bis:";
            // 
            // txtMitgliedNrVon
            // 
            this.txtMitgliedNrVon.EvaluationType = null;
            this.txtMitgliedNrVon.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMitgliedNrVon.Location = new global::System.Drawing.Point(363, 19);
            this.txtMitgliedNrVon.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtMitgliedNrVon.MaxLength = 5;
            this.txtMitgliedNrVon.Name = "txtMitgliedNrVon";
            this.txtMitgliedNrVon.Required = false;
            this.txtMitgliedNrVon.SetToolTip = "";
            this.txtMitgliedNrVon.Size = new global::System.Drawing.Size(114, 21);
            this.txtMitgliedNrVon.TabIndex = 5;
            // 
            // txtVorname
            // 
            this.txtVorname.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtVorname.EvaluationType = global::System.TypeCode.Empty;
            this.txtVorname.ExtendedTextBoxFormSize = new global::System.Drawing.Size(400, 250);
            this.txtVorname.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVorname.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txtVorname.Location = new global::System.Drawing.Point(225, 46);
            this.txtVorname.MaxLength = 0;
            this.txtVorname.Multiline = true;
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtVorname.Size = new global::System.Drawing.Size(085, 21);
            this.txtVorname.TabIndex = 11;
            this.txtVorname.ToolTipText = "";
            // 
            // lblVorname
            // 
            this.lblVorname.AutoSize = true;
            this.lblVorname.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVorname.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblVorname.Location = new global::System.Drawing.Point(160, 49);
            this.lblVorname.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new global::System.Drawing.Size(68, 15);
            this.lblVorname.TabIndex = 10;
            this.lblVorname.Text = "Vorname:";
            // 
            // lblPositionFunktion
            // 
            this.lblPositionFunktion.AutoSize = true;
            this.lblPositionFunktion.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionFunktion.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblPositionFunktion.Location = new global::System.Drawing.Point(328, 21);
            this.lblPositionFunktion.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblPositionFunktion.Name = "lblPositionFunktion";
            this.lblPositionFunktion.Size = new global::System.Drawing.Size(32, 15);
            this.lblPositionFunktion.TabIndex = 4;
            this.lblPositionFunktion.Text = "bis:";
            // 
            // lblNachname
            // 
            this.lblNachname.AutoSize = true;
            this.lblNachname.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNachname.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblNachname.Location = new global::System.Drawing.Point(46, 23);
            this.lblNachname.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblNachname.Name = "lblNachname";
            this.lblNachname.Size = new global::System.Drawing.Size(039, 15);
            this.lblNachname.TabIndex = 0;
            this.lblNachname.Text = "IDvon:";
            // 
            // txtNachname
            // 
            this.txtNachname.EvaluationType = null;
            this.txtNachname.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNachname.Location = new global::System.Drawing.Point(93, 19);
            this.txtNachname.MaxLength = 0;
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Required = false;
            this.txtNachname.SetToolTip = "";
            this.txtNachname.Size = new global::System.Drawing.Size(067, 21);
            this.txtNachname.TabIndex = 1;
            this.txtNachname.TextChanged += new global::System.EventHandler(this.txtNachname_TextChanged);
            // 
            // rgrResultList
            // 
            this.rgrResultList.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this.rgrResultList.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.rgrResultList.Controls.Add(this.mnsGrid);
            this.rgrResultList.Controls.Add(this.grdResults);
            this.rgrResultList.HeaderText = "";
            this.rgrResultList.Location = new global::System.Drawing.Point(11, 283);
            this.rgrResultList.Name = "rgrResultList";
            this.rgrResultList.Size = new global::System.Drawing.Size(1088, 472);
            this.rgrResultList.TabIndex = 3;
            // 
            // mnsGrid
            // 
            this.mnsGrid.BackColor = System.Drawing.Color.White;
            this.mnsGrid.Dock = global::System.Windows.Forms.DockStyle.None;
            this.mnsGrid.Font = new global::System.Drawing.Font(global::Verwaltung.Classes.Translator.Instance.StandardFontFamily, 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnsGrid.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnbtnNeu,
            this.mnbtnEdit,
            this.mnbtnLoeschen,
            this.mnbtnSuche,
            this.MitgliedWebseiteAnzeigen,
            this.mnPrintMenu,
            this.mnbtnCallingMemberQuery,
            this.mnSchriftverkehr});
            this.mnsGrid.Location = new global::System.Drawing.Point(2, 3);
            this.mnsGrid.Name = "mnsGrid";
            this.mnsGrid.Size = new global::System.Drawing.Size(917, 36);
            this.mnsGrid.TabIndex = 3;
            this.mnsGrid.Text = "Suchergebnis-Menü";
            // 
            // mnbtnNeu
            // 
            this.mnbtnNeu.AutoSize = false;
            this.mnbtnNeu.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.mnbtnNeu.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnbtnNeu.Name = "mnbtnNeu";
            this.mnbtnNeu.Size = new global::System.Drawing.Size(122, 32);
            this.mnbtnNeu.Text = "Neues Mitglied";
            this.mnbtnNeu.Click += new global::System.EventHandler(this.mnbtnNeu_Click);
            // 
            // mnbtnEdit
            // 
            this.mnbtnEdit.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.mnbtnEdit.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnbtnEdit.Name = "mnbtnEdit";
            this.mnbtnEdit.Size = new global::System.Drawing.Size(91, 32);
            this.mnbtnEdit.Text = "Bearbeiten";
            this.mnbtnEdit.Click += new global::System.EventHandler(this.mnbtnAnzeigen_Click);
            // 
            // mnbtnLoeschen
            // 
            this.mnbtnLoeschen.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.mnbtnLoeschen.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnbtnLoeschen.Name = "mnbtnLoeschen";
            this.mnbtnLoeschen.Size = new global::System.Drawing.Size(109, 32);
            this.mnbtnLoeschen.Text = "Löschen";
            this.mnbtnLoeschen.Click += new global::System.EventHandler(this.mnbtnLoeschen_Click);
            // 
            // mnbtnSuche
            // 
            this.mnbtnSuche.Image = global::Verwaltung.Properties.Resources.search_duotone_16;
            this.mnbtnSuche.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnbtnSuche.Name = "mnbtnSuche";
            this.mnbtnSuche.Size = new global::System.Drawing.Size(92, 32);
            this.mnbtnSuche.Text = "Detailsuche";
            this.mnbtnSuche.Click += new global::System.EventHandler(this.mnbtnSuche_Click);
            // 
            // MitgliedWebseiteAnzeigen
            // 
            this.MitgliedWebseiteAnzeigen.Image = global::Verwaltung.Properties.Resources.paper_plane_duotone_16;
            this.MitgliedWebseiteAnzeigen.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.MitgliedWebseiteAnzeigen.Name = "MitgliedWebseiteAnzeigen";
            this.MitgliedWebseiteAnzeigen.Size = new global::System.Drawing.Size(191, 32);
            this.MitgliedWebseiteAnzeigen.Text = "Eintrag auf Webseite";
            this.MitgliedWebseiteAnzeigen.ToolTipText = "Anzeige des Mitglieds auf Zalnovex HP prüfen";
            this.MitgliedWebseiteAnzeigen.Click += new global::System.EventHandler(this.MitgliedWebseiteAnzeigen_Click);
            // 
            // mnPrintMenu
            // 
            this.mnPrintMenu.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnbtnSKTAnzeigen,
            this.YearlyContractAmountToolStripMenuItem});
            this.mnPrintMenu.Image = global::Verwaltung.Properties.Resources.keyboard_duotone_16;
            this.mnPrintMenu.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnPrintMenu.Name = "mnPrintMenu";
            this.mnPrintMenu.Size = new global::System.Drawing.Size(86, 32);
            this.mnPrintMenu.Text = "Drucken";
            this.mnPrintMenu.ToolTipText = "Erzeugnis Mitgliederschreiben";
            // 
            // mnbtnSKTAnzeigen
            // 
            this.mnbtnSKTAnzeigen.Image = global::Verwaltung.Properties.Resources.meter_duotone_16;
            this.mnbtnSKTAnzeigen.Name = "mnbtnSKTAnzeigen";
            this.mnbtnSKTAnzeigen.Size = new global::System.Drawing.Size(182, 22);
            this.mnbtnSKTAnzeigen.Text = "Sockelbeitrag ZOOM";
            this.mnbtnSKTAnzeigen.Click += new global::System.EventHandler(this.mnbtnSKTAnzeigen_Click);
            // 
            // YearlyContractAmountToolStripMenuItem
            // 
            this.YearlyContractAmountToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.file_invoice_dollar_duotone_16;
            this.YearlyContractAmountToolStripMenuItem.Name = "contractAmountToolStripMenuItem";
            this.YearlyContractAmountToolStripMenuItem.Size = new global::System.Drawing.Size(182, 22);
            this.YearlyContractAmountToolStripMenuItem.Text = "Jahres-Mitgliedsbeitrag";
            this.YearlyContractAmountToolStripMenuItem.Click += new global::System.EventHandler(this.btnYearlyContractAmount_Click);
            // 
            // mnbtnCallingMemberQuery
            // 
            this.mnbtnCallingMemberQuery.Image = global::Verwaltung.Properties.Resources.circle_user_duotone_16;
            this.mnbtnCallingMemberQuery.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnbtnCallingMemberQuery.Name = "mnbtnCallingMemberQuery";
            this.mnbtnCallingMemberQuery.Size = new global::System.Drawing.Size(107, 32);
            this.mnbtnCallingMemberQuery.Text = "Kıúúenden";
            this.mnbtnCallingMemberQuery.Click += new global::System.EventHandler(this.mnbtnCallingMemberQuery_Click);
            // 
            // mnSchriftverkehr
            // 
            this.mnSchriftverkehr.Image = global::Verwaltung.Properties.Resources.coins_duotone_20;
            this.mnSchriftverkehr.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnSchriftverkehr.Name = "mnSchriftverkehr";
            this.mnSchriftverkehr.Size = new global::System.Drawing.Size(111, 32);
            this.mnSchriftverkehr.Text = "Schriftverkehr";
            this.mnSchriftverkehr.Click += new global::System.EventHandler(this.mnbtnSchriftverkehr_Click);
            // 
            // grdResults
            // 
            this.grdResults.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.grdResults.AutoLayout = false;
            this.grdResults.HierachyLevel = 0;
            this.grdResults.IDColumnName = "";
            this.grdResults.Location = new global::System.Drawing.Point(2, 40);
            this.grdResults.MasterTemplate.AddNewRowPosition = global::Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdResults.MasterTemplate.AllowAddNewRow = false;
            this.grdResults.MasterTemplate.AllowDeleteRow = false;
            this.grdResults.MasterTemplate.AllowEditRow = false;
            this.grdResults.MasterTemplate.AllowRowResize = false;
            this.grdResults.MasterTemplate.ClipboardCopyMode = global::Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdResults.MasterTemplate.EnableFiltering = true;
            this.grdResults.MasterTemplate.EnableGrouping = false;
            this.grdResults.MasterTemplate.MultiSelect = true;
            this.grdResults.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdResults.Name = "grdResults";
            this.grdResults.SelectedTemplate = null;
            this.grdResults.ShowAssignedColumnsOnly = true;
            this.grdResults.Size = new global::System.Drawing.Size(1084, 430);
            this.grdResults.TabIndex = 2;
            this.grdResults.TitleText = "Suchergebnis";
            this.grdResults.SelectionChanged += new global::System.EventHandler(this.grdResults_SelectionChanged);
            this.grdResults.CellDoubleClick += new global::Telerik.WinControls.UI.GridViewCellEventHandler(this.grdResults_CellDoubleClick);
            // 
            // mnShow
            // 
            this.mnShow.Image = global::Verwaltung.Properties.Resources.keyboard_duotone_16;
            this.mnShow.MergeAction = global::System.Windows.Forms.MergeAction.Remove;
            this.mnShow.Name = "mnShow";
            this.mnShow.Size = new global::System.Drawing.Size(182, 22);
            this.mnShow.Text = "AnzeigeN";
            this.mnShow.ToolTipText = "Mitgliedsdaten anzeigen";
            // 
            // showMemberBalanceHistory
            // 
            this.showMemberBalanceHistory.Image = global::Verwaltung.Properties.Resources.meter_duotone_16;
            this.showMemberBalanceHistory.Name = "showMemberBalanceHistory";
            this.showMemberBalanceHistory.Size = new global::System.Drawing.Size(182, 22);
            this.showMemberBalanceHistory.Text = "Saldenhistorie anzeigen";
            // 
            // contractPrintMenu
            // 
            this.contractPrintMenu.Image = global::Verwaltung.Properties.Resources.file_invoice_dollar_duotone_16;
            this.contractPrintMenu.Name = "mnbtnMitgliedsvertrag";
            this.contractPrintMenu.Size = new global::System.Drawing.Size(182, 22);
            this.contractPrintMenu.Text = "Mitgliedsvertag";
            // 
            // Mitglieder
            // 
            this.AcceptButton = this.bBtnSearch;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new global::System.Drawing.Size(1111, 767);
            this.Controls.Add(this.rgrResultList);
            this.Controls.Add(this.grpFilter);
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.MinimumSize = new global::System.Drawing.Size(1029, 558);
            this.Name = "Mitgliederverwaltung";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mitgliederverwaltung";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.FormMitglieder_FormClosed);
            this.Load += new global::System.EventHandler(this.FormMitglieder_Load);
            this.ResizeEnd += new global::System.EventHandler(this.FormMitglieder_ResizeEnd);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ddlMitgliedStatus)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bBtnSearch)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnClear)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnErweiterteSuche)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ZuruecksetzenRadButton)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.rgrResultList)).EndInit();
            this.rgrResultList.ResumeLayout(false);
            this.rgrResultList.PerformLayout();
            this.mnsGrid.ResumeLayout(false);
            this.mnsGrid.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdResults.MasterTemplate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            // Controls the other pieces use that the designed layout above does not hold:
            // created here and stacked in one flow panel (menu items in one menu strip).
            this.pnlWeitereFelder = new global::System.Windows.Forms.FlowLayoutPanel();
            this.grpSuche = new global::System.Windows.Forms.GroupBox();
            this.grpSuche.Name = "grpSuche";
            this.lblMFSNam = new global::System.Windows.Forms.Label();
            this.lblMFSNam.Name = "lblMFSNam";
            this.txtMFSNam = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtMFSNam.Name = "txtMFSNam";
            this.txtSuchbegriff = new global::lanneno.UI.Forms.Controls.LannenoTextBox();
            this.txtSuchbegriff.Name = "txtSuchbegriff";
            this.lblSuchbegriff = new global::System.Windows.Forms.Label();
            this.lblSuchbegriff.Name = "lblSuchbegriff";
            this.lblPLZ = new global::System.Windows.Forms.Label();
            this.lblPLZ.Name = "lblPLZ";
            this.btnSuchen = new global::Telerik.WinControls.UI.RadButton();
            this.btnSuchen.Name = "btnSuchen";
            this.cboLand = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboLand.Name = "cboLand";
            this.txtRegion = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtRegion.Name = "txtRegion";
            this.lblEmail = new global::System.Windows.Forms.Label();
            this.lblEmail.Name = "lblEmail";
            this.txtEmail = new global::lanneno.UI.Forms.Controls.LannenoTextBox();
            this.txtEmail.Name = "txtEmail";
            this.lblKdnrBis = new global::System.Windows.Forms.Label();
            this.lblKdnrBis.Name = "lblKdnrBis";
            this.txtKdnrBis = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtKdnrBis.Name = "txtKdnrBis";
            this.lblKdnrVon = new global::System.Windows.Forms.Label();
            this.lblKdnrVon.Name = "lblKdnrVon";
            this.txtKdnrVon = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtKdnrVon.Name = "txtKdnrVon";
            this.lblIATA = new global::System.Windows.Forms.Label();
            this.lblIATA.Name = "lblIATA";
            this.txtIATA = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtIATA.Name = "txtIATA";
            this.lblBereich = new global::System.Windows.Forms.Label();
            this.lblBereich.Name = "lblBereich";
            this.cboBereich = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboBereich.Name = "cboBereich";
            this.lblMFOrt = new global::System.Windows.Forms.Label();
            this.lblMFOrt.Name = "lblMFOrt";
            this.txtMFOrt = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtMFOrt.Name = "txtMFOrt";
            this.lblMFPLZ = new global::System.Windows.Forms.Label();
            this.lblMFPLZ.Name = "lblMFPLZ";
            this.txtMFPLZ = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtMFPLZ.Name = "txtMFPLZ";
            this.lblMFStrasse = new global::System.Windows.Forms.Label();
            this.lblMFStrasse.Name = "lblMFStrasse";
            this.txtMFStrasse = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtMFStrasse.Name = "txtMFStrasse";
            this.lblTelefon = new global::System.Windows.Forms.Label();
            this.lblTelefon.Name = "lblTelefon";
            this.lblFax = new global::System.Windows.Forms.Label();
            this.lblFax.Name = "lblFax";
            this.chkNurAktive = new global::System.Windows.Forms.CheckBox();
            this.chkNurAktive.Name = "chkNurAktive";
            this.chkGeloeschte = new global::System.Windows.Forms.CheckBox();
            this.chkGeloeschte.Name = "chkGeloeschte";
            this.lblAusschluss = new global::System.Windows.Forms.Label();
            this.lblAusschluss.Name = "lblAusschluss";
            this.lblFrmActiveAction = new global::System.Windows.Forms.Label();
            this.lblFrmActiveAction.Name = "lblFrmActiveAction";
            this.cboAction = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboAction.Name = "cboAction";
            this.txtUstId = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtUstId.Name = "txtUstId";
            this.lblUstId = new global::System.Windows.Forms.Label();
            this.lblUstId.Name = "lblUstId";
            this.btnLoeschen = new global::Telerik.WinControls.UI.RadButton();
            this.btnLoeschen.Name = "btnLoeschen";
            this.lblPremRequisite = new global::System.Windows.Forms.Label();
            this.lblPremRequisite.Name = "lblPremRequisite";
            this.cboPremRequisite = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboPremRequisite.Name = "cboPremRequisite";
            this.lblIdEinstufung = new global::System.Windows.Forms.Label();
            this.lblIdEinstufung.Name = "lblIdEinstufung";
            this.cboIdEinstufung = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboIdEinstufung.Name = "cboIdEinstufung";
            this.lblKonto = new global::System.Windows.Forms.Label();
            this.lblKonto.Name = "lblKonto";
            this.txtKonto = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtKonto.Name = "txtKonto";
            this.chkPremium = new global::System.Windows.Forms.CheckBox();
            this.chkPremium.Name = "chkPremium";
            this.btnNeu = new global::Telerik.WinControls.UI.RadButton();
            this.btnNeu.Name = "btnNeu";
            this.chkMitEmail = new global::System.Windows.Forms.CheckBox();
            this.chkMitEmail.Name = "chkMitEmail";
            this.chkOhneEmail = new global::System.Windows.Forms.CheckBox();
            this.chkOhneEmail.Name = "chkOhneEmail";
            this.chkMitTelefon = new global::System.Windows.Forms.CheckBox();
            this.chkMitTelefon.Name = "chkMitTelefon";
            this.chkMitFax = new global::System.Windows.Forms.CheckBox();
            this.chkMitFax.Name = "chkMitFax";
            this.lblMFSWaehrung = new global::System.Windows.Forms.Label();
            this.lblMFSWaehrung.Name = "lblMFSWaehrung";
            this.cboMFSWaehrung = new global::Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboMFSWaehrung.Name = "cboMFSWaehrung";
            this.chkExakteSuche = new global::System.Windows.Forms.CheckBox();
            this.chkExakteSuche.Name = "chkExakteSuche";
            this.txtKontakt = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtKontakt.Name = "txtKontakt";
            this.lblKontakt = new global::System.Windows.Forms.Label();
            this.lblKontakt.Name = "lblKontakt";
            this.lblHomepage = new global::System.Windows.Forms.Label();
            this.lblHomepage.Name = "lblHomepage";
            this.txtHomepage = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtHomepage.Name = "txtHomepage";
            this.chkKundenportal = new global::lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.chkKundenportal.Name = "chkKundenportal";
            this.chkNewsletter = new global::lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.chkNewsletter.Name = "chkNewsletter";
            this.telTelefon = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telTelefon.Name = "telTelefon";
            this.telFax = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telFax.Name = "telFax";
            this.grpErgebnis = new global::Telerik.WinControls.UI.RadGroupBox();
            this.grpErgebnis.Name = "grpErgebnis";
            // dgSelect (frmMitglieder.cs) is the result grid grdResults under its older name.
            this.dgSelect = this.grdResults;
            this.menuStrip = new global::System.Windows.Forms.MenuStrip();
            this.menuStrip.Name = "menuStrip";
            this.ToolStripDatei = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripDatei.Name = "ToolStripDatei";
            this.ToolStripNeu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripNeu.Name = "ToolStripNeu";
            this.ToolStripLoeschen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripLoeschen.Name = "ToolStripLoeschen";
            this.ToolStripExportExcel = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripExportExcel.Name = "ToolStripExportExcel";
            this.ToolStripDrucken = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripDrucken.Name = "ToolStripDrucken";
            this.ToolStripSearchPREF = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSearchPREF.Name = "ToolStripSearchPREF";
            this.ToolStripTelefon = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripTelefon.Name = "ToolStripTelefon";
            this.ToolStripSpezielleSuche = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSpezielleSuche.Name = "ToolStripSpezielleSuche";
            this.ToolStripKundenportal = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripKundenportal.Name = "ToolStripKundenportal";
            this.txtAnsprechpartner = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtAnsprechpartner.Name = "txtAnsprechpartner";
            this.lblAnsprechpartner = new global::System.Windows.Forms.Label();
            this.lblAnsprechpartner.Name = "lblAnsprechpartner";
            this.ToolStripLightDarkItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripLightDarkItem.Name = "ToolStripLightDarkItem";
            this.ToolStripExtras = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripExtras.Name = "ToolStripExtras";
            this.ToolStripHilfe = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripHilfe.Name = "ToolStripHilfe";
            this.ToolStripSchliessen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSchliessen.Name = "ToolStripSchliessen";
            this.lblZusatz = new global::System.Windows.Forms.Label();
            this.lblZusatz.Name = "lblZusatz";
            this.txtZusatz = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtZusatz.Name = "txtZusatz";
            this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.chkAusgeschlossene = new global::System.Windows.Forms.CheckBox();
            this.chkAusgeschlossene.Name = "chkAusgeschlossene";
            this.cbo_Aussch_IdStatus = new global::Telerik.WinControls.UI.RadCheckedDropDownList();
            this.cbo_Aussch_IdStatus.Name = "cbo_Aussch_IdStatus";
            this.DtpELGCostsFrom = new global::System.Windows.Forms.DateTimePicker();
            this.DtpELGCostsFrom.Name = "DtpELGCostsFrom";
            this.DtpELGCostsTo = new global::System.Windows.Forms.DateTimePicker();
            this.DtpELGCostsTo.Name = "DtpELGCostsTo";
            this.cbCAWExtraChecks = new global::System.Windows.Forms.CheckBox();
            this.cbCAWExtraChecks.Name = "cbCAWExtraChecks";
            this.cbCheckedDropdown = new global::Telerik.WinControls.UI.RadCheckedDropDownList();
            this.cbCheckedDropdown.Name = "cbCheckedDropdown";
            this.cbCrm = new global::System.Windows.Forms.ComboBox();
            this.cbCrm.Name = "cbCrm";
            this.cbIsGuardian = new global::System.Windows.Forms.ComboBox();
            this.cbIsGuardian.Name = "cbIsGuardian";
            this.cboBranche = new global::System.Windows.Forms.ComboBox();
            this.cboBranche.Name = "cboBranche";
            this.cboImportance = new global::System.Windows.Forms.ComboBox();
            this.cboImportance.Name = "cboImportance";
            this.cboMtw = new global::System.Windows.Forms.ComboBox();
            this.cboMtw.Name = "cboMtw";
            this.cboSpracheID = new global::System.Windows.Forms.ComboBox();
            this.cboSpracheID.Name = "cboSpracheID";
            this.chbDSGVO = new global::System.Windows.Forms.CheckBox();
            this.chbDSGVO.Name = "chbDSGVO";
            this.chbForeignMen = new global::System.Windows.Forms.CheckBox();
            this.chbForeignMen.Name = "chbForeignMen";
            this.chbNoMail = new global::System.Windows.Forms.CheckBox();
            this.chbNoMail.Name = "chbNoMail";
            this.chbNoNewsletter = new global::System.Windows.Forms.CheckBox();
            this.chbNoNewsletter.Name = "chbNoNewsletter";
            this.chbSteuernummerInvalide = new global::System.Windows.Forms.CheckBox();
            this.chbSteuernummerInvalide.Name = "chbSteuernummerInvalide";
            this.chkHotMember = new global::System.Windows.Forms.CheckBox();
            this.chkHotMember.Name = "chkHotMember";
            this.chkNoDataAnalysisAllowed = new global::System.Windows.Forms.CheckBox();
            this.chkNoDataAnalysisAllowed.Name = "chkNoDataAnalysisAllowed";
            this.ckbELGCosts = new global::System.Windows.Forms.CheckBox();
            this.ckbELGCosts.Name = "ckbELGCosts";
            this.ckbElGKK = new global::System.Windows.Forms.CheckBox();
            this.ckbElGKK.Name = "ckbElGKK";
            this.ckbIdExtern = new global::System.Windows.Forms.CheckBox();
            this.ckbIdExtern.Name = "ckbIdExtern";
            this.ckbInBG = new global::System.Windows.Forms.CheckBox();
            this.ckbInBG.Name = "ckbInBG";
            this.ckbQualifizierungsnummer = new global::System.Windows.Forms.CheckBox();
            this.ckbQualifizierungsnummer.Name = "ckbQualifizierungsnummer";
            this.mtbMaDatum = new global::System.Windows.Forms.MaskedTextBox();
            this.mtbMaDatum.Name = "mtbMaDatum";
            this.phoneMobil = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.phoneMobil.Name = "phoneMobil";
            this.phoneTelefon = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.phoneTelefon.Name = "phoneTelefon";
            this.txtBasicmember = new global::System.Windows.Forms.TextBox();
            this.txtBasicmember.Name = "txtBasicmember";
            this.txtBirthdayMonth = new global::System.Windows.Forms.TextBox();
            this.txtBirthdayMonth.Name = "txtBirthdayMonth";
            this.txtEMail = new global::System.Windows.Forms.TextBox();
            this.txtEMail.Name = "txtEMail";
            this.txtEMailZusatz = new global::System.Windows.Forms.TextBox();
            this.txtEMailZusatz.Name = "txtEMailZusatz";
            this.txtFreitext = new global::System.Windows.Forms.TextBox();
            this.txtFreitext.Name = "txtFreitext";
            this.txtKissyNummer = new global::System.Windows.Forms.TextBox();
            this.txtKissyNummer.Name = "txtKissyNummer";
            this.txtKissyRetries = new global::System.Windows.Forms.TextBox();
            this.txtKissyRetries.Name = "txtKissyRetries";
            this.txtMemberNr = new global::System.Windows.Forms.TextBox();
            this.txtMemberNr.Name = "txtMemberNr";
            this.txtNummer = new global::System.Windows.Forms.TextBox();
            this.txtNummer.Name = "txtNummer";
            this.txtPhone = new global::System.Windows.Forms.TextBox();
            this.txtPhone.Name = "txtPhone";
            this.txtPostCode = new global::System.Windows.Forms.TextBox();
            this.txtPostCode.Name = "txtPostCode";
            this.txtStadt = new global::System.Windows.Forms.TextBox();
            this.txtStadt.Name = "txtStadt";
            this.txtStrasseWorkflow = new global::System.Windows.Forms.TextBox();
            this.txtStrasseWorkflow.Name = "txtStrasseWorkflow";
            this.txtStraße = new global::System.Windows.Forms.TextBox();
            this.txtStraße.Name = "txtStraße";
            this.pnlWeitereFelder.Controls.Add(this.grpSuche);
            this.lblMFSNam.Text = "lblMFSNam";
            this.pnlWeitereFelder.Controls.Add(this.lblMFSNam);
            this.pnlWeitereFelder.Controls.Add(this.txtMFSNam);
            this.pnlWeitereFelder.Controls.Add(this.txtSuchbegriff);
            this.lblSuchbegriff.Text = "lblSuchbegriff";
            this.pnlWeitereFelder.Controls.Add(this.lblSuchbegriff);
            this.lblPLZ.Text = "lblPLZ";
            this.pnlWeitereFelder.Controls.Add(this.lblPLZ);
            this.pnlWeitereFelder.Controls.Add(this.btnSuchen);
            this.pnlWeitereFelder.Controls.Add(this.cboLand);
            this.pnlWeitereFelder.Controls.Add(this.txtRegion);
            this.lblEmail.Text = "lblEmail";
            this.pnlWeitereFelder.Controls.Add(this.lblEmail);
            this.pnlWeitereFelder.Controls.Add(this.txtEmail);
            this.lblKdnrBis.Text = "lblKdnrBis";
            this.pnlWeitereFelder.Controls.Add(this.lblKdnrBis);
            this.pnlWeitereFelder.Controls.Add(this.txtKdnrBis);
            this.lblKdnrVon.Text = "lblKdnrVon";
            this.pnlWeitereFelder.Controls.Add(this.lblKdnrVon);
            this.pnlWeitereFelder.Controls.Add(this.txtKdnrVon);
            this.lblIATA.Text = "lblIATA";
            this.pnlWeitereFelder.Controls.Add(this.lblIATA);
            this.pnlWeitereFelder.Controls.Add(this.txtIATA);
            this.lblBereich.Text = "lblBereich";
            this.pnlWeitereFelder.Controls.Add(this.lblBereich);
            this.pnlWeitereFelder.Controls.Add(this.cboBereich);
            this.lblMFOrt.Text = "lblMFOrt";
            this.pnlWeitereFelder.Controls.Add(this.lblMFOrt);
            this.pnlWeitereFelder.Controls.Add(this.txtMFOrt);
            this.lblMFPLZ.Text = "lblMFPLZ";
            this.pnlWeitereFelder.Controls.Add(this.lblMFPLZ);
            this.pnlWeitereFelder.Controls.Add(this.txtMFPLZ);
            this.lblMFStrasse.Text = "lblMFStrasse";
            this.pnlWeitereFelder.Controls.Add(this.lblMFStrasse);
            this.pnlWeitereFelder.Controls.Add(this.txtMFStrasse);
            this.lblTelefon.Text = "lblTelefon";
            this.pnlWeitereFelder.Controls.Add(this.lblTelefon);
            this.lblFax.Text = "lblFax";
            this.pnlWeitereFelder.Controls.Add(this.lblFax);
            this.chkNurAktive.Text = "chkNurAktive";
            this.pnlWeitereFelder.Controls.Add(this.chkNurAktive);
            this.chkGeloeschte.Text = "chkGeloeschte";
            this.pnlWeitereFelder.Controls.Add(this.chkGeloeschte);
            this.lblAusschluss.Text = "lblAusschluss";
            this.pnlWeitereFelder.Controls.Add(this.lblAusschluss);
            this.lblFrmActiveAction.Text = "lblFrmActiveAction";
            this.pnlWeitereFelder.Controls.Add(this.lblFrmActiveAction);
            this.pnlWeitereFelder.Controls.Add(this.cboAction);
            this.pnlWeitereFelder.Controls.Add(this.txtUstId);
            this.lblUstId.Text = "lblUstId";
            this.pnlWeitereFelder.Controls.Add(this.lblUstId);
            this.pnlWeitereFelder.Controls.Add(this.btnLoeschen);
            this.lblPremRequisite.Text = "lblPremRequisite";
            this.pnlWeitereFelder.Controls.Add(this.lblPremRequisite);
            this.pnlWeitereFelder.Controls.Add(this.cboPremRequisite);
            this.lblIdEinstufung.Text = "lblIdEinstufung";
            this.pnlWeitereFelder.Controls.Add(this.lblIdEinstufung);
            this.pnlWeitereFelder.Controls.Add(this.cboIdEinstufung);
            this.lblKonto.Text = "lblKonto";
            this.pnlWeitereFelder.Controls.Add(this.lblKonto);
            this.pnlWeitereFelder.Controls.Add(this.txtKonto);
            this.chkPremium.Text = "chkPremium";
            this.pnlWeitereFelder.Controls.Add(this.chkPremium);
            this.pnlWeitereFelder.Controls.Add(this.btnNeu);
            this.chkMitEmail.Text = "chkMitEmail";
            this.pnlWeitereFelder.Controls.Add(this.chkMitEmail);
            this.chkOhneEmail.Text = "chkOhneEmail";
            this.pnlWeitereFelder.Controls.Add(this.chkOhneEmail);
            this.chkMitTelefon.Text = "chkMitTelefon";
            this.pnlWeitereFelder.Controls.Add(this.chkMitTelefon);
            this.chkMitFax.Text = "chkMitFax";
            this.pnlWeitereFelder.Controls.Add(this.chkMitFax);
            this.lblMFSWaehrung.Text = "lblMFSWaehrung";
            this.pnlWeitereFelder.Controls.Add(this.lblMFSWaehrung);
            this.pnlWeitereFelder.Controls.Add(this.cboMFSWaehrung);
            this.chkExakteSuche.Text = "chkExakteSuche";
            this.pnlWeitereFelder.Controls.Add(this.chkExakteSuche);
            this.pnlWeitereFelder.Controls.Add(this.txtKontakt);
            this.lblKontakt.Text = "lblKontakt";
            this.pnlWeitereFelder.Controls.Add(this.lblKontakt);
            this.lblHomepage.Text = "lblHomepage";
            this.pnlWeitereFelder.Controls.Add(this.lblHomepage);
            this.pnlWeitereFelder.Controls.Add(this.txtHomepage);
            this.chkKundenportal.Text = "chkKundenportal";
            this.pnlWeitereFelder.Controls.Add(this.chkKundenportal);
            this.chkNewsletter.Text = "chkNewsletter";
            this.pnlWeitereFelder.Controls.Add(this.chkNewsletter);
            this.pnlWeitereFelder.Controls.Add(this.telTelefon);
            this.pnlWeitereFelder.Controls.Add(this.telFax);
            this.pnlWeitereFelder.Controls.Add(this.grpErgebnis);
            this.ToolStripDatei.Text = "ToolStripDatei";
            this.menuStrip.Items.Add(this.ToolStripDatei);
            this.ToolStripNeu.Text = "ToolStripNeu";
            this.menuStrip.Items.Add(this.ToolStripNeu);
            this.ToolStripLoeschen.Text = "ToolStripLoeschen";
            this.menuStrip.Items.Add(this.ToolStripLoeschen);
            this.ToolStripExportExcel.Text = "ToolStripExportExcel";
            this.menuStrip.Items.Add(this.ToolStripExportExcel);
            this.ToolStripDrucken.Text = "ToolStripDrucken";
            this.menuStrip.Items.Add(this.ToolStripDrucken);
            this.ToolStripSearchPREF.Text = "ToolStripSearchPREF";
            this.menuStrip.Items.Add(this.ToolStripSearchPREF);
            this.ToolStripTelefon.Text = "ToolStripTelefon";
            this.menuStrip.Items.Add(this.ToolStripTelefon);
            this.ToolStripSpezielleSuche.Text = "ToolStripSpezielleSuche";
            this.menuStrip.Items.Add(this.ToolStripSpezielleSuche);
            this.ToolStripKundenportal.Text = "ToolStripKundenportal";
            this.menuStrip.Items.Add(this.ToolStripKundenportal);
            this.pnlWeitereFelder.Controls.Add(this.txtAnsprechpartner);
            this.lblAnsprechpartner.Text = "lblAnsprechpartner";
            this.pnlWeitereFelder.Controls.Add(this.lblAnsprechpartner);
            this.ToolStripLightDarkItem.Text = "ToolStripLightDarkItem";
            this.menuStrip.Items.Add(this.ToolStripLightDarkItem);
            this.ToolStripExtras.Text = "ToolStripExtras";
            this.menuStrip.Items.Add(this.ToolStripExtras);
            this.ToolStripHilfe.Text = "ToolStripHilfe";
            this.menuStrip.Items.Add(this.ToolStripHilfe);
            this.ToolStripSchliessen.Text = "ToolStripSchliessen";
            this.menuStrip.Items.Add(this.ToolStripSchliessen);
            this.lblZusatz.Text = "lblZusatz";
            this.pnlWeitereFelder.Controls.Add(this.lblZusatz);
            this.pnlWeitereFelder.Controls.Add(this.txtZusatz);
            this.chkAusgeschlossene.Text = "chkAusgeschlossene";
            this.pnlWeitereFelder.Controls.Add(this.chkAusgeschlossene);
            this.pnlWeitereFelder.Controls.Add(this.cbo_Aussch_IdStatus);
            this.pnlWeitereFelder.Controls.Add(this.DtpELGCostsFrom);
            this.pnlWeitereFelder.Controls.Add(this.DtpELGCostsTo);
            this.cbCAWExtraChecks.Text = "cbCAWExtraChecks";
            this.pnlWeitereFelder.Controls.Add(this.cbCAWExtraChecks);
            this.pnlWeitereFelder.Controls.Add(this.cbCheckedDropdown);
            this.pnlWeitereFelder.Controls.Add(this.cbCrm);
            this.pnlWeitereFelder.Controls.Add(this.cbIsGuardian);
            this.pnlWeitereFelder.Controls.Add(this.cboBranche);
            this.pnlWeitereFelder.Controls.Add(this.cboImportance);
            this.pnlWeitereFelder.Controls.Add(this.cboMtw);
            this.pnlWeitereFelder.Controls.Add(this.cboSpracheID);
            this.chbDSGVO.Text = "chbDSGVO";
            this.pnlWeitereFelder.Controls.Add(this.chbDSGVO);
            this.chbForeignMen.Text = "chbForeignMen";
            this.pnlWeitereFelder.Controls.Add(this.chbForeignMen);
            this.chbNoMail.Text = "chbNoMail";
            this.pnlWeitereFelder.Controls.Add(this.chbNoMail);
            this.chbNoNewsletter.Text = "chbNoNewsletter";
            this.pnlWeitereFelder.Controls.Add(this.chbNoNewsletter);
            this.chbSteuernummerInvalide.Text = "chbSteuernummerInvalide";
            this.pnlWeitereFelder.Controls.Add(this.chbSteuernummerInvalide);
            this.chkHotMember.Text = "chkHotMember";
            this.pnlWeitereFelder.Controls.Add(this.chkHotMember);
            this.chkNoDataAnalysisAllowed.Text = "chkNoDataAnalysisAllowed";
            this.pnlWeitereFelder.Controls.Add(this.chkNoDataAnalysisAllowed);
            this.ckbELGCosts.Text = "ckbELGCosts";
            this.pnlWeitereFelder.Controls.Add(this.ckbELGCosts);
            this.pnlWeitereFelder.Controls.Add(this.ckbElGKK);
            this.pnlWeitereFelder.Controls.Add(this.ckbIdExtern);
            this.ckbInBG.Text = "ckbInBG";
            this.pnlWeitereFelder.Controls.Add(this.ckbInBG);
            this.pnlWeitereFelder.Controls.Add(this.ckbQualifizierungsnummer);
            this.pnlWeitereFelder.Controls.Add(this.mtbMaDatum);
            this.pnlWeitereFelder.Controls.Add(this.phoneMobil);
            this.pnlWeitereFelder.Controls.Add(this.phoneTelefon);
            this.pnlWeitereFelder.Controls.Add(this.txtBasicmember);
            this.pnlWeitereFelder.Controls.Add(this.txtBirthdayMonth);
            this.pnlWeitereFelder.Controls.Add(this.txtEMail);
            this.pnlWeitereFelder.Controls.Add(this.txtEMailZusatz);
            this.pnlWeitereFelder.Controls.Add(this.txtFreitext);
            this.pnlWeitereFelder.Controls.Add(this.txtKissyNummer);
            this.pnlWeitereFelder.Controls.Add(this.txtKissyRetries);
            this.pnlWeitereFelder.Controls.Add(this.txtMemberNr);
            this.pnlWeitereFelder.Controls.Add(this.txtNummer);
            this.pnlWeitereFelder.Controls.Add(this.txtPhone);
            this.pnlWeitereFelder.Controls.Add(this.txtPostCode);
            this.pnlWeitereFelder.Controls.Add(this.txtStadt);
            this.pnlWeitereFelder.Controls.Add(this.txtStrasseWorkflow);
            this.pnlWeitereFelder.Controls.Add(this.txtStraße);
            this.ANTvr5niUk = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.ANTvr5niUk.Name = "ANTvr5niUk";
            this.txtMitgliedsNr = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtMitgliedsNr.Name = "txtMitgliedsNr";
            this.CK6wrguvcr = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.CK6wrguvcr.Name = "CK6wrguvcr";
            this.D5OvSDfmEX = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.D5OvSDfmEX.Name = "D5OvSDfmEX";
            this.D9mwEDJjM5 = new global::System.Windows.Forms.CheckBox();
            this.D9mwEDJjM5.Name = "D9mwEDJjM5";
            this.Dk1wL1l7NI = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.Dk1wL1l7NI.Name = "Dk1wL1l7NI";
            this.cboBetreuer = new global::Verwaltung.MitgliederComboBox();
            this.cboBetreuer.Name = "cboBetreuer";
            this.FuTwZAM5oQ = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.FuTwZAM5oQ.Name = "FuTwZAM5oQ";
            this.GwCK1Ue074 = new global::Telerik.WinControls.UI.RadCheckedDropDownList();
            this.GwCK1Ue074.Name = "GwCK1Ue074";
            this.IxKvUre2w4 = new global::lanneno.UI.Forms.Controls.LannenoComboBox();
            this.IxKvUre2w4.Name = "IxKvUre2w4";
            this.J2AwCIbEU3 = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.J2AwCIbEU3.Name = "J2AwCIbEU3";
            this.KsCvTqvujC = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.KsCvTqvujC.Name = "KsCvTqvujC";
            this.L86waGEEsH = new global::System.Windows.Forms.CheckBox();
            this.L86waGEEsH.Name = "L86waGEEsH";
            this.LgZvVFV8G0 = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.LgZvVFV8G0.Name = "LgZvVFV8G0";
            this.MbUvmVd6Eh = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.MbUvmVd6Eh.Name = "MbUvmVd6Eh";
            this.OnewOjCSxJ = new global::System.Windows.Forms.Label();
            this.OnewOjCSxJ.Name = "OnewOjCSxJ";
            this.PD6wI9IUwW = new global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.PD6wI9IUwW.Name = "PD6wI9IUwW";
            this.PKnwf6VKIN = new global::System.Windows.Forms.CheckBox();
            this.PKnwf6VKIN.Name = "PKnwf6VKIN";
            this.SPfw48sPJw = new global::System.Windows.Forms.Label();
            this.SPfw48sPJw.Name = "SPfw48sPJw";
            this.ScnwmkFYsI = new global::System.Windows.Forms.Label();
            this.ScnwmkFYsI.Name = "ScnwmkFYsI";
            this.SoFwdDfMFi = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.SoFwdDfMFi.Name = "SoFwdDfMFi";
            this.T63wJylkrc = new global::lanneno.UI.Forms.Controls.LannenoComboBox();
            this.T63wJylkrc.Name = "T63wJylkrc";
            this.chkMitgliedsNr = new global::System.Windows.Forms.CheckBox();
            this.chkMitgliedsNr.Name = "chkMitgliedsNr";
            this.VusvIW2esV = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.VusvIW2esV.Name = "VusvIW2esV";
            this.XbSvnq8WcS = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.XbSvnq8WcS.Name = "XbSvnq8WcS";
            this.YbVwX3F8B7 = new global::System.Windows.Forms.CheckBox();
            this.YbVwX3F8B7.Name = "YbVwX3F8B7";
            this.bAIwU25JaJ = new global::System.Windows.Forms.Label();
            this.bAIwU25JaJ.Name = "bAIwU25JaJ";
            this.cNVwYvTKd2 = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.cNVwYvTKd2.Name = "cNVwYvTKd2";
            this.fZZwKxo0aY = new global::System.Windows.Forms.Label();
            this.fZZwKxo0aY.Name = "fZZwKxo0aY";
            this.fyXwAITe7o = new global::lanneno.UI.Forms.Controls.LannenoComboBox();
            this.fyXwAITe7o.Name = "fyXwAITe7o";
            this.gNLw3gEvmo = new global::lanneno.UI.Forms.Controls.LannenoComboBox();
            this.gNLw3gEvmo.Name = "gNLw3gEvmo";
            this.gkxww6IBsE = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.gkxww6IBsE.Name = "gkxww6IBsE";
            this.hnQveAJ3VQ = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.hnQveAJ3VQ.Name = "hnQveAJ3VQ";
            this.ilUwGHroRw = new global::System.Windows.Forms.CheckBox();
            this.ilUwGHroRw.Name = "ilUwGHroRw";
            this.jZKwnUfPPF = new global::System.Windows.Forms.Label();
            this.jZKwnUfPPF.Name = "jZKwnUfPPF";
            this.jmqvPjq2dH = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.jmqvPjq2dH.Name = "jmqvPjq2dH";
            this.chkEntfall = new global::System.Windows.Forms.CheckBox();
            this.chkEntfall.Name = "chkEntfall";
            this.lVMwj9CkN4 = new global::System.Windows.Forms.Label();
            this.lVMwj9CkN4.Name = "lVMwj9CkN4";
            this.mY9wVikhd4 = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.mY9wVikhd4.Name = "mY9wVikhd4";
            this.mtRwh2vRsV = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.mtRwh2vRsV.Name = "mtRwh2vRsV";
            this.chkNurEigene = new global::System.Windows.Forms.CheckBox();
            this.chkNurEigene.Name = "chkNurEigene";
            this.ntpwx2tQlU = new global::System.Windows.Forms.CheckBox();
            this.ntpwx2tQlU.Name = "ntpwx2tQlU";
            this.oBXwBo8w83 = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.oBXwBo8w83.Name = "oBXwBo8w83";
            this.oaww9G5V7H = new global::System.Windows.Forms.Label();
            this.oaww9G5V7H.Name = "oaww9G5V7H";
            this.rwkwoGHH5d = new global::System.Windows.Forms.Label();
            this.rwkwoGHH5d.Name = "rwkwoGHH5d";
            this.vUOvziEAQG = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.vUOvziEAQG.Name = "vUOvziEAQG";
            this.chkGesperrt = new global::System.Windows.Forms.CheckBox();
            this.chkGesperrt.Name = "chkGesperrt";
            this.wppwuOjWut = new global::lanneno.UI.Forms.Controls.LannenoComboBox();
            this.wppwuOjWut.Name = "wppwuOjWut";
            this.y92v0TNxnB = new global::Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.y92v0TNxnB.Name = "y92v0TNxnB";
            this.pnlWeitereFelder.Controls.Add(this.ANTvr5niUk);
            this.pnlWeitereFelder.Controls.Add(this.txtMitgliedsNr);
            this.pnlWeitereFelder.Controls.Add(this.CK6wrguvcr);
            this.pnlWeitereFelder.Controls.Add(this.D5OvSDfmEX);
            this.pnlWeitereFelder.Controls.Add(this.D9mwEDJjM5);
            this.pnlWeitereFelder.Controls.Add(this.Dk1wL1l7NI);
            this.pnlWeitereFelder.Controls.Add(this.cboBetreuer);
            this.pnlWeitereFelder.Controls.Add(this.FuTwZAM5oQ);
            this.pnlWeitereFelder.Controls.Add(this.GwCK1Ue074);
            this.pnlWeitereFelder.Controls.Add(this.IxKvUre2w4);
            this.pnlWeitereFelder.Controls.Add(this.J2AwCIbEU3);
            this.pnlWeitereFelder.Controls.Add(this.KsCvTqvujC);
            this.pnlWeitereFelder.Controls.Add(this.L86waGEEsH);
            this.pnlWeitereFelder.Controls.Add(this.LgZvVFV8G0);
            this.pnlWeitereFelder.Controls.Add(this.MbUvmVd6Eh);
            this.pnlWeitereFelder.Controls.Add(this.OnewOjCSxJ);
            this.pnlWeitereFelder.Controls.Add(this.PD6wI9IUwW);
            this.pnlWeitereFelder.Controls.Add(this.PKnwf6VKIN);
            this.pnlWeitereFelder.Controls.Add(this.SPfw48sPJw);
            this.pnlWeitereFelder.Controls.Add(this.ScnwmkFYsI);
            this.pnlWeitereFelder.Controls.Add(this.SoFwdDfMFi);
            this.pnlWeitereFelder.Controls.Add(this.T63wJylkrc);
            this.pnlWeitereFelder.Controls.Add(this.chkMitgliedsNr);
            this.pnlWeitereFelder.Controls.Add(this.VusvIW2esV);
            this.pnlWeitereFelder.Controls.Add(this.XbSvnq8WcS);
            this.pnlWeitereFelder.Controls.Add(this.YbVwX3F8B7);
            this.pnlWeitereFelder.Controls.Add(this.bAIwU25JaJ);
            this.pnlWeitereFelder.Controls.Add(this.cNVwYvTKd2);
            this.pnlWeitereFelder.Controls.Add(this.fZZwKxo0aY);
            this.pnlWeitereFelder.Controls.Add(this.fyXwAITe7o);
            this.pnlWeitereFelder.Controls.Add(this.gNLw3gEvmo);
            this.pnlWeitereFelder.Controls.Add(this.gkxww6IBsE);
            this.pnlWeitereFelder.Controls.Add(this.hnQveAJ3VQ);
            this.pnlWeitereFelder.Controls.Add(this.ilUwGHroRw);
            this.pnlWeitereFelder.Controls.Add(this.jZKwnUfPPF);
            this.pnlWeitereFelder.Controls.Add(this.jmqvPjq2dH);
            this.pnlWeitereFelder.Controls.Add(this.chkEntfall);
            this.pnlWeitereFelder.Controls.Add(this.lVMwj9CkN4);
            this.pnlWeitereFelder.Controls.Add(this.mY9wVikhd4);
            this.pnlWeitereFelder.Controls.Add(this.mtRwh2vRsV);
            this.pnlWeitereFelder.Controls.Add(this.chkNurEigene);
            this.pnlWeitereFelder.Controls.Add(this.ntpwx2tQlU);
            this.pnlWeitereFelder.Controls.Add(this.oBXwBo8w83);
            this.pnlWeitereFelder.Controls.Add(this.oaww9G5V7H);
            this.pnlWeitereFelder.Controls.Add(this.rwkwoGHH5d);
            this.pnlWeitereFelder.Controls.Add(this.vUOvziEAQG);
            this.pnlWeitereFelder.Controls.Add(this.chkGesperrt);
            this.pnlWeitereFelder.Controls.Add(this.wppwuOjWut);
            this.pnlWeitereFelder.Controls.Add(this.y92v0TNxnB);
            this.btnSuchen.Click += new global::System.EventHandler(this.btnSuchen_Click);
            this.ToolStripSchliessen.Click += new global::System.EventHandler(this.ToolStripSchliessen_Click);
            this.ToolStripKundenportal.Click += new global::System.EventHandler(this.ToolStripKundenportal_Click);
            // Menu entries of the older layout, wired to the handlers of frmMitglieder.cs their
            // names match.
            this.ToolStripNeu.Click += new global::System.EventHandler(this.cmdAddNew_Click);
            this.ToolStripLoeschen.Click += new global::System.EventHandler(this.lbFrmActiveDel_Click);
            this.ToolStripExportExcel.Click += new global::System.EventHandler(this.btnExportExcel_Click);
            this.ToolStripDrucken.Click += new global::System.EventHandler(this.cmdPrintExcel_Click);
            this.ToolStripTelefon.Click += new global::System.EventHandler(this.commandButton1_Click);
            this.ToolStripSpezielleSuche.Click += new global::System.EventHandler(this.BtnAmdvSuche_Click);
            this.pnlWeitereFelder.AutoScroll = true;
            this.pnlWeitereFelder.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.pnlWeitereFelder.Height = 120;
            this.pnlWeitereFelder.Name = "pnlWeitereFelder";
            this.Controls.Add(this.pnlWeitereFelder);
            this.Controls.Add(this.menuStrip);
            this.ResumeLayout(false);
        }
        #endregion
		private global::System.Windows.Forms.DateTimePicker DtpELGCostsFrom;
		private global::System.Windows.Forms.DateTimePicker DtpELGCostsTo;
		private global::System.Windows.Forms.CheckBox cbCAWExtraChecks;
		private global::Telerik.WinControls.UI.RadCheckedDropDownList cbCheckedDropdown;
		private global::System.Windows.Forms.ComboBox cbCrm;
		private global::System.Windows.Forms.ComboBox cbIsGuardian;
		private global::System.Windows.Forms.ComboBox cboBranche;
		private global::System.Windows.Forms.ComboBox cboImportance;
		private global::System.Windows.Forms.ComboBox cboMtw;
		private global::System.Windows.Forms.ComboBox cboSpracheID;
		private global::System.Windows.Forms.CheckBox chbDSGVO;
		private global::System.Windows.Forms.CheckBox chbForeignMen;
		private global::System.Windows.Forms.CheckBox chbNoMail;
		private global::System.Windows.Forms.CheckBox chbNoNewsletter;
		private global::System.Windows.Forms.CheckBox chbSteuernummerInvalide;
		private global::System.Windows.Forms.CheckBox chkHotMember;
		private global::System.Windows.Forms.CheckBox chkNoDataAnalysisAllowed;
		private global::System.Windows.Forms.CheckBox ckbELGCosts;
		private global::System.Windows.Forms.CheckBox ckbElGKK;
		private global::System.Windows.Forms.CheckBox ckbIdExtern;
		private global::System.Windows.Forms.CheckBox ckbInBG;
		private global::System.Windows.Forms.CheckBox ckbQualifizierungsnummer;
		private global::System.Windows.Forms.MaskedTextBox mtbMaDatum;
		private global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl phoneMobil;
		private global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl phoneTelefon;
		private global::System.Windows.Forms.TextBox txtBasicmember;
		private global::System.Windows.Forms.TextBox txtBirthdayMonth;
		private global::System.Windows.Forms.TextBox txtEMail;
		private global::System.Windows.Forms.TextBox txtEMailZusatz;
		private global::System.Windows.Forms.TextBox txtFreitext;
		private global::System.Windows.Forms.TextBox txtKissyNummer;
		private global::System.Windows.Forms.TextBox txtKissyRetries;
		private global::System.Windows.Forms.TextBox txtMemberNr;
		private global::System.Windows.Forms.TextBox txtNummer;
		private global::System.Windows.Forms.TextBox txtPhone;
		private global::System.Windows.Forms.TextBox txtPostCode;
		private global::System.Windows.Forms.TextBox txtStadt;
		private global::System.Windows.Forms.TextBox txtStrasseWorkflow;
		private global::System.Windows.Forms.TextBox txtStraße;
		private global::System.Windows.Forms.FlowLayoutPanel pnlWeitereFelder;

		private global::System.Windows.Forms.GroupBox grpFilter;
		private global::Telerik.WinControls.UI.RadCheckedDropDownList ddlMitgliedStatus;
		private global::System.Windows.Forms.CheckBox chkPraesentenFilter;
		private global::System.Windows.Forms.Label lblGeburtsdatumBis;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtGeburtsdatumBis;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtGeburtsdatumVon;
		private global::System.Windows.Forms.Label lblGeburtsdatum;
		private global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl tCtrlTelAdmin;
		private global::LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl tCtrlTelStammdaten;
		private global::lanneno.UI.Forms.Controls.LannenoCheckBox chkSuchenInVollkommenenUnbekannten;
		private global::lanneno.UI.Forms.Controls.LannenoCheckBox chkSuchenInAuslaufendenUnbekannten;
		private global::System.Windows.Forms.Label lblLandAdministrativ;
		private global::Telerik.WinControls.UI.RadButton bBtnSearch;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtAnschrift;
		private global::System.Windows.Forms.Label lblAnschrift;
		private global::System.Windows.Forms.CheckBox chkRadialsuche;
		private global::System.Windows.Forms.Label lblAnzahlKm;
		private global::Verwaltung.Classes.LannenoControls.LannenoComboBox cmbLaender;
		private global::System.Windows.Forms.CheckBox chkKinderFilter;
		private global::System.Windows.Forms.CheckBox chkMmkWarnerFilter;
		private global::System.Windows.Forms.CheckBox chkBVWarnerFilter;
		private global::System.Windows.Forms.CheckBox chkPositivImBiblStudFilter;
		private global::Telerik.WinControls.UI.RadButton btnClear;
		private global::System.Windows.Forms.CheckBox chkFemaleFilter;
		private global::Verwaltung.Classes.LannenoControls.LannenoComboBox cmbRegion;
		private global::Verwaltung.Classes.LannenoControls.LannenoComboBox cmbLand;
		private global::Telerik.WinControls.UI.RadButton btnErweiterteSuche;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtAlterBis;
		private global::System.Windows.Forms.Label lblAlterBis;
		private global::System.Windows.Forms.Label lblLandPostalisch;
		private global::Verwaltung.Classes.LannenoControls.LannenoComboBox cmbLanderPostalisch;
		private global::System.Windows.Forms.Label lblGeburtstag;
		private global::System.Windows.Forms.CheckBox chkInaktivFilter;
		private global::System.Windows.Forms.CheckBox chkAktivFilter;
		private global::System.Windows.Forms.Label lblEintritt;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtEintritt;
		private global::System.Windows.Forms.Label lblAustritt;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtAustritt;
		private global::System.Windows.Forms.Label lblHausnr;
		private global::System.Windows.Forms.Label lblPlz;
		private global::System.Windows.Forms.Label lblMitgliednr;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtZWIDVon;
		private global::System.Windows.Forms.Label lblIdHistorie;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtIDVon;
		private global::Verwaltung.Classes.LannenoControls.LannenoComboBox cmbAnrede;
		private global::System.Windows.Forms.Label lblAnrede;
		private global::System.Windows.Forms.Label lblAlterVon;
		private global::System.Windows.Forms.Label lblIDVon;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtMitgliedNrBis;
		private global::System.Windows.Forms.Label lblZWIDBis;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtIDBis;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtOrtZusatz;
		private global::System.Windows.Forms.Label lblHausnrVon;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtHausnrVon;
		private global::System.Windows.Forms.Label lblZWIDVon;
		private lanneno.UI.Forms.Controls.LannenoTextBox txtAYNrVon;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtKalenderchen;
		private global::System.Windows.Forms.Label lblIDBis;
		private global::System.Windows.Forms.Label lblAbgangsgrund;
		private global::Verwaltung.Classes.LannenoControls.LannenoComboBox cmbAbgangsgrund;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtZWIDBis;
		private global::System.Windows.Forms.Label lblMitgliedNrBis;
		private global::Verwaltung.Classes.LannenoControls.LannenoTextBox txtMitgliedNrVon;
		private global::System.Windows.Forms.Label lblPositionFunktion;
		private global::Telerik.WinControls.UI.RadGroupBox rgrResultList;
		private global::System.Windows.Forms.MenuStrip mnsGrid;
		private global::System.Windows.Forms.ToolStripMenuItem mnbtnNeu;
		private global::System.Windows.Forms.ToolStripMenuItem mnbtnEdit;
		private global::System.Windows.Forms.ToolStripMenuItem mnbtnLoeschen;
		private global::System.Windows.Forms.ToolStripMenuItem mnbtnSuche;
		private global::System.Windows.Forms.ToolStripMenuItem MitgliedWebseiteAnzeigen;
		private global::System.Windows.Forms.ToolStripMenuItem mnPrintMenu;
		private global::System.Windows.Forms.ToolStripMenuItem mnbtnSKTAnzeigen;
		private global::System.Windows.Forms.ToolStripMenuItem YearlyContractAmountToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem mnbtnCallingMemberQuery;
		private global::System.Windows.Forms.ToolStripMenuItem mnSchriftverkehr;
		private global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdResults;
		private global::System.Windows.Forms.ToolStripMenuItem mnShow;
		private global::System.Windows.Forms.ToolStripMenuItem showMemberBalanceHistory;
		private global::System.Windows.Forms.ToolStripMenuItem contractPrintMenu;
		private global::System.Windows.Forms.ToolTip ttpDbImage;
		private global::System.Drawing.SizeF AutoScaleDimensions;
		private global::System.Drawing.Size ClientSize;
		private global::System.Windows.Forms.Padding Margin;
		private global::System.Drawing.Size MinimumSize;
    }
}
