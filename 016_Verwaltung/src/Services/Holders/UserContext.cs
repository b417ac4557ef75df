using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older name for the session access: hands on to Verwaltung.Session.UserSession.
    /// 0 or "" while nobody is signed in.
    /// </summary>
    public static class UserContext
    {
        public static CurrentUser Current { get; } = new CurrentUser();

        public static long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The signed-in user as the callers of UserContext.Current read it.
        /// </summary>
        public class CurrentUser
        {
            public long GetIDUser() => SessionManager.GetIDUser();

            /// <summary>
            /// The role type (vwusers.RoleID).
            /// </summary>
            public int GetBenutzertyp() => UserSession.Current?.GetRoleID() ?? 0;

            public string GetVpNr() => UserSession.Current?.GetVPID() ?? "";

            /// <summary>
            /// The user's divisions as text (as Anmeldung.GetBereiche: the user's department).
            /// </summary>
            public string GetSparten() => (UserSession.Current?.GetFachbereichID() ?? 0).ToString();

            /// <summary>
            /// The login name (vwusers.username).
            /// </summary>
            public string GetLogin() => UserSession.Current?.GetUserName() ?? string.Empty;

            public string GetUserName() => UserSession.Current?.GetUserName() ?? string.Empty;

            public int GetIDMandant() => UserSession.Current?.GetMandantID() ?? 0;
        }
    }
}
