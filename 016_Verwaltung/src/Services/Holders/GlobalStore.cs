using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older name for the session access: hands on to Verwaltung.Session.UserSession.
    /// </summary>
    public static class GlobalStore
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The role type (vwusers.RoleID), which the callers compare with the role numbers.
        /// </summary>
        public static int GetKostentraeger() => UserSession.Current?.GetRoleID() ?? 0;

        public static string GetVPID() => UserSession.Current?.GetVPID() ?? "";

        public static string GetVDID() => UserSession.Current?.GetVDID() ?? "";
    }
}
