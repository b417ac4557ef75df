using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// The session access (twins: Sitzung, GlobalStore,
    /// UserContext): hands on to Verwaltung.Session.UserSession. 0 or "" while nobody is signed in.
    /// </summary>
    internal static class SitzungsWerte
    {
        internal static long GetIDUser() => SessionManager.GetIDUser();

        // Two session texts the delivery-point list (frmASListe load) puts into a lookup filter;
        // which session values they were is not in the code, so they are empty.
        internal static string jQOhMAaWstr() => "";

        internal static string nhIhMQRskJd() => "";

        internal static string GetVDID() => UserSession.Current?.GetVDID() ?? "";

        /// <summary>
        /// The documents subfolder (modOption.DokumentenordnerSchutz): added for frmLDGutschriftListe.
        /// </summary>
        internal static string DokumentenordnerSchutz() => Verwaltung.modOption.DokumentenordnerSchutz();

        /// <summary>
        /// The role type (Sitzung.GetRolle).
        /// </summary>
        internal static int GetRolle() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// The user's sales-partner number (Sitzung.GetKuerzel).
        /// </summary>
        internal static string GetVPID() => UserSession.Current?.GetVPID() ?? "";

        /// <summary>
        /// Whether the delivery-point list is limited to the user's own value owner: true for users with a
        /// sales-partner number (the list compares the value owner with it).
        /// </summary>
        internal static bool HatKuerzel() => GetVPID() != "";

        /// <summary>
        /// The mandant number.
        /// </summary>
        internal static int GetMandantID() => UserSession.Current?.GetMandantID() ?? 0;

        /// <summary>
        /// The user name (Sitzung.GetUserName).
        /// </summary>
        internal static string GetUserName() => UserSession.Current?.GetUserName() ?? string.Empty;

        /// <summary>
        /// The user's department (tblUser.FachbereichID), as AbfrageSpeziellRepository.GetZugeordneteAbfragen
        /// takes it.
        /// </summary>
        internal static int GetFachbereichID() => UserSession.Current?.GetFachbereichID() ?? 0;

        /// <summary>
        /// HasLKZ: the user has country codes assigned (UserLKZ).
        /// </summary>
        internal static bool HasLKZ() => UserSession.Current?.HasLKZ() ?? false;

        /// <summary>
        /// HasBranch: the user has branches assigned (tblBranchAssigment).
        /// </summary>
        internal static bool HasBranch() => UserSession.Current?.HasBranch() ?? false;

        /// <summary>
        /// The REST client, which the mail repository uses and to which the SOAP proxy passes each
        /// renewed token (SetJwt).
        /// </summary>
        internal static Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient => Verwaltung.Services.ServerConnection.MelnorioClient;
    }
}
