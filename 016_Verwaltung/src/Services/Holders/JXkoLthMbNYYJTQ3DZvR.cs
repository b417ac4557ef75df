using Verwaltung.Session;

namespace JXkoLthMbNYYJTQ3DZvR
{
    /// <summary>
    /// Obfuscated name of the session access (readable twins: Sitzung, GlobalStore,
    /// UserContext): hands on to Verwaltung.Session.UserSession. 0 or "" while nobody is signed in.
    /// </summary>
    internal static class oLm5NohM3df3oE5odCO2
    {
        internal static long GetIDUser() => SessionManager.GetIDUser();

        internal static string GetVDID() => UserSession.Current?.GetVDID() ?? "";

        /// <summary>
        /// The role type (Sitzung.GetRolle).
        /// </summary>
        internal static int TVDhMv2fsgq() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// The user's sales-partner number (Sitzung.GetKuerzel).
        /// </summary>
        internal static string EwghMSSfVwY() => UserSession.Current?.GetVPID() ?? "";

        /// <summary>
        /// The mandant number.
        /// </summary>
        internal static int LhhhMGwJPhs() => UserSession.Current?.GetMandantID() ?? 0;

        /// <summary>
        /// The user name (Sitzung.GetUserName).
        /// </summary>
        internal static string lo7hMW4Ypm6() => UserSession.Current?.GetUserName() ?? string.Empty;
    }
}
