using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// The signed-in user as the mass-change and product forms read it: hands on to
    /// Verwaltung.Session (0 while nobody is signed in).
    /// </summary>
    public static class CurrentUser
    {
        public static UserContext.CurrentUser Instance => UserContext.Current;

        public static long GetIDUser() => SessionManager.GetIDUser();
    }
}
