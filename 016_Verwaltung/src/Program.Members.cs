using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;
using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// The members of Program that the forms and clients use: the signed-in user from the session,
    /// and the server instances ServerConnection created.
    /// </summary>
    static partial class Program
    {
        public static readonly ApiClients apiClients = new ApiClients();

        public static readonly LANNENO.UI.Winforms.Authentication.AuthenticationService AuthService = new LANNENO.UI.Winforms.Authentication.AuthenticationService();

        public static readonly LANNENO.UI.Winforms.Manager.MdiManager MdiManagerInstance = GetMdiManager();

        public static LANNENO.UI.Winforms.Authentication.AutoLogOutManager AutoLogOut;

        static LANNENO.UI.Winforms.Manager.MdiManager GetMdiManager()
        {
            return new LANNENO.UI.Winforms.Manager.MdiManager();
        }

        public static Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient => ServerConnection.MelnorioClient;

        /// <summary>
        /// The signed-in user's number in the user table (vwusers.UserID).
        /// </summary>
        public static int Benutzer => UserSession.Current?.GetUserID() ?? 0;

        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDMitarbeiter() => UserSession.Current?.GetUserID() ?? 0;

        /// <summary>
        /// The signed-in user as processor (Bearbeiter) of return debits: vwusers.IDUser.
        /// </summary>
        public static long GetBearbeiterID() => SessionManager.GetIDUser();

        /// <summary>
        /// The signed-in user's partner number (vwusers.UserID), shown in the title and used as assessment processor.
        /// </summary>
        public static int GetPartnerID() => UserSession.Current?.GetUserID() ?? 0;

        /// <summary>
        /// The role type (vwusers.RoleID).
        /// </summary>
        public static int GetCurrentRole() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// Set at start when return debits wait for the signed-in user.
        /// </summary>
        public static bool RuecklastschriftVorhanden { get; private set; }

        public static void SetRuecklastschriftVorhanden(bool vorhanden) => RuecklastschriftVorhanden = vorhanden;

        public static string GetUserName() => UserSession.Current?.GetUserName() ?? string.Empty;

        /// <summary>
        /// The user's live flag (vwusers.live).
        /// </summary>
        public static bool IsLive() => UserSession.Current?.IsLive() ?? false;

        /// <summary>
        /// The SOAP proxy (ModuleSystem) and the REST client (SqlDB) under the names the clients use.
        /// </summary>
        public class ApiClients
        {
            public MelnorioService ModuleSystem => ServerConnection.MELNORIOProxy;

            public Lanneno.Api.Rest.Client.MelnorioClient SqlDB => ServerConnection.MelnorioClient;
        }
    }
}
