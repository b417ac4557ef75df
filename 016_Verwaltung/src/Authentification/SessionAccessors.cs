using Verwaltung.Session;

// Older names under which the forms read the signed-in user; each hands on to UserSession.

namespace lanneno.Security
{
    public class Security
    {
        public static Security Current { get; } = new Security();

        public long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The user's group (vwusers user group).
        /// </summary>
        public long GetUserGroup() => UserSession.Current?.GetUserGruppe() ?? 0;
    }
}

namespace lanneno
{
    public class BenutzerContext
    {
        public static BenutzerContext Current { get; } = new BenutzerContext();

        public AuthenticatedUser GetAuthenticatedUser => new AuthenticatedUser(UserSession.Current?.GetRoleID() ?? 0);

        public class AuthenticatedUser
        {
            public AuthenticatedUser(int rolid)
            {
                Rolid = rolid;
            }

            /// <summary>
            /// The user's role type (vwusers.RoleID).
            /// </summary>
            public int Rolid { get; }
        }
    }
}

namespace Verwaltung
{
    public static class CurrentSession
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDMandant() => UserSession.Current?.GetMandantID() ?? 0;
    }

    public static class CurrentUserID
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static long GetIDUserLong() => SessionManager.GetIDUser();
    }

    public static class PublicVariables
    {
        /// <summary>
        /// The signed-in user's department (Fachbereich).
        /// </summary>
        public static int CurrentDepartment => UserSession.Current?.GetFachbereichID() ?? 0;
    }
}
