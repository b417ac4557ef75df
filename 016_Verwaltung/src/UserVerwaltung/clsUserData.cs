using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Data of the signed-in user as the user form's save reads it; hands on to UserSession.
    /// </summary>
    internal static class clsUserData
    {
        /// <summary>
        /// The signed-in user's profile (the callers compare it with 7, the profile allowed to open
        /// trading accounts): the role of the session.
        /// </summary>
        public static int GetAMProfil() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// The signed-in user's name.
        /// </summary>
        public static string GetKundenName() => UserSession.Current?.GetUserName() ?? "";
    }
}
