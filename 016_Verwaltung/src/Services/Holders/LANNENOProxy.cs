using System;
using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;

namespace lanneno.Operations
{
    /// <summary>
    /// The server instances of Verwaltung.Services.ServerConnection: Web is the SOAP proxy,
    /// MelnorioClient the REST client.
    /// </summary>
    public class LANNENOProxy
    {
        public static LANNENOProxy CurrentProxy { get; } = new LANNENOProxy();

        public MelnorioService Web => ServerConnection.MELNORIOProxy;

        public Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient => ServerConnection.MelnorioClient;
    }

    /// <summary>
    /// Called by the clients before their first server call: the server connection must have
    /// been set up at start.
    /// </summary>
    public static class SystemStartup
    {
        public static void Perform()
        {
            ServerConnection.CheckInitialized();
        }
    }
}
