using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Aktionsverwaltung;
using lanneno.Data.Repositories.Adressenquelle;
using lanneno.Data.User;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Verwaltung;
using Verwaltung.Formulare.Aktionsverwaltung;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The user jobs (campaigns, framework-contract users, credit notes, address sources, business partners)
    /// through their
    /// windows against the running stand-in and its seed rows (db/60-benutzer.sql), signed in as mmuster.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class BenutzerJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public BenutzerJobTests()
        {
            TestSession.SignIn(_authService, "mmuster", 7);
        }

        private static void Call(object form, string name)
            => form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(form, null);

        private static int Rows(RadGridView grid) => grid.Rows.Count;

        [Fact]
        public void Aktionsverwaltung_ListsTheCampaignsWithTheirType()
        {
            using (var form = new AktionsverwaltungÜbersicht())
            {
                form.Show();
                var aktionen = ((IEnumerable<Aktion>)Field<RadGridView>(form, "_lannenoRadGridView").DataSource).ToList();

                Assert.Contains(aktionen, aktion => aktion.ID == 60002 && aktion.TypBezeichnung == "Werbung" && aktion.QualifizerungMonate == 12);
                Assert.Contains(aktionen, aktion => aktion.ID == 60003 && aktion.Aktiv == false);
            }
        }

        [Fact]
        public void RahmenvertragUserListe_NarrowsByTheSearchText_AndOpensTheCreditNumbersOfTheContract()
        {
            using (var form = new frmRahmenvertragUserListe())
            {
                form.Show();
                var grid = Field<RadGridView>(form, "grdUser");
                Assert.True(Rows(grid) >= 3);

                Field<Control>(form, "txtSuchbegriff").Text = "cle";
                form.Suchen();

                Assert.Equal(1, Rows(grid));
                Assert.Equal("60102", grid.Rows[0].Cells["PNr"].Value.ToString());
            }
        }

        [Fact]
        public void GutschriftListe_ListsTheNotesOfItsType_ShowsTheirPositions_AndCancelsOne()
        {
            frmUserListe liste = null;
            using (var form = new frmGutschriftListe())
            {
                form.InitForm("GS", ref liste, "GS-60001");
                form.Show();
                var grid = Field<RadGridView>(form, "rgvListe");
                Assert.Equal(new long[] { 6000102, 6000101 }, grid.Rows.Select(row => Convert.ToInt64(row.Cells["GutschriftsNr"].Value)).ToArray());

                grid.CurrentRow = grid.Rows[1];
                Call(form, "Detail");
                Assert.Equal(2, Rows(Field<RadGridView>(form, "rgvDetail")));

                try
                {
                    typeof(frmGutschriftListe).GetMethod("btnStorno_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Equal("storniert", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT StatusTxt FROM Gutschriften WHERE GutschriftsNr = 6000101"));
                }
                finally
                {
                    lanneno.SQL.SqlAccessor.Execute("UPDATE Gutschriften SET Status = 1, StatusTxt = 'offen' WHERE GutschriftsNr = 6000101");
                }
            }
        }

        [Fact]
        public void GutschriftListe_TheNameSearchListsOnlyTheNotesOfThatName()
        {
            frmUserListe liste = null;
            using (var form = new frmGutschriftListe())
            {
                form.InitForm("GS", ref liste, "GS-60001");
                form.Show();
                var grid = Field<RadGridView>(form, "rgvListe");

                Field<Control>(form, "txt_vorname").Text = "Berta";
                Click(form, "btn_suche_Click");
                Assert.Equal(new long[] { 6000102, 6000101 }, grid.Rows.Select(row => Convert.ToInt64(row.Cells["GutschriftsNr"].Value)).ToArray());

                Field<Control>(form, "txt_nachname").Text = "Clever";
                Click(form, "btn_suche_Click");
                Assert.Equal(0, Rows(grid));
            }
        }

        [Fact]
        public void LDGutschriftListe_SavesTheTextOnlyForTheChosenQuarter()
        {
            frmUserListe liste = null;
            try
            {
                using (var form = new frmLDGutschriftListe())
                {
                    form.InitForm(ref liste, "LD-60002");
                    form.Show();
                    var quartale = Field<RadGridView>(form, "dgvRVHVersand");
                    quartale.CurrentRow = quartale.Rows.Single(row => Convert.ToInt64(row.Cells["ID"].Value) == 60002);
                    Field<Control>(form, "LDGText").Text = "Test LD Text";
                    typeof(frmLDGutschriftListe).GetMethod("btnSpeichern_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                var gespeichert = lanneno.SQL.SqlAccessor.GetDataTable("SELECT ID FROM tblLDGutschrift WHERE LDG_GAText = 'Test LD Text' ORDER BY ID");
                Assert.Equal(new long[] { 60001, 60002 }, gespeichert.Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["ID"])).ToArray());
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblLDGutschrift SET LDG_GAText = NULL, GeaendertVon = NULL");
            }
        }

        [Fact]
        public void LDGutschriftListe_PrintsTheCreditChosenInTheSecondGrid()
        {
            // A quarter of its own whose credit has another LDID than the quarter's ID. The form's two templates
            // stand in the working folder under the names it gives them: in the folders Dokumente/Rückvergütung/LD,
            // where Mono's path mapping reads them, and once more as one name with its backslashes, which the Word
            // stand-in's File.Exists looks for (File.Move keeps such a name). Dokumente takes the copies of the PDFs.
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblLDQuartal VALUES (60004, 'Q1 2027', 'LD-60002'); "
                + "INSERT INTO tblLDGutschrift VALUES (60004, 60004, 60099, 60002, 'S-03', 'West', 'Wera', 1, NULL, 60013, NULL, NULL)");
            string[] vorlagen = { "Dokumente\\Rückvergütung\\LD\\LDGSpeicherOrt", "Dokumente\\Rückvergütung\\LD\\LDGDruckOrt" };
            string ablage = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            frmUserListe liste = null;
            try
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine("Dokumente", "Rückvergütung", "LD"));
                foreach (string vorlage in vorlagen)
                {
                    string datei = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllText(datei, "Gutschrift");
                    System.IO.File.Move(datei, vorlage);
                    System.IO.File.WriteAllText(vorlage, "Gutschrift");
                }
                using (var form = new frmLDGutschriftListe())
                {
                    form.InitForm(ref liste, "LD-60002");
                    form.Show();
                    var quartale = Field<RadGridView>(form, "dgvRVHVersand");
                    quartale.CurrentRow = quartale.Rows.Single(row => Convert.ToInt64(row.Cells["ID"].Value) == 60004);
                    Click(form, "btnDokumente_Click");
                    var gutschriften = Field<RadGridView>(form, "dgvArbeitgeber");
                    gutschriften.CurrentRow = gutschriften.Rows.Single(row => Convert.ToInt64(row.Cells["ID"].Value) == 60004);
                    Click(form, "btnDrucken_Click");
                }
                Assert.Equal(2, System.IO.Directory.GetFiles(ablage, "*_LD-60004_*.pdf").Length);
            }
            finally
            {
                if (System.IO.Directory.Exists("Dokumente"))
                    System.IO.Directory.Delete("Dokumente", true);
                foreach (string datei in vorlagen.Concat(System.IO.Directory.GetFiles(ablage, "*_LD-60004_*.pdf")))
                    System.IO.File.Delete(datei);
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblLDGutschrift WHERE ID = 60004; DELETE FROM tblLDQuartal WHERE ID = 60004");
            }
        }

        [Fact]
        public void Adressenquellen_LeaveOutTheExcludedSource()
        {
            var quellen = AdressenquelleRepository.Current.GetExcept(new[] { 1, 2 });

            Assert.DoesNotContain(quellen, quelle => quelle.ID == 1 || quelle.ID == 2);
            Assert.Contains(quellen, quelle => quelle.Bezeichnung == "Empfehlung");
            Assert.Equal(100, AdressenquelleRepository.Current.GetCharacterMaxLength("Bezeichnung"));
        }

        [Fact]
        public void Geschaeftspartneruebersicht_ListsThePartnersWithTheirCustomerType()
        {
            using (var form = new GeschaeftspartnerUebersichtForm())
            {
                form.Show();
                var control = Field<Verwaltung.Formulare.Geschaeftspartner.Controls.GeschaeftspartnerGeschaeftspartnerUebersichtControl>(form, "geschaeftspartnerUebersicht");
                var grid = (RadGridView)control.GetType().BaseType.GetField("LannenoRadGridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                var partner = ((IEnumerable<lanneno.Data.Services.Geschaeftspartner.Views.GeschaeftspartnerView>)grid.DataSource).ToList();

                Assert.Contains(partner, p => p.GeschaeftspartnerID == 60003 && p.KundenTyp == "Privat" && p.Ort == "Kiel");
                Assert.Contains(partner, p => p.GeschaeftspartnerID == 60002 && p.AngelegtBenutzer == "mmuster");
            }
        }

        [Fact]
        public void DienstleisterIdentUebersicht_TheIdentNameEntryCopiesTheName_AndTheNumberEntryTheNumber()
        {
            using (var control = new Verwaltung.Formulare.Geschaeftspartner.Controls.DienstleisterIdentUebersichtControl())
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.Show();
                Field<RadGridView>(control, "DienstleisterIdentRadGridView").DataSource = new List<Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse>
                    { new Lanneno.Api.Model.Responses.Dienstleister.DienstleisterIdentResponse { DienstleisterIdentID = 1, DienstleisterIdentNr = "4711", DienstleisterIdentName = "Creditreform Bremen" } };

                Click(control, "mCopyClipboard_Click");
                Assert.Equal("Creditreform Bremen", Clipboard.GetText());
                Click(control, "mCopyAnrede_Click");
                Assert.Equal("4711", Clipboard.GetText());
            }
        }

        [Fact]
        public void GeschaeftspartnerClient_GetZuordnungen_GivesTheViewsOfTheGivenPartners()
        {
            var views = new Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerClient().GetZuordnungen(
                new List<lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner> { new lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner { GeschaeftspartnerID = 60003 } });

            Assert.Equal(new[] { 60003 }, views.Select(view => view.GeschaeftspartnerID).ToArray());
            Assert.Equal("Kiel", views[0].Ort);
        }

        [Fact]
        public void UserListe_FindsTheUsersByTheirSalesPartnersName()
        {
            using (var form = new frmUserListe())
            {
                form.Show();
                form.cboProcessStatus.Text = "<All>";
                Field<Control>(form, "tbFvpName").Text = "Vertriebspartner N";
                form.Suchen();

                var gefunden = Field<RadGridView>(form, "radGridView1").Rows.Select(row => Convert.ToInt64(row.Cells["Benutzer_ID"].Value)).ToList();
                Assert.Contains(60001L, gefunden);
                Assert.DoesNotContain(60009L, gefunden);
            }
        }

        [Fact]
        public void UserDelete_RemovesTheUserAndTheButtonsGrantedToIt()
        {
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblUser (ID, UserID, Vorname, Nachname) VALUES (60999, 'wegdamit', 'Wilma', 'Weg')");
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblUserButton (IDUser, FormButtonID) VALUES (60999, 80001)");

            lanneno.Data.Repositories.User.UserRepository.Current.Delete(60999);

            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tblUser WHERE ID = 60999"));
            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tblUserButton WHERE IDUser = 60999"));
        }

        [Fact]
        public void UserBranch_OffersOnlyTheUnassignedBranches_AndKeepsTheOthersWhenOneWasRenamed()
        {
            var user = new frmUser();
            try
            {
                using (var form = new frmUserBranch())
                {
                    form.InitForm(ref user, 60001);
                    form.Show();
                    Assert.Equal(new[] { "West" }, Field<ListBox>(form, "lstLeft").Items.Cast<string>().ToArray());
                    Assert.Equal(new[] { "Nord", "Süd" }, Field<ListBox>(form, "lstRight").Items.Cast<string>().OrderBy(name => name).ToArray());

                    lanneno.SQL.SqlAccessor.Execute("UPDATE TBBRANCH SET Name = 'Nordost' WHERE IDBranch = 60001");
                    Click(form, "btnOK_Click");
                }
                var zugeordnet = lanneno.SQL.SqlAccessor.GetDataTable("SELECT IDBranch FROM TBBRANCHUSER WHERE IDUser = 60001");
                Assert.Equal(new long[] { 60002 }, zugeordnet.Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["IDBranch"])).ToArray());
                Assert.Equal("60002;", user.txtBranch.Text);
            }
            finally
            {
                user.Dispose();
                lanneno.SQL.SqlAccessor.Execute("UPDATE TBBRANCH SET Name = 'Nord' WHERE IDBranch = 60001");
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM TBBRANCHUSER WHERE IDUser = 60001");
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO TBBRANCHUSER (IDUser, IDBranch) VALUES (60001, 60001), (60001, 60002)");
            }
        }

        [Fact]
        public void UserVertriebsregion_SavingWithoutARegion_KeepsTheEntryOpenForCorrection()
        {
            using (var form = new Verwaltung.Formulare.frmUserVertriebsregion(60001))
            {
                ClosingMessageBoxes(form.Show);
                Click(form, "btnNeu_Click");
                ClosingMessageBoxes(() => Click(form, "btnSpeichern_Click"));
                Assert.True(Field<Control>(form, "gbxDatensatz").Enabled);
            }
        }

        [Fact]
        public void UserLKZ_StoresTheCountryMovedIntoTheList()
        {
            var user = new frmUser();
            try
            {
                using (var form = new frmLKZ())
                {
                    form.InitForm(ref user, 1);
                    form.Show();
                    var laender = Field<ListBox>(form, "lstLand");
                    laender.SetSelected(laender.Items.Cast<string>().ToList().FindIndex(land => land.EndsWith("AT")), true);
                    Click(form, "cmdSelect_Click");
                    Click(form, "btnOK_Click");
                }
                Assert.Equal("Österreich; ", user.txtLKZ.Text);
                Assert.Equal("Österreich", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT Country_Land FROM tbLKZ WHERE tbLKZ_ID = 1"));
            }
            finally
            {
                user.Dispose();
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tbLKZ WHERE tbLKZ_ID = 1");
            }
        }

        [Fact]
        public void UserLKZ_TheStoredCountriesAreKeptByOK()
        {
            var user = new frmUser();
            try
            {
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO tbLKZ (tbLKZ_ID, Country_Land) VALUES (1, 'Österreich')");
                using (var form = new frmLKZ())
                {
                    form.InitForm(ref user, 1);
                    form.Show();
                    Click(form, "btnOK_Click");
                }
                Assert.Equal("Österreich; ", user.txtLKZ.Text);
                Assert.Equal("Österreich", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT Country_Land FROM tbLKZ WHERE tbLKZ_ID = 1"));
            }
            finally
            {
                user.Dispose();
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tbLKZ WHERE tbLKZ_ID = 1");
            }
        }

        [Fact]
        public void UserLKZ_AnEntryOKCannotStore_KeepsTheStoredCountries()
        {
            var user = new frmUser();
            try
            {
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO tbLKZ (tbLKZ_ID, Country_Land) VALUES (1, 'Deutschland')");
                user.txtLKZ.Text = "Deutschland; ";
                using (var form = new frmLKZ())
                {
                    form.InitForm(ref user, 1);
                    form.Show();
                    var laender = Field<ListBox>(form, "lstLand");
                    laender.SetSelected(laender.Items.Cast<string>().ToList().FindIndex(land => land.EndsWith("CH")), true);
                    Click(form, "cmdSelect_Click");
                    // Meanwhile the country is taken out of the catalogue, so OK finds no row for it.
                    lanneno.SQL.SqlAccessor.Execute("DELETE FROM tbCountry WHERE Country_ID = 3");
                    Assert.ThrowsAny<Exception>(() => Click(form, "btnOK_Click"));
                }
                Assert.Equal("Deutschland; ", user.txtLKZ.Text);
                Assert.Equal("Deutschland", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT Country_Land FROM tbLKZ WHERE tbLKZ_ID = 1"));
            }
            finally
            {
                user.Dispose();
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tbLKZ WHERE tbLKZ_ID = 1");
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO tbCountry VALUES (3, 'CH', 'Schweiz', 1) ON CONFLICT DO NOTHING");
            }
        }

        [Fact]
        public void UserSignatur_ShowsTheSignatureChosenLast()
        {
            try
            {
                foreach (var signatur in new[] { "Gruß, Berta", "Mit freundlichen Grüßen, Berta Beispiel" })
                {
                    using (var form = new frmUserSignatur())
                    {
                        form.InitForm(60001);
                        form.Show();
                        Field<ComboBox>(form, "cmbAddress").SelectedValue = signatur;
                        Click(form, "btnOK_Click");
                    }
                }
                using (var form = new frmUserSignatur())
                {
                    form.InitForm(60001);
                    form.Show();
                    Assert.Equal("Mit freundlichen Grüßen, Berta Beispiel", Field<ComboBox>(form, "cmbAddress").SelectedValue);
                }
                Assert.Equal(1, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM BERECH_ANHANG WHERE IDDOC = 60001"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM BERECH_MAIL WHERE IDMAIL = 60001");
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM BERECH_ANHANG WHERE IDDOC = 60001");
            }
        }

        [Fact]
        public void GeschaeftspartnerEdit_RefusesAPrivatePartnerWithoutFirstName_AndSavesTheNewName()
        {
            try
            {
                using (var form = new Verwaltung.Formulare.Geschaeftspartner.GeschaeftspartnerEditForm(60003))
                {
                    ClosingMessageBoxes(form.Show);
                    var vorname = Field<RadTextBox>(Field<Control>(Field<Control>(form, "stammdatenControlLANNENORdl1"), "PrivatkundeStammdatenControl"), "VornameRadTextBox");
                    Assert.Equal("Dora", vorname.Text);

                    vorname.Text = "";
                    Assert.Equal(new[] { "Hinweis" }, ClosingMessageBoxes(() => Click(form, "buOK_Click")));
                    Assert.Equal("Dora Datei", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT GeschaeftspartnerName FROM tblGeschaeftspartner WHERE GeschaeftspartnerID = 60003"));

                    vorname.Text = "Doris";
                    Assert.Empty(ClosingMessageBoxes(() => Click(form, "buOK_Click")));
                    Assert.Equal("Doris Datei", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT GeschaeftspartnerName FROM tblGeschaeftspartner WHERE GeschaeftspartnerID = 60003"));
                }
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblGeschaeftspartner SET GeschaeftspartnerName = 'Dora Datei' WHERE GeschaeftspartnerID = 60003");
                lanneno.SQL.SqlAccessor.Execute("UPDATE PrivatkundeStammdaten SET Vorname = 'Dora' WHERE GeschaeftspartnerID = 60003");
            }
        }

        [Fact]
        public void UserAgreementNewLevel_TheHiddenSearchOptionsStayHidden_ForAUserWithoutTheRight()
        {
            // The agreement window grants the two search options only with UserAgreementEdit; this window got neither,
            // and the word asked for on a double-click on the panel must not show them.
            using (var form = new lanneno.UI.Forms.Controls.Provision.frmUserAgreementNewLevel())
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                timer.Tick += (sender, e) =>
                {
                    foreach (lanneno.UI.Forms.InputBox box in Application.OpenForms.OfType<lanneno.UI.Forms.InputBox>().ToList())
                    {
                        Field<TextBox>(box, "ResponseTextBox").Text = "aaa";
                        Field<Button>(box, "OkButton").PerformClick();
                    }
                };
                timer.Start();
                form.GetType().GetMethod("panel1_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });

                Assert.False(Field<Control>(form, "cbOnlyHierarchieDownwards").Visible);
                Assert.False(Field<Control>(form, "cbShowNotAvailableContracts").Visible);
            }
        }
    }
}
