/*
 * Starts the WinForms desktop client. It sets up NLog logging, a UI-thread exception handler, the
 * server connection and the configuration sources. It can then run an external updater and stop
 * there. Otherwise it signs the user in by a path chosen from the command line (user switch,
 * entity by GUID, entity by phone number, Windows login, or the login dialog) and runs the main
 * form. Main fills the static fields Launcher, MainForm, _logger and _userIDalterUser, and the
 * helper methods read them, so those helpers only work once Main has set the fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lanneno.Api.Model.Requests.Launch;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.DependencyInjection;
using LANNENO.UI.Winforms.Insights;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.Services.Variablen;
using lanneno.Data.Repositories.Config;
using lanneno.Data.Repositories.User;
using lanneno.Data.ReleaseHandler;
using lanneno.Data.User;
using lanneno.Extensions;
using lanneno.Graphics;
using lanneno.Konfiguration;
using lanneno.Launch;
using lanneno.Manager;
using lanneno.Provider;
using lanneno.User;
using lanneno.UI;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Mapster;
using MapsterMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI.Localization;
using Verwaltung.Authentification;
using Verwaltung.Clients.OpenEntity;
using Verwaltung.Clients.Tarif;
using Verwaltung.Services;
using Verwaltung.UserSwitching;
using Verwaltung.Properties;

namespace Verwaltung
{
    static partial class Program
    {
        /// <summary>
        /// Created in Main from the command-line arguments. OpenEntity reads its "AuthKey"
        /// parameter, so it must exist before OpenEntity runs.
        /// </summary>
        public static LaunchManager Launcher;

        /// <summary>
        /// Assigned in Main before the exception handler is attached, because the handler logs
        /// through it.
        /// </summary>
        private static ILogger _logger;
        /// <summary>
        /// Created before any sign-in. The exception handler uses it as the dialog owner and as the
        /// screenshot source.
        /// </summary>
        public static frmMain MainForm;

        /// <summary>
        /// Built during type initialization, so it only sees the assemblies already loaded into the
        /// AppDomain at that moment.
        /// </summary>
        public static readonly IMapper Mapper = GetMapper();
        /// <summary>
        /// Logs the error, raises the error event, then shows an ExceptionDialog owned by MainForm.
        /// The version and screenshot are optional and stay null if they cannot be obtained.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            _logger.LogError(e.Exception, "Application_ThreadException: {Message}", e.Exception.Message);
            Classes.Events.RaiseErrorOccured(sender, e.Exception.ToString());

            Screenshot screenShot = null;
            string version = null;

            // Failures here are swallowed so that reporting an exception cannot itself throw from
            // inside the handler.
            try
            {
                version = System.Windows.Forms.Application.ProductVersion;
                screenShot = new Screenshot(MainForm);
            }
            catch (Exception)
            {
                // ignored
            }
            using (var form = new ExceptionDialog(e.Exception, version, screenShot, "Entschuldigung", "Hsg. Zenretia GmbH"))
            {
                form.ShowDialog(MainForm);
            }
        }

        /// <summary>
        /// Starts the executable at path with "/SILENT" and blocks until it exits. Exit code 0
        /// yields true, and any other code yields false.
        /// </summary>
        static bool CheckForUpdate(string path)
        {
            using (Process proc = Process.Start(path, "/SILENT"))
            {
                proc.WaitForExit();
                if (proc.ExitCode == 0)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Starts the same executable with the same argument and waits for it to exit. The exit
        /// code is ignored.
        /// </summary>
        static void RunUpdate(string path)
        {
            using (Process proc = Process.Start(path, "/SILENT"))
            {
                proc.WaitForExit();
            }
        }

        /// <summary>
        /// Short-circuits, so the configuration values are not read if the server check already
        /// matches.
        /// </summary>
        public static bool IsTestSystem()
        {
            return IsTestServer() || IsTestConfiguration();
        }

        /// <summary>
        /// Both checks use a case-insensitive, current-culture Contains on the web reference
        /// setting and on an app setting.
        /// </summary>
        private static bool IsTestServer()
        {
            return Properties.Settings.Default.Verwaltung_MELNORIOWebReference_MELNORIOServer.Contains("<Testkennung>", StringComparison.CurrentCultureIgnoreCase)
                || ConfigurationManager.AppSettings["<AppSettingsSchluessel>"].Contains("<Testkennung>", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Needs KonfigurationService.Instance, which Main assigns during startup. One match among
        /// the four values is enough to return true.
        /// </summary>
        private static bool IsTestConfiguration()
        {
            string wert1 = KonfigurationService.Instance.GetValue<string>("<Konfigurationsschluessel1>", true);
            string wert2 = KonfigurationService.Instance.GetValue<string>("<Konfigurationsschluessel2>", true);
            string wert3 = KonfigurationService.Instance.GetValue<string>("<Konfigurationsschluessel3>", true);
            string wert4 = KonfigurationService.Instance.GetValue<string>("<Konfigurationsschluessel4>", true);
            string testKennung = "<Testkennung>";
            return wert1.Contains(testKennung, StringComparison.CurrentCultureIgnoreCase)
                || wert2.Contains(testKennung, StringComparison.CurrentCultureIgnoreCase)
                || wert3.Contains(testKennung, StringComparison.CurrentCultureIgnoreCase)
                || wert4.Contains(testKennung, StringComparison.CurrentCultureIgnoreCase);
        }

        [STAThread]
        static void Main(string[] args)
		{
			// Setup Logging
			var serviceCollection = new ServiceCollection();
			// Routes Microsoft.Extensions.Logging through NLog, so every logger created from the
			// factory below writes through NLog.
			serviceCollection.AddLogging(configure => configure.AddNLog());

			var provider = serviceCollection.BuildServiceProvider();

            // Stored globally so that other code can create loggers through ServiceFactory.
            lanneno.ServiceFactory.LoggerFactory = provider.GetRequiredService<ILoggerFactory>();

			_logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger(typeof(Program));

			// Add the event handler for handling UI thread exceptions to the event
			System.Windows.Forms.Application.ThreadException += Application_ThreadException;

            // Both visual-style calls have to run before the first window is created, which is why
            // they sit ahead of any form.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

			// Configuration must be built in this order. ApiVariablenService reads MelnorioClient
			// lazily through the lambda, so ServerConnection has to be initialised before
			// KonfigurationService.Instance is used.
			new ApplicationSetup().Initialize();
			ServerConnection.Init(AuthService);
			ServerConnection.InitRestClient(AuthService);

			var configurationServices = new List<IKonfigurationService>();
			configurationServices.Add(new ApiVariablenService(() => ServerConnection.MelnorioClient));
			configurationServices.Add(new ConfigService(ConfigRepository.Current));

			DependencyInjection.MelnorioClient = ServerConnection.MelnorioClient;
			// The two sources are handed over in list order: the API variables first, then the
			// local config repository.
			KonfigurationService.Instance = new KonfigurationService(configurationServices);

			// Update checks run only when the configuration enables them and no debugger is
			// attached.
			var updateChecksEnabled = UpdaterService.Instance.EnableUpdateChecksConfig;
			if (updateChecksEnabled && !Debugger.IsAttached)
            {
                // The updater is expected in the executable's own folder, under the file name
                // stored in the resources.
                var updateFilePath = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), Resources.UpdateSetupFileName);
                    
                if (CheckForUpdate(updateFilePath))
                {
                    RunUpdate(updateFilePath);
                    // Main ends here, so no UI is started after the updater has run.
                    return;
                }
            }
			// The theme object is disposed once its name has been read. Only the name stays set as
			// the application theme.
			using (var theme = new FluentTheme())
			{
				ThemeResolutionService.ApplicationThemeName = theme.ThemeName;
			}
			LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new GermanRadGridLocalizationProvider();
			UserProviderService.Instance = new UserProviderService(AuthService, new CrmContextUserProviderRepository());
			// This check is not skipped under a debugger. If an update is required at the current
			// time, Main ends without any UI.
			if (updateChecksEnabled && UpdaterService.Instance.IsUpdateRequiredToStart(DateTime.Now))
            {
                return;
            }
            // Launch-Manager 
            Launcher = new LaunchManager(args);
            // True once a silent login succeeded, in which case the main form starts directly.
            // Otherwise the login dialog is shown.
            bool uiSichtbar = false;

            // Only the user-switch path sets this flag.
            bool neueAnmeldung = false;

            // MainForm keeps the request passed here: the launch paths below fill this same object
            // (the entity found for a GUID, the EntityID of a phone number).
            OpenEntityRequest instance = new OpenEntityRequest();
            MainForm = new frmMain(instance);
            // The auto-logout manager is disposed at the end of Main, after the message loop
            // returns or the login dialog closes.
            AutoLogOut = new AutoLogOutManager(typeof(frmLogin), MainForm);

            // User switching is detected from the whole command-line string, not from args.
            if (UserSwitchingManager.UserSwitchingRequested(Environment.CommandLine))
            {
                neueAnmeldung = UserSwitchAnmeldung(args);
            }
            else
            {
                // With no launch action and no user switch, Main ends without showing any UI.
                if (Launcher.Action == LaunchAction.None)
                {
                    return;
                }

                OpenEntityClient _client = new OpenEntityClient();

                if (Launcher.Action == LaunchAction.EntityMitGuidOeffnen)
                {
                    // OpenEntity either returns true or throws. Main does not catch that
                    // exception, and the message loop is not running yet.
                    uiSichtbar = OpenEntity();

                    string guid = Launcher.GetParameter("guid");
                    // An invalid or missing "guid" ends the start after a message, even though
                    // the user is already signed in.
                    if (!Guid.TryParse(guid, out _))
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Die Verknüpfung enthält eine ungültige Objekt-ID.");
                        return;
                    }

                    // This cannot fail, because TryParse has already accepted the same string.
                    Guid containerGuid = Guid.Parse(guid);

                    // Mapster copies the lookup result onto the same request object MainForm
                    // already holds, so the form sees EntityFound and the mapped fields.
                    _client.GetEntityForGuid(containerGuid).Adapt(instance);
                    if (!instance.EntityFound)
                    {
                        MessageBoxLanneno.ShowExclamationMessage(@"Das verknüpfte Objekt konnte nicht gefunden werden.");
                        return;
                    }
                }
                else if (Launcher.Action == LaunchAction.PhoneCallOpenEntity)
                {
                    uiSichtbar = OpenEntity();

                    string nummer = Launcher.GetParameter("rufnummer");
                    // A null EntityID ends the start after a message that quotes the number.
                    instance.EntityID = _client.GetEntityForPhoneNumber(nummer);

                    if (!instance.EntityID.HasValue)
                    {
                        MessageBoxLanneno.ShowExclamationMessage(@"Zur Nummer " + nummer + @" wurde noch kein Datensatz in der LANNENO-Adressverwaltung angelegt.");
                        return;
                    }
                }
                else
                {
                    // This returns false when "/login" is given or the Windows login fails, and
                    // the login dialog is shown below instead.
                    uiSichtbar = DefaultLogin();
                }
            }

            if (uiSichtbar || neueAnmeldung)
            {
                InitClients();
                RegisterAppInsigths();

				// After a user switch, the switching user's name is resolved to a user ID. The ID
				// stays null if that user is not found.
				if (neueAnmeldung && !string.IsNullOrEmpty(_userIDalterUser))
				{
                    MainForm.IDUrspruenglicherUser = UserRepository.Current.GetUserByUserID(_userIDalterUser)?.ID;
				}

				// Desktop messages are routed to the main form before its message loop starts.
				NotificationManager.ShowDesktopMsg = MainForm.ShowDesktopMessage;
				System.Windows.Forms.Application.Run(MainForm);
            }
            else
            {
                // Only DialogResult.OK continues. Any other result ends Main without the main
                // form.
                frmLogin loginform = new frmLogin();

                if (loginform.ShowDialog() == DialogResult.OK)
                {
                    InitClients();
                    RegisterAppInsigths();

                    NotificationManager.ShowDesktopMsg = MainForm.ShowDesktopMessage;
                    System.Windows.Forms.Application.Run(MainForm);
                }
            }
            AutoLogOut.Dispose();
        }

		/// <summary>
		/// Registration happens only when a key is configured. The events value is split on commas,
		/// so "A,B" becomes two event names, "A" and "B".
		/// </summary>
		private static void RegisterAppInsigths()
		{
			string appInsightsKey = KonfigurationService.Instance.GetValue<string>("ApplicationInsightsKey", false);
			string appInsightEvents = KonfigurationService.Instance.GetValue<string>("ApplicationInsights_Events", false);

			if (!string.IsNullOrEmpty(appInsightsKey))
			{
				CrmAppInsights crmAppInsights =
					new CrmAppInsights(appInsightsKey, appInsightEvents.Split(','), ReleaseSoftware.Verwaltung,
						MdiManagerInstance);
				crmAppInsights.AddEventHandler();
			}
		}

        /// <summary>
        /// Runs only after a successful sign-in, right before the main form starts.
        /// </summary>
        static void InitClients()
		{
			HttpClientProvider.Init();
			TarifzusatzClientProvider.Init(new TarifzusatzClient());
		}

		/// <summary>
		/// A "/login" anywhere in the command line, compared in lower case, forces the login
		/// dialog. Otherwise the Windows user name and the default network credentials, serialized
		/// to JSON, are sent for an Active Directory login. Any exception is swallowed and the
		/// method returns false.
		/// </summary>
		static bool DefaultLogin()
		{
			if (Environment.CommandLine.ToLower().Contains("/login"))
			{
				return false;
			}
			string curruser = Environment.UserName;
			NetworkCredential curerntcredential = CredentialCache.DefaultNetworkCredentials;

			LoginResult defaultLogin = null;
			try
			{
				defaultLogin = JsonConverter.DeserializeToObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory(curruser, JsonConverter.SerializeToJson<NetworkCredential>(curerntcredential, false)));
			}
			catch { }
			if (defaultLogin != null && defaultLogin.LoginSuccess)
			{
				UserLogin login = new UserLogin();
				login.CheckUser(defaultLogin.IdUser, 0, false, true);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Works like DefaultLogin, but it adds the "AuthKey" launch parameter and catches nothing.
		/// A failed login throws InvalidOperationException, with the server message appended when a
		/// result exists.
		/// </summary>
		private static bool OpenEntity()
		{
			string curruser = Environment.UserName;
			NetworkCredential curerntcredential = CredentialCache.DefaultNetworkCredentials;

			string _authKey = Launcher.GetParameter("AuthKey");

			LoginResult odLogin = JsonConverter.DeserializeToObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectoryWithAuthKey(curruser, _authKey, JsonConverter.SerializeToJson<NetworkCredential>(curerntcredential, false)));
			if (odLogin != null && odLogin.LoginSuccess)
			{
				UserLogin login = new UserLogin();
				login.CheckUser(odLogin.IdUser, 0, false, true);
				return true;
			}
			throw new InvalidOperationException(@"Die Authentifizierung konnte nicht durchgeführt werden. " + odLogin?.Message);
        }
        
        /// <summary>
        /// Signs in as the target user using the authenticating user's credentials from the command
        /// line. On success it stores the authenticating user's name for Main.
        /// </summary>
        static bool UserSwitchAnmeldung(string[] a)
        {
            var loginPars = UserSwitchingManager.ParseCommandLineString(a);
            var authUser = loginPars.AuthUserName;
            var authUserPassword = loginPars.AuthUserPassword;
            var targetUser = loginPars.TargetUserName;

            var loginResult = JsonConverter.DeserializeToObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginAsOtherUser(authUser, authUserPassword, targetUser));

            if (loginResult != null && loginResult.LoginSuccess)
            {
                UserLogin login = new UserLogin();
                login.CheckUser(loginResult.IdUser, 0, false, true);
                _userIDalterUser = authUser;
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Set only by UserSwitchAnmeldung. Main reads it to fill IDUrspruenglicherUser.
        /// </summary>
        static string _userIDalterUser = null;

        static MapsterMapper.IMapper GetMapper()
        {
	        // The global settings are cloned so that the scan below adds its registrations to this
	        // copy only.
	        var typeAdapterConfig = TypeAdapterConfig.GlobalSettings.Clone();
	        
	        // Force scanning of assemblies
	        typeAdapterConfig.Scan(AppDomain.CurrentDomain.GetAssemblies());
	        
            return new MapsterMapper.Mapper(typeAdapterConfig);
        }

	}
}
