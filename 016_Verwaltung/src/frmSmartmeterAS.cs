/*
 * A Windows Forms window for one delivery point, identified by a string ID, that brings together
 * lookup services, data grids and buttons for creating offers. Calls to the three constructors
 * chain down to the parameterless one, so the designer controls exist before any service or
 * control setup runs. InitForm must then supply the company, the parent company form and the ID,
 * because later handlers read those fields. Two static GlobalEvents subscriptions are attached
 * during construction and removed when the form is disposed. When data changes elsewhere for this
 * ID, or the user picks another grid row, the form reloads and re-enters editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Adresse;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Provider;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Workflows;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Bonitaet;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Classes.LannenoControls.Specialized;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Formulare;
using LannenoTextBox = Verwaltung.Classes.LannenoControls.LannenoTextBox;
using LannenoComboBox = Verwaltung.Classes.LannenoControls.LannenoComboBox;
using LannenoGroupBox = Verwaltung.Classes.LannenoControls.LannenoGroupBox;
using LannenoLabel = Verwaltung.Classes.LannenoControls.LannenoLabel;
using LannenoButton = Verwaltung.Classes.LannenoControls.LannenoButton;

namespace Verwaltung
{
    public partial class frmSmartmeterAS : Form
    {
        /// <summary>
        /// Static, so one map keyed by long IDs is shared by every instance of this form rather
        /// than held per window.
        /// </summary>
        private static readonly Dictionary<long, bool> abnahmestellenStatus = new Dictionary<long, bool>();

        private DataSet dataSet = null;
        private GridViewRowInfo currentRow;
        private DataSet ds;
        /// <summary>
        /// Only forwards to abnahmestelleId, so both names read and write the same string.
        /// </summary>
        private string abnahmestellen_ID { get => abnahmestelleId; set => abnahmestelleId = value; }

        /// <summary>
        /// Public, so other code can read or replace it; the parameterless constructor also assigns
        /// a fresh instance, which replaces the one created here.
        /// </summary>
        public ClsSyncTblSMLieferstelle SyncTblSMLieferstelle = new ClsSyncTblSMLieferstelle();

        private readonly bool istSchreibgeschuetzt;

        /// <summary>
        /// Of the constructors here, only the three-argument one assigns this list; with the others
        /// it keeps its default null.
        /// </summary>
        private readonly List<long> gesperrteAbnahmestellen;

        private readonly DienstleisterClient dienstleisterClient;

        /// <summary>
        /// While true, radGridView1_CurrentRowChanged does not reload, so row changes made during a
        /// load do not trigger a nested DatensatzLaden.
        /// </summary>
        private bool ladeVorgangAktiv = false;

        private readonly string standardText = "";

        private bool statusGeaendert = false;

        /// <summary>
        /// Assigned only by the three-argument constructor; otherwise it stays false.
        /// </summary>
        private readonly bool vertragsstrafeVerstanden;

        private frmEmailClient emailClient = null;

        private bool neuerDatensatz;

        private bool bearbeitungAktiv;

        /// <summary>
        /// Created in the one-argument constructor before the address manager, which receives it.
        /// </summary>
        private readonly lanneno.Rollen.RollenManager rollenManager;

        private BonitaetReiterManager bonitaetReiterManager;

        private string auswahlText;

        private int aktuellerIndex;

        private frmFirma firmaForm;

        private string firma;

        private clsFormHistory formHistory;

        private GridViewRowInfo aktuelleZeile;

        private clsVertriebsStempel.clsStempel stempel;

        private string zusatzId = "";

        /// <summary>
        /// Holds the delivery point ID as text; InitForm sets it, and
        /// OnAbnahmestellenDatenGeaendert converts it to a number to match incoming event IDs.
        /// </summary>
        private string abnahmestelleId = "";

        private AbnahmestelleBerechtigungenService berechtigungenService;

        private List<lanneno.Data.Entities.Adresse.Laenderkennzeichen> laenderkennzeichen;

        private LaenderkennzeichenService laenderkennzeichenService;

        private bool initialisiert;

        private bool geladen;

        /// <summary>
        /// Static and shared by all instances; the permission service in the one-argument
        /// constructor also receives it.
        /// </summary>
        private static readonly Microsoft.Extensions.Logging.ILogger logger = lanneno.Logging.Logger.GetLogger<frmSmartmeterAS>();

        private readonly GeschaeftspartnerRechnungsadresseManager geschaeftspartnerAdressManager;

        /// <summary>
        /// Backing delegate for FirmaChanged; the custom accessors update it with compare-and-swap
        /// instead of a lock.
        /// </summary>
        private FirmaChangedEventHandler firmaChangedHandler;

        /// <summary>
        /// The constructors reach these controls only after this() has run InitializeComponent, for
        /// example firmensucheDropDownList.Init.
        /// </summary>
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabPage1;
        private Panel panel1;
        private CheckBox checkBox1;
        private Label label1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button button4;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button button5;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Button button6;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private TabPage tabPage2;
        private Panel panel2;
        private Button button7;
        private MonthCalendar monthCalendar1;
        private Label label19;
        private Button button8;
        private Label label20;
        private Label label21;
        private Label label22;
        private Button button9;
        private Label label23;
        private Button button10;
        private Label label24;
        private Label label25;
        public CheckBox chkNeueinzug;
        private Label label26;
        private Button button11;
        private Button button12;
        private Label label27;
        private Button button13;
        private Button button14;
        private Label label28;
        private Button button15;
        private Label label29;
        private Label label30;
        private Label label31;
        private GroupBox groupBox1;
        private Button button16;
        private Button button17;
        private Button button18;
        private Button button19;
        private Button button20;
        private Button button21;
        private Label label32;
        private Button button22;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        public LannenoTextBox txtPlz;
        public LannenoTextBox txtStrasse;
        private LannenoTextBox textBox1;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private ToolTip toolTip1;
        private Label label41;
        private LannenoTextBox textBox2;
        private LannenoComboBox comboBox1;
        public LannenoComboBox cboVersandart;
        private LannenoTextBox textBox3;
        private LannenoTextBox textBox4;
        private LannenoTextBox textBox5;
        private LannenoTextBox textBox6;
        private LannenoTextBox textBox7;
        private LannenoComboBox comboBox2;
        private LannenoComboBox comboBox3;
        private LannenoComboBox comboBox4;
        private LannenoComboBox comboBox5;
        private LannenoTextBox textBox8;
        private LannenoEmailTextbox emailTextbox1;
        private LannenoTextBox textBox9;
        private LannenoTextBox textBox10;
        private LannenoComboBox comboBox6;
        private LannenoTextBox textBox11;
        private LannenoComboBox comboBox7;
        private LannenoTextBox textBox12;
        public LannenoComboBox cboDLStatus;
        private LannenoTextBox textBox13;
        private LannenoTextBox textBox14;
        private LannenoTextBox textBox15;
        private LannenoTextBox textBox16;
        private LannenoTextBox textBox17;
        private LannenoTextBox textBox18;
        private LannenoTextBox textBox19;
        private LannenoTextBox textBox20;
        private Label label42;
        private Label label43;
        private LannenoTextBox textBox21;
        private Label label44;
        public CheckBox chkBHKWgeplant;
        private LannenoTextBox textBox22;
        private Label label45;
        public CheckBox chkPhotovoltaikanlagegeplant;
        public CheckBox chkBereitsgekuendigt;
        public CheckBox chkEnergiemaklerVertrag;
        public CheckBox chkWandlermessung;
        public CheckBox chkDirektmessung;
        public LannenoTextBox txtJahresverbrach;
        private Label label46;
        private Label label47;
        private LannenoComboBox comboBox8;
        public CheckBox chkNachtspeicherheizung;
        public CheckBox chkWaermepumpe;
        private LannenoTextBox textBox23;
        private Label label48;
        private LannenoTextBox textBox24;
        private Label label49;
        public CheckBox chkLeistungueber10kw;
        private Label label50;
        private LannenoComboBox comboBox9;
        private Label label51;
        private Button button23;
        private Button button24;
        private Button button25;
        private TabPage tabPage3;
        private ctlVertriebsstempelEditor vertriebsstempelEditor;
        private Label label52;
        private LannenoTextBox textBox25;
        private LannenoGroupBox lannenoGroupBox1;
        public CheckBox chkBHKWVorhanden;
        private LannenoGroupBox lannenoGroupBox2;
        public CheckBox chkPhotovoltaikanlageVorhanden;
        private CheckBox checkBox2;
        private Button button26;
        private Label label53;
        private LannenoTextBox textBox26;
        private LannenoGroupBox lannenoGroupBox3;
        private LannenoLabel lannenoLabel1;
        private LannenoTextBox textBox27;
        private Button button27;
        private Button button28;
        private LannenoComboBox comboBox10;
        private LannenoLabel lannenoLabel2;
        private GroupBox groupBox2;
        private Label label54;
        private LannenoComboBox comboBox11;
        private Label label55;
        private LannenoComboBox comboBox12;
        private Button button29;
        private Button button30;
        private Label label56;
        private LannenoComboBox comboBox13;
        private GroupBox groupBox3;
        private CheckBox checkBox3;
        private Label label57;
        private CheckBox checkBox4;
        private TabPage tabPage4;
        private LannenoButton lannenoButton1;
        public CheckBox chkKeinEnergiereport;
        public LannenoTextBox txtJahresverbrachHT;
        private Label label58;
        public LannenoTextBox txtJahresverbrachNT;
        private Label label59;
        public Label lblVerbSumme_kwh;
        public Label lblVerbNT_kwh;
        public Label lblVerbHT_kwh;
        private Button button31;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private TabPage tabPage5;
        private EMailBenachrichtigungVertraglicheUmsetzung emailBenachrichtigung;
        private Button button32;
        private Label label60;
        private LannenoEmailTextbox emailTextbox2;
        private TabPage tabPage6;
        private BonitaetsControl bonitaetsControl;
        private LannenoButton lannenoButton2;
        private Label label61;
        private LannenoTextBox textBox28;
        private Button button33;
        private LannenoEmailTextbox emailTextbox3;
        private LannenoTextBox textBox29;
        private Label label62;
        private Button button34;
        private Label label63;
        private LannenoEmailTextbox emailTextbox4;
        /// <summary>
        /// Current-row changes in this grid drive DatensatzLaden through
        /// radGridView1_CurrentRowChanged.
        /// </summary>
        private LannenoRadGridView radGridView1;
        private LannenoRadGridView radGridView2;
        private RadButton radButton1;
        public LannenoRadDropDownList cboAktMessstellenbetreiber;
        public LannenoRadDropDownList cboNetzbetreiber_WP;
        public LannenoRadDropDownList cboAltlieferant;
        public LannenoRadDropDownList cboBilanzierungsart;
        public LannenoRadDropDownList cboZaehlerEbene;
        public LannenoRadDropDownList cboAnschlussEbene;
        private Button button35;
        private SSUFirmensucheDescriptionRadDropDownList firmensucheDropDownList;
        private TelefonNrControl telefonNrControl1;
        private TelefonNrControl telefonNrControl2;
        private TelefonNrControl telefonNrControl3;
        private LannenoRadDateTimePicker lannenoRadDateTimePicker1;
        private Button button36;

        /// <summary>
        /// Every other constructor chains here, so these defaults, the control setup and the
        /// business-partner subscription apply to all instances.
        /// </summary>
        public frmSmartmeterAS()
        {
            SyncTblSMLieferstelle = new ClsSyncTblSMLieferstelle();
            standardText = "";
            // Default company value until InitForm replaces it with the caller's company.
            firma = ProtectedStrings.Get(unchecked(867844371 - 941115020) ^ -73304783);
            zusatzId = "";
            abnahmestelleId = "";
            // Must run before the subscriptions below, because their handlers may touch controls.
            InitializeComponent();
            // The static event keeps a reference to this form, so the Disposed hook added next is
            // what detaches it when the window is disposed.
            GlobalEvents.GeschaeftspartnerAktualisieren += OnGeschaeftspartnerAktualisieren;
            Disposed += frmSmartmeterAS_Disposed;
        }

        /// <summary>
        /// Removes both global handlers; AbnahmestellenDatenGeaendert is attached only by the
        /// one-argument constructor, but it is detached here either way.
        /// </summary>
        private void frmSmartmeterAS_Disposed(object sender, EventArgs e)
        {
            GlobalEvents.GeschaeftspartnerAktualisieren -= OnGeschaeftspartnerAktualisieren;
            GlobalEvents.AbnahmestellenDatenGeaendert -= OnAbnahmestellenDatenGeaendert;
        }

        /// <summary>
        /// Runs this() first so the controls exist, then builds the services in an order where
        /// rollenManager is set before the address manager needs it.
        /// </summary>
        public frmSmartmeterAS(DienstleisterClient dienstleisterClient)
            : this()
        {
            // With OwnerDrawFixed, tab headers are all the same size and are painted by a DrawItem
            // handler instead of by the system.
            tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            laenderkennzeichenService = new LaenderkennzeichenService(lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(lanneno.Data.Repositories.Adresse.DienstleisterIdentAdresseRepository.Current));
            // The country code list is loaded once here and kept for the lifetime of the form.
            laenderkennzeichen = laenderkennzeichenService.AlleLaenderkennzeichenErmitteln();
            // The permission service is scoped to the SmartMeter product and logs through the
            // shared static logger.
            berechtigungenService = new AbnahmestelleBerechtigungenService(enumProduct.SmartMeter, TarifzusatzClientProvider.TarifzusatzClient, logger);
            // Only instances built through this constructor react to data changes for their
            // delivery point.
            GlobalEvents.AbnahmestellenDatenGeaendert += new EventHandler<long>(OnAbnahmestellenDatenGeaendert);
            rollenManager = new lanneno.Rollen.RollenManager();
            this.dienstleisterClient = dienstleisterClient;
            firmensucheDropDownList.Init(HttpClientProvider.CompanyApiClient);
            GeschaeftspartnerClient geschaeftspartnerClient = new GeschaeftspartnerClient();
            geschaeftspartnerAdressManager = new GeschaeftspartnerRechnungsadresseManager(rollenManager, geschaeftspartnerClient, new RechnungsadresseClient());
        }

        /// <summary>
        /// Chains through the one-argument constructor and the parameterless one, so all service
        /// setup is done before the two extra fields are stored.
        /// </summary>
        public frmSmartmeterAS(bool vertragsstrafeVerstanden, List<long> gesperrteAbnahmestellen, DienstleisterClient dienstleisterClient)
            : this(dienstleisterClient)
        {
            this.vertragsstrafeVerstanden = vertragsstrafeVerstanden;
            this.gesperrteAbnahmestellen = gesperrteAbnahmestellen;
        }

        /// <summary>
        /// Also detaches the business-partner handler when the object is finalized.
        /// </summary>
        ~frmSmartmeterAS()
        {
            GlobalEvents.GeschaeftspartnerAktualisieren -= OnGeschaeftspartnerAktualisieren;
        }

        /// <summary>
        /// Lock-free accessors: each one reads the current delegate, builds a new combined or
        /// reduced delegate, and publishes it only if nothing else changed the field in between;
        /// otherwise it retries.
        /// </summary>
        public event FirmaChangedEventHandler FirmaChanged
        {
            add
            {
                FirmaChangedEventHandler firmaChangedEventHandler = firmaChangedHandler;
                FirmaChangedEventHandler firmaChangedEventHandler2;
                do
                {
                    // Example: this thread reads null, then another thread adds H1;
                    // CompareExchange then returns H1, which is not null, so the loop runs again
                    // and combines H1 with value rather than losing H1.
                    firmaChangedEventHandler2 = firmaChangedEventHandler;
                    FirmaChangedEventHandler value2 = (FirmaChangedEventHandler)Delegate.Combine(firmaChangedEventHandler2, value);
                    firmaChangedEventHandler = Interlocked.CompareExchange(ref firmaChangedHandler, value2, firmaChangedEventHandler2);
                }
                while ((object)firmaChangedEventHandler != firmaChangedEventHandler2);
            }
            remove
            {
                FirmaChangedEventHandler firmaChangedEventHandler = firmaChangedHandler;
                FirmaChangedEventHandler firmaChangedEventHandler2;
                do
                {
                    firmaChangedEventHandler2 = firmaChangedEventHandler;
                    // Delegate.Remove returns the list unchanged when value is not in it, and null
                    // when value was the only handler.
                    FirmaChangedEventHandler value2 = (FirmaChangedEventHandler)Delegate.Remove(firmaChangedEventHandler2, value);
                    firmaChangedEventHandler = Interlocked.CompareExchange(ref firmaChangedHandler, value2, firmaChangedEventHandler2);
                }
                while ((object)firmaChangedEventHandler != firmaChangedEventHandler2);
            }
        }

        public void InitForm(string pstrFirma, ref frmFirma objForm, string strAbnahmestelleID)
        {
            firma = pstrFirma;
            firmaForm = objForm;
            abnahmestelleId = strAbnahmestelleID;
            // Refills the credit-check control's combo box on every call.
            bonitaetsControl.FillComboBox();
            // button3 is enabled only when the company address's LKZ equals one fixed protected
            // value; any other value, including an empty one, disables it.
            button3.Enabled = firmaForm.AdresseControl.Adresse.LKZ == ProtectedStrings.Get(-1714805011 ^ -1714710201);
        }

        /// <summary>
        /// Reacts only to events for this form's own ID. Example: with abnahmestelleId "4711", e =
        /// 4711 reloads and e = 4712 is ignored.
        /// </summary>
        private void OnAbnahmestellenDatenGeaendert(object sender, long e)
        {
            if (ObjectExtensions.ToLongNullableAware(abnahmestelleId) == e)
            {
                Cursor.Current = Cursors.WaitCursor;
                // When the check returns true, an info message containing the ID is shown, but the
                // reload below still runs in both cases.
                if (BilanzierungsartPruefen())
                {
                    MessageBoxLanneno.ShowInfoMessage(string.Format(ProtectedStrings.Get(147669182 ^ -1829253067 ^ -1707539965), e));
                }
                // The list is reloaded before Bearbeiten, so the editing state is applied to fresh
                // data.
                LoadListe();
                Bearbeiten();
            }
        }

        /// <summary>
        /// Creates an offer for the current company and ID, then asks the parent company form to
        /// re-read its contacts; firmaForm comes from InitForm.
        /// </summary>
        private void MehraufwandAngebotErstellen_Click(object sender, EventArgs e)
        {
            new SmartmeterAngebot().SM_Angebot_Mehraufwand(firma, abnahmestelleId);
            firmaForm.ReadDataKontakte();
        }

        private void radGridView1_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Set before the guard, so the wait cursor appears even when the change is skipped.
            Cursor.Current = Cursors.WaitCursor;
            // The lifted comparison gives: Index -1 skips; Index 3 loads; a null CurrentRow makes
            // "null < 0" false, so the negation is true and DatensatzLaden still runs.
            if (!ladeVorgangAktiv && !(radGridView1.CurrentRow?.Index < 0))
            {
                DatensatzLaden();
                Bearbeiten();
            }
        }
    }
}
