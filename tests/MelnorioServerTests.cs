using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Graphics;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.Services.Variablen;
using System.Data;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using lanneno.Data.User;
using lanneno.SQL;
using LANNENO.UI.Winforms.Authentication;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Lanneno.Api.Model.Requests.Launch;
using Verwaltung;
using Verwaltung.Session;
using Verwaltung.Clients.OpenEntity;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The client's own SOAP proxy, REST client and SqlAccessor against the running stand-in
    /// application server (stubs/MelnorioServer, started by .ci/run) and its seeded database.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class MelnorioServerTests
    {
        // The URL of 016_Verwaltung/App.config (MELNORIO2WebRefURL); the SOAP URL is the Settings default.
        private const string RestUrl = "http://127.0.0.1:5080/";

        private readonly AuthenticationService _authService = new AuthenticationService();

        public MelnorioServerTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
        }

        private MelnorioClient RestClient()
        {
            var httpClient = new HttpClient { BaseAddress = new Uri(RestUrl) };
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", _authService.GetCurrentUserJwt());
            var client = new MelnorioClient(httpClient);
            client.NewJwtReceived += (sender, token) => _authService.UpdateToken(token, null);
            return client;
        }

        /// <summary>
        /// Signs in through the SOAP proxy as the Windows user mmuster; the REST client then sends
        /// the token the proxy keeps (the test host has no MELNORIO2WebRefURL for InitRestClient).
        /// </summary>
        private void SignIn()
        {
            ServerConnection.Init(_authService);
            Assert.True(JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory("mmuster", "{}")).LoginSuccess);
            MelnorioClient client = RestClient();
            ServerConnection.UseRestClient(client);
        }

        private static string UserNameIn(string jwt)
        {
            return new JwtSecurityTokenHandler().ReadJwtToken(jwt).Claims.First(claim => claim.Type == "Username").Value;
        }

        [Fact]
        public void AuthenticationLogin_AcceptsTheRightPassword_AndHandsOverAJwtForTheUser()
        {
            LoginResult result = RestClient().Authentication_Login("mmuster", "Sommer2024!");

            Assert.True(result.LoginSuccess);
            Assert.Equal(7, result.IdUser);
            Assert.Equal("mmuster", UserNameIn(_authService.GetCurrentUserJwt()));
            Assert.True(new JwtSecurityToken(_authService.GetCurrentUserJwt()).ValidTo > DateTime.UtcNow);
        }

        [Fact]
        public void AuthenticationLogin_RefusesAWrongPassword_WithoutAToken()
        {
            LoginResult result = RestClient().Authentication_Login("mmuster", "sommer2024!");

            Assert.False(result.LoginSuccess);
            Assert.Equal("", _authService.GetCurrentUserJwt());
        }

        [Fact]
        public void LoginActiveDirectory_SignsInAnIntranetUser_AndTheProxyKeepsTheToken()
        {
            ServerConnection.Init(_authService);
            Assert.ThrowsAny<System.Net.WebException>(() => SqlAccessor.GetDataTable("SELECT 1"));

            var result = JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory("mmuster", "{}"));
            var unknown = JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory("alt", "{}"));

            Assert.True(result.LoginSuccess);
            Assert.Equal(7, result.IdUser);
            Assert.False(unknown.LoginSuccess);
            Assert.Equal("mmuster", UserNameIn(_authService.GetCurrentUserJwt()));
        }

        [Fact]
        public void LoginAsOtherUser_NeedsThePasswordAndTheRight()
        {
            ServerConnection.Init(_authService);

            var allowed = JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginAsOtherUser("admin", "Admin2024!", "mmuster"));
            var withoutRight = JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginAsOtherUser("mmuster", "Sommer2024!", "admin"));

            Assert.True(allowed.LoginSuccess);
            Assert.Equal(7, allowed.IdUser);
            Assert.False(withoutRight.LoginSuccess);
        }

        [Fact]
        public void UserLogin_CompletesTheSignIn_WithTheSessionOfTheUser()
        {
            SignIn();
            lanneno.User.UserProviderService.Instance = new lanneno.User.UserProviderService(_authService, new Verwaltung.Authentification.CrmContextUserProviderRepository());

            Assert.Equal(7, new UserLogin().CheckUser(7, 0, false, true));
            Assert.Equal("mmuster", UserSession.Current.GetUserName());
            Assert.Equal(0, new UserLogin().CheckUser(404, 0, false, true));
        }

        [Fact]
        public void FrmLogin_SignsInTheSeededUser_WithUserPasswordAndPictureCode()
        {
            SignIn();
            KonfigurationService.Instance = new KonfigurationService(new List<IKonfigurationService> { new ApiVariablenService(() => ServerConnection.MelnorioClient) });
            lanneno.User.UserProviderService.Instance = new lanneno.User.UserProviderService(_authService, new Verwaltung.Authentification.CrmContextUserProviderRepository());

            using (var login = new frmLogin())
            {
                login.Show();
                Field<Control>(login, "BenutzerTextBox").Text = "mmuster";
                login.PasswortTextBox.Text = "Sommer2024!";
                Field<Control>(login, "CaptchaTextBox").Text = Field<LoginCaptchaData>(login, "_captchaData").CaptchaCode;
                typeof(frmLogin).GetMethod("AnmeldenButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });

                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("mmuster", UserSession.Current.GetUserName());
            }
        }

        [Fact]
        public void SqlAccessor_SendsTSqlThroughTheServer_AndGetsTheRowsBackAsATable()
        {
            SignIn();

            SqlAccessor.ExecuteSQL("UPDATE [dbo].[tblUser] SET Telefon = 'O''Neil 0421' WHERE ID = 1");
            DataTable table = SqlAccessor.GetDataTable(
                "SELECT TOP 1 [Vorname], Nachname, Telefon FROM dbo.vwusers WITH (NOLOCK) WHERE ISNULL(live, 0) = 1 AND Telefon <> '[x]' ORDER BY userid");

            Assert.Equal(1, table.Rows.Count);
            Assert.Equal("Ada", table.Rows[0]["Vorname"]);
            Assert.Equal("O'Neil 0421", table.Rows[0]["Telefon"]);
        }

        [Fact]
        public void VariableWert_GivesTheValueOfAKnownName_AndNullForAnUnknownOne()
        {
            MelnorioClient client = RestClient();

            Assert.Equal("120", client.VariableWert_GetVariableWert("MaxDocFileNameLength").Wert);
            Assert.Null(client.VariableWert_GetVariableWert("GibtEsNicht").Wert);
        }

        [Fact]
        public void OpenEntityClient_FindsTheEntityOfALaunchGuid_AndTheCompanyOfACallingNumber()
        {
            SignIn();
            var client = new OpenEntityClient();

            OpenEntityRequest launch = client.GetEntityForGuid(new Guid("6f1c2a52-8d3e-4b7a-9c11-2f0e5d4b8a01"));
            OpenEntityRequest unknown = client.GetEntityForGuid(Guid.NewGuid());

            Assert.True(launch.EntityFound);
            Assert.Equal("Firmen", launch.Table);
            Assert.Equal(4711, launch.EntityID);
            Assert.False(unknown.EntityFound);
            Assert.Equal(4712, client.GetEntityForPhoneNumber("43421123456"));
            Assert.Null(client.GetEntityForPhoneNumber("+49 421 999"));
        }
    }
}
