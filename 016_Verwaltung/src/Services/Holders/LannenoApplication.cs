using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;

namespace lanneno.Services
{
    /// <summary>
    /// The server instances of Verwaltung.Services.ServerConnection: GeschaeftslogikService is the
    /// SOAP proxy, MelnorioClient the REST client.
    /// </summary>
    public class LannenoApplication
    {
        public static LannenoApplication Instance { get; } = new LannenoApplication();

        public MelnorioService GeschaeftslogikService => ServerConnection.MELNORIOProxy;

        public Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient => ServerConnection.MelnorioClient;
    }
}
