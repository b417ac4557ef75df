using System;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using LANNENO.UI.Winforms.Authentication;

namespace Verwaltung.Services
{
    /// <summary>
    /// Creates the one authenticated SOAP proxy and the one REST client at start (on the model of
    /// Entities.Publics.InitMelnorioService/InitMelnorioClient); the data side is in
    /// ServerConnection.Data.cs.
    /// </summary>
    public static partial class ServerConnection
    {
        private static HttpClient _httpClient;

        /// <summary>
        /// Must run before any SOAP call or SqlAccessor use. The proxy adds the user's JWT and the
        /// application identity to every call and waits without limit for an answer.
        /// </summary>
        public static void Init(AuthenticationService authService)
        {
            var proxy = new AuthenticatedMelnorioService(authService);
            proxy.Timeout = -1;
            proxy.AllowAutoRedirect = true;
            proxy.PreAuthenticate = true;
            UseProxy(proxy);
        }

        /// <summary>
        /// Throws if the MELNORIO2WebRefURL app setting is missing. Requests may run up to 300
        /// seconds; each carries the current JWT and the application identity.
        /// </summary>
        public static void InitRestClient(AuthenticationService authService)
        {
            var httpClientHandler = new HttpClientHandler
            {
                PreAuthenticate = true,
                AllowAutoRedirect = true
            };

            _httpClient = new HttpClient(new AuthenticationHeaderHandler(authService, httpClientHandler))
            {
                BaseAddress = new Uri(ConfigurationManager.AppSettings["MELNORIO2WebRefURL"]),
                Timeout = TimeSpan.FromSeconds(300)
            };

            var melnorioClient = new Lanneno.Api.Rest.Client.MelnorioClient(_httpClient);
            melnorioClient.NewJwtReceived += MelnorioClient_NewJwtReceived;
            UseRestClient(melnorioClient);
        }

        private static void MelnorioClient_NewJwtReceived(object sender, string token)
        {
            GlobalTokenManager.tokenManager.UpdateToken(token, GlobalTokenManager.SourceApp);
        }

        /// <summary>
        /// Adds the headers the REST server expects (Authorization with the bare JWT, apguid,
        /// appname) with the values current when each request is sent.
        /// </summary>
        private sealed class AuthenticationHeaderHandler : DelegatingHandler
        {
            private readonly AuthenticationService _authService;

            public AuthenticationHeaderHandler(AuthenticationService authService, HttpMessageHandler innerHandler) : base(innerHandler)
            {
                _authService = authService;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                string jwt = _authService.GetCurrentUserJwt();
                if (!string.IsNullOrEmpty(jwt))
                {
                    request.Headers.TryAddWithoutValidation("Authorization", jwt);
                }
                request.Headers.TryAddWithoutValidation("apguid", _authService.GetApplicationGuid());
                request.Headers.TryAddWithoutValidation("appname", _authService.GetApplicationName());
                return base.SendAsync(request, cancellationToken);
            }
        }
    }
}
