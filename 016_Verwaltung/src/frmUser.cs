using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Services.Adresse;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Provision;
using Microsoft.Extensions.Logging;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Berechtigungen;
using Verwaltung.Clients.User;

namespace Verwaltung
{
	public partial class frmUser : Form
	{
		/// <summary>
		/// The readonly client and service fields are assigned only in the constructor and are
		/// fixed for the life of the form.
		/// </summary>
		private readonly UserClient _userClient;
		private readonly UserGroupsClient _userGroupsClient;
		private readonly UserKontaktClient _userKontaktClient;
		private readonly UserFormService _userFormService;
		private readonly LaenderkennzeichenService _laenderkennzeichenService;
		private frmUserListe _userListe;
		private string _selectedUser;
		private int _adressId;
		private clsFormHistory _formHistory;
		private int _selectedIndex;
		/// <summary>
		/// _originalLogin, _originalPassword and _originalEmail are kept apart from the edit
		/// controls. That keeps a copy of these values next to whatever the user types in.
		/// </summary>
		private string _originalLogin;
		private string _originalPassword;
		private string _originalEmail;
		private bool _isLoading;
		private readonly RollenManager _rollenManager;
		private string _user;
		private IContainer components;
		private GroupBox grpUser;
		private Label lblUserID;
		/// <summary>
		/// Some controls are public rather than private, so code outside this form can read or set
		/// them. Renaming them or making them private affects those callers.
		/// </summary>
		public LannenoTextBox txtUserID;
		private Label lblPasswort;
		private Label lblName;
		private LannenoTextBox txtName;
		private Button btnSpeichern;
		private GroupBox grpAdresse;
		private Label lblAnrede;
		private Label lblVorname;
		private Label lblNachname;
		private Label lblStrasse;
		private Label lblPLZ;
		private Label lblOrt;
		private Label lblLand;
		private LannenoTextBox txtPasswort;
		private Label lblTelefon;
		private Button btnAbbrechen;
		private Label lblTelefax;
		private Label lblMobil;
		private Label lblEmail;
		private Label lblInternet;
		private Label lblGeburtsdatum;
		private Label lblAbteilung;
		private Label lblPosition;
		private Label lblKuerzel;
		private Label lblTitel;
		private Label lblFirma;
		private Label lblZusatz;
		private LannenoTextBox txtAnrede;
		private LannenoTextBox txtVorname;
		private LannenoTextBox txtNachname;
		private LannenoTextBox txtStrasse;
		private LannenoTextBox txtPLZ;
		private LannenoTextBox txtOrt;
		private LannenoTextBox txtTitel;
		private LannenoTextBox txtFirma;
		private LannenoTextBox txtZusatz;
		public LannenoTextBox txtLKZ;
		private Label lblLKZ;
		private Button btnLKZ;
		private GroupBox grpVorlage;
		private Label lblVorlage;
		public LannenoTextBox txtVorlage;
		private Button btnVorlage;
		private Label lblBranch;
		public LannenoTextBox txtBranch;
		private Button btnBranch;
		private LannenoTextBox txtKuerzel;
		private Label lblSprache;
		private LannenoComboBox cboSprache;
		private GroupBox grpBank;
		private Label lblKontoInhaber;
		public LannenoTextBox txtKontoInhaber;
		private Label lblKontoNr;
		private Label lblBLZ;
		private Label lblBankname;
		public LannenoTextBox txtBLZ;
		public LannenoTextBox txtBankname;
		private GroupBox grpFirmaAdresse;
		private Label lblFirmaOrt;
		public LannenoTextBox txtFirmaOrt;
		private Label lblFirmaPLZ;
		private Label lblFirmaStrasse;
		public LannenoTextBox txtFirmaPLZ;
		public LannenoTextBox txtFirmaStrasse;
		private Label lblEintritt;
		private Button btnNeu;
		private Button btnLoeschen;
		private Button btnSchliessen;
		private LannenoTextBox txtEintritt;
		private Label lblKalender;
		private MonthCalendar calEintritt;
		private LannenoComboBox cboRolle;
		private Label lblRolle;
		private Label lblSteuernummer;
		public LannenoTextBox txtSteuernummer;
		private Label lblUStID;
		public LannenoTextBox txtUStID;
		private Button btnUStIDPruefen;
		private Label lblIBAN;
		private LannenoTextBox txtIBAN;
		private Button btnIBANPruefen;
		private Label lblBIC;
		public LannenoTextBox txtBIC;
		private Label lblPersonalNr;
		private LannenoTextBox txtPersonalNr;
		private Label lblKostenstelle;
		private LannenoTextBox txtKostenstelle;
		private Label lblProcessStatus;
		public LannenoComboBox cboProcessStatus;
		private Label lblGruppe;
		private Button btnGruppe;
		private LannenoComboBox cboGruppe;
		private Label lblStatus;
		private GroupBox grpOptionen;
		private CheckBox chkAktiv;
		private CheckBox chkAdmin;
		private CheckBox chkGesperrt;
		private CheckBox chkExtern;
		private LannenoTextBox txtDomainUser;
		private Label lblDomainUser;
		private Button btnDomainUser;
		private CheckBox chkWindowsLogin;
		private Button btnPasswortAendern;
		private LannenoTextBox txtSignatur;
		private Label lblSignatur;
		private LannenoTextBox txtBemerkung;
		private CheckBox chkNewsletter;
		private Button btnRechte;
		private Button btnKontakte;
		private Button btnHistorie;
		private Button btnExport;
		private Label lblBemerkung;
		private CheckBox chkVertrieb;
		private Label lblProvision;
		private LannenoTextBox txtProvision;
		private Button btnProvision;
		private Label lblFreigabe;
		private CheckBox chkFreigabe;
		private LannenoTextBox txtLimit;
		private Label lblLimit;
		private CheckBox chkAussendienst;
		private CheckBox chkInnendienst;
		private CheckBox chkBuchhaltung;
		private GroupBox grpVertrieb;
		private Button btnVorgesetzter;
		private Button btnVertreter;
		private Button btnFiliale;
		private ctrlXTextbox xtxtVorgesetzter;
		private ctrlXTextbox xtxtVertreter;
		private CheckBox chkVertreterAktiv;
		private LannenoTextBox txtFiliale;
		private Label lblFiliale;
		private Button btnKalender;
		private Button btnAbwesenheit;
		private CheckBox chkKalenderFreigabe;
		private CheckBox chkAbwesend;
		private Button btnMandant;
		private LannenoComboBox cboMandant;
		private Label lblMandant;
		private LannenoLabel lblInfo;
		private LannenoComboBox cboBereich;
		private Label lblBereich;
		private Button btnDrucker;
		private LannenoTextBox txtDrucker;
		private Label lblDrucker;
		private Button btnAblage;
		private LannenoTextBox txtAblage;
		private Label lblAblage;
		private LannenoCheckBox chkAblage;
		private Button btnQrCode;
		private LannenoButton btnApiZugang;
		private Label lblApiZugang;
		private LannenoGroupBox grpProvision;
		private LannenoDistributionStamp distributionStamp;
		private Button btnVertriebsregion;
		private lanneno.UI.Forms.Controls.LannenoCheckBox chkVertriebsregion;
		private Label lblVertriebsregion;
		private Label lblVertriebsart;
		private lanneno.UI.Forms.Controls.LannenoComboBox cboVertriebsart;
		private lanneno.UI.Forms.Controls.LannenoLabel lblVertriebsInfo;
		private lanneno.UI.Forms.Controls.LannenoLabel lblVertriebsregionInfo;
		public LannenoTextBox txtVertriebsregion;
		private Button btnEmailSignatur;
		private LannenoTextBox txtEmailSignatur;
		private Label lblEmailSignatur;
		private lanneno.UI.Forms.Controls.LannenoCheckBox chkEmailAktiv;
		private LannenoEmailTextbox emlHaupt;
		private lanneno.UI.Forms.Controls.LannenoCheckBox chkEmailKopie;
		private Button btnEmailTest;
		/// <summary>
		/// dtpGueltigAb and dtpGueltigBis are separate pickers. Nothing in this class enforces an
		/// order between the two dates.
		/// </summary>
		private LannenoRadDateTimePicker dtpGueltigAb;
		private RadLabel lblGueltigAb;
		private LannenoRadGridView gridKontakte;
		private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlKontaktTyp;
		private Button btnKontaktHinzufuegen;
		private LannenoRadDateTimePicker dtpGueltigBis;
		private RadLabel lblGueltigBis;
		private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlStatus;
		private LannenoRadDateTimePicker dtpGeburtsdatum;
		private TelefonNrControl telTelefon;
		private TelefonNrControl telTelefax;
		private TelefonNrControl telMobil;
		private TelefonNrControl telPrivat;
		private LannenoEmailTextbox emlGeschaeftlich;
		private LannenoEmailTextbox emlPrivat;
		private LannenoEmailTextbox emlWeitere;
		private RadLabel lblEintrittsdatum;
		private RadLabel lblAustrittsdatum;
		private RadLabel lblProbezeitEnde;
		private RadLabel lblVertragsende;
		private LannenoRadDateTimePicker dtpEintrittsdatum;
		private Label lblGeburtstag;
		private RadLabel lblLetzterLogin;
		private LannenoRadDateTimePicker dtpAustrittsdatum;
		private LannenoRadDateTimePicker dtpProbezeitEnde;
		private LannenoRadDateTimePicker dtpVertragsende;
		private LannenoRadDateTimePicker dtpLetzterLogin;

		/// <summary>
		/// Plain wrapper around _user with no checks. Any string, including null, is stored as
		/// given.
		/// </summary>
		public string User
		{
			get
			{
				return _user;
			}
			set
			{
				_user = value;
			}
		}

		/// <summary>
		/// Builds the form and the clients and services it uses. The order matters: the selection
		/// fields are set first, then the designer controls, then the clients.
		/// </summary>
		public frmUser()
		{
			// Set before InitializeComponent so that any event fired while the designer builds the
			// controls already sees these fields initialised.
			_selectedUser = "";
			// -1 is the usual Windows Forms value for "no entry selected", so the form starts with
			// no user chosen.
			_selectedIndex = -1;
			InitializeComponent();
			// Every client and service is created after InitializeComponent. A handler that runs
			// during InitializeComponent would find these readonly fields still null, so such
			// handlers must not use them.
			_userGroupsClient = new UserGroupsClient();
			_userClient = new UserClient();
			_rollenManager = new RollenManager();
			_userKontaktClient = new UserKontaktClient();
			_userFormService = new UserFormService();
			// Both repositories come from their static Current instances, so this form shares them
			// rather than owning its own copies.
			_laenderkennzeichenService = new LaenderkennzeichenService(LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current));
		}
	}
}
