using Verwaltung.MELNORIOWebReference;

namespace Verwaltung.Services
{
    /// <summary>
    /// The SOAP proxy (SpaManager) and the REST client (ApiClient) of ServerConnection under the
    /// names the savings-analysis and risk clients use.
    /// </summary>
    public static class ServiceClients
    {
        public static MelnorioService SpaManager => ServerConnection.MELNORIOProxy;

        public static Lanneno.Api.Rest.Client.MelnorioClient ApiClient => ServerConnection.MelnorioClient;
    }
}
