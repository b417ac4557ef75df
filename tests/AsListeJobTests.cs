using System;
using System.Data;
using System.Net.Http;
using lanneno.Abnahmestellen;
using lanneno.Data.User;
using LANNENO.UI.Winforms.Authentication;
using Lanneno.Api.Model.Requests.Abnahmestelle;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Kunde;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// Reassigning a delivery point to another company (frmASZuordnung) through the clients and the service the
    /// window uses, against the running stand-in and its seed rows (db/40-asliste.sql).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class AsListeJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public AsListeJobTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
            ServerConnection.Init(_authService);
            Assert.True(JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory("mmuster", "{}")).LoginSuccess);
            var httpClient = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:5080/") };
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", _authService.GetCurrentUserJwt());
            ServerConnection.UseRestClient(new MelnorioClient(httpClient));
        }

        private static long FirmaDerAbnahmestelle(long asID)
            => Convert.ToInt64(ASUmschreibenService.GetAbnahmestellenListe(asID).Rows[0]["FirmaID"]);

        [Fact]
        public void Umschreiben_MovesTheDeliveryPointAndItsContractsToTheNewCompany()
        {
            var client = new AbnahmestellenClient();
            Assert.Equal((true, true), client.GetAbnahmestelleExistiert(40001, 40002, false));
            Assert.Equal(1, ASUmschreibenService.GetKontaktListe(40002, 40001).Rows.Count);

            Assert.False(client.AbnahmestelleUmschreiben(new UmschreibenRequest { ASID = 40002, AktuelleFirmaID = 40001, NeueFirmaID = 40002, UserID = 7 }).IsError);
            try
            {
                Assert.Equal(40002, FirmaDerAbnahmestelle(40002));
                Assert.Equal(0, ASUmschreibenService.GetKontaktListe(40002, 40001).Rows.Count);
                Assert.Equal(1, ASUmschreibenService.GetKontaktListe(40002, 40002).Rows.Count);
            }
            finally
            {
                client.AbnahmestelleUmschreiben(new UmschreibenRequest { ASID = 40002, AktuelleFirmaID = 40002, NeueFirmaID = 40001, UserID = 7 });
            }
            Assert.Equal(40001, FirmaDerAbnahmestelle(40002));
        }

        [Fact]
        public void Umschreiben_RefusesAPointOfAnotherCompany_AndTheTargetCheckSeesDeletedCompanies()
        {
            var client = new AbnahmestellenClient();
            Assert.Equal((true, false), client.GetAbnahmestelleExistiert(40002, 40002, false));
            Assert.True(client.AbnahmestelleUmschreiben(new UmschreibenRequest { ASID = 40002, AktuelleFirmaID = 40004, NeueFirmaID = 40002, UserID = 7 }).IsError);
            Assert.Equal(40001, FirmaDerAbnahmestelle(40002));

            var kunden = new KundeClient();
            Assert.Equal(1, kunden.GetFirma(40003).Value.Deleted);
            Assert.Equal(3, kunden.GetFirma(40004).Value.IDStatus);
        }
    }
}
