using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;
using Verwaltung.Session;

namespace Verwaltung.Helper
{
    /// <summary>
    /// The server instances of ServerConnection for the document and service-provider clients:
    /// WebService is the SOAP proxy, Apis the REST client.
    /// </summary>
    public static class ServicesClient
    {
        public static MelnorioService WebService => ServerConnection.MELNORIOProxy;

        public static Lanneno.Api.Rest.Client.MelnorioClient Apis => ServerConnection.MelnorioClient;

        public static long GetIDUser() => SessionManager.GetIDUser();
    }
}
