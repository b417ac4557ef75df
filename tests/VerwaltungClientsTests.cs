using System.Net.Http;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    [Collection("Verwaltung.ServerConnection")]
    public class VerwaltungClientsTests
    {
        public VerwaltungClientsTests()
        {
            // Program.Main sets the logger factory before anything else; SqlAccessor needs it.
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
        }

        [Fact]
        public void GasMarktgebietClient_TurnsTheJsonAnswerIntoMarketAreas()
        {
            string json = "[{\"ID\":2,\"Beschreibung\":\"THE\"},{\"ID\":5,\"Beschreibung\":\"NCG\"}]";
            using (var server = new VerwaltungSoapFake("GasMarktgebieteErmitteln", "<GasMarktgebieteErmittelnResult>" + VerwaltungSoapFake.Text(json) + "</GasMarktgebieteErmittelnResult>"))
            {
                ServerConnection.UseProxy(new MelnorioService { Url = server.Url });

                var marktgebiete = new GasMarktgebietClient().GasMarktgebieteErmitteln();

                Assert.Contains("GasMarktgebieteErmitteln", server.LastSoapAction);
                Assert.Equal(2, marktgebiete.Count);
                Assert.Equal(5, marktgebiete[1].ID);
                Assert.Equal("NCG", marktgebiete[1].Beschreibung);
            }
        }
    }
}
