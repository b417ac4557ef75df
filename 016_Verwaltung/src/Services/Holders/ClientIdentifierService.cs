using Verwaltung.Services;

namespace Verwaltung
{
    /// <summary>
    /// The clients call SetIdentifiers before their first call. The user's JWT and the
    /// application identity travel on every request of ServerConnection's proxy and client, so
    /// what is left to check is that the connection has been set up.
    /// </summary>
    public static class ClientIdentifierService
    {
        public static void SetIdentifiers()
        {
            ServerConnection.CheckInitialized();
        }
    }
}
