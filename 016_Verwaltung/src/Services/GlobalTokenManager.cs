using LANNENO.UI.Winforms.Authentication;

namespace Verwaltung
{
    /// <summary>
    /// The one token holder of the program: renewed JWTs from the SOAP proxy and the REST client
    /// go to Program.AuthService, which also moves the auto-logout expiry on.
    /// </summary>
    public static class GlobalTokenManager
    {
        public static AuthenticationService tokenManager => Program.AuthService;

        public static AutoLogOutManager SourceApp => Program.AutoLogOut;
    }
}
