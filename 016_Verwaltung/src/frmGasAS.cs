/*
 * Builds a Windows Forms editor for a gas delivery point and connects it to its data services and
 * to application-wide events. Construction runs as a chain of constructors. The parameterless
 * constructor sets default state, builds the designer controls and subscribes to the
 * business-partner refresh event. The dienstleister constructor then creates the history, role,
 * country-code, permission, billing and tariff-addition services and the API clients, passing
 * enumProduct.Gas where a product is needed. The three-argument constructor last stores the
 * penalty flag and the gesperrteAbnahmestellen list. After construction, a global notification
 * that carries the id held in currentAbnahmestelleId makes the form warn about unsaved edits and
 * reload.
 */
using Lanneno.Api.Model.Models.Firma;
using LANNENO.UI.Winforms.UI.AS;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Provision.ProvisionsAktion;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno.Abnahmestellen;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Kontakt;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.Tarif;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.AS;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Workflows;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Classes.LannenoControls.Specialized;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Clients.Kunde;
using Verwaltung.Formulare;
namespace Verwaltung
{
	public partial class frmGasAS : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in the parameterless constructor, which the other two constructors chain to, so
		/// every instance has one.
		/// </summary>
		private Verwaltung.Classes.clsSyncTblGasAs syncTblGasAs;

		public int KategorieID { get; private set; }

		public bool Neueinzug { get; private set; }

		public Firma firma;

		/// <summary>
		/// Set by the three-argument constructor; the other two constructors leave it null, so code
		/// that reads it must allow for null.
		/// </summary>
		private readonly List<long> gesperrteAbnahmestellen;

		/// <summary>
		/// Fixed reference date assigned once in the parameterless constructor; being readonly, it
		/// cannot change for the life of the form.
		/// </summary>
		private readonly DateTime stichtag;

		/// <summary>
		/// Stays false unless the three-argument constructor is given true.
		/// </summary>
		private readonly bool vertragsstrafeVerstanden;

		private bool isLoading;

		private bool isDirty;

		private DataSet asDataSet;

		private bool isNew;

		private Verwaltung.Formulare.frmEmailClient emailClient;

		private bool isSaving;

		private bool isInitialized;

		private bool listeGeladen;

		private int selectedIndex;

		private Verwaltung.Classes.Bonitaet.BonitaetReiterManager bonitaetReiterManager;

		private string filterText;

		private bool vertragGeaendert;

		private DateTime lieferbeginnAlt;

		private DateTime lieferendeAlt;

		private bool firmaGeladen;

		private frmFirma firmaForm;

		private string standardText;

		private GridViewRowInfo selectedRow;

		private bool gridEventsAktiv;

		private bool adresseGeaendert;

		private int firmaId;

		private clsVertriebsStempel.clsStempel stempel;

		/// <summary>
		/// This field and the three below start as empty strings instead of null, so code such as
		/// the parse in OnAbnahmestellenDatenGeaendert always has a non-null string to work on.
		/// </summary>
		private string currentFirmaId;

		private string currentKundenNr;

		/// <summary>
		/// Held as a string and converted to a nullable long whenever an incoming notification id
		/// has to be matched against it.
		/// </summary>
		private string currentAbnahmestelleId;

		private string currentZaehlerNr;

		private int gridPosition;

		public event FirmaChangedEventHandler FirmaChanged;

		public long SummeJahresVerbrauch { get; private set; }

		/// <summary>
		/// Built for the gas product together with the tariff-addition client, so permission checks
		/// are made per product.
		/// </summary>
		private readonly AbnahmestelleBerechtigungenService berechtigungenService;

		private readonly RechnungsdatumManager rechnungsdatumManager;

		private readonly RollenManager rollenManager;

		private readonly Verwaltung.Clients.Dienstleister.DienstleisterClient dienstleisterClient;

		private SonderkonditionKunde sonderkonditionKunde;

		private readonly List<Laenderkennzeichen> laenderkennzeichen;

		private readonly LaenderkennzeichenService laenderkennzeichenService;

		private readonly ASVertragWorkflow vertragWorkflow;

		private readonly HistoryService historyService;

		private bool tarifzusaetzeGeladen;

		private bool tarifzusaetzeGeaendert;

		private static readonly ILogger logger;

		private readonly BearbeitungspauschalenManager bearbeitungspauschalenManager;

		private readonly BearbeitungspauschaleBearbeitungspauschaleService bearbeitungspauschaleService;

		private List<TarifzusatzZuordnung> tarifzusatzZuordnungen;

		private List<TarifzusatzZuordnung> tarifzusatzZuordnungenOriginal;

		private readonly TarifzusatzService tarifzusatzService;

		private readonly KundeClient kundeClient;

		private readonly GasAbnahmestelleClient gasAbnahmestelleClient;

		private readonly GrundversorgerManager grundversorgerManager;

		private readonly AufschlagManager aufschlagManager;

		/// <summary>
		/// Shares the form's rollenManager instance and is given a business-partner client and a
		/// billing-address client.
		/// </summary>
		private readonly Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper rechnungsadresseManager;

		private IContainer components;

		private GroupBox groupBox1;

		private LannenoComboBox comboBox1;

		private Label lbl1;

		private LannenoEmailTextbox emailTextbox1;

		private Label lbl2;

		private LannenoTextBox textBox1;

		private LannenoComboBox comboBox2;

		private Label lbl3;

		private Label lbl4;

		private Label lbl5;

		private Label lbl6;

		private LannenoComboBox comboBox3;

		private Label lbl7;

		private LannenoTextBox textBox2;

		private LannenoComboBox comboBox4;

		private Label lbl8;

		private LannenoComboBox comboBox5;

		private LannenoTextBox textBox3;

		public LannenoTextBox txtPlz;

		private LannenoTextBox textBox4;

		private LannenoTextBox textBox5;

		private LannenoTextBox textBox6;

		private LannenoTextBox textBox7;

		private Label lbl9;

		private Label lbl10;

		private Label lbl11;

		private Label lbl12;

		private Label lbl13;

		private Label lbl14;

		private Label lbl15;

		private Label lbl16;

		private Label lbl17;

		private Label lbl18;

		private Label lbl19;

		private Label lbl20;

		public Label label16;

		private LannenoTextBox textBox8;

		public Label label15;

		public Label Label5_0;

		private Label lbl21;

		private LannenoTextBox textBox9;

		public Label Label5_1;

		public Label lblKosten;

		public Label Label5_3;

		private Button button1;

		public Label label19;

		public Label label18;

		private Label lbl22;

		private Label lbl23;

		private GroupBox groupBox2;

		private GroupBox groupBox3;

		private Button button2;

		private Button button3;

		private Button button4;

		private LannenoComboBox comboBox6;

		private Label lbl24;

		private Button button5;

		private Button button6;

		private Button button7;

		private Button button8;

		private Label lbl25;

		private CheckBox checkBox1;

		private Button button9;

		private Button button10;

		public LannenoTextBox txtStrasse;

		public LannenoTextBox txtTage;

		public Label label44;

		private Label lbl26;

		private LannenoTextBox textBox10;

		private Button button11;

		private Button button12;

		private GroupBox groupBox4;

		private Label lbl27;

		private Button button13;

		private TabControl tabControl;

		private TabPage tabPage1;

		private Panel panel1;

		private TabPage tabPage2;

		private Panel panel2;

		private Label lbl28;

		private Button button14;

		public Button btnRechText;

		private AbnahmestelleDokumenteControl ucDokumente;

		private AbnahmestelleNotizenControl ucNotizen;

		private AbnahmestelleKontakteControl ucKontakte;

		private AbnahmestelleDatenControl ucVertraege;

		private AbnahmestelleDatenControl tabX_Datenstrom;

		public LannenoTextBox txtRechnungsnr;

		private Label lbl29;

		private Button button15;

		private Button button16;

		private Button button17;

		private Label lbl30;

		private Button button18;

		private Button button19;

		private Label lbl31;

		private LannenoComboBox comboBox7;

		private LannenoComboBox comboBox8;

		private LannenoComboBox comboBox9;

		private Label lbl32;

		private Label lbl33;

		private LannenoComboBox comboBox10;

		private Label lbl34;

		private LannenoComboBox comboBox11;

		private Label lbl35;

		private Label lbl36;

		private LannenoComboBox comboBox12;

		private Label lbl37;

		public LannenoTextBox txtEoAufschlag;

		private Label lbl38;

		private Label lbl39;

		private Button button20;

		private Label lbl40;

		private Label lbl41;

		private Label lbl42;

		private Button button21;

		private LannenoTextBox textBox11;

		private Label lbl43;

		private Label lbl44;

		private LannenoTextBox textBox12;

		private Label lbl45;

		private LannenoComboBox comboBox13;

		private Label lbl46;

		private lanneno.UI.Forms.Controls.LannenoComboBoxSearchable comboBoxSearchable1;

		private LannenoTextBox textBox13;

		private Label lbl47;

		private Label lbl48;

		private LannenoTextBox textBox14;

		private Label lbl49;

		private Label lbl50;

		private Label lbl51;

		private Label lbl52;

		public LannenoComboBox cboVersandart;

		private Label lbl53;

		private Button button22;

		private Button button23;

		private Button button24;

		private Button button25;

		private ToolTip toolTip;

		private CheckBox checkBox2;

		private Label lbl54;

		private LannenoComboBox comboBox14;

		private Label lbl55;

		private GroupBox groupBox5;

		private LannenoTextBox textBox15;

		private TabPage tabPage3;

		private ctlVertriebsstempelEditor vertriebsstempelEditor;

		private GroupBox groupBox6;

		private CheckBox checkBox3;

		private Label lbl56;

		private CheckBox checkBox4;

		private LannenoComboBox comboBox15;

		private AbnahmestelleZusatzControl zusatzControl;

		private LannenoLabel lannenoLabel1;

		private LannenoLabel lannenoLabel2;

		private LannenoButton lannenoButton1;

		private Label lbl57;

		private LannenoLabel lannenoLabel3;

		private Label lbl58;

		private LannenoTextBox textBox16;

		private LannenoCheckBox lannenoCheckBox1;

		private CheckBox checkBox5;

		private TabPage tabPage4;

		private LannenoButton lannenoButton2;

		private KontaktDs kontaktDs;

		private TableLayoutPanel tableLayoutPanel;

		private Button button26;

		private Button button27;

		private Button button28;

		private Button button29;

		private CheckBox checkBox6;

		private TabPage tabPage5;

		private EMailBenachrichtigungVertraglicheUmsetzung emailBenachrichtigungControl;

		private Button button30;

		private TabPage tabPage6;

		private Button button31;

		private Label lbl59;

		private LannenoEmailTextbox emailTextbox2;

		private TabPage tabPage7;

		private BonitaetsControl bonitaetsControl;

		private lanneno.UI.Forms.Controls.LannenoButton lannenoButton3;

		private LannenoTextBox textBox17;

		private Label lbl60;

		private LannenoTextBox textBox18;

		private Label lbl61;

		private Button button32;

		private Label lbl62;

		private LannenoEmailTextbox emailTextbox3;

		private RadCheckedDropDownList checkedDropDownList1;

		private Label lbl63;

		private LannenoRadDateTimePicker dateTimePicker1;

		private RadLabel radLabel1;

		private LannenoRadGridView radGridView1;

		private LannenoRadGridView radGridView2;

		private LannenoRadGridView radGridView3;

		private RadButton radButton1;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboNetzbetreiber;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboAkt_Netzbetreiber;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboWP_Netzbetreiber;

		private PreisblattControl preisblattControl;

		private KündigungControl kuendigungControl;

		private Label lbl64;

		private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList1;

		public LannenoComboBox SpaTypLannenoComboBox;

		private Label lbl65;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList AsStatusLannenoRadDropDownList;

		private lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SSUFirmensucheDescriptionRadDropDownList firmensucheDropDownList;

		public LannenoRadDateTimePicker txtRechnungsBis;

		public LannenoRadDateTimePicker txtRechnungsVon;

		private TelefonNrControl telefonNrControl1;

		private TelefonNrControl telefonNrControl2;

		private TelefonNrControl telefonNrControl3;

		private Button button33;

		private Label lbl66;

		private LannenoEmailTextbox emailTextbox4;

		private LannenoRadDateTimePicker dateTimePicker2;

		private ProvisionsAktionControl provisionsAktionControl;

		public RadSpinEditor txtGaskosten;

		public RadSpinEditor txtGasverbrauch;

		public RadSpinEditor txtAbschlagPreis;

		public RadSpinEditor txtGaskostenJahr;

		public RadSpinEditor txtVerbrauch;

		public RadSpinEditor txtLeistungsspitzeInkW;

		public LannenoRadDateTimePicker txtKuendigungseingang;

		private LannenoRadDateTimePicker dateTimePicker3;

		private LannenoRadDateTimePicker dateTimePicker4;

		private LannenoRadDateTimePicker dateTimePicker5;

		private LannenoRadDateTimePicker dateTimePicker6;

		private LannenoRadDateTimePicker dateTimePicker7;

		private LannenoRadDateTimePicker dateTimePicker8;

		private Button button34;

		private Button button35;

		public frmGasAS()
		{
			syncTblGasAs = new Verwaltung.Classes.clsSyncTblGasAs();
			stichtag = new DateTime(2021, 8, 16);
			standardText = ResourceStrings.Get(-1704267490 ^ -1704296792);
			currentFirmaId = "";
			currentKundenNr = "";
			currentAbnahmestelleId = "";
			currentZaehlerNr = "";
			// The designer controls must exist before the second constructor uses tabControl,
			// provisionsAktionControl and firmensucheDropDownList. Because that constructor chains
			// here first, they are always built by then.
			InitializeComponent();
			// The event is static, so it holds a reference to this form for as long as the
			// subscription lasts.
			GlobalEvents.GeschaeftspartnerAktualisieren += new EventHandler(OnGeschaeftspartnerAktualisieren);
			// A new delegate for the same instance method compares equal to the one that was
			// added, so this removal matches it. Without it, the static event would keep a
			// disposed form reachable and would go on calling its handler.
			Disposed += (sender, e) => GlobalEvents.GeschaeftspartnerAktualisieren -= new EventHandler(OnGeschaeftspartnerAktualisieren);
		}

		public frmGasAS(Verwaltung.Clients.Dienstleister.DienstleisterClient dienstleisterClient)
			: this()
		{
			// Created first because vertragWorkflow, two lines below, is given this instance.
			historyService = new HistoryService(lanneno.Data.Repositories.Historie.HistorieRepository.Current);
			// Must exist before aufschlagManager and rechnungsadresseManager, which both query or
			// receive it further down.
			rollenManager = new RollenManager();
			vertragWorkflow = new ASVertragWorkflow(historyService);
			// With OwnerDrawFixed, all tab headers get the same size and are painted through the
			// control's DrawItem event instead of by the system.
			tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			// Runs before laenderkennzeichen, berechtigungenService, dienstleisterClient and the
			// other services below are assigned. Those fields are therefore still null while
			// InitControls executes.
			InitControls();
			laenderkennzeichenService = new LaenderkennzeichenService(lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(lanneno.Data.Repositories.Adresse.DienstleisterIdentAdresseRepository.Current));
			// The country-code list is loaded once here and kept for the whole life of the form.
			// The readonly field holds this one list reference.
			laenderkennzeichen = laenderkennzeichenService.AlleLaenderkennzeichenErmitteln();
			berechtigungenService = new AbnahmestelleBerechtigungenService(enumProduct.Gas, lanneno.Provider.TarifzusatzClientProvider.TarifzusatzClient, logger);
			rechnungsdatumManager = new RechnungsdatumManager();
			// Every notification carries the id of the delivery point that changed.
			// OnAbnahmestellenDatenGeaendert drops ids that differ from the one currently shown.
			GlobalEvents.AbnahmestellenDatenGeaendert += new EventHandler<long>(OnAbnahmestellenDatenGeaendert);
			this.dienstleisterClient = dienstleisterClient;
			// Sets the commission control to the gas product, matching the product given to the
			// permission service.
			provisionsAktionControl.Init(enumProduct.Gas);
			bearbeitungspauschalenManager = new BearbeitungspauschalenManager();
			bearbeitungspauschaleService = new BearbeitungspauschaleBearbeitungspauschaleService(lanneno.Data.Repositories.Bearbeitungspauschalen.BearbeitungspauschaleRepository.Current, new ZeitraumService());
			tarifzusatzService = new TarifzusatzService(lanneno.Data.Repositories.Tarifzusaetze.TarifzusaetzeRepository.Current, lanneno.Data.Repositories.Tarifzusaetze.TarifzusatzAbnahmestelleRepository.Current, lanneno.Data.Repositories.Tarifzusaetze.TarifzusatzSonderkonditionKundeRepository.Current);
			firmensucheDropDownList.Init(lanneno.Provider.HttpClientProvider.CompanyApiClient);
			kundeClient = new KundeClient();
			gasAbnahmestelleClient = new GasAbnahmestelleClient();
			grundversorgerManager = new GrundversorgerManager();
			// The manager gets true when the user has either role. For example, a user with only
			// AufschlagAdministrieren yields true, and a user with neither role yields false.
			aufschlagManager = new AufschlagManager(rollenManager.HatRolle(Rolle.AufschlagBearbeiten) || rollenManager.HatRolle(Rolle.AufschlagAdministrieren));
			GeschaeftspartnerClient gpclient = new GeschaeftspartnerClient();
			// Reuses the rollenManager created above rather than a second instance, so role checks
			// here and in the form give the same answers.
			rechnungsadresseManager = new Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper(rollenManager, gpclient, new RechnungsadresseClient());
		}

		public frmGasAS(bool vertragsstrafeVerstanden, List<long> gesperrteAbnahmestellen, Verwaltung.Clients.Dienstleister.DienstleisterClient dienstleisterClient)
			: this(dienstleisterClient)
		{
			// Both assignments run after the whole chain of constructors has finished, so
			// InitControls and the service setup never see these values.
			this.vertragsstrafeVerstanden = vertragsstrafeVerstanden;
			this.gesperrteAbnahmestellen = gesperrteAbnahmestellen;
		}

		/// <summary>
		/// Removes the business-partner subscription a second time, on the finalisation path. This
		/// path runs only when the garbage collector finalises the instance.
		/// </summary>
		~frmGasAS()
		{
			GlobalEvents.GeschaeftspartnerAktualisieren -= new EventHandler(OnGeschaeftspartnerAktualisieren);
		}

		private void OnAbnahmestellenDatenGeaendert(object sender, long abnahmestelleId)
		{
			// When the stored id cannot be turned into a number and the extension returns null,
			// the lifted comparison with a long is false. The notification is then ignored.
			long? val = currentAbnahmestelleId.ToLongNullableAware();
			long num = abnahmestelleId;
			if (val == num)
			{
				// The wait cursor marks the reload that follows.
				Cursor.Current = Cursors.WaitCursor;
				// The message only informs the user and offers no choice. The reload below runs
				// whether or not unsaved changes exist.
				if (HasUnsavedChanges())
				{
					// The changed delivery point's id is formatted into the resource message so
					// the user can see which record was reloaded.
					MessageBoxLanneno.ShowInfoMessage(string.Format(ResourceStrings.Get(unchecked(689478744 - -1370604663) ^ 2060055111), abnahmestelleId));
				}
				// The list is reloaded before Bearbeiten is called, so the edit view is filled
				// after fresh data has been fetched.
				LoadListe();
				Bearbeiten();
			}
		}
	}
}
