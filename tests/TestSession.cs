using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.User;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The program's start against the running stand-in, as the job tests need it: the proxy signs in as the Windows
    /// user, the REST client sends its token, the configuration values come from the server and, for a user number, the
    /// session is loaded.
    /// </summary>
    internal static class TestSession
    {
        internal static void SignIn(AuthenticationService authService, string userName, long? idUser = null)
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
            ServerConnection.Init(authService);
            Assert.True(JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory(userName, "{}")).LoginSuccess);
            var httpClient = new System.Net.Http.HttpClient { BaseAddress = new Uri("http://127.0.0.1:5080/") };
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", authService.GetCurrentUserJwt());
            ServerConnection.UseRestClient(new MelnorioClient(httpClient));
            KonfigurationService.Instance = new KonfigurationService(new List<IKonfigurationService> { new ApiVariablenService(() => ServerConnection.MelnorioClient) });
            lanneno.User.UserProviderService.Instance = new lanneno.User.UserProviderService(authService, new Verwaltung.Authentification.CrmContextUserProviderRepository());
            if (idUser.HasValue)
            {
                Assert.Equal(idUser.Value, new UserLogin().CheckUser(idUser.Value, 0, false, true));
            }
        }

        /// <summary>
        /// Runs act signed in as mmuster (7) holding the given roles besides its own; the roles are taken away afterwards.
        /// </summary>
        internal static void AsMmusterWithRoles(AuthenticationService authService, Action act, params int[] idRollen)
        {
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tbl_UserRollen (IDUser, IDRolle) VALUES " + string.Join(", ", idRollen.Select(idRolle => $"(7, {idRolle})")));
            try
            {
                SignIn(authService, "mmuster", 7);
                lanneno.Data.Repositories.Berechtigungen.Rollen.RollenRepository.Current.Reset();
                act();
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute($"DELETE FROM tbl_UserRollen WHERE IDUser = 7 AND IDRolle IN ({string.Join(", ", idRollen)})");
                lanneno.Data.Repositories.Berechtigungen.Rollen.RollenRepository.Current.Reset();
            }
        }
    }
}
