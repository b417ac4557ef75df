using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Data.Entities.User;
using lanneno.Data.User;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.Konfiguration;
using lanneno.SQL;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Berechtigungen;
using Verwaltung.Formulare.Berechtigungen;
using Verwaltung.Formulare.Fachbereiche;
using Verwaltung.Formulare.Gruppen;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The administration catalogues (departments, roles, user groups, country codes, buttons, saved
    /// searches, contact types per user) through their windows and classes, against the running stand-in and its
    /// seed rows (80-berechtigungen.sql).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class BerechtigungenJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public BerechtigungenJobTests()
        {
            TestSession.SignIn(_authService, "admin");
        }

        /// <summary>
        /// Closes each message box and error report the window opens (they are modal) and keeps its title.
        /// </summary>
        internal static List<string> ClosingMessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" || form.GetType().Name == "ExceptionDialog").ToList())
                    {
                        texts.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        internal static T Field<T>(object form, string name)
            => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        internal static void Click(object form, string handler)
            => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        [Fact]
        public void Fachbereiche_ListsTheDepartments_AndTheEditFormAsksForANameThenSaves()
        {
            using (var overview = new FachbereicheUebersichtForm())
            {
                ClosingMessageBoxes(overview.Show);
                var rows = (List<Fachbereich>)Field<Control>(overview, "bereichs_grid").GetType().GetProperty("DataSource").GetValue(Field<Control>(overview, "bereichs_grid"));
                Assert.Contains(rows, row => row.Bezeichnung == "Vertrieb Innendienst");
            }

            string name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var edit = new FachbereicheEditForm(null))
            {
                ClosingMessageBoxes(edit.Show);
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "button_save_Click")));
                Field<Control>(edit, "textBox_Bezeichnung").Text = name;
                ClosingMessageBoxes(() => Click(edit, "button_save_Click"));
            }
            Assert.Contains(FachbereichRepository.Current.Get(), row => row.Bezeichnung == name);
        }

        [Fact]
        public void Rollen_ASavedRoleIsListed_AndItsNumberIsTaken()
        {
            int id = RollenRepository.Current.GetNextId();
            new RollenClient().RolleAktualisieren(new lanneno.Data.Entities.Berechtigungen.Rollen.Rolle { ID = id, Beschreibung = "Testrolle", LangBeschreibung = "Darf testen" });

            Assert.True(RollenRepository.Current.CheckId(id));
            Assert.Contains(RollenRepository.Current.GetRollen(), rolle => rolle.ID == id && rolle.LangBeschreibung == "Darf testen");
        }

        [Fact]
        public void Gruppen_TheEditFormRefusesATakenNumber_AndAddsANewGroup()
        {
            long id = 89000 + DateTime.Now.Second * 10 + DateTime.Now.Millisecond % 10;
            using (var edit = new GruppeEditForm(null))
            {
                ClosingMessageBoxes(edit.Show);
                Field<Control>(edit, "txtGroup").Text = "Testgruppe";
                Field<Telerik.WinControls.UI.RadSpinEditor>(edit, "IDSpinEditor").Value = 80001;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(edit, "ApplyButton_Click")));
                Field<Telerik.WinControls.UI.RadSpinEditor>(edit, "IDSpinEditor").Value = id;
                ClosingMessageBoxes(() => Click(edit, "ApplyButton_Click"));
            }
            var client = new UserGroupsClient();
            Assert.Contains(client.AlleUserGroupsErmitteln(), gruppe => gruppe.ID == id && gruppe.Beschreibung == "Testgruppe");
            Assert.False(client.UserGroupInVerwendung(id));
            Assert.True(client.UserGroupInVerwendung(2));
        }

        [Fact]
        public void Laenderkennzeichen_ACodeACustomerCarriesIsInUse_AnUnusedOneIsDeleted()
        {
            var client = new LaenderkennzeichenClient();
            List<Laenderkennzeichen> alle = client.AlleLaenderkennzeichenErmitteln();
            Laenderkennzeichen deutschland = alle.Single(lkz => lkz.LKZ == "DE");
            Laenderkennzeichen schweiz = alle.Single(lkz => lkz.LKZ == "CH");

            Assert.True(client.LaenderkennzeichenInVerwendung(new[] { deutschland }));
            Assert.False(client.LaenderkennzeichenInVerwendung(new[] { schweiz }));
            Assert.Equal(32767, client.LaenderkennzeichenTableSchemaErmitteln().ColumnSchema("BESCHREIBUNG").CharacterMaxLength);
            client.LaenderkennzeichenLoeschen(new[] { schweiz });
            Assert.DoesNotContain(client.AlleLaenderkennzeichenErmitteln(), lkz => lkz.LKZ == "CH");
        }

        [Fact]
        public void ButtonsAndSavedSearches_AreListedWithTheirNames()
        {
            List<FormButton> buttons = FormButtonRepository.Current.Get();
            Assert.Contains(buttons, button => button.FormName == "frmFirma" && button.Button == "btnSpeichern");
            Assert.Contains(AbfrageSpeziellRepository.Current.Get(), abfrage => abfrage.Name == "Kunden nach Ort");
        }

        [Fact]
        public void Buttons_ABothGroupsHoldIsAssigned_TheOthersAreAvailable()
        {
            Assert.Equal(new[] { 80001 }, UserGroupButtonRepository.Current.GetAssignedElements(new[] { 1, 2 }).Select(button => button.FormButtonID).ToArray());
            Assert.Equal(new[] { 80002, 80003 }, UserGroupButtonRepository.Current.GetUnassignedElements(new[] { 1, 2 })
                .Select(button => button.FormButtonID).Where(id => id >= 80001 && id <= 80003).OrderBy(id => id).ToArray());
        }

        [Fact]
        public void SavedSearches_OneBothGroupsHoldIsAssigned()
        {
            Assert.Equal(new long[] { 80001 }, GruppenErweiterteSucheRepository.Current.GetAssignedElements(new[] { 1, 2 }).Select(abfrage => abfrage.ID).ToArray());
        }

        [Fact]
        public void Roles_TheOnesBothGroupsHoldAreAssigned()
        {
            Assert.Equal(new[] { 296, 308, 309, 408, 592 }, UserGroupRollenZuweisungRepository.Current.GetAssignedElements(new[] { 1, 2 }).Select(rolle => rolle.ID).OrderBy(id => id).ToArray());
        }

        [Fact]
        public void UserButtons_ListWhatTheUserHisGroupOrDepartmentHolds()
        {
            Assert.Equal(new[] { 80001, 80002 }, UserButtonRepository.Current.GetUserButton(9, 80003, 80002).Select(button => button.FormButtonID).OrderBy(id => id).ToArray());
        }

        [Fact]
        public void KontaktartUsers_ListsTheEditors_AndAnEditorsValues()
        {
            using (var form = new frmKontaktartUsers())
            {
                ClosingMessageBoxes(form.Show);
                var editors = Field<ListBox>(form, "ListBoxKontakterarten");
                Assert.Equal(new object[] { "80001", "80002" }, editors.Items.Cast<object>().ToArray());
                editors.SelectedIndex = 0;
                Assert.Equal(new object[] { "80101", "80102" }, Field<ListBox>(form, "SelectedPersListBox").Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void KontaktartUsers_TheSearchBoxNarrowsTheEditorsValuesByName()
        {
            using (var form = new frmKontaktartUsers())
            {
                ClosingMessageBoxes(form.Show);
                Field<ListBox>(form, "ListBoxKontakterarten").SelectedIndex = 0;
                Field<Control>(form, "textBox1").Text = "Kaiser";
                form.GetType().GetMethod("keyUpSearch", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.R) });
                Assert.Equal(new object[] { "Kaiser Anna, a.kaiser@example.org, 80001" }, Field<ListBox>(form, "ExistingValuesListBox").Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void Berechtigungszuweisung_SavesADepartmentsButton()
        {
            SqlAccessor.Execute("DELETE FROM tblFachbereichButton WHERE FachbereichID = 80001 AND FormButtonID = 80003");
            using (var form = new BerechtigungszuweisungForm(Suchbegriff.Fachbereiche, new List<long>(), new List<long>(), new List<int> { 80001 },
                new List<int>(), new List<long>(), new List<int>(), Suchbegriff.Button))
            {
                // Opened on the buttons tab through the constructor with owners and tab, which no caller in the code uses.
                ClosingMessageBoxes(form.Show);
                Field<Telerik.WinControls.UI.RadGridView>(form, "gvButtons").Rows.Single(row => ((FormButton)row.DataBoundItem).FormButtonID == 80003).IsCurrent = true;
                ClosingMessageBoxes(() => Click(form, "btnLowerAssign_Click"));
                ClosingMessageBoxes(() => Click(form, "btnAccept_Click"));
            }
            Assert.Equal(1, SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tblFachbereichButton WHERE FachbereichID = 80001 AND FormButtonID = 80003"));
        }

        [Fact]
        public void Berechtigungsuebersicht_ARolesHoldersAreListed()
        {
            using (var form = new frmBerechtigungsuebersicht())
            {
                ClosingMessageBoxes(form.Show);
                Field<Telerik.WinControls.UI.RadPageView>(form, "rpvAuswahl").SelectedIndex = 4;
                Field<Telerik.WinControls.UI.RadPageView>(form, "rpvDetails").SelectedIndex = 1;
                Field<Telerik.WinControls.UI.RadGridView>(form, "gvRollen").Rows.Single(row => ((Rolle)row.DataBoundItem).ID == 5).IsCurrent = true;
                Assert.Equal(new long[] { 2 }, ((List<UserGroupsEntity>)Field<Telerik.WinControls.UI.RadGridView>(form, "gvDetailGruppen").DataSource).Select(gruppe => gruppe.ID).ToArray());
            }
        }

        [Fact]
        public void RechteUebertragen_RefusesTheSameUser_AndCopiesTheRolesToAnother()
        {
            using (var form = new RechteÜbertragenForm())
            {
                ClosingMessageBoxes(form.Show);
                var von = Field<Telerik.WinControls.UI.RadGridView>(form, "grdVon");
                var nach = Field<Telerik.WinControls.UI.RadGridView>(form, "grdNach");
                von.Rows.First(row => Convert.ToInt64(row.Cells["ID"].Value) == 9).IsCurrent = true;
                nach.Rows.First(row => Convert.ToInt64(row.Cells["ID"].Value) == 9).IsCurrent = true;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(form, "btnOk_Click")));
                nach.Rows.First(row => Convert.ToInt64(row.Cells["ID"].Value) == 60002).IsCurrent = true;
                ClosingMessageBoxes(() => Click(form, "btnOk_Click"));
            }
            Assert.Equal(1, SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tblUserRollen WHERE IDUser = 60002 AND IDRolle = 5"));
        }

        [Fact]
        public void RechteUebertragen_WithNoRowOnOneSide_SaysSoInsteadOfFailing()
        {
            using (var form = new RechteÜbertragenForm())
            {
                ClosingMessageBoxes(form.Show);
                Field<Telerik.WinControls.UI.RadGridView>(form, "grdVon").Rows.First(row => Convert.ToInt64(row.Cells["ID"].Value) == 9).IsCurrent = true;
                Field<Telerik.WinControls.UI.RadGridView>(form, "grdNach").CurrentRow = null;
                Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(form, "btnOk_Click")));
            }
        }

        [Fact]
        public void VerKontaktart_ListsTheContactTypes_AsFrmKontaktartReadsThem()
        {
            using (var form = new frmVerKontaktart())
            {
                ClosingMessageBoxes(form.Show);
                var rows = ((System.Data.DataTable)Field<Telerik.WinControls.UI.RadGridView>(form, "grdKontaktarten").DataSource).Rows.Cast<System.Data.DataRow>();
                Assert.Equal(new[] { "Telefonat", "Besuch", "E-Mail", "Brief" }, rows.Select(row => (string)row["Anzeige"]).ToArray());
            }
        }

        [Fact]
        public void ColumnSchemas_AnswerUnderTheSpellingTheClientAsks()
        {
            Assert.Equal(32767, SqlAccessor.GetSchema("tblFachbereich").ColumnSchema("Bezeichnung").CharacterMaxLength);
            Assert.Null(SqlAccessor.GetSchema("tblFachbereich").ColumnSchema("bezeichnung"));
        }
    }
}
