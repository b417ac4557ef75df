using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;

namespace Verwaltung.Clients
{
    /// <summary>
    /// The SOAP proxy of ServerConnection under the name the sales-stamp and electrician clients use.
    /// </summary>
    public static class Manager
    {
        public static MelnorioService MgmClient => ServerConnection.MELNORIOProxy;
    }
}
