using System.Windows.Forms;

namespace Verwaltung
{
	/// <summary>
	/// Summary description for frmMassenaenderungAS.
	/// </summary>
	partial class frmMassenaenderungAS
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        #region"Code vom Windows Form-Designer"


            private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMassenaenderungAS));
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			this.btnRegNeu = new Telerik.WinControls.UI.RadButton();
			this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
			this.ddlFreistellung = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
			this.lannenoLabel1 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.dtGültigVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.spnFreigrenzeEuro = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.spnFreigrenzeProzent = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
			this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
			this.ddlFreistellungEU = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
			this.lannenoLabel2 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.dtGültigVonEU = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.spnFreigrenzeEuroEU = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
			this.spnFreigrenzeProzentEU = new Telerik.WinControls.UI.RadSpinEditor();
			this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
			this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
			this.txtKundenRegNr = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
			this.txtKundenNr = new Telerik.WinControls.UI.RadTextBox();
			this.txtZugfzL = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
			this.txtZugfzH = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
			this.txtVerlagert = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
			this.ddlLand = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
			this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
			this.txtKundenNr1 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
			this.txtZugfzH1 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
			this.txtZugfzL1 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
			this.btnRegNeuEU = new Telerik.WinControls.UI.RadButton();
			this.radGroupBox10 = new Telerik.WinControls.UI.RadGroupBox();
			this.txtEU8 = new Telerik.WinControls.UI.RadTextBox();
			this.ddlLandEU = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel44 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU7 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel43 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU6 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel42 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU5 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU4 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU3 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel38 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU2 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
			this.txtEU1 = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
			this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
			this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
			this.btnNew = new Telerik.WinControls.UI.RadButton();
			this.panel1 = new Verwaltung.Classes.LannenoControls.LannenoPanel();
			this.groupBox2 = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
			this.datMBEnde = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.dpMBEndDatum = new lanneno.UI.Forms.Controls.LannenoDateTimePicker();
			this.lannenoLabel7 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.txtLaufdauer = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.lannenoLabel8 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.txtVertragsende = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.ddlKündigungBeiderseits = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.radLabel30 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoLabel12 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoLabel13 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoGroupBox1 = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
			this.dpMBBeginnDatum = new lanneno.UI.Forms.Controls.LannenoDateTimePicker();
			this.datMBBeginn = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.lannenoLabel4 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.txtMBBeginnJahr = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.lannenoLabel5 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.txtMBBeginnMonat = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.ddlKündigungMB = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.lannenoLabel9 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoLabel10 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoLabel11 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoGroupBox2 = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
			this.datRVBeginn = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.dpRVBeginnDatum = new lanneno.UI.Forms.Controls.LannenoDateTimePicker();
			this.lannenoLabel3 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.txtRVBeginnJahr = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.lannenoLabel14 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.txtRVBeginnMonat = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.ddlKündigungRV = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.lannenoLabel15 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoLabel19 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.lannenoLabel22 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
			this.btnNewEU = new Telerik.WinControls.UI.RadButton();
			this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
			this.btnBonitaetPruefen = new Telerik.WinControls.UI.RadButton();
			this.radLabel23 = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.creditreform = new lanneno.UI.BonitaetCenter.Creditreform();
			this.EH = new lanneno.UI.BonitaetCenter.EHControl();
			this.ZahlungsmoralControl = new lanneno.UI.BonitaetCenter.ZahlngsmoalitätenControl();
			this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
			this.btnArtikelNew = new Telerik.WinControls.UI.RadButton();
			this.lannenoGroupBox5 = new lanneno.UI.Forms.Controls.LannenoGroupBox();
			this.TxtSuchbegriffArt = new lanneno.UI.Forms.Controls.LannenoTextBox();
			this.lannenoLabel18 = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.TxtArtikelArt = new lanneno.UI.Forms.Controls.LannenoTextBox();
			this.lannenoLabel20 = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.lannenoGroupBox6 = new lanneno.UI.Forms.Controls.LannenoGroupBox();
			this.TxtSuchbegriffHG = new lanneno.UI.Forms.Controls.LannenoTextBox();
			this.lannenoLabel16 = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.TxtArtikelHG = new lanneno.UI.Forms.Controls.LannenoTextBox();
			this.lannenoLabel17 = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.lannenoGroupBox7 = new lanneno.UI.Forms.Controls.LannenoGroupBox();
			this.TxtMatchcode = new lanneno.UI.Forms.Controls.LannenoTextBox();
			this.lannenoLabel13x = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.TxtArtikelNr = new lanneno.UI.Forms.Controls.LannenoTextBox();
			this.lannenoLabel21 = new lanneno.UI.Forms.Controls.LannenoLabel();
			this.radPageViewPage6 = new Telerik.WinControls.UI.RadPageViewPage();
			this.radPageViewPage7 = new Telerik.WinControls.UI.RadPageViewPage();
			this.radPageViewPage8 = new Telerik.WinControls.UI.RadPageViewPage();
			this.radGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
			this.btnMulde = new Telerik.WinControls.UI.RadButton();
			this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
			this.radGroupBox9 = new Telerik.WinControls.UI.RadGroupBox();
			this.ddlMulde = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
			this.btnOK = new Telerik.WinControls.UI.RadButton();
			this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
			this.radPageViewPage5 = new Telerik.WinControls.UI.RadPageViewPage();
			this.btnMLKNew = new Telerik.WinControls.UI.RadButton();
			this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
			this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
			this.radCheckBox4 = new Telerik.WinControls.UI.RadCheckBox();
			this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
			this.radCheckBox3 = new Telerik.WinControls.UI.RadCheckBox();
			this.ddlKennzeichenStilFrist = new Telerik.WinControls.UI.RadCheckedDropDownList();
			this.ddlKennzechenStil = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
			this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
			this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
			this.radCheckBox2 = new Telerik.WinControls.UI.RadCheckBox();
			this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
			this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
			this.ddlKennzeichnungAnweisung = new Telerik.WinControls.UI.RadCheckedDropDownList();
			this.ddlKennzeichenAnweisung = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
			this.radGridView1 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
			this.radGroupBox8 = new Telerik.WinControls.UI.RadGroupBox();
			this.radLabel41 = new Telerik.WinControls.UI.RadLabel();
			this.spnRund = new Telerik.WinControls.UI.RadSpinEditor();
			this.spnRund2 = new Telerik.WinControls.UI.RadSpinEditor();
			this.radButton1 = new Telerik.WinControls.UI.RadButton();
			this.lannenoLabel6 = new Telerik.WinControls.UI.RadLabel();
			this.dataGridViewDesignDS = new lanneno.Data.DataGridViewDesign.DataGridViewDesignDs();
			((System.ComponentModel.ISupportInitialize)(this.btnRegNeu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
			this.radGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlFreistellung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGültigVon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeEuro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeProzent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
			this.radGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlFreistellungEU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGültigVonEU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeEuroEU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeProzentEU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).BeginInit();
			this.radGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKundenRegNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundenNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerlagert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlLand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
			this.radGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKundenNr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzH1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzL1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnRegNeuEU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox10)).BeginInit();
			this.radGroupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEU8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlLandEU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
			this.radPageView1.SuspendLayout();
			this.radPageViewPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datMBEnde)).BeginInit();
			this.lannenoGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datMBBeginn)).BeginInit();
			this.lannenoGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datRVBeginn)).BeginInit();
			this.radPageViewPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnNewEU)).BeginInit();
			this.radPageViewPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnBonitaetPruefen)).BeginInit();
			this.radPageViewPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnArtikelNew)).BeginInit();
			this.lannenoGroupBox5.SuspendLayout();
			this.lannenoGroupBox6.SuspendLayout();
			this.lannenoGroupBox7.SuspendLayout();
			this.radPageViewPage6.SuspendLayout();
			this.radPageViewPage7.SuspendLayout();
			this.radPageViewPage8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox7)).BeginInit();
			this.radGroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnMulde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox9)).BeginInit();
			this.radGroupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlMulde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
			this.radPageViewPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnMLKNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
			this.radGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzeichenStilFrist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzechenStil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
			this.radGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzeichnungAnweisung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzeichenAnweisung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox8)).BeginInit();
			this.radGroupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRund)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRund2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lannenoLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDesignDS)).BeginInit();
			this.SuspendLayout();
			// 
			// btnRegNeu
			// 
			this.btnRegNeu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRegNeu.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRegNeu.ForeColor = System.Drawing.Color.Black;
			this.btnRegNeu.Location = new System.Drawing.Point(1309, 3);
			this.btnRegNeu.Name = "btnRegNeu";
			this.btnRegNeu.Size = new System.Drawing.Size(100, 180);
			this.btnRegNeu.TabIndex = 0;
			this.btnRegNeu.Text = "Neue Regelung anlegen";
			this.btnRegNeu.Click += new System.EventHandler(this.Button1_Click);
			// 
			// radGroupBox1
			// 
			this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox1.Controls.Add(this.ddlFreistellung);
			this.radGroupBox1.Controls.Add(this.lannenoLabel1);
			this.radGroupBox1.Controls.Add(this.dtGültigVon);
			this.radGroupBox1.Controls.Add(this.spnFreigrenzeEuro);
			this.radGroupBox1.Controls.Add(this.radLabel3);
			this.radGroupBox1.Controls.Add(this.radLabel4);
			this.radGroupBox1.Controls.Add(this.spnFreigrenzeProzent);
			this.radGroupBox1.Controls.Add(this.radLabel8);
			this.radGroupBox1.Controls.Add(this.radLabel9);
			this.radGroupBox1.HeaderText = "";
			this.radGroupBox1.Location = new System.Drawing.Point(271, 3);
			this.radGroupBox1.Name = "radGroupBox1";
			this.radGroupBox1.Size = new System.Drawing.Size(260, 202);
			this.radGroupBox1.TabIndex = 2;
			// 
			// ddlFreistellung
			// 
			this.ddlFreistellung.DefaultItemsCountInDropDown = 12;
			this.ddlFreistellung.DropDownAnimationEnabled = true;
			this.ddlFreistellung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.ddlFreistellung.Location = new System.Drawing.Point(110, 106);
			this.ddlFreistellung.Name = "ddlFreistellung";
			this.ddlFreistellung.Required = false;
			this.ddlFreistellung.Size = new System.Drawing.Size(145, 20);
			this.ddlFreistellung.TabIndex = 251;
			// 
			// lannenoLabel1
			// 
			this.lannenoLabel1.AutoSize = true;
			this.lannenoLabel1.Location = new System.Drawing.Point(3, 106);
			this.lannenoLabel1.Name = "lannenoLabel1";
			this.lannenoLabel1.Size = new System.Drawing.Size(93, 13);
			this.lannenoLabel1.TabIndex = 249;
			this.lannenoLabel1.Text = "Freistellung / Grund";
			// 
			// dtGültigVon
			// 
			this.dtGültigVon.CustomFormat = "MM / yyyy";
			this.dtGültigVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtGültigVon.Location = new System.Drawing.Point(110, 80);
			this.dtGültigVon.Name = "dtGültigVon";
			this.dtGültigVon.Size = new System.Drawing.Size(145, 20);
			this.dtGültigVon.TabIndex = 6;
			this.dtGültigVon.TabStop = false;
			this.dtGültigVon.Text = "radDateTimePicker1";
			this.dtGültigVon.Value = new System.DateTime(2021, 4, 1, 0, 0, 0, 0);
			// 
			// spnFreigrenzeEuro
			// 
			this.spnFreigrenzeEuro.DecimalPlaces = 4;
			this.spnFreigrenzeEuro.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spnFreigrenzeEuro.Location = new System.Drawing.Point(110, 28);
			this.spnFreigrenzeEuro.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
			this.spnFreigrenzeEuro.Name = "spnFreigrenzeEuro";
			this.spnFreigrenzeEuro.Size = new System.Drawing.Size(145, 20);
			this.spnFreigrenzeEuro.TabIndex = 2;
			// 
			// radLabel3
			// 
			this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel3.Location = new System.Drawing.Point(5, 83);
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.Size = new System.Drawing.Size(52, 16);
			this.radLabel3.TabIndex = 5;
			this.radLabel3.Text = "Gültig Von";
			// 
			// radLabel4
			// 
			this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel4.Location = new System.Drawing.Point(5, 57);
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.Size = new System.Drawing.Size(65, 16);
			this.radLabel4.TabIndex = 3;
			this.radLabel4.Text = "Freigrenze €";
			// 
			// spnFreigrenzeProzent
			// 
			this.spnFreigrenzeProzent.DecimalPlaces = 4;
			this.spnFreigrenzeProzent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spnFreigrenzeProzent.Location = new System.Drawing.Point(110, 54);
			this.spnFreigrenzeProzent.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
			this.spnFreigrenzeProzent.Name = "spnFreigrenzeProzent";
			this.spnFreigrenzeProzent.Size = new System.Drawing.Size(145, 20);
			this.spnFreigrenzeProzent.TabIndex = 4;
			// 
			// radLabel8
			// 
			this.radLabel8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel8.Location = new System.Drawing.Point(5, 31);
			this.radLabel8.Name = "radLabel8";
			this.radLabel8.Size = new System.Drawing.Size(56, 16);
			this.radLabel8.TabIndex = 1;
			this.radLabel8.Text = "Freigrenze";
			// 
			// radLabel9
			// 
			this.radLabel9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel9.Location = new System.Drawing.Point(5, 5);
			this.radLabel9.Name = "radLabel9";
			this.radLabel9.Size = new System.Drawing.Size(28, 16);
			this.radLabel9.TabIndex = 0;
			this.radLabel9.Text = "Inland";
			// 
			// radGroupBox2
			// 
			this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox2.Controls.Add(this.ddlFreistellungEU);
			this.radGroupBox2.Controls.Add(this.lannenoLabel2);
			this.radGroupBox2.Controls.Add(this.dtGültigVonEU);
			this.radGroupBox2.Controls.Add(this.spnFreigrenzeEuroEU);
			this.radGroupBox2.Controls.Add(this.radLabel14);
			this.radGroupBox2.Controls.Add(this.radLabel15);
			this.radGroupBox2.Controls.Add(this.spnFreigrenzeProzentEU);
			this.radGroupBox2.Controls.Add(this.radLabel16);
			this.radGroupBox2.Controls.Add(this.radLabel17);
			this.radGroupBox2.HeaderText = "";
			this.radGroupBox2.Location = new System.Drawing.Point(5, 3);
			this.radGroupBox2.Name = "radGroupBox2";
			this.radGroupBox2.Size = new System.Drawing.Size(260, 202);
			this.radGroupBox2.TabIndex = 1;
			// 
			// ddlFreistellungEU
			// 
			this.ddlFreistellungEU.DefaultItemsCountInDropDown = 12;
			this.ddlFreistellungEU.DropDownAnimationEnabled = true;
			this.ddlFreistellungEU.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.ddlFreistellungEU.Location = new System.Drawing.Point(114, 106);
			this.ddlFreistellungEU.Name = "ddlFreistellungEU";
			this.ddlFreistellungEU.Required = false;
			this.ddlFreistellungEU.Size = new System.Drawing.Size(141, 20);
			this.ddlFreistellungEU.TabIndex = 251;
			// 
			// lannenoLabel2
			// 
			this.lannenoLabel2.AutoSize = true;
			this.lannenoLabel2.Location = new System.Drawing.Point(5, 108);
			this.lannenoLabel2.Name = "lannenoLabel2";
			this.lannenoLabel2.Size = new System.Drawing.Size(93, 13);
			this.lannenoLabel2.TabIndex = 249;
			this.lannenoLabel2.Text = "Freistellung / Grund";
			// 
			// dtGültigVonEU
			// 
			this.dtGültigVonEU.CustomFormat = "MM / yyyy";
			this.dtGültigVonEU.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtGültigVonEU.Location = new System.Drawing.Point(114, 80);
			this.dtGültigVonEU.Name = "dtGültigVonEU";
			this.dtGültigVonEU.Size = new System.Drawing.Size(141, 20);
			this.dtGültigVonEU.TabIndex = 0;
			this.dtGültigVonEU.TabStop = false;
			this.dtGültigVonEU.Text = "radDateTimePicker1";
			this.dtGültigVonEU.Value = new System.DateTime(2021, 4, 1, 0, 0, 0, 0);
			// 
			// spnFreigrenzeEuroEU
			// 
			this.spnFreigrenzeEuroEU.DecimalPlaces = 4;
			this.spnFreigrenzeEuroEU.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spnFreigrenzeEuroEU.Location = new System.Drawing.Point(114, 28);
			this.spnFreigrenzeEuroEU.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
			this.spnFreigrenzeEuroEU.Name = "spnFreigrenzeEuroEU";
			this.spnFreigrenzeEuroEU.Size = new System.Drawing.Size(141, 20);
			this.spnFreigrenzeEuroEU.TabIndex = 3;
			// 
			// radLabel14
			// 
			this.radLabel14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel14.Location = new System.Drawing.Point(5, 83);
			this.radLabel14.Name = "radLabel14";
			this.radLabel14.Size = new System.Drawing.Size(52, 16);
			this.radLabel14.TabIndex = 6;
			this.radLabel14.Text = "Gültig Von";
			// 
			// radLabel15
			// 
			this.radLabel15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel15.Location = new System.Drawing.Point(5, 57);
			this.radLabel15.Name = "radLabel15";
			this.radLabel15.Size = new System.Drawing.Size(65, 16);
			this.radLabel15.TabIndex = 4;
			this.radLabel15.Text = "Freigrenze €";
			// 
			// spnFreigrenzeProzentEU
			// 
			this.spnFreigrenzeProzentEU.DecimalPlaces = 4;
			this.spnFreigrenzeProzentEU.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spnFreigrenzeProzentEU.Location = new System.Drawing.Point(114, 54);
			this.spnFreigrenzeProzentEU.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
			this.spnFreigrenzeProzentEU.Name = "spnFreigrenzeProzentEU";
			this.spnFreigrenzeProzentEU.Size = new System.Drawing.Size(141, 20);
			this.spnFreigrenzeProzentEU.TabIndex = 5;
			// 
			// radLabel16
			// 
			this.radLabel16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel16.Location = new System.Drawing.Point(5, 31);
			this.radLabel16.Name = "radLabel16";
			this.radLabel16.Size = new System.Drawing.Size(56, 16);
			this.radLabel16.TabIndex = 2;
			this.radLabel16.Text = "Freigrenze";
			// 
			// radLabel17
			// 
			this.radLabel17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel17.Location = new System.Drawing.Point(5, 5);
			this.radLabel17.Name = "radLabel17";
			this.radLabel17.Size = new System.Drawing.Size(38, 16);
			this.radLabel17.TabIndex = 1;
			this.radLabel17.Text = "EUMit";
			// 
			// radLabel18
			// 
			this.radLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.radLabel18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel18.Location = new System.Drawing.Point(3, 217);
			this.radLabel18.Name = "radLabel18";
			this.radLabel18.Size = new System.Drawing.Size(262, 21);
			this.radLabel18.TabIndex = 4;
			this.radLabel18.Text = "Anzuwendender Steuerschuldner";
			// 
			// radGroupBox5
			// 
			this.radGroupBox5.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox5.Controls.Add(this.txtKundenRegNr);
			this.radGroupBox5.Controls.Add(this.radLabel26);
			this.radGroupBox5.Controls.Add(this.txtKundenNr);
			this.radGroupBox5.Controls.Add(this.txtZugfzL);
			this.radGroupBox5.Controls.Add(this.radLabel28);
			this.radGroupBox5.Controls.Add(this.radLabel19);
			this.radGroupBox5.Controls.Add(this.txtZugfzH);
			this.radGroupBox5.Controls.Add(this.radLabel20);
			this.radGroupBox5.Controls.Add(this.txtVerlagert);
			this.radGroupBox5.Controls.Add(this.radLabel29);
			this.radGroupBox5.Controls.Add(this.ddlLand);
			this.radGroupBox5.Controls.Add(this.radLabel21);
			this.radGroupBox5.Enabled = false;
			this.radGroupBox5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.radGroupBox5.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
			this.radGroupBox5.HeaderText = "Verlagerung InEo";
			this.radGroupBox5.Location = new System.Drawing.Point(800, 2);
			this.radGroupBox5.Name = "radGroupBox5";
			this.radGroupBox5.Size = new System.Drawing.Size(223, 194);
			this.radGroupBox5.TabIndex = 3;
			this.radGroupBox5.Text = "Verlagerung InEo";
			// 
			// txtKundenRegNr
			// 
			this.txtKundenRegNr.Location = new System.Drawing.Point(64, 157);
			this.txtKundenRegNr.Name = "txtKundenRegNr";
			this.txtKundenRegNr.Size = new System.Drawing.Size(152, 20);
			this.txtKundenRegNr.TabIndex = 28;
			// 
			// radLabel26
			// 
			this.radLabel26.Location = new System.Drawing.Point(5, 158);
			this.radLabel26.Name = "radLabel26";
			this.radLabel26.Size = new System.Drawing.Size(36, 18);
			this.radLabel26.TabIndex = 27;
			this.radLabel26.Text = "Reg. Nr.";
			// 
			// txtKundenNr
			// 
			this.txtKundenNr.Location = new System.Drawing.Point(65, 130);
			this.txtKundenNr.Name = "txtKundenNr";
			this.txtKundenNr.Size = new System.Drawing.Size(152, 20);
			this.txtKundenNr.TabIndex = 26;
			// 
			// txtZugfzL
			// 
			this.txtZugfzL.Location = new System.Drawing.Point(65, 103);
			this.txtZugfzL.Name = "txtZugfzL";
			this.txtZugfzL.Size = new System.Drawing.Size(152, 20);
			this.txtZugfzL.TabIndex = 24;
			// 
			// radLabel28
			// 
			this.radLabel28.Location = new System.Drawing.Point(4, 132);
			this.radLabel28.Name = "radLabel28";
			this.radLabel28.Size = new System.Drawing.Size(25, 18);
			this.radLabel28.TabIndex = 25;
			this.radLabel28.Text = "KNr.";
			// 
			// radLabel19
			// 
			this.radLabel19.Location = new System.Drawing.Point(4, 105);
			this.radLabel19.Name = "radLabel19";
			this.radLabel19.Size = new System.Drawing.Size(63, 18);
			this.radLabel19.TabIndex = 23;
			this.radLabel19.Text = "radLabel19";
			// 
			// txtZugfzH
			// 
			this.txtZugfzH.Location = new System.Drawing.Point(65, 76);
			this.txtZugfzH.Name = "txtZugfzH";
			this.txtZugfzH.Size = new System.Drawing.Size(152, 20);
			this.txtZugfzH.TabIndex = 22;
			// 
			// radLabel20
			// 
			this.radLabel20.Location = new System.Drawing.Point(4, 78);
			this.radLabel20.Name = "radLabel20";
			this.radLabel20.Size = new System.Drawing.Size(62, 18);
			this.radLabel20.TabIndex = 21;
			this.radLabel20.Text = "radLabel20";
			// 
			// txtVerlagert
			// 
			this.txtVerlagert.Location = new System.Drawing.Point(65, 48);
			this.txtVerlagert.Name = "txtVerlagert";
			this.txtVerlagert.Size = new System.Drawing.Size(152, 20);
			this.txtVerlagert.TabIndex = 20;
			// 
			// radLabel29
			// 
			this.radLabel29.Location = new System.Drawing.Point(4, 49);
			this.radLabel29.Name = "radLabel29";
			this.radLabel29.Size = new System.Drawing.Size(54, 18);
			this.radLabel29.TabIndex = 19;
			this.radLabel29.Text = "Verlagert";
			// 
			// ddlLand
			// 
			this.ddlLand.DisplayMember = "text";
			this.ddlLand.DropDownAnimationEnabled = true;
			this.ddlLand.Location = new System.Drawing.Point(65, 23);
			this.ddlLand.Name = "ddlLand";
			this.ddlLand.Size = new System.Drawing.Size(151, 20);
			this.ddlLand.TabIndex = 18;
			this.ddlLand.ValueMember = "value";
			// 
			// radLabel21
			// 
			this.radLabel21.Location = new System.Drawing.Point(4, 24);
			this.radLabel21.Name = "radLabel21";
			this.radLabel21.Size = new System.Drawing.Size(45, 18);
			this.radLabel21.TabIndex = 17;
			this.radLabel21.Text = "radLabel21";
			// 
			// radGroupBox6
			// 
			this.radGroupBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox6.Controls.Add(this.txtKundenNr1);
			this.radGroupBox6.Controls.Add(this.radLabel24);
			this.radGroupBox6.Controls.Add(this.txtZugfzH1);
			this.radGroupBox6.Controls.Add(this.radLabel25);
			this.radGroupBox6.Controls.Add(this.txtZugfzL1);
			this.radGroupBox6.Controls.Add(this.radLabel27);
			this.radGroupBox6.Enabled = false;
			this.radGroupBox6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radGroupBox6.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
			this.radGroupBox6.HeaderText = "Finanztransit";
			this.radGroupBox6.Location = new System.Drawing.Point(533, 3);
			this.radGroupBox6.Name = "radGroupBox6";
			this.radGroupBox6.Size = new System.Drawing.Size(263, 193);
			this.radGroupBox6.TabIndex = 2;
			this.radGroupBox6.Text = "Finanztransit";
			// 
			// txtKundenNr1
			// 
			this.txtKundenNr1.Location = new System.Drawing.Point(78, 96);
			this.txtKundenNr1.Name = "txtKundenNr1";
			this.txtKundenNr1.Size = new System.Drawing.Size(180, 20);
			this.txtKundenNr1.TabIndex = 8;
			// 
			// radLabel24
			// 
			this.radLabel24.Location = new System.Drawing.Point(2, 96);
			this.radLabel24.Name = "radLabel24";
			this.radLabel24.Size = new System.Drawing.Size(25, 18);
			this.radLabel24.TabIndex = 7;
			this.radLabel24.Text = "radLabel24";
			// 
			// txtZugfzH1
			// 
			this.txtZugfzH1.Location = new System.Drawing.Point(78, 64);
			this.txtZugfzH1.Name = "txtZugfzH1";
			this.txtZugfzH1.Size = new System.Drawing.Size(180, 20);
			this.txtZugfzH1.TabIndex = 6;
			// 
			// radLabel25
			// 
			this.radLabel25.Location = new System.Drawing.Point(2, 64);
			this.radLabel25.Name = "radLabel25";
			this.radLabel25.Size = new System.Drawing.Size(34, 18);
			this.radLabel25.TabIndex = 5;
			this.radLabel25.Text = "Versand";
			// 
			// txtZugfzL1
			// 
			this.txtZugfzL1.Location = new System.Drawing.Point(78, 31);
			this.txtZugfzL1.Name = "txtZugfzL1";
			this.txtZugfzL1.Size = new System.Drawing.Size(180, 20);
			this.txtZugfzL1.TabIndex = 4;
			// 
			// radLabel27
			// 
			this.radLabel27.Location = new System.Drawing.Point(2, 31);
			this.radLabel27.Name = "radLabel27";
			this.radLabel27.Size = new System.Drawing.Size(77, 18);
			this.radLabel27.TabIndex = 3;
			this.radLabel27.Text = "Anlieferung";
			// 
			// btnRegNeuEU
			// 
			this.btnRegNeuEU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRegNeuEU.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRegNeuEU.ForeColor = System.Drawing.Color.Black;
			this.btnRegNeuEU.Location = new System.Drawing.Point(1309, 3);
			this.btnRegNeuEU.Name = "btnRegNeuEU";
			this.btnRegNeuEU.Size = new System.Drawing.Size(100, 180);
			this.btnRegNeuEU.TabIndex = 1;
			this.btnRegNeuEU.Text = "Neue Regelung anlegen";
			this.btnRegNeuEU.Click += new System.EventHandler(this.btnRegNeuEU_Click);
			// 
			// radGroupBox10
			// 
			this.radGroupBox10.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox10.Controls.Add(this.txtEU8);
			this.radGroupBox10.Controls.Add(this.ddlLandEU);
			this.radGroupBox10.Controls.Add(this.radLabel44);
			this.radGroupBox10.Controls.Add(this.txtEU7);
			this.radGroupBox10.Controls.Add(this.radLabel43);
			this.radGroupBox10.Controls.Add(this.txtEU6);
			this.radGroupBox10.Controls.Add(this.radLabel42);
			this.radGroupBox10.Controls.Add(this.txtEU5);
			this.radGroupBox10.Controls.Add(this.radLabel40);
			this.radGroupBox10.Controls.Add(this.txtEU4);
			this.radGroupBox10.Controls.Add(this.radLabel39);
			this.radGroupBox10.Controls.Add(this.txtEU3);
			this.radGroupBox10.Controls.Add(this.radLabel38);
			this.radGroupBox10.Controls.Add(this.txtEU2);
			this.radGroupBox10.Controls.Add(this.radLabel37);
			this.radGroupBox10.Controls.Add(this.txtEU1);
			this.radGroupBox10.Controls.Add(this.radLabel36);
			this.radGroupBox10.Controls.Add(this.radLabel35);
			this.radGroupBox10.Enabled = false;
			this.radGroupBox10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.radGroupBox10.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
			this.radGroupBox10.HeaderText = "radGroupBox10";
			this.radGroupBox10.Location = new System.Drawing.Point(3, 3);
			this.radGroupBox10.Name = "radGroupBox10";
			this.radGroupBox10.Size = new System.Drawing.Size(526, 193);
			this.radGroupBox10.TabIndex = 0;
			this.radGroupBox10.Text = "radGroupBox10";
			// 
			// txtEU8
			// 
			this.txtEU8.Location = new System.Drawing.Point(350, 150);
			this.txtEU8.Name = "txtEU8";
			this.txtEU8.Size = new System.Drawing.Size(165, 20);
			this.txtEU8.TabIndex = 17;
			// 
			// ddlLandEU
			// 
			this.ddlLandEU.DisplayMember = "text";
			this.ddlLandEU.DropDownAnimationEnabled = true;
			this.ddlLandEU.Location = new System.Drawing.Point(80, 62);
			this.ddlLandEU.Name = "ddlLandEU";
			this.ddlLandEU.Size = new System.Drawing.Size(160, 20);
			this.ddlLandEU.TabIndex = 16;
			this.ddlLandEU.ValueMember = "value";
			// 
			// radLabel44
			// 
			this.radLabel44.Location = new System.Drawing.Point(244, 151);
			this.radLabel44.Name = "radLabel44";
			this.radLabel44.Size = new System.Drawing.Size(106, 18);
			this.radLabel44.TabIndex = 16;
			this.radLabel44.Text = "radLabel44";
			// 
			// txtEU7
			// 
			this.txtEU7.Location = new System.Drawing.Point(350, 121);
			this.txtEU7.Name = "txtEU7";
			this.txtEU7.Size = new System.Drawing.Size(165, 20);
			this.txtEU7.TabIndex = 15;
			// 
			// radLabel43
			// 
			this.radLabel43.Location = new System.Drawing.Point(244, 122);
			this.radLabel43.Name = "radLabel43";
			this.radLabel43.Size = new System.Drawing.Size(104, 18);
			this.radLabel43.TabIndex = 14;
			this.radLabel43.Text = "radLabel43";
			// 
			// txtEU6
			// 
			this.txtEU6.Location = new System.Drawing.Point(350, 91);
			this.txtEU6.Name = "txtEU6";
			this.txtEU6.Size = new System.Drawing.Size(165, 20);
			this.txtEU6.TabIndex = 13;
			// 
			// radLabel42
			// 
			this.radLabel42.Location = new System.Drawing.Point(244, 92);
			this.radLabel42.Name = "radLabel42";
			this.radLabel42.Size = new System.Drawing.Size(40, 18);
			this.radLabel42.TabIndex = 12;
			this.radLabel42.Text = "radLabel42";
			// 
			// txtEU5
			// 
			this.txtEU5.Location = new System.Drawing.Point(350, 62);
			this.txtEU5.Name = "txtEU5";
			this.txtEU5.Size = new System.Drawing.Size(165, 20);
			this.txtEU5.TabIndex = 11;
			// 
			// radLabel40
			// 
			this.radLabel40.Location = new System.Drawing.Point(244, 63);
			this.radLabel40.Name = "radLabel40";
			this.radLabel40.Size = new System.Drawing.Size(77, 18);
			this.radLabel40.TabIndex = 10;
			this.radLabel40.Text = "radLabel40";
			// 
			// txtEU4
			// 
			this.txtEU4.Location = new System.Drawing.Point(350, 32);
			this.txtEU4.Name = "txtEU4";
			this.txtEU4.Size = new System.Drawing.Size(165, 20);
			this.txtEU4.TabIndex = 9;
			// 
			// radLabel39
			// 
			this.radLabel39.Location = new System.Drawing.Point(244, 32);
			this.radLabel39.Name = "radLabel39";
			this.radLabel39.Size = new System.Drawing.Size(63, 18);
			this.radLabel39.TabIndex = 8;
			this.radLabel39.Text = "radLabel39";
			// 
			// txtEU3
			// 
			this.txtEU3.Location = new System.Drawing.Point(80, 120);
			this.txtEU3.Name = "txtEU3";
			this.txtEU3.Size = new System.Drawing.Size(160, 20);
			this.txtEU3.TabIndex = 7;
			// 
			// radLabel38
			// 
			this.radLabel38.Location = new System.Drawing.Point(3, 121);
			this.radLabel38.Name = "radLabel38";
			this.radLabel38.Size = new System.Drawing.Size(62, 18);
			this.radLabel38.TabIndex = 6;
			this.radLabel38.Text = "radLabel38";
			// 
			// txtEU2
			// 
			this.txtEU2.Location = new System.Drawing.Point(80, 90);
			this.txtEU2.Name = "txtEU2";
			this.txtEU2.Size = new System.Drawing.Size(160, 20);
			this.txtEU2.TabIndex = 5;
			// 
			// radLabel37
			// 
			this.radLabel37.Location = new System.Drawing.Point(3, 91);
			this.radLabel37.Name = "radLabel37";
			this.radLabel37.Size = new System.Drawing.Size(54, 18);
			this.radLabel37.TabIndex = 4;
			this.radLabel37.Text = "Verlagert";
			// 
			// txtEU1
			// 
			this.txtEU1.Location = new System.Drawing.Point(80, 31);
			this.txtEU1.Name = "txtEU1";
			this.txtEU1.Size = new System.Drawing.Size(160, 20);
			this.txtEU1.TabIndex = 2;
			// 
			// radLabel36
			// 
			this.radLabel36.Location = new System.Drawing.Point(3, 63);
			this.radLabel36.Name = "radLabel36";
			this.radLabel36.Size = new System.Drawing.Size(45, 18);
			this.radLabel36.TabIndex = 1;
			this.radLabel36.Text = "radLabel36";
			// 
			// radLabel35
			// 
			this.radLabel35.Location = new System.Drawing.Point(3, 31);
			this.radLabel35.Name = "radLabel35";
			this.radLabel35.Size = new System.Drawing.Size(77, 18);
			this.radLabel35.TabIndex = 0;
			this.radLabel35.Text = "radLabel35";
			// 
			// radPageView1
			// 
			this.radPageView1.Controls.Add(this.radPageViewPage1);
			this.radPageView1.Controls.Add(this.radPageViewPage2);
			this.radPageView1.Controls.Add(this.radPageViewPage3);
			this.radPageView1.Controls.Add(this.radPageViewPage4);
			this.radPageView1.Controls.Add(this.radPageViewPage6);
			this.radPageView1.Controls.Add(this.radPageViewPage7);
			this.radPageView1.Controls.Add(this.radPageViewPage8);
			this.radPageView1.Controls.Add(this.radPageViewPage5);
			this.radPageView1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.radPageView1.Location = new System.Drawing.Point(0, 443);
			this.radPageView1.Name = "radPageView1";
			this.radPageView1.SelectedPage = this.radPageViewPage5;
			this.radPageView1.Size = new System.Drawing.Size(1433, 289);
			this.radPageView1.TabIndex = 2;
			this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
			((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
			// 
			// radPageViewPage1
			// 
			this.radPageViewPage1.Controls.Add(this.btnNew);
			this.radPageViewPage1.Controls.Add(this.panel1);
			this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(85F, 28F);
			this.radPageViewPage1.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage1.Name = "radPageViewPage1";
			this.radPageViewPage1.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage1.Text = "Gen. Regeln";
			// 
			// btnNew
			// 
			this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNew.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNew.ForeColor = System.Drawing.Color.Black;
			this.btnNew.Location = new System.Drawing.Point(1309, 3);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(100, 180);
			this.btnNew.TabIndex = 19;
			this.btnNew.Text = "Neue Regelung anlegen";
			this.btnNew.Click += new System.EventHandler(this.GenBtnNeuNeu_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.lannenoGroupBox1);
			this.panel1.Controls.Add(this.lannenoGroupBox2);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(854, 200);
			this.panel1.TabIndex = 18;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.datMBEnde);
			this.groupBox2.Controls.Add(this.dpMBEndDatum);
			this.groupBox2.Controls.Add(this.lannenoLabel7);
			this.groupBox2.Controls.Add(this.txtLaufdauer);
			this.groupBox2.Controls.Add(this.lannenoLabel8);
			this.groupBox2.Controls.Add(this.txtVertragsende);
			this.groupBox2.Controls.Add(this.ddlKündigungBeiderseits);
			this.groupBox2.Controls.Add(this.radLabel30);
			this.groupBox2.Controls.Add(this.lannenoLabel12);
			this.groupBox2.Controls.Add(this.lannenoLabel13);
			this.groupBox2.Location = new System.Drawing.Point(6, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(282, 159);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "EUMit";
			// 
			// datMBEnde
			// 
			this.datMBEnde.CalendarSize = new System.Drawing.Size(290, 320);
			this.datMBEnde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datMBEnde.Location = new System.Drawing.Point(113, 71);
			this.datMBEnde.Name = "datMBEnde";
			this.datMBEnde.NullText = "Kein Datum";
			this.datMBEnde.ReadOnly = true;
			this.datMBEnde.Size = new System.Drawing.Size(154, 20);
			this.datMBEnde.TabIndex = 244;
			this.datMBEnde.TabStop = false;
			this.datMBEnde.Value = new System.DateTime(0);
			// 
			// dpMBEndDatum
			// 
			this.dpMBEndDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dpMBEndDatum.Location = new System.Drawing.Point(113, 102);
			this.dpMBEndDatum.Name = "dpMBEndDatum";
			this.dpMBEndDatum.Size = new System.Drawing.Size(154, 20);
			this.dpMBEndDatum.TabIndex = 9;
			// 
			// lannenoLabel7
			// 
			this.lannenoLabel7.AutoSize = true;
			this.lannenoLabel7.Location = new System.Drawing.Point(6, 106);
			this.lannenoLabel7.Name = "lannenoLabel7";
			this.lannenoLabel7.Size = new System.Drawing.Size(93, 13);
			this.lannenoLabel7.TabIndex = 8;
			this.lannenoLabel7.Text = "MB- / RV-Anfangsdatum";
			// 
			// txtLaufdauer
			// 
			this.txtLaufdauer.Enabled = false;
			this.txtLaufdauer.EvaluationType = null;
			this.txtLaufdauer.Location = new System.Drawing.Point(113, 130);
			this.txtLaufdauer.Name = "txtLaufdauer";
			this.txtLaufdauer.Required = false;
			this.txtLaufdauer.SetToolTip = "";
			this.txtLaufdauer.Size = new System.Drawing.Size(44, 20);
			this.txtLaufdauer.TabIndex = 6;
			// 
			// lannenoLabel8
			// 
			this.lannenoLabel8.AutoSize = true;
			this.lannenoLabel8.Location = new System.Drawing.Point(6, 133);
			this.lannenoLabel8.Name = "lannenoLabel8";
			this.lannenoLabel8.Size = new System.Drawing.Size(50, 13);
			this.lannenoLabel8.TabIndex = 5;
			this.lannenoLabel8.Text = "Laufdauer";
			// 
			// txtVertragsende
			// 
			this.txtVertragsende.EvaluationType = null;
			this.txtVertragsende.Location = new System.Drawing.Point(113, 17);
			this.txtVertragsende.Name = "txtVertragsende";
			this.txtVertragsende.Required = false;
			this.txtVertragsende.SetToolTip = "";
			this.txtVertragsende.Size = new System.Drawing.Size(154, 20);
			this.txtVertragsende.TabIndex = 4;
			// 
			// ddlKündigungBeiderseits
			// 
			this.ddlKündigungBeiderseits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlKündigungBeiderseits.FormattingEnabled = true;
			this.ddlKündigungBeiderseits.Location = new System.Drawing.Point(113, 43);
			this.ddlKündigungBeiderseits.Name = "ddlKündigungBeiderseits";
			this.ddlKündigungBeiderseits.Required = false;
			this.ddlKündigungBeiderseits.Size = new System.Drawing.Size(154, 21);
			this.ddlKündigungBeiderseits.TabIndex = 3;
			// 
			// radLabel30
			// 
			this.radLabel30.AutoSize = true;
			this.radLabel30.Location = new System.Drawing.Point(6, 20);
			this.radLabel30.Name = "radLabel30";
			this.radLabel30.Size = new System.Drawing.Size(88, 13);
			this.radLabel30.TabIndex = 2;
			this.radLabel30.Text = "Gültig bis Monat";
			// 
			// lannenoLabel12
			// 
			this.lannenoLabel12.AutoSize = true;
			this.lannenoLabel12.Location = new System.Drawing.Point(6, 46);
			this.lannenoLabel12.Name = "lannenoLabel12";
			this.lannenoLabel12.Size = new System.Drawing.Size(73, 13);
			this.lannenoLabel12.TabIndex = 2;
			this.lannenoLabel12.Text = "Kündigung K-L";
			// 
			// lannenoLabel13
			// 
			this.lannenoLabel13.AutoSize = true;
			this.lannenoLabel13.Location = new System.Drawing.Point(6, 75);
			this.lannenoLabel13.Name = "lannenoLabel13";
			this.lannenoLabel13.Size = new System.Drawing.Size(109, 13);
			this.lannenoLabel13.TabIndex = 2;
			this.lannenoLabel13.Text = "Gültig von MB anlegen";
			// 
			// lannenoGroupBox1
			// 
			this.lannenoGroupBox1.Controls.Add(this.dpMBBeginnDatum);
			this.lannenoGroupBox1.Controls.Add(this.datMBBeginn);
			this.lannenoGroupBox1.Controls.Add(this.lannenoLabel4);
			this.lannenoGroupBox1.Controls.Add(this.txtMBBeginnJahr);
			this.lannenoGroupBox1.Controls.Add(this.lannenoLabel5);
			this.lannenoGroupBox1.Controls.Add(this.txtMBBeginnMonat);
			this.lannenoGroupBox1.Controls.Add(this.ddlKündigungMB);
			this.lannenoGroupBox1.Controls.Add(this.lannenoLabel9);
			this.lannenoGroupBox1.Controls.Add(this.lannenoLabel10);
			this.lannenoGroupBox1.Controls.Add(this.lannenoLabel11);
			this.lannenoGroupBox1.Location = new System.Drawing.Point(294, 5);
			this.lannenoGroupBox1.Name = "lannenoGroupBox1";
			this.lannenoGroupBox1.Size = new System.Drawing.Size(272, 159);
			this.lannenoGroupBox1.TabIndex = 15;
			this.lannenoGroupBox1.TabStop = false;
			this.lannenoGroupBox1.Text = "Inland";
			// 
			// dpMBBeginnDatum
			// 
			this.dpMBBeginnDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dpMBBeginnDatum.Location = new System.Drawing.Point(113, 99);
			this.dpMBBeginnDatum.Name = "dpMBBeginnDatum";
			this.dpMBBeginnDatum.Size = new System.Drawing.Size(145, 20);
			this.dpMBBeginnDatum.TabIndex = 9;
			// 
			// datMBBeginn
			// 
			this.datMBBeginn.CalendarSize = new System.Drawing.Size(290, 320);
			this.datMBBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datMBBeginn.Location = new System.Drawing.Point(113, 69);
			this.datMBBeginn.Name = "datMBBeginn";
			this.datMBBeginn.NullText = "Kein Datum";
			this.datMBBeginn.ReadOnly = true;
			this.datMBBeginn.Size = new System.Drawing.Size(145, 20);
			this.datMBBeginn.TabIndex = 244;
			this.datMBBeginn.TabStop = false;
			this.datMBBeginn.Value = new System.DateTime(0);
			// 
			// lannenoLabel4
			// 
			this.lannenoLabel4.AutoSize = true;
			this.lannenoLabel4.Location = new System.Drawing.Point(6, 103);
			this.lannenoLabel4.Name = "lannenoLabel4";
			this.lannenoLabel4.Size = new System.Drawing.Size(93, 13);
			this.lannenoLabel4.TabIndex = 8;
			this.lannenoLabel4.Text = "MB- / RV-Anfangsdatum";
			// 
			// txtMBBeginnJahr
			// 
			this.txtMBBeginnJahr.Enabled = false;
			this.txtMBBeginnJahr.EvaluationType = null;
			this.txtMBBeginnJahr.Location = new System.Drawing.Point(113, 127);
			this.txtMBBeginnJahr.Name = "txtMBBeginnJahr";
			this.txtMBBeginnJahr.Required = false;
			this.txtMBBeginnJahr.SetToolTip = "";
			this.txtMBBeginnJahr.Size = new System.Drawing.Size(44, 20);
			this.txtMBBeginnJahr.TabIndex = 6;
			// 
			// lannenoLabel5
			// 
			this.lannenoLabel5.AutoSize = true;
			this.lannenoLabel5.Location = new System.Drawing.Point(6, 130);
			this.lannenoLabel5.Name = "lannenoLabel5";
			this.lannenoLabel5.Size = new System.Drawing.Size(50, 13);
			this.lannenoLabel5.TabIndex = 5;
			this.lannenoLabel5.Text = "Laufdauer";
			// 
			// txtMBBeginnMonat
			// 
			this.txtMBBeginnMonat.EvaluationType = null;
			this.txtMBBeginnMonat.Location = new System.Drawing.Point(113, 17);
			this.txtMBBeginnMonat.Name = "txtMBBeginnMonat";
			this.txtMBBeginnMonat.Required = false;
			this.txtMBBeginnMonat.SetToolTip = "";
			this.txtMBBeginnMonat.Size = new System.Drawing.Size(145, 20);
			this.txtMBBeginnMonat.TabIndex = 4;
			// 
			// ddlKündigungMB
			// 
			this.ddlKündigungMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlKündigungMB.FormattingEnabled = true;
			this.ddlKündigungMB.Location = new System.Drawing.Point(113, 43);
			this.ddlKündigungMB.Name = "ddlKündigungMB";
			this.ddlKündigungMB.Required = false;
			this.ddlKündigungMB.Size = new System.Drawing.Size(145, 21);
			this.ddlKündigungMB.TabIndex = 3;
			// 
			// lannenoLabel9
			// 
			this.lannenoLabel9.AutoSize = true;
			this.lannenoLabel9.Location = new System.Drawing.Point(6, 23);
			this.lannenoLabel9.Name = "lannenoLabel9";
			this.lannenoLabel9.Size = new System.Drawing.Size(88, 13);
			this.lannenoLabel9.TabIndex = 2;
			this.lannenoLabel9.Text = "Gültig bis Monat";
			// 
			// lannenoLabel10
			// 
			this.lannenoLabel10.AutoSize = true;
			this.lannenoLabel10.Location = new System.Drawing.Point(6, 73);
			this.lannenoLabel10.Name = "lannenoLabel10";
			this.lannenoLabel10.Size = new System.Drawing.Size(109, 13);
			this.lannenoLabel10.TabIndex = 2;
			this.lannenoLabel10.Text = "Gültig von MB anlegen";
			// 
			// lannenoLabel11
			// 
			this.lannenoLabel11.AutoSize = true;
			this.lannenoLabel11.Location = new System.Drawing.Point(6, 46);
			this.lannenoLabel11.Name = "lannenoLabel11";
			this.lannenoLabel11.Size = new System.Drawing.Size(73, 13);
			this.lannenoLabel11.TabIndex = 2;
			this.lannenoLabel11.Text = "Kündigung K-L";
			// 
			// lannenoGroupBox2
			// 
			this.lannenoGroupBox2.Controls.Add(this.datRVBeginn);
			this.lannenoGroupBox2.Controls.Add(this.dpRVBeginnDatum);
			this.lannenoGroupBox2.Controls.Add(this.lannenoLabel3);
			this.lannenoGroupBox2.Controls.Add(this.txtRVBeginnJahr);
			this.lannenoGroupBox2.Controls.Add(this.lannenoLabel14);
			this.lannenoGroupBox2.Controls.Add(this.txtRVBeginnMonat);
			this.lannenoGroupBox2.Controls.Add(this.ddlKündigungRV);
			this.lannenoGroupBox2.Controls.Add(this.lannenoLabel15);
			this.lannenoGroupBox2.Controls.Add(this.lannenoLabel19);
			this.lannenoGroupBox2.Controls.Add(this.lannenoLabel22);
			this.lannenoGroupBox2.Location = new System.Drawing.Point(572, 5);
			this.lannenoGroupBox2.Name = "lannenoGroupBox2";
			this.lannenoGroupBox2.Size = new System.Drawing.Size(272, 159);
			this.lannenoGroupBox2.TabIndex = 14;
			this.lannenoGroupBox2.TabStop = false;
			this.lannenoGroupBox2.Text = "lannenoGroupBox2";
			// 
			// datRVBeginn
			// 
			this.datRVBeginn.CalendarSize = new System.Drawing.Size(290, 320);
			this.datRVBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datRVBeginn.Location = new System.Drawing.Point(113, 69);
			this.datRVBeginn.Name = "datRVBeginn";
			this.datRVBeginn.NullText = "Kein Datum";
			this.datRVBeginn.ReadOnly = true;
			this.datRVBeginn.Size = new System.Drawing.Size(145, 20);
			this.datRVBeginn.TabIndex = 243;
			this.datRVBeginn.TabStop = false;
			this.datRVBeginn.Value = new System.DateTime(0);
			// 
			// dpRVBeginnDatum
			// 
			this.dpRVBeginnDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dpRVBeginnDatum.Location = new System.Drawing.Point(113, 99);
			this.dpRVBeginnDatum.Name = "dpRVBeginnDatum";
			this.dpRVBeginnDatum.Size = new System.Drawing.Size(145, 20);
			this.dpRVBeginnDatum.TabIndex = 9;
			// 
			// lannenoLabel3
			// 
			this.lannenoLabel3.AutoSize = true;
			this.lannenoLabel3.Location = new System.Drawing.Point(6, 103);
			this.lannenoLabel3.Name = "lannenoLabel3";
			this.lannenoLabel3.Size = new System.Drawing.Size(93, 13);
			this.lannenoLabel3.TabIndex = 8;
			this.lannenoLabel3.Text = "MB- / RV-Anfangsdatum";
			// 
			// txtRVBeginnJahr
			// 
			this.txtRVBeginnJahr.Enabled = false;
			this.txtRVBeginnJahr.EvaluationType = null;
			this.txtRVBeginnJahr.Location = new System.Drawing.Point(113, 127);
			this.txtRVBeginnJahr.Name = "txtRVBeginnJahr";
			this.txtRVBeginnJahr.Required = false;
			this.txtRVBeginnJahr.SetToolTip = "";
			this.txtRVBeginnJahr.Size = new System.Drawing.Size(44, 20);
			this.txtRVBeginnJahr.TabIndex = 6;
			// 
			// lannenoLabel14
			// 
			this.lannenoLabel14.AutoSize = true;
			this.lannenoLabel14.Location = new System.Drawing.Point(6, 130);
			this.lannenoLabel14.Name = "lannenoLabel14";
			this.lannenoLabel14.Size = new System.Drawing.Size(50, 13);
			this.lannenoLabel14.TabIndex = 5;
			this.lannenoLabel14.Text = "Laufdauer";
			// 
			// txtRVBeginnMonat
			// 
			this.txtRVBeginnMonat.EvaluationType = null;
			this.txtRVBeginnMonat.Location = new System.Drawing.Point(113, 17);
			this.txtRVBeginnMonat.Name = "txtRVBeginnMonat";
			this.txtRVBeginnMonat.Required = false;
			this.txtRVBeginnMonat.SetToolTip = "";
			this.txtRVBeginnMonat.Size = new System.Drawing.Size(145, 20);
			this.txtRVBeginnMonat.TabIndex = 4;
			// 
			// ddlKündigungRV
			// 
			this.ddlKündigungRV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlKündigungRV.FormattingEnabled = true;
			this.ddlKündigungRV.Location = new System.Drawing.Point(113, 43);
			this.ddlKündigungRV.Name = "ddlKündigungRV";
			this.ddlKündigungRV.Required = false;
			this.ddlKündigungRV.Size = new System.Drawing.Size(145, 21);
			this.ddlKündigungRV.TabIndex = 3;
			// 
			// lannenoLabel15
			// 
			this.lannenoLabel15.AutoSize = true;
			this.lannenoLabel15.Location = new System.Drawing.Point(6, 23);
			this.lannenoLabel15.Name = "lannenoLabel15";
			this.lannenoLabel15.Size = new System.Drawing.Size(88, 13);
			this.lannenoLabel15.TabIndex = 2;
			this.lannenoLabel15.Text = "Gültig bis Monat";
			// 
			// lannenoLabel19
			// 
			this.lannenoLabel19.AutoSize = true;
			this.lannenoLabel19.Location = new System.Drawing.Point(6, 75);
			this.lannenoLabel19.Name = "lannenoLabel19";
			this.lannenoLabel19.Size = new System.Drawing.Size(109, 13);
			this.lannenoLabel19.TabIndex = 2;
			this.lannenoLabel19.Text = "Gültig von MB anlegen";
			// 
			// lannenoLabel22
			// 
			this.lannenoLabel22.AutoSize = true;
			this.lannenoLabel22.Location = new System.Drawing.Point(6, 46);
			this.lannenoLabel22.Name = "lannenoLabel22";
			this.lannenoLabel22.Size = new System.Drawing.Size(73, 13);
			this.lannenoLabel22.TabIndex = 2;
			this.lannenoLabel22.Text = "Kündigung K-L";
			// 
			// radPageViewPage2
			// 
			this.radPageViewPage2.Controls.Add(this.btnNewEU);
			this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(148F, 28F);
			this.radPageViewPage2.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage2.Name = "radPageViewPage2";
			this.radPageViewPage2.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage2.Text = "Lieferung EU nach foreign EU";
			// 
			// btnNewEU
			// 
			this.btnNewEU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNewEU.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNewEU.ForeColor = System.Drawing.Color.Black;
			this.btnNewEU.Location = new System.Drawing.Point(1309, 3);
			this.btnNewEU.Name = "btnNewEU";
			this.btnNewEU.Size = new System.Drawing.Size(100, 180);
			this.btnNewEU.TabIndex = 20;
			this.btnNewEU.Text = "Neue Regelung anlegen";
			this.btnNewEU.Click += new System.EventHandler(this.GenBtnNeuEUtoEU_Click);
			// 
			// radPageViewPage3
			// 
			this.radPageViewPage3.Controls.Add(this.btnBonitaetPruefen);
			this.radPageViewPage3.Controls.Add(this.radLabel23);
			this.radPageViewPage3.Controls.Add(this.creditreform);
			this.radPageViewPage3.Controls.Add(this.EH);
			this.radPageViewPage3.Controls.Add(this.ZahlungsmoralControl);
			this.radPageViewPage3.ItemSize = new System.Drawing.SizeF(126F, 28F);
			this.radPageViewPage3.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage3.Name = "radPageViewPage3";
			this.radPageViewPage3.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage3.Text = "Bonitätsprüfung";
			// 
			// btnBonitaetPruefen
			// 
			this.btnBonitaetPruefen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBonitaetPruefen.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBonitaetPruefen.ForeColor = System.Drawing.Color.Black;
			this.btnBonitaetPruefen.Location = new System.Drawing.Point(1309, 3);
			this.btnBonitaetPruefen.Name = "btnBonitaetPruefen";
			this.btnBonitaetPruefen.Size = new System.Drawing.Size(100, 180);
			this.btnBonitaetPruefen.TabIndex = 19;
			this.btnBonitaetPruefen.Text = "Neue Regelung anlegen";
			this.btnBonitaetPruefen.Click += new System.EventHandler(this.button3_Click);
			// 
			// radLabel23
			// 
			this.radLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.radLabel23.AutoSize = true;
			this.radLabel23.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel23.Location = new System.Drawing.Point(3, 217);
			this.radLabel23.Name = "radLabel23";
			this.radLabel23.Size = new System.Drawing.Size(290, 16);
			this.radLabel23.TabIndex = 18;
			this.radLabel23.Text = "Detaillierte Bonitätsbewertung auf Domestic-Option";
			// 
			// creditreform
			// 
			this.creditreform.BackColor = System.Drawing.SystemColors.Window;
			this.creditreform.Location = new System.Drawing.Point(4, 3);
			this.creditreform.Margin = new System.Windows.Forms.Padding(4);
			this.creditreform.Name = "creditreform";
			this.creditreform.Reference = null;
			this.creditreform.Size = new System.Drawing.Size(281, 190);
			this.creditreform.TabIndex = 0;
			this.creditreform.UserID = 0;
			// 
			// EH
			// 
			this.EH.BackColor = System.Drawing.SystemColors.Window;
			this.EH.Location = new System.Drawing.Point(293, 3);
			this.EH.Margin = new System.Windows.Forms.Padding(4);
			this.EH.Name = "EH";
			this.EH.Reference = null;
			this.EH.Size = new System.Drawing.Size(280, 190);
			this.EH.TabIndex = 1;
			this.EH.UserID = 0;
			// 
			// ZahlungsmoralControl
			// 
			this.ZahlungsmoralControl.BackColor = System.Drawing.SystemColors.Window;
			this.ZahlungsmoralControl.Location = new System.Drawing.Point(581, 3);
			this.ZahlungsmoralControl.Margin = new System.Windows.Forms.Padding(4);
			this.ZahlungsmoralControl.Name = "ZahlungsmoralControl";
			this.ZahlungsmoralControl.Reference = null;
			this.ZahlungsmoralControl.Size = new System.Drawing.Size(491, 190);
			this.ZahlungsmoralControl.TabIndex = 2;
			this.ZahlungsmoralControl.UserID = 0;
			// 
			// radPageViewPage4
			// 
			this.radPageViewPage4.Controls.Add(this.btnArtikelNew);
			this.radPageViewPage4.Controls.Add(this.lannenoGroupBox5);
			this.radPageViewPage4.Controls.Add(this.lannenoGroupBox6);
			this.radPageViewPage4.Controls.Add(this.lannenoGroupBox7);
			this.radPageViewPage4.ItemSize = new System.Drawing.SizeF(121F, 28F);
			this.radPageViewPage4.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage4.Name = "radPageViewPage4";
			this.radPageViewPage4.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage4.Text = "Artikel";
			// 
			// btnArtikelNew
			// 
			this.btnArtikelNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnArtikelNew.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnArtikelNew.ForeColor = System.Drawing.Color.Black;
			this.btnArtikelNew.Location = new System.Drawing.Point(1309, 3);
			this.btnArtikelNew.Name = "btnArtikelNew";
			this.btnArtikelNew.Size = new System.Drawing.Size(100, 180);
			this.btnArtikelNew.TabIndex = 30;
			this.btnArtikelNew.Text = "Neue Regelung anlegen";
			this.btnArtikelNew.Click += new System.EventHandler(this.LannenoRadButton1_Click);
			// 
			// lannenoGroupBox5
			// 
			this.lannenoGroupBox5.Controls.Add(this.TxtSuchbegriffArt);
			this.lannenoGroupBox5.Controls.Add(this.lannenoLabel18);
			this.lannenoGroupBox5.Controls.Add(this.TxtArtikelArt);
			this.lannenoGroupBox5.Controls.Add(this.lannenoLabel20);
			this.lannenoGroupBox5.Location = new System.Drawing.Point(659, 3);
			this.lannenoGroupBox5.Margin = new System.Windows.Forms.Padding(2);
			this.lannenoGroupBox5.Name = "lannenoGroupBox5";
			this.lannenoGroupBox5.Padding = new System.Windows.Forms.Padding(2);
			this.lannenoGroupBox5.Size = new System.Drawing.Size(324, 93);
			this.lannenoGroupBox5.TabIndex = 29;
			this.lannenoGroupBox5.TabStop = false;
			this.lannenoGroupBox5.Text = "Artikelarten / Artikelartenpositionen";
			this.lannenoGroupBox5.ToolTipText = "";
			// 
			// TxtSuchbegriffArt
			// 
			this.TxtSuchbegriffArt.BackColor = System.Drawing.SystemColors.Window;
			this.TxtSuchbegriffArt.EvaluationType = System.TypeCode.Empty;
			this.TxtSuchbegriffArt.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
			this.TxtSuchbegriffArt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TxtSuchbegriffArt.Location = new System.Drawing.Point(186, 46);
			this.TxtSuchbegriffArt.Name = "TxtSuchbegriffArt";
			this.TxtSuchbegriffArt.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TxtSuchbegriffArt.Size = new System.Drawing.Size(129, 20);
			this.TxtSuchbegriffArt.TabIndex = 27;
			this.TxtSuchbegriffArt.ToolTipText = "";
			// 
			// lannenoLabel18
			// 
			this.lannenoLabel18.AutoSize = true;
			this.lannenoLabel18.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lannenoLabel18.Location = new System.Drawing.Point(3, 48);
			this.lannenoLabel18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lannenoLabel18.Name = "lannenoLabel18";
			this.lannenoLabel18.Size = new System.Drawing.Size(166, 14);
			this.lannenoLabel18.TabIndex = 26;
			this.lannenoLabel18.Text = "Artikelartensuchbegriff VM";
			// 
			// TxtArtikelArt
			// 
			this.TxtArtikelArt.BackColor = System.Drawing.SystemColors.Window;
			this.TxtArtikelArt.EvaluationType = System.TypeCode.Empty;
			this.TxtArtikelArt.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
			this.TxtArtikelArt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TxtArtikelArt.Location = new System.Drawing.Point(186, 15);
			this.TxtArtikelArt.Name = "TxtArtikelArt";
			this.TxtArtikelArt.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TxtArtikelArt.Size = new System.Drawing.Size(129, 20);
			this.TxtArtikelArt.TabIndex = 25;
			this.TxtArtikelArt.ToolTipText = "";
			// 
			// lannenoLabel20
			// 
			this.lannenoLabel20.AutoSize = true;
			this.lannenoLabel20.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lannenoLabel20.Location = new System.Drawing.Point(3, 18);
			this.lannenoLabel20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lannenoLabel20.Name = "lannenoLabel20";
			this.lannenoLabel20.Size = new System.Drawing.Size(184, 14);
			this.lannenoLabel20.TabIndex = 24;
			this.lannenoLabel20.Text = "ArtikelartenPosition_Nr (VN..)";
			// 
			// lannenoGroupBox6
			// 
			this.lannenoGroupBox6.Controls.Add(this.TxtSuchbegriffHG);
			this.lannenoGroupBox6.Controls.Add(this.lannenoLabel16);
			this.lannenoGroupBox6.Controls.Add(this.TxtArtikelHG);
			this.lannenoGroupBox6.Controls.Add(this.lannenoLabel17);
			this.lannenoGroupBox6.Location = new System.Drawing.Point(2, 3);
			this.lannenoGroupBox6.Margin = new System.Windows.Forms.Padding(2);
			this.lannenoGroupBox6.Name = "lannenoGroupBox6";
			this.lannenoGroupBox6.Padding = new System.Windows.Forms.Padding(2);
			this.lannenoGroupBox6.Size = new System.Drawing.Size(324, 93);
			this.lannenoGroupBox6.TabIndex = 24;
			this.lannenoGroupBox6.TabStop = false;
			this.lannenoGroupBox6.Text = "EU-HG / Suchbegriff EU-HG";
			this.lannenoGroupBox6.ToolTipText = "";
			// 
			// TxtSuchbegriffHG
			// 
			this.TxtSuchbegriffHG.BackColor = System.Drawing.SystemColors.Window;
			this.TxtSuchbegriffHG.EvaluationType = System.TypeCode.Empty;
			this.TxtSuchbegriffHG.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
			this.TxtSuchbegriffHG.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TxtSuchbegriffHG.Location = new System.Drawing.Point(186, 46);
			this.TxtSuchbegriffHG.Name = "TxtSuchbegriffHG";
			this.TxtSuchbegriffHG.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TxtSuchbegriffHG.Size = new System.Drawing.Size(129, 20);
			this.TxtSuchbegriffHG.TabIndex = 27;
			this.TxtSuchbegriffHG.ToolTipText = "";
			// 
			// lannenoLabel16
			// 
			this.lannenoLabel16.AutoSize = true;
			this.lannenoLabel16.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lannenoLabel16.Location = new System.Drawing.Point(4, 48);
			this.lannenoLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lannenoLabel16.Name = "lannenoLabel16";
			this.lannenoLabel16.Size = new System.Drawing.Size(166, 14);
			this.lannenoLabel16.TabIndex = 26;
			this.lannenoLabel16.Text = "Suchbegriff EU-Hg (EUHG..)";
			// 
			// TxtArtikelHG
			// 
			this.TxtArtikelHG.BackColor = System.Drawing.SystemColors.Window;
			this.TxtArtikelHG.EvaluationType = System.TypeCode.Empty;
			this.TxtArtikelHG.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
			this.TxtArtikelHG.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TxtArtikelHG.Location = new System.Drawing.Point(186, 15);
			this.TxtArtikelHG.Name = "TxtArtikelHG";
			this.TxtArtikelHG.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TxtArtikelHG.Size = new System.Drawing.Size(129, 20);
			this.TxtArtikelHG.TabIndex = 25;
			this.TxtArtikelHG.ToolTipText = "";
			// 
			// lannenoLabel17
			// 
			this.lannenoLabel17.AutoSize = true;
			this.lannenoLabel17.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lannenoLabel17.Location = new System.Drawing.Point(3, 18);
			this.lannenoLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lannenoLabel17.Name = "lannenoLabel17";
			this.lannenoLabel17.Size = new System.Drawing.Size(184, 14);
			this.lannenoLabel17.TabIndex = 24;
			this.lannenoLabel17.Text = "EUHG_Nr / Suchbegriff (EUHG..)";
			// 
			// lannenoGroupBox7
			// 
			this.lannenoGroupBox7.Controls.Add(this.TxtMatchcode);
			this.lannenoGroupBox7.Controls.Add(this.lannenoLabel13x);
			this.lannenoGroupBox7.Controls.Add(this.TxtArtikelNr);
			this.lannenoGroupBox7.Controls.Add(this.lannenoLabel21);
			this.lannenoGroupBox7.Location = new System.Drawing.Point(331, 3);
			this.lannenoGroupBox7.Margin = new System.Windows.Forms.Padding(2);
			this.lannenoGroupBox7.Name = "lannenoGroupBox7";
			this.lannenoGroupBox7.Padding = new System.Windows.Forms.Padding(2);
			this.lannenoGroupBox7.Size = new System.Drawing.Size(324, 93);
			this.lannenoGroupBox7.TabIndex = 28;
			this.lannenoGroupBox7.TabStop = false;
			this.lannenoGroupBox7.Text = "Artikel / Artikelvariante";
			this.lannenoGroupBox7.ToolTipText = "";
			// 
			// TxtMatchcode
			// 
			this.TxtMatchcode.BackColor = System.Drawing.SystemColors.Window;
			this.TxtMatchcode.EvaluationType = System.TypeCode.Empty;
			this.TxtMatchcode.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
			this.TxtMatchcode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TxtMatchcode.Location = new System.Drawing.Point(186, 46);
			this.TxtMatchcode.Name = "TxtMatchcode";
			this.TxtMatchcode.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TxtMatchcode.Size = new System.Drawing.Size(129, 20);
			this.TxtMatchcode.TabIndex = 27;
			this.TxtMatchcode.ToolTipText = "";
			// 
			// lannenoLabel13x
			// 
			this.lannenoLabel13x.AutoSize = true;
			this.lannenoLabel13x.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lannenoLabel13x.Location = new System.Drawing.Point(4, 48);
			this.lannenoLabel13x.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lannenoLabel13x.Name = "lannenoLabel13x";
			this.lannenoLabel13x.Size = new System.Drawing.Size(166, 14);
			this.lannenoLabel13x.TabIndex = 26;
			this.lannenoLabel13x.Text = "Matchcode (MC..)";
			// 
			// TxtArtikelNr
			// 
			this.TxtArtikelNr.BackColor = System.Drawing.SystemColors.Window;
			this.TxtArtikelNr.EvaluationType = System.TypeCode.Empty;
			this.TxtArtikelNr.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
			this.TxtArtikelNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TxtArtikelNr.Location = new System.Drawing.Point(186, 15);
			this.TxtArtikelNr.Name = "TxtArtikelNr";
			this.TxtArtikelNr.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.TxtArtikelNr.Size = new System.Drawing.Size(129, 20);
			this.TxtArtikelNr.TabIndex = 25;
			this.TxtArtikelNr.ToolTipText = "";
			// 
			// lannenoLabel21
			// 
			this.lannenoLabel21.AutoSize = true;
			this.lannenoLabel21.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lannenoLabel21.Location = new System.Drawing.Point(4, 18);
			this.lannenoLabel21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lannenoLabel21.Name = "lannenoLabel21";
			this.lannenoLabel21.Size = new System.Drawing.Size(184, 14);
			this.lannenoLabel21.TabIndex = 24;
			this.lannenoLabel21.Text = "Artikelnr (NR..)";
			// 
			// radPageViewPage6
			// 
			this.radPageViewPage6.Controls.Add(this.btnRegNeu);
			this.radPageViewPage6.Controls.Add(this.radGroupBox2);
			this.radPageViewPage6.Controls.Add(this.radGroupBox1);
			this.radPageViewPage6.ItemSize = new System.Drawing.SizeF(124F, 28F);
			this.radPageViewPage6.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage6.Name = "radPageViewPage6";
			this.radPageViewPage6.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage6.Text = "radPageViewPage6";
			// 
			// radPageViewPage7
			// 
			this.radPageViewPage7.Controls.Add(this.radLabel18);
			this.radPageViewPage7.Controls.Add(this.radGroupBox10);
			this.radPageViewPage7.Controls.Add(this.radGroupBox5);
			this.radPageViewPage7.Controls.Add(this.btnRegNeuEU);
			this.radPageViewPage7.Controls.Add(this.radGroupBox6);
			this.radPageViewPage7.ItemSize = new System.Drawing.SizeF(39F, 28F);
			this.radPageViewPage7.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage7.Name = "radPageViewPage7";
			this.radPageViewPage7.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage7.Text = "radPageViewPage7";
			// 
			// radPageViewPage8
			// 
			this.radPageViewPage8.Controls.Add(this.radGroupBox7);
			this.radPageViewPage8.Controls.Add(this.radGroupBox9);
			this.radPageViewPage8.Controls.Add(this.btnOK);
			this.radPageViewPage8.Controls.Add(this.radLabel31);
			this.radPageViewPage8.ItemSize = new System.Drawing.SizeF(135F, 28F);
			this.radPageViewPage8.Location = new System.Drawing.Point(10, 33);
			this.radPageViewPage8.Name = "radPageViewPage8";
			this.radPageViewPage8.Size = new System.Drawing.Size(1412, 245);
			this.radPageViewPage8.Text = "radPageViewPage8";
			// 
			// radGroupBox7
			// 
			this.radGroupBox7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox7.Controls.Add(this.btnMulde);
			this.radGroupBox7.Controls.Add(this.radLabel32);
			this.radGroupBox7.HeaderMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.radGroupBox7.HeaderText = "Abweichende MLk-Mulde";
			this.radGroupBox7.Location = new System.Drawing.Point(507, 61);
			this.radGroupBox7.Name = "radGroupBox7";
			this.radGroupBox7.Size = new System.Drawing.Size(486, 100);
			this.radGroupBox7.TabIndex = 2;
			this.radGroupBox7.Text = "Abweichende MLk-Mulde";
			// 
			// btnMulde
			// 
			this.btnMulde.Location = new System.Drawing.Point(12, 47);
			this.btnMulde.Name = "btnMulde";
			this.btnMulde.Size = new System.Drawing.Size(172, 32);
			this.btnMulde.TabIndex = 0;
			this.btnMulde.Text = "btnMulde";
			this.btnMulde.Click += new System.EventHandler(this.btnMulde_Click);
			// 
			// radLabel32
			// 
			this.radLabel32.ForeColor = System.Drawing.Color.Black;
			this.radLabel32.Location = new System.Drawing.Point(195, 54);
			this.radLabel32.Name = "radLabel32";
			this.radLabel32.Size = new System.Drawing.Size(130, 18);
			this.radLabel32.TabIndex = 1;
			this.radLabel32.Text = "Mulde für Drittland verweis.";
			// 
			// radGroupBox9
			// 
			this.radGroupBox9.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox9.Controls.Add(this.ddlMulde);
			this.radGroupBox9.Controls.Add(this.radLabel7);
			this.radGroupBox9.HeaderMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.radGroupBox9.HeaderText = "radGroupBox9";
			this.radGroupBox9.Location = new System.Drawing.Point(10, 62);
			this.radGroupBox9.Name = "radGroupBox9";
			this.radGroupBox9.Size = new System.Drawing.Size(486, 99);
			this.radGroupBox9.TabIndex = 1;
			this.radGroupBox9.Text = "radGroupBox9";
			// 
			// ddlMulde
			// 
			this.ddlMulde.DisplayMember = "Text";
			this.ddlMulde.DropDownAnimationEnabled = true;
			this.ddlMulde.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.ddlMulde.Location = new System.Drawing.Point(12, 65);
			this.ddlMulde.Name = "ddlMulde";
			this.ddlMulde.Size = new System.Drawing.Size(172, 20);
			this.ddlMulde.TabIndex = 1;
			this.ddlMulde.ValueMember = "value";
			this.ddlMulde.SelectedValueChanged += new System.EventHandler(this.ddlMulde_SelectedValueChanged);
			// 
			// radLabel7
			// 
			this.radLabel7.ForeColor = System.Drawing.Color.Gray;
			this.radLabel7.Location = new System.Drawing.Point(12, 43);
			this.radLabel7.Name = "radLabel7";
			this.radLabel7.Size = new System.Drawing.Size(455, 18);
			this.radLabel7.TabIndex = 0;
			this.radLabel7.Text = "radLabel7";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Location = new System.Drawing.Point(1309, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 180);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "Neue Regelung anlegen";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click1);
			// 
			// radLabel31
			// 
			this.radLabel31.AutoSize = false;
			this.radLabel31.ForeColor = System.Drawing.Color.Gray;
			this.radLabel31.Location = new System.Drawing.Point(10, 3);
			this.radLabel31.Name = "radLabel31";
			this.radLabel31.Size = new System.Drawing.Size(983, 47);
			this.radLabel31.TabIndex = 0;
			this.radLabel31.Text = resources.GetString("radLabel31.Text");
			// 
			// radPageViewPage5
			// 
			this.radPageViewPage5.Controls.Add(this.btnMLKNew);
			this.radPageViewPage5.Controls.Add(this.radGroupBox3);
			this.radPageViewPage5.Controls.Add(this.radGroupBox4);
			this.radPageViewPage5.ItemSize = new System.Drawing.SizeF(92F, 28F);
			this.radPageViewPage5.Location = new System.Drawing.Point(10, 37);
			this.radPageViewPage5.Name = "radPageViewPage5";
			this.radPageViewPage5.Size = new System.Drawing.Size(1412, 241);
			this.radPageViewPage5.Text = "Schema";
			// 
			// btnMLKNew
			// 
			this.btnMLKNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMLKNew.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMLKNew.ForeColor = System.Drawing.Color.Black;
			this.btnMLKNew.Location = new System.Drawing.Point(1309, 3);
			this.btnMLKNew.Name = "btnMLKNew";
			this.btnMLKNew.Size = new System.Drawing.Size(100, 180);
			this.btnMLKNew.TabIndex = 4;
			this.btnMLKNew.Text = "Neue Regelung anlegen";
			this.btnMLKNew.Click += new System.EventHandler(this.GenBtnNeunew_Click);
			// 
			// radGroupBox3
			// 
			this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox3.Controls.Add(this.radLabel34);
			this.radGroupBox3.Controls.Add(this.radCheckBox4);
			this.radGroupBox3.Controls.Add(this.radLabel33);
			this.radGroupBox3.Controls.Add(this.radCheckBox3);
			this.radGroupBox3.Controls.Add(this.ddlKennzeichenStilFrist);
			this.radGroupBox3.Controls.Add(this.ddlKennzechenStil);
			this.radGroupBox3.Controls.Add(this.radLabel10);
			this.radGroupBox3.Controls.Add(this.radLabel11);
			this.radGroupBox3.HeaderText = "Inland";
			this.radGroupBox3.Location = new System.Drawing.Point(457, 4);
			this.radGroupBox3.Name = "radGroupBox3";
			this.radGroupBox3.Size = new System.Drawing.Size(447, 188);
			this.radGroupBox3.TabIndex = 1;
			this.radGroupBox3.Text = "Inland";
			// 
			// radLabel34
			// 
			this.radLabel34.Location = new System.Drawing.Point(9, 127);
			this.radLabel34.Name = "radLabel34";
			this.radLabel34.Size = new System.Drawing.Size(405, 18);
			this.radLabel34.TabIndex = 13;
			this.radLabel34.Text = "Abweichende MLk-Mulde V. Kennzeichnungsstil bei Frist 3 (DE-FR-LA) / Seite 10 auf" +
    "nehmen";
			// 
			// radCheckBox4
			// 
			this.radCheckBox4.Location = new System.Drawing.Point(416, 129);
			this.radCheckBox4.Name = "radCheckBox4";
			this.radCheckBox4.ReadOnly = true;
			this.radCheckBox4.Size = new System.Drawing.Size(15, 15);
			this.radCheckBox4.TabIndex = 12;
			// 
			// radLabel33
			// 
			this.radLabel33.Location = new System.Drawing.Point(9, 103);
			this.radLabel33.Name = "radLabel33";
			this.radLabel33.Size = new System.Drawing.Size(362, 18);
			this.radLabel33.TabIndex = 11;
			this.radLabel33.Text = "radLabel33";
			// 
			// radCheckBox3
			// 
			this.radCheckBox3.Location = new System.Drawing.Point(416, 105);
			this.radCheckBox3.Name = "radCheckBox3";
			this.radCheckBox3.ReadOnly = true;
			this.radCheckBox3.Size = new System.Drawing.Size(15, 15);
			this.radCheckBox3.TabIndex = 10;
			// 
			// ddlKennzeichenStilFrist
			// 
			this.ddlKennzeichenStilFrist.CheckedMember = "short";
			this.ddlKennzeichenStilFrist.DisplayMember = "text";
			this.ddlKennzeichenStilFrist.DropDownAnimationEnabled = true;
			this.ddlKennzeichenStilFrist.Location = new System.Drawing.Point(123, 67);
			this.ddlKennzeichenStilFrist.Name = "ddlKennzeichenStilFrist";
			this.ddlKennzeichenStilFrist.Size = new System.Drawing.Size(202, 20);
			this.ddlKennzeichenStilFrist.TabIndex = 8;
			this.ddlKennzeichenStilFrist.ValueMember = "value";
			this.ddlKennzeichenStilFrist.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.RadCheckedDropDownList_ItemCheckedChanged);
			// 
			// ddlKennzechenStil
			// 
			this.ddlKennzechenStil.DropDownAnimationEnabled = true;
			this.ddlKennzechenStil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.ddlKennzechenStil.Location = new System.Drawing.Point(123, 31);
			this.ddlKennzechenStil.Name = "ddlKennzechenStil";
			this.ddlKennzechenStil.Size = new System.Drawing.Size(202, 20);
			this.ddlKennzechenStil.TabIndex = 6;
			// 
			// radLabel10
			// 
			this.radLabel10.Location = new System.Drawing.Point(9, 68);
			this.radLabel10.Name = "radLabel10";
			this.radLabel10.Size = new System.Drawing.Size(100, 18);
			this.radLabel10.TabIndex = 5;
			this.radLabel10.Text = "zugeordneter" +
    "Stil";
			// 
			// radLabel11
			// 
			this.radLabel11.Location = new System.Drawing.Point(9, 32);
			this.radLabel11.Name = "radLabel11";
			this.radLabel11.Size = new System.Drawing.Size(87, 18);
			this.radLabel11.TabIndex = 4;
			this.radLabel11.Text = "Nachweisstil NWS";
			// 
			// radGroupBox4
			// 
			this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox4.Controls.Add(this.radLabel12);
			this.radGroupBox4.Controls.Add(this.radCheckBox2);
			this.radGroupBox4.Controls.Add(this.radLabel13);
			this.radGroupBox4.Controls.Add(this.radCheckBox1);
			this.radGroupBox4.Controls.Add(this.ddlKennzeichnungAnweisung);
			this.radGroupBox4.Controls.Add(this.ddlKennzeichenAnweisung);
			this.radGroupBox4.Controls.Add(this.radLabel5);
			this.radGroupBox4.Controls.Add(this.radLabel6);
			this.radGroupBox4.HeaderText = "EUMit";
			this.radGroupBox4.Location = new System.Drawing.Point(4, 4);
			this.radGroupBox4.Name = "radGroupBox4";
			this.radGroupBox4.Size = new System.Drawing.Size(447, 188);
			this.radGroupBox4.TabIndex = 0;
			this.radGroupBox4.Text = "EUMit";
			// 
			// radLabel12
			// 
			this.radLabel12.Location = new System.Drawing.Point(12, 127);
			this.radLabel12.Name = "radLabel12";
			this.radLabel12.Size = new System.Drawing.Size(405, 18);
			this.radLabel12.TabIndex = 9;
			this.radLabel12.Text = "Abweichende MLk-Mulde V. Kennzeichnungsstil bei Anweisung 1 (DE-FR-LA) / Seite 9 a" +
    "ufnehmen";
			// 
			// radCheckBox2
			// 
			this.radCheckBox2.Location = new System.Drawing.Point(419, 129);
			this.radCheckBox2.Name = "radCheckBox2";
			this.radCheckBox2.ReadOnly = true;
			this.radCheckBox2.Size = new System.Drawing.Size(15, 15);
			this.radCheckBox2.TabIndex = 8;
			// 
			// radLabel13
			// 
			this.radLabel13.Location = new System.Drawing.Point(12, 103);
			this.radLabel13.Name = "radLabel13";
			this.radLabel13.Size = new System.Drawing.Size(362, 18);
			this.radLabel13.TabIndex = 7;
			this.radLabel13.Text = "Einfügung "+
    "Blanko Absender (was ist das??) (BFS Bonn)/ Seite 9 aufnehmen";
			// 
			// radCheckBox1
			// 
			this.radCheckBox1.Location = new System.Drawing.Point(419, 105);
			this.radCheckBox1.Name = "radCheckBox1";
			this.radCheckBox1.ReadOnly = true;
			this.radCheckBox1.Size = new System.Drawing.Size(15, 15);
			this.radCheckBox1.TabIndex = 6;
			// 
			// ddlKennzeichnungAnweisung
			// 
			this.ddlKennzeichnungAnweisung.CheckedMember = "short";
			this.ddlKennzeichnungAnweisung.DisplayMember = "text";
			this.ddlKennzeichnungAnweisung.DropDownAnimationEnabled = true;
			this.ddlKennzeichnungAnweisung.Location = new System.Drawing.Point(130, 67);
			this.ddlKennzeichnungAnweisung.Name = "ddlKennzeichnungAnweisung";
			this.ddlKennzeichnungAnweisung.Size = new System.Drawing.Size(202, 20);
			this.ddlKennzeichnungAnweisung.TabIndex = 5;
			this.ddlKennzeichnungAnweisung.ValueMember = "value";
			this.ddlKennzeichnungAnweisung.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.RadCheckedDropDownList_ItemCheckedChanged);
			// 
			// ddlKennzeichenAnweisung
			// 
			this.ddlKennzeichenAnweisung.DropDownAnimationEnabled = true;
			this.ddlKennzeichenAnweisung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.ddlKennzeichenAnweisung.Location = new System.Drawing.Point(130, 31);
			this.ddlKennzeichenAnweisung.Name = "ddlKennzeichenAnweisung";
			this.ddlKennzeichenAnweisung.Size = new System.Drawing.Size(202, 20);
			this.ddlKennzeichenAnweisung.TabIndex = 2;
			// 
			// radLabel5
			// 
			this.radLabel5.Location = new System.Drawing.Point(12, 68);
			this.radLabel5.Name = "radLabel5";
			this.radLabel5.Size = new System.Drawing.Size(100, 18);
			this.radLabel5.TabIndex = 1;
			this.radLabel5.Text = "zugeordneter" +
    "Stil";
			// 
			// radLabel6
			// 
			this.radLabel6.Location = new System.Drawing.Point(12, 32);
			this.radLabel6.Name = "radLabel6";
			this.radLabel6.Size = new System.Drawing.Size(87, 18);
			this.radLabel6.TabIndex = 0;
			this.radLabel6.Text = "Nachweisstil NWS";
			// 
			// radGridView1
			// 
			this.radGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.radGridView1.AutoLayout = false;
			this.radGridView1.HierachyLevel = 0;
			this.radGridView1.IDColumnName = null;
			this.radGridView1.Location = new System.Drawing.Point(0, 53);
			// 
			// 
			// 
			this.radGridView1.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			this.radGridView1.MasterTemplate.AllowAddNewRow = false;
			this.radGridView1.MasterTemplate.AllowDeleteRow = false;
			this.radGridView1.MasterTemplate.AllowEditRow = false;
			this.radGridView1.MasterTemplate.AllowRowResize = false;
			this.radGridView1.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
			this.radGridView1.MasterTemplate.EnableFiltering = true;
			this.radGridView1.MasterTemplate.EnableGrouping = false;
			this.radGridView1.MasterTemplate.MultiSelect = true;
			this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.radGridView1.Name = "radGridView1";
			this.radGridView1.SelectedTemplate = null;
			this.radGridView1.ShowAssignedColumnsOnly = false;
			this.radGridView1.Size = new System.Drawing.Size(1433, 384);
			this.radGridView1.TabIndex = 1;
			this.radGridView1.TitleText = "";
			this.radGridView1.SelectionChanged += new System.EventHandler(this.radGridView1_SelectionChanged);
			// 
			// radGroupBox8
			// 
			this.radGroupBox8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.radGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.radGroupBox8.Controls.Add(this.radLabel41);
			this.radGroupBox8.Controls.Add(this.spnRund);
			this.radGroupBox8.Controls.Add(this.spnRund2);
			this.radGroupBox8.Controls.Add(this.radButton1);
			this.radGroupBox8.Controls.Add(this.lannenoLabel6);
			this.radGroupBox8.HeaderText = "";
			this.radGroupBox8.Location = new System.Drawing.Point(0, 7);
			this.radGroupBox8.Name = "radGroupBox8";
			this.radGroupBox8.Size = new System.Drawing.Size(1433, 40);
			this.radGroupBox8.TabIndex = 0;
			// 
			// radLabel41
			// 
			this.radLabel41.Location = new System.Drawing.Point(208, 10);
			this.radLabel41.Name = "radLabel41";
			this.radLabel41.Size = new System.Drawing.Size(77, 18);
			this.radLabel41.TabIndex = 1;
			this.radLabel41.Text = "nach Auftragsnr. ab";
			// 
			// spnRund
			// 
			this.spnRund.EnableNullValueInput = true;
			this.spnRund.Location = new System.Drawing.Point(287, 9);
			this.spnRund.Name = "spnRund";
			this.spnRund.ShowUpDownButtons = false;
			this.spnRund.Size = new System.Drawing.Size(100, 20);
			this.spnRund.TabIndex = 2;
			this.spnRund.NullableValue = null;
			// 
			// spnRund2
			// 
			this.spnRund2.EnableNullValueInput = true;
			this.spnRund2.Location = new System.Drawing.Point(63, 9);
			this.spnRund2.Name = "spnRund2";
			this.spnRund2.ShowUpDownButtons = false;
			this.spnRund2.Size = new System.Drawing.Size(100, 20);
			this.spnRund2.TabIndex = 1;
			this.spnRund2.NullableValue = null;
			// 
			// radButton1
			// 
			this.radButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.radButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radButton1.Location = new System.Drawing.Point(419, 8);
			this.radButton1.Name = "radButton1";
			this.radButton1.Size = new System.Drawing.Size(109, 24);
			this.radButton1.TabIndex = 2;
			this.radButton1.Text = "schliessen";
			this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
			// 
			// lannenoLabel6
			// 
			this.lannenoLabel6.Location = new System.Drawing.Point(5, 10);
			this.lannenoLabel6.Name = "lannenoLabel6";
			this.lannenoLabel6.Size = new System.Drawing.Size(52, 18);
			this.lannenoLabel6.TabIndex = 0;
			this.lannenoLabel6.Text = "bis Auftrag";
			// 
			// dataGridViewDesignDS
			// 
			this.dataGridViewDesignDS.DataSetName = "MassenAenderungAS";
			this.dataGridViewDesignDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// frmMassenaenderungAS
			// 
			this.AcceptButton = this.radButton1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1433, 732);
			this.Controls.Add(this.radGroupBox8);
			this.Controls.Add(this.radPageView1);
			this.Controls.Add(this.radGridView1);
			this.Name = "frmMassenaenderungAS";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Massenänderung Auftragsverarbeitung Sendungsdaten";
			((System.ComponentModel.ISupportInitialize)(this.btnRegNeu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
			this.radGroupBox1.ResumeLayout(false);
			this.radGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlFreistellung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGültigVon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeEuro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeProzent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
			this.radGroupBox2.ResumeLayout(false);
			this.radGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlFreistellungEU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGültigVonEU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeEuroEU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnFreigrenzeProzentEU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox5)).EndInit();
			this.radGroupBox5.ResumeLayout(false);
			this.radGroupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKundenRegNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundenNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerlagert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlLand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
			this.radGroupBox6.ResumeLayout(false);
			this.radGroupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKundenNr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzH1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugfzL1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnRegNeuEU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox10)).EndInit();
			this.radGroupBox10.ResumeLayout(false);
			this.radGroupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEU8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlLandEU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEU1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
			this.radPageView1.ResumeLayout(false);
			this.radPageViewPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
			this.panel1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.datMBEnde)).EndInit();
			this.lannenoGroupBox1.ResumeLayout(false);
			this.lannenoGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.datMBBeginn)).EndInit();
			this.lannenoGroupBox2.ResumeLayout(false);
			this.lannenoGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.datRVBeginn)).EndInit();
			this.radPageViewPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnNewEU)).EndInit();
			this.radPageViewPage3.ResumeLayout(false);
			this.radPageViewPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnBonitaetPruefen)).EndInit();
			this.radPageViewPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnArtikelNew)).EndInit();
			this.lannenoGroupBox5.ResumeLayout(false);
			this.lannenoGroupBox5.PerformLayout();
			this.lannenoGroupBox6.ResumeLayout(false);
			this.lannenoGroupBox6.PerformLayout();
			this.lannenoGroupBox7.ResumeLayout(false);
			this.lannenoGroupBox7.PerformLayout();
			this.radPageViewPage6.ResumeLayout(false);
			this.radPageViewPage7.ResumeLayout(false);
			this.radPageViewPage7.PerformLayout();
			this.radPageViewPage8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox7)).EndInit();
			this.radGroupBox7.ResumeLayout(false);
			this.radGroupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnMulde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox9)).EndInit();
			this.radGroupBox9.ResumeLayout(false);
			this.radGroupBox9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlMulde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
			this.radPageViewPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnMLKNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
			this.radGroupBox3.ResumeLayout(false);
			this.radGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzeichenStilFrist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzechenStil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
			this.radGroupBox4.ResumeLayout(false);
			this.radGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzeichnungAnweisung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlKennzeichenAnweisung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGroupBox8)).EndInit();
			this.radGroupBox8.ResumeLayout(false);
			this.radGroupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radLabel41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRund)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRund2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lannenoLabel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDesignDS)).EndInit();
            // Controls the pieces use, laid out in one panel (no designer layout was handed down)
            pnlSteuerelemente = new FlowLayoutPanel();
            pnlSteuerelemente.Dock = DockStyle.Fill;
            pnlSteuerelemente.AutoScroll = true;
            cmbStromTarif = new Telerik.WinControls.UI.RadDropDownList();
            cmbStromTarif.Name = "cmbStromTarif";
            pnlSteuerelemente.Controls.Add(cmbStromTarif);
            cmbGasTarif = new Telerik.WinControls.UI.RadDropDownList();
            cmbGasTarif.Name = "cmbGasTarif";
            pnlSteuerelemente.Controls.Add(cmbGasTarif);
            tbTarifgruppenWO = new TextBox();
            tbTarifgruppenWO.Name = "tbTarifgruppenWO";
            pnlSteuerelemente.Controls.Add(tbTarifgruppenWO);
            tbTarifgruppenGO = new TextBox();
            tbTarifgruppenGO.Name = "tbTarifgruppenGO";
            pnlSteuerelemente.Controls.Add(tbTarifgruppenGO);
            tbTarifgruppenMO = new TextBox();
            tbTarifgruppenMO.Name = "tbTarifgruppenMO";
            pnlSteuerelemente.Controls.Add(tbTarifgruppenMO);
            cmbStatusWO = new Telerik.WinControls.UI.RadDropDownList();
            cmbStatusWO.Name = "cmbStatusWO";
            pnlSteuerelemente.Controls.Add(cmbStatusWO);
            cmbStatusGO = new Telerik.WinControls.UI.RadDropDownList();
            cmbStatusGO.Name = "cmbStatusGO";
            pnlSteuerelemente.Controls.Add(cmbStatusGO);
            cmbMOStatus = new Telerik.WinControls.UI.RadDropDownList();
            cmbMOStatus.Name = "cmbMOStatus";
            pnlSteuerelemente.Controls.Add(cmbMOStatus);
            cmbAufschlagsaenderung = new Telerik.WinControls.UI.RadCheckedDropDownList();
            cmbAufschlagsaenderung.Name = "cmbAufschlagsaenderung";
            pnlSteuerelemente.Controls.Add(cmbAufschlagsaenderung);
            lannenoBevollmächtigung = new lanneno.UI.BonitaetCenter.EHControl();
            lannenoBevollmächtigung.Name = "lannenoBevollmächtigung";
            pnlSteuerelemente.Controls.Add(lannenoBevollmächtigung);
            lannenoReferenzmerkmale = new lanneno.UI.BonitaetCenter.EHControl();
            lannenoReferenzmerkmale.Name = "lannenoReferenzmerkmale";
            pnlSteuerelemente.Controls.Add(lannenoReferenzmerkmale);
            lannenoSVEMassenAenderung = new lanneno.UI.BonitaetCenter.ZahlngsmoalitätenControl();
            lannenoSVEMassenAenderung.Name = "lannenoSVEMassenAenderung";
            pnlSteuerelemente.Controls.Add(lannenoSVEMassenAenderung);
            rpMassenSv = new Telerik.WinControls.UI.RadPageViewPage();
            rpMassenSv.Name = "rpMassenSv";
            radPageView1.Pages.Add(rpMassenSv);
            rpMerkmal = new Telerik.WinControls.UI.RadPageViewPage();
            rpMerkmal.Name = "rpMerkmal";
            radPageView1.Pages.Add(rpMerkmal);
            rpDisStWer = new Telerik.WinControls.UI.RadPageViewPage();
            rpDisStWer.Name = "rpDisStWer";
            radPageView1.Pages.Add(rpDisStWer);
            rpSzenario = new Telerik.WinControls.UI.RadPageViewPage();
            rpSzenario.Name = "rpSzenario";
            radPageView1.Pages.Add(rpSzenario);
            rpBevollmaechtigung = new Telerik.WinControls.UI.RadPageViewPage();
            rpBevollmaechtigung.Name = "rpBevollmaechtigung";
            radPageView1.Pages.Add(rpBevollmaechtigung);
            rpFehlercodes = new Telerik.WinControls.UI.RadPageViewPage();
            rpFehlercodes.Name = "rpFehlercodes";
            radPageView1.Pages.Add(rpFehlercodes);
            rpAnschreiben = new Telerik.WinControls.UI.RadPageViewPage();
            rpAnschreiben.Name = "rpAnschreiben";
            radPageView1.Pages.Add(rpAnschreiben);
            FragebögenGfüllaME = new Telerik.WinControls.UI.RadPageViewPage();
            FragebögenGfüllaME.Name = "FragebögenGfüllaME";
            radPageView1.Pages.Add(FragebögenGfüllaME);
            txtLieferstellePLZ = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            AuQHJ96ycL = new Control();
            BtjH8asp9I = new Control();
            txtName1 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            CU3AoMDg7u = new Control();
            txtGeschaeftspartnerName = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtVorname1 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            Fo9AlMfLgU = new Control();
            txtLieferstelleTitel = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            GhkA2ovSJS = new Control();
            spnAnzahlAbnahmestellen = new Telerik.WinControls.UI.RadSpinEditor();
            txtName2 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtHerrnFrau = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            KRcAOSxGjt = new Control();
            KehHpUqNUJ = new Control();
            NAkAn6lWUq = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            NS2ASxvbug = new Control();
            NZpfbQ4CN8 = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            PegAudopZF = new Control();
            cboGasTarifzusaetze = new Telerik.WinControls.UI.RadCheckedDropDownList();
            txtWeblogin = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtLieferstelleOrt = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            chkGasTarifzusaetzeUnterschiedlich = new CheckBox();
            WYuAskw5qJ = new Control();
            XPwfJiAwis = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            dtLieferstelle = new System.Data.DataTable();
            cboLieferstelleAnrede = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            txtAuftragsdatenInfo = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            cboBriefanrede = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            btnAnschreibenspeichern = new Button();
            btnMassenaenderungGO = new Button();
            btnMassenaenderungMO = new Button();
            cbGasAufschlag = new Telerik.WinControls.UI.RadSpinEditor();
            cbStromAufschlag = new Telerik.WinControls.UI.RadSpinEditor();
            cbxABnrKanzleiChanged = new Control();
            cbxBonsherpaChanged = new Control();
            cbxGasNachgereichtChanged = new Control();
            cbxZweiterGasAufschlag = new Telerik.WinControls.UI.RadSpinEditor();
            cbxZweiterStromAufschlag = new Telerik.WinControls.UI.RadSpinEditor();
            cmbMaSAStatBonSherpa = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            cmbMaSAStatKanzlei = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            cmbMaSAStatusGas = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            ddlCbAussteuerung = new Telerik.WinControls.UI.RadDropDownList();
            ddlLeistungsentgeltGas = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            ddlLeistungsentgeltStrom = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            dtpBonSherpaEingangsdatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpGasAufschlagGueltigkeit = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpGasDlAbgabedatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpGasNachgereichtAm = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpKanzleieingangsdatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpNachgereichtAm = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpNachgereichtAmKanz = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpStromAufschlagGueltigkeit = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            txtKundennummer = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtAnsprechpartnerVorname = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            g1CHC0uqR3 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            g2HfiOk90e = new Control();
            gt2AFLVJIL = new Control();
            dtGeschaeftspartner = new System.Data.DataTable();
            chkGasTarifzusaetzeGleich = new CheckBox();
            chkStromTarifzusaetzeGleich = new CheckBox();
            lbGO = new Label();
            lbMO = new Label();
            lbWO = new Label();
            lblAnschreiben = new Label();
            lblCountGO = new Label();
            lblCountMO = new Label();
            lblCountWO = new Label();
            lblFillFields = new Label();
            lblGO = new Label();
            lblWO = new Label();
            txtWebpasswort = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            nuXfHyiowi = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            pbGO = new Control();
            pbMO = new Control();
            pbWO = new Control();
            txtLieferstelleStrasse = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtVorname2 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            radButton15 = new Control();
            rbGasDirektantrag = new Control();
            rbMessungDirektauswahl = new Control();
            rbStromDirektauswahlwenn = new Control();
            rtlabelMaSABNRGas = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            rtlabelMaSABNRKanzlei = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            rtlabelMaSABNRbonSherpa = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            tbKanzleiwechselnGasASErste = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            tbKanzleiwechselnMessungASGas = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            tbKanzleiwechselnStromASErste = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtLieferstelleAnsprechpartner = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtAkzKanzlei = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtAkzKanzleiGas = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtMaSAAktzKanzlei = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            cboStromTarifzusaetze = new Telerik.WinControls.UI.RadCheckedDropDownList();
            chkStromTarifzusaetzeUnterschiedlich = new CheckBox();
            dtKundenAuftragsdaten = new System.Data.DataTable();
            txtKdID = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            txtLieferstellePLZ.Name = "txtLieferstellePLZ";
            pnlSteuerelemente.Controls.Add(txtLieferstellePLZ);
            AuQHJ96ycL.Name = "AuQHJ96ycL";
            pnlSteuerelemente.Controls.Add(AuQHJ96ycL);
            BtjH8asp9I.Name = "BtjH8asp9I";
            pnlSteuerelemente.Controls.Add(BtjH8asp9I);
            txtName1.Name = "txtName1";
            pnlSteuerelemente.Controls.Add(txtName1);
            CU3AoMDg7u.Name = "CU3AoMDg7u";
            pnlSteuerelemente.Controls.Add(CU3AoMDg7u);
            txtGeschaeftspartnerName.Name = "txtGeschaeftspartnerName";
            pnlSteuerelemente.Controls.Add(txtGeschaeftspartnerName);
            txtVorname1.Name = "txtVorname1";
            pnlSteuerelemente.Controls.Add(txtVorname1);
            Fo9AlMfLgU.Name = "Fo9AlMfLgU";
            pnlSteuerelemente.Controls.Add(Fo9AlMfLgU);
            txtLieferstelleTitel.Name = "txtLieferstelleTitel";
            pnlSteuerelemente.Controls.Add(txtLieferstelleTitel);
            GhkA2ovSJS.Name = "GhkA2ovSJS";
            pnlSteuerelemente.Controls.Add(GhkA2ovSJS);
            spnAnzahlAbnahmestellen.Name = "spnAnzahlAbnahmestellen";
            pnlSteuerelemente.Controls.Add(spnAnzahlAbnahmestellen);
            txtName2.Name = "txtName2";
            pnlSteuerelemente.Controls.Add(txtName2);
            txtHerrnFrau.Name = "txtHerrnFrau";
            pnlSteuerelemente.Controls.Add(txtHerrnFrau);
            KRcAOSxGjt.Name = "KRcAOSxGjt";
            pnlSteuerelemente.Controls.Add(KRcAOSxGjt);
            KehHpUqNUJ.Name = "KehHpUqNUJ";
            pnlSteuerelemente.Controls.Add(KehHpUqNUJ);
            NAkAn6lWUq.Name = "NAkAn6lWUq";
            pnlSteuerelemente.Controls.Add(NAkAn6lWUq);
            NS2ASxvbug.Name = "NS2ASxvbug";
            pnlSteuerelemente.Controls.Add(NS2ASxvbug);
            NZpfbQ4CN8.Name = "NZpfbQ4CN8";
            pnlSteuerelemente.Controls.Add(NZpfbQ4CN8);
            PegAudopZF.Name = "PegAudopZF";
            pnlSteuerelemente.Controls.Add(PegAudopZF);
            cboGasTarifzusaetze.Name = "cboGasTarifzusaetze";
            pnlSteuerelemente.Controls.Add(cboGasTarifzusaetze);
            txtWeblogin.Name = "txtWeblogin";
            pnlSteuerelemente.Controls.Add(txtWeblogin);
            txtLieferstelleOrt.Name = "txtLieferstelleOrt";
            pnlSteuerelemente.Controls.Add(txtLieferstelleOrt);
            chkGasTarifzusaetzeUnterschiedlich.Name = "chkGasTarifzusaetzeUnterschiedlich";
            pnlSteuerelemente.Controls.Add(chkGasTarifzusaetzeUnterschiedlich);
            WYuAskw5qJ.Name = "WYuAskw5qJ";
            pnlSteuerelemente.Controls.Add(WYuAskw5qJ);
            XPwfJiAwis.Name = "XPwfJiAwis";
            pnlSteuerelemente.Controls.Add(XPwfJiAwis);
            cboLieferstelleAnrede.Name = "cboLieferstelleAnrede";
            pnlSteuerelemente.Controls.Add(cboLieferstelleAnrede);
            txtAuftragsdatenInfo.Name = "txtAuftragsdatenInfo";
            pnlSteuerelemente.Controls.Add(txtAuftragsdatenInfo);
            cboBriefanrede.Name = "cboBriefanrede";
            pnlSteuerelemente.Controls.Add(cboBriefanrede);
            btnAnschreibenspeichern.Name = "btnAnschreibenspeichern";
            pnlSteuerelemente.Controls.Add(btnAnschreibenspeichern);
            btnMassenaenderungGO.Name = "btnMassenaenderungGO";
            pnlSteuerelemente.Controls.Add(btnMassenaenderungGO);
            btnMassenaenderungMO.Name = "btnMassenaenderungMO";
            pnlSteuerelemente.Controls.Add(btnMassenaenderungMO);
            cbGasAufschlag.Name = "cbGasAufschlag";
            pnlSteuerelemente.Controls.Add(cbGasAufschlag);
            cbStromAufschlag.Name = "cbStromAufschlag";
            pnlSteuerelemente.Controls.Add(cbStromAufschlag);
            cbxABnrKanzleiChanged.Name = "cbxABnrKanzleiChanged";
            pnlSteuerelemente.Controls.Add(cbxABnrKanzleiChanged);
            cbxBonsherpaChanged.Name = "cbxBonsherpaChanged";
            pnlSteuerelemente.Controls.Add(cbxBonsherpaChanged);
            cbxGasNachgereichtChanged.Name = "cbxGasNachgereichtChanged";
            pnlSteuerelemente.Controls.Add(cbxGasNachgereichtChanged);
            cbxZweiterGasAufschlag.Name = "cbxZweiterGasAufschlag";
            pnlSteuerelemente.Controls.Add(cbxZweiterGasAufschlag);
            cbxZweiterStromAufschlag.Name = "cbxZweiterStromAufschlag";
            pnlSteuerelemente.Controls.Add(cbxZweiterStromAufschlag);
            cmbMaSAStatBonSherpa.Name = "cmbMaSAStatBonSherpa";
            pnlSteuerelemente.Controls.Add(cmbMaSAStatBonSherpa);
            cmbMaSAStatKanzlei.Name = "cmbMaSAStatKanzlei";
            pnlSteuerelemente.Controls.Add(cmbMaSAStatKanzlei);
            cmbMaSAStatusGas.Name = "cmbMaSAStatusGas";
            pnlSteuerelemente.Controls.Add(cmbMaSAStatusGas);
            ddlCbAussteuerung.Name = "ddlCbAussteuerung";
            pnlSteuerelemente.Controls.Add(ddlCbAussteuerung);
            ddlLeistungsentgeltGas.Name = "ddlLeistungsentgeltGas";
            pnlSteuerelemente.Controls.Add(ddlLeistungsentgeltGas);
            ddlLeistungsentgeltStrom.Name = "ddlLeistungsentgeltStrom";
            pnlSteuerelemente.Controls.Add(ddlLeistungsentgeltStrom);
            dtpBonSherpaEingangsdatum.Name = "dtpBonSherpaEingangsdatum";
            pnlSteuerelemente.Controls.Add(dtpBonSherpaEingangsdatum);
            dtpGasAufschlagGueltigkeit.Name = "dtpGasAufschlagGueltigkeit";
            pnlSteuerelemente.Controls.Add(dtpGasAufschlagGueltigkeit);
            dtpGasDlAbgabedatum.Name = "dtpGasDlAbgabedatum";
            pnlSteuerelemente.Controls.Add(dtpGasDlAbgabedatum);
            dtpGasNachgereichtAm.Name = "dtpGasNachgereichtAm";
            pnlSteuerelemente.Controls.Add(dtpGasNachgereichtAm);
            dtpKanzleieingangsdatum.Name = "dtpKanzleieingangsdatum";
            pnlSteuerelemente.Controls.Add(dtpKanzleieingangsdatum);
            dtpNachgereichtAm.Name = "dtpNachgereichtAm";
            pnlSteuerelemente.Controls.Add(dtpNachgereichtAm);
            dtpNachgereichtAmKanz.Name = "dtpNachgereichtAmKanz";
            pnlSteuerelemente.Controls.Add(dtpNachgereichtAmKanz);
            dtpStromAufschlagGueltigkeit.Name = "dtpStromAufschlagGueltigkeit";
            pnlSteuerelemente.Controls.Add(dtpStromAufschlagGueltigkeit);
            txtKundennummer.Name = "txtKundennummer";
            pnlSteuerelemente.Controls.Add(txtKundennummer);
            txtAnsprechpartnerVorname.Name = "txtAnsprechpartnerVorname";
            pnlSteuerelemente.Controls.Add(txtAnsprechpartnerVorname);
            g1CHC0uqR3.Name = "g1CHC0uqR3";
            pnlSteuerelemente.Controls.Add(g1CHC0uqR3);
            g2HfiOk90e.Name = "g2HfiOk90e";
            pnlSteuerelemente.Controls.Add(g2HfiOk90e);
            gt2AFLVJIL.Name = "gt2AFLVJIL";
            pnlSteuerelemente.Controls.Add(gt2AFLVJIL);
            chkGasTarifzusaetzeGleich.Name = "chkGasTarifzusaetzeGleich";
            pnlSteuerelemente.Controls.Add(chkGasTarifzusaetzeGleich);
            chkStromTarifzusaetzeGleich.Name = "chkStromTarifzusaetzeGleich";
            pnlSteuerelemente.Controls.Add(chkStromTarifzusaetzeGleich);
            lbGO.Name = "lbGO";
            pnlSteuerelemente.Controls.Add(lbGO);
            lbMO.Name = "lbMO";
            pnlSteuerelemente.Controls.Add(lbMO);
            lbWO.Name = "lbWO";
            pnlSteuerelemente.Controls.Add(lbWO);
            lblAnschreiben.Name = "lblAnschreiben";
            pnlSteuerelemente.Controls.Add(lblAnschreiben);
            lblCountGO.Name = "lblCountGO";
            pnlSteuerelemente.Controls.Add(lblCountGO);
            lblCountMO.Name = "lblCountMO";
            pnlSteuerelemente.Controls.Add(lblCountMO);
            lblCountWO.Name = "lblCountWO";
            pnlSteuerelemente.Controls.Add(lblCountWO);
            lblFillFields.Name = "lblFillFields";
            pnlSteuerelemente.Controls.Add(lblFillFields);
            lblGO.Name = "lblGO";
            pnlSteuerelemente.Controls.Add(lblGO);
            lblWO.Name = "lblWO";
            pnlSteuerelemente.Controls.Add(lblWO);
            txtWebpasswort.Name = "txtWebpasswort";
            pnlSteuerelemente.Controls.Add(txtWebpasswort);
            nuXfHyiowi.Name = "nuXfHyiowi";
            pnlSteuerelemente.Controls.Add(nuXfHyiowi);
            pbGO.Name = "pbGO";
            pnlSteuerelemente.Controls.Add(pbGO);
            pbMO.Name = "pbMO";
            pnlSteuerelemente.Controls.Add(pbMO);
            pbWO.Name = "pbWO";
            pnlSteuerelemente.Controls.Add(pbWO);
            txtLieferstelleStrasse.Name = "txtLieferstelleStrasse";
            pnlSteuerelemente.Controls.Add(txtLieferstelleStrasse);
            txtVorname2.Name = "txtVorname2";
            pnlSteuerelemente.Controls.Add(txtVorname2);
            radButton15.Name = "radButton15";
            pnlSteuerelemente.Controls.Add(radButton15);
            rbGasDirektantrag.Name = "rbGasDirektantrag";
            pnlSteuerelemente.Controls.Add(rbGasDirektantrag);
            rbMessungDirektauswahl.Name = "rbMessungDirektauswahl";
            pnlSteuerelemente.Controls.Add(rbMessungDirektauswahl);
            rbStromDirektauswahlwenn.Name = "rbStromDirektauswahlwenn";
            pnlSteuerelemente.Controls.Add(rbStromDirektauswahlwenn);
            rtlabelMaSABNRGas.Name = "rtlabelMaSABNRGas";
            pnlSteuerelemente.Controls.Add(rtlabelMaSABNRGas);
            rtlabelMaSABNRKanzlei.Name = "rtlabelMaSABNRKanzlei";
            pnlSteuerelemente.Controls.Add(rtlabelMaSABNRKanzlei);
            rtlabelMaSABNRbonSherpa.Name = "rtlabelMaSABNRbonSherpa";
            pnlSteuerelemente.Controls.Add(rtlabelMaSABNRbonSherpa);
            tbKanzleiwechselnGasASErste.Name = "tbKanzleiwechselnGasASErste";
            pnlSteuerelemente.Controls.Add(tbKanzleiwechselnGasASErste);
            tbKanzleiwechselnMessungASGas.Name = "tbKanzleiwechselnMessungASGas";
            pnlSteuerelemente.Controls.Add(tbKanzleiwechselnMessungASGas);
            tbKanzleiwechselnStromASErste.Name = "tbKanzleiwechselnStromASErste";
            pnlSteuerelemente.Controls.Add(tbKanzleiwechselnStromASErste);
            txtLieferstelleAnsprechpartner.Name = "txtLieferstelleAnsprechpartner";
            pnlSteuerelemente.Controls.Add(txtLieferstelleAnsprechpartner);
            txtAkzKanzlei.Name = "txtAkzKanzlei";
            pnlSteuerelemente.Controls.Add(txtAkzKanzlei);
            txtAkzKanzleiGas.Name = "txtAkzKanzleiGas";
            pnlSteuerelemente.Controls.Add(txtAkzKanzleiGas);
            txtMaSAAktzKanzlei.Name = "txtMaSAAktzKanzlei";
            pnlSteuerelemente.Controls.Add(txtMaSAAktzKanzlei);
            cboStromTarifzusaetze.Name = "cboStromTarifzusaetze";
            pnlSteuerelemente.Controls.Add(cboStromTarifzusaetze);
            chkStromTarifzusaetzeUnterschiedlich.Name = "chkStromTarifzusaetzeUnterschiedlich";
            pnlSteuerelemente.Controls.Add(chkStromTarifzusaetzeUnterschiedlich);
            txtKdID.Name = "txtKdID";
            pnlSteuerelemente.Controls.Add(txtKdID);
            Controls.Add(pnlSteuerelemente);
            // The pieces' start page with its selection panel, dates and lists (no designer layout was handed down);
            // the bonity, fee and payment controls are the designer's creditreform, EH and ZahlungsmoralControl.
            creditreformControl = creditreform;
            ehControl = EH;
            zahlungsmodalitaetenControl = ZahlungsmoralControl;
            pageViewMassenaenderung = new Telerik.WinControls.UI.RadPageView();
            pageViewMassenaenderung.Name = "pageViewMassenaenderung";
            pageViewMassenaenderung.Dock = DockStyle.Bottom;
            pageViewMassenaenderung.Height = 200;
            pnlAuswahl = new Verwaltung.Classes.LannenoControls.LannenoPanel();
            pnlAuswahl.Name = "pnlAuswahl";
            pnlAuswahl.Dock = DockStyle.Fill;
            pnlAuswahl.AutoScroll = true;
            pageStart = new Telerik.WinControls.UI.RadPageViewPage();
            pageStart.Name = "pageStart";
            pageViewMassenaenderung.Pages.Add(pageStart);
            pageAusnahmenUndKunden = new Telerik.WinControls.UI.RadPageViewPage();
            pageAusnahmenUndKunden.Name = "pageAusnahmenUndKunden";
            pageViewMassenaenderung.Pages.Add(pageAusnahmenUndKunden);
            pageIntervall = new Telerik.WinControls.UI.RadPageViewPage();
            pageIntervall.Name = "pageIntervall";
            pageViewMassenaenderung.Pages.Add(pageIntervall);
            pageMethodik = new Telerik.WinControls.UI.RadPageViewPage();
            pageMethodik.Name = "pageMethodik";
            pageViewMassenaenderung.Pages.Add(pageMethodik);
            pageVorausberechnung = new Telerik.WinControls.UI.RadPageViewPage();
            pageVorausberechnung.Name = "pageVorausberechnung";
            pageViewMassenaenderung.Pages.Add(pageVorausberechnung);
            spinIdFirma = new Telerik.WinControls.UI.RadSpinEditor();
            spinIdFirma.Name = "spinIdFirma";
            pnlAuswahl.Controls.Add(spinIdFirma);
            radSpinEditor5 = new Telerik.WinControls.UI.RadSpinEditor();
            radSpinEditor5.Name = "radSpinEditor5";
            pnlAuswahl.Controls.Add(radSpinEditor5);
            lannenoRadDateTimePicker1 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            lannenoRadDateTimePicker1.Name = "lannenoRadDateTimePicker1";
            pnlAuswahl.Controls.Add(lannenoRadDateTimePicker1);
            lannenoRadDateTimePicker2 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            lannenoRadDateTimePicker2.Name = "lannenoRadDateTimePicker2";
            pnlAuswahl.Controls.Add(lannenoRadDateTimePicker2);
            lannenoRadDateTimePicker3 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            lannenoRadDateTimePicker3.Name = "lannenoRadDateTimePicker3";
            pnlAuswahl.Controls.Add(lannenoRadDateTimePicker3);
            dtpDatum1 = new lanneno.UI.Forms.Controls.LannenoDateTimePicker();
            dtpDatum1.Name = "dtpDatum1";
            pnlAuswahl.Controls.Add(dtpDatum1);
            lblDatum1 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            lblDatum1.Name = "lblDatum1";
            pnlAuswahl.Controls.Add(lblDatum1);
            dtpDatum2 = new lanneno.UI.Forms.Controls.LannenoDateTimePicker();
            dtpDatum2.Name = "dtpDatum2";
            pnlAuswahl.Controls.Add(dtpDatum2);
            lblDatum2 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            lblDatum2.Name = "lblDatum2";
            pnlAuswahl.Controls.Add(lblDatum2);
            dtpDatum3 = new lanneno.UI.Forms.Controls.LannenoDateTimePicker();
            dtpDatum3.Name = "dtpDatum3";
            pnlAuswahl.Controls.Add(dtpDatum3);
            lblDatum3 = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            lblDatum3.Name = "lblDatum3";
            pnlAuswahl.Controls.Add(lblDatum3);
            dtpMonatsbeginn1 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpMonatsbeginn1.Name = "dtpMonatsbeginn1";
            pnlAuswahl.Controls.Add(dtpMonatsbeginn1);
            dtpMonatsbeginn2 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            dtpMonatsbeginn2.Name = "dtpMonatsbeginn2";
            pnlAuswahl.Controls.Add(dtpMonatsbeginn2);
            ddlLeistungsentgelt1 = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ddlLeistungsentgelt1.Name = "ddlLeistungsentgelt1";
            pnlAuswahl.Controls.Add(ddlLeistungsentgelt1);
            ddlLeistungsentgelt2 = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ddlLeistungsentgelt2.Name = "ddlLeistungsentgelt2";
            pnlAuswahl.Controls.Add(ddlLeistungsentgelt2);
            ddlAussteuerungsTyp = new Telerik.WinControls.UI.RadDropDownList();
            ddlAussteuerungsTyp.Name = "ddlAussteuerungsTyp";
            pnlAuswahl.Controls.Add(ddlAussteuerungsTyp);
            gbStrom = new Telerik.WinControls.UI.RadGroupBox();
            gbStrom.Name = "gbStrom";
            pnlAuswahl.Controls.Add(gbStrom);
            gbGas = new Telerik.WinControls.UI.RadGroupBox();
            gbGas.Name = "gbGas";
            pnlAuswahl.Controls.Add(gbGas);
            gridErgebnis = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            gridErgebnis.Name = "gridErgebnis";
            pnlAuswahl.Controls.Add(gridErgebnis);
            pageStart.Controls.Add(pnlAuswahl);
            this.Controls.Add(pageViewMassenaenderung);
            this.ResumeLayout(false);

		}
		#endregion

        private Telerik.WinControls.UI.RadButton btnRegNeu;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlFreistellung;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtGültigVon;
        private Telerik.WinControls.UI.RadSpinEditor spnFreigrenzeEuro;
        private Telerik.WinControls.UI.RadSpinEditor spnFreigrenzeProzent;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlFreistellungEU;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtGültigVonEU;
        private Telerik.WinControls.UI.RadSpinEditor spnFreigrenzeEuroEU;
        private Telerik.WinControls.UI.RadSpinEditor spnFreigrenzeProzentEU;
        private Telerik.WinControls.UI.RadTextBox txtKundenRegNr;
        private Telerik.WinControls.UI.RadTextBox txtKundenNr;
        private Telerik.WinControls.UI.RadTextBox txtZugfzL;
        private Telerik.WinControls.UI.RadTextBox txtZugfzH;
        private Telerik.WinControls.UI.RadTextBox txtVerlagert;
        private Telerik.WinControls.UI.RadDropDownList ddlLand;
        private Telerik.WinControls.UI.RadTextBox txtKundenNr1;
        private Telerik.WinControls.UI.RadTextBox txtZugfzH1;
        private Telerik.WinControls.UI.RadTextBox txtZugfzL1;
        private Telerik.WinControls.UI.RadButton btnRegNeuEU;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox10;
        private Telerik.WinControls.UI.RadTextBox txtEU8;
        private Telerik.WinControls.UI.RadDropDownList ddlLandEU;
        private Telerik.WinControls.UI.RadLabel radLabel44;
        private Telerik.WinControls.UI.RadTextBox txtEU7;
        private Telerik.WinControls.UI.RadLabel radLabel43;
        private Telerik.WinControls.UI.RadTextBox txtEU6;
        private Telerik.WinControls.UI.RadLabel radLabel42;
        private Telerik.WinControls.UI.RadTextBox txtEU5;
        private Telerik.WinControls.UI.RadTextBox txtEU4;
        private Telerik.WinControls.UI.RadTextBox txtEU3;
        private Telerik.WinControls.UI.RadTextBox txtEU2;
        private Telerik.WinControls.UI.RadTextBox txtEU1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadButton btnNew;
        private Verwaltung.Classes.LannenoControls.LannenoPanel panel1;
        private Verwaltung.Classes.LannenoControls.LannenoGroupBox groupBox2;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker datMBEnde;
        private lanneno.UI.Forms.Controls.LannenoDateTimePicker dpMBEndDatum;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLaufdauer;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtVertragsende;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox ddlKündigungBeiderseits;
        private lanneno.UI.Forms.Controls.LannenoDateTimePicker dpMBBeginnDatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker datMBBeginn;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMBBeginnJahr;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMBBeginnMonat;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox ddlKündigungMB;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker datRVBeginn;
        private lanneno.UI.Forms.Controls.LannenoDateTimePicker dpRVBeginnDatum;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtRVBeginnJahr;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtRVBeginnMonat;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox ddlKündigungRV;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lannenoLabel22;
        private Telerik.WinControls.UI.RadButton btnNewEU;
        private Telerik.WinControls.UI.RadButton btnBonitaetPruefen;
        private lanneno.UI.BonitaetCenter.Creditreform creditreform;
        private lanneno.UI.BonitaetCenter.EHControl EH;
        private lanneno.UI.BonitaetCenter.ZahlngsmoalitätenControl ZahlungsmoralControl;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private Telerik.WinControls.UI.RadButton btnArtikelNew;
        private lanneno.UI.Forms.Controls.LannenoTextBox TxtSuchbegriffArt;
        private lanneno.UI.Forms.Controls.LannenoTextBox TxtArtikelArt;
        private lanneno.UI.Forms.Controls.LannenoTextBox TxtSuchbegriffHG;
        private lanneno.UI.Forms.Controls.LannenoTextBox TxtArtikelHG;
        private lanneno.UI.Forms.Controls.LannenoGroupBox lannenoGroupBox7;
        private lanneno.UI.Forms.Controls.LannenoTextBox TxtMatchcode;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel13x;
        private lanneno.UI.Forms.Controls.LannenoTextBox TxtArtikelNr;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage6;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage7;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage8;
        private Telerik.WinControls.UI.RadButton btnMulde;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox9;
        private Telerik.WinControls.UI.RadDropDownList ddlMulde;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage5;
        private Telerik.WinControls.UI.RadButton btnMLKNew;
        private Telerik.WinControls.UI.RadCheckedDropDownList ddlKennzeichenStilFrist;
        private Telerik.WinControls.UI.RadDropDownList ddlKennzechenStil;
        private Telerik.WinControls.UI.RadCheckedDropDownList ddlKennzeichnungAnweisung;
        private Telerik.WinControls.UI.RadDropDownList ddlKennzeichenAnweisung;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridView1;
        private Telerik.WinControls.UI.RadLabel radLabel41;
        private Telerik.WinControls.UI.RadSpinEditor spnRund;
        private Telerik.WinControls.UI.RadSpinEditor spnRund2;
        private lanneno.Data.DataGridViewDesign.DataGridViewDesignDs dataGridViewDesignDS;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLieferstellePLZ;
        private Control AuQHJ96ycL;
        private Control BtjH8asp9I;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtName1;
        private Control CU3AoMDg7u;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtGeschaeftspartnerName;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtVorname1;
        private Control Fo9AlMfLgU;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLieferstelleTitel;
        private Control GhkA2ovSJS;
        private Telerik.WinControls.UI.RadSpinEditor spnAnzahlAbnahmestellen;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtName2;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtHerrnFrau;
        private Control KRcAOSxGjt;
        private Control KehHpUqNUJ;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox NAkAn6lWUq;
        private Control NS2ASxvbug;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox NZpfbQ4CN8;
        private Control PegAudopZF;
        private Telerik.WinControls.UI.RadCheckedDropDownList cboGasTarifzusaetze;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtWeblogin;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLieferstelleOrt;
        private CheckBox chkGasTarifzusaetzeUnterschiedlich;
        private Control WYuAskw5qJ;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox XPwfJiAwis;
        private System.Data.DataTable dtLieferstelle;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboLieferstelleAnrede;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtAuftragsdatenInfo;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboBriefanrede;
        private Button btnAnschreibenspeichern;
        private Button btnMassenaenderungGO;
        private Button btnMassenaenderungMO;
        private Telerik.WinControls.UI.RadSpinEditor cbGasAufschlag;
        private Telerik.WinControls.UI.RadSpinEditor cbStromAufschlag;
        private Control cbxABnrKanzleiChanged;
        private Control cbxBonsherpaChanged;
        private Control cbxGasNachgereichtChanged;
        private Telerik.WinControls.UI.RadSpinEditor cbxZweiterGasAufschlag;
        private Telerik.WinControls.UI.RadSpinEditor cbxZweiterStromAufschlag;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cmbMaSAStatBonSherpa;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cmbMaSAStatKanzlei;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cmbMaSAStatusGas;
        private Telerik.WinControls.UI.RadDropDownList ddlCbAussteuerung;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox ddlLeistungsentgeltGas;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox ddlLeistungsentgeltStrom;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpBonSherpaEingangsdatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGasAufschlagGueltigkeit;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGasDlAbgabedatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGasNachgereichtAm;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpKanzleieingangsdatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpNachgereichtAm;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpNachgereichtAmKanz;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpStromAufschlagGueltigkeit;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKundennummer;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtAnsprechpartnerVorname;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView g1CHC0uqR3;
        private Control g2HfiOk90e;
        private Control gt2AFLVJIL;
        private System.Data.DataTable dtGeschaeftspartner;
        private CheckBox chkGasTarifzusaetzeGleich;
        private CheckBox chkStromTarifzusaetzeGleich;
        private Label lbGO;
        private Label lbMO;
        private Label lbWO;
        private Label lblAnschreiben;
        private Label lblCountGO;
        private Label lblCountMO;
        private Label lblCountWO;
        private Label lblFillFields;
        private Label lblGO;
        private Label lblWO;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtWebpasswort;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox nuXfHyiowi;
        private Control pbGO;
        private Control pbMO;
        private Control pbWO;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLieferstelleStrasse;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtVorname2;
        private Control radButton15;
        private Control rbGasDirektantrag;
        private Control rbMessungDirektauswahl;
        private Control rbStromDirektauswahlwenn;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox rtlabelMaSABNRGas;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox rtlabelMaSABNRKanzlei;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox rtlabelMaSABNRbonSherpa;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox tbKanzleiwechselnGasASErste;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox tbKanzleiwechselnMessungASGas;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox tbKanzleiwechselnStromASErste;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtLieferstelleAnsprechpartner;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtAkzKanzlei;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtAkzKanzleiGas;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMaSAAktzKanzlei;
        private Telerik.WinControls.UI.RadCheckedDropDownList cboStromTarifzusaetze;
        private CheckBox chkStromTarifzusaetzeUnterschiedlich;
        private System.Data.DataTable dtKundenAuftragsdaten;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKdID;
        private FlowLayoutPanel pnlSteuerelemente;
    }
}
