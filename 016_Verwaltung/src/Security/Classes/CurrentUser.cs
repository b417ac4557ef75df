using Verwaltung.Session;

namespace lanneno.Classes
{
    /// <summary>
    /// The signed-in user as GetKooperationenHandler reads it: hands on to Verwaltung.Session (0 while nobody is
    /// signed in).
    /// </summary>
    public static class CurrentUser
    {
        /// <summary>
        /// The role type (vwusers.RoleID): the twin StromASFunktionen.CheckMeasurePoints tests the same values 1 and 9
        /// on Verwaltung.SitzungsWerte.GetRolle.
        /// </summary>
        public static int GetCurrentCompanyKindId() => UserSession.Current?.GetRoleID() ?? 0;

        public static long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The user's company kind is a municipal utility (cstAnbieterTypen.iStadtwerk).
        /// </summary>
        public static bool IsStadtwerk() => GetCurrentCompanyKindId() == (int)lanneno.cstAnbieterTypen.iStadtwerk;

        /// <summary>
        /// The user's company (vwusers.MandantID, as UserSession.GetIDFirma gives it).
        /// </summary>
        public static long GetCustomerId() => UserSession.Current?.GetIDFirma() ?? 0;
    }
}
