/*
 * Shows and edits one company record in a Windows Forms dialog; its many controls hold address,
 * phone, distribution-stamp IDs, member categories and status data, and its fields hold services,
 * API clients and helpers that the constructor builds once. The constructor wires seven
 * GlobalEvents handlers. When another window reports a change, they reload contacts,
 * Sonderkonditionen or Vertragsunterlagen, or re-mark btnGeschaeftspartner, and frmFirma_Disposed
 * removes the same seven handlers again. Saving runs EingabenPruefen, then Speichern, then
 * refreshes an attached frmMitglieder list and closes the form. Smaller handlers copy a
 * distribution stamp into the ID boxes, store the selected Spa type for the current contact and
 * open the web address typed into txtInternet.
 */
using System;
using System.Diagnostics;
using WinForms = System.Windows.Forms;
using System.Windows.Forms;
using lanneno.Data.Repositories.AS;
using lanneno.Events;
using lanneno.Events.EventArgs.Kontakte;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Provider;
using lanneno.Rollen;
using LANNENO.UI.Winforms.Manager;
using Lanneno.Company.Api.Client;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Kunde;
using Verwaltung.Clients.Meldung;
using Verwaltung.Clients.VertragsDokumente;
using Verwaltung.Services;

namespace Verwaltung
{
    public partial class frmFirma: WinForms.Form
    {
        /// <summary>
        /// Public so the opening code can set it; GlobalEvents_GeschaeftspartnerAktualisieren turns
        /// it into a number with ToLong, so it has to hold the record's numeric key as text by the
        /// time that event fires.
        /// </summary>
        public string mstrFirma;
        /// <summary>
        /// Contacts window kept by this form; FotoKontakte_BringToFront raises it, and the
        /// finalizer disposes it if it is set.
        /// </summary>
        private Verwaltung.Formulare.frmKontakte m_FotoKontakte;
        private frmHistorie m_frmHistorie;
        private Verwaltung.Formulare.frmEmailClient m_frmEmailClient;
        /// <summary>
        /// List form that btnSpeichern_Click re-queries after a save; while it is null, no list
        /// refresh happens.
        /// </summary>
        private frmMitglieder m_frmMitglieder;
        private WinForms.ContextMenuStrip m_ContextMenu;
        private object m_objAuswahl;
        private long m_FirmaID;
        private long m_oldFirmaID;
        /// <summary>
        /// Contact key that SpaTypSpeichern_Click passes to SpaTypRepository, so it must be set
        /// before the Spa type can be saved for the right contact.
        /// </summary>
        private long m_KontaktID;
        private readonly lanneno.Data.Services.Adresse.LaenderkennzeichenService m_LaenderkennzeichenService;
        private readonly LANNENO.UI.Winforms.Manager.MdiManager m_MdiManager;
        private long m_lngID1;
        private string m_strFeld01;
        private string m_strFeld02;
        private string m_strFeld03;
        private string m_strFeld04;
        private string m_strFeld05;
        private string m_strFeld06;
        private string m_strFeld07;
        private string m_strFeld08;
        private string m_strFeld09;
        private string m_strFeld10;
        private string m_strFeld11;
        private string m_strFeld12;
        private string m_strFeld13;
        private string m_strFeld14;
        private string m_strFeld15;
        private string m_strFeld16;
        private string m_strFeld17;
        private string m_strFeld18;
        private string m_strFeld19;
        private string m_strFeld20;
        private string m_strFeld21;
        private string m_strFeld22;
        private string m_strFeld23;
        private string m_strFeld24;
        private string m_strFeld25;
        private string m_strFeld26;
        private string m_strFeld27;
        private string m_strFeld28;
        private string m_strFeld29;
        private string m_strFeld30;
        private long m_lngID2;
        private long m_lngID3;
        private string m_strFeld31;
        private string m_strFeld32;
        private string m_strFeld33;
        private string m_strFeld34;
        private string m_strFeld35;
        private string m_strFeld36;
        private string m_strFeld37;
        private string m_strFeld38;
        private string m_strFeld39;
        private string m_strFeld40;
        private string m_strFeld41;
        private string m_strFeld42;
        private string m_strFeld43;
        private string m_strFeld44;
        private string m_strFeld45;
        private string m_strFeld46;
        private string m_strFeld47;
        private string m_strFeld48;
        private readonly string m_strLeer1;
        private string m_strWert1;
        private readonly string m_strLeer2;
        private string m_strWert2;
        /// <summary>
        /// Starts as an empty string in the constructor; btnSpeichern_Click refreshes
        /// m_frmMitglieder only when this holds some other text.
        /// </summary>
        private string m_strAufrufer;
        private int m_intWert;
        private readonly int m_intKonstante;
        private readonly lanneno.Rollen.RollenManager m_RollenManager;
        private readonly Verwaltung.Clients.Dienstleister.DienstleisterClient m_DienstleisterClient;
        private readonly lanneno.Data.Services.Kunde.KundeService m_KundeService;
        private readonly Verwaltung.Clients.Meldung.MeldungClient m_MeldungClient;
        private readonly Verwaltung.Clients.VertragsDokumente.VertragsDokumentClient m_VertragsDokumentClient;
        private bool m_bFlag01;
        private bool m_bFlag02;
        private bool m_bFlag03;
        private bool m_bFlag04;
        private bool m_bFlag05;
        private bool m_bFlag06;
        private bool m_bFlag07;
        private bool m_bFlag08;
        private bool m_bFlag09;
        private bool m_bFlag10;
        private bool m_bFlag11;
        private bool m_bFlag12;
        private System.Nullable<System.DateTime> m_dtDatum1;
        private System.Nullable<System.DateTime> m_dtDatum2;
        private System.Nullable<System.DateTime> m_dtDatum3;
        private System.Nullable<System.DateTime> m_dtDatum4;
        private System.Nullable<System.DateTime> m_dtDatum5;
        private System.Nullable<System.DateTime> m_dtDatum6;
        private System.Nullable<System.DateTime> m_dtDatum7;
        private string m_strWert3;
        private readonly Verwaltung.Clients.Kunde.KundeClient m_KundeClient;
        private readonly MapsterMapper.IMapper m_Mapper;
        private readonly Verwaltung.Classes.Massenaenderungstool.MassenaenderungstoolRights m_MassenaenderungstoolRights;
        private readonly Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper m_GeschaeftspartnerButtonManager;
        private lanneno.Data.Entities.Kunden.KundeEntity m_Kunde;
        private readonly Verwaltung.Classes.Abnahmestellen.VertragsverwaltungsManager m_VertragsverwaltungsManager;
        private string m_strTitel;
        private string m_strVorname;
        private string m_strName;
        private string m_strEmail;
        private string m_strIDAnrede;
        private System.Nullable<int> m_IDMitgliederkategorie;
        private System.Nullable<int> m_IDGasMitgliederkategorie;
        private System.Nullable<int> m_IDLadetechnikMitgliederkategorie;
        private System.ComponentModel.IContainer components;
        private WinForms.GroupBox groupBox1;
        private WinForms.Label label1;
        private WinForms.Label label2;
        private WinForms.Label label3;
        private WinForms.Label label4;
        private WinForms.Label label5;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox1;
        private WinForms.Label label6;
        private WinForms.Label label7;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox2;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox3;
        private WinForms.Label label8;
        private WinForms.Label label9;
        private WinForms.Label label10;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtInternet;
        private WinForms.Label label11;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker1;
        private WinForms.Label label12;
        private WinForms.Button button1;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox lannenoComboBox1;
        private WinForms.Label label13;
        private WinForms.Label label14;
        private WinForms.GroupBox groupBox2;
        private WinForms.Label label15;
        private WinForms.Label label16;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox4;
        private WinForms.Label label17;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox5;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox6;
        private WinForms.Label label18;
        private WinForms.GroupBox groupBox3;
        private WinForms.Label label19;
        private WinForms.Label label20;
        private WinForms.Button button2;
        private WinForms.Button button3;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read them;
        /// DistributionStamp_StampGeaendert overwrites txtUVP and txtVPNr together with seven other
        /// ID boxes.
        /// </summary>
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtUVP;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtVPNr;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker2;
        private WinForms.Label label21;
        private WinForms.Label label22;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox7;
        private WinForms.Label label23;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker3;
        private WinForms.Label label24;
        private WinForms.Label label25;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboStatus;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox lannenoComboBox2;
        private WinForms.Label label26;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox8;
        private WinForms.Label label27;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker4;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox lannenoComboBox3;
        private WinForms.Label label28;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox9;
        private WinForms.Label label29;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox10;
        private WinForms.Label label30;
        private WinForms.Label label31;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox11;
        private WinForms.Label label32;
        private WinForms.Label label33;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtKdnr;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker5;
        private WinForms.CheckBox checkBox1;
        private WinForms.Label label34;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtVD;
        private WinForms.Label label35;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtRD;
        private WinForms.Button button4;
        private WinForms.Label label36;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtTG;
        private WinForms.Button button5;
        private WinForms.Label label37;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtRA;
        private WinForms.Button button6;
        private WinForms.Label label38;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtURA;
        private WinForms.Label label39;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker6;
        private WinForms.GroupBox groupBox4;
        private WinForms.Label label40;
        private WinForms.Label label41;
        private WinForms.Button button7;
        private WinForms.Button button8;
        private WinForms.Button button9;
        private WinForms.Button button10;
        private WinForms.Button button11;
        private WinForms.Button button12;
        private WinForms.CheckBox checkBox2;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox lannenoComboBox4;
        private WinForms.Label label42;
        private WinForms.Button button13;
        private WinForms.Button button14;
        private WinForms.Label label43;
        /// <summary>
        /// Receives the RL_S value of a changed distribution stamp, as txtTG_S below receives TG_S.
        /// </summary>
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtRL_S;
        private WinForms.Button button15;
        private WinForms.Button button16;
        private WinForms.Label label44;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtTG_S;
        private WinForms.Label label45;
        private WinForms.Label label46;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboVIP;
        private WinForms.TabControl tabControl1;
        private WinForms.TabPage tabPage1;
        private WinForms.TabPage tabPage2;
        private WinForms.Panel panel1;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboVersandart;
        private WinForms.Label label47;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboOptin;
        private WinForms.Label label48;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtTitel;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtVorname;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtName;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboAnrede;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboFunktionen;
        private Verwaltung.Classes.ctrlXTextbox ctrlXTextbox1;
        private Verwaltung.Classes.ctrlXTextbox ctrlXTextbox2;
        private WinForms.ToolTip toolTip1;
        private WinForms.Timer timer1;
        private WinForms.Button button17;
        private WinForms.Button button18;
        private WinForms.Button button19;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox lannenoComboBox5;
        private WinForms.Label label49;
        private WinForms.Label label50;
        private WinForms.Label label51;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboSpaTyp;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboSPAModusStrom;
        private WinForms.Label label52;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker7;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboSPAModusGas;
        private WinForms.Label label53;
        private WinForms.Label label54;
        private WinForms.Label label55;
        private lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp lannenoDistributionStamp1;
        private Verwaltung.Classes.LannenoControls.LannenoPanel lannenoPanel1;
        private WinForms.Panel panel2;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtRechtsform;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList lannenoRadDropDownList1;
        private WinForms.Label label56;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker lannenoRadDateTimePicker8;
        private WinForms.PictureBox pictureBox1;
        public lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox EmailLannenoEmailTextbox;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox12;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox lannenoTextBox13;
        public lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SSUFirmensucheDescriptionRadDropDownList FirmennameRadDropDownList;
        private WinForms.Label label57;
        private WinForms.Label label58;
        private WinForms.Label label59;
        private WinForms.Label label60;
        public LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl FaxNrControl;
        public LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl TelefonNr3Control;
        public LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl TelefonNr2Control;
        public LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl TelefonNr1Control;
        private Telerik.WinControls.UI.RadValidationProvider radValidationProvider1;
        public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboKundentyp;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        public LANNENO.UI.Winforms.UI.Forms.Controls.Adresse.AdresseControl AdresseControl;
        private WinForms.GroupBox groupBox5;
        private WinForms.GroupBox groupBox6;
        private WinForms.GroupBox groupBox7;
        private WinForms.CheckBox checkBox3;
        private WinForms.CheckBox checkBox4;
        private WinForms.GroupBox groupBox8;
        private WinForms.GroupBox groupBox9;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton radButton8;
        private Telerik.WinControls.UI.RadButton radButton9;
        private Telerik.WinControls.UI.RadButton radButton10;
        private Telerik.WinControls.UI.RadButton radButton11;
        private Telerik.WinControls.UI.RadButton radButton12;
        private Telerik.WinControls.UI.RadButton radButton13;
        private Telerik.WinControls.UI.RadButton radButton14;
        private Telerik.WinControls.UI.RadButton radButton15;
        private Telerik.WinControls.UI.RadButton radButton16;
        private Telerik.WinControls.UI.RadButton radButton17;
        private Telerik.WinControls.UI.RadButton radButton18;
        private Telerik.WinControls.UI.RadButton radButton19;
        /// <summary>
        /// Disabled by btnSpeichern_Click while validation and saving run, so a second click cannot
        /// start another save.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnSpeichern;
        private Telerik.WinControls.UI.RadButton radButton20;
        private Telerik.WinControls.UI.RadButton radButton21;
        private Telerik.WinControls.UI.RadButton radButton22;
        private Telerik.WinControls.UI.RadButton radButton23;
        private Telerik.WinControls.UI.RadButton radButton24;
        private Telerik.WinControls.UI.RadButton radButton25;
        private WinForms.GroupBox groupBox10;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox2;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox3;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox4;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox5;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox6;
        /// <summary>
        /// Both are RadSpinEditor controls, so they hold numeric values even though their names end
        /// in TextBox.
        /// </summary>
        public Telerik.WinControls.UI.RadSpinEditor StromJahresverbrauchLannenoTextBox;
        public Telerik.WinControls.UI.RadSpinEditor GasJahresverbrauchLannenoTextBox;
        private Telerik.WinControls.UI.RadButton radButton26;
        /// <summary>
        /// Marked by m_GeschaeftspartnerButtonManager whenever GeschaeftspartnerAktualisieren is
        /// raised for this record.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnGeschaeftspartner;
        /// <summary>
        /// Sets the scalar defaults first, then builds the controls, then creates the services and
        /// clients. Any control that is touched here, such as FirmennameRadDropDownList, only
        /// exists after InitializeComponent has run.
        /// </summary>
        public frmFirma()
        {
Verwaltung.ObfuscatorRuntime.Initialize();
            m_strLeer1 = "";
            m_strWert1 = "";
            m_strLeer2 = "";
            m_strWert2 = "";
            m_strAufrufer = "";
            m_intKonstante = 43;
            InitializeComponent();
            // Builds the country-code service from the shared Current repository instances, with a
            // DienstleisterIdentAdresseService nested inside it.
            m_LaenderkennzeichenService = new lanneno.Data.Services.Adresse.LaenderkennzeichenService(lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current, new lanneno.Data.Services.Adresse.DienstleisterIdentAdresseService(lanneno.Data.Repositories.Adresse.DienstleisterIdentAdresseRepository.Current));
            // GlobalEvents keeps a reference to each of these handlers until frmFirma_Disposed
            // removes it, so every subscription added here needs a matching removal there.
            // Otherwise events would still reach a closed form.
            GlobalEvents.FirmaGeaendert += Firma_FirmaGeaendert;
            GlobalEvents.KontaktGeloescht += FirmaKontakt_KontaktGeloescht;
            GlobalEvents.KontaktGespeichert += FirmaKontakt_KontaktGespeichert;
            GlobalEvents.SonderkonditionGeloescht += GlobalEvents_SonderkonditionGeloescht;
            GlobalEvents.SonderkonditionGespeichert += GlobalEvents_SonderkonditionGespeichert;
            GlobalEvents.VertragsunterlagenGeaendert += GlobalEvents_VertragsunterlagenGeaendert;
            GlobalEvents.GeschaeftspartnerAktualisieren += GlobalEvents_GeschaeftspartnerAktualisieren;
            // Hooks the form's own Disposed event so the seven GlobalEvents subscriptions above
            // are taken off when the form is disposed.
            Disposed += frmFirma_Disposed;
            m_RollenManager = new RollenManager();
            m_MdiManager = new MdiManager();
            m_DienstleisterClient = new DienstleisterClient();
            m_KundeService = ServiceFactory.CreateKundeService();
            m_MeldungClient = new MeldungClient();
            m_VertragsDokumentClient = new VertragsDokumentClient();
            // Hands the company API client from HttpClientProvider to the firm-name drop-down;
            // this has to follow InitializeComponent because the drop-down is created there.
            FirmennameRadDropDownList.Init((ICompanyClient)HttpClientProvider.CompanyApiClient);
            m_KundeClient = new KundeClient();
            m_Mapper = DataMapper.Mapper;
            m_MassenaenderungstoolRights = new Verwaltung.Classes.Massenaenderungstool.MassenaenderungstoolRights();
            // Kept as a local because only the helper on the next line uses it; the helper gets
            // the same RollenManager instance that the form keeps in m_RollenManager.
            Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerClient geschaeftspartnerClient = new Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerClient();
            m_GeschaeftspartnerButtonManager = new Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper(m_RollenManager, geschaeftspartnerClient);
            m_VertragsverwaltungsManager = new Verwaltung.Classes.Abnahmestellen.VertragsverwaltungsManager();
        }
        /// <summary>
        /// Removes exactly the seven handlers the constructor added, in the same order.
        /// </summary>
        private void frmFirma_Disposed(object sender, System.EventArgs e)
        {
            GlobalEvents.FirmaGeaendert -= Firma_FirmaGeaendert;
            GlobalEvents.KontaktGeloescht -= FirmaKontakt_KontaktGeloescht;
            GlobalEvents.KontaktGespeichert -= FirmaKontakt_KontaktGespeichert;
            GlobalEvents.SonderkonditionGeloescht -= GlobalEvents_SonderkonditionGeloescht;
            GlobalEvents.SonderkonditionGespeichert -= GlobalEvents_SonderkonditionGespeichert;
            GlobalEvents.VertragsunterlagenGeaendert -= GlobalEvents_VertragsunterlagenGeaendert;
            GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
        }
        /// <summary>
        /// Disposes the contacts, e-mail and history child forms when they exist, and removes the
        /// same seven GlobalEvents handlers as frmFirma_Disposed.
        /// </summary>
        ~frmFirma()
        {
            m_FotoKontakte?.Dispose();
            m_frmEmailClient?.Dispose();
            m_frmHistorie?.Dispose();
            GlobalEvents.FirmaGeaendert -= Firma_FirmaGeaendert;
            GlobalEvents.KontaktGeloescht -= FirmaKontakt_KontaktGeloescht;
            GlobalEvents.KontaktGespeichert -= FirmaKontakt_KontaktGespeichert;
            GlobalEvents.SonderkonditionGeloescht -= GlobalEvents_SonderkonditionGeloescht;
            GlobalEvents.SonderkonditionGespeichert -= GlobalEvents_SonderkonditionGespeichert;
            GlobalEvents.VertragsunterlagenGeaendert -= GlobalEvents_VertragsunterlagenGeaendert;
            GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
        }
        /// <summary>
        /// strTitel, strVorname, strName, strEmail and strIDAnrede can be read from outside but set
        /// only inside this form, and each one only passes its backing field through.
        /// </summary>
        public string strTitel
        {
            get
            {
                return m_strTitel;
            }

            private set
            {
                m_strTitel = value;
            }
        }

        public string strVorname
        {
            get
            {
                return m_strVorname;
            }

            private set
            {
                m_strVorname = value;
            }
        }

        public string strName
        {
            get
            {
                return m_strName;
            }

            private set
            {
                m_strName = value;
            }
        }

        public string strEmail
        {
            get
            {
                return m_strEmail;
            }

            private set
            {
                m_strEmail = value;
            }
        }

        public string strIDAnrede
        {
            get
            {
                return m_strIDAnrede;
            }

            private set
            {
                m_strIDAnrede = value;
            }
        }

        /// <summary>
        /// These three category IDs have public setters that pass the value straight to the backing
        /// field with no check, and null is accepted.
        /// </summary>
        public int? IDMitgliederkategorie
        {
            get
            {
                return m_IDMitgliederkategorie;
            }

            set
            {
                m_IDMitgliederkategorie = value;
            }
        }

        public int? IDGasMitgliederkategorie
        {
            get
            {
                return m_IDGasMitgliederkategorie;
            }

            set
            {
                m_IDGasMitgliederkategorie = value;
            }
        }

        public int? IDLadetechnikMitgliederkategorie
        {
            get
            {
                return m_IDLadetechnikMitgliederkategorie;
            }

            set
            {
                m_IDLadetechnikMitgliederkategorie = value;
            }
        }

        /// <summary>
        /// Puts the contacts window on top and then gives keyboard focus back to this form. The
        /// contacts window must be set before this handler runs.
        /// </summary>
        private void FotoKontakte_BringToFront(object sender, System.EventArgs e)
        {
            m_FotoKontakte.BringToFront();
this.Focus();
        }
        /// <summary>
        /// Any contact deletion reported through GlobalEvents reloads this form's contact list. The
        /// handler does not look at which contact the event args name.
        /// </summary>
        private void FirmaKontakt_KontaktGeloescht(object sender, KontaktEventArgs e)
        {
            // Shows the wait cursor while ReadDataKontakte runs on the UI thread; the same pattern
            // is used in the handlers below.
            System.Windows.Forms.Cursor.Current = WinForms.Cursors.WaitCursor;
            ReadDataKontakte();
        }

        private void FirmaKontakt_KontaktGespeichert(object sender, KontaktEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = WinForms.Cursors.WaitCursor;
            ReadDataKontakte();
        }

        /// <summary>
        /// Deleting or saving a Sonderkondition elsewhere makes FillSonderkonditionen rebuild the
        /// whole list; the event carries no details.
        /// </summary>
        private void GlobalEvents_SonderkonditionGeloescht(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = WinForms.Cursors.WaitCursor;
            FillSonderkonditionen();
        }

        private void GlobalEvents_SonderkonditionGespeichert(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = WinForms.Cursors.WaitCursor;
            FillSonderkonditionen();
        }

        /// <summary>
        /// A change to contract documents anywhere makes ReadVertragsunterlagen reload them for
        /// this form.
        /// </summary>
        private void GlobalEvents_VertragsunterlagenGeaendert(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = WinForms.Cursors.WaitCursor;
            ReadVertragsunterlagen();
        }

        /// <summary>
        /// Re-marks btnGeschaeftspartner for the record whose key mstrFirma holds; the true
        /// argument is passed to ZuordnungKennzeichnen as it stands.
        /// </summary>
        private void GlobalEvents_GeschaeftspartnerAktualisieren(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = WinForms.Cursors.WaitCursor;
            m_GeschaeftspartnerButtonManager.ZuordnungKennzeichnen(btnGeschaeftspartner, true, mstrFirma.ToLong());
        }

        /// <summary>
        /// Saves only the Spa type for the contact in m_KontaktID, on its own and apart from the
        /// main Speichern path.
        /// </summary>
        private void SpaTypSpeichern_Click(object sender, System.EventArgs e)
        {
            // The question text is looked up through HiddenStrings.HiddenText.Get with a computed
            // key. Any answer other than Yes leaves the stored type unchanged.
            if (MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960623904), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // clsConvertor.ADOInt turns the combo box's SelectedValue into the integer that
                // UpdateSpaTyp expects.
                SpaTypRepository.Current.UpdateSpaTyp(m_KontaktID, lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboSpaTyp.SelectedValue));
            }
        }
        /// <summary>
        /// Copies the nine IDs of the new stamp into their text boxes one to one (VDID to txtVD and
        /// so on), replacing whatever the boxes held before.
        /// </summary>
        private void DistributionStamp_StampGeaendert(object sender, lanneno.Data.UserAgreement.AgreemnetLevel.OldStamp e)
        {
            txtVD.Text = e.VDID;
            txtRD.Text = e.RDID;
            txtVPNr.Text = e.VPID;
            txtUVP.Text = e.UVPID;
            txtRA.Text = e.RAID;
            txtURA.Text = e.URAID;
            txtTG.Text = e.TGID;
            txtTG_S.Text = e.TG_S;
            txtRL_S.Text = e.RL_S;
        }
        /// <summary>
        /// Runs validate, save, refresh list, close in that order; if validation fails, nothing is
        /// saved and the form stays open.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            // The button is switched off before validation so the user cannot click it twice;
            // every exit path below switches it back on.
            btnSpeichern.Enabled = false;

            if (!EingabenPruefen())
            {
                // The button is enabled again before the error box is shown, so the user can
                // correct the input and retry.
                btnSpeichern.Enabled = true;
                // The error text comes from the same HiddenStrings lookup used for the Spa type
                // question.
                MessageBoxLanneno.ShowErrorMessage(HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989601502));
                return;
            }

            Speichern();

            // The list is refreshed only when a frmMitglieder is attached and m_strAufrufer is not
            // empty, so a form opened without both skips this step.
            if (m_frmMitglieder != null && m_strAufrufer != "")
            {
                // An empty strSQLWhere means the list was filled by the simple search, so Suchen
                // repeats it; any other value repeats ErweiterteSuchen, which keeps the extended
                // filter.
                if (m_frmMitglieder.strSQLWhere == "")
                    m_frmMitglieder.Suchen();
                else
                    m_frmMitglieder.ErweiterteSuchen();
            }
            btnSpeichern.Enabled = true;
            // The form closes only after a successful validation, the save and the optional list
            // refresh.
            Close();
        }
        /// <summary>
        /// Opens the address in txtInternet; whitespace is trimmed first, and an empty box does
        /// nothing.
        /// </summary>
        private void InternetOeffnen_Click(object sender, System.EventArgs e)
        {
            string adresse = txtInternet.Text.Trim();
            if (adresse != "")
            {
                Uri uri;
                if (!IstWebadresse(adresse, out uri) && !IstWebadresse("http://" + adresse, out uri))
                {
                    return;
                }
                // AbsoluteUri is the normalized form of the address that passed the check, and it
                // is handed to Process.Start.
                Process.Start(uri.AbsoluteUri);
            }
        }
        /// <summary>
        /// Returns true only for an absolute URI whose scheme is http or https. A relative address,
        /// or an absolute one with another scheme such as ftp, returns false, and the caller then
        /// ignores the uri output.
        /// </summary>
        private static bool IstWebadresse(string adresse, out Uri uri)
        {
            return Uri.TryCreate(adresse, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
