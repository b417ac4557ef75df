using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// The signed-in user as the data-protection workflows ask for it, from
    /// Verwaltung.Session.UserSession: the user ID, the user group (vwusers.RoleID) and the
    /// sales-partner number (VPID) the customer filters compare with; 0 or "" while nobody is
    /// signed in.
    /// </summary>
    public static class UserInfos
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetGroup() => UserSession.Current?.GetRoleID() ?? 0;

        public static string GetVPID() => UserSession.Current?.GetVPID() ?? string.Empty;
    }

    /// <summary>
    /// The signed-in user as one object (user name, group, ID), from the same session.
    /// </summary>
    public class AuthenticationUser
    {
        public static AuthenticationUser Instance { get; } = new AuthenticationUser();

        public string Benutzername => UserSession.Current?.GetUserName() ?? string.Empty;

        public int IDGroup => UserInfos.GetGroup();

        public long GetIDUser() => UserInfos.GetIDUser();
    }
}
