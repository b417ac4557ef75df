using Verwaltung.Properties;

namespace Verwaltung {
    using System.Windows.Forms;

    public partial class frmASListe : Classes.LannenoControls.LannenoForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            txtNrVon = new Classes.LannenoControls.LannenoTextBox();
            lblAnsprechpartner = new Label();
            label2 = new Label();
            lblLandesvorwahl = new Label();
            txtPostleitzahl = new Classes.LannenoControls.LannenoTextBox();
            txtOrt = new Classes.LannenoControls.LannenoTextBox();
            label9 = new Label();
            txtAdresszusatz = new Classes.LannenoControls.LannenoTextBox();
            cboAdressart = new Classes.LannenoControls.LannenoComboBox();
            label3 = new Label();
            label8 = new Label();
            txtNrBis = new Classes.LannenoControls.LannenoTextBox();
            txtName = new Classes.LannenoControls.LannenoTextBox();
            lblName = new Label();
            cboStatus = new Classes.LannenoControls.LannenoComboBox();
            label5 = new Label();
            txtEmail = new Classes.LannenoControls.LannenoTextBox();
            lblTelefon2 = new Label();
            txtTelefon2 = new Classes.LannenoControls.LannenoTextBox();
            label15 = new Label();
            txtTelFestnetz = new Classes.LannenoControls.LannenoTextBox();
            label6 = new Label();
            txtStrasse = new Classes.LannenoControls.LannenoTextBox();
            label10 = new Label();
            label11 = new Label();
            txtVorname = new Classes.LannenoControls.LannenoTextBox();
            label1 = new Label();
            txtFax = new Classes.LannenoControls.LannenoTextBox();
            label7 = new Label();
            txtPasswort = new Classes.LannenoControls.LannenoTextBox();
            label21 = new Label();
            label12 = new Label();
            checkBoxAnlage = new CheckBox();
            txtKlasse = new Classes.LannenoControls.LannenoTextBox();
            label17 = new Label();
            txtBetrag = new Classes.LannenoControls.LannenoTextBox();
            label20 = new Label();
            txtHausnummer = new Classes.LannenoControls.LannenoTextBox();
            label14 = new Label();
            label29 = new Label();
            cboBeraterTele = new Classes.LannenoControls.LannenoComboBox();
            lblBeraterTele = new Label();
            label13 = new Label();
            cboBranche = new Classes.LannenoControls.LannenoComboBox();
            txtZusatz = new Classes.LannenoControls.LannenoTextBox();
            label16 = new Label();
            checkBoxSonderVA = new CheckBox();
            cmdSeVertrag = new Classes.LannenoControls.LannenoComboBox();
            label18 = new Label();
            label19 = new Label();
            cboBeraterVOR = new Classes.LannenoControls.LannenoComboBox();
            cboArt = new Classes.LannenoControls.LannenoComboBox();
            cboBeraterAussendienst = new Classes.LannenoControls.LannenoComboBox();
            lblBeraterVOR = new Label();
            label24 = new Label();
            label28 = new Label();
            label25 = new Label();
            grpInfoEnergieabrechnung = new Classes.LannenoControls.LannenoGroupBox();
            cboZahlenOderDritter = new Classes.LannenoControls.LannenoComboBox();
            cboZustimmung = new Classes.LannenoControls.LannenoComboBox();
            radLabel1 = new Classes.LannenoControls.LannenoLabel();
            radLabel2 = new Classes.LannenoControls.LannenoLabel();
            txtEnergieAbrechnung = new Classes.LannenoControls.LannenoTextBox();
            cboAbrechnungUeber = new Classes.LannenoControls.LannenoComboBox();
            grpEVU = new Classes.LannenoControls.LannenoGroupBox();
            cboEVUEnergieabrechnung = new Classes.LannenoControls.LannenoCheckBox();
            cboAnbieterWechsel = new Classes.LannenoControls.LannenoComboBox();
            lblVorversorger = new Label();
            label22 = new Label();
            cboGasNetzbetreiber = new Classes.LannenoControls.LannenoComboBox();
            cboGasVorversorger = new Classes.LannenoControls.LannenoComboBox();
            checkBoxVI10 = new CheckBox();
            label26 = new Label();
            groupBox1 = new GroupBox();
            label48 = new Label();
            txtLaufendeMitarbeiter = new Classes.LannenoControls.LannenoTextBox();
            lbGrundversorgung = new Telerik.WinControls.UI.RadCheckedDropDownList();
            label46 = new Label();
            txtGlaeubigernummern = new Classes.LannenoControls.LannenoTextBox();
            label47 = new Label();
            txtGLN = new Classes.LannenoControls.LannenoTextBox();
            label43 = new Label();
            TelefonNrControl = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            label44 = new Label();
            gbStromBilanzgruppe = new Telerik.WinControls.UI.RadCheckedDropDownList();
            btnGetWprData = new Telerik.WinControls.UI.RadButton();
            chkEnergieKeinGerateWechsel = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            lbGasNetzbetreiber = new Telerik.WinControls.UI.RadCheckedDropDownList();
            lbGasVorversorger = new Telerik.WinControls.UI.RadCheckedDropDownList();
            GasNachversorgerComboBox = new Classes.LannenoControls.LannenoComboBox();
            label32 = new Label();
            label30 = new Label();
            cboLand = new Classes.LannenoControls.LannenoComboBox();
            lbStromNetzbetreiber = new Telerik.WinControls.UI.RadCheckedDropDownList();
            ZuruecksetzenRadButton = new Telerik.WinControls.UI.RadButton();
            SucheRadButton = new Telerik.WinControls.UI.RadButton();
            gridAdressen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            grpListe = new Telerik.WinControls.UI.RadGroupBox();
            Menu = new MenuStrip();
            mnuBearbeiten = new ToolStripMenuItem();
            mnuFilter = new ToolStripMenuItem();
            mnuLANNENOUmsatz = new ToolStripMenuItem();
            mnuEnergiebeschaffung = new ToolStripMenuItem();
            grpInfoEnergieabrechnung.SuspendLayout();
            grpEVU.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lbGrundversorgung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbStromBilanzgruppe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnGetWprData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lbGasNetzbetreiber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lbGasVorversorger).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lbStromNetzbetreiber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZuruecksetzenRadButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SucheRadButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAdressen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAdressen.MasterTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpListe).BeginInit();
            ((System.Windows.Forms.Control)grpListe).SuspendLayout();
            Menu.SuspendLayout();
            SuspendLayout();
            // 
            // txtNrVon
            // 
            txtNrVon.EvaluationType = null;
            txtNrVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtNrVon.Location = new System.Drawing.Point(71, 19);
            txtNrVon.MaxLength = 0;
            txtNrVon.Name = "txtNrVon";
            txtNrVon.Required = false;
            txtNrVon.SetToolTip = "";
            txtNrVon.Size = new System.Drawing.Size(67, 21);
            txtNrVon.TabIndex = 1;
            txtNrVon.TextChanged += txtNrVon_TextChanged;
            // 
            // lblAnsprechpartner
            // 
            lblAnsprechpartner.AutoSize = true;
            lblAnsprechpartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAnsprechpartner.ImeMode = ImeMode.NoControl;
            lblAnsprechpartner.Location = new System.Drawing.Point(8, 22);
            lblAnsprechpartner.Margin = new Padding(3, 4, 3, 3);
            lblAnsprechpartner.Name = "lblAnsprechpartner";
            lblAnsprechpartner.Size = new System.Drawing.Size(39, 15);
            lblAnsprechpartner.TabIndex = 0;
            lblAnsprechpartner.Text = "Nr. von";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(321, 20);
            label2.Margin = new Padding(3, 4, 3, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 15);
            label2.TabIndex = 4;
            label2.Text = "PLZ";
            // 
            // lblLandesvorwahl
            // 
            lblLandesvorwahl.AutoSize = true;
            lblLandesvorwahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLandesvorwahl.ImeMode = ImeMode.NoControl;
            lblLandesvorwahl.Location = new System.Drawing.Point(156, 45);
            lblLandesvorwahl.Margin = new Padding(3, 4, 3, 3);
            lblLandesvorwahl.Name = "lblLandesvorwahl";
            lblLandesvorwahl.Size = new System.Drawing.Size(68, 15);
            lblLandesvorwahl.TabIndex = 12;
            lblLandesvorwahl.Text = "Landesvorwahl";
            // 
            // txtPostleitzahl
            // 
            txtPostleitzahl.EvaluationType = null;
            txtPostleitzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtPostleitzahl.Location = new System.Drawing.Point(230, 42);
            txtPostleitzahl.Margin = new Padding(3, 0, 3, 3);
            txtPostleitzahl.MaxLength = 0;
            txtPostleitzahl.Name = "txtPostleitzahl";
            txtPostleitzahl.Required = false;
            txtPostleitzahl.SetToolTip = "";
            txtPostleitzahl.Size = new System.Drawing.Size(85, 21);
            txtPostleitzahl.TabIndex = 13;
            // 
            // txtOrt
            // 
            txtOrt.EvaluationType = null;
            txtOrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtOrt.Location = new System.Drawing.Point(381, 17);
            txtOrt.Margin = new Padding(3, 0, 3, 3);
            txtOrt.MaxLength = 5;
            txtOrt.Name = "txtOrt";
            txtOrt.Required = false;
            txtOrt.SetToolTip = "";
            txtOrt.Size = new System.Drawing.Size(87, 21);
            txtOrt.TabIndex = 5;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new System.Drawing.Point(321, 45);
            label9.Margin = new Padding(3, 4, 3, 3);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(25, 15);
            label9.TabIndex = 14;
            label9.Text = "Ort";
            // 
            // txtAdresszusatz
            // 
            txtAdresszusatz.EvaluationType = null;
            txtAdresszusatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtAdresszusatz.Location = new System.Drawing.Point(381, 42);
            txtAdresszusatz.Margin = new Padding(3, 0, 3, 3);
            txtAdresszusatz.MaxLength = 0;
            txtAdresszusatz.Name = "txtAdresszusatz";
            txtAdresszusatz.Required = false;
            txtAdresszusatz.SetToolTip = "";
            txtAdresszusatz.Size = new System.Drawing.Size(87, 21);
            txtAdresszusatz.TabIndex = 15;
            // 
            // cboAdressart
            // 
            cboAdressart.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAdressart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboAdressart.FormattingEnabled = true;
            cboAdressart.Location = new System.Drawing.Point(302, 197);
            cboAdressart.Name = "cboAdressart";
            cboAdressart.Required = false;
            cboAdressart.Size = new System.Drawing.Size(152, 23);
            cboAdressart.TabIndex = 47;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(246, 199);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 15);
            label3.TabIndex = 46;
            label3.Text = "Adresse";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(156, 20);
            label8.Margin = new Padding(3, 4, 3, 3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(58, 15);
            label8.TabIndex = 2;
            label8.Text = "Nr. bis";
            // 
            // txtNrBis
            // 
            txtNrBis.EvaluationType = null;
            txtNrBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtNrBis.Location = new System.Drawing.Point(230, 17);
            txtNrBis.Margin = new Padding(3, 0, 3, 3);
            txtNrBis.MaxLength = 0;
            txtNrBis.Name = "txtNrBis";
            txtNrBis.Required = false;
            txtNrBis.SetToolTip = "";
            txtNrBis.Size = new System.Drawing.Size(85, 21);
            txtNrBis.TabIndex = 3;
            // 
            // txtName
            // 
            txtName.EvaluationType = null;
            txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Location = new System.Drawing.Point(71, 43);
            txtName.MaxLength = 0;
            txtName.Name = "txtName";
            txtName.Required = false;
            txtName.SetToolTip = "";
            txtName.Size = new System.Drawing.Size(67, 21);
            txtName.TabIndex = 11;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblName.ImeMode = ImeMode.NoControl;
            lblName.Location = new System.Drawing.Point(8, 45);
            lblName.Margin = new Padding(3, 4, 3, 3);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(39, 15);
            lblName.TabIndex = 10;
            lblName.Text = "Name";
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new System.Drawing.Point(302, 170);
            cboStatus.Name = "cboStatus";
            cboStatus.Required = false;
            cboStatus.Size = new System.Drawing.Size(152, 23);
            cboStatus.TabIndex = 43;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(246, 173);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 15);
            label5.TabIndex = 42;
            label5.Text = "Status";
            // 
            // txtEmail
            // 
            txtEmail.EvaluationType = null;
            txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtEmail.Location = new System.Drawing.Point(552, 87);
            txtEmail.MaxLength = 0;
            txtEmail.Name = "txtEmail";
            txtEmail.Required = false;
            txtEmail.SetToolTip = "";
            txtEmail.Size = new System.Drawing.Size(77, 21);
            txtEmail.TabIndex = 29;
            // 
            // lblTelefon2
            // 
            lblTelefon2.AutoSize = true;
            lblTelefon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTelefon2.ImeMode = ImeMode.NoControl;
            lblTelefon2.Location = new System.Drawing.Point(481, 91);
            lblTelefon2.Margin = new Padding(3, 4, 3, 3);
            lblTelefon2.Name = "lblTelefon2";
            lblTelefon2.Size = new System.Drawing.Size(55, 15);
            lblTelefon2.TabIndex = 28;
            lblTelefon2.Text = "E-Mail";
            // 
            // txtTelefon2
            // 
            txtTelefon2.EvaluationType = null;
            txtTelefon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTelefon2.Location = new System.Drawing.Point(381, 67);
            txtTelefon2.MaxLength = 0;
            txtTelefon2.Name = "txtTelefon2";
            txtTelefon2.Required = false;
            txtTelefon2.SetToolTip = "";
            txtTelefon2.Size = new System.Drawing.Size(87, 21);
            txtTelefon2.TabIndex = 21;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.ImeMode = ImeMode.NoControl;
            label15.Location = new System.Drawing.Point(321, 71);
            label15.Margin = new Padding(3, 4, 3, 3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(55, 15);
            label15.TabIndex = 20;
            label15.Text = "2. Telefon";
            // 
            // txtTelFestnetz
            // 
            txtTelFestnetz.EvaluationType = null;
            txtTelFestnetz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTelFestnetz.Location = new System.Drawing.Point(298, 92);
            txtTelFestnetz.MaxLength = 0;
            txtTelFestnetz.Name = "txtTelFestnetz";
            txtTelFestnetz.Required = false;
            txtTelFestnetz.SetToolTip = "";
            txtTelFestnetz.Size = new System.Drawing.Size(170, 21);
            txtTelFestnetz.TabIndex = 27;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(251, 94);
            label6.Margin = new Padding(3, 4, 3, 3);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 15);
            label6.TabIndex = 26;
            label6.Text = "Telefon";
            // 
            // txtStrasse
            // 
            txtStrasse.EvaluationType = null;
            txtStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtStrasse.Location = new System.Drawing.Point(552, 41);
            txtStrasse.MaxLength = 10;
            txtStrasse.Name = "txtStrasse";
            txtStrasse.Required = false;
            txtStrasse.SetToolTip = "";
            txtStrasse.Size = new System.Drawing.Size(77, 21);
            txtStrasse.TabIndex = 17;
            txtStrasse.TextChanged += frmASListe_TextChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(482, 44);
            label10.Margin = new Padding(3, 4, 3, 3);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(38, 15);
            label10.TabIndex = 16;
            label10.Text = "Straße";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(8, 95);
            label11.Margin = new Padding(3, 4, 3, 3);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(27, 15);
            label11.TabIndex = 24;
            label11.Text = "LKZ";
            // 
            // txtVorname
            // 
            txtVorname.EvaluationType = null;
            txtVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtVorname.Location = new System.Drawing.Point(552, 17);
            txtVorname.MaxLength = 10;
            txtVorname.Name = "txtVorname";
            txtVorname.Required = false;
            txtVorname.SetToolTip = "";
            txtVorname.Size = new System.Drawing.Size(77, 21);
            txtVorname.TabIndex = 7;
            txtVorname.TextChanged += txtVorname_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(482, 20);
            label1.Margin = new Padding(3, 4, 3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 15);
            label1.TabIndex = 6;
            label1.Text = "Vorname";
            // 
            // txtFax
            // 
            txtFax.EvaluationType = null;
            txtFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtFax.Location = new System.Drawing.Point(552, 64);
            txtFax.MaxLength = 0;
            txtFax.Name = "txtFax";
            txtFax.Required = false;
            txtFax.SetToolTip = "";
            txtFax.Size = new System.Drawing.Size(77, 21);
            txtFax.TabIndex = 23;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(481, 66);
            label7.Margin = new Padding(3, 4, 3, 3);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(67, 15);
            label7.TabIndex = 22;
            label7.Text = "Telefon";
            // 
            // txtPasswort
            // 
            txtPasswort.EvaluationType = null;
            txtPasswort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtPasswort.Location = new System.Drawing.Point(71, 115);
            txtPasswort.MaxLength = 0;
            txtPasswort.Name = "txtPasswort";
            txtPasswort.Required = false;
            txtPasswort.SetToolTip = "";
            txtPasswort.Size = new System.Drawing.Size(217, 21);
            txtPasswort.TabIndex = 31;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label21.ImeMode = ImeMode.NoControl;
            label21.Location = new System.Drawing.Point(8, 118);
            label21.Margin = new Padding(3, 4, 3, 3);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(30, 15);
            label21.TabIndex = 30;
            label21.Text = "VIP / Zusatz";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(8, 199);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(32, 15);
            label12.TabIndex = 44;
            label12.Text = "Lagerort";
            // 
            // checkBoxAnlage
            // 
            checkBoxAnlage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBoxAnlage.AutoSize = true;
            checkBoxAnlage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxAnlage.Location = new System.Drawing.Point(868, 90);
            checkBoxAnlage.Name = "checkBoxAnlage";
            checkBoxAnlage.Size = new System.Drawing.Size(119, 18);
            checkBoxAnlage.TabIndex = 82;
            checkBoxAnlage.Text = "Anlage Verwalten";
            checkBoxAnlage.UseVisualStyleBackColor = true;
            checkBoxAnlage.Visible = false;
            // 
            // txtKlasse
            // 
            txtKlasse.EvaluationType = null;
            txtKlasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtKlasse.Location = new System.Drawing.Point(552, 111);
            txtKlasse.MaxLength = 0;
            txtKlasse.Name = "txtKlasse";
            txtKlasse.Required = false;
            txtKlasse.SetToolTip = "";
            txtKlasse.Size = new System.Drawing.Size(77, 21);
            txtKlasse.TabIndex = 35;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.ImeMode = ImeMode.NoControl;
            label17.Location = new System.Drawing.Point(483, 114);
            label17.Margin = new Padding(3, 4, 3, 3);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(37, 15);
            label17.TabIndex = 34;
            label17.Text = "Klasse";
            // 
            // txtBetrag
            // 
            txtBetrag.EvaluationType = null;
            txtBetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtBetrag.Location = new System.Drawing.Point(552, 136);
            txtBetrag.MaxLength = 0;
            txtBetrag.Name = "txtBetrag";
            txtBetrag.Required = false;
            txtBetrag.SetToolTip = "";
            txtBetrag.Size = new System.Drawing.Size(77, 21);
            txtBetrag.TabIndex = 39;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.ImeMode = ImeMode.NoControl;
            label20.Location = new System.Drawing.Point(483, 139);
            label20.Margin = new Padding(3, 4, 3, 3);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(37, 15);
            label20.TabIndex = 38;
            label20.Text = "Betrag";
            // 
            // txtHausnummer
            // 
            txtHausnummer.EvaluationType = null;
            txtHausnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtHausnummer.Location = new System.Drawing.Point(71, 139);
            txtHausnummer.MaxLength = 0;
            txtHausnummer.Name = "txtHausnummer";
            txtHausnummer.Required = false;
            txtHausnummer.SetToolTip = "";
            txtHausnummer.Size = new System.Drawing.Size(217, 21);
            txtHausnummer.TabIndex = 37;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.ImeMode = ImeMode.NoControl;
            label14.Location = new System.Drawing.Point(8, 142);
            label14.Margin = new Padding(3, 4, 3, 3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(55, 15);
            label14.TabIndex = 36;
            label14.Text = "Landkreis";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label29.ImeMode = ImeMode.NoControl;
            label29.Location = new System.Drawing.Point(246, 254);
            label29.Margin = new Padding(3, 4, 3, 3);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(90, 15);
            label29.TabIndex = 54;
            label29.Text = "Stromvorversorger";
            // 
            // cboBeraterTele
            // 
            cboBeraterTele.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBeraterTele.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboBeraterTele.FormattingEnabled = true;
            cboBeraterTele.Location = new System.Drawing.Point(71, 248);
            cboBeraterTele.Name = "cboBeraterTele";
            cboBeraterTele.Required = false;
            cboBeraterTele.Size = new System.Drawing.Size(167, 23);
            cboBeraterTele.TabIndex = 53;
            cboBeraterTele.Visible = false;
            // 
            // lblBeraterTele
            // 
            lblBeraterTele.AutoSize = true;
            lblBeraterTele.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBeraterTele.Location = new System.Drawing.Point(8, 251);
            lblBeraterTele.Name = "lblBeraterTele";
            lblBeraterTele.Size = new System.Drawing.Size(43, 15);
            lblBeraterTele.TabIndex = 52;
            lblBeraterTele.Text = "Berater";
            lblBeraterTele.Visible = false;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new System.Drawing.Point(246, 228);
            label13.Margin = new Padding(3, 4, 3, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(55, 15);
            label13.TabIndex = 50;
            label13.Text = "Ansicht";
            // 
            // cboBranche
            // 
            cboBranche.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranche.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboBranche.FormattingEnabled = true;
            cboBranche.Location = new System.Drawing.Point(302, 224);
            cboBranche.Name = "cboBranche";
            cboBranche.Required = false;
            cboBranche.Size = new System.Drawing.Size(152, 22);
            cboBranche.TabIndex = 51;
            // 
            // txtZusatz
            // 
            txtZusatz.EvaluationType = null;
            txtZusatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtZusatz.Location = new System.Drawing.Point(71, 67);
            txtZusatz.MaxLength = 0;
            txtZusatz.Name = "txtZusatz";
            txtZusatz.Required = false;
            txtZusatz.SetToolTip = "";
            txtZusatz.Size = new System.Drawing.Size(236, 21);
            txtZusatz.TabIndex = 19;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new System.Drawing.Point(8, 71);
            label16.Margin = new Padding(3, 4, 3, 3);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(45, 15);
            label16.TabIndex = 18;
            label16.Text = "Zusatz";
            // 
            // checkBoxSonderVA
            // 
            checkBoxSonderVA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBoxSonderVA.AutoSize = true;
            checkBoxSonderVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxSonderVA.Location = new System.Drawing.Point(868, 115);
            checkBoxSonderVA.Name = "checkBoxSonderVA";
            checkBoxSonderVA.Size = new System.Drawing.Size(123, 18);
            checkBoxSonderVA.TabIndex = 83;
            checkBoxSonderVA.Text = "Sonder-Vertrag";
            checkBoxSonderVA.UseVisualStyleBackColor = true;
            // 
            // cmdSeVertrag
            // 
            cmdSeVertrag.DropDownStyle = ComboBoxStyle.DropDownList;
            cmdSeVertrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdSeVertrag.FormattingEnabled = true;
            cmdSeVertrag.Location = new System.Drawing.Point(555, 170);
            cmdSeVertrag.Name = "cmdSeVertrag";
            cmdSeVertrag.Required = false;
            cmdSeVertrag.Size = new System.Drawing.Size(152, 23);
            cmdSeVertrag.TabIndex = 65;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(498, 174);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(52, 15);
            label18.TabIndex = 64;
            label18.Text = "Vertrag";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.ImeMode = ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(8, 282);
            label19.Margin = new Padding(3, 4, 3, 3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(61, 15);
            label19.TabIndex = 56;
            label19.Text = "Bestandteil";
            // 
            // cboBeraterVOR
            // 
            cboBeraterVOR.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboBeraterVOR.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBeraterVOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboBeraterVOR.FormattingEnabled = true;
            cboBeraterVOR.Location = new System.Drawing.Point(71, 277);
            cboBeraterVOR.Name = "cboBeraterVOR";
            cboBeraterVOR.Required = false;
            cboBeraterVOR.Size = new System.Drawing.Size(167, 23);
            cboBeraterVOR.TabIndex = 57;
            // 
            // cboArt
            // 
            cboArt.DropDownStyle = ComboBoxStyle.DropDownList;
            cboArt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboArt.FormattingEnabled = true;
            cboArt.Location = new System.Drawing.Point(555, 197);
            cboArt.Name = "cboArt";
            cboArt.Required = false;
            cboArt.Size = new System.Drawing.Size(152, 23);
            cboArt.TabIndex = 67;
            cboArt.Visible = false;
            // 
            // cboBeraterAussendienst
            // 
            cboBeraterAussendienst.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboBeraterAussendienst.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBeraterAussendienst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            cboBeraterAussendienst.FormattingEnabled = true;
            cboBeraterAussendienst.Location = new System.Drawing.Point(71, 306);
            cboBeraterAussendienst.Name = "cboBeraterAussendienst";
            cboBeraterAussendienst.Required = false;
            cboBeraterAussendienst.Size = new System.Drawing.Size(167, 22);
            cboBeraterAussendienst.TabIndex = 61;
            // 
            // lblBeraterVOR
            // 
            lblBeraterVOR.AutoSize = true;
            lblBeraterVOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBeraterVOR.Location = new System.Drawing.Point(476, 201);
            lblBeraterVOR.Name = "lblBeraterVOR";
            lblBeraterVOR.Size = new System.Drawing.Size(74, 15);
            lblBeraterVOR.TabIndex = 66;
            lblBeraterVOR.Text = "Berater";
            lblBeraterVOR.Visible = false;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(8, 310);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(61, 15);
            label24.TabIndex = 60;
            label24.Text = "Außendienst";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label28.ImeMode = ImeMode.NoControl;
            label28.Location = new System.Drawing.Point(247, 282);
            label28.Margin = new Padding(3, 4, 3, 3);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(48, 15);
            label28.TabIndex = 58;
            label28.Text = "Stromnetzbetreiber";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label25.ImeMode = ImeMode.NoControl;
            label25.Location = new System.Drawing.Point(320, 121);
            label25.Margin = new Padding(3, 4, 3, 3);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(51, 14);
            label25.TabIndex = 32;
            label25.Text = "Homepage  Adresse";
            // 
            // grpInfoEnergieabrechnung
            // 
            grpInfoEnergieabrechnung.Controls.Add(cboZahlenOderDritter);
            grpInfoEnergieabrechnung.Controls.Add(cboZustimmung);
            grpInfoEnergieabrechnung.Controls.Add(radLabel1);
            grpInfoEnergieabrechnung.Controls.Add(radLabel2);
            grpInfoEnergieabrechnung.Enabled = false;
            grpInfoEnergieabrechnung.Location = new System.Drawing.Point(640, 45);
            grpInfoEnergieabrechnung.Name = "grpInfoEnergieabrechnung";
            grpInfoEnergieabrechnung.Size = new System.Drawing.Size(205, 71);
            grpInfoEnergieabrechnung.TabIndex = 70;
            grpInfoEnergieabrechnung.TabStop = false;
            grpInfoEnergieabrechnung.Text = "Zuständ. Gesellschaft";
            grpInfoEnergieabrechnung.Visible = false;
            // 
            // cboZahlenOderDritter
            // 
            cboZahlenOderDritter.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboZahlenOderDritter.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboZahlenOderDritter.DropDownStyle = ComboBoxStyle.DropDownList;
            cboZahlenOderDritter.FormattingEnabled = true;
            cboZahlenOderDritter.Location = new System.Drawing.Point(96, 43);
            cboZahlenOderDritter.Name = "cboZahlenOderDritter";
            cboZahlenOderDritter.Required = false;
            cboZahlenOderDritter.Size = new System.Drawing.Size(102, 23);
            cboZahlenOderDritter.TabIndex = 3;
            // 
            // cboZustimmung
            // 
            cboZustimmung.DropDownStyle = ComboBoxStyle.DropDownList;
            cboZustimmung.FormattingEnabled = true;
            cboZustimmung.Location = new System.Drawing.Point(96, 17);
            cboZustimmung.Name = "cboZustimmung";
            cboZustimmung.Required = false;
            cboZustimmung.Size = new System.Drawing.Size(102, 23);
            cboZustimmung.TabIndex = 1;
            // 
            // radLabel1
            // 
            radLabel1.AutoSize = true;
            radLabel1.Location = new System.Drawing.Point(13, 20);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new System.Drawing.Size(65, 15);
            radLabel1.TabIndex = 0;
            radLabel1.Text = "Zustimmung";
            // 
            // radLabel2
            // 
            radLabel2.AutoSize = true;
            radLabel2.Location = new System.Drawing.Point(13, 47);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new System.Drawing.Size(70, 15);
            radLabel2.TabIndex = 2;
            radLabel2.Text = "Zahlen über";
            // 
            // txtEnergieAbrechnung
            // 
            txtEnergieAbrechnung.BackColor = System.Drawing.SystemColors.Window;
            txtEnergieAbrechnung.EvaluationType = null;
            txtEnergieAbrechnung.Location = new System.Drawing.Point(381, 117);
            txtEnergieAbrechnung.MaxLength = 11;
            txtEnergieAbrechnung.Name = "txtEnergieAbrechnung";
            txtEnergieAbrechnung.Required = false;
            txtEnergieAbrechnung.SetToolTip = "";
            txtEnergieAbrechnung.Size = new System.Drawing.Size(87, 21);
            txtEnergieAbrechnung.TabIndex = 33;
            txtEnergieAbrechnung.TextChanged += txtEnergieAbrechnung_TextChanged;
            txtEnergieAbrechnung.KeyPress += txtGewerbeAnmeldeNr_KeyPress;
            // 
            // cboAbrechnungUeber
            // 
            cboAbrechnungUeber.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAbrechnungUeber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboAbrechnungUeber.FormattingEnabled = true;
            cboAbrechnungUeber.Location = new System.Drawing.Point(555, 224);
            cboAbrechnungUeber.Name = "cboAbrechnungUeber";
            cboAbrechnungUeber.Required = false;
            cboAbrechnungUeber.Size = new System.Drawing.Size(152, 23);
            cboAbrechnungUeber.TabIndex = 69;
            // 
            // grpEVU
            // 
            grpEVU.Controls.Add(cboEVUEnergieabrechnung);
            grpEVU.Controls.Add(cboAnbieterWechsel);
            grpEVU.Enabled = false;
            grpEVU.Location = new System.Drawing.Point(640, 119);
            grpEVU.Name = "grpEVU";
            grpEVU.Size = new System.Drawing.Size(205, 45);
            grpEVU.TabIndex = 71;
            grpEVU.TabStop = false;
            grpEVU.Text = "EVU-Energieabrechnung";
            grpEVU.Visible = false;
            // 
            // cboEVUEnergieabrechnung
            // 
            cboEVUEnergieabrechnung.AutoSize = true;
            cboEVUEnergieabrechnung.FlatStyle = FlatStyle.Flat;
            cboEVUEnergieabrechnung.Location = new System.Drawing.Point(154, -2);
            cboEVUEnergieabrechnung.Name = "cboEVUEnergieabrechnung";
            cboEVUEnergieabrechnung.RightToLeft = RightToLeft.Yes;
            cboEVUEnergieabrechnung.Size = new System.Drawing.Size(51, 19);
            cboEVUEnergieabrechnung.TabIndex = 0;
            cboEVUEnergieabrechnung.Text = "Ist EVU";
            cboEVUEnergieabrechnung.UseVisualStyleBackColor = true;
            // 
            // cboAnbieterWechsel
            // 
            cboAnbieterWechsel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAnbieterWechsel.FormattingEnabled = true;
            cboAnbieterWechsel.Location = new System.Drawing.Point(6, 17);
            cboAnbieterWechsel.Name = "cboAnbieterWechsel";
            cboAnbieterWechsel.Required = false;
            cboAnbieterWechsel.Size = new System.Drawing.Size(192, 23);
            cboAnbieterWechsel.TabIndex = 1;
            // 
            // lblVorversorger
            // 
            lblVorversorger.AutoSize = true;
            lblVorversorger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblVorversorger.Location = new System.Drawing.Point(247, 311);
            lblVorversorger.Name = "lblVorversorger";
            lblVorversorger.Size = new System.Drawing.Size(48, 15);
            lblVorversorger.TabIndex = 62;
            lblVorversorger.Text = "Gasvorversorger";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(483, 228);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(67, 15);
            label22.TabIndex = 68;
            label22.Text = "Branche";
            // 
            // cboGasNetzbetreiber
            // 
            cboGasNetzbetreiber.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboGasNetzbetreiber.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboGasNetzbetreiber.BackColor = System.Drawing.SystemColors.Window;
            cboGasNetzbetreiber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboGasNetzbetreiber.FormattingEnabled = true;
            cboGasNetzbetreiber.Location = new System.Drawing.Point(302, 279);
            cboGasNetzbetreiber.Name = "cboGasNetzbetreiber";
            cboGasNetzbetreiber.Required = false;
            cboGasNetzbetreiber.Size = new System.Drawing.Size(152, 22);
            cboGasNetzbetreiber.TabIndex = 59;
            // 
            // cboGasVorversorger
            // 
            cboGasVorversorger.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboGasVorversorger.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboGasVorversorger.BackColor = System.Drawing.SystemColors.Window;
            cboGasVorversorger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboGasVorversorger.FormattingEnabled = true;
            cboGasVorversorger.Location = new System.Drawing.Point(302, 307);
            cboGasVorversorger.Name = "cboGasVorversorger";
            cboGasVorversorger.Required = false;
            cboGasVorversorger.Size = new System.Drawing.Size(152, 22);
            cboGasVorversorger.TabIndex = 63;
            // 
            // checkBoxVI10
            // 
            checkBoxVI10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBoxVI10.AutoSize = true;
            checkBoxVI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            checkBoxVI10.Location = new System.Drawing.Point(868, 139);
            checkBoxVI10.Name = "checkBoxVI10";
            checkBoxVI10.Size = new System.Drawing.Size(143, 18);
            checkBoxVI10.TabIndex = 84;
            checkBoxVI10.Text = "VIP Kennzeichen 10";
            checkBoxVI10.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(8, 172);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(64, 15);
            label26.TabIndex = 40;
            label26.Text = "Tarifart";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(label48);
            groupBox1.Controls.Add(txtLaufendeMitarbeiter);
            groupBox1.Controls.Add(lbGrundversorgung);
            groupBox1.Controls.Add(label46);
            groupBox1.Controls.Add(txtGlaeubigernummern);
            groupBox1.Controls.Add(label47);
            groupBox1.Controls.Add(txtGLN);
            groupBox1.Controls.Add(label43);
            groupBox1.Controls.Add(TelefonNrControl);
            groupBox1.Controls.Add(label44);
            groupBox1.Controls.Add(gbStromBilanzgruppe);
            groupBox1.Controls.Add(btnGetWprData);
            groupBox1.Controls.Add(chkEnergieKeinGerateWechsel);
            groupBox1.Controls.Add(lbGasNetzbetreiber);
            groupBox1.Controls.Add(lbGasVorversorger);
            groupBox1.Controls.Add(GasNachversorgerComboBox);
            groupBox1.Controls.Add(label32);
            groupBox1.Controls.Add(label30);
            groupBox1.Controls.Add(cboLand);
            groupBox1.Controls.Add(lbStromNetzbetreiber);
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(checkBoxVI10);
            groupBox1.Controls.Add(cboGasVorversorger);
            groupBox1.Controls.Add(cboGasNetzbetreiber);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(lblVorversorger);
            groupBox1.Controls.Add(grpEVU);
            groupBox1.Controls.Add(cboAbrechnungUeber);
            groupBox1.Controls.Add(txtEnergieAbrechnung);
            groupBox1.Controls.Add(grpInfoEnergieabrechnung);
            groupBox1.Controls.Add(label25);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(lblBeraterVOR);
            groupBox1.Controls.Add(cboBeraterAussendienst);
            groupBox1.Controls.Add(cboArt);
            groupBox1.Controls.Add(cboBeraterVOR);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(cmdSeVertrag);
            groupBox1.Controls.Add(checkBoxSonderVA);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(txtZusatz);
            groupBox1.Controls.Add(cboBranche);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(lblBeraterTele);
            groupBox1.Controls.Add(cboBeraterTele);
            groupBox1.Controls.Add(label29);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(txtHausnummer);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(txtBetrag);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(txtKlasse);
            groupBox1.Controls.Add(checkBoxAnlage);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(txtPasswort);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txtFax);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtVorname);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(txtStrasse);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txtTelFestnetz);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(txtTelefon2);
            groupBox1.Controls.Add(lblTelefon2);
            groupBox1.Controls.Add(txtEmail);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(cboStatus);
            groupBox1.Controls.Add(lblName);
            groupBox1.Controls.Add(txtName);
            groupBox1.Controls.Add(txtNrBis);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cboAdressart);
            groupBox1.Controls.Add(ZuruecksetzenRadButton);
            groupBox1.Controls.Add(SucheRadButton);
            groupBox1.Controls.Add(txtAdresszusatz);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtOrt);
            groupBox1.Controls.Add(txtPostleitzahl);
            groupBox1.Controls.Add(lblLandesvorwahl);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lblAnsprechpartner);
            groupBox1.Controls.Add(txtNrVon);
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(11, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1032, 340);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Daten";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label48.ImeMode = ImeMode.NoControl;
            label48.Location = new System.Drawing.Point(641, 20);
            label48.Margin = new Padding(3, 4, 3, 3);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(122, 15);
            label48.TabIndex = 8;
            label48.Text = "Laufende Mitarbeiter";
            // 
            // txtLaufendeMitarbeiter
            // 
            txtLaufendeMitarbeiter.EvaluationType = null;
            txtLaufendeMitarbeiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtLaufendeMitarbeiter.Location = new System.Drawing.Point(765, 16);
            txtLaufendeMitarbeiter.MaxLength = 10;
            txtLaufendeMitarbeiter.Name = "txtLaufendeMitarbeiter";
            txtLaufendeMitarbeiter.Required = false;
            txtLaufendeMitarbeiter.SetToolTip = "";
            txtLaufendeMitarbeiter.Size = new System.Drawing.Size(77, 21);
            txtLaufendeMitarbeiter.TabIndex = 9;
            txtLaufendeMitarbeiter.TextChanged += txtLaufendeMitarbeiter_TextChanged;
            // 
            // lbGrundversorgung
            // 
            lbGrundversorgung.CheckedMember = "Aktiv";
            lbGrundversorgung.DisplayMember = "Bezeichnung";
            lbGrundversorgung.DropDownAnimationEnabled = true;
            lbGrundversorgung.Location = new System.Drawing.Point(71, 222);
            lbGrundversorgung.Name = "lbGrundversorgung";
            lbGrundversorgung.Size = new System.Drawing.Size(167, 20);
            lbGrundversorgung.TabIndex = 49;
            lbGrundversorgung.ValueMember = "ID";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label46.Location = new System.Drawing.Point(8, 225);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(57, 15);
            label46.TabIndex = 48;
            label46.Text = "GV-Netz";
            // 
            // txtGlaeubigernummern
            // 
            txtGlaeubigernummern.EvaluationType = null;
            txtGlaeubigernummern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            txtGlaeubigernummern.Location = new System.Drawing.Point(870, 226);
            txtGlaeubigernummern.MaxLength = 50;
            txtGlaeubigernummern.Name = "txtGlaeubigernummern";
            txtGlaeubigernummern.Required = false;
            txtGlaeubigernummern.SetToolTip = "";
            txtGlaeubigernummern.Size = new System.Drawing.Size(141, 21);
            txtGlaeubigernummern.TabIndex = 81;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            label47.ImeMode = ImeMode.NoControl;
            label47.Location = new System.Drawing.Point(733, 229);
            label47.Margin = new Padding(3, 4, 3, 3);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(132, 15);
            label47.TabIndex = 80;
            label47.Text = "Gläubigernummern";
            // 
            // txtGLN
            // 
            txtGLN.EvaluationType = null;
            txtGLN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            txtGLN.Location = new System.Drawing.Point(870, 199);
            txtGLN.MaxLength = 50;
            txtGLN.Name = "txtGLN";
            txtGLN.Required = false;
            txtGLN.SetToolTip = "";
            txtGLN.Size = new System.Drawing.Size(141, 21);
            txtGLN.TabIndex = 79;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            label43.ImeMode = ImeMode.NoControl;
            label43.Location = new System.Drawing.Point(720, 202);
            label43.Margin = new Padding(3, 4, 3, 3);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(144, 15);
            label43.TabIndex = 78;
            label43.Text = "GLN";
            // 
            // TelefonNrControl
            // 
            TelefonNrControl.BackColor = System.Drawing.Color.White;
            TelefonNrControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            TelefonNrControl.LandesvorwahlID = null;
            TelefonNrControl.Location = new System.Drawing.Point(71, 90);
            TelefonNrControl.Margin = new Padding(4, 3, 4, 3);
            TelefonNrControl.Name = "TelefonNrControl";
            TelefonNrControl.Number = "";
            TelefonNrControl.NumberFieldBackColor = System.Drawing.Color.White;
            TelefonNrControl.Size = new System.Drawing.Size(173, 23);
            TelefonNrControl.TabIndex = 25;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            label44.ImeMode = ImeMode.NoControl;
            label44.Location = new System.Drawing.Point(459, 280);
            label44.Margin = new Padding(3, 4, 3, 3);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(135, 15);
            label44.TabIndex = 72;
            label44.Text = "Strombilanzgruppe";
            // 
            // gbStromBilanzgruppe
            // 
            gbStromBilanzgruppe.DefaultItemsCountInDropDown = 8;
            gbStromBilanzgruppe.DropDownAnimationEnabled = true;
            gbStromBilanzgruppe.Location = new System.Drawing.Point(600, 278);
            gbStromBilanzgruppe.Name = "gbStromBilanzgruppe";
            gbStromBilanzgruppe.Size = new System.Drawing.Size(242, 20);
            gbStromBilanzgruppe.TabIndex = 73;
            gbStromBilanzgruppe.ItemCheckedChanged += cboGasZaehlernummern_ItemCheckedChanged;
            // 
            // btnGetWprData
            // 
            btnGetWprData.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnGetWprData.DialogResult = DialogResult.Cancel;
            btnGetWprData.Image = Properties.Resources.Dialup;
            btnGetWprData.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnGetWprData.ImeMode = ImeMode.NoControl;
            btnGetWprData.Location = new System.Drawing.Point(970, 289);
            btnGetWprData.Name = "btnGetWprData";
            btnGetWprData.Size = new System.Drawing.Size(56, 45);
            btnGetWprData.TabIndex = 88;
            btnGetWprData.TextImageRelation = TextImageRelation.ImageAboveText;
            btnGetWprData.Visible = false;
            btnGetWprData.Click += btnGetWprData_Click;
            // 
            // chkEnergieKeinGerateWechsel
            // 
            chkEnergieKeinGerateWechsel.AutoSize = true;
            chkEnergieKeinGerateWechsel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkEnergieKeinGerateWechsel.Location = new System.Drawing.Point(868, 163);
            chkEnergieKeinGerateWechsel.Name = "chkEnergieKeinGerateWechsel";
            chkEnergieKeinGerateWechsel.Size = new System.Drawing.Size(125, 18);
            chkEnergieKeinGerateWechsel.TabIndex = 85;
            chkEnergieKeinGerateWechsel.Text = "Kein Gerätewechsel";
            chkEnergieKeinGerateWechsel.ToolTipText = "";
            chkEnergieKeinGerateWechsel.UseVisualStyleBackColor = true;
            // 
            // lbGasNetzbetreiber
            // 
            lbGasNetzbetreiber.DisplayMember = "Position";
            lbGasNetzbetreiber.DropDownAnimationEnabled = true;
            lbGasNetzbetreiber.Location = new System.Drawing.Point(71, 196);
            lbGasNetzbetreiber.Name = "lbGasNetzbetreiber";
            lbGasNetzbetreiber.Size = new System.Drawing.Size(167, 20);
            lbGasNetzbetreiber.TabIndex = 45;
            lbGasNetzbetreiber.ValueMember = "CheckedText";
            lbGasNetzbetreiber.ItemCheckedChanged += lbGasNetzbetreiber_ItemCheckedChanged;
            // 
            // lbGasVorversorger
            // 
            lbGasVorversorger.AutoCompleteMode = AutoCompleteMode.Suggest;
            lbGasVorversorger.DefaultItemsCountInDropDown = 12;
            lbGasVorversorger.DropDownAnimationEnabled = true;
            lbGasVorversorger.Location = new System.Drawing.Point(339, 250);
            lbGasVorversorger.Name = "lbGasVorversorger";
            lbGasVorversorger.Size = new System.Drawing.Size(368, 20);
            lbGasVorversorger.TabIndex = 55;
            // 
            // GasNachversorgerComboBox
            // 
            GasNachversorgerComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            GasNachversorgerComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            GasNachversorgerComboBox.BackColor = System.Drawing.SystemColors.Window;
            GasNachversorgerComboBox.DisplayMember = "Value";
            GasNachversorgerComboBox.DropDownWidth = 350;
            GasNachversorgerComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GasNachversorgerComboBox.FormattingEnabled = true;
            GasNachversorgerComboBox.Location = new System.Drawing.Point(757, 306);
            GasNachversorgerComboBox.Name = "GasNachversorgerComboBox";
            GasNachversorgerComboBox.Required = false;
            GasNachversorgerComboBox.Size = new System.Drawing.Size(153, 22);
            GasNachversorgerComboBox.TabIndex = 77;
            GasNachversorgerComboBox.ValueMember = "Key";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label32.Location = new System.Drawing.Point(702, 310);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(48, 15);
            label32.TabIndex = 76;
            label32.Text = "Ansicht";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label30.Location = new System.Drawing.Point(467, 309);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(61, 15);
            label30.TabIndex = 74;
            label30.Text = "Stadtwerk";
            // 
            // cboLand
            // 
            cboLand.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboLand.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboLand.DisplayMember = "Value";
            cboLand.DropDownWidth = 350;
            cboLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            cboLand.FormattingEnabled = true;
            cboLand.Location = new System.Drawing.Point(534, 306);
            cboLand.Name = "cboLand";
            cboLand.Required = false;
            cboLand.Size = new System.Drawing.Size(153, 22);
            cboLand.TabIndex = 75;
            cboLand.ValueMember = "Key";
            // 
            // lbStromNetzbetreiber
            // 
            lbStromNetzbetreiber.DefaultItemsCountInDropDown = 8;
            lbStromNetzbetreiber.DropDownAnimationEnabled = true;
            lbStromNetzbetreiber.Location = new System.Drawing.Point(71, 169);
            lbStromNetzbetreiber.Name = "lbStromNetzbetreiber";
            lbStromNetzbetreiber.Size = new System.Drawing.Size(167, 20);
            lbStromNetzbetreiber.TabIndex = 41;
            // 
            // ZuruecksetzenRadButton
            // 
            ZuruecksetzenRadButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ZuruecksetzenRadButton.DialogResult = DialogResult.Cancel;
            ZuruecksetzenRadButton.Image = Icons.undo_duotone_24;
            ZuruecksetzenRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ZuruecksetzenRadButton.ImeMode = ImeMode.NoControl;
            ZuruecksetzenRadButton.Location = new System.Drawing.Point(864, 11);
            ZuruecksetzenRadButton.Name = "ZuruecksetzenRadButton";
            ZuruecksetzenRadButton.Size = new System.Drawing.Size(82, 72);
            ZuruecksetzenRadButton.TabIndex = 86;
            ZuruecksetzenRadButton.Text = "Suche löschen";
            ZuruecksetzenRadButton.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            ZuruecksetzenRadButton.TextImageRelation = TextImageRelation.ImageAboveText;
            ZuruecksetzenRadButton.TextWrap = true;
            ZuruecksetzenRadButton.Click += ZuruecksetzenRadButton_Click;
            // 
            // SucheRadButton
            // 
            SucheRadButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SucheRadButton.DialogResult = DialogResult.Cancel;
            SucheRadButton.Image = Icons.magnifying_glass_duotone_24;
            SucheRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            SucheRadButton.ImeMode = ImeMode.NoControl;
            SucheRadButton.Location = new System.Drawing.Point(953, 11);
            SucheRadButton.Name = "SucheRadButton";
            SucheRadButton.Size = new System.Drawing.Size(74, 72);
            SucheRadButton.TabIndex = 87;
            SucheRadButton.Text = "Suche";
            SucheRadButton.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            SucheRadButton.TextImageRelation = TextImageRelation.ImageAboveText;
            SucheRadButton.Click += SucheRadButton_Click;
            // 
            // gridAdressen
            // 
            gridAdressen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridAdressen.AutoLayout = false;
            gridAdressen.HierachyLevel = 0;
            gridAdressen.IDColumnName = null;
            gridAdressen.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            gridAdressen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Top;
            gridAdressen.MasterTemplate.AllowAddNewRow = false;
            gridAdressen.MasterTemplate.AllowDeleteRow = false;
            gridAdressen.MasterTemplate.AllowEditRow = false;
            gridAdressen.MasterTemplate.AllowRowResize = false;
            gridAdressen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            gridAdressen.MasterTemplate.EnableFiltering = true;
            gridAdressen.MasterTemplate.EnableGrouping = false;
            gridAdressen.MasterTemplate.MultiSelect = true;
            gridAdressen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gridAdressen.Name = "gridAdressen";
            gridAdressen.SelectedTemplate = null;
            gridAdressen.ShowAssignedColumnsOnly = true;
            gridAdressen.Size = new System.Drawing.Size(1032, 320);
            gridAdressen.TabIndex = 1;
            gridAdressen.TitleText = "Adressen";
            gridAdressen.CellFormatting += gridAdressen_CellFormatting;
            gridAdressen.SelectionChanged += gridAdressen_SelectionChanged;
            gridAdressen.CellDoubleClick += gridAdressen_DoubleClick;
            // 
            // grpListe
            // 
            grpListe.AccessibleRole = AccessibleRole.Grouping;
            grpListe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpListe.Controls.Add(Menu);
            grpListe.Controls.Add(gridAdressen);
            grpListe.HeaderText = "";
            grpListe.Location = new System.Drawing.Point(11, 351);
            grpListe.Name = "grpListe";
            grpListe.Size = new System.Drawing.Size(1032, 360);
            grpListe.TabIndex = 1;
            // 
            // Menu
            // 
            Menu.BackColor = System.Drawing.Color.White;
            Menu.Dock = DockStyle.None;
            Menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Menu.Items.AddRange(new ToolStripItem[] { mnuBearbeiten, mnuFilter });
            Menu.Location = new System.Drawing.Point(2, 3);
            Menu.Name = "Menu";
            Menu.Size = new System.Drawing.Size(185, 34);
            Menu.TabIndex = 0;
            Menu.Text = "menuStrip1";
            // 
            // mnuBearbeiten
            // 
            mnuBearbeiten.AutoSize = false;
            mnuBearbeiten.Image = Icons.edit_duotone_16;
            mnuBearbeiten.MergeAction = MergeAction.Remove;
            mnuBearbeiten.Name = "mnuBearbeiten";
            mnuBearbeiten.Size = new System.Drawing.Size(91, 30);
            mnuBearbeiten.Text = "Menu";
            mnuBearbeiten.Click += mnuBearbeiten_Click;
            // 
            // mnuFilter
            // 
            mnuFilter.DropDownItems.AddRange(new ToolStripItem[] { mnuLANNENOUmsatz, mnuEnergiebeschaffung });
            mnuFilter.Image = Icons.keyboard_duotone_16;
            mnuFilter.MergeAction = MergeAction.Remove;
            mnuFilter.Name = "mnuFilter";
            mnuFilter.Size = new System.Drawing.Size(86, 30);
            mnuFilter.Text = "Filter";
            mnuFilter.ToolTipText = "mnuFilter";
            // 
            // mnuLANNENOUmsatz
            // 
            mnuLANNENOUmsatz.Image = Icons.meter_duotone_16;
            mnuLANNENOUmsatz.Name = "mnuLANNENOUmsatz";
            mnuLANNENOUmsatz.Size = new System.Drawing.Size(182, 22);
            mnuLANNENOUmsatz.Text = "LANNENO Umsatz";
            mnuLANNENOUmsatz.Click += mnuLANNENOUmsatz_Click;
            // 
            // mnuEnergiebeschaffung
            // 
            mnuEnergiebeschaffung.Image = Icons.file_invoice_dollar_duotone_16;
            mnuEnergiebeschaffung.Name = "mnuEnergiebeschaffung";
            mnuEnergiebeschaffung.Size = new System.Drawing.Size(182, 22);
            mnuEnergiebeschaffung.Text = "Energiebeschaffung";
            mnuEnergiebeschaffung.Click += mnuEnergiebeschaffung_Click;
            // 
            // frmASListe
            // 
            this.AcceptButton = SucheRadButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1054, 723);
            this.Controls.Add(grpListe);
            this.Controls.Add(groupBox1);
            Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmASListe";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stammdaten";
            FormClosed += this.frmASListe_FormClosed;
            Load += this.PartnerListe_Rela_Load;
            grpInfoEnergieabrechnung.ResumeLayout(false);
            grpInfoEnergieabrechnung.PerformLayout();
            grpEVU.ResumeLayout(false);
            grpEVU.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lbGrundversorgung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbStromBilanzgruppe).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnGetWprData).EndInit();
            ((System.ComponentModel.ISupportInitialize)lbGasNetzbetreiber).EndInit();
            ((System.ComponentModel.ISupportInitialize)lbGasVorversorger).EndInit();
            ((System.ComponentModel.ISupportInitialize)lbStromNetzbetreiber).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZuruecksetzenRadButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)SucheRadButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridAdressen.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridAdressen).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpListe).EndInit();
            ((System.Windows.Forms.Control)grpListe).ResumeLayout(false);
            ((System.Windows.Forms.Control)grpListe).PerformLayout();
            Menu.ResumeLayout(false);
            Menu.PerformLayout();
            // Controls the pieces use, laid out in one panel (no designer layout was handed down)
            pnlSteuerelemente = new FlowLayoutPanel();
            pnlSteuerelemente.Dock = DockStyle.Fill;
            pnlSteuerelemente.AutoScroll = true;
            // dgAS (frmASListe.cs) is the list's grid gridAdressen under its older name.
            dgAS = gridAdressen;
            lyfBcYV98C = new Telerik.WinControls.UI.RadCheckedDropDownList();
            lyfBcYV98C.Name = "lyfBcYV98C";
            pnlSteuerelemente.Controls.Add(lyfBcYV98C);
            cboASStatus = new Telerik.WinControls.UI.RadCheckedDropDownList();
            cboASStatus.Name = "cboASStatus";
            pnlSteuerelemente.Controls.Add(cboASStatus);
            cboGasvertragsuebergabe = new Telerik.WinControls.UI.RadCheckedDropDownList();
            cboGasvertragsuebergabe.Name = "cboGasvertragsuebergabe";
            pnlSteuerelemente.Controls.Add(cboGasvertragsuebergabe);
            P7MBrBgxFg = new Telerik.WinControls.UI.RadCheckedDropDownList();
            P7MBrBgxFg.Name = "P7MBrBgxFg";
            pnlSteuerelemente.Controls.Add(P7MBrBgxFg);
            cboTarifzusaetze = new Telerik.WinControls.UI.RadCheckedDropDownList();
            cboTarifzusaetze.Name = "cboTarifzusaetze";
            pnlSteuerelemente.Controls.Add(cboTarifzusaetze);
            cboGruppen = new Telerik.WinControls.UI.RadCheckedDropDownList();
            cboGruppen.Name = "cboGruppen";
            pnlSteuerelemente.Controls.Add(cboGruppen);
            cboKategorien = new Telerik.WinControls.UI.RadCheckedDropDownList();
            cboKategorien.Name = "cboKategorien";
            pnlSteuerelemente.Controls.Add(cboKategorien);
            lbVertragsart = new Telerik.WinControls.UI.RadCheckedDropDownList();
            lbVertragsart.Name = "lbVertragsart";
            pnlSteuerelemente.Controls.Add(lbVertragsart);
            cboSucheAnzahl = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            cboSucheAnzahl.Name = "cboSucheAnzahl";
            pnlSteuerelemente.Controls.Add(cboSucheAnzahl);
            RDtBTXPymo = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            RDtBTXPymo.Name = "RDtBTXPymo";
            pnlSteuerelemente.Controls.Add(RDtBTXPymo);
            AZpp5AgOfp = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtProjektKundennummer = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            D5IBoN08uw = new CheckBox();
            cboNetzbetreiber = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            txtSuchtext = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtLandkreis = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            JdwBwSNYoV = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            txtKundenVersion = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            NetzbetreiberComboBox = new Control();
            cboPostleitzahl = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            RadTariffSelect = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            S0lB22HtPw = new CheckBox();
            Sj4BbeH9XV = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            StromNachversorgerComboBox = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            cboVerteilzentrum = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            txtRechnungsempfaenger = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtZeitraum = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtListenVersion = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            UrsprungslieferantVertriebID = new Control();
            VA4B1TIuKd = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtKontaktOrt = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtKontaktEmail = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            bbSteuerID = new Control();
            btnAnzVerschieben = new Button();
            btnEditNetzbetreiber = new Button();
            btnGemischteAnsicht = new CheckBox();
            txtKontaktPLZ = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            cbxTariffSearch = new CheckBox();
            chkSortKuendigungsfrist = new CheckBox();
            chkStundenruecklaeufe = new CheckBox();
            cmbDealerstatus = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            cmbMitarbeiterklasse = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            cmbModus = new Control();
            cmbSortKuendigungsfrist = new Control();
            cboVertragsart = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            emyBEDmd6h = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            gridMitarbeiter = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            gridMitarbeiterCheckbox = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            txtStrasseSuche = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            hp6B3xaKdy = new CheckBox();
            txtLayoutVersion = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            itTB8np9l6 = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            chkOhneMobileLayout = new CheckBox();
            KontaktTelefonNrControl = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            lblAenderungTage = new Label();
            lblAnzVerschieben = new Label();
            lblGasNachversorger = new Label();
            lblMehrarbeitMonat = new Label();
            lblSteuerId = new Label();
            lblUrsprungslieferantVertriebID = new Label();
            lwNBNv9Lag = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            mdUBsjd5Dw = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            n0HBZdev8S = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            panelAnsichtenFestlegen = new Control();
            panelComboBoxAnsicht = new Control();
            q6x2Z3gmOk = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            radBtGPSZuordnung = new Control();
            rbMitarbeiterGruen = new Control();
            tbAenderungTage = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            tbMPZuweisen = new Control();
            tbMbXZuweisen = new Control();
            tbMitarbeiterverwaltungZuweisen = new Control();
            tuKBqHgt0I = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            txtAnzahl = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtGeb = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtKUN = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtMID = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtNAM = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtPLZ = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtProofReadingSuche = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtSAchb = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtVOR = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            ucMitarbeiterAuszahlung = new Control();
            uoPpqj0wY5 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtKontaktName = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            welpje7SbN = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            wfVertragsstrafenZuordnung = new Control();
            AZpp5AgOfp.Name = "AZpp5AgOfp";
            pnlSteuerelemente.Controls.Add(AZpp5AgOfp);
            txtProjektKundennummer.Name = "txtProjektKundennummer";
            pnlSteuerelemente.Controls.Add(txtProjektKundennummer);
            D5IBoN08uw.Name = "D5IBoN08uw";
            pnlSteuerelemente.Controls.Add(D5IBoN08uw);
            cboNetzbetreiber.Name = "cboNetzbetreiber";
            pnlSteuerelemente.Controls.Add(cboNetzbetreiber);
            txtSuchtext.Name = "txtSuchtext";
            pnlSteuerelemente.Controls.Add(txtSuchtext);
            txtLandkreis.Name = "txtLandkreis";
            pnlSteuerelemente.Controls.Add(txtLandkreis);
            JdwBwSNYoV.Name = "JdwBwSNYoV";
            pnlSteuerelemente.Controls.Add(JdwBwSNYoV);
            txtKundenVersion.Name = "txtKundenVersion";
            pnlSteuerelemente.Controls.Add(txtKundenVersion);
            NetzbetreiberComboBox.Name = "NetzbetreiberComboBox";
            pnlSteuerelemente.Controls.Add(NetzbetreiberComboBox);
            cboPostleitzahl.Name = "cboPostleitzahl";
            pnlSteuerelemente.Controls.Add(cboPostleitzahl);
            RadTariffSelect.Name = "RadTariffSelect";
            pnlSteuerelemente.Controls.Add(RadTariffSelect);
            S0lB22HtPw.Name = "S0lB22HtPw";
            pnlSteuerelemente.Controls.Add(S0lB22HtPw);
            Sj4BbeH9XV.Name = "Sj4BbeH9XV";
            pnlSteuerelemente.Controls.Add(Sj4BbeH9XV);
            StromNachversorgerComboBox.Name = "StromNachversorgerComboBox";
            pnlSteuerelemente.Controls.Add(StromNachversorgerComboBox);
            cboVerteilzentrum.Name = "cboVerteilzentrum";
            pnlSteuerelemente.Controls.Add(cboVerteilzentrum);
            txtRechnungsempfaenger.Name = "txtRechnungsempfaenger";
            pnlSteuerelemente.Controls.Add(txtRechnungsempfaenger);
            txtZeitraum.Name = "txtZeitraum";
            pnlSteuerelemente.Controls.Add(txtZeitraum);
            txtListenVersion.Name = "txtListenVersion";
            pnlSteuerelemente.Controls.Add(txtListenVersion);
            UrsprungslieferantVertriebID.Name = "UrsprungslieferantVertriebID";
            pnlSteuerelemente.Controls.Add(UrsprungslieferantVertriebID);
            VA4B1TIuKd.Name = "VA4B1TIuKd";
            pnlSteuerelemente.Controls.Add(VA4B1TIuKd);
            txtKontaktOrt.Name = "txtKontaktOrt";
            pnlSteuerelemente.Controls.Add(txtKontaktOrt);
            txtKontaktEmail.Name = "txtKontaktEmail";
            pnlSteuerelemente.Controls.Add(txtKontaktEmail);
            bbSteuerID.Name = "bbSteuerID";
            pnlSteuerelemente.Controls.Add(bbSteuerID);
            btnAnzVerschieben.Name = "btnAnzVerschieben";
            pnlSteuerelemente.Controls.Add(btnAnzVerschieben);
            btnEditNetzbetreiber.Name = "btnEditNetzbetreiber";
            pnlSteuerelemente.Controls.Add(btnEditNetzbetreiber);
            btnGemischteAnsicht.Name = "btnGemischteAnsicht";
            pnlSteuerelemente.Controls.Add(btnGemischteAnsicht);
            txtKontaktPLZ.Name = "txtKontaktPLZ";
            pnlSteuerelemente.Controls.Add(txtKontaktPLZ);
            cbxTariffSearch.Name = "cbxTariffSearch";
            pnlSteuerelemente.Controls.Add(cbxTariffSearch);
            chkSortKuendigungsfrist.Name = "chkSortKuendigungsfrist";
            pnlSteuerelemente.Controls.Add(chkSortKuendigungsfrist);
            chkStundenruecklaeufe.Name = "chkStundenruecklaeufe";
            pnlSteuerelemente.Controls.Add(chkStundenruecklaeufe);
            cmbDealerstatus.Name = "cmbDealerstatus";
            pnlSteuerelemente.Controls.Add(cmbDealerstatus);
            cmbMitarbeiterklasse.Name = "cmbMitarbeiterklasse";
            pnlSteuerelemente.Controls.Add(cmbMitarbeiterklasse);
            cmbModus.Name = "cmbModus";
            pnlSteuerelemente.Controls.Add(cmbModus);
            cmbSortKuendigungsfrist.Name = "cmbSortKuendigungsfrist";
            pnlSteuerelemente.Controls.Add(cmbSortKuendigungsfrist);
            cboVertragsart.Name = "cboVertragsart";
            pnlSteuerelemente.Controls.Add(cboVertragsart);
            emyBEDmd6h.Name = "emyBEDmd6h";
            pnlSteuerelemente.Controls.Add(emyBEDmd6h);
            gridMitarbeiter.Name = "gridMitarbeiter";
            pnlSteuerelemente.Controls.Add(gridMitarbeiter);
            gridMitarbeiterCheckbox.Name = "gridMitarbeiterCheckbox";
            pnlSteuerelemente.Controls.Add(gridMitarbeiterCheckbox);
            txtStrasseSuche.Name = "txtStrasseSuche";
            pnlSteuerelemente.Controls.Add(txtStrasseSuche);
            hp6B3xaKdy.Name = "hp6B3xaKdy";
            pnlSteuerelemente.Controls.Add(hp6B3xaKdy);
            txtLayoutVersion.Name = "txtLayoutVersion";
            pnlSteuerelemente.Controls.Add(txtLayoutVersion);
            itTB8np9l6.Name = "itTB8np9l6";
            pnlSteuerelemente.Controls.Add(itTB8np9l6);
            chkOhneMobileLayout.Name = "chkOhneMobileLayout";
            pnlSteuerelemente.Controls.Add(chkOhneMobileLayout);
            KontaktTelefonNrControl.Name = "KontaktTelefonNrControl";
            pnlSteuerelemente.Controls.Add(KontaktTelefonNrControl);
            lblAenderungTage.Name = "lblAenderungTage";
            pnlSteuerelemente.Controls.Add(lblAenderungTage);
            lblAnzVerschieben.Name = "lblAnzVerschieben";
            pnlSteuerelemente.Controls.Add(lblAnzVerschieben);
            lblGasNachversorger.Name = "lblGasNachversorger";
            pnlSteuerelemente.Controls.Add(lblGasNachversorger);
            lblMehrarbeitMonat.Name = "lblMehrarbeitMonat";
            pnlSteuerelemente.Controls.Add(lblMehrarbeitMonat);
            lblSteuerId.Name = "lblSteuerId";
            pnlSteuerelemente.Controls.Add(lblSteuerId);
            lblUrsprungslieferantVertriebID.Name = "lblUrsprungslieferantVertriebID";
            pnlSteuerelemente.Controls.Add(lblUrsprungslieferantVertriebID);
            lwNBNv9Lag.Name = "lwNBNv9Lag";
            pnlSteuerelemente.Controls.Add(lwNBNv9Lag);
            mdUBsjd5Dw.Name = "mdUBsjd5Dw";
            pnlSteuerelemente.Controls.Add(mdUBsjd5Dw);
            n0HBZdev8S.Name = "n0HBZdev8S";
            pnlSteuerelemente.Controls.Add(n0HBZdev8S);
            panelAnsichtenFestlegen.Name = "panelAnsichtenFestlegen";
            pnlSteuerelemente.Controls.Add(panelAnsichtenFestlegen);
            panelComboBoxAnsicht.Name = "panelComboBoxAnsicht";
            pnlSteuerelemente.Controls.Add(panelComboBoxAnsicht);
            q6x2Z3gmOk.Name = "q6x2Z3gmOk";
            pnlSteuerelemente.Controls.Add(q6x2Z3gmOk);
            radBtGPSZuordnung.Name = "radBtGPSZuordnung";
            pnlSteuerelemente.Controls.Add(radBtGPSZuordnung);
            rbMitarbeiterGruen.Name = "rbMitarbeiterGruen";
            pnlSteuerelemente.Controls.Add(rbMitarbeiterGruen);
            tbAenderungTage.Name = "tbAenderungTage";
            pnlSteuerelemente.Controls.Add(tbAenderungTage);
            tbMPZuweisen.Name = "tbMPZuweisen";
            pnlSteuerelemente.Controls.Add(tbMPZuweisen);
            tbMbXZuweisen.Name = "tbMbXZuweisen";
            pnlSteuerelemente.Controls.Add(tbMbXZuweisen);
            tbMitarbeiterverwaltungZuweisen.Name = "tbMitarbeiterverwaltungZuweisen";
            pnlSteuerelemente.Controls.Add(tbMitarbeiterverwaltungZuweisen);
            tuKBqHgt0I.Name = "tuKBqHgt0I";
            pnlSteuerelemente.Controls.Add(tuKBqHgt0I);
            txtAnzahl.Name = "txtAnzahl";
            pnlSteuerelemente.Controls.Add(txtAnzahl);
            txtGeb.Name = "txtGeb";
            pnlSteuerelemente.Controls.Add(txtGeb);
            txtKUN.Name = "txtKUN";
            pnlSteuerelemente.Controls.Add(txtKUN);
            txtMID.Name = "txtMID";
            pnlSteuerelemente.Controls.Add(txtMID);
            txtNAM.Name = "txtNAM";
            pnlSteuerelemente.Controls.Add(txtNAM);
            txtPLZ.Name = "txtPLZ";
            pnlSteuerelemente.Controls.Add(txtPLZ);
            txtProofReadingSuche.Name = "txtProofReadingSuche";
            pnlSteuerelemente.Controls.Add(txtProofReadingSuche);
            txtSAchb.Name = "txtSAchb";
            pnlSteuerelemente.Controls.Add(txtSAchb);
            txtVOR.Name = "txtVOR";
            pnlSteuerelemente.Controls.Add(txtVOR);
            ucMitarbeiterAuszahlung.Name = "ucMitarbeiterAuszahlung";
            pnlSteuerelemente.Controls.Add(ucMitarbeiterAuszahlung);
            uoPpqj0wY5.Name = "uoPpqj0wY5";
            pnlSteuerelemente.Controls.Add(uoPpqj0wY5);
            txtKontaktName.Name = "txtKontaktName";
            pnlSteuerelemente.Controls.Add(txtKontaktName);
            welpje7SbN.Name = "welpje7SbN";
            pnlSteuerelemente.Controls.Add(welpje7SbN);
            wfVertragsstrafenZuordnung.Name = "wfVertragsstrafenZuordnung";
            pnlSteuerelemente.Controls.Add(wfVertragsstrafenZuordnung);
            Controls.Add(pnlSteuerelemente);
            ResumeLayout(false);
        }

        private Classes.LannenoControls.LannenoTextBox txtNrVon;
        private Label lblAnsprechpartner;
        private Label lblLandesvorwahl;
        private Classes.LannenoControls.LannenoTextBox txtPostleitzahl;
        private Classes.LannenoControls.LannenoTextBox txtOrt;
        private Classes.LannenoControls.LannenoTextBox txtAdresszusatz;
        private Classes.LannenoControls.LannenoComboBox cboAdressart;
        private Classes.LannenoControls.LannenoTextBox txtNrBis;
        private Classes.LannenoControls.LannenoTextBox txtName;
        private Label lblName;
        private Classes.LannenoControls.LannenoTextBox txtEmail;
        private Label lblTelefon2;
        private Classes.LannenoControls.LannenoTextBox txtTelefon2;
        private Classes.LannenoControls.LannenoTextBox txtTelFestnetz;
        private Classes.LannenoControls.LannenoTextBox txtStrasse;
        private Classes.LannenoControls.LannenoTextBox txtVorname;
        private Classes.LannenoControls.LannenoTextBox txtFax;
        private Classes.LannenoControls.LannenoTextBox txtPasswort;
        private CheckBox checkBoxAnlage;
        private Classes.LannenoControls.LannenoTextBox txtKlasse;
        private Classes.LannenoControls.LannenoTextBox txtBetrag;
        private Classes.LannenoControls.LannenoTextBox txtHausnummer;
        private Classes.LannenoControls.LannenoComboBox cboBeraterTele;
        private Label lblBeraterTele;
        private Classes.LannenoControls.LannenoTextBox txtZusatz;
        private CheckBox checkBoxSonderVA;
        private Classes.LannenoControls.LannenoComboBox cmdSeVertrag;
        private Classes.LannenoControls.LannenoComboBox cboBeraterVOR;
        private Classes.LannenoControls.LannenoComboBox cboArt;
        private Classes.LannenoControls.LannenoComboBox cboBeraterAussendienst;
        private Label lblBeraterVOR;
        private Classes.LannenoControls.LannenoGroupBox grpInfoEnergieabrechnung;
        private Classes.LannenoControls.LannenoComboBox cboZahlenOderDritter;
        private Classes.LannenoControls.LannenoComboBox cboZustimmung;
        private Classes.LannenoControls.LannenoLabel radLabel1;
        private Classes.LannenoControls.LannenoLabel radLabel2;
        private Classes.LannenoControls.LannenoTextBox txtEnergieAbrechnung;
        private Classes.LannenoControls.LannenoComboBox cboAbrechnungUeber;
        private Classes.LannenoControls.LannenoGroupBox grpEVU;
        private Classes.LannenoControls.LannenoCheckBox cboEVUEnergieabrechnung;
        private Classes.LannenoControls.LannenoComboBox cboAnbieterWechsel;
        private Label lblVorversorger;
        private CheckBox checkBoxVI10;
        private Label label48;
        private Classes.LannenoControls.LannenoTextBox txtLaufendeMitarbeiter;
        private Telerik.WinControls.UI.RadCheckedDropDownList lbGrundversorgung;
        private Label label46;
        private Classes.LannenoControls.LannenoTextBox txtGlaeubigernummern;
        private Label label47;
        private Classes.LannenoControls.LannenoTextBox txtGLN;
        private Label label43;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl TelefonNrControl;
        private Label label44;
        private Telerik.WinControls.UI.RadCheckedDropDownList gbStromBilanzgruppe;
        private Telerik.WinControls.UI.RadButton btnGetWprData;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkEnergieKeinGerateWechsel;
        private Telerik.WinControls.UI.RadCheckedDropDownList lbGasNetzbetreiber;
        private Telerik.WinControls.UI.RadCheckedDropDownList lbGasVorversorger;
        private Classes.LannenoControls.LannenoComboBox cboLand;
        private Telerik.WinControls.UI.RadCheckedDropDownList lbStromNetzbetreiber;
        private Telerik.WinControls.UI.RadButton SucheRadButton;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridAdressen;
        private Telerik.WinControls.UI.RadGroupBox grpListe;
        private new MenuStrip Menu;
        private ToolStripMenuItem mnuBearbeiten;
        private ToolStripMenuItem mnuFilter;
        private ToolStripMenuItem mnuLANNENOUmsatz;
        private ToolStripMenuItem mnuEnergiebeschaffung;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox AZpp5AgOfp;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtProjektKundennummer;
        private CheckBox D5IBoN08uw;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboNetzbetreiber;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtSuchtext;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLandkreis;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox JdwBwSNYoV;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKundenVersion;
        private Control NetzbetreiberComboBox;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboPostleitzahl;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox RadTariffSelect;
        private CheckBox S0lB22HtPw;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox Sj4BbeH9XV;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox StromNachversorgerComboBox;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboVerteilzentrum;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtRechnungsempfaenger;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtZeitraum;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtListenVersion;
        private Control UrsprungslieferantVertriebID;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox VA4B1TIuKd;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKontaktOrt;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKontaktEmail;
        private Control bbSteuerID;
        private Button btnAnzVerschieben;
        private Button btnEditNetzbetreiber;
        private CheckBox btnGemischteAnsicht;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKontaktPLZ;
        private CheckBox cbxTariffSearch;
        private CheckBox chkSortKuendigungsfrist;
        private CheckBox chkStundenruecklaeufe;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cmbDealerstatus;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cmbMitarbeiterklasse;
        private Control cmbModus;
        private Control cmbSortKuendigungsfrist;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboVertragsart;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox emyBEDmd6h;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridMitarbeiter;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridMitarbeiterCheckbox;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtStrasseSuche;
        private CheckBox hp6B3xaKdy;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLayoutVersion;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox itTB8np9l6;
        private CheckBox chkOhneMobileLayout;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl KontaktTelefonNrControl;
        private Label lblAenderungTage;
        private Label lblAnzVerschieben;
        private Label lblGasNachversorger;
        private Label lblMehrarbeitMonat;
        private Label lblSteuerId;
        private Label lblUrsprungslieferantVertriebID;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lwNBNv9Lag;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox mdUBsjd5Dw;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox n0HBZdev8S;
        private Control panelAnsichtenFestlegen;
        private Control panelComboBoxAnsicht;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox q6x2Z3gmOk;
        private Control radBtGPSZuordnung;
        private Control rbMitarbeiterGruen;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox tbAenderungTage;
        private Control tbMPZuweisen;
        private Control tbMbXZuweisen;
        private Control tbMitarbeiterverwaltungZuweisen;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox tuKBqHgt0I;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtAnzahl;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtGeb;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKUN;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMID;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtNAM;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtPLZ;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtProofReadingSuche;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtSAchb;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtVOR;
        private Control ucMitarbeiterAuszahlung;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox uoPpqj0wY5;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKontaktName;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox welpje7SbN;
        private Control wfVertragsstrafenZuordnung;
        private FlowLayoutPanel pnlSteuerelemente;
    }
}
