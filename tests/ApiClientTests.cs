using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lanneno.Company.Api.Client;
using Xunit;

namespace Lanneno.Tests
{
    public class ApiClientTests
    {
        private class JsonHandler : HttpMessageHandler
        {
            public HttpRequestMessage Request;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Request = request;
                var json = "{\"Predictions\":[{\"Name\":\"Acme GmbH\",\"Ort\":\"Köln\"}]}";
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") });
            }
        }

        [Fact]
        public async Task CompanyAutoCompleteUsesRouteRuleAndReadsJson()
        {
            var handler = new JsonHandler();
            var client = new CompanyClient(new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:5000/") });

            var response = await client.AutoCompleteAsync("Ac me");

            Assert.Equal(HttpMethod.Get, handler.Request.Method);
            Assert.Equal("http://127.0.0.1:5000/api/Company/AutoComplete?needle=Ac%20me", handler.Request.RequestUri.AbsoluteUri);
            Assert.Equal("Acme GmbH", response.Predictions[0].Name);
            Assert.Equal("Köln", response.Predictions[0].Ort);
        }
    }
}
