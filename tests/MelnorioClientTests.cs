using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lanneno.Api.Model.Requests.Abnahmestelle;
using Lanneno.Api.Rest.Client;
using Lanneno.Common.Api.Models.Common;
using Xunit;

namespace Lanneno.Tests
{
    public class MelnorioClientTests
    {
        private class FixedHandler : HttpMessageHandler
        {
            private readonly HttpStatusCode _status;
            private readonly string _json;
            private readonly string _jwt;
            public HttpRequestMessage Request;
            public string Body;

            public FixedHandler(HttpStatusCode status, string json, string jwt = null)
            {
                _status = status;
                _json = json;
                _jwt = jwt;
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Request = request;
                Body = request.Content == null ? null : await request.Content.ReadAsStringAsync();
                var response = new HttpResponseMessage(_status) { Content = new StringContent(_json, Encoding.UTF8, "application/json") };
                if (_jwt != null)
                {
                    response.Headers.Add("X-New-Jwt", _jwt);
                }
                return response;
            }
        }

        private static MelnorioClient Client(FixedHandler handler)
        {
            return new MelnorioClient(new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:5000/") });
        }

        [Fact]
        public async Task SimpleArgumentsGoIntoTheQueryOfTheRuleRoute()
        {
            var handler = new FixedHandler(HttpStatusCode.OK, "true");

            bool exists = await Client(handler).Abnahmestelle_AbnahmestelleExistiertAsync(5, null, false);

            Assert.True(exists);
            Assert.Equal(HttpMethod.Get, handler.Request.Method);
            Assert.Equal("http://127.0.0.1:5000/api/Abnahmestelle/AbnahmestelleExistiert?firmaID=5&isDeleted=false", handler.Request.RequestUri.AbsoluteUri);
        }

        [Fact]
        public async Task ModelArgumentIsPostedAsJsonBody()
        {
            var handler = new FixedHandler(HttpStatusCode.OK, "");

            await Client(handler).Abnahmestelle_UmschreibenAsync(new UmschreibenRequest { ASID = 7, NeueFirmaID = 2 });

            Assert.Equal(HttpMethod.Post, handler.Request.Method);
            Assert.Equal("/api/Abnahmestelle/Umschreiben", handler.Request.RequestUri.AbsolutePath);
            Assert.Equal("application/json", handler.Request.Content.Headers.ContentType.MediaType);
            Assert.Contains("\"ASID\":7", handler.Body);
            Assert.Contains("\"NeueFirmaID\":2", handler.Body);
        }

        [Fact]
        public async Task ErrorStatusBecomesTypedApiException()
        {
            var notFound = new FixedHandler(HttpStatusCode.NotFound, "{\"UserMessage\":\"Nicht gefunden\"}");
            var serverError = new FixedHandler(HttpStatusCode.InternalServerError, "\"Absturz\"");

            var ex404 = await Assert.ThrowsAsync<ApiException<LannenoApiExceptionModel>>(() => Client(notFound).Postfachverwaltung_GetAsync(3));
            var ex500 = await Assert.ThrowsAsync<ApiException<string>>(() => Client(serverError).Postfachverwaltung_GetAsync(3));

            Assert.Equal(404, ex404.StatusCode);
            Assert.Equal("Nicht gefunden", ex404.Result.UserMessage);
            Assert.Equal(500, ex500.StatusCode);
            Assert.Equal("Absturz", ex500.Result);
        }

        [Fact]
        public async Task RenewedTokenInHeaderRaisesNewJwtReceived()
        {
            var handler = new FixedHandler(HttpStatusCode.OK, "true", jwt: "eyJ.neu.sig");
            var client = Client(handler);
            string received = null;
            client.NewJwtReceived += (sender, token) => received = token;

            await client.Abnahmestelle_AbnahmestelleExistiertAsync(1, 2, null);

            Assert.Equal("eyJ.neu.sig", received);
        }
    }
}
