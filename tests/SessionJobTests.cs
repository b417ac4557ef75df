using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.User;
using lanneno.Graphics;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung;
using Verwaltung.Clients.Meldung;
using Verwaltung.Formulare.Benutzer;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The session jobs against the running stand-in server and its seed rows: signing in with frmLogin, choosing the
    /// user to sign in as, and the notices every window reads by number.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class SessionJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public SessionJobTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
        }

        /// <summary>
        /// The program's start as the Windows user mmuster: the proxy signs in, the REST client sends its token, the
        /// session is loaded.
        /// </summary>
        private void SignIn()
        {
            TestSession.SignIn(_authService, "mmuster", 7);
        }

        [Fact]
        public void FrmLogin_RefusesAWrongPasswordAWrongPictureCodeAndAnInactiveUser()
        {
            SignIn();
            using (var login = new frmLogin())
            {
                login.Show();
                void Anmelden(string benutzer, string passwort, bool codeRichtig)
                {
                    Field<Control>(login, "BenutzerTextBox").Text = benutzer;
                    login.PasswortTextBox.Text = passwort;
                    string code = Field<LoginCaptchaData>(login, "_captchaData").CaptchaCode;
                    Field<Control>(login, "CaptchaTextBox").Text = codeRichtig ? code : new string(code.Reverse().ToArray()) + "9";
                    Assert.Single(ClosingMessageBoxes(() => typeof(frmLogin).GetMethod("AnmeldenButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty })));
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);
                }

                Anmelden("mmuster", "sommer2024!", true);
                Anmelden("mmuster", "Sommer2024!", false);
                Anmelden("alt", "Alt2020!", true);
            }
        }

        [Fact]
        public void FrmLogin_APasswordChangeThatIsCancelled_LeavesSignInPossible()
        {
            SignIn();
            try
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblUser SET passworddate = 0 WHERE ID = 7");
                using (var login = new frmLogin())
                using (var timer = new Timer { Interval = 100 })
                {
                    login.Show();
                    Field<Control>(login, "BenutzerTextBox").Text = "mmuster";
                    login.PasswortTextBox.Text = "Sommer2024!";
                    Field<Control>(login, "CaptchaTextBox").Text = Field<LoginCaptchaData>(login, "_captchaData").CaptchaCode;
                    var geoeffnet = new List<Form>();
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form passwort in Application.OpenForms.OfType<frmPasswort>().ToList())
                        {
                            geoeffnet.Add(passwort);
                            passwort.Close();
                        }
                    };
                    timer.Start();
                    Click(login, "AnmeldenButton_Click");

                    Assert.Single(geoeffnet);
                    Assert.True(Field<Control>(login, "AnmeldenButton").Enabled);
                }
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblUser SET passworddate = 90 WHERE ID = 7");
            }
        }

        [Fact]
        public void AnmeldenAlsForm_OffersTheOtherActiveUsers()
        {
            SignIn();
            using (var form = new AnmeldenAlsForm())
            {
                var benutzer = (List<UserEntity>)Field<ListBox>(form, "lstBenutzer").DataSource;

                Assert.Contains("admin", benutzer.Select(user => user.UserID));
                Assert.DoesNotContain(benutzer, user => user.UserID == "mmuster" || user.UserID == "alt");
            }
        }

        [Fact]
        public void Notices_AreReadByTheirNumber_FromTheRepositoryAndTheServer()
        {
            SignIn();

            Assert.Equal("Für diesen Kunden besteht aktuell kein Portalzugang",
                MeldungRepository.Current.Get((int)lanneno.enums.Meldung.Meldung.PortalzugangNurFuerAktiveInakiveKundenErlaubt).Titel);
            Assert.Equal("Bankdaten_Blz_leer", new MeldungClient().GetMeldung(lanneno.enums.Meldung.Meldung.Bankdaten_Blz_leer));
        }
    

        [Fact]
        public void AnUnhandledError_IsReportedAndShowsTheMainWindowsErrorEntry()
        {
            SignIn();
            using (var main = new frmMain(new Lanneno.Api.Model.Requests.Launch.OpenEntityRequest()))
            {
                var fehler = new InvalidOperationException("Testfehler");
                Type program = typeof(frmMain).Assembly.GetType("Verwaltung.Program");
                // Main sets the handler's logger before it registers the handler.
                program.GetField("_logger", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger(lanneno.ServiceFactory.LoggerFactory, program));
                Assert.Single(ClosingMessageBoxes(() => program.GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { this, new System.Threading.ThreadExceptionEventArgs(fehler) })));

                Assert.True(Field<ToolStripMenuItem>(main, "tsmError").Available);
                Assert.Contains("Testfehler", Field<string>(main, "_sErrorMsg"));
            }
        }
    

        [Fact]
        public void ReleaseNotes_OfAPublishedRelease_AreTheApprovedOnes_AndTheInternalOnlyForTheExtendedRight()
        {
            SignIn();
            var verwaltung = new List<lanneno.Data.ReleaseHandler.ReleaseSoftware> { lanneno.Data.ReleaseHandler.ReleaseSoftware.Verwaltung };

            Assert.Equal(new[] { "2.9.0", "2.10.0" }, lanneno.Data.Repositories.ReleaseNotes.ReleaseRepository.Current
                .GetPublishedReleases(lanneno.Data.ReleaseHandler.ReleaseSoftware.Verwaltung).Select(release => release.Version).OrderBy(version => version.Length).ToArray());
            Assert.Equal(new[] { 2 }, lanneno.Data.Repositories.ReleaseNotes.ReleaseNotesRepository.Get(2, true, verwaltung).Select(note => note.IDReleaseNote).ToArray());
            Assert.Equal(new[] { 2, 3 }, lanneno.Data.Repositories.ReleaseNotes.ReleaseNotesRepository.Get(2, false, verwaltung).Select(note => note.IDReleaseNote).OrderBy(id => id).ToArray());
        }
    

        [Fact]
        public void ForgottenPassword_TheMailedCodeLetsTheUserSetANewPassword_AWrongCodeOrAddressDoesNot()
        {
            SignIn();
            var client = ServerConnection.MelnorioClient;

            Assert.Equal("0", client.Authentication_PasswortVergessen("falsch@example.org", "mmuster", null, null, 1));
            Assert.Equal("7", client.Authentication_PasswortVergessen("M.Muster@example.org", "mmuster", null, null, 1));
            Assert.Equal("", client.Authentication_PasswortVergessen("m.muster@example.org", null, 7, null, 2));
            string code = lanneno.SQL.SqlAccessor.GetDataTable("SELECT Code FROM tblPasswortCode WHERE IDUser = 7 ORDER BY ID DESC").Rows[0][0].ToString();
            Assert.Equal("0", client.Authentication_PasswortVergessen("m.muster@example.org", "mmuster", null, Guid.NewGuid().ToString(), 3));
            Assert.Equal("7", client.Authentication_PasswortVergessen("m.muster@example.org", "mmuster", null, code, 3));

            try
            {
                client.Authentication_SetzePasswort(7, new Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest { NeuesPasswort = "Winter2026!" });
                Assert.True(client.Authentication_Login("mmuster", "Winter2026!").LoginSuccess);
                Assert.False(client.Authentication_Login("mmuster", "Sommer2024!").LoginSuccess);
            }
            finally
            {
                client.Authentication_SetzePasswort(7, new Lanneno.Api.Model.Models.Authentication.SetzePasswortRequest { NeuesPasswort = "Sommer2024!" });
            }
        }
    }
}
