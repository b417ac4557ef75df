using lanneno.Data.Repositories.User;
using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// The signed-in user's data as the user list reads it; hands on to UserSession.
    /// </summary>
    public static class InformationHelper
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The user's role type (UserSession.GetRoleID).
        /// </summary>
        public static int GetUserLevel() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// The user's branch key (vwusers.Branch); "" without a signed-in user.
        /// </summary>
        public static string GetUserFiliale() => UserSession.Current == null ? "" : UserRepository.Current.GetUser(UserSession.Current.GetIDUser())?.Branch ?? "";

        /// <summary>
        /// The user's department (Fachbereich).
        /// </summary>
        public static int GetAbteilungsindex() => UserSession.Current?.GetFachbereichID() ?? 0;
    }
}
