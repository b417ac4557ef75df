/*
 * Builds typed API clients for the company, first-sale and contact services, each over a fresh
 * HttpClient. Every property getter calls CreateHttpClient with a configuration key, which reads
 * that service's base address and puts the current user's JWT and the application identifiers into
 * the default request headers. Nothing is cached, so each property read yields a new client and
 * HttpClient carrying the user as of that moment.
 */
using lanneno.Konfiguration;
using lanneno.User;
using Lanneno.Company.Api.Client;
using Lanneno.FirstSale.Api.Client;
using Lanneno.Kontakt.Api.Client;
using System;
using System.Net.Http;

namespace lanneno.Provider
{
    public static class HttpClientProvider
    {
        public static void Init()
        {

        }

        public static CompanyClient CompanyApiClient
        {
            get
            {
                return new CompanyClient(CreateHttpClient("Services.CompanyApi.BasePath"));
            }
        }

        public static FirstSaleApiClient FirstSaleApiClient
        {
            get
            {
                return new FirstSaleApiClient(CreateHttpClient("Services.FirstSaleApi.BasePath"));
            }
        }

        public static KontaktClient KontaktClient
        {
            get
            {
                return new KontaktClient(CreateHttpClient("Services.KontaktApi.BasePath"));
            }
        }

        /// <summary>
        /// Uses the same base-path key as KontaktClient and GeschaeftspartnerKontaktClient, so all
        /// three clients target the same contact-service host.
        /// </summary>
        public static FileManagementClient KontaktFileManagementClient
        {
            get
            {
                return new FileManagementClient(CreateHttpClient("Services.KontaktApi.BasePath"));
            }
        }

        public static GeschaeftspartnerKontaktClient GeschaeftspartnerKontaktClient
        {
            get
            {
                return new GeschaeftspartnerKontaktClient(CreateHttpClient("Services.KontaktApi.BasePath"));
            }
        }

        private static HttpClient CreateHttpClient(string basePathKey)
        {
            var apiBasePath = KonfigurationService.Instance.GetValue<string>(basePathKey, throwException: true);
            // new Uri throws when the configured value is not an absolute URI, and the
            // Authorization header gets the JWT exactly as GetCurrentUserJwt returns it, with no
            // scheme prefix added here.
            return new HttpClient()
            {
                BaseAddress = new Uri(apiBasePath),
                DefaultRequestHeaders =
                {
                    { "Authorization", UserProviderService.Instance.GetCurrentUserJwt() },
                    { "apguid", UserProviderService.Instance.GetApplicationGuid() },
                    { "appname", UserProviderService.Instance.GetApplicationName() }
                }
            };
        }
    }
}
