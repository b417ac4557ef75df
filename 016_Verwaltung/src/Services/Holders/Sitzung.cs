using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older name for the session access: hands on to Verwaltung.Session.UserSession.
    /// 0 or "" while nobody is signed in.
    /// </summary>
    public static class Sitzung
    {
        public static UserSession AktuellerBenutzer => UserSession.Current;

        public static long GetIDUser() => SessionManager.GetIDUser();

        public static string GetUserName() => UserSession.Current?.GetUserName() ?? string.Empty;

        /// <summary>
        /// The tenant as KontaktControl tests it by name; the session holds only the tenant number
        /// (vwusers.MandantID), so that number is given as text ("" while nobody is signed in).
        /// </summary>
        public static string GetMandant() => UserSession.Current?.GetMandantID().ToString() ?? string.Empty;

        /// <summary>
        /// The role type (vwusers.RoleID).
        /// </summary>
        public static int GetRolle() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// The user's sales-partner number; "" when the user has none.
        /// </summary>
        public static string GetKuerzel() => UserSession.Current?.GetVPID() ?? "";

        public static string GetVPID() => UserSession.Current?.GetVPID() ?? "";

        public static string GetVDID() => UserSession.Current?.GetVDID() ?? "";

        /// <summary>
        /// The user's group (its level in tblUserHierarchie); 0 when none.
        /// </summary>
        public static long GetGruppenID() => UserSession.Current?.GetUserGruppe() ?? 0;

        /// <summary>
        /// The user's region (delivery-point search). The session holds no region, so it is ""
        /// and the search adds no region restriction.
        /// </summary>
        public static string GetRegion() => "";
    }
}
