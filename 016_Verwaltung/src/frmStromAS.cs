/*
 * Defines the fields and constructors of a Windows Forms dialog for an electricity delivery point.
 * Its fields hold the designer controls, flags that track loading, saving and edits, and the
 * services and clients the dialog works through. The parameterless constructor builds the controls
 * and listens for a global partner-update event for as long as the form lives. The constructor
 * that takes a service-provider client first chains to the parameterless one. It then creates its
 * services, sharing one history service, one role manager and one partner client among them, fills
 * the country list and reads a reference date from configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Microsoft.Extensions.Logging;
using lanneno.Abnahmestellen;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.PVAnlage;
using lanneno.Data.Kontakt;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.Data.Repositories.Historie;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Repositories.Tarif;
using lanneno.Data.Repositories.Tarifzusaetze;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.Meldungen;
using lanneno.Data.Services.Tarif;
using lanneno.Konfiguration;
using lanneno.Mathematics;
using lanneno.Provider;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.AS;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Workflows;
using Lanneno.Api.Model.Models.Firma;
using LANNENO.UI.Winforms.UI.AS;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Provision.ProvisionsAktion;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using Verwaltung.Classes;
using Verwaltung.Classes.Abnahmestellen;
using Verwaltung.Classes.Bonitaet;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Vertragsverwaltung;
using Verwaltung.Formulare;

namespace Verwaltung
{
	public partial class frmStromAS: Form
	{
		/// <summary>
		/// Readonly list of delivery-point ids; the reference can't be replaced after construction,
		/// though its contents can change.
		/// </summary>
		private readonly List<long> abnahmestellenIds;

		private readonly SqlFunktionen formularHelfer = new SqlFunktionen();

		private readonly ToolTip toolTip = new ToolTip();

		/// <summary>
		/// Data set the dialog's data lives in; it stays null until something assigns it.
		/// </summary>
		private DataSet datenSet;

		private bool ladenAbgebrochen;

		private bool istGeladen;

		private readonly bool schreibgeschuetzt;

		private bool wirdGespeichert;

		private frmEmailClient emailClientForm;

		private bool stromDatenGeladen;

		private bool emailVorhanden;

		private bool zusatzDatenGeladen;

		/// <summary>
		/// Starts true, so code that checks it can treat the first pass differently from later
		/// ones.
		/// </summary>
		private bool ersterAufruf = true;

		private int bearbeitungspauschalenAnzahl;

		private BonitaetReiterManager bonitaetReiterManager;

		private string letzterStatus;

		private bool aenderungenVorhanden;

		/// <summary>
		/// Starts true, unlike the other flags, which start false.
		/// </summary>
		private bool aktualisierungAktiv = true;

		private DateTime datumVon;

		private DateTime datumBis;

		private bool neuAngelegt;

		private frmFirma firmaForm;

		/// <summary>
		/// Set by a field initializer, so it has its value before either constructor body runs.
		/// </summary>
		private string standardText = HiddenStrings.HiddenText.Get(1894340142 ^ 1894373784);

		private GridViewRowInfo aktuelleZeile;

		/// <summary>
		/// Nullable so that "no position recorded" stays separate from a real point such as (0, 0);
		/// it starts as null.
		/// </summary>
		private Point? mausPosition = null;

		private PVAnlageInfo pvAnlageInfo;

		private bool pvAnlageGeaendert;

		private int ausgewaehlterIndex;

		/// <summary>
		/// Nullable enum; null means no value has been chosen yet.
		/// </summary>
		private lanneno.enums.AS.Bearbeitungspauschale? bearbeitungspauschale;

		/// <summary>
		/// These four stored values start as empty strings rather than null, so string comparisons
		/// against them don't need a null check.
		/// </summary>
		private string gespeicherterWert1 = "";

		private string gespeicherterWert2 = "";

		private string gespeicherterWert3 = "";

		private string gespeicherterWert4 = "";

		private int aktuellerReiter;

		/// <summary>
		/// Public read, private write: other forms can read the category id, but only this form can
		/// change it. The same holds for Neueinzug and SummeJahresVerbrauch.
		/// </summary>
		public int KategorieID
		{
			get
			{
				return kategorieId;
			}
			private set
			{
				kategorieId = value;
			}
		}

		private int kategorieId;

		public bool Neueinzug
		{
			get
			{
				return neueinzug;
			}
			private set
			{
				neueinzug = value;
			}
		}

		private bool neueinzug;

		/// <summary>
		/// Jahresverbrauch sum stored as a long, exposed read-only to callers outside the form.
		/// </summary>
		public long SummeJahresVerbrauch
	    {
	        get
	        {
	            return summeJahresVerbrauch;
	        }
	        private set
	        {
	            summeJahresVerbrauch = value;
	        }
	    }

		/// <summary>
		/// Readonly, so it is fixed once the constructor reads it from configuration and keeps that
		/// value for the form's lifetime.
		/// </summary>
		private readonly DateTime stichtag;

		private long summeJahresVerbrauch;

		/// <summary>
		/// Public field that starts with a fresh instance, so readers never see null unless code
		/// outside replaces it.
		/// </summary>
		public clsSyncTblNiederlassung SyncTblNiederlassung = new clsSyncTblNiederlassung();

		public Firma firma;

		/// <summary>
		/// Raised to tell subscribers that the company changed; it has no subscribers until callers
		/// attach one.
		/// </summary>
		public event FirmaChangedEventHandler FirmaChanged;

		private readonly AbnahmestelleBerechtigungenService berechtigungenService;

		private readonly RechnungsdatumManager rechnungsdatumManager;

		private readonly RollenManager rollenManager;

		private readonly Clients.Dienstleister.DienstleisterClient dienstleisterClient;

		private lanneno.Data.Entities.SonderkonditionKunde.SonderkonditionKunde sonderkonditionKunde;

		private readonly Clients.PhotovoltaikAnlage.PhotovoltaikAnlageClient photovoltaikAnlageClient;

		/// <summary>
		/// Country list loaded once in the constructor and bound to cboLkz as its data source.
		/// </summary>
		private readonly List<Laenderkennzeichen> laenderkennzeichen;

		private readonly LaenderkennzeichenService laenderkennzeichenService;

		private readonly ASVertragWorkflow vertragWorkflow;

		private readonly HistoryService historyService;

		/// <summary>
		/// Static, so every instance of this form shares one logger, created once for the type; the
		/// constructor also passes it to the permissions service.
		/// </summary>
		private static readonly ILogger logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmStromAS>();

		private bool tarifzusaetzeGeladen;

		private bool tarifzusaetzeGeaendert;

		private int ausgewaehlteKategorie;

		private readonly VertragsverwaltungDataClient vertragsverwaltungClient;

		private readonly BearbeitungspauschalenManager bearbeitungspauschalenManager;

		private readonly BearbeitungspauschaleBearbeitungspauschaleService bearbeitungspauschaleService;

		/// <summary>
		/// Two lists of the same assignment type are kept side by side, so the dialog can hold a
		/// second copy next to the working one.
		/// </summary>
		private List<TarifzusatzZuordnung> tarifzusatzZuordnungen;

		private List<TarifzusatzZuordnung> tarifzusatzZuordnungenOriginal;

		private readonly TarifzusatzService tarifzusatzService;

		private readonly Clients.Kunde.KundeClient kundeClient;

		private readonly Clients.Abnahmestellen.StromAbnahmestelleClient stromAbnahmestelleClient;

		private readonly MeldungenService meldungenService;

		private readonly GrundversorgerManager grundversorgerManager;

		private readonly AufschlagManager aufschlagManager;

		private readonly TarifService tarifService;

		private readonly GeschaeftspartnerManager geschaeftspartnerManager;
		// The partner assignment of the delivery point (duplicate search), as frmGasAS holds it.
		private readonly Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper rechnungsadresseManager;

		/// <summary>
		/// Container for the designer-created components.
		/// </summary>
		private IContainer components;

		private Button btnAktualisieren;

		private Button btnAktion1;

		private Button btnAktion2;

		private Button btnAktion3;

		private LannenoTextBox txtFeld1;

		private Label lblFeld1;

		private lanneno.UI.Forms.Controls.LannenoComboBoxSearchable cboSuche;

		private LannenoTextBox txtStatus;

		private Label lblFeld2;

		private Label lblFeld3;

		private LannenoComboBox cboDatum;

		private Label lblFeld4;

		private Button btnAktion4;

		private Label lblFeld5;

		private LannenoTextBox txtFeld2;

		private Label lblFeld6;

		public LannenoTextBox txtAbschlagPreis;

		private Label lblFeld7;

		private LannenoTextBox txtFeld3;

		private Label lblFeld8;

		private Button btnAktion5;

		private Label lblFeld9;

		private Button btnAktion6;

		private LannenoComboBox cboKategorie;

		private CheckBox chkOption1;

		private GroupBox grpBereich1;

		public Label label15;

		public Label label16;

		public Label Label5_3;

		public Label lblKosten;

		public Label Label5_1;

		public Label Label5_0;

		private Button btnAktion7;

		private Label lblFeld10;

		private LannenoTextBox txtFeld4;

		private Label lblFeld11;

		private GroupBox grpBereich2;

		public Label label19;

		public Label label18;

		private Label lblFeld12;

		private Button btnAktion8;

		public LannenoTextBox txtEoAufschlag;

		private Label lblFeld13;

		private Label lblFeld14;

		private LannenoTextBox txtFeld5;

		private Button btnAktion9;

		private Label lblFeld15;

		private Button btnAktion10;

		private Button btnAktion11;

		private Label lblFeld16;

		private Label lblFeld17;

		private GroupBox grpBereich3;

		private LannenoComboBox cboAuswahl1;

		private Label lblFeld18;

		private LannenoComboBox cboTarifgruppe;

		private Label lblFeld19;

		private Button btnAktion12;

		private CheckBox chkOption2;

		private Button btnAktion13;

		private Button btnAktion14;

		private CheckBox chkOption3;

		private Label lblFeld20;

		private Button btnAktion15;

		public Label label29;

		public Label label30;

		public Label label31;

		public Label label32;

		public Label label34;

		private Label lblFeld21;

		public Label label36;

		private Label lblFeld22;

		private Button btnAktion16;

		private Button btnAktion17;

		public LannenoTextBox txtTage;

		public Label label43;

		private Label lblFeld23;

		private Label lblFeld24;

		private LannenoTextBox txtFeld6;

		private Button btnAktion18;

		private Button btnAktion19;

		private Button btnAktion20;

		private Button btnAktion21;

		private ToolTip toolTipHinweise;

		public Button btnRechText;

		private GroupBox grpBereich4;

		private CheckBox chkOption4;

		public LannenoTextBox txtRechnungsnr;

		private Label lblFeld25;

		private Button btnAktion22;

		private Button btnAktion23;

		private TabControl tabControl;

		private TabPage tabSeite1;

		private TabPage tabSeite2;

		private Panel pnlBereich1;

		private LannenoTextBox txtFeld7;

		private Label lblFeld26;

		private Label lblFeld27;

		private Label lblFeld28;

		private Label lblAbnahmestelleId;

		private Label lblFeld29;

		private Label lblFeld30;

		private Label lblFeld31;

		private Label lblFeld32;

		private Label lblPlz;

		private LannenoTextBox txtFeld8;

		private LannenoTextBox txtFeld9;

		private LannenoTextBox txtFeld10;

		public LannenoTextBox txtPlz;

		public LannenoTextBox txtStrasse;

		private LannenoTextBox txtFeld11;

		private LannenoComboBox cboAuswahl2;

		private Label lblFeld33;

		private LannenoComboBox cboAuswahl3;

		private LannenoTextBox txtFeld12;

		private Label lblFeld34;

		private LannenoComboBox cboAuswahl4;

		private Label lblFeld35;

		private Button btnAktion24;

		private Label lblFeld36;

		private Label lblFeld37;

		private LannenoComboBox cboAuswahl5;

		private LannenoTextBox txtFeld13;

		private Label lblFeld38;

		private LannenoEmailTextbox txtEmailAdresse;

		private Label lblFeld39;

		private Panel pnlBereich2;

		private LannenoComboBox cboAuswahl6;

		private Label lblFeld40;

		private Label lblFeld41;

		private LannenoComboBox cboAuswahl7;

		private Label lblFeld42;

		private Label lblFeld43;

		private LannenoComboBox cboAuswahl8;

		private Label lblFeld44;

		private Label lblFeld45;

		private CheckBox chkBrief;

		private Label lblFeld46;

		private Label lblFeld47;

		private Label lblFeld48;

		public LannenoComboBox cboVersandart;

		private Label lblFeld49;

		private Button btnAktion25;

		private Button btnAktion26;

		private Button btnAktion27;

		private CheckBox chkOption5;

		private Label lblFeld50;

		private LannenoComboBox cboAuswahl9;

		private Label lblFeld51;

		private LannenoTextBox txtFeld14;

		private Label lblFeld52;

		private TabPage tabSeite3;

		private GroupBox grpBereich5;

		private CheckBox chkOption6;

		private Label lblFeld53;

		private CheckBox chkOption7;

		private LannenoComboBox cboAuswahl10;

		// The status display (its obfuscated type is in no file; nothing reads or sets the field).
		private Label statusAnzeige;

		private LannenoLabel lblInfo1;

		private LannenoLabel lblInfo2;

		private LannenoButton btnAktion36;

		private Label lblHinweis;

		private LannenoLabel lblInfo3;

		private GroupBox grpSchornsteinfeger;

		private LannenoLabel lblInfo4;

		private LannenoComboBox cboSchornsteinfeger;

		private LannenoLabel lblInfo5;

		private Label lblSchornsteinfegerTitel;

		private LannenoTextBox txtSchornsteinfegerAnrede;

		private LannenoLabel lblInfo6;

		private LannenoTextBox txtSchornsteinfegerName;

		private CheckBox chkOption8;

		private LannenoCheckBox chkEmail;

		private CheckBox chkFax;

		private TabPage tabSeite4;

		private KontaktDs kontaktDs;

		private LannenoButton btnAktion37;

		private Label lblFeld54;

		private LannenoComboBox cboAnsicht;

		private TableLayoutPanel tableLayoutPanel;

		private Button btnAktion28;

		private TabPage tabSeite5;

		private EMailBenachrichtigungVertraglicheUmsetzung emailBenachrichtigung;

		private Button btnAktion29;

		private TabPage tabSeite6;

		private Button btnAktion30;

		private Button btnAktion31;

		private Label lblFeld55;

		private LannenoEmailTextbox txtEmail;

		private Button btnAktion32;

		private TabPage tabBonitaet;

		private BonitaetsControl bonitaetsControl;

		private lanneno.UI.Forms.Controls.LannenoTextBox txtFeld16;

		private lanneno.UI.Forms.Controls.LannenoLabel lblInfo7;

		private lanneno.UI.Forms.Controls.LannenoButton btnEmailUebernehmen;

		private LannenoTextBox txtFeld15;

		private Label lblFeld56;

		private Button btnAktion33;

		private Label lblFeld57;

		private LannenoEmailTextbox txtEmailRechnung;

		private Label lblFeld58;

		private LannenoRadGridView gridDaten1;

		private LannenoRadGridView gridDaten2;

		private LannenoRadGridView gridAbnahmestelle;

		private RadButton btnRad;

		private LannenoRadDateTimePicker dtpDatum1;

		private RadLabel radLblInfo;

		private PreisblattControl preisblattControl;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboNetzbetreiber_Akt;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboNetzbetreiber_WP;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList cboNetzbetreiber;

		private KündigungControl kuendigungControl;

		private lanneno.UI.Forms.Controls.LannenoRadDropDownList cboVertragsstatus;

		private Label lblFeld59;

		public LannenoComboBox SpaTypLannenoComboBox;

		private Label lblFeld60;

		public lanneno.UI.Forms.Controls.LannenoRadDropDownList AsStatusLannenoRadDropDownList;

		private SSUFirmensucheDescriptionRadDropDownList cboFirmensuche;

		public LannenoRadDateTimePicker txtRechnungsBis;

		public LannenoRadDateTimePicker txtRechnungsVon;

		private TelefonNrControl telefonControl;

		private TelefonNrControl faxControl;

		private TelefonNrControl mobilControl;

		private Button btnAktion34;

		private Label lblFeld61;

		private LannenoEmailTextbox txtEmailVertrag;

		private LannenoRadDateTimePicker dtpDatum2;

		private LannenoRadDateTimePicker dtpDatum3;

		private ProvisionsAktionControl provisionsAktionControl;

		public RadSpinEditor txtStromkostenJahr;

		public RadSpinEditor txtVerbrauchNT;

		public RadSpinEditor txtVerbrauchHT;

		public RadSpinEditor txtVerbrauch;

		private RadCheckedDropDownList ddAnlageneigenschaften;

		public RadSpinEditor txtStromverbrauchHT;

		public RadSpinEditor txtStromkosten;

		public RadSpinEditor txtStromverbrauch;

		public RadSpinEditor txtStromverbrauchNT;

		public RadSpinEditor txtLeistungsspitzeInkW;

		private LannenoRadDateTimePicker dtpDatum4;

		private LannenoRadDateTimePicker dtpDatum5;

		private LannenoRadDateTimePicker dtpDatum6;

		private LannenoRadDateTimePicker dtpDatum7;

		private LannenoRadDateTimePicker dtpDatum8;

		private LannenoRadDateTimePicker dtpDatum9;

		private LannenoRadDateTimePicker dtpDatum10;

		private Button btnAktion35;

		/// <summary>
		/// Builds the designer controls. Every other constructor chains here, so the controls exist
		/// before any constructor body uses them.
		/// </summary>
		public frmStromAS()
		{
			InitializeComponent();
			// The global event is static, so its subscription holds a reference to this form; the
			// Disposed handler in the next step removes it.
			lanneno.Events.GlobalEvents.GeschaeftspartnerAktualisieren += GlobalEvents_GeschaeftspartnerAktualisieren;
			// Removing the handler on Disposed stops the static event from keeping a disposed form
			// alive and from calling its handler after the form is gone.
			Disposed += (sender, e) => lanneno.Events.GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="frmStromAS" /> class.
		/// </summary>
		public frmStromAS(Clients.Dienstleister.DienstleisterClient dienstleisterClient): this()
		{
			// The history service is created first because vertragWorkflow takes it two steps
			// later. Creating it after the workflow would hand the workflow a null service.
			historyService = new HistoryService(HistorieRepository.Current);
			// Role manager comes early because aufschlagManager, geschaeftspartnerManager and
			// rechnungsadresseManager all read roles through it.
			rollenManager = new RollenManager();
			vertragWorkflow = new ASVertragWorkflow(historyService);
			// With OwnerDrawFixed the tab headers aren't painted by the system but by a DrawItem
			// handler, and every header has the same size. The mode is set before InitTabControl
			// runs.
			tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			InitTabControl();
			laenderkennzeichenService = new LaenderkennzeichenService(LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current));
			// The country list is fetched once here; because the field is readonly, the combo box
			// keeps this list for the form's lifetime.
			laenderkennzeichen = laenderkennzeichenService.AlleLaenderkennzeichenErmitteln();
			// The country of the delivery point (cboLkz, whose LKZ FillAbnahmestelle saves) is chosen from these.
			cboLkz.DisplayMember = "Land";
			cboLkz.ValueMember = "LKZ";
			// DataSource is assigned after DisplayMember and ValueMember. The first binding
			// therefore already shows the Land property and returns LKZ as SelectedValue, instead
			// of briefly binding with the items' ToString text.
			cboLkz.DataSource = laenderkennzeichen;
			// Permissions are set up for the electricity product and log through the form's static
			// logger.
			berechtigungenService = new AbnahmestelleBerechtigungenService(enumProduct.Strom, TarifzusatzClientProvider.TarifzusatzClient, logger);
			rechnungsdatumManager = new RechnungsdatumManager();
			lanneno.Events.GlobalEvents.AbnahmestellenDatenGeaendert += GlobalEvents_AbnahmestellenDatenGeaendert;
			photovoltaikAnlageClient = new Clients.PhotovoltaikAnlage.PhotovoltaikAnlageClient();
			this.dienstleisterClient = dienstleisterClient;
			vertragsverwaltungClient = new VertragsverwaltungDataClient();
			// This call and cboFirmensuche.Init further down work because the chained
			// parameterless constructor has already created both controls through
			// InitializeComponent; otherwise they would throw NullReferenceException.
			provisionsAktionControl.Init(enumProduct.Strom);
			bearbeitungspauschalenManager = new BearbeitungspauschalenManager();
			// The handling-fee service gets its repository and a new ZeitraumService for period
			// handling.
			bearbeitungspauschaleService = new BearbeitungspauschaleBearbeitungspauschaleService(BearbeitungspauschaleRepository.Current, new ZeitraumService());
			// Tariff surcharges are read through three repositories: surcharges, their
			// delivery-point assignments and their special-customer-condition assignments.
			tarifzusatzService = new TarifzusatzService(TarifzusaetzeRepository.Current, TarifzusatzAbnahmestelleRepository.Current, TarifzusatzSonderkonditionKundeRepository.Current);
			cboFirmensuche.Init(HttpClientProvider.CompanyApiClient);
			kundeClient = new Clients.Kunde.KundeClient();
			stromAbnahmestelleClient = new Clients.Abnahmestellen.StromAbnahmestelleClient();
			meldungenService = new MeldungenService(MeldungRepository.Current);
			grundversorgerManager = new GrundversorgerManager();
			// Surcharge editing is allowed if the user holds either role. For example, a user with
			// only AufschlagVerwalten passes false || true, so the manager receives true; a user
			// with neither passes false.
			aufschlagManager = new AufschlagManager(rollenManager.HatRolle(Rolle.AufschlagBearbeiten, false) || rollenManager.HatRolle(Rolle.AufschlagVerwalten, false));
			tarifService = new TarifService(TarifRepository.Current);
			// One partner client instance is created and shared by geschaeftspartnerManager and
			// rechnungsadresseManager, along with the same role manager.
			Clients.Geschaeftspartner.GeschaeftspartnerClient geschaeftspartnerClient = new Clients.Geschaeftspartner.GeschaeftspartnerClient();
			geschaeftspartnerManager = new GeschaeftspartnerManager(rollenManager, geschaeftspartnerClient);
			rechnungsadresseManager = new Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper(rollenManager, geschaeftspartnerClient, new Verwaltung.Clients.Adresse.RechnungsadresseClient());
			// The reference date is read from configuration and converted to DateTime. As the last
			// step, it becomes the readonly stichtag for the rest of the form's life.
			stichtag = KonfigurationService.Instance.GetValue<DateTime>(HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269063128));
		}
	}
}
