namespace Verwaltung
{
    /// <summary>
    /// The signed-in user under the name DokumentErstellen uses; hands on to UserSession.
    /// </summary>
    internal static class Login
    {
        internal static class Benutzer
        {
            internal static string GetBenutzerName() => Verwaltung.Session.UserSession.Current?.GetUserName() ?? string.Empty;
        }
    }
}
