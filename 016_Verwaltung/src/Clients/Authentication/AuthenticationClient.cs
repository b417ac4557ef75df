using lanneno.Data.User;

namespace Verwaltung.Clients.Authentication
{
    /// <summary>
    /// Diese Klasse ist für die Abfrage der Authentifizierung verantwortlich.
    /// </summary>
    public class AuthenticationClient
    {
        /// <summary>
        /// The password is handed on unchanged in plain text, and any hashing happens behind the
        /// SqlDB call.
        /// </summary>
        public LoginResult Login(string userName, string passwordKlartext)
        {
            return Program.apiClients.SqlDB.Authentication_Login(userName, passwordKlartext);
        }
        /// <summary>
        /// Sets the client identifiers before any login request is made.
        /// </summary>
        public AuthenticationClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }
}
