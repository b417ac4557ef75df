/*
 * Holds application-wide static session state: SetLoginData stores the login values, and the
 * getter methods read them back. It also sets up the two MELNORIO access paths, the service object
 * and the REST client, and forwards each new JWT from the client to the global token manager.
 * SplitZahlBuchstaben is a standalone helper that splits leading digits from the rest of a string.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using LANNENO.UI.Winforms.Authentication;
using lanneno.Manager;
using Verwaltung.MELNORIOWebReference;

namespace Verwaltung.Entities
{
    /// <summary>
    /// Parkhaeuser
    /// </summary>
    partial class Publics
    {
        /// <summary>
        /// Written only by SetLoginData through the private setter.
        /// </summary>
        public static string Nachname { get; private set; }

        public static string Vorname { get; private set; } 

        /// <summary>
        /// Always joins the two names with a single space; a null part concatenates as empty, so
        /// with neither name set the result is " ".
        /// </summary>
        public static string Vorname_Nachname => Vorname + " " + Nachname;

        /// <summary>
        /// These public fields can be overwritten from anywhere; SetLoginData replaces Exempeltext
        /// and Zufahrtssignatur.
        /// </summary>
        static public string Exempeltext = "";
        static public string Zufahrtssignatur = "";
        static public string CustomerLongName;
        static public string CustomerShortName;
        /// <summary>
        /// Stays "" unless SetLoginData runs with user mode 20.
        /// </summary>
        static public string VdId = "";
        static public string InstallationId;
        /// <summary>
        /// Created by InitMelnorioService.
        /// </summary>
        static public MelnorioService MELNORIOService;
        /// <summary>
        /// Created by InitMelnorioClient on top of _httpClient.
        /// </summary>
        static public Lanneno.Api.Rest.Client.MelnorioClient MELNORIO_Client;
        /// <summary>
        /// The handler and client are kept in static fields so they live as long as MELNORIO_Client
        /// uses them.
        /// </summary>
        private static HttpClient _httpClient;
       

        private static HttpClientHandler _httpClientHandler;

        /// <summary>
        /// InitMelnorioService first sets Native and then sets Julia on both of its paths.
        /// </summary>
        public static MelnorioServiceType melnorio_Service;

        static private bool _isMulti;
        static private bool _outputFlag;
        static private bool _isAdmin;
        static private bool _verwaltungsberechtigung;
        static private int _parklotType;
        static private long _idUser;
        static private int _userMode;
        /// <summary>
        /// Filled only for user mode 20, from the VdId.
        /// </summary>
        static private long _useridSettings;
        static private int _lastSessionIndexOperations;
        static private int _TaxNoOf;
        static private string _flagErw;
        static private string _customerNo;
        static private string _aliasMachine;
        static private string _token;
        static private bool _isForeign;

        public static bool IsForeign { get => _isForeign; private set => _isForeign = value; }

        static public string GetExempeltext() => Exempeltext;

        static public bool IsMulti() => _isMulti;

        static public bool GetOutputFlag() => _outputFlag;

        static public string flagErw() => _flagErw;

        static public string GetCustomerLongName() => CustomerLongName;

        static public int GetParklotType() => _parklotType;

        static public long GetIDUser() => _idUser;

        static public string GetInstallationId() => InstallationId;

        static public bool IsAdmin() => _isAdmin;

        static public string GetCustomerShortName() => CustomerShortName;

        static public int GetUserMode() => _userMode;

        static public string GetCustomerNo() => _customerNo;

        static public string GetVDID() => VdId;

        static public long GetUseridSettings() => _useridSettings;

        static public string GetAliasMachine() => _aliasMachine;

        static public bool GetVerwaltungsberechtigung() => _verwaltungsberechtigung;

        static public string GetToken() => _token;

        static public int GetLastSessionIndexOperations() => _lastSessionIndexOperations;

        static public int GetTaxNoOf() => _TaxNoOf;

        /// <summary>
        /// Keeps the leading run of ASCII digits in uZahl and moves the rest into uBuchst. For
        /// example, "12a" gives "12" and "a", "ab" gives "" and "ab", and "" leaves uZahl unchanged
        /// with uBuchst "".
        /// </summary>
        static public void SplitZahlBuchstaben(ref string uZahl, ref string uBuchst)
        {
            uBuchst = "";
            if (uZahl.Length > 0)
            {
                // Strips a leading character with code 2; the recursive call removes several in a
                // row before splitting.
                if (uZahl.StartsWith(Convert.ToChar(2).ToString()))
                {
                    uZahl = uZahl.Substring(1);
                    SplitZahlBuchstaben(uZahl: ref uZahl, uBuchst: ref uBuchst);
                    return;
                }

                int num = 0;
                // 48 to 57 are the codes for '0' to '9'; the loop stops at the first non-digit or
                // at the end of the string.
                while (uZahl.Length > num && uZahl.Substring(num, 1)[0] >= 48 && uZahl.Substring(num, 1)[0] <= 57)
                {
                    num++;
                }

                if (uZahl.Length > num)
                {
                    uBuchst = uZahl.Substring(num);
                }

                // With no leading digit, uZahl becomes empty and the whole text stays in uBuchst.
                if (num == 0)
                {
                    uZahl = "";
                }
                else
                {
                    uZahl = uZahl.Substring(0, num);
                }
            }
        }

        /// <summary>
        /// Must run before any MELNORIOService call. It also forces TLS 1.2 process-wide for every
        /// ServicePointManager connection.
        /// </summary>
        static public void InitMelnorioService(AuthenticationService authService)
        {
            MELNORIOService = new Verwaltung.Services.AuthenticatedMelnorioService(authService);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            melnorio_Service = MelnorioServiceType.Native; 

            // Checks the running assembly's file name; the two branches differ only in the message
            // box shown.
            if (Path.GetFileName(Assembly.GetExecutingAssembly().Location).Contains("Julia2021.exe"))
            {
                MELNORIOService.Timeout = -1;
                MELNORIOService.AllowAutoRedirect = true;
                MELNORIOService.PreAuthenticate = true;
                melnorio_Service = MelnorioServiceType.Julia;
                MessageBoxLanneno.ShowExclamationMessage("Julia 2021 wird gestartet im Programm: Verwaltung!");
            }
            else
            {
                MELNORIOService.Timeout = -1;
                MELNORIOService.AllowAutoRedirect = true;
                MELNORIOService.PreAuthenticate = true;
                melnorio_Service = MelnorioServiceType.Julia;
            }
        }

        /// <summary>
        /// Throws if the MELNORIO2WebRefURL app setting is missing, since Uri rejects null. Calling this
        /// again replaces the client without disposing the old HttpClient or unhooking its event.
        /// </summary>
        static public void InitMelnorioClient(AuthenticationService authService)
        {
            _httpClientHandler = new HttpClientHandler();

            _httpClientHandler.PreAuthenticate = true;
            _httpClientHandler.AllowAutoRedirect = true;

            // The base address comes from the app setting, and requests time out after 300
            // seconds.
            _httpClient = new HttpClient(_httpClientHandler)
            {
                BaseAddress = new Uri(ConfigurationManager.AppSettings["MELNORIO2WebRefURL"]),
                Timeout = TimeSpan.FromSeconds(300)
            };

            MELNORIO_Client = new Lanneno.Api.Rest.Client.MelnorioClient(_httpClient);

            // Every JWT the client reports is passed to the global token manager.
            MELNORIO_Client.NewJwtReceived += MelnorioClient_NewJwtReceived;
        }

        private static void MelnorioClient_NewJwtReceived(object sender, string token)
        {
            // Tags the token with SourceApp as its source.
            GlobalTokenManager.tokenManager.UpdateToken(token, GlobalTokenManager.SourceApp);
        }

        static public void SetIsMulti(bool a)
        {
            _isMulti = a;
        }

        /// <summary>
        /// Replaces all login values in one call. VdId and _useridSettings are changed only for
        /// user mode 20, so otherwise they keep their previous values.
        /// </summary>
        static public void SetLoginData(string customerNo, string vorname, string nachname, int userMode, int parklotType, int TaxNoOf, int lastSessionIndexOperations, long idUser, bool isAdmin, string aliasMachine, bool outputFlag, string token, string flagErw, string customerShortName, string customerLongName, string Zufahrtssignatur, string Exempeltext, bool Verwaltungsberechtigung, bool isForeign, string installationId)
        {
            IsForeign = isForeign;
            _customerNo = customerNo;
            Vorname = vorname;
            Nachname = nachname;
            _userMode = userMode;
            _TaxNoOf = TaxNoOf;
            _lastSessionIndexOperations = lastSessionIndexOperations;
            _idUser = idUser;
            _isAdmin = isAdmin;
            _aliasMachine = aliasMachine;
            _outputFlag = outputFlag;
            _token = token;
            _flagErw = flagErw;
            CustomerShortName = customerShortName;
            CustomerLongName = customerLongName;
            InstallationId = installationId;
            Publics.Zufahrtssignatur = Zufahrtssignatur;
            Publics.Exempeltext = Exempeltext;
            _verwaltungsberechtigung = Verwaltungsberechtigung;
            _parklotType = parklotType;

            // _userMode must already be assigned here. GetIDUser takes the VdId just derived from
            // the token, so these two calls must stay in this order.
            if (_userMode == 20)
            {
                VdId = Verwaltung.Controller.Classes.clsFunctions.GetVDID(token);
                _useridSettings = Verwaltung.Controller.Classes.clsFunctions.GetIDUser(VdId);
            }
        }

        public Publics()
        {
        }
    }
}
