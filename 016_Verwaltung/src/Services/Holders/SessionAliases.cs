using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older names for the session access (the role type is vwusers.RoleID): each hands on to
    /// Verwaltung.Session.UserSession; 0 while nobody is signed in.
    /// </summary>
    public static class clsUserHandling
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetKatUserRights() => UserSession.Current?.GetRoleID() ?? 0;
    }

    /// <inheritdoc cref="clsUserHandling"/>
    public static class GlobalValues
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDRole() => UserSession.Current?.GetRoleID() ?? 0;
    }

    /// <inheritdoc cref="clsUserHandling"/>
    public static class clsSitzung
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDBenutzergruppe() => UserSession.Current?.GetRoleID() ?? 0;

        public static int GetIDMandant() => UserSession.Current?.GetMandantID() ?? 0;
    }
}

namespace Verwaltung.Classes
{
    /// <inheritdoc cref="Verwaltung.clsUserHandling"/>
    public static class modGlobal
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDUserGroup() => UserSession.Current?.GetRoleID() ?? 0;
    }
}
