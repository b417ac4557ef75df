/*
 * Main MDI window of the administration client: it builds the menu bar, shows or hides each entry
 * by the current user's roles, and opens child or dialog forms from the menu clicks. On Load it
 * runs a fixed sequence: a pending-item query, role-based menu visibility, the window title and
 * icon per environment, opening an entity requested at launch, a follow-up check for open
 * assessments, a forced address update and a notice about a user change. Menu visibility is
 * computed leaf-first. Each submenu and top-level entry is then shown only when at least one of
 * its children is available, so the order of assignments inside the Berechtigungen methods
 * matters. Two designer timers run in the background. One closes the window after a fixed time.
 * The other asks the updater whether an update is due, and then reschedules itself or forces the
 * application to exit. Errors raised through Classes.Events are kept in a field and exposed
 * through a hidden error menu entry that appears after the first error.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Rechnungen;
using lanneno.Data.ReleaseHandler;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.Kunde;
using lanneno.Data.Services.User;
using lanneno.enums;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Launch;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.User;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.ReleaseNotes;
using LANNENO.UI.Winforms.UI.Kontakte;
using Microsoft.Extensions.Logging;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Classes.Massenaenderungstool;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Adressenquelle;
using Verwaltung.Formulare.Aktionsverwaltung;
using Verwaltung.Formulare.Anschreiben;
using Verwaltung.Formulare.Bankdaten;
using Verwaltung.Formulare.Bearbeitungspauschalen;
using Verwaltung.Formulare.Benutzer;
using Verwaltung.Formulare.Berechtigungen;
using Verwaltung.Formulare.Buttons;
using Verwaltung.Formulare.DonwnloadLinkForm;
using Verwaltung.Formulare.DSGVO.FormularVerwaltung;
using Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff;
using Verwaltung.Formulare.Fachbereiche;
using Verwaltung.Formulare.FSAnschreibenAnhangAusnahme;
using Verwaltung.Formulare.Gehaelter;
using Verwaltung.Formulare.Geschaeftspartner;
using Verwaltung.Formulare.Gruppen;
using Verwaltung.Formulare.Kontakte;
using Verwaltung.Formulare.Kooperationsvertraege;
using Verwaltung.Formulare.Laenderkennzeichen;
using Verwaltung.Formulare.LadeAS;
using Verwaltung.Formulare.Loeschdatum;
using Verwaltung.Formulare.Meldungen;
using Verwaltung.Formulare.MSB.Branchen;
using Verwaltung.Formulare.Preise;
using Verwaltung.Formulare.Prozess;
using Verwaltung.Formulare.Qualifizierung;
using Verwaltung.Formulare.Rechnungen;
using Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration;
using Verwaltung.Formulare.Rollen;
using Verwaltung.Formulare.Signaturen;
using Verwaltung.Formulare.Sparanalyse;
using Verwaltung.Formulare.Sparanalyse.SpaTexte;
using Verwaltung.Formulare.Strasse;
using Verwaltung.Formulare.Tarifzusatz;
using Verwaltung.Formulare.Textbausteine;
using Verwaltung.Formulare.Variablen;
using Verwaltung.Formulare.Vertriebscenter;
using Verwaltung.Services;
using Verwaltung.Services.ExternalApplicationLaunch;
using static Verwaltung.Program;
using Rolle = lanneno.Rollen.Rolle;

// ReSharper disable once CheckNamespace
namespace Verwaltung 
{
// ReSharper disable once RedundantNameQualifier
	public class frmMain : System.Windows.Forms.Form 
	{
		#region Member

		/// <summary>
		/// Launch request handed in by the caller; only LaunchOpenEntity reads it, to decide which
		/// form to open right after startup.
		/// </summary>
		private Lanneno.Api.Model.Requests.Launch.OpenEntityRequest _openEntity;
		private readonly KundeService _KundeService;
		/// <summary>
		/// Client for external applications, built over the current message repository; the
		/// lead-management menu entry uses it to open the configured external application.
		/// </summary>
		private readonly ExternApplicationService _apiClient;
		private bool _CheckFee;
		/// <summary>
		/// Text of the most recent error reported through Classes.Events; each new error overwrites
		/// it, so the error entry always shows only the latest one.
		/// </summary>
		private string _sErrorMsg;
		/// <summary>
		/// Role manager queried for every menu visibility decision and for the role guards inside
		/// several click handlers and LaunchOpenEntity.
		/// </summary>
		private readonly lanneno.Rollen.RollenManager _rManager;

		/// <summary>
		/// Static, so every instance of the form shares one logger; used when the update check
		/// fails.
		/// </summary>
		private static readonly ILogger<frmMain> _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmMain>();

		/// <summary>
		/// Decides visibility of the mass-change entry through its own rule instead of a single
		/// role check.
		/// </summary>
		private readonly MassenaenderungstoolRights _massenaenderungstoolRights;

		/// <summary>
		/// Set by the caller before the form loads; when it has a value, Load shows the user-change
		/// notice for that original user id.
		/// </summary>
		public long? IDUrspruenglicherUser { get; set; }

		/// <summary>
		/// One-second timer whose tick handler refreshes the access-token countdown label.
		/// </summary>
		private readonly System.Windows.Forms.Timer _timerUpdateCheckCountdown = new System.Windows.Forms.Timer
		{
			Interval = 1000,
		};

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Main menu strip; its top-level entries are the roots whose visibility the Berechtigungen
		/// methods derive from their children.
		/// </summary>
		private System.Windows.Forms.MenuStrip msMain;
		private System.Windows.Forms.ToolStripMenuItem miDatei;
		private System.Windows.Forms.ToolStripMenuItem miDateiBeenden;
		private System.Windows.Forms.ToolStripMenuItem miVerwaltung;
		private System.Windows.Forms.ToolStripMenuItem miMitglieder;
		private System.Windows.Forms.ToolStripMenuItem tsmAdmin;
		private System.Windows.Forms.ToolStripMenuItem miBenutzerListe;
		private System.Windows.Forms.ToolStripMenuItem miVerKontaktarten;
		private System.Windows.Forms.ToolStripMenuItem tsmFachbereiche;
		private System.Windows.Forms.ToolStripMenuItem miVerBranche;
		private System.Windows.Forms.ToolStripMenuItem miInfo;
		private System.Windows.Forms.ToolStripMenuItem miWiederVorlage;
		private System.Windows.Forms.ToolStripMenuItem miLaenderkennzeichen;
		private System.Windows.Forms.ToolStripMenuItem miKontaktartUser;
		private System.Windows.Forms.ToolStripMenuItem miMTOUser;
		private System.Windows.Forms.ToolStripMenuItem miClearing;
		private System.Windows.Forms.ToolStripMenuItem miRahmenvertragUser;
		private System.Windows.Forms.ToolStripMenuItem miOptiClearing;
		private System.Windows.Forms.ToolStripMenuItem miTurnusAbschlag;
		/// <summary>
		/// Created in InitializeComponent as enabled with a 54,000,000 ms interval, so its first
		/// tick closes the window.
		/// </summary>
		private System.Windows.Forms.Timer TimerZwangsausloggen;
		private System.Windows.Forms.ToolStripMenuItem tsmApps;
		private System.Windows.Forms.ToolStripMenuItem tsmAppIBAN;
		private System.Windows.Forms.ToolStripMenuItem tsmAppStafell;
		private System.Windows.Forms.ToolStripMenuItem tsmAppZins;
		private System.Windows.Forms.ToolStripMenuItem tsmAppDateiFormat;
		private System.Windows.Forms.ToolStripMenuItem tsmAppBlackliste;
		private System.Windows.Forms.ToolStripMenuItem tsmBerichteUndDashboards;
		private System.Windows.Forms.ToolStripMenuItem tsmKontaktZuUser;
		private System.Windows.Forms.ToolStripMenuItem tsmHistorie;
		private System.Windows.Forms.ToolStripMenuItem tsmAppBlacklist;
		private System.Windows.Forms.ToolStripMenuItem tsmExtern;
		private System.Windows.Forms.ToolStripMenuItem tsmAppPressmail;
		private System.Windows.Forms.ToolStripMenuItem tsmLinkausfuehren;
		/// <summary>
		/// First tick comes 10,000 ms after start; afterwards timerUpdateCheck_Tick sets the
		/// interval itself.
		/// </summary>
		private System.Windows.Forms.Timer timerUpdateCheck;
		private System.Windows.Forms.ToolStripMenuItem tsmASListe;
		private System.Windows.Forms.ToolStripMenuItem tsmVertrieb;
		private System.Windows.Forms.ToolStripMenuItem tsmHierarchieAenderung;
		private System.Windows.Forms.ToolStripMenuItem tsmZuordnungen;
		private System.Windows.Forms.ToolStripMenuItem tsmBerechtigungszuordnung;
		private System.Windows.Forms.ToolStripMenuItem tsmReleaseNotes;
		/// <summary>
		/// Balloon notifications: Load shows the designer text once, and ShowDesktopMessage shows
		/// caller-supplied text.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ToolStripMenuItem tsmTextbausteine;
		private System.Windows.Forms.ToolStripMenuItem tsmPreise;
		private System.Windows.Forms.ToolStripMenuItem tsmMassenänderung;
		private System.Windows.Forms.ToolStripMenuItem tsmMyversity;
		private System.Windows.Forms.ToolStripMenuItem tsmRechnungen;
		private System.Windows.Forms.ToolStripMenuItem tsmErweiterte_Prov_Abschlag;
		private System.Windows.Forms.ToolStripMenuItem tsmProvisionsabrechnung;
		private System.Windows.Forms.ToolStripMenuItem tsmVertriebsstempel;
		private System.Windows.Forms.ToolStripMenuItem tsmNetVersion;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem tsmFeiertagskalender;
		private System.Windows.Forms.ToolStripMenuItem tsmDokumentenbenennung;
		private System.Windows.Forms.ToolStripMenuItem tsmAnmeldenAls;
		/// <summary>
		/// Hidden in the designer and made visible by Events_ErrorOccured; clicking it shows the
		/// stored error text.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem tsmError;
		private System.Windows.Forms.ToolStripMenuItem tsmPersonalverwaltung;
		private System.Windows.Forms.ToolStripMenuItem tsmGehaeltsstufenUebersicht;
		private System.Windows.Forms.ToolStripMenuItem tsmVertriebsregionen;
		private System.Windows.Forms.ToolStripMenuItem tsmLadeVerwaltung;
		private System.Windows.Forms.ToolStripMenuItem tsmFirstSaleAnschreibenÜbersicht;
		private System.Windows.Forms.ToolStripMenuItem adressenquellenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmFSAnhangAusnahme;
		private System.Windows.Forms.ToolStripMenuItem tsmKooperationsvertraege;
		private System.Windows.Forms.ToolStripMenuItem tsmBerechtigungsverwaltung;
		private System.Windows.Forms.ToolStripMenuItem tsmBerechtigungen;
		private System.Windows.Forms.ToolStripMenuItem tsmBerechtigungsuebersicht;
		private System.Windows.Forms.ToolStripMenuItem tsmAktionsverwaltung;
		private System.Windows.Forms.ToolStripMenuItem tsmSignaturverwaltung;
		private System.Windows.Forms.ToolStripMenuItem tsmSignaturen;
		private System.Windows.Forms.ToolStripMenuItem tsmSignaturenZuweisung;
		private System.Windows.Forms.ToolStripMenuItem tsmDatenschutz;
		private System.Windows.Forms.ToolStripMenuItem tsmDSGVO;
		private System.Windows.Forms.ToolStripMenuItem tsmOptionenQualifizierung;
		private System.Windows.Forms.ToolStripMenuItem tsmLoeschdatum;
		private System.Windows.Forms.ToolStripMenuItem tsmVertriebscenter;
		private System.Windows.Forms.ToolStripMenuItem tsmKonfiguration;
		private System.Windows.Forms.ToolStripMenuItem tsmVariablen;
		private System.Windows.Forms.ToolStripMenuItem tsmTechnik;
		private System.Windows.Forms.ToolStripMenuItem tsmReleaseNotesUebersicht;
		private System.Windows.Forms.ToolStripMenuItem tsmRollen;
		private System.Windows.Forms.ToolStripMenuItem tsmMeldungen;
		private System.Windows.Forms.ToolStripMenuItem tsmErweiterteSucheÜbersicht;
		private System.Windows.Forms.ToolStripMenuItem tsmButtons;
		private System.Windows.Forms.ToolStripMenuItem tsmKontakte;
		private System.Windows.Forms.ToolStripMenuItem tsmBranchenmatrix;
		private System.Windows.Forms.ToolStripMenuItem tsmMSBBranchenmatrix;
		private System.Windows.Forms.ToolStripMenuItem tsmRisikomanagementKonfiguration;
		private System.Windows.Forms.ToolStripMenuItem tsmProzessUebersicht;
		/// <summary>
		/// Hidden in the designer; timerUpdateCheckCountdown_Tick writes the remaining token
		/// lifetime into it.
		/// </summary>
		private LannenoLabel lblCountdown;
		private System.Windows.Forms.ToolStripMenuItem tsmProvisionen;
		private System.Windows.Forms.ToolStripMenuItem tsmDownloadLink;
		private System.Windows.Forms.ToolStripMenuItem tsmGeschäftspartner;
		private System.Windows.Forms.ToolStripMenuItem tsmUebersichtGruppen;
		private System.Windows.Forms.ToolStripMenuItem tsmSparanalyse;
		private System.Windows.Forms.ToolStripMenuItem tsmSpartexteUebersicht;
		private System.Windows.Forms.ToolStripMenuItem tsmGasUmlagenUebersicht;
		private System.Windows.Forms.ToolStripMenuItem tsmVertriebspartnerKundenZugriff;
		private System.Windows.Forms.ToolStripMenuItem tsmTarifzusatz;
		private System.Windows.Forms.ToolStripMenuItem tsmBankdaten;
		private System.Windows.Forms.ToolStripMenuItem tsmBearbeitungspauschalen;
		private System.Windows.Forms.ToolStripMenuItem tsmLeadManagement;
		private System.Windows.Forms.ToolStripMenuItem tsmStrassenuebersicht;

		#endregion

		/// <summary>
		/// Builds the designer controls first and then the services the handlers use. The form is
		/// subscribed to the static error event here, so any error raised through Classes.Events
		/// after construction reaches this window.
		/// </summary>
		public frmMain(Lanneno.Api.Model.Requests.Launch.OpenEntityRequest openEntity)
		{
			// Must run first: Events_ErrorOccured and all role methods touch menu items that exist
			// only after InitializeComponent.
			this.InitializeComponent();

			_openEntity = openEntity;
			_KundeService = ServiceFactory.CreateKundeService();
			_apiClient = new ExternApplicationService(MeldungRepository.Current);
			// Static event subscription; the handler stores the message and reveals tsmError.
			Classes.Events.ErrorOccured += Events_ErrorOccured;
			_rManager = new RollenManager();
			_massenaenderungstoolRights = new MassenaenderungstoolRights();
		}

		/// <summary>
		/// Shows the time left until the access token expires, computed in UTC. Example: ValidToUtc
		/// 12:30:00 and now 12:29:15 give 00:00:45. A missing expiry, or a token already expired
		/// (for example now 12:31:00, giving minus 1 minute), clears the label instead.
		/// </summary>
		private void timerUpdateCheckCountdown_Tick(object sender, EventArgs e)
		{
			DateTime? validTo = Program.AccessToken.ValidToUtc;
			DateTime now = DateTime.UtcNow;
			TimeSpan? remaining = validTo.HasValue ? validTo.Value - now : (TimeSpan?)null;

			// The negated greater-than test also treats a remaining time of exactly zero as
			// expired.
			string text = !remaining.HasValue || !(remaining.Value.TotalMilliseconds > 0d)
				? ""
				: remaining.Value.ToString();

			SetCountdownText(text);
		}

		private void SetCountdownText(string text)
		{
			lblCountdown.Text = text;
		}

		/// <summary>
		/// Startup sequence. Role-based menu visibility must be set before anything becomes
		/// interactive. LaunchOpenEntity runs before the assessment check, so both may open child
		/// forms. The address check opens a modal dialog, which blocks the user-change notice until
		/// it closes.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			var datenbank = new Datenbank.SqlHelper();
			string sSql = "";

			// Looks for at least one returned-debit entry that is not ignored and is assigned to
			// the current processor id; one row is enough to set the flag, and no row leaves it
			// unchanged.
			if (datenbank.GetDataTable("Select TOP 1 RL_ID from tabRuecklastschrift (nolock) Where RL_IGNORIEREN = 0 AND RL_BEARBEITER=" + GetBearbeiterID()).Rows.Count > 0)
			{
				SetRuecklastschriftVorhanden(true);
			}

			// Shows the balloon with the title and text set in the designer; 1000 is the requested
			// display time in milliseconds.
			notifyIcon.ShowBalloonTip(1000);

			if (GetUserName().ToString() == "")
			{
				Close();
			}

			// First computation of menu visibility; Ctrl+F7 repeats it after the role caches are
			// reset.
			Berechtigungen();

			LanrevioUserIDCache.LanrevioUserID = KonfigurationService.Instance.GetValue<long>("UserId", true);

			// Live and test builds get the same title, version and partner id. Test builds use a
			// different icon and a light yellow menu bar so the two environments can be told
			// apart.
			if (Program.IsLive())
			{
				Icon = Verwaltung.Properties.Resources.lannenoIcon_rounded;
				Text = @"lanneno - System-Verwaltung - V" + Application.ProductVersion + @" - " + GetPartnerID();
			}
			else
			{
				Icon = Verwaltung.Properties.Resources.lannenoIcon_rounded_test;
				Text = @"lanneno - System-Verwaltung - V" + Application.ProductVersion + @" - " + GetPartnerID();
				msMain.BackColor = Color.LightYellow;
			}

			// May throw for a launch action not covered by the switch, which would skip the
			// remaining Load steps.
			LaunchOpenEntity();

			// Only for role id 1 or the telephony staff role: counts open assessments (status 0)
			// of this partner that carry the flag in AMT_BearbeiterT2. Any count above zero opens
			// the follow-up list.
			if (GetCurrentRole() == 1 || _rManager.HatRolle(Rolle.TelefoniePersonal))
			{
				sSql = "SELECT COUNT(A.AMT_ID) FROM tabAssmentMerge A INNER JOIN tabAssessment B ON A.AMT_AID = B.ASS_ID Where A.AMT_BearbeiterT2 = '1' AND B.ASS_Bearbeiter = " +
						GetPartnerID() + " AND B.ASS_Status = 0";

				DataTable dt = datenbank.GetDataTable(sSql);

				// A COUNT query always returns exactly one row, so row 0, column 0 is safe to
				// read; ToLong converts the database value.
				if (datenbank.ToLong(dt.Rows[0][0]) > 0)
				{
					// MeldungAnzeigen checks its own role as well, so passing this branch does not
					// guarantee that the form opens.
					MeldungAnzeigen();
				}
			}

			UserService UService = new UserService(UserRepository.Current);
			// When the logged-in user's address is flagged as not OK, the user is warned and must
			// edit their own data in a modal dialog before the rest of Load continues.
			if (!(UService.UserAnhandIDErmitteln(UserProviderService.Instance.GetUserId())).AdresseOK)
			{
				MessageBoxLanneno.ShowWarningMessage(StringsGeneratedForObfuscation.AddressUpdateMustBePerformedUponLogin);
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				EigeneBenutzerdatenBearbeiten();
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}

			// Hinweis anzeigen, wenn es einen Benutzerwechsel gab
			if (this.IDUrspruenglicherUser.HasValue)
			{
				// Non-modal MDI child, so the notice does not block the main window.
				new BenutzerwechselInfoForm(this.IDUrspruenglicherUser.Value)
				{
					MdiParent = this
				}.Show();
			}
		}
		
		/// <summary>
		/// Keeps the message for btnError_Click and shows the error entry; nothing in this form
		/// hides the entry again, so it stays visible for the session.
		/// </summary>
		private void Events_ErrorOccured(object sender, string e)
		{
			_sErrorMsg = e;
			tsmError.Visible = true;
		}

		/// <summary>
		/// Removes a file named Crashes.txt from the user's desktop if one exists, then closes the
		/// main window.
		/// </summary>
		private void tsmDateiBeenden_Click(object sender, EventArgs e)
		{
			if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Crashes.txt"))
			{
				System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Crashes.txt");
			}

			Close();
		}
		
		private void tsmProzessUebersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// Modal pattern used by several entries: the using block disposes the dialog as soon
			// as ShowDialog returns.
			using (var frmProzessUebersicht = new ProzessUebersichtForm()) frmProzessUebersicht.ShowDialog(this);
		}

		/// <summary>
		/// The click does nothing without the customer-search role; the same role also controls
		/// whether miMitglieder is visible.
		/// </summary>
		private void tsmMitglieder_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			if (_rManager.HatRolle(Rolle.KundensucheAnzeigen))
			{
				MdiManagerInstance.OpenOrSelectForm<frmMitglieder>(this);
			}

		}

		private void tsmBenutzerliste_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			// The child form type is handed to MdiManagerInstance together with this form as the
			// MDI parent.
			MdiManagerInstance.OpenOrSelectForm<frmUserListe>(this);
		}
		
		private void tsmKontaktarten_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			MdiManagerInstance.OpenOrSelectForm<frmVerKontaktart>(this);
		}
		
		private void tsmFachbereiche_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			MdiManagerInstance.OpenOrSelectForm<FachbereicheUebersichtForm>(this);
		}

		/// <summary>
		/// Manual single-instance pattern: IsFormAlreadyOpen looks for an open form of the type.
		/// When there is none, a new MDI child is created and shown; otherwise the existing one is
		/// brought to the front.
		/// </summary>
		private void tsmVerBranche_Click(object sender, EventArgs e)
		{
			frmVerBranch frm = null;
			// ReSharper disable once SuspiciousTypeConversion.Global
			if ((frm = (frmVerBranch)MdiManager.IsFormAlreadyOpen(typeof(frmVerBranch))) == null)
			{
				frm = new frmVerBranch();
				frm.MdiParent = this;
				frm.Show();
			}
			else
			{
				frm.Select();
			}
		}

		private void miWiederVorlage_Click(object sender, EventArgs e)
		{
			MeldungAnzeigen();
		}
		
		private void tsmLand_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<LaenderkennzeichenUebersichtForm>(this);
		}
		
		private void tsmKontaktartUser_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			MdiManagerInstance.OpenOrSelectForm<frmKontaktartUsers>(this);
		}
		
		/// <summary>
		/// Opens the same user-list form as tsmBenutzerliste_Click; both menu entries depend on the
		/// user-search role.
		/// </summary>
		private void tsmMTOUser_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmUserListe>(this);
		}
		
		/// <summary>
		/// Clearingtool
		/// </summary>
		private void tsmClearing_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmClearing>(this);
		}
		
		private void tsmRahmenvertraegeUser_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmRahmenvertragUserListe>(this);
		}
		
		private void TsmOptiClearing_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmOptiClearing>(this);
		}
		
		private void tsmTurnusAbschlag_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmTurnusAbschlag>(this);
		}
		
		/// <summary>
		/// Fires once after the designer interval of 54,000,000 ms, which is 15 hours (54,000,000 /
		/// 3,600,000), and closes the main window.
		/// </summary>
		private void TimerZwangsausloggen_Tick(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Apps
		//Zinsrechner
		private void tsm_AppZins_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmZinsRechner>(this);
		}

		//Dateiformat erstellen
		private void tsm_AppDateiFormat_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmDateiFormat>(this);
		}

		//Stafell vergleich
		private void tsmAppStafell_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmStafell>(this);
		}

		//IBAN Rechner
		private void tsmAppIBAN_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmIBANRechner>(this); ;
		}

		//Blackliste
		private void tsmAppBlackliste_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmBlackliste>(this);
		}
		
		private void BtnKontaktZuUser_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmUserBericht>(this);
		}

		//Historie
		private void tsmHistorie_Click(object sender, EventArgs e)
		{
			// Same single-instance check as the branch form, but the new instance is set up
			// through InitForm, and no MdiParent is assigned here.
			frmHistorie frm = null;
			// ReSharper disable once SuspiciousTypeConversion.Global
			if ((frm = (frmHistorie)MdiManager.IsFormAlreadyOpen(typeof(frmHistorie))) == null)
			{
				frm = new frmHistorie();
				frm.InitForm("");
				frm.Show();
			}
			else
			{
				frm.Select();
			}
		}

		//Blacklist
		private void tsmAppBlacklist_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmBlacklist>(this);
		}

		//Pressmail
		private void tsmAppPressmail_Click(object sender, EventArgs e)
		{
			// Starts an external program from a fixed absolute path; Process.Start throws if the
			// file cannot be started.
			Process.Start(@"D:\smsfax.exe");
		}
		
		private void tsmLinkausfuehren_Click(object sender, EventArgs e)
		{
			// Starts LINK.txt by its relative name.
			Process.Start("LINK.txt");
		}

		/// <summary>
		/// Single-instance release-notes overview for this application, given the current user's id
		/// converted to long.
		/// </summary>
		private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			ReleaseNotesUebersichtForm? frm = null;
			// ReSharper disable once SuspiciousTypeConversion.Global
			if ((frm = (ReleaseNotesUebersichtForm)MdiManager.IsFormAlreadyOpen(typeof(ReleaseNotesUebersichtForm))) == null)
			{
				frm = new ReleaseNotesUebersichtForm(GetIDUser().ToLong(), ReleaseSoftware.Verwaltung)
				{
					MdiParent = this,
				};
				frm.Show();
			}
			else
			{
				frm.Select();
			}
		}

		#endregion

		/// <summary>
		/// Self-rescheduling update check. The timer is disabled first, so no second tick can
		/// arrive while the check runs or a countdown form opens. It is re-enabled only on the
		/// paths below.
		/// </summary>
		private void timerUpdateCheck_Tick(object sender, EventArgs e)
		{
			timerUpdateCheck.Enabled = false;

			try
			{
				// Falls in den config Überschrieben
				bool value = UpdaterService.Instance.EnableUpdateChecksConfig;
				// With update checks switched off in the configuration, the method returns with
				// the timer still disabled, so no further checks happen in this session.
				if (!value)
				{
					return;
				}

				var (isUpdateRequiredToContinue, timeRemaining) = UpdaterService.Instance.IsUpdateRequiredToContinue();
				// The next tick is scheduled for the moment the updater reports. Example: 5
				// minutes left and no forced update gives an interval of 300,000 ms with the timer
				// running. A forced update leaves the timer off. One second or less left leaves
				// the interval unchanged.
				if (timeRemaining.TotalSeconds > 1)
				{
					// Convert.ToInt32 overflows for more than 2,147,483,647 ms (about 24.8 days);
					// that exception lands in the catch block below.
					timerUpdateCheck.Interval = Convert.ToInt32(timeRemaining.TotalMilliseconds);
					timerUpdateCheck.Enabled = !isUpdateRequiredToContinue;
				}

				if (isUpdateRequiredToContinue)
				{
					// A forced update with less than one minute left ends the application at once.
					// Example: 40 seconds left means exit, while 5 minutes left opens the
					// countdown form.
					if (timeRemaining.TotalMinutes < 1)
					{
						Application.Exit();
					}
					else
					{
						this.CreateCountdownForm(timeRemaining);
					}
				}
			}
			catch (Exception ex)
			{
				// On any failure the check is retried every 600,000 ms (60 × 1000 × 10 = 10
				// minutes), and the exception is logged.
				timerUpdateCheck.Interval = 60 * 1000 * 10;
				timerUpdateCheck.Enabled = true;
				_logger.LogError(ex, "frmMain_{Method}({Message})", nameof(timerUpdateCheck_Tick), ex.Message);
			}
		}

		private void ASListe_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmASListe>(this);
		}

		private void tsmHierarchieAenderung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmHierarchieAenderung>(this);
		}

		private void tsmBerechtigungszuordnung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmASZuordnung>(this);
		}

		/// <summary>
		/// Same single-instance pattern as the release-notes overview, but without a user id.
		/// </summary>
		private void tsmReleaseNotes_Click(object sender, EventArgs e) 
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			ReleaseNotesForm? frm = null;
			// ReSharper disable once SuspiciousTypeConversion.Global
			if ((frm = (ReleaseNotesForm)MdiManager.IsFormAlreadyOpen(typeof(ReleaseNotesForm))) == null)
			{
				frm = new ReleaseNotesForm(ReleaseSoftware.Verwaltung)
				{
					MdiParent = this,
				};
				frm.Show();
			}
			else
			{
				frm.Select();
			}		
		}
		
		private void StandardTexte_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			MdiManagerInstance.OpenOrSelectForm<frmTextbausteine>(this);
		}

		//Energiepreise-Übersicht
		private void tsmPreise_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<EnergiepreiseÜbersichtForm>(this);
		}

		//Massenänderung
		private void tsmCalculatorInformationsmaterial_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// Opens the mass-change form with an extra argument of 0.
			MdiManagerInstance.OpenOrSelectForm<frmMassenaenderungAS>(this, 0);
		}
		
		
		private void tsmMyversity_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmUploadFirstSaleDocuments>(this);
		}
		
		//Rechnungsübersicht
		private void tsmProvisionsabrechnung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<Verwaltung.Formulare.Rechnungen.frmRechnungsübersicht>(this);
		}

		// Erweiterte Provisionsabrechnung
		private void tsm_Erweiterte_Prov_Abschlag_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// Starts the invoice-creation loop in CreateInvoice.
			CreateInvoice();
		}

		private void tsmFSAnhangAusnahme_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmFSAnhangAusnahmeÜbersicht = new frmFSAnschreibenAnhangAusnahmeÜbersicht()) frmFSAnhangAusnahmeÜbersicht.ShowDialog(this);
		}

		private void tsmChangeDistributionStamp_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// The distribution-stamp form opens only after the user answers Yes to the
			// confirmation question.
			if (MessageBoxLanneno.ShowQuestionMessage(StringsGeneratedForObfuscation.ChangeDistributionStampQuestion) == DialogResult.Yes) MdiManagerInstance.OpenOrSelectForm<Verwaltung.Formulare.Vertriebsstempel.frmChangeDistributionStamp>(this);
		}

		private void tsmGetCurrentNetVersion_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmGetCurrentNetVersion>(this);
		}

		private void tsmFeiertagskalender_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmFeiertagskalender>(this);
		}

		private void tsmDokumentenNachBearbeiterNummernbenennen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmDocumentNaming_v2>(this);
		}
		
		/// <summary>
		/// Modal dialog for logging in as another user; its result is not evaluated here.
		/// </summary>
		private void tsmAnmeldenAls_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (Verwaltung.Formulare.Benutzer.AnmeldenAlsForm anmeldenAlsForm = new AnmeldenAlsForm())
			{
				anmeldenAlsForm.ShowDialog(this);	
			}
		}

		private void btnError_Click(object sender, EventArgs e)
		{
			// Shows the message stored by Events_ErrorOccured, with this form as the owner.
			MessageBoxLanneno.ShowFlexibleErrorMessage(this, _sErrorMsg);
		}

		/// <summary>
		/// Receives keys before the focused child control because KeyPreview is set in the
		/// designer.
		/// </summary>
		private void frmMain_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+F7 clears the cached roles and button rights, recomputes all menu visibility
			// and confirms with an info message, so role changes apply without a restart.
			if (e.KeyCode == Keys.F7 && e.Control)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				RollenRepository.Current.Reset();
				ButtonRights.ButtonRightsManager.Current.Reset();
				Berechtigungen();
				MessageBoxLanneno.ShowInfoMessage(StringsGeneratedForObfuscation.RolesAreReloaded);
			}
			else if (e.KeyCode == Keys.F10 && e.Control && e.Shift)
			{
				// Ctrl+Shift+F10 deliberately throws an exception to exercise the error handling.
				throw new Exception(StringsGeneratedForObfuscation.TestExceptionInFrmMainForDebugging);
			}
		}

		/// <summary>
		/// Modal dialog shown without an owner window.
		/// </summary>
		private void tsmGehaeltsstufenUebersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (GehaltsstufeUebersichtForm gehaltsstufeUebersichtForm = new GehaltsstufeUebersichtForm())
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				gehaltsstufeUebersichtForm.ShowDialog();
			}
		}

		private void tsmVertriebsregionen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmVertriebsregion = new frmVertriebsregion())
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				// The rights flags are computed from the roles before the dialog opens, so the
				// dialog cannot pick up role changes made while it is open.
				frmVertriebsregion.Rights = this.GetRightsForVertriebsregionen();
				frmVertriebsregion.ShowDialog();
			}
		}

		private void tsmLadeVerwaltung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var form = new frmLadeVerwaltung()) form.ShowDialog(this);
		}

		private void tsmFirstSaleAnschreibenÜbersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmFirstSaleAnschreibenÜbersicht = new Verwaltung.Formulare.Anschreiben.LorvaVoAnschreibenÜbersicht()) frmFirstSaleAnschreibenÜbersicht.ShowDialog(this);
		}

		private void tsmAdressenquellenÜbersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var form = new frmAdressenquellenÜbersicht()) form.ShowDialog(this);
		}

		private void tsmKooperationsvertraege_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmKooperationsUebersicht>(this);
		}

		private void tsmBerechtigungsuebersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmBerechtigungsuebersicht>(this);
		}

		private void tsmDSGVO_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<frmDSGVOVerwaltung>(this);
		}
		
		private void tsmErweiterteSucheÜbersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmErweiterteSucheÜbersichtForm = new ErweiterteSucheÜbersichtForm.ErweiterteSucheÜbersichtForm()) frmErweiterteSucheÜbersichtForm.ShowDialog(this);
		}

		private void tsmMeldungen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmMeldungÜbersichtForm = new MeldungÜbersichtForm()) frmMeldungÜbersichtForm.ShowDialog(this);
		}

		private void tsmRollen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmRollenÜbersichtForm = new RollenÜbersichtForm()) frmRollenÜbersichtForm.ShowDialog(this);
		}

		private void tsmBerechtigungen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<BerechtigungszuweisungForm>(this);
		}

		private void tsmAktionsverwaltung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frm = new AktionsverwaltungÜbersicht()) frm.ShowDialog(this);
		}

		private void tsmStrassenuebersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmStraßeÜbersicht = new StraßeÜbersichtForm()) frmStraßeÜbersicht.ShowDialog(this);
		}

		private void tsmVertriebscenter_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<VertriebscenterUebersichtForm>(this);
		}

		private void tsmSignaturen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmSignaturenÜbersichtForm = new SignaturenUebersichtForm()) frmSignaturenÜbersichtForm.ShowDialog(this);
		}

		private void tsmSignaturenZuweisung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmSignaturZuweisungForm = new SignaturZuweisungForm()) frmSignaturZuweisungForm.ShowDialog(this);
		}

		private void tsmOptionenQualifizierung_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<QualifizierungsblacklistUebersichtForm>(this);
		}

		private void tsmLoeschdatum_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmLoeschdatumUebersicht = new LoeschdatumUebersichtForm()) frmLoeschdatumUebersicht.ShowDialog();
		}

		private void tsmVariablen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<VariablenUebersichtForm>(this);
		}

		private void tsmBranchenmatrix_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<BranchenmatrixForm>(this);
		}

		private void tsmButtons_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmButtonsUebersicht = new ButtonsUebersichtForm()) frmButtonsUebersicht.ShowDialog(this);
		}

		private void tsmKontakte_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<KontaktuebersichtForm>(this);
		}

		private void tsmDownloadLink_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<DonwnloadLinkForm>(this);
		}

		private void tsmRisikomanagementKonfiguration_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration.RisikoKonfigurationUebersichtForm>(this);
		}

		private void tsmErweiterte_Prov_Abschlag_Click_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmProvisionsabrechnungForm = new Verwaltung.Formulare.Provisionen.ProvisionsabrechnungForm()) frmProvisionsabrechnungForm.ShowDialog(this);
		}

		private void tsmGeschäftspartner_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<GeschaeftspartnerUebersichtForm>(this);
		}

		private void tsmGruppen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frm = new GruppenUebersichtForm()) frm.ShowDialog(this);
		}

		private void tsmGasUmlagenUebersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<GasUmlagenUebersichtForm>(this);
		}

		private void tsmSpartexteUebersicht_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<SpaTexteUebersichtForm>(this);
		}
		
		private void tsmVertriebspartnerKundenZugriff_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<VertriebspartnerKundenZugriffUebersichtForm>(this);
		}

		private void tsmTarifzusatz_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<TarifzusatzPreisUebersichtForm>(this);
		}

		private void tsmBankdaten_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<BankdatenUebersichtForm>(this);
		}

		private void tsmBearbeitungspauschalen_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			MdiManagerInstance.OpenOrSelectForm<BearbeitungspauschaleUebersichtForm>(this);
		}

		/// <summary>
		/// Async void event handler: the link comes from configuration under a fixed key, and the
		/// call is awaited. An exception after the await surfaces on the UI thread's
		/// synchronization context rather than here.
		/// </summary>
		private async void tsmLeadManagement_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			var uri = KonfigurationService.Instance.GetLink("ExternalApplication_DataCore_LeadManagement");
			await _apiClient.LeadManagementOeffnen(uri, "", this);
		}

		/// <summary>
		/// Opens the current user's own record in a modal editor. userListe is passed by reference
		/// as null, so no user list is given to the editor.
		/// </summary>
		private void EigeneBenutzerdatenBearbeiten()
		{
			frmUser frm = new frmUser { MdiParent = MdiParent };
			frmUserListe userListe = null;
			frm.InitForm(UserProviderService.Instance.GetUserId().ToString(), ref userListe);
			frm.ShowDialog();
		}

		/// <summary>
		/// Recomputes visibility for every top-level menu. Each called method sets its leaf entries
		/// before deriving its parents, so a parent never reads a child that has not been decided
		/// yet.
		/// </summary>
		private void Berechtigungen()
		{
			BerechtigungenVerwaltung();
			BerechtigungenAdmin();
			BerechtigungenInfo();
			BerechtigungenApps();
			BerechtigungenKonfiguration();
			BerechtigungenBerichte();
		}

		/// <summary>
		/// Opens the form the launch options ask for. Each successful case returns after showing
		/// its form. Cases whose condition fails break out with nothing opened. Any other action
		/// value throws.
		/// </summary>
		private void LaunchOpenEntity()
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			switch (Program.LaunchOptions.Action)
			{
				case LaunchAction.KundeOeffnen:
				// Phone-call launches use the same path as opening a customer; without an entity
				// id no form opens.
				case LaunchAction.PhoneCallOpenEntity:
					// A customer (also the one a phone number found) is only opened when an id was
					// supplied; the two zero values are passed as further arguments of the form.
					if (_openEntity.EntityID.HasValue)
					{
						frmFirma firma = new frmFirma { MdiParent = this };
						// The entity id is passed as a string, together with two 0L arguments for
						// the remaining parameters.
						firma.InitForm(_openEntity.EntityID.ToString(), 0L, 0L);
						firma.Show();
						return;
					}
					break;

				case LaunchAction.KundenSucheOeffnen:
					// The customer search opens only with the search role; otherwise the launch
					// request is dropped without a message.
					if (_rManager.HatRolle(Rolle.KundensucheAnzeigen))
					{
						MdiManagerInstance.OpenOrSelectForm<frmMitglieder>(this);
						return;
					}
					break;

				case LaunchAction.EntityMitGuidOeffnen:
					// A GUID-based launch opens a form only when the lookup reported the entity as
					// found.
					if (_openEntity.EntityFound)
					{
						if (_openEntity.Table.Equals(""))
						{
							frmFirma firma = new frmFirma { MdiParent = this };
							firma.InitForm(_openEntity.EntityID.ToString(), 0L, 0L);
							firma.Show();
							return;
						}

						if (_openEntity.Table.Equals(""))
						{
							new GeschaeftspartnerEditForm(Convert.ToInt32(_openEntity.EntityID))
							{
								MdiParent = this
							}.Show();
							return;
						}
					}
					break;

				default:
					// Any future launch action added to the enum without a case here fails loudly
					// during Load.
					throw new UnhandledEnumValueException(Program.LaunchOptions.Action);
			}
		}

		/// <summary>
		/// Shared by the menu entry and the startup assessment check; without the follow-up role it
		/// silently does nothing.
		/// </summary>
		private void MeldungAnzeigen()
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			if (!_rManager.HatRolle(Rolle.WiedervorlagenAnzeigen))
			{
				return;
			}

			MdiManagerInstance.OpenOrSelectForm<frmWiederVorlage>(this);
		}

		/// <summary>
		/// Turns the remaining time into a local end time. Example: now 14:00:00 plus 00:05:00
		/// gives 14:05:00, which is passed to the countdown form.
		/// </summary>
		private void CreateCountdownForm(TimeSpan timeRemaining)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			DateTime ende = DateTime.Now + timeRemaining;
			MdiManagerInstance.OpenOrSelectForm<frmUpdateCountdown>(this, ende);
		}

		/// <summary>
		/// Creates a fresh dataset and a new row for the current user, and edits it in a modal
		/// dialog. After each confirmed invoice, an info message is shown and the method calls
		/// itself to offer the next one. Cancelling ends the loop, and each confirmed round adds
		/// one recursion level.
		/// </summary>
		private void CreateInvoice()
		{
			int idUser = GetIDUser().ToInt();
			InvoiceDeliveryDataSet dataSet = InvoiceDelivery.CreateDataSet();

			using (var form = new frmRechnungEdit(InvoiceDelivery.CreateRow(idUser, dataSet), dataSet))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					MessageBoxLanneno.ShowInfoMessage("");
					CreateInvoice();
				}
			}
		}

		/// <summary>
		/// Public entry point for other code to raise a tray balloon. The icon is made visible
		/// first, then the balloon is requested for 1000 ms.
		/// </summary>
		public void ShowDesktopMessage(string title, string text, ToolTipIcon icon)
		{
			notifyIcon.BalloonTipTitle = title;
			notifyIcon.BalloonTipText = text;
			notifyIcon.BalloonTipIcon = icon;
			notifyIcon.Visible = true;
			notifyIcon.ShowBalloonTip(1000);
		}

		/// <summary>
		/// Combines flag values from two roles. Example: view only gives ShowVertriebsregion, view
		/// plus edit gives ShowVertriebsregion | ChangeVertriebsregion, and neither leaves the
		/// default value.
		/// </summary>
		private VertriebsregionRechte GetRightsForVertriebsregionen()
		{
			VertriebsregionRechte rechte = default(VertriebsregionRechte);

			if (_rManager.HatRolle(Rolle.Vertriebsregion_ansehen))
			{
				rechte |= VertriebsregionRechte.ShowVertriebsregion;
			}

			if (_rManager.HatRolle(Rolle.Vertriebsregion_bearbeiten))
			{
				rechte |= VertriebsregionRechte.ChangeVertriebsregion;
			}

			return rechte;
		}

		#region Berechtigungen

		/// <summary>
		/// Entries of the administration data menu. Every leaf is set first; the nested analysis
		/// submenu is derived next, and the top-level entry last.
		/// </summary>
		private void BerechtigungenVerwaltung()
		{
			miMitglieder.Visible = _rManager.HatRolle(Rolle.KundensucheAnzeigen);
			tsmASListe.Visible = _rManager.HatRolle(Rolle.AbnahmestellensucheAnzeigen);
			tsmStrassenuebersicht.Visible = _rManager.HatRolle(Rolle.StammdatenStrassenlisteAnzeigenBearbeiten);
			miMTOUser.Visible = _rManager.HatRolle(Rolle.BenutzersucheAnzeigen);
			miRahmenvertragUser.Visible = _rManager.HatRolle(Rolle.RVListe_Stammdaten_ansehen);
			tsmAppBlacklist.Visible = _rManager.HatRolle(Rolle.Blacklist);
			tsmGeschäftspartner.Visible = _rManager.HatRolle(Rolle.GeschaeftspartnerAnzeigen);
			tsmBankdaten.Visible = _rManager.HatRolle(Rolle.BankdatenUebersichtAnzeigen);
			// Any one of four price roles is enough to show the price overview.
			tsmPreise.Visible = _rManager.HatRolle(Rolle.EnergiepreiseLesen) || _rManager.HatRolle(Rolle.StammdatenEnergiepreiseBearbeiten) || _rManager.HatRolle(Rolle.Energiepreise) || _rManager.HatRolle(Rolle.EnergiepreiseAdmin);
			tsmSpartexteUebersicht.Visible = _rManager.HatRolle(Rolle.SparanalyseTexteAnzeigen);
			tsmGasUmlagenUebersicht.Visible = _rManager.HatRolle(Rolle.GasUmlagenUndGasUmlagenTypAnzeigen);
			tsmLadeVerwaltung.Visible = _rManager.HatRolle(Rolle.VerwaltungLadeprodukte);
			tsmFirstSaleAnschreibenÜbersicht.Visible = _rManager.HatRolle(Rolle.FSAnschreibenAssistent);
			tsmLoeschdatum.Visible = _rManager.HatRolle(Rolle.StammdatenDatensaetzeZurLoeschungAnzeigen);
			tsmTarifzusatz.Visible = _rManager.HatRolle(Rolle.TarifzusatzPreiseAnzeigen);
			tsmBearbeitungspauschalen.Visible = _rManager.HatRolle(Rolle.StammdatenSparanalyseBearbeitungspauschalenAnzeigen);
			tsmLeadManagement.Visible = _rManager.HatRolle(Rolle.LeadmanagementZugang);
			// Must be derived before miVerwaltung, because tsmSparanalyse is itself one of
			// miVerwaltung's children.
			tsmSparanalyse.Visible = HatSichtbareEintraege(tsmSparanalyse.DropDownItems);
			miVerwaltung.Visible = HatSichtbareEintraege(miVerwaltung.DropDownItems);
		}

		/// <summary>
		/// Admin menu: leaves first, then the four nested submenus, and tsmAdmin last, since it
		/// contains those submenus.
		/// </summary>
		private void BerechtigungenAdmin()
		{
			miBenutzerListe.Visible = _rManager.HatRolle(Rolle.BenutzersucheAnzeigen);
			miVerKontaktarten.Visible = _rManager.HatRolle(Rolle.KontaktartenAnzeigenBearbeiten);
			tsmFachbereiche.Visible = _rManager.HatRolle(Rolle.FachbereicheAnzeigenBearbeiten);
			tsmUebersichtGruppen.Visible = _rManager.HatRolle(Rolle.GruppenAnzeigenBearbeiten);
			miVerBranche.Visible = _rManager.HatRolle(Rolle.BranchenAnzeigenBearbeiten);
			miLaenderkennzeichen.Visible = _rManager.HatRolle(Rolle.LandeskennzeichenAnzeigenBearbeiten);
			miKontaktartUser.Visible = _rManager.HatRolle(Rolle.KontaktartenZuweisungAnzeigenBearbeiten);
			tsmBerechtigungen.Visible = _rManager.HatRolle(Rolle.BerechtigungszuweisungenUserAnzeigenBearbeiten) || _rManager.HatRolle(Rolle.BerechtigungenVerwalten);
			tsmBerechtigungsuebersicht.Visible = _rManager.HatRolle(Rolle.VerwaltungBerechtigungsuebersichtAnzeigen);
			tsmDSGVO.Visible = _rManager.HatRolle(Rolle.DSGVODatenschutzCenterAnzeigen);
			tsmOptionenQualifizierung.Visible = _rManager.HatRolle(Rolle.DSGVOQualifizierungsblacklistAnzeigen);
			tsmVertriebspartnerKundenZugriff.Visible = _rManager.HatRolle(Rolle.DSGVOVertriebspartnerKundenZugriffeAnzeigen);
			tsmReleaseNotesUebersicht.Visible = _rManager.HatRolle(Rolle.VerwaltungReleaseNotesAnzeigen);
			tsmRollen.Visible = _rManager.HatRolle(Rolle.VerwaltungRollenAnzeigenBearbeiten);
			tsmMeldungen.Visible = _rManager.HatRolle(Rolle.VerwaltungMeldungenAnzeigenBearbeiten);
			tsmErweiterteSucheÜbersicht.Visible = _rManager.HatRolle(Rolle.VerwaltungErweiterteSucheAnzeigen);
			tsmButtons.Visible = _rManager.HatRolle(Rolle.VerwaltungButtonsAnzeigenBearbeiten);

			// One role controls both signature entries, so their submenu is either fully shown or
			// hidden.
			bool signaturen = _rManager.HatRolle(Rolle.VerwaltungSignaturenAnzeigenBearbeiten);
			tsmSignaturen.Visible = signaturen;
			tsmSignaturenZuweisung.Visible = signaturen;

			tsmBerechtigungsverwaltung.Visible = HatSichtbareEintraege(tsmBerechtigungsverwaltung.DropDownItems);
			tsmDatenschutz.Visible = HatSichtbareEintraege(tsmDatenschutz.DropDownItems);
			tsmTechnik.Visible = HatSichtbareEintraege(tsmTechnik.DropDownItems);
			tsmSignaturverwaltung.Visible = HatSichtbareEintraege(tsmSignaturverwaltung.DropDownItems);
			tsmAdmin.Visible = HatSichtbareEintraege(tsmAdmin.DropDownItems);
		}

		/// <summary>
		/// Info menu entries; miInfo is shown only if at least one of them is available.
		/// </summary>
		private void BerechtigungenInfo()
		{
			miWiederVorlage.Visible = _rManager.HatRolle(Rolle.WiedervorlagenAnzeigen);
			miClearing.Visible = _rManager.HatRolle(Rolle.ClearingAnzeigen);
			miOptiClearing.Visible = _rManager.HatRolle(Rolle.OptiClearingAnzeigen);
			miTurnusAbschlag.Visible = _rManager.HatRolle(Rolle.TurnusAnzeigen);
			tsmAppBlackliste.Visible = _rManager.HatRolle(Rolle.BlacklisteAnzeigenBearbeiten);
			tsmTextbausteine.Visible = _rManager.HatRolle(Rolle.Textbausteine);
			tsmVertriebscenter.Visible = _rManager.HatRolle(Rolle.VertriebscenterAnzeigen);
			miInfo.Visible = HatSichtbareEintraege(miInfo.DropDownItems);
		}

		/// <summary>
		/// Tools menu. Several entries here, such as the calculators, the external submenu and the
		/// holiday calendar, are never toggled, so they keep their designer visibility. Submenus
		/// are derived before tsmApps.
		/// </summary>
		private void BerechtigungenApps()
		{
			tsmGehaeltsstufenUebersicht.Visible = _rManager.HatRolle(Rolle.GehaltsstufenLesen) || _rManager.HatRolle(Rolle.GehaltsstufenBearbeiten);
			tsmVertriebsregionen.Visible = _rManager.HatRolle(Rolle.Vertriebsregion_ansehen);
			tsmProvisionen.Visible = _rManager.HatRolle(Rolle.ProvisionsabrechnungAnzeigen);
			tsmMyversity.Visible = _rManager.HatRolle(Rolle.UploadFirstSaleDocuments);
			tsmBerechtigungszuordnung.Visible = _rManager.HatRolle(Rolle.AS_Zuordnung);
			tsmHistorie.Visible = _rManager.HatRolle(Rolle.MenuepunktToolsHistorieAnzeigen);
			tsmKontakte.Visible = _rManager.HatRolle(Rolle.KontaktuebersichtOeffnen);
			// Visibility comes from the mass-change rights object rather than from a single role.
			tsmMassenänderung.Visible = _massenaenderungstoolRights.MassenaenderungstoolAnzeigen();
			tsmMSBBranchenmatrix.Visible = _rManager.HatRolle(Rolle.BranchenmatrixAnsehen);
			tsmErweiterte_Prov_Abschlag.Visible = _rManager.HatRolle(Rolle.RechnungErstellen);
			tsmProvisionsabrechnung.Visible = _rManager.HatRolle(Rolle.RechnungsuebersichtOeffnen);
			tsmHierarchieAenderung.Visible = _rManager.HatRolle(Rolle.VP_Hierarchie_Aenderung);
			tsmVertriebsstempel.Visible = _rManager.HatRolle(Rolle.Vertriebsstempel_BenutzerOeffnen);
			adressenquellenToolStripMenuItem.Visible = _rManager.HatRolle(Rolle.AdressenquellenAnzeigen);
			tsmAktionsverwaltung.Visible = _rManager.HatRolle(Rolle.MenuepunktToolsVertriebAktionsverwaltungAnzeigen);
			tsmFSAnhangAusnahme.Visible = _rManager.HatRolle(Rolle.ToolsVertriebFSAnschreibenAnhangAusnahmeBearbeiten);
			tsmDokumentenbenennung.Visible = _rManager.HatRolle(Rolle.DocumentNaming);
			tsmKooperationsvertraege.Visible = _rManager.HatRolle(Rolle.ToolsVertriebKooperationsvertraegeAnzeigen);
			tsmDownloadLink.Visible = _rManager.HatRolle(Rolle.DateienHochladenLinkErsellen);
			tsmRisikomanagementKonfiguration.Visible = _rManager.HatRolle(Rolle.RisikoKonfigurationAnzeigen);
			tsmAnmeldenAls.Visible = _rManager.HatRolle(Rolle.AnmeldungAlsAndererBenutzer);
			tsmPersonalverwaltung.Visible = HatSichtbareEintraege(tsmPersonalverwaltung.DropDownItems);
			tsmZuordnungen.Visible = HatSichtbareEintraege(tsmZuordnungen.DropDownItems);
			tsmBranchenmatrix.Visible = HatSichtbareEintraege(tsmBranchenmatrix.DropDownItems);
			tsmRechnungen.Visible = HatSichtbareEintraege(tsmRechnungen.DropDownItems);
			tsmVertrieb.Visible = HatSichtbareEintraege(tsmVertrieb.DropDownItems);
			tsmApps.Visible = HatSichtbareEintraege(tsmApps.DropDownItems);
		}

		/// <summary>
		/// Configuration menu: two role-controlled entries, then their parent.
		/// </summary>
		private void BerechtigungenKonfiguration()
		{
			tsmVariablen.Visible = _rManager.HatRolle(Rolle.SystemvariablenBearbeiten);
			tsmProzessUebersicht.Visible = _rManager.HatRolle(Rolle.ProzessKonfigurationAnzeigen);
			tsmKonfiguration.Visible = HatSichtbareEintraege(tsmKonfiguration.DropDownItems);
		}

		/// <summary>
		/// Reports menu with a single role-controlled entry and its parent.
		/// </summary>
		private void BerechtigungenBerichte()
		{
			tsmKontaktZuUser.Visible = _rManager.HatRolle(Rolle.KontaktZuUser);
			tsmBerichteUndDashboards.Visible = HatSichtbareEintraege(tsmBerichteUndDashboards.DropDownItems);
		}

		/// <summary>
		/// Tells a parent menu whether it has anything to show. Separators and other non-menu items
		/// are ignored, and an empty collection yields false. Example: both signature entries
		/// hidden means tsmSignaturverwaltung is hidden as well.
		/// </summary>
		private bool HatSichtbareEintraege(ToolStripItemCollection items)
		{
			foreach (object item in items)
			{
				// Available reports the visibility that was set, even while the parent dropdown is
				// closed, whereas Visible would report false for items whose parent is not
				// currently displayed.
				if (item is ToolStripMenuItem menuItem && menuItem.Available)
				{
					return true;
				}
			}

			return false;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container holds both timers and the notify icon, because the designer creates
			// them with this.components; disposing it stops the timers and removes the tray icon.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer-built layout: the menu hierarchy and its click handlers, the logout timer
		/// (enabled, 15 hours), the update-check timer (enabled, first tick after 10 seconds), the
		/// tray icon and the hidden countdown label. The form is a maximized MDI container with
		/// KeyPreview, and Load and KeyDown are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.msMain = new System.Windows.Forms.MenuStrip();
			this.miDatei = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmNetVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.miDateiBeenden = new System.Windows.Forms.ToolStripMenuItem();
			this.miVerwaltung = new System.Windows.Forms.ToolStripMenuItem();
			this.miMitglieder = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmASListe = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmStrassenuebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.miMTOUser = new System.Windows.Forms.ToolStripMenuItem();
			this.miRahmenvertragUser = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppBlacklist = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmGeschäftspartner = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBankdaten = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmPreise = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSparanalyse = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSpartexteUebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmGasUmlagenUebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTarifzusatz = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBearbeitungspauschalen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmLadeVerwaltung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmFirstSaleAnschreibenÜbersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmLoeschdatum = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmLeadManagement = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAdmin = new System.Windows.Forms.ToolStripMenuItem();
			this.miBenutzerListe = new System.Windows.Forms.ToolStripMenuItem();
			this.miVerKontaktarten = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmFachbereiche = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmUebersichtGruppen = new System.Windows.Forms.ToolStripMenuItem();
			this.miVerBranche = new System.Windows.Forms.ToolStripMenuItem();
			this.miLaenderkennzeichen = new System.Windows.Forms.ToolStripMenuItem();
			this.miKontaktartUser = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBerechtigungsverwaltung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBerechtigungen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBerechtigungsuebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmDatenschutz = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmDSGVO = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmOptionenQualifizierung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVertriebspartnerKundenZugriff = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTechnik = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmReleaseNotesUebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmRollen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMeldungen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmErweiterteSucheÜbersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSignaturverwaltung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSignaturen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSignaturenZuweisung = new System.Windows.Forms.ToolStripMenuItem();
			this.miInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.miWiederVorlage = new System.Windows.Forms.ToolStripMenuItem();
			this.miClearing = new System.Windows.Forms.ToolStripMenuItem();
			this.miOptiClearing = new System.Windows.Forms.ToolStripMenuItem();
			this.miTurnusAbschlag = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppBlackliste = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTextbausteine = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVertriebscenter = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmApps = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmPersonalverwaltung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmGehaeltsstufenUebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVertriebsregionen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmProvisionen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppDateiFormat = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMyversity = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmZuordnungen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBerechtigungszuordnung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmExtern = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmLinkausfuehren = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppPressmail = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmHistorie = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppIBAN = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmKontakte = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMassenänderung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBranchenmatrix = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMSBBranchenmatrix = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmRechnungen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmErweiterte_Prov_Abschlag = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmProvisionsabrechnung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppStafell = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVertrieb = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmHierarchieAenderung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVertriebsstempel = new System.Windows.Forms.ToolStripMenuItem();
			this.adressenquellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAktionsverwaltung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmFSAnhangAusnahme = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmDokumentenbenennung = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmKooperationsvertraege = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmDownloadLink = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAppZins = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmRisikomanagementKonfiguration = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmFeiertagskalender = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAnmeldenAls = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmKonfiguration = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVariablen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmProzessUebersicht = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmBerichteUndDashboards = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmKontaktZuUser = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmReleaseNotes = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmError = new System.Windows.Forms.ToolStripMenuItem();
			this.TimerZwangsausloggen = new System.Windows.Forms.Timer(this.components);
			this.timerUpdateCheck = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.lblCountdown = new Verwaltung.Classes.LannenoControls.LannenoLabel();
			this.msMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// msMain
			// 
			this.msMain.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miDatei,
				this.miVerwaltung,
				this.tsmAdmin,
				this.miInfo,
				this.tsmApps,
				this.tsmKonfiguration,
				this.tsmBerichteUndDashboards,
				this.tsmReleaseNotes,
				this.tsmError});
			this.msMain.Location = new System.Drawing.Point(0, 0);
			this.msMain.Name = "msMain";
			this.msMain.Size = new System.Drawing.Size(912, 28);
			this.msMain.TabIndex = 1;
			this.msMain.Text = "";
			// 
			// miDatei
			// 
			this.miDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmNetVersion,
				this.toolStripSeparator5,
				this.miDateiBeenden});
			this.miDatei.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.miDatei.Image = Verwaltung.Properties.Resources.book_reportHS;
			this.miDatei.Name = "miDatei";
			this.miDatei.Size = new System.Drawing.Size(66, 24);
			this.miDatei.Text = "";
			// 
			// tsmNetVersion
			// 
			this.tsmNetVersion.Name = "tsmNetVersion";
			this.tsmNetVersion.Size = new System.Drawing.Size(195, 22);
			this.tsmNetVersion.Text = "";
			this.tsmNetVersion.Click += new System.EventHandler(this.tsmGetCurrentNetVersion_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(192, 6);
			// 
			// miDateiBeenden
			// 
			this.miDateiBeenden.Image = Verwaltung.Properties.Resources.error;
			this.miDateiBeenden.Name = "miDateiBeenden";
			this.miDateiBeenden.Size = new System.Drawing.Size(195, 22);
			this.miDateiBeenden.Text = "";
			this.miDateiBeenden.Click += new System.EventHandler(this.tsmDateiBeenden_Click);
			// 
			// miVerwaltung
			// 
			this.miVerwaltung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miMitglieder,
				this.tsmASListe,
				this.tsmStrassenuebersicht,
				this.miMTOUser,
				this.miRahmenvertragUser,
				this.tsmAppBlacklist,
				this.tsmGeschäftspartner,
				this.tsmBankdaten,
				this.tsmPreise,
				this.tsmSparanalyse,
				this.tsmLadeVerwaltung,
				this.tsmFirstSaleAnschreibenÜbersicht,
				this.tsmLoeschdatum,
				this.tsmLeadManagement});
			this.miVerwaltung.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.miVerwaltung.Image = Verwaltung.Properties.Resources.AddTableHS;
			this.miVerwaltung.Name = "miVerwaltung";
			this.miVerwaltung.Size = new System.Drawing.Size(109, 24);
			this.miVerwaltung.Text = "";
			// 
			// miMitglieder
			// 
			this.miMitglieder.Image = Verwaltung.Properties.Resources.REFBAR;
			this.miMitglieder.Name = "miMitglieder";
			this.miMitglieder.Size = new System.Drawing.Size(218, 22);
			this.miMitglieder.Text = "";
			this.miMitglieder.Click += new System.EventHandler(this.tsmMitglieder_Click);
			// 
			// tsmASListe
			// 
			this.tsmASListe.Image = Verwaltung.Properties.Resources.text_copy;
			this.tsmASListe.Name = "tsmASListe";
			this.tsmASListe.Size = new System.Drawing.Size(218, 22);
			this.tsmASListe.Text = "";
			this.tsmASListe.Click += new System.EventHandler(this.ASListe_Click);
			// 
			// tsmStrassenuebersicht
			// 
			this.tsmStrassenuebersicht.Image = Verwaltung.Properties.Resources.icon_adresse;
			this.tsmStrassenuebersicht.Name = "tsmStrassenuebersicht";
			this.tsmStrassenuebersicht.Size = new System.Drawing.Size(218, 22);
			this.tsmStrassenuebersicht.Text = "";
			this.tsmStrassenuebersicht.Click += new System.EventHandler(this.tsmStrassenuebersicht_Click);
			// 
			// miMTOUser
			// 
			this.miMTOUser.Name = "miMTOUser";
			this.miMTOUser.Size = new System.Drawing.Size(218, 22);
			this.miMTOUser.Text = "";
			this.miMTOUser.Click += new System.EventHandler(this.tsmMTOUser_Click);
			// 
			// miRahmenvertragUser
			// 
			this.miRahmenvertragUser.Name = "miRahmenvertragUser";
			this.miRahmenvertragUser.Size = new System.Drawing.Size(218, 22);
			this.miRahmenvertragUser.Text = "";
			this.miRahmenvertragUser.Click += new System.EventHandler(this.tsmRahmenvertraegeUser_Click);
			// 
			// tsmAppBlacklist
			// 
			this.tsmAppBlacklist.Name = "tsmAppBlacklist";
			this.tsmAppBlacklist.Size = new System.Drawing.Size(218, 22);
			this.tsmAppBlacklist.Text = "";
			this.tsmAppBlacklist.Click += new System.EventHandler(this.tsmAppBlacklist_Click);
			// 
			// tsmGeschäftspartner
			// 
			this.tsmGeschäftspartner.Image = Verwaltung.Properties.Icons.address_card_duotone_16;
			this.tsmGeschäftspartner.Name = "tsmGeschäftspartner";
			this.tsmGeschäftspartner.Size = new System.Drawing.Size(218, 22);
			this.tsmGeschäftspartner.Text = "";
			this.tsmGeschäftspartner.Click += new System.EventHandler(this.tsmGeschäftspartner_Click);
			// 
			// tsmBankdaten
			// 
			this.tsmBankdaten.Image = Verwaltung.Properties.Icons.building_columns_duotone_16;
			this.tsmBankdaten.Name = "tsmBankdaten";
			this.tsmBankdaten.Size = new System.Drawing.Size(218, 22);
			this.tsmBankdaten.Text = "";
			this.tsmBankdaten.Click += new System.EventHandler(this.tsmBankdaten_Click);
			// 
			// tsmPreise
			// 
			this.tsmPreise.Image = Verwaltung.Properties.Icons.hand_holding_usd_duotone_16;
			this.tsmPreise.Name = "tsmPreise";
			this.tsmPreise.Size = new System.Drawing.Size(218, 22);
			this.tsmPreise.Text = "";
			this.tsmPreise.Click += new System.EventHandler(this.tsmPreise_Click);
			// 
			// tsmSparanalyse
			// 
			this.tsmSparanalyse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmSpartexteUebersicht,
				this.tsmGasUmlagenUebersicht,
				this.tsmTarifzusatz,
				this.tsmBearbeitungspauschalen});
			this.tsmSparanalyse.Image = Verwaltung.Properties.Icons.magnifying_glass_chart_duotone_16;
			this.tsmSparanalyse.Name = "tsmSparanalyse";
			this.tsmSparanalyse.Size = new System.Drawing.Size(218, 22);
			this.tsmSparanalyse.Text = "";
			// 
			// tsmSpartexteUebersicht
			// 
			this.tsmSpartexteUebersicht.Name = "tsmSpartexteUebersicht";
			this.tsmSpartexteUebersicht.Size = new System.Drawing.Size(211, 22);
			this.tsmSpartexteUebersicht.Text = "";
			this.tsmSpartexteUebersicht.Click += new System.EventHandler(this.tsmSpartexteUebersicht_Click);
			// 
			// tsmGasUmlagenUebersicht
			// 
			this.tsmGasUmlagenUebersicht.Name = "tsmGasUmlagenUebersicht";
			this.tsmGasUmlagenUebersicht.Size = new System.Drawing.Size(211, 22);
			this.tsmGasUmlagenUebersicht.Text = "";
			this.tsmGasUmlagenUebersicht.Click += new System.EventHandler(this.tsmGasUmlagenUebersicht_Click);
			// 
			// tsmTarifzusatz
			// 
			this.tsmTarifzusatz.Name = "tsmTarifzusatz";
			this.tsmTarifzusatz.Size = new System.Drawing.Size(211, 22);
			this.tsmTarifzusatz.Text = "";
			this.tsmTarifzusatz.Click += new System.EventHandler(this.tsmTarifzusatz_Click);
			// 
			// tsmBearbeitungspauschalen
			// 
			this.tsmBearbeitungspauschalen.Name = "tsmBearbeitungspauschalen";
			this.tsmBearbeitungspauschalen.Size = new System.Drawing.Size(211, 22);
			this.tsmBearbeitungspauschalen.Text = "";
			this.tsmBearbeitungspauschalen.Click += new System.EventHandler(this.tsmBearbeitungspauschalen_Click);
			// 
			// tsmLadeVerwaltung
			// 
			this.tsmLadeVerwaltung.Image = ((System.Drawing.Image)(resources.GetObject("tsmLadeVerwaltung.Image")));
			this.tsmLadeVerwaltung.Name = "tsmLadeVerwaltung";
			this.tsmLadeVerwaltung.Size = new System.Drawing.Size(218, 22);
			this.tsmLadeVerwaltung.Text = "";
			this.tsmLadeVerwaltung.Click += new System.EventHandler(this.tsmLadeVerwaltung_Click);
			// 
			// tsmFirstSaleAnschreibenÜbersicht
			// 
			this.tsmFirstSaleAnschreibenÜbersicht.Image = ((System.Drawing.Image)(resources.GetObject("tsmFirstSaleAnschreibenÜbersicht.Image")));
			this.tsmFirstSaleAnschreibenÜbersicht.Name = "tsmFirstSaleAnschreibenÜbersicht";
			this.tsmFirstSaleAnschreibenÜbersicht.Size = new System.Drawing.Size(218, 22);
			this.tsmFirstSaleAnschreibenÜbersicht.Text = "";
			this.tsmFirstSaleAnschreibenÜbersicht.Click += new System.EventHandler(this.tsmFirstSaleAnschreibenÜbersicht_Click);
			// 
			// tsmLoeschdatum
			// 
			this.tsmLoeschdatum.Name = "tsmLoeschdatum";
			this.tsmLoeschdatum.Size = new System.Drawing.Size(218, 22);
			this.tsmLoeschdatum.Text = "";
			this.tsmLoeschdatum.Click += new System.EventHandler(this.tsmLoeschdatum_Click);
			// 
			// tsmLeadManagement
			// 
			this.tsmLeadManagement.Name = "tsmLeadManagement";
			this.tsmLeadManagement.Size = new System.Drawing.Size(218, 22);
			this.tsmLeadManagement.Text = "";
			this.tsmLeadManagement.Click += new System.EventHandler(this.tsmLeadManagement_Click);
			// 
			// tsmAdmin
			// 
			this.tsmAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miBenutzerListe,
				this.miVerKontaktarten,
				this.tsmFachbereiche,
				this.tsmUebersichtGruppen,
				this.miVerBranche,
				this.miLaenderkennzeichen,
				this.miKontaktartUser,
				this.tsmBerechtigungsverwaltung,
				this.tsmDatenschutz,
				this.tsmTechnik,
				this.tsmSignaturverwaltung});
			this.tsmAdmin.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsmAdmin.Image = Verwaltung.Properties.Resources.repair;
			this.tsmAdmin.Name = "tsmAdmin";
			this.tsmAdmin.Size = new System.Drawing.Size(102, 24);
			this.tsmAdmin.Text = "";
			// 
			// miBenutzerListe
			// 
			this.miBenutzerListe.Image = Verwaltung.Properties.Icons.users_duotone_16;
			this.miBenutzerListe.Name = "miBenutzerListe";
			this.miBenutzerListe.Size = new System.Drawing.Size(200, 22);
			this.miBenutzerListe.Text = "";
			this.miBenutzerListe.Click += new System.EventHandler(this.tsmBenutzerliste_Click);
			// 
			// miVerKontaktarten
			// 
			this.miVerKontaktarten.Image = Verwaltung.Properties.Icons.file_plus_duotone_16;
			this.miVerKontaktarten.Name = "miVerKontaktarten";
			this.miVerKontaktarten.Size = new System.Drawing.Size(200, 22);
			this.miVerKontaktarten.Text = "";
			this.miVerKontaktarten.Click += new System.EventHandler(this.tsmKontaktarten_Click);
			// 
			// tsmFachbereiche
			// 
			this.tsmFachbereiche.Image = Verwaltung.Properties.Icons.file_plus_duotone_16;
			this.tsmFachbereiche.Name = "tsmFachbereiche";
			this.tsmFachbereiche.Size = new System.Drawing.Size(200, 22);
			this.tsmFachbereiche.Text = "";
			this.tsmFachbereiche.Click += new System.EventHandler(this.tsmFachbereiche_Click);
			// 
			// tsmUebersichtGruppen
			// 
			this.tsmUebersichtGruppen.Image = Verwaltung.Properties.Icons.people_roof_duotone_16;
			this.tsmUebersichtGruppen.Name = "tsmUebersichtGruppen";
			this.tsmUebersichtGruppen.Size = new System.Drawing.Size(200, 22);
			this.tsmUebersichtGruppen.Text = "";
			this.tsmUebersichtGruppen.Click += new System.EventHandler(this.tsmGruppen_Click);
			// 
			// miVerBranche
			// 
			this.miVerBranche.Image = Verwaltung.Properties.Icons.file_plus_duotone_16;
			this.miVerBranche.Name = "miVerBranche";
			this.miVerBranche.Size = new System.Drawing.Size(200, 22);
			this.miVerBranche.Text = "";
			this.miVerBranche.Click += new System.EventHandler(this.tsmVerBranche_Click);
			// 
			// miLaenderkennzeichen
			// 
			this.miLaenderkennzeichen.Image = Verwaltung.Properties.Icons.file_plus_duotone_16;
			this.miLaenderkennzeichen.Name = "miLaenderkennzeichen";
			this.miLaenderkennzeichen.Size = new System.Drawing.Size(200, 22);
			this.miLaenderkennzeichen.Text = "";
			this.miLaenderkennzeichen.Click += new System.EventHandler(this.tsmLand_Click);
			// 
			// miKontaktartUser
			// 
			this.miKontaktartUser.Image = Verwaltung.Properties.Icons.file_plus_duotone_16;
			this.miKontaktartUser.Name = "miKontaktartUser";
			this.miKontaktartUser.Size = new System.Drawing.Size(200, 22);
			this.miKontaktartUser.Text = "";
			this.miKontaktartUser.Click += new System.EventHandler(this.tsmKontaktartUser_Click);
			// 
			// tsmBerechtigungsverwaltung
			// 
			this.tsmBerechtigungsverwaltung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmBerechtigungen,
				this.tsmBerechtigungsuebersicht});
			this.tsmBerechtigungsverwaltung.Image = Verwaltung.Properties.Icons.user_police_tie_duotone_16;
			this.tsmBerechtigungsverwaltung.Name = "tsmBerechtigungsverwaltung";
			this.tsmBerechtigungsverwaltung.Size = new System.Drawing.Size(200, 22);
			this.tsmBerechtigungsverwaltung.Text = "";
			// 
			// tsmBerechtigungen
			// 
			this.tsmBerechtigungen.Name = "tsmBerechtigungen";
			this.tsmBerechtigungen.Size = new System.Drawing.Size(216, 22);
			this.tsmBerechtigungen.Text = "";
			this.tsmBerechtigungen.Click += new System.EventHandler(this.tsmBerechtigungen_Click);
			// 
			// tsmBerechtigungsuebersicht
			// 
			this.tsmBerechtigungsuebersicht.Name = "tsmBerechtigungsuebersicht";
			this.tsmBerechtigungsuebersicht.Size = new System.Drawing.Size(216, 22);
			this.tsmBerechtigungsuebersicht.Text = "";
			this.tsmBerechtigungsuebersicht.Click += new System.EventHandler(this.tsmBerechtigungsuebersicht_Click);
			// 
			// tsmDatenschutz
			// 
			this.tsmDatenschutz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmDSGVO,
				this.tsmOptionenQualifizierung,
				this.tsmVertriebspartnerKundenZugriff});
			this.tsmDatenschutz.Image = Verwaltung.Properties.Icons.eye_duotone_16;
			this.tsmDatenschutz.Name = "tsmDatenschutz";
			this.tsmDatenschutz.Size = new System.Drawing.Size(200, 22);
			this.tsmDatenschutz.Text = "";
			// 
			// tsmDSGVO
			// 
			this.tsmDSGVO.Name = "tsmDSGVO";
			this.tsmDSGVO.Size = new System.Drawing.Size(252, 22);
			this.tsmDSGVO.Text = "";
			this.tsmDSGVO.Click += new System.EventHandler(this.tsmDSGVO_Click);
			// 
			// tsmOptionenQualifizierung
			// 
			this.tsmOptionenQualifizierung.Name = "tsmOptionenQualifizierung";
			this.tsmOptionenQualifizierung.Size = new System.Drawing.Size(252, 22);
			this.tsmOptionenQualifizierung.Text = "";
			this.tsmOptionenQualifizierung.Click += new System.EventHandler(this.tsmOptionenQualifizierung_Click);
			// 
			// tsmVertriebspartnerKundenZugriff
			// 
			this.tsmVertriebspartnerKundenZugriff.Name = "tsmVertriebspartnerKundenZugriff";
			this.tsmVertriebspartnerKundenZugriff.Size = new System.Drawing.Size(252, 22);
			this.tsmVertriebspartnerKundenZugriff.Text = "";
			this.tsmVertriebspartnerKundenZugriff.Click += new System.EventHandler(this.tsmVertriebspartnerKundenZugriff_Click);
			// 
			// tsmTechnik
			// 
			this.tsmTechnik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmReleaseNotesUebersicht,
				this.tsmRollen,
				this.tsmMeldungen,
				this.tsmErweiterteSucheÜbersicht,
				this.tsmButtons});
			this.tsmTechnik.Image = Verwaltung.Properties.Icons.bug_duotone_16;
			this.tsmTechnik.Name = "tsmTechnik";
			this.tsmTechnik.Size = new System.Drawing.Size(200, 22);
			this.tsmTechnik.Text = "";
			// 
			// tsmReleaseNotesUebersicht
			// 
			this.tsmReleaseNotesUebersicht.Image = Verwaltung.Properties.Icons.upload_duotone_16;
			this.tsmReleaseNotesUebersicht.Name = "tsmReleaseNotesUebersicht";
			this.tsmReleaseNotesUebersicht.Size = new System.Drawing.Size(176, 22);
			this.tsmReleaseNotesUebersicht.Text = "";
			this.tsmReleaseNotesUebersicht.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
			// 
			// tsmRollen
			// 
			this.tsmRollen.Image = Verwaltung.Properties.Icons.clipboard_list_check_duotone_16;
			this.tsmRollen.Name = "tsmRollen";
			this.tsmRollen.Size = new System.Drawing.Size(176, 22);
			this.tsmRollen.Text = "";
			this.tsmRollen.Click += new System.EventHandler(this.tsmRollen_Click);
			// 
			// tsmMeldungen
			// 
			this.tsmMeldungen.Image = Verwaltung.Properties.Icons.message_pen_duotone_16;
			this.tsmMeldungen.Name = "tsmMeldungen";
			this.tsmMeldungen.Size = new System.Drawing.Size(176, 22);
			this.tsmMeldungen.Text = "";
			this.tsmMeldungen.Click += new System.EventHandler(this.tsmMeldungen_Click);
			// 
			// tsmErweiterteSucheÜbersicht
			// 
			this.tsmErweiterteSucheÜbersicht.Image = Verwaltung.Properties.Icons.magnifying_glass_duotone_16;
			this.tsmErweiterteSucheÜbersicht.Name = "tsmErweiterteSucheÜbersicht";
			this.tsmErweiterteSucheÜbersicht.Size = new System.Drawing.Size(176, 22);
			this.tsmErweiterteSucheÜbersicht.Text = "";
			this.tsmErweiterteSucheÜbersicht.Click += new System.EventHandler(this.tsmErweiterteSucheÜbersicht_Click);
			// 
			// tsmButtons
			// 
			this.tsmButtons.Image = Verwaltung.Properties.Icons.check_square_duotone_20;
			this.tsmButtons.Name = "tsmButtons";
			this.tsmButtons.Size = new System.Drawing.Size(176, 22);
			this.tsmButtons.Text = "";
			this.tsmButtons.Click += new System.EventHandler(this.tsmButtons_Click);
			// 
			// tsmSignaturverwaltung
			// 
			this.tsmSignaturverwaltung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmSignaturen,
				this.tsmSignaturenZuweisung});
			this.tsmSignaturverwaltung.Image = Verwaltung.Properties.Resources.file_signature_duotone_24;
			this.tsmSignaturverwaltung.Name = "tsmSignaturverwaltung";
			this.tsmSignaturverwaltung.Size = new System.Drawing.Size(200, 22);
			this.tsmSignaturverwaltung.Text = "";
			// 
			// tsmSignaturen
			// 
			this.tsmSignaturen.Name = "tsmSignaturen";
			this.tsmSignaturen.Size = new System.Drawing.Size(192, 22);
			this.tsmSignaturen.Text = "";
			this.tsmSignaturen.Click += new System.EventHandler(this.tsmSignaturen_Click);
			// 
			// tsmSignaturenZuweisung
			// 
			this.tsmSignaturenZuweisung.Name = "tsmSignaturenZuweisung";
			this.tsmSignaturenZuweisung.Size = new System.Drawing.Size(192, 22);
			this.tsmSignaturenZuweisung.Text = "";
			this.tsmSignaturenZuweisung.Click += new System.EventHandler(this.tsmSignaturenZuweisung_Click);
			// 
			// miInfo
			// 
			this.miInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miWiederVorlage,
				this.miClearing,
				this.miOptiClearing,
				this.miTurnusAbschlag,
				this.tsmAppBlackliste,
				this.tsmTextbausteine,
				this.tsmVertriebscenter});
			this.miInfo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.miInfo.Image = Verwaltung.Properties.Resources.INFO;
			this.miInfo.Name = "miInfo";
			this.miInfo.Size = new System.Drawing.Size(69, 24);
			this.miInfo.Text = "";
			// 
			// miWiederVorlage
			// 
			this.miWiederVorlage.Image = Verwaltung.Properties.Resources.cab;
			this.miWiederVorlage.Name = "miWiederVorlage";
			this.miWiederVorlage.Size = new System.Drawing.Size(162, 22);
			this.miWiederVorlage.Text = "";
			this.miWiederVorlage.Click += new System.EventHandler(this.miWiederVorlage_Click);
			// 
			// miClearing
			// 
			this.miClearing.Name = "miClearing";
			this.miClearing.Size = new System.Drawing.Size(162, 22);
			this.miClearing.Text = "";
			this.miClearing.Click += new System.EventHandler(this.tsmClearing_Click);
			// 
			// miOptiClearing
			// 
			this.miOptiClearing.Name = "miOptiClearing";
			this.miOptiClearing.Size = new System.Drawing.Size(162, 22);
			this.miOptiClearing.Text = "";
			this.miOptiClearing.Click += new System.EventHandler(this.TsmOptiClearing_Click);
			// 
			// miTurnusAbschlag
			// 
			this.miTurnusAbschlag.Name = "miTurnusAbschlag";
			this.miTurnusAbschlag.Size = new System.Drawing.Size(162, 22);
			this.miTurnusAbschlag.Text = "";
			this.miTurnusAbschlag.Click += new System.EventHandler(this.tsmTurnusAbschlag_Click);
			// 
			// tsmAppBlackliste
			// 
			this.tsmAppBlackliste.Name = "tsmAppBlackliste";
			this.tsmAppBlackliste.Size = new System.Drawing.Size(162, 22);
			this.tsmAppBlackliste.Text = "";
			this.tsmAppBlackliste.Click += new System.EventHandler(this.tsmAppBlackliste_Click);
			// 
			// tsmTextbausteine
			// 
			this.tsmTextbausteine.Name = "tsmTextbausteine";
			this.tsmTextbausteine.Size = new System.Drawing.Size(162, 22);
			this.tsmTextbausteine.Text = "";
			this.tsmTextbausteine.Click += new System.EventHandler(this.StandardTexte_Click);
			// 
			// tsmVertriebscenter
			// 
			this.tsmVertriebscenter.Name = "tsmVertriebscenter";
			this.tsmVertriebscenter.Size = new System.Drawing.Size(162, 22);
			this.tsmVertriebscenter.Text = "";
			this.tsmVertriebscenter.Click += new System.EventHandler(this.tsmVertriebscenter_Click);
			// 
			// tsmApps
			// 
			this.tsmApps.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmPersonalverwaltung,
				this.tsmAppDateiFormat,
				this.tsmMyversity,
				this.tsmZuordnungen,
				this.tsmExtern,
				this.tsmHistorie,
				this.tsmAppIBAN,
				this.tsmKontakte,
				this.tsmMassenänderung,
				this.tsmBranchenmatrix,
				this.tsmRechnungen,
				this.tsmAppStafell,
				this.tsmVertrieb,
				this.tsmDownloadLink,
				this.tsmAppZins,
				this.tsmRisikomanagementKonfiguration,
				this.toolStripSeparator6,
				this.tsmFeiertagskalender,
				this.tsmAnmeldenAls});
			this.tsmApps.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
			this.tsmApps.Image = Verwaltung.Properties.Resources.TarifRechner;
			this.tsmApps.Name = "tsmApps";
			this.tsmApps.Size = new System.Drawing.Size(69, 24);
			this.tsmApps.Text = "";
			// 
			// tsmPersonalverwaltung
			// 
			this.tsmPersonalverwaltung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmGehaeltsstufenUebersicht,
				this.tsmVertriebsregionen,
				this.tsmProvisionen});
			this.tsmPersonalverwaltung.Name = "tsmPersonalverwaltung";
			this.tsmPersonalverwaltung.Size = new System.Drawing.Size(220, 22);
			this.tsmPersonalverwaltung.Text = "";
			// 
			// tsmGehaeltsstufenUebersicht
			// 
			this.tsmGehaeltsstufenUebersicht.Name = "tsmGehaeltsstufenUebersicht";
			this.tsmGehaeltsstufenUebersicht.Size = new System.Drawing.Size(199, 22);
			this.tsmGehaeltsstufenUebersicht.Text = "";
			this.tsmGehaeltsstufenUebersicht.Click += new System.EventHandler(this.tsmGehaeltsstufenUebersicht_Click);
			// 
			// tsmVertriebsregionen
			// 
			this.tsmVertriebsregionen.Name = "tsmVertriebsregionen";
			this.tsmVertriebsregionen.Size = new System.Drawing.Size(199, 22);
			this.tsmVertriebsregionen.Text = "";
			this.tsmVertriebsregionen.Click += new System.EventHandler(this.tsmVertriebsregionen_Click);
			// 
			// tsmProvisionen
			// 
			this.tsmProvisionen.Name = "tsmProvisionen";
			this.tsmProvisionen.Size = new System.Drawing.Size(199, 22);
			this.tsmProvisionen.Text = "";
			this.tsmProvisionen.Click += new System.EventHandler(this.tsmErweiterte_Prov_Abschlag_Click_Click);
			// 
			// tsmAppDateiFormat
			// 
			this.tsmAppDateiFormat.Name = "tsmAppDateiFormat";
			this.tsmAppDateiFormat.Size = new System.Drawing.Size(220, 22);
			this.tsmAppDateiFormat.Text = "";
			this.tsmAppDateiFormat.Click += new System.EventHandler(this.tsm_AppDateiFormat_Click);
			// 
			// tsmMyversity
			// 
			this.tsmMyversity.Name = "tsmMyversity";
			this.tsmMyversity.Size = new System.Drawing.Size(220, 22);
			this.tsmMyversity.Text = "";
			this.tsmMyversity.Click += new System.EventHandler(this.tsmMyversity_Click);
			// 
			// tsmZuordnungen
			// 
			this.tsmZuordnungen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmBerechtigungszuordnung});
			this.tsmZuordnungen.Name = "tsmZuordnungen";
			this.tsmZuordnungen.Size = new System.Drawing.Size(220, 22);
			this.tsmZuordnungen.Text = "";
			// 
			// tsmBerechtigungszuordnung
			// 
			this.tsmBerechtigungszuordnung.Name = "tsmBerechtigungszuordnung";
			this.tsmBerechtigungszuordnung.Size = new System.Drawing.Size(166, 22);
			this.tsmBerechtigungszuordnung.Text = "";
			this.tsmBerechtigungszuordnung.ToolTipText = "";
			this.tsmBerechtigungszuordnung.Click += new System.EventHandler(this.tsmBerechtigungszuordnung_Click);
			// 
			// tsmExtern
			// 
			this.tsmExtern.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmLinkausfuehren,
				this.tsmAppPressmail});
			this.tsmExtern.Name = "tsmExtern";
			this.tsmExtern.Size = new System.Drawing.Size(220, 22);
			this.tsmExtern.Text = "";
			// 
			// tsmLinkausfuehren
			// 
			this.tsmLinkausfuehren.Name = "tsmLinkausfuehren";
			this.tsmLinkausfuehren.Size = new System.Drawing.Size(259, 22);
			this.tsmLinkausfuehren.Text = "";
			this.tsmLinkausfuehren.Click += new System.EventHandler(this.tsmLinkausfuehren_Click);
			// 
			// tsmAppPressmail
			// 
			this.tsmAppPressmail.Name = "tsmAppPressmail";
			this.tsmAppPressmail.Size = new System.Drawing.Size(259, 22);
			this.tsmAppPressmail.Text = "";
			this.tsmAppPressmail.Click += new System.EventHandler(this.tsmAppPressmail_Click);
			// 
			// tsmHistorie
			// 
			this.tsmHistorie.Name = "tsmHistorie";
			this.tsmHistorie.Size = new System.Drawing.Size(220, 22);
			this.tsmHistorie.Text = "";
			this.tsmHistorie.Click += new System.EventHandler(this.tsmHistorie_Click);
			// 
			// tsmAppIBAN
			// 
			this.tsmAppIBAN.Name = "tsmAppIBAN";
			this.tsmAppIBAN.Size = new System.Drawing.Size(220, 22);
			this.tsmAppIBAN.Text = "";
			this.tsmAppIBAN.Click += new System.EventHandler(this.tsmAppIBAN_Click);
			// 
			// tsmKontakte
			// 
			this.tsmKontakte.Name = "tsmKontakte";
			this.tsmKontakte.Size = new System.Drawing.Size(220, 22);
			this.tsmKontakte.Text = "";
			this.tsmKontakte.Click += new System.EventHandler(this.tsmKontakte_Click);
			// 
			// tsmMassenänderung
			// 
			this.tsmMassenänderung.Name = "tsmMassenänderung";
			this.tsmMassenänderung.Size = new System.Drawing.Size(220, 22);
			this.tsmMassenänderung.Text = "";
			this.tsmMassenänderung.Click += new System.EventHandler(this.tsmCalculatorInformationsmaterial_Click);
			// 
			// tsmBranchenmatrix
			// 
			this.tsmBranchenmatrix.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmMSBBranchenmatrix});
			this.tsmBranchenmatrix.Name = "tsmBranchenmatrix";
			this.tsmBranchenmatrix.Size = new System.Drawing.Size(220, 22);
			this.tsmBranchenmatrix.Text = "";
			// 
			// tsmMSBBranchenmatrix
			// 
			this.tsmMSBBranchenmatrix.Name = "tsmMSBBranchenmatrix";
			this.tsmMSBBranchenmatrix.Size = new System.Drawing.Size(161, 22);
			this.tsmMSBBranchenmatrix.Text = "";
			this.tsmMSBBranchenmatrix.Click += new System.EventHandler(this.tsmBranchenmatrix_Click);
			// 
			// tsmRechnungen
			// 
			this.tsmRechnungen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmErweiterte_Prov_Abschlag,
				this.tsmProvisionsabrechnung});
			this.tsmRechnungen.Name = "tsmRechnungen";
			this.tsmRechnungen.Size = new System.Drawing.Size(220, 22);
			this.tsmRechnungen.Text = "";
			// 
			// tsmErweiterte_Prov_Abschlag
			// 
			this.tsmErweiterte_Prov_Abschlag.Name = "tsmErweiterte_Prov_Abschlag";
			this.tsmErweiterte_Prov_Abschlag.Size = new System.Drawing.Size(189, 22);
			this.tsmErweiterte_Prov_Abschlag.Text = "";
			this.tsmErweiterte_Prov_Abschlag.ToolTipText = "";
			this.tsmErweiterte_Prov_Abschlag.Click += new System.EventHandler(this.tsm_Erweiterte_Prov_Abschlag_Click);
			// 
			// tsmProvisionsabrechnung
			// 
			this.tsmProvisionsabrechnung.Name = "tsmProvisionsabrechnung";
			this.tsmProvisionsabrechnung.Size = new System.Drawing.Size(189, 22);
			this.tsmProvisionsabrechnung.Text = "";
			this.tsmProvisionsabrechnung.ToolTipText = "";
			this.tsmProvisionsabrechnung.Click += new System.EventHandler(this.tsmProvisionsabrechnung_Click);
			// 
			// tsmAppStafell
			// 
			this.tsmAppStafell.Name = "tsmAppStafell";
			this.tsmAppStafell.Size = new System.Drawing.Size(220, 22);
			this.tsmAppStafell.Text = "";
			this.tsmAppStafell.Click += new System.EventHandler(this.tsmAppStafell_Click);
			// 
			// tsmVertrieb
			// 
			this.tsmVertrieb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmHierarchieAenderung,
				this.tsmVertriebsstempel,
				this.adressenquellenToolStripMenuItem,
				this.tsmAktionsverwaltung,
				this.tsmFSAnhangAusnahme,
				this.tsmDokumentenbenennung,
				this.tsmKooperationsvertraege});
			this.tsmVertrieb.Name = "tsmVertrieb";
			this.tsmVertrieb.Size = new System.Drawing.Size(220, 22);
			this.tsmVertrieb.Text = "";
			// 
			// tsmHierarchieAenderung
			// 
			this.tsmHierarchieAenderung.Name = "tsmHierarchieAenderung";
			this.tsmHierarchieAenderung.Size = new System.Drawing.Size(396, 22);
			this.tsmHierarchieAenderung.Text = "";
			this.tsmHierarchieAenderung.Click += new System.EventHandler(this.tsmHierarchieAenderung_Click);
			// 
			// tsmVertriebsstempel
			// 
			this.tsmVertriebsstempel.Name = "tsmVertriebsstempel";
			this.tsmVertriebsstempel.Size = new System.Drawing.Size(396, 22);
			this.tsmVertriebsstempel.Text = "";
			this.tsmVertriebsstempel.Click += new System.EventHandler(this.tsmChangeDistributionStamp_Click);
			// 
			// adressenquellenToolStripMenuItem
			// 
			this.adressenquellenToolStripMenuItem.Name = "adressenquellenToolStripMenuItem";
			this.adressenquellenToolStripMenuItem.Size = new System.Drawing.Size(396, 22);
			this.adressenquellenToolStripMenuItem.Text = "";
			this.adressenquellenToolStripMenuItem.Click += new System.EventHandler(this.tsmAdressenquellenÜbersicht_Click);
			// 
			// tsmAktionsverwaltung
			// 
			this.tsmAktionsverwaltung.Name = "tsmAktionsverwaltung";
			this.tsmAktionsverwaltung.Size = new System.Drawing.Size(396, 22);
			this.tsmAktionsverwaltung.Text = "";
			this.tsmAktionsverwaltung.Click += new System.EventHandler(this.tsmAktionsverwaltung_Click);
			// 
			// tsmFSAnhangAusnahme
			// 
			this.tsmFSAnhangAusnahme.Name = "tsmFSAnhangAusnahme";
			this.tsmFSAnhangAusnahme.Size = new System.Drawing.Size(396, 22);
			this.tsmFSAnhangAusnahme.Text = "";
			this.tsmFSAnhangAusnahme.Visible = false;
			this.tsmFSAnhangAusnahme.Click += new System.EventHandler(this.tsmFSAnhangAusnahme_Click);
			// 
			// tsmDokumentenbenennung
			// 
			this.tsmDokumentenbenennung.Name = "tsmDokumentenbenennung";
			this.tsmDokumentenbenennung.Size = new System.Drawing.Size(396, 22);
			this.tsmDokumentenbenennung.Text = "";
			this.tsmDokumentenbenennung.Click += new System.EventHandler(this.tsmDokumentenNachBearbeiterNummernbenennen_Click);
			// 
			// tsmKooperationsvertraege
			// 
			this.tsmKooperationsvertraege.Name = "tsmKooperationsvertraege";
			this.tsmKooperationsvertraege.Size = new System.Drawing.Size(396, 22);
			this.tsmKooperationsvertraege.Text = "";
			this.tsmKooperationsvertraege.Click += new System.EventHandler(this.tsmKooperationsvertraege_Click);
			// 
			// tsmDownloadLink
			// 
			this.tsmDownloadLink.Name = "tsmDownloadLink";
			this.tsmDownloadLink.Size = new System.Drawing.Size(220, 22);
			this.tsmDownloadLink.Text = "";
			this.tsmDownloadLink.Click += new System.EventHandler(this.tsmDownloadLink_Click);
			// 
			// tsmAppZins
			// 
			this.tsmAppZins.Name = "tsmAppZins";
			this.tsmAppZins.Size = new System.Drawing.Size(220, 22);
			this.tsmAppZins.Text = "";
			this.tsmAppZins.Click += new System.EventHandler(this.tsm_AppZins_Click);
			// 
			// tsmRisikomanagementKonfiguration
			// 
			this.tsmRisikomanagementKonfiguration.Name = "tsmRisikomanagementKonfiguration";
			this.tsmRisikomanagementKonfiguration.Size = new System.Drawing.Size(220, 22);
			this.tsmRisikomanagementKonfiguration.Text = "";
			this.tsmRisikomanagementKonfiguration.Click += new System.EventHandler(this.tsmRisikomanagementKonfiguration_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
			// 
			// tsmFeiertagskalender
			// 
			this.tsmFeiertagskalender.Name = "tsmFeiertagskalender";
			this.tsmFeiertagskalender.Size = new System.Drawing.Size(220, 22);
			this.tsmFeiertagskalender.Text = "";
			this.tsmFeiertagskalender.Click += new System.EventHandler(this.tsmFeiertagskalender_Click);
			// 
			// tsmAnmeldenAls
			// 
			this.tsmAnmeldenAls.ForeColor = System.Drawing.Color.RoyalBlue;
			this.tsmAnmeldenAls.Name = "tsmAnmeldenAls";
			this.tsmAnmeldenAls.Size = new System.Drawing.Size(220, 22);
			this.tsmAnmeldenAls.Text = "";
			this.tsmAnmeldenAls.Click += new System.EventHandler(this.tsmAnmeldenAls_Click);
			// 
			// tsmKonfiguration
			// 
			this.tsmKonfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmVariablen,
				this.tsmProzessUebersicht});
			this.tsmKonfiguration.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
			this.tsmKonfiguration.Image = Verwaltung.Properties.Resources.icon_settings;
			this.tsmKonfiguration.Name = "tsmKonfiguration";
			this.tsmKonfiguration.Size = new System.Drawing.Size(81, 24);
			this.tsmKonfiguration.Text = "";
			// 
			// tsmVariablen
			// 
			this.tsmVariablen.Name = "tsmVariablen";
			this.tsmVariablen.Size = new System.Drawing.Size(194, 22);
			this.tsmVariablen.Text = "";
			this.tsmVariablen.Click += new System.EventHandler(this.tsmVariablen_Click);
			// 
			// tsmProzessUebersicht
			// 
			this.tsmProzessUebersicht.Image = Verwaltung.Properties.Icons.network_wired_duotone_32;
			this.tsmProzessUebersicht.Name = "tsmProzessUebersicht";
			this.tsmProzessUebersicht.Size = new System.Drawing.Size(194, 22);
			this.tsmProzessUebersicht.Text = "";
			this.tsmProzessUebersicht.Click += new System.EventHandler(this.tsmProzessUebersicht_Click);
			// 
			// tsmBerichteUndDashboards
			// 
			this.tsmBerichteUndDashboards.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmKontaktZuUser});
			this.tsmBerichteUndDashboards.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
			this.tsmBerichteUndDashboards.Image = Verwaltung.Properties.Resources.text_align_center;
			this.tsmBerichteUndDashboards.Name = "tsmBerichteUndDashboards";
			this.tsmBerichteUndDashboards.Size = new System.Drawing.Size(85, 24);
			this.tsmBerichteUndDashboards.Text = "";
			// 
			// tsmKontaktZuUser
			// 
			this.tsmKontaktZuUser.Name = "tsmKontaktZuUser";
			this.tsmKontaktZuUser.Size = new System.Drawing.Size(141, 22);
			this.tsmKontaktZuUser.Text = "";
			this.tsmKontaktZuUser.Click += new System.EventHandler(this.BtnKontaktZuUser_Click);
			// 
			// tsmReleaseNotes
			// 
			this.tsmReleaseNotes.Name = "tsmReleaseNotes";
			this.tsmReleaseNotes.Size = new System.Drawing.Size(24, 24);
			this.tsmReleaseNotes.Text = "";
			this.tsmReleaseNotes.Click += new System.EventHandler(this.tsmReleaseNotes_Click);
			// 
			// tsmError
			// 
			this.tsmError.Image = ((System.Drawing.Image)(resources.GetObject("tsmError.Image")));
			this.tsmError.Name = "tsmError";
			this.tsmError.Size = new System.Drawing.Size(109, 24);
			this.tsmError.Text = "";
			this.tsmError.Visible = false;
			this.tsmError.Click += new System.EventHandler(this.btnError_Click);
			// 
			// TimerZwangsausloggen
			// 
			this.TimerZwangsausloggen.Enabled = true;
			this.TimerZwangsausloggen.Interval = 54000000;
			this.TimerZwangsausloggen.Tick += new System.EventHandler(this.TimerZwangsausloggen_Tick);
			// 
			// timerUpdateCheck
			// 
			this.timerUpdateCheck.Enabled = true;
			this.timerUpdateCheck.Interval = 10000;
			this.timerUpdateCheck.Tick += new System.EventHandler(this.timerUpdateCheck_Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyIcon.BalloonTipText = "";
			this.notifyIcon.BalloonTipTitle = "";
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "";
			// 
			// lblCountdown
			// 
			this.lblCountdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCountdown.AutoSize = true;
			this.lblCountdown.Location = new System.Drawing.Point(772, 9);
			this.lblCountdown.Name = "lblCountdown";
			this.lblCountdown.Size = new System.Drawing.Size(128, 13);
			this.lblCountdown.TabIndex = 3;
			this.lblCountdown.Text = "";
			this.lblCountdown.Visible = false;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(912, 572);
			this.Controls.Add(this.lblCountdown);
			this.Controls.Add(this.msMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.MainMenuStrip = this.msMain;
			this.Name = "frmMain";
			this.Text = "";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
			this.msMain.ResumeLayout(false);
			this.msMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
