using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;

namespace CrossCutting.Data.Source.Dynamic
{
    /// <summary>
    /// Stands for the company library's dynamic server client (never shipped): ApiServiceClientBase
    /// is the SOAP proxy of Verwaltung.Services.ServerConnection.
    /// </summary>
    public static class DynamicServerApiClient
    {
        public static MelnorioService ApiServiceClientBase => ServerConnection.MELNORIOProxy;

        public static Lanneno.Api.Rest.Client.MelnorioClient DynamicServerApiAsyncClient => ServerConnection.MelnorioClient;
    }
}
