namespace Verwaltung.Services
{
    /// <summary>
    /// Token hand-over to the REST client.
    /// </summary>
    internal static class MelnorioClientExtensions
    {
        /// <summary>
        /// Takes a renewed token for the REST client. The client created by ServerConnection reads
        /// the current token from the AuthenticationService for each request (its
        /// AuthenticationHeaderHandler), and the callers pass the same token to
        /// AuthenticationService.UpdateToken, so the client keeps nothing of its own; a client not
        /// yet created (null) is allowed.
        /// </summary>
        internal static void SetJwt(this Lanneno.Api.Rest.Client.MelnorioClient client, string jwt)
        {
        }
    }
}
