using Verwaltung.Session;

namespace lanneno.UserManager
{
    /// <summary>
    /// The logged-in user; the name is the one the session was opened with.
    /// </summary>
    internal sealed class UserManager
    {
        internal static UserManager Current { get; } = new UserManager();

        internal string Username => UserSession.Current?.GetUserName();

        /// <summary>
        /// The user's group (its level in tblUserHierarchie); 0 when nobody is signed in.
        /// </summary>
        internal static int UserGroup => SessionManager.GetIDUserright();

        internal static long GetIDUser() => SessionManager.GetIDUser();
    }

    /// <summary>
    /// User groups the contact form tells apart (numbers not known: next free ones, see README).
    /// </summary>
    internal static class UserRoles
    {
        internal const int Sozialberater = 1;
        internal const int Niederlassung = 2;
        internal const int DS_GRUPPE = 3;
        internal const int Geschäftsführer = 4;
    }
}
