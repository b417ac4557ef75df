using Verwaltung.Services;

namespace lanneno.Provider
{
    /// <summary>
    /// The REST client of ServerConnection for the special-conditions form (SonderkonditionenEditForm).
    /// </summary>
    public static class MelnorioClientProvider
    {
        public static Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient => ServerConnection.MelnorioClient;
    }
}
