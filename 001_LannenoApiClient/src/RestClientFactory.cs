/*
 * Builds RestSharp clients for one base URL that send a fixed access token as a Bearer header.
 * GetClient first builds the client options, where the certificate callback is replaced only when
 * validateSslCert is false, and then attaches the token authenticator.
 */
using RestSharp;
using RestSharp.Authenticators;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Lanneno.Api.Client
{
    public class RestClientFactory
    {
        public static RestClient GetClient(string baseUrl, string accessToken, bool validateSslCert = true)
        {
            var client = new RestClient(GetRestClientOptions(baseUrl, validateSslCert));

            // The authenticator is set on the client, so every request sent through this client
            // carries the same token.
            var jwtAuth = new LannenoJwtAuthenticator(accessToken);
            client.UseAuthenticator(jwtAuth);

            return client;
        }

        private static RestClientOptions GetRestClientOptions(string baseUrl, bool validateSslCert)
        {
            var clientOptions = new RestClientOptions(baseUrl);
            // With the default of true, no callback is set and standard certificate validation
            // applies.
            if (!validateSslCert)
            {
                clientOptions.RemoteCertificateValidationCallback = IgnoreSSLErrorsCallback;
            }
            return clientOptions;
        }

        private static bool IgnoreSSLErrorsCallback(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }
    }
}
