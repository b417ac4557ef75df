/*
 * Holds the order screen for charging stations that belong to one company, built through three
 * chained constructors. The parameterless constructor creates the data handlers and subscribes to
 * the global business-partner refresh event. The client constructor loads lookup data, binds grids
 * and combo boxes and lays out the address area. The company constructor stores the calling
 * company form, hooks its contact controls, starts a workflow, loads data and then applies
 * role-based visibility. Setting IdBestellung reloads that order's delivery points and
 * appointments and switches the order buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lanneno.Company.Api.Client;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno.Data.Address;
using lanneno.Data.Anrede;
using lanneno.Data.DataGridViewDesign;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Enums;
using lanneno.Data.Kontakt;
using lanneno.Data.Rechnungen;
using lanneno.Data.Rechnungsadresse;
using lanneno.Data.Repositories.DHL;
using lanneno.Data.Services.Adresse;
using lanneno.Data.User;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Provider;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Workflows;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Classes.LannenoControls.Specialized;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Clients.Kunde;
using Verwaltung.MELNORIOWebReference;
using DocumentTemplate = Verwaltung.MELNORIOWebReference.DocumentTemplate;

namespace Verwaltung;

public partial class frmLadeAs : Form
{
    /// <summary>
    /// Created in the parameterless constructor; replacing it through the Animation property
    /// subscribes OnLoad to the new manager.
    /// </summary>
    private AnimationManager _animationManager;
    private readonly ChargingStationDataHandler _chargingStationDataHandler;
    private readonly AddressDataHandler _addressDataHandler;
    private readonly KontaktDataHandler kontaktDataHandler;
    private readonly AnredeDataHandler _anredeDataHandler;
    private readonly lanneno.Data.User.UserDataHandler _userDataHandler;
    private readonly lanneno.Data.Rechnungsadresse.InvoiceAddressDataHandler _invoiceAddressDataHandler;
    private readonly frmFirma _objFirma;
    /// <summary>
    /// A standalone table instance, separate from any table inside _chargingStationDs, and bound to
    /// grdLandeStationen in the client constructor.
    /// </summary>
    private readonly ChargingStationDs.viewAsDataTable viewAsDataTable;
    private InvoiceDeliveryDataSet _invoiceDeliveryDataSet;
    private readonly lanneno.Data.Rechnungen.InvoiceDeliveryDataHandler _invoiceDeliveryDataHandler;
    /// <summary>
    /// Backing field for IdBestellung; writing it directly skips the reloads that the property
    /// setter performs.
    /// </summary>
    private long _m_idBestellung;
    /// <summary>
    /// This flag, _gesperrteAbnahmestellen and _idFirma are assigned only in the company
    /// constructor and keep false, null or zero otherwise.
    /// </summary>
    private readonly bool _vertragsstrafeVerstanden;
    private readonly List<long> _gesperrteAbnahmestellen;
    /// <summary>
    /// Readonly, so it is fixed at 150 by the parameterless constructor.
    /// </summary>
    private readonly int MinWidthAnzeigeWarn;
    /// <summary>
    /// Assigned in the client constructor, so Berechtigungen and the partner manager need that
    /// constructor to have run.
    /// </summary>
    private readonly RollenManager _rollenManager;
    private readonly DienstleisterClient _dienstLeisterClient;
    private readonly KundeClient _kundeClient;
    private bool _isLoading;
    private bool _isDirty;
    private readonly RechnungsadresseClient _invoiceAddressClient;
    private readonly GeschaeftspartnerManager _geschaeftspartnerManager;
    private readonly long _idFirma;

    /// <summary>
    /// Returns the handle of a top-level window matched by class and title; SetLastError lets
    /// Marshal.GetLastWin32Error report a failure.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
    private static extern nint FindWindow(string lpClass, string lpWindow);

    public const int IDANI_OPEN = 0x00000001; // IDANI_OPEN - Verwendet einen Animationseffekt, wenn Fenster eingeblendet wird.
    /// <summary>
    /// Win32 value for animating a window caption, an alternative to IDANI_OPEN for
    /// DrawAnimatedRects.
    /// </summary>
    public const int IDANI_CAPTION = 0x00000003;

    /// <summary>
    /// Animates a rectangle moving from lpFromRect to lpToRect, with idAni choosing the effect;
    /// [In] ref passes both RECTs without copying changes back.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "DrawAnimatedRects", SetLastError = true)]
    private static extern bool DrawAnimatedRects(nint hwnd, int idAni, [In] ref RECT lpFromRect,
        [In] ref RECT lpToRect);

    /// <summary>
    /// The Win32 RECT passed to DrawAnimatedRects.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct RECT
    {
        /// <summary>
        /// Field order and sequential layout must match the Win32 RECT of left, top, right, bottom,
        /// or the marshalled coordinates shift.
        /// </summary>
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public frmLadeAs()
    {
        // Runs before the bodies of the chained constructors, which use the designer controls and
        // datasets.
        InitializeComponent();
        _animationManager = new AnimationManager();
        _chargingStationDataHandler = new ChargingStationDataHandler();
        _addressDataHandler = new AddressDataHandler();
        kontaktDataHandler = new KontaktDataHandler();
        _anredeDataHandler = new AnredeDataHandler();
        _userDataHandler = new lanneno.Data.User.UserDataHandler();
        _invoiceAddressDataHandler = new lanneno.Data.Rechnungsadresse.InvoiceAddressDataHandler();
        viewAsDataTable = new ChargingStationDs.viewAsDataTable();
        MinWidthAnzeigeWarn = 150;

        // Every instance subscribes, whichever constructor is used. The handler is removed when the
        // form closes.
        GlobalEvents.GeschaeftspartnerAktualisieren += GlobalEvents_GeschaeftspartnerAktualisieren;
        FormClosed += (s, e) => GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
    }

    public frmLadeAs(DienstleisterClient dienstleisterClient) : this()
    {
        _rollenManager = new RollenManager();
        // The getter returns the manager from the parameterless constructor, so OnLoad is
        // subscribed once here.
        Animation.Subscribe(OnLoad);
        lannenoAdressBox.LandAuswahlGeaendert += AdressControl_LandAuswahlGeaendert;
        // Moves the address group onto the designer group's position and places the tab control 8
        // pixels below it; for a group at (10, 20) with height 100, the tab control lands at (10,
        // 128).
        groupBoxAdresse.Location = grbAdresse.Location;
        _lannenoTabControl.Location = new Point(groupBoxAdresse.Location.X, groupBoxAdresse.Location.Y + groupBoxAdresse.Height + 8);
        lannenoAdressBox.StrasseSelectDialog =
            new StrassenlisteForm(new DHLOrteService(DHLOrteRepository.Current), new DHLStrasseService(DHLStrasseRepository.Current));
        _invoiceDeliveryDataHandler = new lanneno.Data.Rechnungen.InvoiceDeliveryDataHandler();
        _invoiceDeliveryDataSet = _invoiceDeliveryDataHandler.LoadDataSet();
        // Lookup tables are merged into the designer datasets before the grids and combo boxes
        // below are bound, so those bindings see filled lookups.
        kontaktDataHandler.MergeLookupTables(kontaktDs);

        _addressDataHandler.FillLookupTables(addressDs);
        _chargingStationDataHandler.MergeLookupTables(_chargingStationDs);

        _anredeDs = _anredeDataHandler.LoadDataSet();

        grdKontakt.DataSource = kontaktDs.tblKontakt;
        grdLandeStationen.DataSource = viewAsDataTable;
        grdLadestationen.DataSource = _chargingStationDs.tblLadeOrder;
        grdLadetermine.DataSource = _chargingStationDs.tblLadeTermin;
        grdOrderPositions.DataSource = _chargingStationDs.tblLadeOrderPosition;
        // Fills the status combo from tblAbnahmestellenStatus, showing Bezeichnung and using ID as
        // value.
        cboStatusBestellung.FillCbo(_chargingStationDs.tblAbnahmestellenStatus, "Bezeichnung", "ID", "ID");
        cboAnrede.FillCbo(_anredeDs.tblAnrede, "Anrezeich", "Anrede_ID", "Anrede_ID");

        lannenoAdressBox.TblLand = addressDs.tblLaenderkennzeichen;

        grdKontakt.Refresh();
        grdLandeStationen.Refresh();

        // The panel spans the address group, the tab control and 25 extra pixels; heights of 100
        // and 300 give 425, anchored at the origin.
        grdLadeAdressen.Height = groupBoxAdresse.Height + _lannenoTabControl.Height + 25;
        grdLadeAdressen.Location = new Point(0, 0);

        ctlChargingStationSearchToggle.ButtonElement.ToolTipText = $@"Wechselt in Details -Ansicht";
        ctlAdminViewToggle.ButtonElement.ToolTipText = $@"Wechselt in Statistik -Ansicht";
        _dienstLeisterClient = dienstleisterClient;
        // Explicit interface cast of the shared company API client; it throws InvalidCastException
        // if that client does not implement ICompanyClient.
        cboDienstleisterFirma.Init((ICompanyClient)HttpClientProvider.CompanyApiClient);
        _kundeClient = new KundeClient();
        _invoiceAddressClient = new RechnungsadresseClient();
        GeschaeftspartnerClient geschaeftspartnerClient = new GeschaeftspartnerClient();
        // The partner manager shares this form's role manager.
        _geschaeftspartnerManager = new GeschaeftspartnerManager(_rollenManager, geschaeftspartnerClient);
    }

    //Übergabe von frmFirma an frmLadeAs bzw. Firma
    public frmLadeAs(long idFirma, ref frmFirma objForm, bool vertragsstrafeVerstanden, List<long> gesperrteAbnahmestellen, DienstleisterClient dienstleisterClient) : this(dienstleisterClient)
    {
        // The client constructor has already run here, so the grids, datasets and role manager
        // exist before these fields are set.
        _vertragsstrafeVerstanden = vertragsstrafeVerstanden;
        _gesperrteAbnahmestellen = gesperrteAbnahmestellen;
        _idFirma = idFirma;
        _objFirma = objForm;
        // The customer file's contact data are taken over when it is closed and when its phone, fax and e-mail boxes are left.
        _objFirma.FormClosed += CompanyData_Close;
        _objFirma.FaxNrControl.Leave += Fax_Changed;
        _objFirma.TelefonNr3Control.Leave += TelefonAnsprech_Changed;
        _objFirma.TelefonNr1Control.Leave += Tel_KD_Changed;
        _objFirma.EmailLannenoEmailTextbox.Leave += VPI_KundenBetreuer_Closed;

        // Enabled only when the company address country code equals "DE".
        btnDownloadLieferantenverzeichnis_Firma.Enabled = _objFirma.AdresseControl.Adresse.LKZ == "DE";

        // The workflow is keyed by this form's Name and the company id converted with ToInt.
        ZuordnungElementeWorkflow wf = new ZuordnungElementeWorkflow(Name, idFirma.ToInt());
        wf.StartWorkflow(this);

        // Mappings, the contract-implementation control and the data load come before
        // Berechtigungen, which then shows, hides or removes controls by role.
        UpdateLieferantenverzeichnisMappings();

        EnsureVertraglicheUmsetzungControl();
        LadeDaten();
        Berechtigungen();
        grdKontakt.Refresh();
        grdLandeStationen.Refresh();
        LadestationNichtAusgewaehlt(false);
    }
    //Event-Handler löschen
    ~frmLadeAs()
    {
        // Runs only when the garbage collector finalizes the form; the FormClosed handler from the
        // parameterless constructor removes the same handler earlier.
        GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
    }

    /// <summary>
    /// Zero unless the company constructor set it.
    /// </summary>
    public long IdFirma => _idFirma;

    public event FirmaChangedEventHandler FirmaChanged;

    /// <summary>
    /// Setting this stores the id, shows it in txtOrderNr, loads the order's delivery points and
    /// appointments, then switches the buttons and refreshes lookup columns.
    /// </summary>
    public long IdBestellung
    {
        get => _m_idBestellung;
        set
        {
            _m_idBestellung = value;
            txtOrderNr.Value = value.ToString();
            LoadAbnOfOrder(value);
            LoadTermineOfOrder(value);

            // Compares as strings against the text just written; for value 4711, a tblOrderNumber
            // row with Nummer 4711 disables AddNr and Clone. btnUpdateAbnahmestellen is only ever
            // enabled here, so in the else branch it keeps its previous state.
            if (_chargingStationDs.tblOrderNumber.Where(x => x.Nummer.ToString() == txtOrderNr.Value).Count() == 0)
            {
                btnAddNr.Enabled = true;
                btnClone.Enabled = true;
                btnUpdateAbnahmestellen.Enabled = true;
            }
            else
            {
                btnAddNr.Enabled = false;
                btnClone.Enabled = false;
            }

            // Runs after both loads so the lookup columns reflect the newly loaded rows.
            _chargingStationDs.UpdateTblOrderLookupColums();
        }
    }

    /// <summary>
    /// The setter does not unsubscribe OnLoad from the previous manager.
    /// </summary>
    private AnimationManager Animation
    {
        get => _animationManager;
        set
        {
            _animationManager = value;
            Animation.Subscribe(OnLoad);
        }
    }

    private void btnMeldgFristablauf_Click(object sender, EventArgs e)
    {
        // The wait cursor is set before the question and set again after a Yes answer.
        Cursor.Current = Cursors.WaitCursor;
        if (MessageBoxLanneno.ShowQuestionMessage("Wollen Sie wirklich eine Nachricht zum Meldefristablauf an das VKU versenden?") == DialogResult.No)
        {
            return;
        }

        Cursor.Current = Cursors.WaitCursor;

        // Expects at least one selected row; a null cell value throws NullReferenceException on
        // ToString.
        string email = grdLadestationen.SelectedRows[0].Cells["Email"].Value.ToString();
        int idStatus = grdLadestationen.SelectedRows[0].Cells["ID_Status"].Value.ToInt();

        AngebotService angebotService = new();
        // Creates the offer document for the current order with the selected row's e-mail; only
        // the returned PdfFileName is used.
        string strFilenamePdf = angebotService.LS_Angebot_Erstellen(
            IdBestellung, "", 14, BenutzerInfo.GetIDUser(), DocumentTemplate.LadeAS_Angebotsbestaetigung, email).PdfFileName;

        if (!string.IsNullOrEmpty(strFilenamePdf))
        {
            MessageBoxLanneno.ShowInfoMessage("Mail wurde erfolgreich verschickt!");
        }
        // Both status updates run only when a PDF file name came back.
        if (string.IsNullOrEmpty(strFilenamePdf))
        {
            return;
        }
        // The order status is written first, then the current tblLadeOrder row gets the status
        // read from the selected row before the mail was sent. First throws
        // InvalidOperationException if no row matches IstAktuelleBestellung.
        UpdateBestellungsStatus(AbnahmestellenStatus.MeldefristabgelaufenAnVKU);
        UpdateLadeOrderStatus(_chargingStationDs.tblLadeOrder.First(IstAktuelleBestellung), (AbnahmestellenStatus)idStatus, 2);
    }

    /// <summary>
    /// Contains no await, so setting IdBestellung and all its reloads finish before the returned
    /// Task is handed back.
    /// </summary>
    private async Task MarkiertePositionNachId(GridViewRowInfo row)
    {
        IdBestellung = row.Cells["ID_Be"].Value.ToInt();
    }

    /// <summary>
    /// Needs _rollenManager, so it works only after the client constructor; each check passes false
    /// as second argument to HatRolle.
    /// </summary>
    private void Berechtigungen()
    {
        //Adressfeld
        grbAgb.Visible = _rollenManager.HatRolle(Rolle.Firmenadresse_editieren, false);

        if (!_rollenManager.HatRolle(Rolle.Tab_AGB, false))
        {
            // The AGB tab is removed from the tab control, not just hidden, so it cannot be shown
            // again without re-adding it.
            _lannenoTabControl.Controls.Remove(tpAGB);
        }

        if (_rollenManager.HatRolle(Rolle.Vorkassebetrag_anzeigen, false))
        {
            // Only ever made visible here; without the role the designer's visibility stays.
            gbOffenerBetrag.Visible = true;
        }

        //Vertriebsstempel
        bool hatVertriebsstempelRollen = _rollenManager.HatRolle(Rolle.Vertriebsstempel_hinzufuegen, false);
        // One role check drives the add button, the save button and the sales-stamp group
        // together.
        btnAddAs.Visible = hatVertriebsstempelRollen;
        btnSaveAS.Visible = hatVertriebsstempelRollen;
        grbVertriebsstempel.Visible = hatVertriebsstempelRollen;

        //WAF-88
        btnNeuerVertriebsstempel.Visible = _rollenManager.HatRolle(Rolle.Neuen_Vertriebsstempel_anlegen, false);

        //WAF-233
        cboStatusBestellung.Enabled =
            _rollenManager.HatRolle(Rolle.Aendern_AS_Status, false);

        //WAF-392
        btnDownloadLieferantenverzeichnis_Datenblatt.Visible = _rollenManager.HatRolle(Rolle.Download_Lieferantenverzeichnis_Datenblatt, false);
    }

    private void SetToolTips()
    {
        // Only sets a 200-character input limit on the service-provider company drop-down.
        cboDienstleisterFirma.MaxLength = 200;
    }

    /// <summary>
    /// Container for designer-created components; the controls and datasets below are referenced by
    /// the constructors and handlers above.
    /// </summary>
    private IContainer components;
    private RadButton radButton1;
    private LannenoGroupBox lannenoGroupBox1;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo1;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo2;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo3;
    private Button button1;
    private LannenoTabControl _lannenoTabControl;
    private TabPage tabPage1;
    private TabPage tpAGB;
    private TabPage tabPage3;
    private ctlVertriebsstempelEditor ctlVertriebsstempelEditor1;
    private TabPage tabPage4;
    private Label label1;
    private Label label2;
    private GroupBox gbOffenerBetrag;
    private Button button2;
    private LannenoGroupBox lannenoGroupBox2;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem4;
    /// <summary>
    /// Public, so other forms can reach it; it is enabled only for users with the status-change
    /// role.
    /// </summary>
    public Verwaltung.Classes.LannenoControls.LannenoComboBox cboStatusBestellung;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo4;
    private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel1;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo5;
    /// <summary>
    /// Shows the current IdBestellung as text, and the setter's order-number check reads its Value.
    /// </summary>
    private LannenoTextBoxLabelCombo txtOrderNr;
    private ToolStripMenuItem toolStripMenuItem5;
    private Button button3;
    private DataGridViewDesignDs dataGridViewDesignDs;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton1;
    /// <summary>
    /// Enabled in the company constructor only for companies whose address country code is "DE".
    /// </summary>
    private Button btnDownloadLieferantenverzeichnis_Firma;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton2;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton3;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton4;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton5;
    private KontaktDs kontaktDs;
    private LannenoAdressBox lannenoAdressBox;
    private LannenoGroupBox grbAdresse;
    private RadButton radButton2;
    private GroupBox groupBoxAdresse;
    private Button button4;
    private Label label3;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo6;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnAddNr;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton6;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton7;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton8;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton9;
    private RadButton radButton3;
    private Verwaltung.Classes.LannenoControls.LannenoButton btnClone;
    private Button button5;
    /// <summary>
    /// Holds tblLadeOrder, tblLadeTermin and tblLadeOrderPosition, which are bound to three grids,
    /// plus the status and order-number tables.
    /// </summary>
    private ChargingStationDs _chargingStationDs;
    private AddressDs addressDs;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton10;
    private Verwaltung.Classes.LannenoControls.LannenoLabel lannenoLabel2;
    private Verwaltung.Classes.LannenoControls.LannenoComboBox cboAnrede;
    private AnredeDs _anredeDs;
    private LannenoGroupBox grbAgb;
    private PictureBox pictureBox1;
    private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel3;
    private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel4;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton11;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo7;
    private UserDs _userDs;
    private Button button6;
    private InvoiceAddressDs _invoiceAddressDs;
    /// <summary>
    /// A Panel sized in the client constructor to cover the address group and the tab control.
    /// </summary>
    private Panel grdLadeAdressen;
    private RichTextBox richTextBox1;
    private LannenoTextBoxLabelCombo lannenoTextBoxLabelCombo8;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton12;
    private ToolTip toolTip1;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton13;
    private TabPage tpVertraglicheUmsetzung;
    /// <summary>
    /// Set up by EnsureVertraglicheUmsetzungControl before the company constructor loads data.
    /// </summary>
    private EMailBenachrichtigungVertraglicheUmsetzung ctlVertraglicheUmsetzung;
    private LannenoRadGridView grdLandeStationen;
    private LannenoRadGridView grdLadestationen;
    private LannenoRadGridView grdOrderPositions;
    private LannenoRadGridView grdLadetermine;
    private LannenoRadGridView grdKontakt;
    private RadGroupBox grbVertriebsstempel;
    private RadLabel radLabel1;
    private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpDatum;
    private RadTextBox radTextBox1;
    private RadCheckBox radCheckBox1;
    private Verwaltung.Classes.LannenoControls.LannenoButton lannenoButton14;
    private lanneno.UI.Forms.Controls.LannenoButton btnSaveAS;
    private lanneno.UI.Forms.Controls.LannenoButton btnAddAs;
    private lanneno.UI.Forms.Controls.LannenoButton btnUpdateAbnahmestellen;
    private lanneno.UI.Forms.Controls.LannenoButton lannenoButton15;
    private RadButton ctlAdminViewToggle;
    private RadButton ctlChargingStationSearchToggle;
    private RadLabel radLabel2;
    private RadTextBox radTextBox2;
    private RadButton btnNeuerVertriebsstempel;
    /// <summary>
    /// Initialised with the company API client in the client constructor and limited to 200
    /// characters by SetToolTips.
    /// </summary>
    private SSUFirmensucheDescriptionRadDropDownList cboDienstleisterFirma;
    private Label label4;
    private Label label5;
    private TelefonNrControl telefonNrControl1;
    private TelefonNrControl telefonNrControl2;
    private TelefonNrControl telefonNrControl3;
    private Label label6;
    private Label label7;
    private Label label8;
    private LannenoEmailTextbox lannenoEmailTextbox1;
    /// <summary>
    /// Shown only to users holding the role for downloading the supplier directory data sheet.
    /// </summary>
    private Button btnDownloadLieferantenverzeichnis_Datenblatt;
}
