namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public partial class frmKooperationsEdit : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private Telerik.WinControls.UI.RadButton btnApply;

        private Telerik.WinControls.UI.RadButton btnOK;

        private Telerik.WinControls.UI.RadButton btnCancel;

        private Telerik.WinControls.UI.RadTextBox txtSearch;

        private Telerik.WinControls.UI.RadLabel radLabel6;

        private Telerik.WinControls.UI.RadPageView radPageView1;

        private Telerik.WinControls.UI.RadPageViewPage pgvAllgmeines;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdFirmen;

        private System.Windows.Forms.MenuStrip menu;

        private System.Windows.Forms.ToolStripMenuItem mnuNew;

        private System.Windows.Forms.ToolStripMenuItem mnuOpen;

        private System.Windows.Forms.ToolStripMenuItem mnuDelete;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;

        private Telerik.WinControls.UI.RadGroupBox RadGroupBox7;

        private Telerik.WinControls.UI.RadLabel label10;

        private Telerik.WinControls.UI.RadLabel label9;

        private Telerik.WinControls.UI.RadButton btnReplEinst;

        private Telerik.WinControls.UI.RadButton btnReplAdr;

        private Telerik.WinControls.UI.RadTextBox txtGesZecksEinstPDl;

        private lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp lannenoDistributionStamp1;

        private Telerik.WinControls.UI.RadLabel radLabel10;

        private Telerik.WinControls.UI.RadDropDownList dplEinstSystem;

        private Telerik.WinControls.UI.RadSpinEditor spnEinstundPDlGebuehr;

        private Telerik.WinControls.UI.RadLabel label2;

        private Telerik.WinControls.UI.RadLabel label3;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;

        private Telerik.WinControls.UI.RadLabel radLabel26;

        private Telerik.WinControls.UI.RadDropDownList dplBlank;

        private Telerik.WinControls.UI.RadTextBoxControl txtBemerkung;

        private Telerik.WinControls.UI.RadLabel radLabel25;

        private Telerik.WinControls.UI.RadLabel radLabel24;

        private Telerik.WinControls.UI.RadDropDownList dplKarteType;

        private Telerik.WinControls.UI.RadLabel radLabel23;

        private Telerik.WinControls.UI.RadLabel radLabel20;

        private Telerik.WinControls.UI.RadLabel radLabel8;

        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtbGueltigBis;

        private Telerik.WinControls.UI.RadLabel radLabel9;

        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtbGueltigAb;

        private Telerik.WinControls.UI.RadDropDownList dplStatus;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;

        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtemail;

        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl btnteldirekt;

        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl btnteltele;

        private Telerik.WinControls.UI.RadLabel radLabel13;

        private Telerik.WinControls.UI.RadDropDownList dplLand;

        private Telerik.WinControls.UI.RadLabel radLabel16;

        private Telerik.WinControls.UI.RadLabel radLabel15;

        private Telerik.WinControls.UI.RadLabel radLabel14;

        private Telerik.WinControls.UI.RadLabel radLabel12;

        private Telerik.WinControls.UI.RadTextBox txtFirma;

        private Telerik.WinControls.UI.RadLabel radLabel11;

        private Telerik.WinControls.UI.RadTextBox txtFax;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;

        private Telerik.WinControls.UI.RadMaskedEditBox mskPLZ;

        private Telerik.WinControls.UI.RadLabel radLabel17;

        private Telerik.WinControls.UI.RadDropDownList cbParent;

        private Telerik.WinControls.UI.RadLabel lblProvisionChildFirmas;

        private Telerik.WinControls.UI.RadTextBox txtCity;

        private Telerik.WinControls.UI.RadLabel lblStrasse;

        private Telerik.WinControls.UI.RadTextBox txtCompanyType;

        private Telerik.WinControls.UI.RadLabel lblCompanyAddressAdditional;

        private Telerik.WinControls.UI.RadLabel lblCompanyAddress;

        private Telerik.WinControls.UI.RadTextBox txtZipCode;

        private Telerik.WinControls.UI.RadLabel radLabel21;

        private Telerik.WinControls.UI.RadTextBox txtTaxNr;

        private Telerik.WinControls.UI.RadPageViewPage pgvProdukte;

        private Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.VertragsprodukteControl vpcStatistiken;

        private Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.VertragsprodukteControl vpcWebseite;

        private Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.VertragsprodukteControl vpcBewertungen;

        private Telerik.WinControls.UI.RadPageViewPage pgvReporting;

        private Verwaltung.Formulare.Kooperationsvertraege.Reporting.ReportingControl reportingControl1;

        private Telerik.WinControls.UI.RadPageViewPage pgvDienstleistungen;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox8;

        private Telerik.WinControls.UI.RadPageView radPageView2;

        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;

        private Telerik.WinControls.UI.RadButton btnRemove1;

        private Telerik.WinControls.UI.RadButton btnAdd1;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox9;

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView lannenoRadGridView1;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox11;

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView lannenoRadGridView2;

        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage7;

        private Telerik.WinControls.UI.RadButton btnDeleteService;

        private Telerik.WinControls.UI.RadButton btnNewService;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox10;

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgvAvailableServices;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox12;

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgwServices;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox13;

        private Telerik.WinControls.UI.RadLabel lblService;

        private lanneno.UI.Forms.Controls.LannenoRadDropDownList cboService;

        private Telerik.WinControls.UI.RadPageViewPage pgvBankverbindungen;

        private LANNENO.UI.Winforms.UI.Forms.Controls.Bank.BankverbindungControl bankverbindungControl1;

        private Telerik.WinControls.UI.RadGroupBox RadGroupBox2;

        private Telerik.WinControls.UI.RadLabel radLabel29;

        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtEmailBezahlung;

        private Telerik.WinControls.UI.RadSpinEditor spnZahlungszielUeber;

        private Telerik.WinControls.UI.RadSpinEditor spnZahlungszielBis;

        private Telerik.WinControls.UI.RadLabel radLabel46;

        private Telerik.WinControls.UI.RadLabel radLabel34;

        private Telerik.WinControls.UI.RadGroupBox radGroupBox14;

        private Telerik.WinControls.UI.RadCheckBox ckbRejectNotification;

        private Telerik.WinControls.UI.RadLabel radLabel43;

        private Telerik.WinControls.UI.RadTextBox txtSteuerIDJuristischePerson;

        private Telerik.WinControls.UI.RadLabel radLabel42;

        private Telerik.WinControls.UI.RadTextBox txtSteuernummerGewerbe;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnApply = new Telerik.WinControls.UI.RadButton();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.pgvAllgmeines = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.grdFirmen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menu = new System.Windows.Forms.MenuStrip();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.RadGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
            this.label10 = new Telerik.WinControls.UI.RadLabel();
            this.label9 = new Telerik.WinControls.UI.RadLabel();
            this.btnReplEinst = new Telerik.WinControls.UI.RadButton();
            this.btnReplAdr = new Telerik.WinControls.UI.RadButton();
            this.txtGesZecksEinstPDl = new Telerik.WinControls.UI.RadTextBox();
            this.lannenoDistributionStamp1 = new lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.dplEinstSystem = new Telerik.WinControls.UI.RadDropDownList();
            this.spnEinstundPDlGebuehr = new Telerik.WinControls.UI.RadSpinEditor();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.dplBlank = new Telerik.WinControls.UI.RadDropDownList();
            this.txtBemerkung = new Telerik.WinControls.UI.RadTextBoxControl();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.dplKarteType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.dtbGueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.dtbGueltigAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dplStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtemail = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.btnteldirekt = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.btnteltele = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.dplLand = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtFirma = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtFax = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.mskPLZ = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.cbParent = new Telerik.WinControls.UI.RadDropDownList();
            this.lblProvisionChildFirmas = new Telerik.WinControls.UI.RadLabel();
            this.txtCity = new Telerik.WinControls.UI.RadTextBox();
            this.lblStrasse = new Telerik.WinControls.UI.RadLabel();
            this.txtCompanyType = new Telerik.WinControls.UI.RadTextBox();
            this.lblCompanyAddressAdditional = new Telerik.WinControls.UI.RadLabel();
            this.lblCompanyAddress = new Telerik.WinControls.UI.RadLabel();
            this.txtZipCode = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.txtTaxNr = new Telerik.WinControls.UI.RadTextBox();
            this.pgvProdukte = new Telerik.WinControls.UI.RadPageViewPage();
            this.vpcStatistiken = new Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.VertragsprodukteControl();
            this.vpcWebseite = new Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.VertragsprodukteControl();
            this.vpcBewertungen = new Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.VertragsprodukteControl();
            this.pgvReporting = new Telerik.WinControls.UI.RadPageViewPage();
            this.reportingControl1 = new Verwaltung.Formulare.Kooperationsvertraege.Reporting.ReportingControl();
            this.pgvDienstleistungen = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox8 = new Telerik.WinControls.UI.RadGroupBox();
            this.radPageView2 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnRemove1 = new Telerik.WinControls.UI.RadButton();
            this.btnAdd1 = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox9 = new Telerik.WinControls.UI.RadGroupBox();
            this.lannenoRadGridView1 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.radGroupBox11 = new Telerik.WinControls.UI.RadGroupBox();
            this.lannenoRadGridView2 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.radPageViewPage7 = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnDeleteService = new Telerik.WinControls.UI.RadButton();
            this.btnNewService = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox10 = new Telerik.WinControls.UI.RadGroupBox();
            this.dgvAvailableServices = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.radGroupBox12 = new Telerik.WinControls.UI.RadGroupBox();
            this.dgwServices = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.radGroupBox13 = new Telerik.WinControls.UI.RadGroupBox();
            this.lblService = new Telerik.WinControls.UI.RadLabel();
            this.cboService = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.pgvBankverbindungen = new Telerik.WinControls.UI.RadPageViewPage();
            this.bankverbindungControl1 = new LANNENO.UI.Winforms.UI.Forms.Controls.Bank.BankverbindungControl();
            this.RadGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.txtEmailBezahlung = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.spnZahlungszielUeber = new Telerik.WinControls.UI.RadSpinEditor();
            this.spnZahlungszielBis = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel46 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox14 = new Telerik.WinControls.UI.RadGroupBox();
            this.ckbRejectNotification = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel43 = new Telerik.WinControls.UI.RadLabel();
            this.txtSteuerIDJuristischePerson = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel42 = new Telerik.WinControls.UI.RadLabel();
            this.txtSteuernummerGewerbe = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.pgvAllgmeines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmen.MasterTemplate)).BeginInit();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGroupBox7)).BeginInit();
            this.RadGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReplEinst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReplAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGesZecksEinstPDl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplEinstSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEinstundPDlGebuehr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBemerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplKarteType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbGueltigAb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).BeginInit();
            this.radGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mskPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProvisionChildFirmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyAddressAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxNr)).BeginInit();
            this.pgvProdukte.SuspendLayout();
            this.pgvReporting.SuspendLayout();
            this.pgvDienstleistungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox8)).BeginInit();
            this.radGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView2)).BeginInit();
            this.radPageView2.SuspendLayout();
            this.radPageViewPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox9)).BeginInit();
            this.radGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox11)).BeginInit();
            this.radGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView2.MasterTemplate)).BeginInit();
            this.radPageViewPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox10)).BeginInit();
            this.radGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableServices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox12)).BeginInit();
            this.radGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgwServices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox13)).BeginInit();
            this.radGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboService)).BeginInit();
            this.pgvBankverbindungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGroupBox2)).BeginInit();
            this.RadGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailBezahlung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnZahlungszielUeber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnZahlungszielBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox14)).BeginInit();
            this.radGroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbRejectNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuerIDJuristischePerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuernummerGewerbe)).BeginInit();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(1386, 892);
            this.btnApply.Name = global::EncodedStrings.StringTable.Get(-1820329661 ^ -2096154982 ^ 276189017);
            this.btnApply.Size = new System.Drawing.Size(90, 32);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = global::EncodedStrings.StringTable.Get(1735509972 ^ 1735397740);
            this.btnApply.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(1233, 892);
            this.btnOK.Name = global::EncodedStrings.StringTable.Get(1194199758 ^ 1193576798);
            this.btnOK.Size = new System.Drawing.Size(147, 32);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = global::EncodedStrings.StringTable.Get(-1056074804 ^ -1055967490);
            this.btnOK.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1482, 892);
            this.btnCancel.Name = global::EncodedStrings.StringTable.Get(unchecked(1455473089 + 1010079440) ^ -1829244483);
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = global::EncodedStrings.StringTable.Get(2088647615 ^ 2088750947);
            this.btnCancel.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(136, 81);
            this.txtSearch.Name = global::EncodedStrings.StringTable.Get(~-1309064381 ^ 1308639078);
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadOnlyTextbox_KeyDown);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(5, 83);
            this.radLabel6.Name = global::EncodedStrings.StringTable.Get(unchecked(-(-568817187)) ^ 568455783);
            this.radLabel6.Size = new System.Drawing.Size(68, 18);
            this.radLabel6.TabIndex = 4;
            this.radLabel6.Text = global::EncodedStrings.StringTable.Get(-1924676807 ^ -1924792033);
            // 
            // radPageView1
            // 
            this.radPageView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.radPageView1.Controls.Add(this.pgvAllgmeines);
            this.radPageView1.Controls.Add(this.pgvProdukte);
            this.radPageView1.Controls.Add(this.pgvReporting);
            this.radPageView1.Controls.Add(this.pgvDienstleistungen);
            this.radPageView1.Controls.Add(this.pgvBankverbindungen);
            this.radPageView1.Location = new System.Drawing.Point(12, 12);
            this.radPageView1.Name = global::EncodedStrings.StringTable.Get(~-122598561 ^ 121911148);
            this.radPageView1.SelectedPage = this.pgvBankverbindungen;
            this.radPageView1.Size = new System.Drawing.Size(1560, 874);
            this.radPageView1.TabIndex = 0;
            this.radPageView1.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.radPageView1_SelectedPageChanging);
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            this.radPageView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.radPageView1_MouseMove);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).ShowItemCloseButton = false;
            // 
            // pgvAllgmeines
            // 
            this.pgvAllgmeines.Controls.Add(this.radGroupBox1);
            this.pgvAllgmeines.Controls.Add(this.radGroupBox2);
            this.pgvAllgmeines.Controls.Add(this.radGroupBox4);
            this.pgvAllgmeines.Controls.Add(this.radGroupBox6);
            this.pgvAllgmeines.Controls.Add(this.radGroupBox3);
            this.pgvAllgmeines.ItemSize = new System.Drawing.SizeF(80F, 28F);
            this.pgvAllgmeines.Location = new System.Drawing.Point(10, 37);
            this.pgvAllgmeines.Name = global::EncodedStrings.StringTable.Get(-1830444317 ^ -1829822177);
            this.pgvAllgmeines.Size = new System.Drawing.Size(1539, 826);
            this.pgvAllgmeines.Text = global::EncodedStrings.StringTable.Get(1944168357 ^ 1944298787);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.grdFirmen);
            this.radGroupBox1.Controls.Add(this.menu);
            this.radGroupBox1.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox1.HeaderText = global::EncodedStrings.StringTable.Get(-1606869829 ^ -1607245309);
            this.radGroupBox1.Location = new System.Drawing.Point(816, 3);
            this.radGroupBox1.Name = global::EncodedStrings.StringTable.Get(967810959 << 4 ^ -1695318846);
            this.radGroupBox1.Size = new System.Drawing.Size(545, 534);
            this.radGroupBox1.TabIndex = 4;
            this.radGroupBox1.Text = global::EncodedStrings.StringTable.Get(-822087818 ^ -822767154);
            // 
            // grdFirmen
            // 
            this.grdFirmen.AutoLayout = false;
            this.grdFirmen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFirmen.HierachyLevel = 0;
            this.grdFirmen.IDColumnName = null;
            this.grdFirmen.Location = new System.Drawing.Point(2, 42);
            this.grdFirmen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdFirmen.MasterTemplate.AllowAddNewRow = false;
            this.grdFirmen.MasterTemplate.AllowDeleteRow = false;
            this.grdFirmen.MasterTemplate.AllowEditRow = false;
            this.grdFirmen.MasterTemplate.AllowRowResize = false;
            this.grdFirmen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdFirmen.MasterTemplate.EnableFiltering = true;
            this.grdFirmen.MasterTemplate.EnableGrouping = false;
            this.grdFirmen.MasterTemplate.MultiSelect = true;
            this.grdFirmen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdFirmen.Name = global::EncodedStrings.StringTable.Get(unchecked(246189880 + -1637383713) ^ -1390504585);
            this.grdFirmen.ReadOnly = true;
            this.grdFirmen.SelectedTemplate = null;
            this.grdFirmen.ShowAssignedColumnsOnly = false;
            this.grdFirmen.Size = new System.Drawing.Size(541, 490);
            this.grdFirmen.TabIndex = 1;
            this.grdFirmen.TitleText = global::EncodedStrings.StringTable.Get(1894340142 ^ 1894341422);
            this.grdFirmen.SelectionChanged += new System.EventHandler(this.grdFirmen_SelectionChanged);
            this.grdFirmen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdFirmen_CellDoubleClick);
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.White;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuDelete});
            this.menu.Location = new System.Drawing.Point(2, 18);
            this.menu.Name = global::EncodedStrings.StringTable.Get(~103432711 ^ -102811284);
            this.menu.Size = new System.Drawing.Size(541, 24);
            this.menu.TabIndex = 0;
            this.menu.Text = global::EncodedStrings.StringTable.Get(-1293483445 ^ -1293481477);
            // 
            // mnuNew
            // 
            this.mnuNew.Image = ((System.Drawing.Image)(global::Verwaltung.Properties.Resources.plus_circle_duotone_16));
            this.mnuNew.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuNew.Name = global::EncodedStrings.StringTable.Get(1381290614 ^ 1381914312);
            this.mnuNew.Size = new System.Drawing.Size(57, 20);
            this.mnuNew.Text = global::EncodedStrings.StringTable.Get(~-256361088 ^ 256362891);
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Enabled = false;
            this.mnuOpen.Image = ((System.Drawing.Image)(global::Verwaltung.Properties.Resources.edit_duotone_16));
            this.mnuOpen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuOpen.Name = global::EncodedStrings.StringTable.Get(unchecked(243779243 - -1557094154) ^ 1801298251);
            this.mnuOpen.Size = new System.Drawing.Size(91, 20);
            this.mnuOpen.Text = global::EncodedStrings.StringTable.Get(unchecked(-1773337807 + 187918662) ^ -1585422257);
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Enabled = false;
            this.mnuDelete.Image = ((System.Drawing.Image)(global::Verwaltung.Properties.Resources.trash_alt_duotone_16));
            this.mnuDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuDelete.Name = global::EncodedStrings.StringTable.Get(-1909248522 ^ -1908823878);
            this.mnuDelete.Size = new System.Drawing.Size(79, 20);
            this.mnuDelete.Text = global::EncodedStrings.StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968469879);
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.RadGroupBox7);
            this.radGroupBox2.Controls.Add(this.btnReplEinst);
            this.radGroupBox2.Controls.Add(this.btnReplAdr);
            this.radGroupBox2.Controls.Add(this.txtGesZecksEinstPDl);
            this.radGroupBox2.Controls.Add(this.lannenoDistributionStamp1);
            this.radGroupBox2.Controls.Add(this.radLabel10);
            this.radGroupBox2.Controls.Add(this.dplEinstSystem);
            this.radGroupBox2.Controls.Add(this.spnEinstundPDlGebuehr);
            this.radGroupBox2.Controls.Add(this.label2);
            this.radGroupBox2.Controls.Add(this.label3);
            this.radGroupBox2.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox2.HeaderText = global::EncodedStrings.StringTable.Get(1125730375 ^ 1125371347);
            this.radGroupBox2.Location = new System.Drawing.Point(408, 245);
            this.radGroupBox2.Name = global::EncodedStrings.StringTable.Get(-384709833 ^ -384086385);
            this.radGroupBox2.Size = new System.Drawing.Size(390, 292);
            this.radGroupBox2.TabIndex = 3;
            this.radGroupBox2.Text = global::EncodedStrings.StringTable.Get(-247382583 ^ -246695843);
            // 
            // RadGroupBox7
            // 
            this.RadGroupBox7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.RadGroupBox7.Controls.Add(this.label10);
            this.RadGroupBox7.Controls.Add(this.label9);
            this.RadGroupBox7.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.RadGroupBox7.HeaderText = "";
            this.RadGroupBox7.Location = new System.Drawing.Point(118, 138);
            this.RadGroupBox7.Name = global::EncodedStrings.StringTable.Get(-100767714 ^ -101388818);
            this.RadGroupBox7.Size = new System.Drawing.Size(202, 89);
            this.RadGroupBox7.TabIndex = 8;
            this.RadGroupBox7.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font(global::EncodedStrings.StringTable.Get(unchecked(-53737618 - 572014427) ^ -625848177), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 8);
            this.label10.Name = global::EncodedStrings.StringTable.Get(~-256361088 ^ 256722021);
            this.label10.Size = new System.Drawing.Size(58, 19);
            this.label10.TabIndex = 0;
            this.label10.Text = global::EncodedStrings.StringTable.Get(unchecked(-250732141 + -1232208207) ^ -1482806766);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(5, 34);
            this.label9.Name = global::EncodedStrings.StringTable.Get(336098835 ^ 335736877);
            this.label9.Size = new System.Drawing.Size(192, 49);
            this.label9.TabIndex = 1;
            this.label9.Text = global::EncodedStrings.StringTable.Get(unchecked(-649743040 + -1393376220) ^ -2043478258);
            this.label9.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // btnReplEinst
            // 
            this.btnReplEinst.Location = new System.Drawing.Point(222, 108);
            this.btnReplEinst.Name = global::EncodedStrings.StringTable.Get(999572213 ^ 1000260719);
            this.btnReplEinst.Size = new System.Drawing.Size(98, 24);
            this.btnReplEinst.TabIndex = 7;
            this.btnReplEinst.Text = global::EncodedStrings.StringTable.Get(-1242401962 ^ -1241975320);
            this.btnReplEinst.Click += new System.EventHandler(this.btnReplEinst_Click);
            // 
            // btnReplAdr
            // 
            this.btnReplAdr.Location = new System.Drawing.Point(118, 108);
            this.btnReplAdr.Name = global::EncodedStrings.StringTable.Get(31808419 ^ 32497023);
            this.btnReplAdr.Size = new System.Drawing.Size(98, 24);
            this.btnReplAdr.TabIndex = 6;
            this.btnReplAdr.Text = global::EncodedStrings.StringTable.Get(~905709725 ^ -905810170);
            this.btnReplAdr.Click += new System.EventHandler(this.btnReplAdr_Click);
            // 
            // txtGesZecksEinstPDl
            // 
            this.txtGesZecksEinstPDl.Location = new System.Drawing.Point(118, 82);
            this.txtGesZecksEinstPDl.Name = global::EncodedStrings.StringTable.Get(-1704267490 ^ -1704954356);
            this.txtGesZecksEinstPDl.Size = new System.Drawing.Size(202, 20);
            this.txtGesZecksEinstPDl.TabIndex = 5;
            this.txtGesZecksEinstPDl.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // lannenoDistributionStamp1
            // 
            this.lannenoDistributionStamp1.BackColor = System.Drawing.SystemColors.Window;
            this.lannenoDistributionStamp1.EffectiveFrom = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.lannenoDistributionStamp1.IDLvlAgreement = 0L;
            this.lannenoDistributionStamp1.IDUser = 1;
            this.lannenoDistributionStamp1.Location = new System.Drawing.Point(118, 138);
            this.lannenoDistributionStamp1.LvlAgreementHasChanged = false;
            this.lannenoDistributionStamp1.Name = global::EncodedStrings.StringTable.Get(1438275633 >> 6 ^ 22834782);
            this.lannenoDistributionStamp1.Reference = null;
            this.lannenoDistributionStamp1.Size = new System.Drawing.Size(267, 119);
            this.lannenoDistributionStamp1.TabIndex = 8;
            this.lannenoDistributionStamp1.Visible = false;
            this.lannenoDistributionStamp1.VpidForHierarchyOnlyDownwardSearch = "";
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(5, 30);
            this.radLabel10.Name = global::EncodedStrings.StringTable.Get(unchecked(-(-71005075)) ^ 70382827);
            this.radLabel10.Size = new System.Drawing.Size(46, 18);
            this.radLabel10.TabIndex = 0;
            this.radLabel10.Text = global::EncodedStrings.StringTable.Get(-749648984 >> 3 ^ -93608855);
            // 
            // dplEinstSystem
            // 
            this.dplEinstSystem.DropDownAnimationEnabled = true;
            this.dplEinstSystem.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dplEinstSystem.Location = new System.Drawing.Point(118, 30);
            this.dplEinstSystem.Name = global::EncodedStrings.StringTable.Get(-1704267490 ^ -1704954236);
            this.dplEinstSystem.Size = new System.Drawing.Size(202, 20);
            this.dplEinstSystem.TabIndex = 1;
            this.dplEinstSystem.SelectedValueChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // spnEinstundPDlGebuehr
            // 
            this.spnEinstundPDlGebuehr.Location = new System.Drawing.Point(118, 56);
            this.spnEinstundPDlGebuehr.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spnEinstundPDlGebuehr.Name = global::EncodedStrings.StringTable.Get(-1986749407 ^ -1986126869);
            this.spnEinstundPDlGebuehr.Size = new System.Drawing.Size(202, 20);
            this.spnEinstundPDlGebuehr.TabIndex = 3;
            this.spnEinstundPDlGebuehr.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.spnEinstundPDlGebuehr.ThousandsSeparator = true;
            this.spnEinstundPDlGebuehr.ValueChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 58);
            this.label2.Name = global::EncodedStrings.StringTable.Get(1952683120 ^ 1953045630);
            this.label2.Size = new System.Drawing.Size(102, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = global::EncodedStrings.StringTable.Get(1968994023 << 4 ^ 1439557176);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 84);
            this.label3.Name = global::EncodedStrings.StringTable.Get(unchecked(-(-653186460)) ^ 652500462);
            this.label3.Size = new System.Drawing.Size(56, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = global::EncodedStrings.StringTable.Get(1968994023 << 4 ^ 1439557354);
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox4.Controls.Add(this.radLabel26);
            this.radGroupBox4.Controls.Add(this.dplBlank);
            this.radGroupBox4.Controls.Add(this.txtBemerkung);
            this.radGroupBox4.Controls.Add(this.radLabel25);
            this.radGroupBox4.Controls.Add(this.radLabel24);
            this.radGroupBox4.Controls.Add(this.dplKarteType);
            this.radGroupBox4.Controls.Add(this.radLabel23);
            this.radGroupBox4.Controls.Add(this.radLabel20);
            this.radGroupBox4.Controls.Add(this.radLabel8);
            this.radGroupBox4.Controls.Add(this.dtbGueltigBis);
            this.radGroupBox4.Controls.Add(this.radLabel9);
            this.radGroupBox4.Controls.Add(this.dtbGueltigAb);
            this.radGroupBox4.Controls.Add(this.dplStatus);
            this.radGroupBox4.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox4.HeaderText = global::EncodedStrings.StringTable.Get(-1714805011 ^ -1714485045);
            this.radGroupBox4.Location = new System.Drawing.Point(10, 245);
            this.radGroupBox4.Name = global::EncodedStrings.StringTable.Get(45055815 << 6 ^ -1411935770);
            this.radGroupBox4.Size = new System.Drawing.Size(377, 292);
            this.radGroupBox4.TabIndex = 2;
            this.radGroupBox4.Text = global::EncodedStrings.StringTable.Get(unchecked(-(2090267018)) ^ -2090065840);
            // 
            // radLabel26
            // 
            this.radLabel26.Location = new System.Drawing.Point(5, 30);
            this.radLabel26.Name = global::EncodedStrings.StringTable.Get(908060288 ^ 907374130);
            this.radLabel26.Size = new System.Drawing.Size(120, 18);
            this.radLabel26.TabIndex = 0;
            this.radLabel26.Text = global::EncodedStrings.StringTable.Get(-822087818 ^ -822777982);
            // 
            // dplBlank
            // 
            this.dplBlank.DisplayMember = global::EncodedStrings.StringTable.Get(-1087720601 ^ 2133770477 ^ -1073415522);
            this.dplBlank.DropDownAnimationEnabled = true;
            this.dplBlank.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dplBlank.Location = new System.Drawing.Point(136, 28);
            this.dplBlank.Name = global::EncodedStrings.StringTable.Get(1176897525 ^ 1177325271);
            this.dplBlank.Size = new System.Drawing.Size(180, 20);
            this.dplBlank.TabIndex = 1;
            this.dplBlank.ValueMember = global::EncodedStrings.StringTable.Get(1944968659 ^ 1944540351);
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.AcceptsReturn = true;
            this.txtBemerkung.Location = new System.Drawing.Point(136, 159);
            this.txtBemerkung.Multiline = true;
            this.txtBemerkung.Name = global::EncodedStrings.StringTable.Get(-1684691351 ^ -1684023137);
            this.txtBemerkung.Size = new System.Drawing.Size(180, 123);
            this.txtBemerkung.TabIndex = 12;
            this.txtBemerkung.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel25
            // 
            this.radLabel25.Location = new System.Drawing.Point(5, 159);
            this.radLabel25.Name = global::EncodedStrings.StringTable.Get(1735509972 ^ 1736161540);
            this.radLabel25.Size = new System.Drawing.Size(65, 18);
            this.radLabel25.TabIndex = 11;
            this.radLabel25.Text = global::EncodedStrings.StringTable.Get(-1316657662 ^ -1316022252);
            // 
            // radLabel24
            // 
            this.radLabel24.Location = new System.Drawing.Point(322, 109);
            this.radLabel24.Name = global::EncodedStrings.StringTable.Get(2136728135 >> 6 ^ 33023529);
            this.radLabel24.Size = new System.Drawing.Size(52, 18);
            this.radLabel24.TabIndex = 8;
            this.radLabel24.Text = global::EncodedStrings.StringTable.Get(-941472520 ^ -941044424);
            // 
            // dplKarteType
            // 
            this.dplKarteType.DropDownAnimationEnabled = true;
            this.dplKarteType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dplKarteType.Location = new System.Drawing.Point(136, 133);
            this.dplKarteType.Name = global::EncodedStrings.StringTable.Get(1968994023 << 4 ^ 1439557540);
            this.dplKarteType.Size = new System.Drawing.Size(180, 20);
            this.dplKarteType.TabIndex = 10;
            this.dplKarteType.SelectedValueChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel23
            // 
            this.radLabel23.Location = new System.Drawing.Point(5, 135);
            this.radLabel23.Name = global::EncodedStrings.StringTable.Get(-1762705775 ^ -1763330195);
            this.radLabel23.Size = new System.Drawing.Size(27, 18);
            this.radLabel23.TabIndex = 9;
            this.radLabel23.Text = global::EncodedStrings.StringTable.Get(908060288 ^ 907373718);
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(5, 109);
            this.radLabel20.Name = global::EncodedStrings.StringTable.Get(-441814047 ^ -442355189);
            this.radLabel20.Size = new System.Drawing.Size(85, 18);
            this.radLabel20.TabIndex = 6;
            this.radLabel20.Text = global::EncodedStrings.StringTable.Get(-646614715 ^ -645923995);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(5, 83);
            this.radLabel8.Name = global::EncodedStrings.StringTable.Get(2088647615 ^ 2088022525);
            this.radLabel8.Size = new System.Drawing.Size(73, 18);
            this.radLabel8.TabIndex = 4;
            this.radLabel8.Text = global::EncodedStrings.StringTable.Get(2042886799 ^ 2043244769);
            // 
            // dtbGueltigBis
            // 
            this.dtbGueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtbGueltigBis.Location = new System.Drawing.Point(136, 81);
            this.dtbGueltigBis.Name = global::EncodedStrings.StringTable.Get(-749648984 >> 3 ^ -94330113);
            this.dtbGueltigBis.NullText = global::EncodedStrings.StringTable.Get(unchecked(797991590 + -1682315139) ^ -884948501);
            this.dtbGueltigBis.Size = new System.Drawing.Size(180, 20);
            this.dtbGueltigBis.TabIndex = 5;
            this.dtbGueltigBis.TabStop = false;
            this.dtbGueltigBis.Value = new System.DateTime(((long)(0)));
            this.dtbGueltigBis.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(5, 57);
            this.radLabel9.Name = global::EncodedStrings.StringTable.Get(739459044 ^ 739882256);
            this.radLabel9.Size = new System.Drawing.Size(83, 18);
            this.radLabel9.TabIndex = 2;
            this.radLabel9.Text = global::EncodedStrings.StringTable.Get(-896037957 ^ -454412407 ^ 779564822);
            // 
            // dtbGueltigAb
            // 
            this.dtbGueltigAb.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtbGueltigAb.Location = new System.Drawing.Point(136, 55);
            this.dtbGueltigAb.Name = global::EncodedStrings.StringTable.Get(1952683120 ^ 1953046324);
            this.dtbGueltigAb.NullText = global::EncodedStrings.StringTable.Get(unchecked(-970003067 + 1705893083) ^ 735461862);
            this.dtbGueltigAb.Size = new System.Drawing.Size(180, 20);
            this.dtbGueltigAb.TabIndex = 3;
            this.dtbGueltigAb.TabStop = false;
            this.dtbGueltigAb.Value = new System.DateTime(((long)(0)));
            this.dtbGueltigAb.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // dplStatus
            // 
            this.dplStatus.DropDownAnimationEnabled = true;
            this.dplStatus.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dplStatus.Location = new System.Drawing.Point(136, 107);
            this.dplStatus.Name = global::EncodedStrings.StringTable.Get(~-605820740 ^ 605461749);
            this.dplStatus.Size = new System.Drawing.Size(180, 20);
            this.dplStatus.TabIndex = 7;
            this.dplStatus.SelectedValueChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox6.Controls.Add(this.txtemail);
            this.radGroupBox6.Controls.Add(this.btnteldirekt);
            this.radGroupBox6.Controls.Add(this.btnteltele);
            this.radGroupBox6.Controls.Add(this.radLabel13);
            this.radGroupBox6.Controls.Add(this.dplLand);
            this.radGroupBox6.Controls.Add(this.radLabel16);
            this.radGroupBox6.Controls.Add(this.radLabel15);
            this.radGroupBox6.Controls.Add(this.radLabel14);
            this.radGroupBox6.Controls.Add(this.radLabel12);
            this.radGroupBox6.Controls.Add(this.txtFirma);
            this.radGroupBox6.Controls.Add(this.radLabel11);
            this.radGroupBox6.Controls.Add(this.txtFax);
            this.radGroupBox6.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox6.HeaderText = global::EncodedStrings.StringTable.Get(-607679885 ^ -607955889);
            this.radGroupBox6.Location = new System.Drawing.Point(408, 3);
            this.radGroupBox6.Name = global::EncodedStrings.StringTable.Get(-38457366 ^ -37772270);
            this.radGroupBox6.Size = new System.Drawing.Size(390, 219);
            this.radGroupBox6.TabIndex = 1;
            this.radGroupBox6.Text = global::EncodedStrings.StringTable.Get(-441814047 ^ -441537059);
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(102, 162);
            this.txtemail.MaxLength = 0;
            this.txtemail.Name = global::EncodedStrings.StringTable.Get(1204585264 ^ 1204103952);
            this.txtemail.NullText = global::EncodedStrings.StringTable.Get(~1759457439 ^ -1758837936);
            this.txtemail.Size = new System.Drawing.Size(202, 20);
            this.txtemail.TabIndex = 11;
            this.txtemail.TabStop = false;
            this.txtemail.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // btnteldirekt
            // 
            this.btnteldirekt.BackColor = System.Drawing.Color.White;
            this.btnteldirekt.Font = new System.Drawing.Font(global::EncodedStrings.StringTable.Get(unchecked(797991590 + -1682315139) ^ -884219915), 8.25F);
            this.btnteldirekt.LandesvorwahlID = null;
            this.btnteldirekt.Location = new System.Drawing.Point(102, 133);
            this.btnteldirekt.Name = global::EncodedStrings.StringTable.Get(336098835 ^ 335739505);
            this.btnteldirekt.Number = "";
            this.btnteldirekt.NumberFieldBackColor = System.Drawing.Color.White;
            this.btnteldirekt.Size = new System.Drawing.Size(202, 23);
            this.btnteldirekt.TabIndex = 9;
            // 
            // btnteltele
            // 
            this.btnteltele.BackColor = System.Drawing.Color.White;
            this.btnteltele.Font = new System.Drawing.Font(global::EncodedStrings.StringTable.Get(1944168357 ^ 1944073075), 8.25F);
            this.btnteltele.LandesvorwahlID = null;
            this.btnteltele.Location = new System.Drawing.Point(102, 105);
            this.btnteltele.Name = global::EncodedStrings.StringTable.Get(-1243378169 ^ -1243610623);
            this.btnteltele.Number = "";
            this.btnteltele.NumberFieldBackColor = System.Drawing.Color.White;
            this.btnteltele.Size = new System.Drawing.Size(202, 23);
            this.btnteltele.TabIndex = 7;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(5, 30);
            this.radLabel13.Name = global::EncodedStrings.StringTable.Get(-1451290958 ^ -1451652458);
            this.radLabel13.Size = new System.Drawing.Size(42, 18);
            this.radLabel13.TabIndex = 0;
            this.radLabel13.Text = global::EncodedStrings.StringTable.Get(750068392 ^ 750034346);
            // 
            // dplLand
            // 
            this.dplLand.DropDownAnimationEnabled = true;
            this.dplLand.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dplLand.Location = new System.Drawing.Point(102, 30);
            this.dplLand.Name = global::EncodedStrings.StringTable.Get(unchecked(852083081 - 1621755993) ^ -770098532);
            this.dplLand.Size = new System.Drawing.Size(202, 20);
            this.dplLand.TabIndex = 1;
            this.dplLand.SelectedValueChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(5, 162);
            this.radLabel16.Name = global::EncodedStrings.StringTable.Get(-1228253398 ^ -1228672888);
            this.radLabel16.Size = new System.Drawing.Size(38, 18);
            this.radLabel16.TabIndex = 10;
            this.radLabel16.Text = global::EncodedStrings.StringTable.Get(-1627857668 ^ -1627826838);
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(5, 134);
            this.radLabel15.Name = global::EncodedStrings.StringTable.Get(-225773698 ^ -148099336 ^ 95180036);
            this.radLabel15.Size = new System.Drawing.Size(35, 18);
            this.radLabel15.TabIndex = 8;
            this.radLabel15.Text = global::EncodedStrings.StringTable.Get(unchecked(-1702924473 - -155375533) ^ -1547464050);
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(5, 106);
            this.radLabel14.Name = global::EncodedStrings.StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968043859);
            this.radLabel14.Size = new System.Drawing.Size(40, 18);
            this.radLabel14.TabIndex = 6;
            this.radLabel14.Text = global::EncodedStrings.StringTable.Get(2063573671 ^ 2062888473);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(5, 81);
            this.radLabel12.Name = global::EncodedStrings.StringTable.Get(336098835 ^ 336257013);
            this.radLabel12.Size = new System.Drawing.Size(60, 18);
            this.radLabel12.TabIndex = 4;
            this.radLabel12.Text = global::EncodedStrings.StringTable.Get(-1293483445 ^ -1293515383);
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(102, 80);
            this.txtFirma.Name = global::EncodedStrings.StringTable.Get(967810959 << 4 ^ -1694805682);
            this.txtFirma.Size = new System.Drawing.Size(202, 20);
            this.txtFirma.TabIndex = 5;
            this.txtFirma.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(5, 56);
            this.radLabel11.Name = global::EncodedStrings.StringTable.Get(-1243378169 ^ -1243536371);
            this.radLabel11.Size = new System.Drawing.Size(52, 18);
            this.radLabel11.TabIndex = 2;
            this.radLabel11.Text = global::EncodedStrings.StringTable.Get(-896037957 ^ -454412407 ^ 779891800);
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(102, 55);
            this.txtFax.Name = global::EncodedStrings.StringTable.Get(2135622901 ^ 2135534957);
            this.txtFax.Size = new System.Drawing.Size(202, 20);
            this.txtFax.TabIndex = 3;
            this.txtFax.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.mskPLZ);
            this.radGroupBox3.Controls.Add(this.radLabel17);
            this.radGroupBox3.Controls.Add(this.cbParent);
            this.radGroupBox3.Controls.Add(this.lblProvisionChildFirmas);
            this.radGroupBox3.Controls.Add(this.txtCity);
            this.radGroupBox3.Controls.Add(this.lblStrasse);
            this.radGroupBox3.Controls.Add(this.txtCompanyType);
            this.radGroupBox3.Controls.Add(this.lblCompanyAddressAdditional);
            this.radGroupBox3.Controls.Add(this.lblCompanyAddress);
            this.radGroupBox3.Controls.Add(this.txtZipCode);
            this.radGroupBox3.Controls.Add(this.radLabel21);
            this.radGroupBox3.Controls.Add(this.txtTaxNr);
            this.radGroupBox3.Controls.Add(this.radLabel6);
            this.radGroupBox3.Controls.Add(this.txtSearch);
            this.radGroupBox3.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox3.HeaderText = global::EncodedStrings.StringTable.Get(-1342469201 << 1 ^ 1610455950);
            this.radGroupBox3.Location = new System.Drawing.Point(10, 3);
            this.radGroupBox3.Name = global::EncodedStrings.StringTable.Get(-1762705775 ^ -1763331477);
            this.radGroupBox3.Size = new System.Drawing.Size(377, 219);
            this.radGroupBox3.TabIndex = 0;
            this.radGroupBox3.Text = global::EncodedStrings.StringTable.Get(-1714805011 ^ -1715426755);
            // 
            // mskPLZ
            // 
            this.mskPLZ.Location = new System.Drawing.Point(136, 157);
            this.mskPLZ.Mask = global::EncodedStrings.StringTable.Get(-1986749407 ^ -1986182073);
            this.mskPLZ.MaskType = Telerik.WinControls.UI.MaskType.Regex;
            this.mskPLZ.Name = global::EncodedStrings.StringTable.Get(2064226405 ^ 2063613977);
            this.mskPLZ.NullText = global::EncodedStrings.StringTable.Get(45055815 << 6 ^ -1412036250);
            this.mskPLZ.Size = new System.Drawing.Size(180, 20);
            this.mskPLZ.TabIndex = 11;
            this.mskPLZ.TabStop = false;
            this.mskPLZ.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            this.mskPLZ.Leave += new System.EventHandler(this.txtPlz_TextChanged);
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(5, 31);
            this.radLabel17.Name = global::EncodedStrings.StringTable.Get(-1293483445 ^ -1293054095);
            this.radLabel17.Size = new System.Drawing.Size(64, 18);
            this.radLabel17.TabIndex = 0;
            this.radLabel17.Text = global::EncodedStrings.StringTable.Get(-822087818 ^ -822779374);
            // 
            // cbParent
            // 
            this.cbParent.DropDownAnimationEnabled = true;
            this.cbParent.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cbParent.Location = new System.Drawing.Point(136, 29);
            this.cbParent.Name = global::EncodedStrings.StringTable.Get(unchecked(-(-600921284)) ^ 601610682);
            this.cbParent.Size = new System.Drawing.Size(180, 20);
            this.cbParent.TabIndex = 1;
            this.cbParent.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlProduktTyp_SelectedIndexChanged);
            this.cbParent.SelectedValueChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // lblProvisionChildFirmas
            // 
            this.lblProvisionChildFirmas.Location = new System.Drawing.Point(5, 57);
            this.lblProvisionChildFirmas.Name = global::EncodedStrings.StringTable.Get(-1242401962 ^ -1241973024);
            this.lblProvisionChildFirmas.Size = new System.Drawing.Size(76, 18);
            this.lblProvisionChildFirmas.TabIndex = 2;
            this.lblProvisionChildFirmas.Text = global::EncodedStrings.StringTable.Get(unchecked(689478744 - -1370604663) ^ 2060118585);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(136, 55);
            this.txtCity.Name = global::EncodedStrings.StringTable.Get(-1849448828 ^ -1849087130);
            this.txtCity.Size = new System.Drawing.Size(180, 20);
            this.txtCity.TabIndex = 3;
            this.txtCity.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            this.txtCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadOnlyTextbox_KeyDown);
            // 
            // lblStrasse
            // 
            this.lblStrasse.Location = new System.Drawing.Point(5, 185);
            this.lblStrasse.Name = global::EncodedStrings.StringTable.Get(1944168357 ^ 1944616721);
            this.lblStrasse.Size = new System.Drawing.Size(22, 18);
            this.lblStrasse.TabIndex = 12;
            this.lblStrasse.Text = global::EncodedStrings.StringTable.Get(unchecked(1379871909 - 407621626) ^ 972215457);
            // 
            // txtCompanyType
            // 
            this.txtCompanyType.Location = new System.Drawing.Point(136, 184);
            this.txtCompanyType.Name = global::EncodedStrings.StringTable.Get(1792243225 ^ 1792716503);
            this.txtCompanyType.Size = new System.Drawing.Size(180, 20);
            this.txtCompanyType.TabIndex = 13;
            this.txtCompanyType.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // lblCompanyAddressAdditional
            // 
            this.lblCompanyAddressAdditional.Location = new System.Drawing.Point(5, 159);
            this.lblCompanyAddressAdditional.Name = global::EncodedStrings.StringTable.Get(1194199758 ^ 1193792130);
            this.lblCompanyAddressAdditional.Size = new System.Drawing.Size(24, 18);
            this.lblCompanyAddressAdditional.TabIndex = 10;
            this.lblCompanyAddressAdditional.Text = global::EncodedStrings.StringTable.Get(1176897525 ^ 1177003143);
            // 
            // lblCompanyAddress
            // 
            this.lblCompanyAddress.Location = new System.Drawing.Point(5, 133);
            this.lblCompanyAddress.Name = global::EncodedStrings.StringTable.Get(1341592662 >> 2 ^ 334973703);
            this.lblCompanyAddress.Size = new System.Drawing.Size(51, 18);
            this.lblCompanyAddress.TabIndex = 8;
            this.lblCompanyAddress.Text = global::EncodedStrings.StringTable.Get(1894340142 ^ 1893980188);
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(136, 132);
            this.txtZipCode.Name = global::EncodedStrings.StringTable.Get(2098550782 ^ 2099239352);
            this.txtZipCode.Size = new System.Drawing.Size(180, 20);
            this.txtZipCode.TabIndex = 9;
            this.txtZipCode.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(5, 108);
            this.radLabel21.Name = global::EncodedStrings.StringTable.Get(-1228253398 ^ -1228875456);
            this.radLabel21.Size = new System.Drawing.Size(38, 18);
            this.radLabel21.TabIndex = 6;
            this.radLabel21.Text = global::EncodedStrings.StringTable.Get(unchecked(-(1006452533)) ^ -1006416731);
            // 
            // txtTaxNr
            // 
            this.txtTaxNr.Location = new System.Drawing.Point(136, 106);
            this.txtTaxNr.Name = global::EncodedStrings.StringTable.Get(-1909248522 ^ -1908825222);
            this.txtTaxNr.Size = new System.Drawing.Size(180, 20);
            this.txtTaxNr.TabIndex = 7;
            this.txtTaxNr.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // pgvProdukte
            // 
            this.pgvProdukte.Controls.Add(this.vpcStatistiken);
            this.pgvProdukte.Controls.Add(this.vpcWebseite);
            this.pgvProdukte.Controls.Add(this.vpcBewertungen);
            this.pgvProdukte.ItemSize = new System.Drawing.SizeF(104F, 28F);
            this.pgvProdukte.Location = new System.Drawing.Point(10, 37);
            this.pgvProdukte.Name = global::EncodedStrings.StringTable.Get(-180419838 >> 3 ^ -22188334);
            this.pgvProdukte.Size = new System.Drawing.Size(1539, 826);
            this.pgvProdukte.Text = global::EncodedStrings.StringTable.Get(unchecked(-819934822 - 1201321893) ^ -2020827391);
            // 
            // vpcStatistiken
            // 
            this.vpcStatistiken.BackColor = System.Drawing.SystemColors.Window;
            this.vpcStatistiken.Beschreibung = global::EncodedStrings.StringTable.Get(45055815 << 6 ^ -1412079912);
            this.vpcStatistiken.Location = new System.Drawing.Point(3, 178);
            this.vpcStatistiken.Name = global::EncodedStrings.StringTable.Get(2136728135 >> 6 ^ 33022179);
            this.vpcStatistiken.Produkt = global::enumProduct.Statistiken;
            this.vpcStatistiken.Size = new System.Drawing.Size(524, 84);
            this.vpcStatistiken.TabIndex = 2;
            this.vpcStatistiken.Ueberschrift = global::EncodedStrings.StringTable.Get(750068392 ^ 749875402);
            this.vpcStatistiken.Visible = false;
            // 
            // vpcWebseite
            // 
            this.vpcWebseite.BackColor = System.Drawing.SystemColors.Window;
            this.vpcWebseite.Beschreibung = global::EncodedStrings.StringTable.Get(-537963154 ^ -538584356);
            this.vpcWebseite.Location = new System.Drawing.Point(3, 92);
            this.vpcWebseite.Name = global::EncodedStrings.StringTable.Get(801937942 ^ 801510884);
            this.vpcWebseite.Produkt = global::enumProduct.Webseite;
            this.vpcWebseite.Size = new System.Drawing.Size(524, 80);
            this.vpcWebseite.TabIndex = 1;
            this.vpcWebseite.Ueberschrift = global::EncodedStrings.StringTable.Get(45055815 << 6 ^ -1411555426);
            // 
            // vpcBewertungen
            // 
            this.vpcBewertungen.BackColor = System.Drawing.SystemColors.Window;
            this.vpcBewertungen.Beschreibung = global::EncodedStrings.StringTable.Get(1125730375 ^ 1125369845);
            this.vpcBewertungen.Location = new System.Drawing.Point(3, 3);
            this.vpcBewertungen.Name = global::EncodedStrings.StringTable.Get(-441814047 ^ -442440757);
            this.vpcBewertungen.Produkt = global::enumProduct.Bewertungen;
            this.vpcBewertungen.Size = new System.Drawing.Size(524, 83);
            this.vpcBewertungen.TabIndex = 0;
            this.vpcBewertungen.Ueberschrift = global::EncodedStrings.StringTable.Get(-822087818 ^ -822255348);
            // 
            // pgvReporting
            // 
            this.pgvReporting.Controls.Add(this.reportingControl1);
            this.pgvReporting.ItemSize = new System.Drawing.SizeF(66F, 28F);
            this.pgvReporting.Location = new System.Drawing.Point(10, 37);
            this.pgvReporting.Name = global::EncodedStrings.StringTable.Get(1438275633 >> 6 ^ 22837510);
            this.pgvReporting.Size = new System.Drawing.Size(1539, 826);
            this.pgvReporting.Text = global::EncodedStrings.StringTable.Get(2042886799 ^ 2043243029);
            // 
            // reportingControl1
            // 
            this.reportingControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reportingControl1.BackColor = System.Drawing.SystemColors.Window;
            this.reportingControl1.Location = new System.Drawing.Point(3, 3);
            this.reportingControl1.Name = global::EncodedStrings.StringTable.Get(1381290614 ^ 1381909190);
            this.reportingControl1.Size = new System.Drawing.Size(1531, 820);
            this.reportingControl1.TabIndex = 0;
            // 
            // pgvDienstleistungen
            // 
            this.pgvDienstleistungen.Controls.Add(this.radGroupBox8);
            this.pgvDienstleistungen.Controls.Add(this.radGroupBox13);
            this.pgvDienstleistungen.ItemSize = new System.Drawing.SizeF(122F, 28F);
            this.pgvDienstleistungen.Location = new System.Drawing.Point(10, 33);
            this.pgvDienstleistungen.Name = global::EncodedStrings.StringTable.Get(-1684691351 ^ -1684064579);
            this.pgvDienstleistungen.Size = new System.Drawing.Size(1539, 830);
            this.pgvDienstleistungen.Text = global::EncodedStrings.StringTable.Get(-110112592 ^ -382116640 ^ 274472266);
            // 
            // radGroupBox8
            // 
            this.radGroupBox8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox8.Controls.Add(this.radPageView2);
            this.radGroupBox8.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox8.HeaderText = global::EncodedStrings.StringTable.Get(-971771041 ^ -971415013);
            this.radGroupBox8.Location = new System.Drawing.Point(3, 94);
            this.radGroupBox8.Name = global::EncodedStrings.StringTable.Get(-2066497947 ^ -2066141379);
            this.radGroupBox8.Size = new System.Drawing.Size(1533, 729);
            this.radGroupBox8.TabIndex = 2;
            this.radGroupBox8.Text = global::EncodedStrings.StringTable.Get(unchecked(-(1006452533)) ^ -1006087793);
            // 
            // radPageView2
            // 
            this.radPageView2.Controls.Add(this.radPageViewPage4);
            this.radPageView2.Controls.Add(this.radPageViewPage7);
            this.radPageView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView2.Location = new System.Drawing.Point(2, 18);
            this.radPageView2.Name = global::EncodedStrings.StringTable.Get(-2098821518 ^ -2098456582);
            this.radPageView2.SelectedPage = this.radPageViewPage7;
            this.radPageView2.Size = new System.Drawing.Size(1529, 709);
            this.radPageView2.TabIndex = 0;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView2.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.btnRemove1);
            this.radPageViewPage4.Controls.Add(this.btnAdd1);
            this.radPageViewPage4.Controls.Add(this.radGroupBox9);
            this.radPageViewPage4.Controls.Add(this.radGroupBox11);
            this.radPageViewPage4.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage4.Name = global::EncodedStrings.StringTable.Get(1109765375 << 6 ^ -1990087048);
            this.radPageViewPage4.Size = new System.Drawing.Size(1508, 661);
            this.radPageViewPage4.Text = global::EncodedStrings.StringTable.Get(1438275633 >> 6 ^ 22837378);
            // 
            // btnRemove1
            // 
            this.btnRemove1.Location = new System.Drawing.Point(730, 338);
            this.btnRemove1.Name = global::EncodedStrings.StringTable.Get(unchecked(-(558261242)) ^ -558690816);
            this.btnRemove1.Size = new System.Drawing.Size(43, 32);
            this.btnRemove1.TabIndex = 7;
            this.btnRemove1.Text = global::EncodedStrings.StringTable.Get(-911223397 ^ -911318681);
            this.btnRemove1.Click += new System.EventHandler(this.btnZuordnungEntfernen_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Location = new System.Drawing.Point(730, 300);
            this.btnAdd1.Name = global::EncodedStrings.StringTable.Get(-1342469201 << 1 ^ 1610450280);
            this.btnAdd1.Size = new System.Drawing.Size(43, 32);
            this.btnAdd1.TabIndex = 6;
            this.btnAdd1.Text = global::EncodedStrings.StringTable.Get(-1924676807 ^ -1924761709);
            this.btnAdd1.Click += new System.EventHandler(this.btnZuordnungHinzufuegen_Click);
            // 
            // radGroupBox9
            // 
            this.radGroupBox9.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox9.Controls.Add(this.lannenoRadGridView1);
            this.radGroupBox9.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox9.HeaderText = global::EncodedStrings.StringTable.Get(-1056074804 ^ -1056505434);
            this.radGroupBox9.Location = new System.Drawing.Point(805, 0);
            this.radGroupBox9.Name = global::EncodedStrings.StringTable.Get(unchecked(1455473089 + 1010079440) ^ -1828730367);
            this.radGroupBox9.Size = new System.Drawing.Size(700, 663);
            this.radGroupBox9.TabIndex = 8;
            this.radGroupBox9.Text = global::EncodedStrings.StringTable.Get(1176897525 ^ 1177327007);
            // 
            // lannenoRadGridView1
            // 
            this.lannenoRadGridView1.AutoLayout = false;
            this.lannenoRadGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lannenoRadGridView1.HierachyLevel = 0;
            this.lannenoRadGridView1.IDColumnName = null;
            this.lannenoRadGridView1.Location = new System.Drawing.Point(2, 18);
            this.lannenoRadGridView1.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.lannenoRadGridView1.MasterTemplate.AllowAddNewRow = false;
            this.lannenoRadGridView1.MasterTemplate.AllowDeleteRow = false;
            this.lannenoRadGridView1.MasterTemplate.AllowEditRow = false;
            this.lannenoRadGridView1.MasterTemplate.AllowRowResize = false;
            this.lannenoRadGridView1.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.lannenoRadGridView1.MasterTemplate.EnableFiltering = true;
            this.lannenoRadGridView1.MasterTemplate.EnableGrouping = false;
            this.lannenoRadGridView1.MasterTemplate.MultiSelect = true;
            this.lannenoRadGridView1.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.lannenoRadGridView1.Name = global::EncodedStrings.StringTable.Get(1438275633 >> 6 ^ 22838186);
            this.lannenoRadGridView1.ReadOnly = true;
            this.lannenoRadGridView1.SelectedTemplate = null;
            this.lannenoRadGridView1.ShowAssignedColumnsOnly = false;
            this.lannenoRadGridView1.Size = new System.Drawing.Size(696, 643);
            this.lannenoRadGridView1.TabIndex = 0;
            this.lannenoRadGridView1.TitleText = global::EncodedStrings.StringTable.Get(-1342469201 << 1 ^ 1610029662);
            this.lannenoRadGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridVerfuegbar_CellDoubleClick);
            // 
            // radGroupBox11
            // 
            this.radGroupBox11.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox11.Controls.Add(this.lannenoRadGridView2);
            this.radGroupBox11.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox11.HeaderText = global::EncodedStrings.StringTable.Get(unchecked(-(1006452533)) ^ -1006087231);
            this.radGroupBox11.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox11.Name = global::EncodedStrings.StringTable.Get(-247382583 ^ -246698265);
            this.radGroupBox11.Size = new System.Drawing.Size(700, 663);
            this.radGroupBox11.TabIndex = 5;
            this.radGroupBox11.Text = global::EncodedStrings.StringTable.Get(unchecked(-(-653186460)) ^ 652494486);
            // 
            // lannenoRadGridView2
            // 
            this.lannenoRadGridView2.AutoLayout = false;
            this.lannenoRadGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lannenoRadGridView2.HierachyLevel = 0;
            this.lannenoRadGridView2.IDColumnName = null;
            this.lannenoRadGridView2.Location = new System.Drawing.Point(2, 18);
            this.lannenoRadGridView2.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.lannenoRadGridView2.MasterTemplate.AllowAddNewRow = false;
            this.lannenoRadGridView2.MasterTemplate.AllowDeleteRow = false;
            this.lannenoRadGridView2.MasterTemplate.AllowEditRow = false;
            this.lannenoRadGridView2.MasterTemplate.AllowRowResize = false;
            this.lannenoRadGridView2.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.lannenoRadGridView2.MasterTemplate.EnableFiltering = true;
            this.lannenoRadGridView2.MasterTemplate.EnableGrouping = false;
            this.lannenoRadGridView2.MasterTemplate.MultiSelect = true;
            this.lannenoRadGridView2.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.lannenoRadGridView2.Name = global::EncodedStrings.StringTable.Get(unchecked(-649743040 + -1393376220) ^ -2043483636);
            this.lannenoRadGridView2.ReadOnly = true;
            this.lannenoRadGridView2.SelectedTemplate = null;
            this.lannenoRadGridView2.ShowAssignedColumnsOnly = false;
            this.lannenoRadGridView2.Size = new System.Drawing.Size(696, 643);
            this.lannenoRadGridView2.TabIndex = 0;
            this.lannenoRadGridView2.TitleText = global::EncodedStrings.StringTable.Get(-1087720601 ^ 2133770477 ^ -1073447286);
            this.lannenoRadGridView2.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridZugeordnet_CellDoubleClick);
            // 
            // radPageViewPage7
            // 
            this.radPageViewPage7.Controls.Add(this.btnDeleteService);
            this.radPageViewPage7.Controls.Add(this.btnNewService);
            this.radPageViewPage7.Controls.Add(this.radGroupBox10);
            this.radPageViewPage7.Controls.Add(this.radGroupBox12);
            this.radPageViewPage7.Location = new System.Drawing.Point(10, 33);
            this.radPageViewPage7.Name = global::EncodedStrings.StringTable.Get(-1901846550 ^ 901357267 ^ -1156115823);
            this.radPageViewPage7.Size = new System.Drawing.Size(1508, 665);
            this.radPageViewPage7.Text = global::EncodedStrings.StringTable.Get(1109765375 << 6 ^ -1989593868);
            // 
            // btnDeleteService
            // 
            this.btnDeleteService.Location = new System.Drawing.Point(730, 338);
            this.btnDeleteService.Name = global::EncodedStrings.StringTable.Get(-1420151141 ^ -1420778173);
            this.btnDeleteService.Size = new System.Drawing.Size(43, 32);
            this.btnDeleteService.TabIndex = 11;
            this.btnDeleteService.Text = global::EncodedStrings.StringTable.Get(2063573671 ^ 2063472219);
            this.btnDeleteService.Click += new System.EventHandler(this.btnZuordnungEntfernen_Click);
            // 
            // btnNewService
            // 
            this.btnNewService.Location = new System.Drawing.Point(730, 300);
            this.btnNewService.Name = global::EncodedStrings.StringTable.Get(-441814047 ^ -442439697);
            this.btnNewService.Size = new System.Drawing.Size(43, 32);
            this.btnNewService.TabIndex = 10;
            this.btnNewService.Text = global::EncodedStrings.StringTable.Get(1658876317 << 5 ^ 1544521482);
            this.btnNewService.Click += new System.EventHandler(this.btnZuordnungHinzufuegen_Click);
            // 
            // radGroupBox10
            // 
            this.radGroupBox10.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox10.Controls.Add(this.dgvAvailableServices);
            this.radGroupBox10.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox10.HeaderText = global::EncodedStrings.StringTable.Get(unchecked(1379871909 - 407621626) ^ 972671203);
            this.radGroupBox10.Location = new System.Drawing.Point(805, 0);
            this.radGroupBox10.Name = global::EncodedStrings.StringTable.Get(2136728135 >> 6 ^ 33029115);
            this.radGroupBox10.Size = new System.Drawing.Size(700, 663);
            this.radGroupBox10.TabIndex = 12;
            this.radGroupBox10.Text = global::EncodedStrings.StringTable.Get(739459044 ^ 739879852);
            // 
            // dgvAvailableServices
            // 
            this.dgvAvailableServices.AutoLayout = false;
            this.dgvAvailableServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAvailableServices.HierachyLevel = 0;
            this.dgvAvailableServices.IDColumnName = null;
            this.dgvAvailableServices.Location = new System.Drawing.Point(2, 18);
            this.dgvAvailableServices.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvAvailableServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvAvailableServices.MasterTemplate.AllowDeleteRow = false;
            this.dgvAvailableServices.MasterTemplate.AllowEditRow = false;
            this.dgvAvailableServices.MasterTemplate.AllowRowResize = false;
            this.dgvAvailableServices.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dgvAvailableServices.MasterTemplate.EnableFiltering = true;
            this.dgvAvailableServices.MasterTemplate.EnableGrouping = false;
            this.dgvAvailableServices.MasterTemplate.MultiSelect = true;
            this.dgvAvailableServices.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.dgvAvailableServices.Name = global::EncodedStrings.StringTable.Get(unchecked(-(2090267018)) ^ -2090624314);
            this.dgvAvailableServices.ReadOnly = true;
            this.dgvAvailableServices.SelectedTemplate = null;
            this.dgvAvailableServices.ShowAssignedColumnsOnly = false;
            this.dgvAvailableServices.Size = new System.Drawing.Size(696, 643);
            this.dgvAvailableServices.TabIndex = 0;
            this.dgvAvailableServices.TitleText = global::EncodedStrings.StringTable.Get(~1759457439 ^ -1759460768);
            this.dgvAvailableServices.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridVerfuegbar_CellDoubleClick);
            // 
            // radGroupBox12
            // 
            this.radGroupBox12.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox12.Controls.Add(this.dgwServices);
            this.radGroupBox12.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox12.HeaderText = global::EncodedStrings.StringTable.Get(~-434665299 ^ 434209686);
            this.radGroupBox12.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox12.Name = global::EncodedStrings.StringTable.Get(1438275633 >> 6 ^ 23010700);
            this.radGroupBox12.Size = new System.Drawing.Size(700, 663);
            this.radGroupBox12.TabIndex = 9;
            this.radGroupBox12.Text = global::EncodedStrings.StringTable.Get(-1056074804 ^ -1056676088);
            // 
            // dgwServices
            // 
            this.dgwServices.AutoLayout = false;
            this.dgwServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgwServices.HierachyLevel = 0;
            this.dgwServices.IDColumnName = null;
            this.dgwServices.Location = new System.Drawing.Point(2, 18);
            this.dgwServices.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgwServices.MasterTemplate.AllowAddNewRow = false;
            this.dgwServices.MasterTemplate.AllowDeleteRow = false;
            this.dgwServices.MasterTemplate.AllowEditRow = false;
            this.dgwServices.MasterTemplate.AllowRowResize = false;
            this.dgwServices.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dgwServices.MasterTemplate.EnableFiltering = true;
            this.dgwServices.MasterTemplate.EnableGrouping = false;
            this.dgwServices.MasterTemplate.MultiSelect = true;
            this.dgwServices.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.dgwServices.Name = global::EncodedStrings.StringTable.Get(-837716897 << 3 ^ 1887590354);
            this.dgwServices.ReadOnly = true;
            this.dgwServices.SelectedTemplate = null;
            this.dgwServices.ShowAssignedColumnsOnly = false;
            this.dgwServices.Size = new System.Drawing.Size(696, 643);
            this.dgwServices.TabIndex = 0;
            this.dgwServices.TitleText = global::EncodedStrings.StringTable.Get(-247382583 ^ -247385911);
            this.dgwServices.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridZugeordnet_CellDoubleClick);
            // 
            // radGroupBox13
            // 
            this.radGroupBox13.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox13.Controls.Add(this.lblService);
            this.radGroupBox13.Controls.Add(this.cboService);
            this.radGroupBox13.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox13.HeaderText = global::EncodedStrings.StringTable.Get(-225773698 ^ -148099336 ^ 95178088);
            this.radGroupBox13.Location = new System.Drawing.Point(3, 3);
            this.radGroupBox13.Name = global::EncodedStrings.StringTable.Get(-2098821518 ^ -2098457738);
            this.radGroupBox13.Size = new System.Drawing.Size(1533, 85);
            this.radGroupBox13.TabIndex = 1;
            this.radGroupBox13.Text = global::EncodedStrings.StringTable.Get(-896037957 ^ -454412407 ^ 779561180);
            // 
            // lblService
            // 
            this.lblService.Location = new System.Drawing.Point(29, 35);
            this.lblService.Name = global::EncodedStrings.StringTable.Get(-2066497947 ^ -2066142377);
            this.lblService.Size = new System.Drawing.Size(46, 18);
            this.lblService.TabIndex = 0;
            this.lblService.Text = global::EncodedStrings.StringTable.Get(837374775 ^ 837345241);
            // 
            // cboService
            // 
            this.cboService.DefaultItemsCountInDropDown = 12;
            this.cboService.DisplayMember = global::EncodedStrings.StringTable.Get(1735509972 ^ 1735478976);
            this.cboService.DropDownAnimationEnabled = true;
            this.cboService.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboService.Location = new System.Drawing.Point(81, 35);
            this.cboService.Name = global::EncodedStrings.StringTable.Get(-110112592 ^ -382116640 ^ 274471172);
            this.cboService.Required = false;
            this.cboService.Size = new System.Drawing.Size(299, 20);
            this.cboService.TabIndex = 1;
            this.cboService.ValueMember = global::EncodedStrings.StringTable.Get(-282746935 ^ 1886413205 ^ -1621788886);
            this.cboService.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlZuordnung_SelectedIndexChanged);
            // 
            // pgvBankverbindungen
            // 
            this.pgvBankverbindungen.Controls.Add(this.bankverbindungControl1);
            this.pgvBankverbindungen.Controls.Add(this.RadGroupBox2);
            this.pgvBankverbindungen.Controls.Add(this.radGroupBox14);
            this.pgvBankverbindungen.ItemSize = new System.Drawing.SizeF(62F, 28F);
            this.pgvBankverbindungen.Location = new System.Drawing.Point(10, 37);
            this.pgvBankverbindungen.Name = global::EncodedStrings.StringTable.Get(unchecked(-250732141 + -1232208207) ^ -1483295282);
            this.pgvBankverbindungen.Size = new System.Drawing.Size(1539, 826);
            this.pgvBankverbindungen.Text = global::EncodedStrings.StringTable.Get(-1820329661 ^ -2096154982 ^ 276453971);
            // 
            // bankverbindungControl1
            // 
            this.bankverbindungControl1.IBANBehaviour = lanneno.enums.ControlMasks.Masked;
            this.bankverbindungControl1.Location = new System.Drawing.Point(0, 0);
            this.bankverbindungControl1.Name = global::EncodedStrings.StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1718683623);
            this.bankverbindungControl1.Size = new System.Drawing.Size(329, 154);
            this.bankverbindungControl1.TabIndex = 0;
            // 
            // RadGroupBox2
            // 
            this.RadGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.RadGroupBox2.Controls.Add(this.radLabel29);
            this.RadGroupBox2.Controls.Add(this.txtEmailBezahlung);
            this.RadGroupBox2.Controls.Add(this.spnZahlungszielUeber);
            this.RadGroupBox2.Controls.Add(this.spnZahlungszielBis);
            this.RadGroupBox2.Controls.Add(this.radLabel46);
            this.RadGroupBox2.Controls.Add(this.radLabel34);
            this.RadGroupBox2.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.RadGroupBox2.HeaderText = global::EncodedStrings.StringTable.Get(2070718311 ^ 2070295277);
            this.RadGroupBox2.Location = new System.Drawing.Point(701, 2);
            this.RadGroupBox2.Name = global::EncodedStrings.StringTable.Get(-1986749407 ^ -1986131473);
            this.RadGroupBox2.Size = new System.Drawing.Size(351, 147);
            this.RadGroupBox2.TabIndex = 2;
            this.RadGroupBox2.Text = global::EncodedStrings.StringTable.Get(1522935873 << 3 ^ -700721278);
            // 
            // radLabel29
            // 
            this.radLabel29.Location = new System.Drawing.Point(13, 86);
            this.radLabel29.Name = global::EncodedStrings.StringTable.Get(~-256361088 ^ 256808529);
            this.radLabel29.Size = new System.Drawing.Size(111, 18);
            this.radLabel29.TabIndex = 4;
            this.radLabel29.Text = global::EncodedStrings.StringTable.Get(unchecked(-2143233985 + 1679735500) ^ -464189711);
            // 
            // txtEmailBezahlung
            // 
            this.txtEmailBezahlung.Location = new System.Drawing.Point(147, 85);
            this.txtEmailBezahlung.MaxLength = 50;
            this.txtEmailBezahlung.Name = global::EncodedStrings.StringTable.Get(45055815 << 6 ^ -1412085782);
            this.txtEmailBezahlung.Size = new System.Drawing.Size(199, 20);
            this.txtEmailBezahlung.TabIndex = 5;
            this.txtEmailBezahlung.TabStop = false;
            // 
            // spnZahlungszielUeber
            // 
            this.spnZahlungszielUeber.DecimalPlaces = 2;
            this.spnZahlungszielUeber.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnZahlungszielUeber.Location = new System.Drawing.Point(147, 59);
            this.spnZahlungszielUeber.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spnZahlungszielUeber.Name = global::EncodedStrings.StringTable.Get(-911223397 ^ -911916073);
            this.spnZahlungszielUeber.Size = new System.Drawing.Size(63, 20);
            this.spnZahlungszielUeber.TabIndex = 3;
            this.spnZahlungszielUeber.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // spnZahlungszielBis
            // 
            this.spnZahlungszielBis.DecimalPlaces = 4;
            this.spnZahlungszielBis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnZahlungszielBis.Location = new System.Drawing.Point(147, 30);
            this.spnZahlungszielBis.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.spnZahlungszielBis.Name = global::EncodedStrings.StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1718682687);
            this.spnZahlungszielBis.Size = new System.Drawing.Size(63, 20);
            this.spnZahlungszielBis.TabIndex = 1;
            this.spnZahlungszielBis.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel46
            // 
            this.radLabel46.Location = new System.Drawing.Point(14, 32);
            this.radLabel46.Name = global::EncodedStrings.StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633921594);
            this.radLabel46.Size = new System.Drawing.Size(77, 18);
            this.radLabel46.TabIndex = 0;
            this.radLabel46.Text = global::EncodedStrings.StringTable.Get(14434470 ^ 14079516);
            // 
            // radLabel34
            // 
            this.radLabel34.Location = new System.Drawing.Point(14, 58);
            this.radLabel34.Name = global::EncodedStrings.StringTable.Get(-1242401962 ^ -1241979508);
            this.radLabel34.Size = new System.Drawing.Size(92, 18);
            this.radLabel34.TabIndex = 2;
            this.radLabel34.Text = global::EncodedStrings.StringTable.Get(-749648984 >> 3 ^ -94323063);
            // 
            // radGroupBox14
            // 
            this.radGroupBox14.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox14.Controls.Add(this.ckbRejectNotification);
            this.radGroupBox14.Controls.Add(this.radLabel43);
            this.radGroupBox14.Controls.Add(this.txtSteuerIDJuristischePerson);
            this.radGroupBox14.Controls.Add(this.radLabel42);
            this.radGroupBox14.Controls.Add(this.txtSteuernummerGewerbe);
            this.radGroupBox14.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox14.HeaderText = global::EncodedStrings.StringTable.Get(-441814047 ^ -441706903);
            this.radGroupBox14.Location = new System.Drawing.Point(335, 4);
            this.radGroupBox14.Name = global::EncodedStrings.StringTable.Get(1617237723 ^ 1617920505);
            this.radGroupBox14.Size = new System.Drawing.Size(351, 144);
            this.radGroupBox14.TabIndex = 1;
            this.radGroupBox14.Text = global::EncodedStrings.StringTable.Get(unchecked(243779243 - -1557094154) ^ 1800486973);
            // 
            // ckbRejectNotification
            // 
            this.ckbRejectNotification.Location = new System.Drawing.Point(110, 85);
            this.ckbRejectNotification.Name = global::EncodedStrings.StringTable.Get(-911223397 ^ -911916333);
            this.ckbRejectNotification.Size = new System.Drawing.Size(109, 18);
            this.ckbRejectNotification.TabIndex = 2;
            this.ckbRejectNotification.Text = global::EncodedStrings.StringTable.Get(unchecked(-(558261242)) ^ -558021326);
            this.ckbRejectNotification.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.Feld_ValueChanged);
            // 
            // radLabel43
            // 
            this.radLabel43.Location = new System.Drawing.Point(9, 30);
            this.radLabel43.Name = global::EncodedStrings.StringTable.Get(2088647615 ^ 2088021053);
            this.radLabel43.Size = new System.Drawing.Size(90, 18);
            this.radLabel43.TabIndex = 0;
            this.radLabel43.Text = global::EncodedStrings.StringTable.Get(-441814047 ^ -442440639);
            // 
            // txtSteuerIDJuristischePerson
            // 
            this.txtSteuerIDJuristischePerson.Location = new System.Drawing.Point(109, 28);
            this.txtSteuerIDJuristischePerson.MaxLength = 50;
            this.txtSteuerIDJuristischePerson.Name = global::EncodedStrings.StringTable.Get(-1986749407 ^ -1986130973);
            this.txtSteuerIDJuristischePerson.Size = new System.Drawing.Size(180, 20);
            this.txtSteuerIDJuristischePerson.TabIndex = 0;
            this.txtSteuerIDJuristischePerson.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // radLabel42
            // 
            this.radLabel42.Location = new System.Drawing.Point(9, 56);
            this.radLabel42.Name = global::EncodedStrings.StringTable.Get(unchecked(-1537909838 + -181464569) ^ -1718683043);
            this.radLabel42.Size = new System.Drawing.Size(58, 18);
            this.radLabel42.TabIndex = 2;
            this.radLabel42.Text = global::EncodedStrings.StringTable.Get(2063573671 ^ 2062891695);
            // 
            // txtSteuernummerGewerbe
            // 
            this.txtSteuernummerGewerbe.Location = new System.Drawing.Point(109, 54);
            this.txtSteuernummerGewerbe.MaxLength = 50;
            this.txtSteuernummerGewerbe.Name = global::EncodedStrings.StringTable.Get(unchecked(-(1006452533)) ^ -1006085909);
            this.txtSteuernummerGewerbe.Size = new System.Drawing.Size(180, 20);
            this.txtSteuernummerGewerbe.TabIndex = 1;
            this.txtSteuernummerGewerbe.TextChanged += new System.EventHandler(this.Feld_ValueChanged);
            // 
            // frmKooperationsEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1584, 936);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = global::EncodedStrings.StringTable.Get(-1865452101 ^ -1866076685);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::EncodedStrings.StringTable.Get(unchecked(-(-653186460)) ^ 652496340);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKooperationsEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmKooperationsEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.pgvAllgmeines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmen)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGroupBox7)).EndInit();
            this.RadGroupBox7.ResumeLayout(false);
            this.RadGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReplEinst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReplAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGesZecksEinstPDl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplEinstSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEinstundPDlGebuehr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBemerkung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplKarteType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbGueltigAb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox6)).EndInit();
            this.radGroupBox6.ResumeLayout(false);
            this.radGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dplLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            this.radGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mskPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProvisionChildFirmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyAddressAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxNr)).EndInit();
            this.pgvProdukte.ResumeLayout(false);
            this.pgvReporting.ResumeLayout(false);
            this.pgvDienstleistungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox8)).EndInit();
            this.radGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView2)).EndInit();
            this.radPageView2.ResumeLayout(false);
            this.radPageViewPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox9)).EndInit();
            this.radGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox11)).EndInit();
            this.radGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView2.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView2)).EndInit();
            this.radPageViewPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox10)).EndInit();
            this.radGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox12)).EndInit();
            this.radGroupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgwServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgwServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox13)).EndInit();
            this.radGroupBox13.ResumeLayout(false);
            this.radGroupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboService)).EndInit();
            this.pgvBankverbindungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RadGroupBox2)).EndInit();
            this.RadGroupBox2.ResumeLayout(false);
            this.RadGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailBezahlung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnZahlungszielUeber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnZahlungszielBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox14)).EndInit();
            this.radGroupBox14.ResumeLayout(false);
            this.radGroupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbRejectNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuerIDJuristischePerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuernummerGewerbe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
