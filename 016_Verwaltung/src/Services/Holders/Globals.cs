using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;
using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older name for the server instances of ServerConnection and the session user.
    /// </summary>
    public static class Globals
    {
        public static MelnorioService webServiceReference => ServerConnection.MELNORIOProxy;

        public static Lanneno.Api.Rest.Client.MelnorioClient _apiClient => ServerConnection.MelnorioClient;

        public static long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The user's group (Benutzergruppe), as the sales centre filters contacts by it.
        /// </summary>
        public static int UserGroupID => SessionManager.GetIDUserright();

        // Customer checks (clsFunctions), as the mass change (frmMassenaenderungAS) calls them.
        internal static GlobalJobs Jobs { get; } = new GlobalJobs();

        public static string GetVpNr() => UserContext.Current.GetVpNr();

        /// <summary>
        /// The module the user works in: the user's branch (Anmeldung.GetBranchID).
        /// </summary>
        public static int GetSelectedModuleIndex() => Anmeldung.GetBranchID();

        /// <summary>
        /// Settings of automatic processing, as the duplicate check of frmFirma reads them.
        /// </summary>
        public static class AUTO
        {
            /// <summary>
            /// The scan workflow mode (1 = on). Where it is set is not known, so it is off.
            /// </summary>
            public static int ScanWFModus() => 0;
        }
    }
}
