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
    }
}
