using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;

namespace Verwaltung.Clients
{
    /// <summary>
    /// The server instances of ServerConnection for the user, contract and tariff clients.
    /// </summary>
    public class ClientServices
    {
        public static ClientServices Instance { get; } = new ClientServices();

        public MelnorioService VerwaltungService => ServerConnection.MELNORIOProxy;

        public Lanneno.Api.Rest.Client.MelnorioClient ApiClient => ServerConnection.MelnorioClient;
    }
}
