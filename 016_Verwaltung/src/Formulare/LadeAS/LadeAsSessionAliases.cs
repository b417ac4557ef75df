using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older names for the session access used by frmLadeAs: each hands on to
    /// Verwaltung.Session.SessionManager; 0 while nobody is signed in.
    /// </summary>
    public static class BenutzerInfo
    {
        public static long GetIDUser() => SessionManager.GetIDUser();
    }

    /// <inheritdoc cref="BenutzerInfo"/>
    public static class LoggedUserData
    {
        public static long GetIDUser() => SessionManager.GetIDUser();
    }

    /// <inheritdoc cref="BenutzerInfo"/>
    public class LoginInfo
    {
        public static LoginInfo Instance { get; } = new LoginInfo();

        public string GetIDUser() => SessionManager.GetIDUser().ToString();
    }
}
