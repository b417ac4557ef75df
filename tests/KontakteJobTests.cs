using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Mail;
using lanneno.Data.User;
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Textbausteine;
using lanneno.Konfiguration;
using lanneno.Mail;
using lanneno.SQL;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung;
using Verwaltung.Clients.FirstSale.Anschreiben;
using Verwaltung.Formulare.Signaturen;
using Verwaltung.Formulare.Textbausteine;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The letter, blacklist, signature, resubmission, text-module and mail jobs against the running stand-in
    /// server and its seed rows (50-kontakte.sql), signed in as mmuster.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class KontakteJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public KontakteJobTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
            SignIn();
        }

        private void SignIn()
        {
            TestSession.SignIn(_authService, "mmuster", 7);
        }

        /// <summary>
        /// Runs the action and closes each message box and error report it opens (they are modal); their texts.
        /// </summary>
        private static List<string> ClosingMessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" || form.GetType().Name == "ExceptionDialog").ToList())
                    {
                        texts.Add(string.Join(" ", box.Controls.Cast<Control>().Select(control => control.Text)) + box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        private static long Count(string sql) => SqlAccessor.GetValue<long>(sql);

        [Fact]
        public void Textbausteine_ListTheUsersModules_AndTheEditorSavesANewOneWithAName()
        {
            using (var form = new frmTextbausteine())
            {
                ClosingMessageBoxes(form.Show);
                var dataSet = Field<TextbausteineDataSet>(form, "_textbausteineDataSet");
                var namen = dataSet.tblTextbaustein.Select(row => row.Name).ToList();
                // mmuster works in department 50001 (Vertrieb): modules without a department and those of 50001.
                Assert.Contains("Anrede förmlich", namen);
                Assert.Contains("Gruß Vertrieb", namen);
                Assert.DoesNotContain("Vertragsbestätigung", namen);

                using (var edit = new frmTextbausteinEdit(null, dataSet))
                {
                    edit.Show();
                    Assert.Single(ClosingMessageBoxes(() => Click(edit, "btnSpeichern_Click")));
                    Field<TextBox>(edit, "txtName").Text = "Test Rückfrage";
                    Field<TextBox>(edit, "txtText").Text = "bitte rufen Sie uns an.";
                    try
                    {
                        Assert.Empty(ClosingMessageBoxes(() => Click(edit, "btnSpeichern_Click")));
                        Assert.Equal(1, Count("SELECT COUNT(*) FROM tblTextbaustein WHERE Name = 'Test Rückfrage'"));
                        Assert.Equal(1, Count("SELECT COUNT(*) FROM Textbausteine WHERE textbaustein_id IN (SELECT ID FROM tblTextbaustein WHERE Name = 'Test Rückfrage') AND user_id = 7"));
                    }
                    finally
                    {
                        SqlAccessor.ExecuteSQL("DELETE FROM tblTextbaustein WHERE Name = 'Test Rückfrage'");
                    }
                }
            }
        }

        [Fact]
        public void Textbausteinauswahl_ListsTheUsersOwnModules_AndTheCategoryNarrowsThem()
        {
            using (var form = new frmTextbausteinAuswahl())
            {
                ClosingMessageBoxes(form.Show);
                var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "gridTextbausteine");
                // mmuster owns 50001 (no department) and 50002 (department 50001, not his client's); admin's are not his.
                Assert.Equal(new[] { "Anrede förmlich" }, ((DataView)grid.DataSource).Cast<DataRowView>().Select(row => row["Name"]).ToArray());
                Assert.Equal("Sehr geehrte Damen und Herren,", form.TextbausteinText);

                var kategorie = Field<Telerik.WinControls.UI.RadDropDownList>(form, "ddlKategorie");
                kategorie.SelectedIndex = kategorie.Items.IndexOf(kategorie.Items.First(item => item.Text == "Abschluss"));
                Assert.Empty(((DataView)grid.DataSource).Cast<DataRowView>());
                Assert.Null(form.TextbausteinText);
            }
        }

        [Fact]
        public void Textbausteine_WithoutASubjectArea_ListTheUsersOwnModules()
        {
            // Subject area 0 sets no area restriction; the owner filter alone must stand.
            var namen = Textbaustein.GetTextbausteine(0, 7).Cast<DataRowView>().Select(row => (string)row["Name"]).ToList();
            Assert.Contains("Anrede förmlich", namen);
            Assert.DoesNotContain("Rückruf", namen);
        }

        [Fact]
        public void TextbausteinSave_WritesOnlyWhatChanged_AfterALoad()
        {
            var handler = new TextbausteineDataHandler();
            var dataSet = new TextbausteineDbHandler().LoadDataSet(null);
            var row = dataSet.tblTextbaustein.FindByID(50001);
            string before = row.Beschreibung;
            row.Beschreibung = "Guten Tag,";
            try
            {
                handler.SaveDataSet(dataSet);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM tblTextbaustein WHERE ID = 50001 AND Beschreibung = 'Guten Tag,'"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM tblTextbaustein WHERE Name = 'Anrede förmlich'"));
            }
            finally
            {
                SqlAccessor.ExecuteSQL("UPDATE tblTextbaustein SET Beschreibung = '" + before + "' WHERE ID = 50001");
            }
        }

        [Fact]
        public void Blacklisten_AddAPhoneNumberOnce_AndTheAddressFilterNarrows()
        {
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    using (var form = new frmBlackliste())
                    {
                        form.Show();
                        Assert.Single(ClosingMessageBoxes(() => Click(form, "btnSpeichern_Click")));
                        Field<LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl>(form, "TelefonControl").Number = "4210000042";
                        Assert.Empty(ClosingMessageBoxes(() => Click(form, "btnSpeichern_Click")));
                    }
                }
                Assert.Equal(1, Count("SELECT COUNT(*) FROM tblCancelledCalls WHERE Rufnummer = '4210000042'"));
            }
            finally
            {
                SqlAccessor.ExecuteSQL("DELETE FROM tblCancelledCalls WHERE Rufnummer = '4210000042'");
            }

            using (var form = new frmBlacklist())
            {
                form.Show();
                var table = Field<DataTable>(form, "blacklistTable");
                Assert.Equal(3, table.DefaultView.Count);
                Field<TextBox>(form, "txtFilter").Text = "muster";
                Assert.Equal(new[] { "info@muster-gmbh.example", "einkauf@muster-gmbh.example" },
                    table.DefaultView.Cast<DataRowView>().Select(row => (string)row["eMail adresse"]).ToArray());
            }
        }

        [Fact]
        public void Signaturen_AreListed_AndAnAssignedOneIsNotDeleted()
        {
            using (var form = new SignaturenUebersichtForm())
            {
                ClosingMessageBoxes(form.Show);
                var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "grdSignaturen");
                Assert.Equal(new[] { "Standard Vertrieb", "Kundenservice", "Persönlich Admin" },
                    ((IEnumerable<Signatur>)grid.DataSource).Where(s => s.SignaturID < 50100).Select(s => s.Name).ToArray());
            }
            // Signature 50001 is used by a sent communication, 50002 by nothing.
            Assert.True(lanneno.Data.Repositories.Signaturen.SignaturRepository.Current.IstZugewiesen(50001));
            Assert.False(lanneno.Data.Repositories.Signaturen.SignaturRepository.Current.IstZugewiesen(50002));
        }

        [Fact]
        public void Signaturen_AGroupsStandardIsTheOneItsAssignmentMarks()
        {
            // Group 1 is assigned 50001 as its standard and 50002 beside it; no signature is owned by the group.
            Assert.Equal((long?)50001, lanneno.Data.Repositories.Signaturen.SignaturRepository.Current.GetStandardGroupSignatur(1)?.SignaturID);
        }

        [Fact]
        public void Kontaktarten_AContactsOwnTypeIsOffered_EvenToAUserWithoutTheRightToChooseIt()
        {
            // User 9 of group 2 holds no category right; the contact's type 50002 still stands in its list.
            Assert.Equal(new long[] { 50002 }, lanneno.Data.Repositories.Kontakt.KontaktartenRepository
                .GetZugeordneteKontaktartenMitAusnahme(new List<int> { 0 }, 50002, 9, 2).Select(art => art.ID).ToArray());
        }

        [Fact]
        public void SignaturZuweisung_ShowsTheUsersAssignedToTheSignature()
        {
            using (var form = new SignaturZuweisungForm())
            {
                ClosingMessageBoxes(form.Show);
                Field<Telerik.WinControls.UI.RadPageView>(form, "radPageView1").SelectedPage = Field<Telerik.WinControls.UI.RadPageViewPage>(form, "RadPPZuordnung");
                Field<Telerik.WinControls.UI.RadPageView>(form, "radPageView2").SelectedPage = Field<Telerik.WinControls.UI.RadPageViewPage>(form, "RadPPAppRechte");
                var signaturen = Field<Telerik.WinControls.UI.RadGridView>(form, "rGV_Signaturen");
                signaturen.CurrentRow = signaturen.Rows.Single(row => ((Signatur)row.DataBoundItem).SignaturID == 50001);

                // User 7 holds signature 50001 (tblUserSignatur).
                var zugeordnet = (IEnumerable<lanneno.Data.Entities.User.UserEntity>)Field<Telerik.WinControls.UI.RadGridView>(form, "rGV_DB_Alle").DataSource;
                Assert.Equal(new long[] { 7 }, zugeordnet.Select(user => user.ID).ToArray());
            }
        }

        [Fact]
        public void SignaturZuweisung_SwappingTheAssignedUserForAnother_StoresTheSwap()
        {
            try
            {
                long neu;
                using (var form = new SignaturZuweisungForm())
                {
                    ClosingMessageBoxes(form.Show);
                    Field<Telerik.WinControls.UI.RadPageView>(form, "radPageView1").SelectedPage = Field<Telerik.WinControls.UI.RadPageViewPage>(form, "RadPPZuordnung");
                    Field<Telerik.WinControls.UI.RadPageView>(form, "radPageView2").SelectedPage = Field<Telerik.WinControls.UI.RadPageViewPage>(form, "RadPPAppRechte");
                    var signaturen = Field<Telerik.WinControls.UI.RadGridView>(form, "rGV_Signaturen");
                    signaturen.CurrentRow = signaturen.Rows.Single(row => ((Signatur)row.DataBoundItem).SignaturID == 50001);

                    // User 7 out of the assigned grid, another user in (the arrow between the grids): as many
                    // assigned rows as stored, but not the same.
                    var zugeordnet = Field<Telerik.WinControls.UI.RadGridView>(form, "rGV_DB_Alle");
                    zugeordnet.CurrentRow = zugeordnet.Rows.Single(row => ((lanneno.Data.Entities.User.UserEntity)row.DataBoundItem).ID == 7);
                    Click(form, "radButton_Anlagen_App_Click");
                    var frei = Field<Telerik.WinControls.UI.RadGridView>(form, "rGV_DDB_Alle");
                    var zeile = frei.Rows.First(row => ((lanneno.Data.Entities.User.UserEntity)row.DataBoundItem).ID != 7);
                    frei.ClearSelection();
                    zeile.IsSelected = true;
                    neu = ((lanneno.Data.Entities.User.UserEntity)zeile.DataBoundItem).ID;
                    Click(form, "radButton_Entfernen_App_Click");
                    ClosingMessageBoxes(() => Click(form, "radBSpeichernSchliesen_Click"));
                }

                Assert.Equal(new[] { neu }, lanneno.Data.Repositories.User.UserRepository.Current.GetUserFuerSignatur(50001, true).Select(user => user.ID).ToArray());
            }
            finally
            {
                SqlAccessor.ExecuteSQL("DELETE FROM tblUserSignatur WHERE SignaturID = 50001");
                SqlAccessor.ExecuteSQL("INSERT INTO tblUserSignatur (SignaturID, UserID, StandardSignatur) VALUES (50001, 7, true)");
            }
        }

        [Fact]
        public void SignaturZuweisung_SaveAndClose_ClosesTheDialog()
        {
            int ticks = 0;
            bool nochOffen = false;
            using (var form = new SignaturZuweisungForm())
            using (var timer = new Timer { Interval = 300 })
            {
                // First tick: save and close on the assignment page; a second tick comes only while the dialog stays open.
                timer.Tick += (sender, e) =>
                {
                    if (ticks++ == 0)
                    {
                        Field<Telerik.WinControls.UI.RadPageView>(form, "radPageView1").SelectedPage = Field<Telerik.WinControls.UI.RadPageViewPage>(form, "RadPPZuordnung");
                        Click(form, "radBSpeichernSchliesen_Click");
                        return;
                    }
                    timer.Stop();
                    nochOffen = true;
                    form.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                ClosingMessageBoxes(() => form.ShowDialog());
            }
            Assert.False(nochOffen);
        }

        [Fact]
        public void FirstSaleAnschreiben_AreListedWithTheirPriority_AndDeleted()
        {
            SqlAccessor.ExecuteSQL("INSERT INTO tblFirstSaleAnschreiben (ID, Stichwort, VersandPrioritaet) VALUES (50090, 'Test Anschreiben', 3)");
            var client = new FirstSaleAnschreibenClient();
            var anschreiben = client.GetFirstSaleAnschreiben();
            Assert.Equal("Hoch", anschreiben.Single(a => a.ID == 50001).MailQueuePrioritaet);
            Assert.Equal("Niedrig", anschreiben.Single(a => a.ID == 50090).MailQueuePrioritaet);

            client.DeleteFirstSaleAnschreiben(new[] { 50090 });

            Assert.DoesNotContain(client.GetFirstSaleAnschreiben(), a => a.ID == 50090);
        }

        [Fact]
        public void WiederVorlage_ListsTheUsersResubmissions_DueOrAll()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var form = new frmWiederVorlage())
                {
                    ClosingMessageBoxes(form.Show);
                    var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "dgvWVList");
                    // From today on mmuster has none; without the date filter the one of 11.12.2026 with its full number.
                    Assert.Empty(((DataTable)grid.DataSource).Rows.Cast<DataRow>());
                    Field<CheckBox>(form, "grbKunde").Checked = true;
                    ClosingMessageBoxes(() => Click(form, "btn_DelClick"));
                    DataRow row = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single();
                    Assert.Equal("Hotel Alpenrose", row["Firma"]);
                    Assert.Equal("+435125550303", row["Telefon"]);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void WiederVorlage_AnEntryGetsAnotherEmployee_AndIsHandedOver_AnUnknownUserIsRefused()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            var texts = new List<string>();
            // Answers the input dialog with the next name and each question with Yes; closes other message boxes.
            var eingaben = new Queue<string>();
            void Antworten(object sender, EventArgs e)
            {
                foreach (Form offen in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (offen is Verwaltung.Formulare.Allgemein.frmEingabeDialog && eingaben.Count > 0)
                    {
                        Field<Control>(offen, "txtEingabe").Text = eingaben.Dequeue();
                        Click(offen, "btnOk_Click");
                    }
                    else if (offen.GetType().Name == "MessageBoxForm" || offen.GetType().Name == "ExceptionDialog")
                    {
                        texts.Add(offen.Text);
                        var ja = offen.Controls.OfType<Button>().FirstOrDefault(button => button.DialogResult == DialogResult.Yes || button.Text.Replace("&", "") == "Yes");
                        if (ja != null) ja.PerformClick(); else offen.Close();
                    }
                }
            }
            try
            {
                using (var timer = new Timer { Interval = 100 })
                using (var form = new frmWiederVorlage())
                {
                    timer.Tick += Antworten;
                    timer.Start();
                    form.Show();
                    var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "dgvWVList");
                    Field<CheckBox>(form, "grbKunde").Checked = true;
                    Click(form, "btn_DelClick");
                    // mmuster's entry of the customer 50003, whose contact 50003 is admin's.
                    grid.Rows.Single().IsSelected = true;

                    eingaben.Enqueue("niemand");
                    Field<ToolStripMenuItem>(form, "cmWVListGridMA").PerformClick();
                    Assert.Equal(new[] { "Hinweis" }, texts);
                    Assert.Equal(1, Count("SELECT MitarbeiterID FROM tblKontakt WHERE ID = 50003"));
                    eingaben.Enqueue("mmuster");
                    Field<ToolStripMenuItem>(form, "cmWVListGridMA").PerformClick();
                    Assert.Equal(7, Count("SELECT MitarbeiterID FROM tblKontakt WHERE ID = 50003"));

                    grid.Rows.Single().IsSelected = true;
                    eingaben.Enqueue("admin");
                    Field<ToolStripMenuItem>(form, "moveToolStripMenuItem").PerformClick();
                    Assert.Equal("admin", SqlAccessor.GetValue<string>("SELECT VPID FROM Firmen WHERE ID = 50003"));
                    Assert.Equal(1, Count("SELECT COUNT(*) FROM KUK_KundenkontaktHistorie WHERE ID_Kunde = 50003"));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                SqlAccessor.ExecuteSQL("UPDATE tblKontakt SET MitarbeiterID = 1 WHERE ID = 50003");
                SqlAccessor.ExecuteSQL("UPDATE Firmen SET VPID = NULL, UVPID = NULL WHERE ID = 50003");
                SqlAccessor.ExecuteSQL("DELETE FROM KUK_KundenkontaktHistorie WHERE ID_Kunde = 50003");
            }
        }

        [Fact]
        public void WiederVorlage_ExternalParticipants_AnUnknownPreviousParticipantIsRefused()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            var texts = new List<string>();
            // Answers the input dialog with the next name; closes message boxes.
            var eingaben = new Queue<string>(new[] { "niemand", "mmuster" });
            void Antworten(object sender, EventArgs e)
            {
                foreach (Form offen in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (offen is Verwaltung.Formulare.Allgemein.frmEingabeDialog && eingaben.Count > 0)
                    {
                        Field<Control>(offen, "txtEingabe").Text = eingaben.Dequeue();
                        Click(offen, "btnOk_Click");
                    }
                    else if (offen.GetType().Name == "MessageBoxForm" || offen.GetType().Name == "ExceptionDialog")
                    {
                        texts.Add(offen.Text);
                        offen.Close();
                    }
                }
            }
            try
            {
                using (var timer = new Timer { Interval = 100 })
                using (var form = new frmWiederVorlage())
                {
                    timer.Tick += Antworten;
                    timer.Start();
                    form.Show();
                    Field<CheckBox>(form, "grbKunde").Checked = true;
                    Click(form, "btn_DelClick");
                    Field<Telerik.WinControls.UI.RadGridView>(form, "dgvWVList").Rows.Single().IsSelected = true;

                    Field<ToolStripMenuItem>(form, "cmWVListGridZKG").PerformClick();

                    Assert.Equal(new[] { "Hinweis" }, texts);
                    Assert.Equal(new[] { "mmuster" }, eingaben);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void WiederVorlage_AnEmployeeChosenInThePersonSearch_IsTakenByHisUserID()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var form = new frmWiederVorlage())
                {
                    ClosingMessageBoxes(form.Show);
                    Click(form, "btnKExternerMA_Click");
                    var suche = Application.OpenForms.OfType<frmExtTeilnehmer>().Last();
                    Field<Telerik.WinControls.UI.RadTextBox>(suche, "Nachname").Text = "Muster";
                    Click(suche, "buttonOK_Click");
                    Field<Telerik.WinControls.UI.RadListControl>(suche, "lView").SelectedIndex = 0;
                    Click(suche, "lView_DoubleClick");

                    Assert.Equal("mmuster", form.txtMitarbeiter.Text);
                    Assert.Equal(7, form.User.ID);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Mail_IsWrittenAsAnEmlFile_WithItsAttachments_AndNeedsARecipient()
        {
            object mailService = Activator.CreateInstance(typeof(frmMain).Assembly.GetType("Verwaltung.Formulare.MailService"), true);
            MailSendingResult Send(string empfaenger) => (MailSendingResult)mailService.GetType().GetMethod("SendEmail").Invoke(mailService, new object[]
            {
                "m.muster@example.org", empfaenger, "", "", "Ihr Angebot", "Sehr geehrte Damen und Herren,",
                new List<LannenoMailAttachment> { new LannenoMailAttachment(new byte[] { 37, 80, 68, 70 }, "Angebot/2026.pdf"), new LannenoMailAttachment(new byte[] { 1 }, "Angebot/2026.pdf") },
                "Max Muster"
            });

            MailSendingResult result = Send("info@baeckerei-sonnenschein.example");

            Assert.True(result.Success);
            Assert.Equal(new[] { "Angebot_2026.pdf", "Angebot_2026 (2).pdf" }, result.CorrectedAttachmentFileNames.ToArray());
            string state = Environment.GetEnvironmentVariable("MELNORIO_STATE") ?? "/tmp/melnorio-server.state";
            string dir = File.ReadAllLines(state).First(line => line.StartsWith("dir=")).Substring(4);
            string eml = File.ReadAllText(new DirectoryInfo(Path.Combine(dir, "server", "Mailausgang")).GetFiles("*.eml").OrderBy(f => f.LastWriteTimeUtc).Last().FullName);
            Assert.Contains("To: info@baeckerei-sonnenschein.example", eml);
            Assert.Contains("filename=\"Angebot_2026 (2).pdf\"", eml);
            Assert.Contains(Convert.ToBase64String(new byte[] { 37, 80, 68, 70 }), eml);

            Assert.False(Send("").Success);
        }

        [Fact]
        public void EmailVorschau_SendsTheMail_AndStoresItAsAContactOfTheCustomerWithTheSentMailAndItsAttachment()
        {
            var daten = new EMailData
            {
                Betreff = "Ihr Zählerstand", Grussformel = "Guten Tag,", Body = "bitte senden Sie uns Ihren Zählerstand.", Signatur = "",
                Empfaenger = "einkauf@stadtwerke-muster.example", CC = "", BCC = "", Absender = "vertrieb@lanvedex.de",
                Anhaenge = new List<LannenoMailAttachment> { new LannenoMailAttachment(new byte[] { 37, 80, 68, 70 }, "Zaehlerstand.pdf") }
            };
            using (var form = new Verwaltung.Formulare.frmEmailVorschau(4711, null, null, daten, "50002", "50003", enumKontaktBearbeitungStatus.None, null, false))
            {
                form.Show();
                ClosingMessageBoxes(() => Click(form, "BtnEMailSenden_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            long kontaktId = Count("SELECT MAX(ID) FROM tblKontakt WHERE IDFirma = 4711");
            Assert.Equal(50003, Count("SELECT Status FROM tblKontakt WHERE ID = " + kontaktId));
            Assert.Equal("Ihr Zählerstand", SqlAccessor.GetValue<string>("SELECT Strichwort FROM tblKontakt WHERE ID = " + kontaktId));
            Assert.Equal("vertrieb@lanvedex.de", SqlAccessor.GetValue<string>("SELECT Absenderadresse FROM tblKontaktEmails WHERE IDKontakt = " + kontaktId));
            Assert.Equal("Zaehlerstand.pdf", SqlAccessor.GetValue<string>("SELECT Dateiname FROM TBL_KONTAKT_DOKUMENT WHERE IDKontakt = " + kontaktId));
        }

        [Fact]
        public void MailBlocklist_NamesTheBlockedRecipients_RefusesACustomerWhoObjected_AndTheRetentionKeepsTheLaterDate()
        {
            Assert.Equal("werbung-nein@example.org; ",
                Verwaltung.Classes.DsgvoMailversand.CheckEmailAdressen("service@weserblick.example;werbung-nein@example.org"));
            Assert.True(Verwaltung.Classes.DsgvoMailversand.CheckWerbeverbotBlacklist(50002, false));
            Assert.False(Verwaltung.Classes.DsgvoMailversand.CheckWerbeverbotBlacklist(50001, false));

            var frist = Verwaltung.Classes.DsgvoMailversand.SetInteressentenSpeicherfrist(50002, null, new DateTime(2027, 1, 31));
            Assert.Equal(50001, frist.InteressentenSpeicherfristID);
            Assert.Equal(new DateTime(2027, 6, 30), frist.LoeschDatum);
        }

        [Fact]
        public void MailBlocklist_NamesABlockedRecipientWrittenInOtherLetterCase()
        {
            Assert.Equal("Werbung-Nein@Example.org; ",
                Verwaltung.Classes.DsgvoMailversand.CheckEmailAdressen("Werbung-Nein@Example.org"));
        }

        [Fact]
        public void Kontakt_NewContactOfACustomer_IsStoredAndReadBackThroughTheKontaktApi()
        {
            var api = new lanneno.Data.Services.Kontakte.KontaktApiService(lanneno.HelperClass.ClientFactory, 7);
            var kontakt = new lanneno.Data.Entities.Kontakt.Kontakt
            {
                IDFirma = 4711, Kontaktart = 50001, Status = 50002, KorrespondenzTypID = 50003, Strichwort = "Rückruf vereinbart",
                Info = "Kunde ruft am Montag zurück.", AngelegtVon = 7, MitarbeiterID = 7, Erstelldatum = DateTime.Now
            };

            Assert.Empty(api.KontaktErstellen(kontakt).GetAwaiter().GetResult());

            var gelesen = api.GetKontakt(kontakt.ID).GetAwaiter().GetResult();
            Assert.Equal("Rückruf vereinbart", gelesen.Strichwort);
            Assert.Equal(50002, gelesen.Status);
            Assert.Equal(4711, SqlAccessor.GetValue<long>("SELECT IDFirma FROM tblKontakt WHERE ID = " + kontakt.ID));

            // A status of another contact kind is refused and nothing is stored.
            kontakt.Status = 50003;
            Assert.NotEmpty(api.KontaktErstellen(kontakt).GetAwaiter().GetResult());
        }

        [Fact]
        public void ClickOnceCodes_TheCodeOfAMemberPortalLink_IsSaved()
        {
            try
            {
                var code = new lanneno.Data.WebClickOnceCodes.WebClickOnceCodesDataHandler()
                    .GenerateCode(lanneno.Data.WebClickOnceCodes.enumClickOnceCodeAction.MitgliederLogin, "4711");

                Assert.Equal(1, Count("SELECT COUNT(*) FROM WEB_ClickOnceCodes WHERE Action = 1 AND IdValue = '4711' AND Code = '" + code.Code + "'"));
            }
            finally
            {
                SqlAccessor.ExecuteSQL("DELETE FROM WEB_ClickOnceCodes WHERE IdValue = '4711'");
            }
        }

        [Fact]
        public void ClickOnceCodes_ANewCodeForTheSameMember_ReplacesTheFormerOne()
        {
            var handler = new lanneno.Data.WebClickOnceCodes.WebClickOnceCodesDataHandler();
            try
            {
                handler.GenerateCode(lanneno.Data.WebClickOnceCodes.enumClickOnceCodeAction.MitgliederLogin, "4712");
                var code = handler.GenerateCode(lanneno.Data.WebClickOnceCodes.enumClickOnceCodeAction.MitgliederLogin, "4712");

                Assert.Equal(code.Code, SqlAccessor.GetValue<string>("SELECT STRING_AGG(Code, ',') FROM WEB_ClickOnceCodes WHERE IdValue = '4712'"));
            }
            finally
            {
                SqlAccessor.ExecuteSQL("DELETE FROM WEB_ClickOnceCodes WHERE IdValue = '4712'");
            }
        }

        [Fact]
        public void ClickOnceCodes_TheCodeOfALink_IsFoundOnceAndThenGone()
        {
            var handler = new lanneno.Data.WebClickOnceCodes.WebClickOnceCodesDataHandler();
            try
            {
                var code = handler.GenerateCode(lanneno.Data.WebClickOnceCodes.enumClickOnceCodeAction.AsIdLogin, "4713");

                Assert.Equal("4713", handler.FindCode(code.Code)?.TargetId);
                Assert.Null(handler.FindCode(code.Code));
            }
            finally
            {
                SqlAccessor.ExecuteSQL("DELETE FROM WEB_ClickOnceCodes WHERE IdValue = '4713'");
            }
        }
    }
}
