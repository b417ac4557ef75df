/*
 * Attaches the given access token to every request as an Authorization header using the Bearer
 * scheme.
 */
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Authenticators.OAuth2;

namespace Lanneno.Api.Client
{
    internal class LannenoJwtAuthenticator : OAuth2AuthorizationRequestHeaderAuthenticator
    {
        public LannenoJwtAuthenticator(string accessToken) : base(accessToken, "Bearer")
        {
        }
    }
}
