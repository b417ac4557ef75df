using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.User;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung;
using Verwaltung.Clients.Kunde;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The customer search (frmMitglieder), the customer file (frmFirma) and its extra data (frmFirmaExtra) through their
    /// windows, and the customer service they rest on, against the running stand-in and its seed rows
    /// (db/20-kunden.sql), signed in as admin (the search's role filters need RO_IT).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class KundenJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public KundenJobTests()
        {
            TestSession.SignIn(_authService, "admin");
            new UserLogin().CheckUser(1, 0, false, true);
        }

        private static object Field(object form, string name)
            => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);

        private static void Call(object form, string name, params object[] args)
            => form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);

        /// <summary>Closes each message box the window opens (they are modal) and counts them.</summary>
        private static List<Form> ClosingMessageBoxes(Action action)
        {
            var boxes = new List<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                    {
                        boxes.Add(box);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return boxes;
        }

        [Fact]
        public void FrmMitglieder_Suchen_ListsTheSeededCustomers_AndTheDroppedFilterNarrowsThem()
        {
            using (var form = new frmMitglieder())
            {
                form.Suchen();
                var ids = ((DataTable)Field(form, "dtMitglieder")).Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["firma"])).ToList();
                Assert.Contains(4711L, ids);
                Assert.Contains(10001L, ids);
                Assert.Contains(10006L, ids);

                ((CheckBox)Field(form, "chkEntfall")).Checked = true;
                form.Suchen();
                DataTable gefiltert = (DataTable)Field(form, "dtMitglieder");
                Assert.Equal(new[] { 10006L }, gefiltert.Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["firma"])).ToArray());
            }
        }

        [Fact]
        public void FrmFirma_LoadFirma_ReadsTheStoredCustomerIntoItsFieldsAndLists()
        {
            using (var firma = new frmFirma())
            {
                firma.InitForm("10001", 0, 0);
                firma.LoadFirma();
                Assert.Equal("Bäckerei Korn KG", ((Control)Field(firma, "FirmennameRadDropDownList")).Text);
                Assert.Equal("10001", ((Control)Field(firma, "txtKdnr")).Text);
                Assert.Equal("www.korn.example", ((Control)Field(firma, "txtInternet")).Text);
                Assert.Equal("Am Markt", firma.AdresseControl.Adresse.Strasse);
                Assert.Equal(1, ((ComboBox)Field(firma, "cboStatus")).SelectedValue);
                Assert.Equal("Firma", ((Control)Field(firma, "cboAnrede")).Text);
            }
        }

        [Fact]
        public void FrmFirmaExtra_SavesTheChangedFlagsAndCategoryThroughTheCustomerService()
        {
            var kunden = new KundeClient();
            Assert.False(kunden.GetFirma(10002).Value.KeineStromBP ?? false);
            try
            {
                using (var extra = new frmFirmaExtra())
                {
                    extra.InitForm("10002");
                    extra.Show();
                    ((CheckBox)Field(extra, "cCBBPStrom")).Checked = true;
                    ((Telerik.WinControls.UI.RadDropDownList)Field(extra, "cbKundenkategorie")).SelectedIndex = 2;
                    Call(extra, "ButOK_Click", null, EventArgs.Empty);
                }
                var firma = kunden.GetFirma(10002).Value;
                Assert.True(firma.KeineStromBP);
                Assert.Equal(3, firma.KundenkategorieID);
                Assert.Equal("Hotel Seeblick GmbH", firma.Firmenname);
            }
            finally
            {
                foreach (Form log in Application.OpenForms.Cast<Form>().Where(form => form is frmLogbucheintrag).ToList())
                {
                    log.Close();
                }
                var firma = kunden.GetFirma(10002).Value;
                firma.KeineStromBP = false;
                firma.KundenkategorieID = 1;
                Assert.False(kunden.UpdateFirma(firma).IsError);
            }
        }

        [Fact]
        public void KundeClient_AnUnknownCustomerIsAnError_AndANewCustomerGetsTheNextNumber()
        {
            var kunden = new KundeClient();
            Assert.True(kunden.GetFirma(19999).IsError);
            Assert.True(kunden.UpdateFirma(new Lanneno.Api.Model.Models.Firma.Firma { ID = 19999, Firmenname = "Niemand" }).IsError);

            var neu = kunden.InsertFirma(new Lanneno.Api.Model.Models.Firma.Firma { Firmenname = "Neukunde Test KG", Ort = "Bremen", Name = "Meyer" });
            try
            {
                Assert.True(neu.ID >= 10100);
                var gelesen = kunden.GetFirma(neu.ID).Value;
                Assert.Equal(("Neukunde Test KG", "Bremen", "Meyer"), (gelesen.Firmenname, gelesen.Ort, gelesen.Name));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM Firmen WHERE ID = " + neu.ID);
            }
        }
    

        [Fact]
        public void FrmKaution_ListsTheCustomersDeposits_RefusesAHigherSettledOne_AndSavesAnOpenOne()
        {
            frmFirma firma = null;
            using (var kaution = new frmKaution())
            {
                kaution.InitForm("4711", ref firma);
                kaution.Show();
                Assert.Equal(2, ((System.Data.DataTable)((Telerik.WinControls.UI.RadGridView)Field(kaution, "rgvMain")).DataSource).Rows.Count);
                Assert.Equal("1.00", ((Label)Field(kaution, "lblOffen")).Text);

                Call(kaution, "btnNew_Click", null, EventArgs.Empty);
                ((Control)Field(kaution, "txtBetrag")).Text = "500";
                ((Control)Field(kaution, "txtDatum")).Text = "2026-12-14";
                var status = (ComboBox)Field(kaution, "cboStatus");
                status.SelectedValue = 1;
                Assert.Single(ClosingMessageBoxes(() => Call(kaution, "btnSpeichern_Click", null, EventArgs.Empty)));
                Assert.Equal(0L, lanneno.SQL.SqlAccessor.GetValue<long>("SELECT COUNT(*) FROM BEWERBER_KAUTION WHERE BE_ID = 4711 AND BE_VAL = 500"));
                status.SelectedValue = 2;
                Call(kaution, "btnSpeichern_Click", null, EventArgs.Empty);
            }
            try
            {
                Assert.Equal(2, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT BE_STATUS FROM BEWERBER_KAUTION WHERE BE_ID = 4711 AND BE_VAL = 500"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM BEWERBER_KAUTION WHERE BE_ID = 4711 AND BE_VAL = 500");
            }
        }
    

        [Fact]
        public void FrmKaution_EditWithAnEmptyList_LeavesTheFieldsLocked()
        {
            frmFirma firma = null;
            using (var kaution = new frmKaution())
            {
                kaution.InitForm("32001", ref firma);
                kaution.Show();
                Call(kaution, "btnBearbeiten_Click", null, EventArgs.Empty);
                Assert.False(((Control)Field(kaution, "grpPanel")).Enabled);
            }
        }

        [Fact]
        public void FrmBeitrittserklaerung_RefusesAnEmptyChoice_AndSendsTheChosenDeliveryPoints()
        {
            var firma = new frmFirma();
            using (var erklaerung = new frmBeitrittserklaerung())
            {
                erklaerung.InitForm(ref firma, "4711");
                erklaerung.Show();
                Assert.Equal(new[] { "10501", "10502" }, ((ListBox)Field(erklaerung, "lbSMModulNichtAusgewaehlt")).Items.Cast<string>().ToArray());
                Assert.Single(ClosingMessageBoxes(() => Call(erklaerung, "btnOK_Click", null, EventArgs.Empty)));

                Call(erklaerung, "cmdZumSofortmitgliedschaft_alle_Click", null, EventArgs.Empty);
                ((Control)Field(erklaerung, "txtErfasser")).Text = "admin";
                Assert.Single(ClosingMessageBoxes(() => Call(erklaerung, "btnOK_Click", null, EventArgs.Empty)));
            }
            try
            {
                Assert.Equal("Sofortmitgliedschaft", lanneno.SQL.SqlAccessor.GetValue<string>(
                    "SELECT Art FROM tblBeitrittserklaerung WHERE IDFirma = 4711 AND IDAbnahmestelle = 10503 AND IDBenutzer = 1"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblBeitrittserklaerung WHERE IDFirma = 4711");
            }
        }

        [Fact]
        public void VertragsDokumentEdit_ShowsTheStoredDocument_RefusesOneWithoutFile_AndStoresANewOneWithItsBytes()
        {
            var client = new Verwaltung.Clients.VertragsDokumente.VertragsDokumentClient();
            var gespeichert = client.GetVertragsDokumente(4711).Single(d => d.VertragsDokumentID == 10001);
            using (var edit = new Verwaltung.Formulare.VertragsDokumente.VertragsDokumentEditForm(4711, gespeichert, client))
            {
                edit.Show();
                Assert.Equal("Energielieferangebot", ((Control)Field(edit, "radDropDownList")).Text);
                Assert.Equal(new[] { 10501L, 10502L }, ((CheckedListBox)Field(edit, "chkList")).CheckedItems.Cast<long>().ToArray());
            }
            string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Vertrag_Test.pdf");
            System.IO.File.WriteAllBytes(pdf, new byte[] { 37, 80, 68, 70, 45, 49, 46, 52 });
            try
            {
                using (var edit = new Verwaltung.Formulare.VertragsDokumente.VertragsDokumentEditForm(4711, null, client))
                {
                    edit.Show();
                    Assert.Single(ClosingMessageBoxes(() => Call(edit, "btnSave_Click", null, EventArgs.Empty)));
                    Call(edit, "DragDropFile", pdf);
                    ((ComboBox)Field(edit, "radDropDownList")).SelectedValue = 5;
                    Call(edit, "btnSave_Click", null, EventArgs.Empty);
                    Assert.True(edit.ChangesSaved);
                }
                var neu = client.GetVertragsDokumente(4711).Single(d => d.FileName == "Vertrag_Test.pdf");
                Assert.Equal(new byte[] { 37, 80, 68, 70, 45, 49, 46, 52 }, client.GetVertragsDokumentEnvelope(neu.VertragsDokumentID, 4711).FileBytes);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblVertragsDokument WHERE VertragsDokumentID > 10100");
            }
        }

        [Fact]
        public void Sonderkondition_SavingAnExistingOneAgain_LeavesTheEarlierOnesEndDate()
        {
            var repository = lanneno.Data.Repositories.SonderkonditionKunde.SonderkonditionKundeRepository.Current;
            var service = new lanneno.Data.Services.Sonderkonditionen.SonderkonditionKundeService(4711, repository,
                lanneno.Data.Repositories.SonderkonditionKunde.SonderkonditionKundeASZuordnungRepository.Current,
                lanneno.Data.Repositories.SonderkonditionKunde.SonderkonditionKundeAnhangRepository.Current,
                lanneno.Data.Repositories.VirtualFile.VirtualFileRepository.Current);
            try
            {
                // What the edit window's save does with the stored condition 10002 (2026–2027).
                service.Save(repository.Get(10002));
                Assert.Equal(new DateTime(2025, 12, 31), repository.Get(10001).GueltigBis);
                Assert.Equal(new DateTime(2027, 12, 31), repository.Get(10002).GueltigBis);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblSonderkonditionKunde SET GueltigBis = '2025-12-31', Inaktiv = false WHERE SonderkonditionKundeID = 10001");
            }
        }

        [Fact]
        public void Sonderkondition_PointsWithoutOne_LeaveThePointTheConditionHolds()
        {
            // Condition 10002 holds customer 4711's point 10501 (db/97-sonderkondition-gehalt.sql).
            Assert.Equal(new long[] { 10502, 10503, 10504 }, lanneno.Data.Repositories.SonderkonditionKunde.SonderkonditionKundeRepository.Current
                .GetASIDsOhneSonderkonditionZuordnung(4711).OrderBy(id => id).ToArray());
        }

        [Fact]
        public void DatenschutzCenter_ListsTheCustomersReleasesWithTheirUsers_AndSavesADeactivatedOne()
        {
            try
            {
                int erste;
                using (var center = new Verwaltung.Formulare.DSGVO.DatenschutzCenter.DatenschutzCenterForm(4711))
                {
                    center.Show();
                    var freigaben = (List<lanneno.Data.Entities.DSGVO.DatenschutzFreigabeFirma>)Field(center, "_zugriffErlaubtList");
                    Assert.Equal(new[] { (1L, "admin (VP ) [Ada Admin]"), (7L, "mmuster (VP ) [Max Muster]"), (9L, "alt (VP ) [Otto Alt]") },
                        freigaben.Select(f => (f.UserID, f.UserName)).OrderBy(f => f.UserID).ToArray());
                    Assert.All(freigaben, f => Assert.Equal(4711L, f.FirmaID));
                    erste = freigaben[0].DatenschutzFreigabeFirmaID;
                    Call(center, "tsbtnDeaktivieren_Click", null, EventArgs.Empty);
                    Call(center, "btnSave_Click", null, EventArgs.Empty);
                }
                Assert.False(lanneno.SQL.SqlAccessor.GetValue<bool>("SELECT Aktiv FROM DSGVO_Datenschutz_Freigabe_Firma WHERE DatenschutzFreigabeFirmaID = " + erste));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE DSGVO_Datenschutz_Freigabe_Firma SET Aktiv = true WHERE Firma_ID = 4711");
            }
        }

        [Fact]
        public void DatenschutzCenter_AUserWithoutTheReleasesTabSaves_TheReleasesStay()
        {
            // mmuster gets the privacy role and the penalties tab, not the releases tab.
            try
            {
                TestSession.AsMmusterWithRoles(_authService, () =>
                {
                    using (var center = new Verwaltung.Formulare.DSGVO.DatenschutzCenter.DatenschutzCenterForm(4711))
                    {
                        center.Show();
                        Call(center, "btnSave_Click", null, EventArgs.Empty);
                    }
                    Assert.Equal(3, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM DSGVO_Datenschutz_Freigabe_Firma WHERE Firma_ID = 4711"));
                }, 566, 569);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO DSGVO_Datenschutz_Freigabe_Firma (DatenschutzFreigabeFirmaID, User_ID, Firma_ID, Aktiv, FreigabeFirmaBis, Neuerung_Gueltig_Ab) "
                    + "VALUES (10001, 7, 4711, true, '2026-12-31', '2026-01-01'), (10002, 9, 4711, true, '2027-03-31', '2026-06-01'), "
                    + "(10003, 1, 4711, true, '2027-06-30', '2027-01-01') ON CONFLICT DO NOTHING");
            }
        }

        [Fact]
        public void DatenschutzCenter_ListsThePenaltiesWithTheFirstOnesDeliveryPoint_AndSavingWithoutOneDeletesItWithItsPoints()
        {
            try
            {
                using (var center = new Verwaltung.Formulare.DSGVO.DatenschutzCenter.DatenschutzCenterForm(4711))
                {
                    center.Show();
                    var strafen = (List<lanneno.Data.Entities.DSGVO.DatenschutzVertragsstrafe>)Field(center, "_vertragsstrafen");
                    Assert.Equal(new[] { (10001, "Vertragsstrafe Verwaltung"), (10002, "Vertragsstrafe Gesamtvertrag") },
                        strafen.Select(s => (s.VertragsstrafeID, s.VertragsstrafeName)).OrderBy(s => s.VertragsstrafeID).ToArray());
                    ((Telerik.WinControls.UI.RadGridView)Field(center, "vwVertragsstrafen")).Rows[strafen.FindIndex(s => s.VertragsstrafeID == 10001)].IsCurrent = true;
                    Call(center, "vwVertragsstrafen_CurrentRowChanged", null, null);
                    var punkte = (Telerik.WinControls.UI.RadGridView)Field(center, "vwAbnahmestellen");
                    Assert.Equal(new[] { 10501L }, ((List<lanneno.Data.Entities.AS.Views.AbnahmestellenView>)punkte.DataSource).Select(a => a.ID).ToArray());
                    strafen.RemoveAll(s => s.VertragsstrafeID == 10001);
                    Call(center, "btnSave_Click", null, EventArgs.Empty);
                }
                Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM DSGVO_Datenschutz_Vertragsstrafe WHERE Firma_ID = 4711 AND VertragsstrafeID = 10001"));
                Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblDatenschutzVertragsstrafeZuordnungAbnahmestelle WHERE VertragsstrafeID = 10001"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO DSGVO_Datenschutz_Vertragsstrafe (DSGVO_Datenschutz_Vertragsstrafe_ID, Firma_ID, VertragsstrafeName, VertragsstrafeBis) "
                    + "VALUES (10001, 4711, 'Vertragsstrafe Verwaltung', '2027-12-31') ON CONFLICT DO NOTHING");
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblDatenschutzVertragsstrafeZuordnungAbnahmestelle (VertragsstrafeZuordnungID, VertragsstrafeID, AbnahmestelleID, ProduktID) "
                    + "VALUES (10101, 10001, 10501, 1) ON CONFLICT DO NOTHING");
                lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblDatenschutzVertragsstrafeZugriffslog (DatenschutzVertragsstrafenZugriffslogID, UserID, VertragsstrafeID, Zugriffszeitpunkt) "
                    + "VALUES (10001, 7, 10001, '2026-11-02 09:15') ON CONFLICT DO NOTHING");
            }
        }

        [Fact]
        public void SecurityAbschlag_TheListQueryWithTopInItsSubquery_GivesTheCustomersCalculationCount()
        {
            DataTable liste = lanneno.Data.Repositories.Bonitaet.BonitaetRepository.Current.GetSecurityAbschlagAbnahmestelle(4711);
            // Its SQL repeats the SELECT; the first result is the table read, with the customer's one row.
            Assert.Single(liste.Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(liste.Rows[0]["AnzCalcs"]));
            Assert.Equal(0, Convert.ToInt32(liste.Rows[0]["SecurityTyp1"]));
        }

        [Fact]
        public void VertragsFristen_TheProcedureNamedAloneGivesThePeriodsOfAKind_WithoutTheZeroOnes()
        {
            var verlaengerungen = lanneno.Abnahmestellen.Fristen.ASVertragsFristenManager.GetVertragsFristZuordnungen(
                lanneno.Abnahmestellen.Fristen.VertragsFristTyp.Vertragsverlaengerung, false, true);
            Assert.Equal(new[] { (10005, 365) }, verlaengerungen.Select(f => (f.FirstSale_FX_FristenDef_FristID, f.AnzahlTage)).ToArray());
        }

        [Fact]
        public void GetNotExistingFirmaIDs_GivesOnlyTheIDsNoCustomerHas()
        {
            Assert.Equal(new[] { 404L }, lanneno.Data.Repositories.Kunden.KundenRepository.Current.GetNotExistingFirmaIDs(new[] { 4711L, 404L, 4712L }).ToArray());
        }
    }
}
