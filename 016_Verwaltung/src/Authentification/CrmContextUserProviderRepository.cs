/*
 * Supplies the current user's ID to IUserProviderRepository consumers by reading it from the
 * session manager.
 */
using lanneno.User;

namespace Verwaltung.Authentification
{
    public class CrmContextUserProviderRepository : IUserProviderRepository
    {
        public long GetCurrentIdUser()
        {
            return Session.SessionManager.GetIDUser();
        }
    }
}
