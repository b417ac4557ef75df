using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Preise;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Data.Repositories.Preise;
using lanneno.Data.User;
using lanneno.Konfiguration;
using lanneno.Mathematics;
using lanneno.SQL;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Bank;
using Verwaltung.Clients.Risikomanagement;
using Verwaltung.Clients.Sparanalyse;
using Verwaltung.Clients.Tarif;
using Verwaltung.Formulare.MSB.Branchen;
using Verwaltung.Formulare.Preise;
using Verwaltung.Formulare.Sparanalyse;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The price and configuration jobs through their windows and clients, against the running
    /// stand-in and its seed rows (db/70-preise.sql), signed in as admin (every right).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class PreiseJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public PreiseJobTests()
        {
            TestSession.SignIn(_authService, "admin");
            lanneno.Data.Repositories.Berechtigungen.Rollen.RollenRepository.Current.Reset();
        }

        private static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(form);
                PropertyInfo property = type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null) return (T)property.GetValue(form);
            }
            throw new MissingMemberException(form.GetType().Name, name);
        }

        private static object Call(object form, string name)
            => form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[0]);

        [Fact]
        public void Energiepreise_ListsTheSeededPrices_AndSavingAChangedFuturePriceWritesItAndTheSavingsTexts()
        {
            using (var form = new EnergiepreiseÜbersichtForm())
            {
                form.Show();
                var preise = Field<List<StromFuturePreis>>(form, "m_stromFuturePreise");
                Assert.Equal(new[] { 70001, 70002 }, preise.Select(p => p.ID).OrderBy(id => id));
                Assert.Equal(2, Field<RadGridView>(form, "gasFuturePreiseGrid").Rows.Count);
                // The risk-price page: the seeded prices still valid (70004 ended in 2025).
                Assert.Equal(3, Field<RadGridView>(Field<object>(form, "preisRisikoKonfigurationUebersichtControl"), "LannenoRadGridView").Rows.Count);

                StromFuturePreis preis = preise.Single(p => p.ID == 70002);
                decimal? vorher = preis.EK_Termin;
                preis.EK_Termin = 10m;
                preis.Changed = true;
                Assert.True((bool)Call(form, "WriteData"));
                try
                {
                    Assert.Equal(10m, new StromFuturePreisRepository().Get<StromFuturePreis>().Single(p => p.ID == 70002).EK_Termin);
                    // 1 - 7.60 / 10.00 rounded to 0.24: the bonus of savings text 91.
                    Assert.Equal("$state.nationalClubRabatt.bonus = 24;", new SpaTextClient().AlleDatenErmitteln().Single(t => t.ID == 91).Beschreibung);
                }
                finally
                {
                    SqlAccessor.Execute("UPDATE tblStromFuturePreis SET EK_Termin = " + vorher.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE ID = 70002");
                }
            }
        }

        [Fact]
        public void DepositPrice_OnlyTheEndDateChanged_ClosingAsksToSave_AndYesHandsTheEditBack()
        {
            var preis = new lanneno.Data.Entities.Kaution.KautionPreis { KautionPreisID = 70002, ProduktID = 1, ProfileID = 2, Preis = 400m,
                GueltigAb = new DateTime(2026, 1, 1), GueltigBis = new DateTime(2099, 12, 31) };
            int fragen = 0;
            using (var form = new KautionspreisEditForm(preis, enumProduct.Strom))
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                Field<RadDateTimePicker>(form, "dpGueltigBis").Value = new DateTime(2030, 6, 30);
                // The window is closed without saving; the save question is answered with Yes.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        fragen++;
                        var ja = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                        if (ja != null) ja.PerformClick(); else box.Close();
                    }
                };
                timer.Start();
                form.Close();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(1, fragen);
            Assert.Equal(new DateTime(2030, 6, 30), preis.GueltigBis.Date);
        }

        [Fact]
        public void SavingsAnalysisTexts_SaveAnEditedText_AndANewTextNeedsAFreeID()
        {
            var client = new SpaTextClient();
            SpaText text = client.AlleDatenErmitteln().Single(t => t.ID == 70002);
            string vorher = text.Beschreibung;
            text.Beschreibung = "Preisgarantie für 24 Monate";
            Assert.Equal("Preisgarantie für 24 Monate", client.Aktualisieren(text).Beschreibung);
            Assert.Equal("Preisgarantie für 24 Monate", client.AlleDatenErmitteln().Single(t => t.ID == 70002).Beschreibung);
            text.Beschreibung = vorher;
            client.Aktualisieren(text);

            Assert.True(client.SpaTextIdVorhanden(91));
            Assert.False(client.SpaTextIdVorhanden(client.NaechsteSpaTextIdErmitteln()));
            Assert.True(client.SpaTexteInVerwendung(new[] { new SpaText { ID = 70001 } }));
        }

        [Fact]
        public void SavingsAnalysisTexts_OnlyAnAssignedTextIsInUse()
        {
            Assert.True(lanneno.Data.Repositories.SpaAnalyse.SpaTextRepository.Current.SpaTexteInVerwendung(new[] { new SpaText { ID = 70001 } }));
            Assert.False(lanneno.Data.Repositories.SpaAnalyse.SpaTextRepository.Current.SpaTexteInVerwendung(new[] { new SpaText { ID = 91 } }));
        }

        [Fact]
        public void SavingsAnalysisTexts_SearchFindsTheTextByItsWords()
        {
            Assert.Equal(new[] { 70001 }, lanneno.Data.Repositories.SpaAnalyse.SpaTextRepository.Current.SpaTextSuchen(0, "Grundversorgung").Select(t => t.ID));
        }

        [Fact]
        public void GasLevies_ListTheTypesAndTheAmountsOfTheSelectedType()
        {
            using (var form = new GasUmlagenUebersichtForm())
            {
                form.Show();
                Assert.Equal(3, Field<RadGridView>(form, "grdUebersicht").Rows.Count);
                Assert.Equal(new long[] { 70001, 70002 }, Field<RadGridView>(form, "grdUmlagen").Rows.Select(r => (long)((GasUmlage)r.DataBoundItem).GasUmlageID).OrderBy(id => id));
            }
            Assert.True(new GasUmlageClient().GasUmlageVorhanden(new GasUmlage { GasUmlageTypID = 1, IDProfile = 2, IDMarktgebiet = 70001,
                GueltigVon = new DateTime(2026, 6, 1), GueltigBis = new DateTime(2026, 6, 30) }));
        }

        [Fact]
        public void TariffSupplementPrices_AnOverlappingPriceFails_AndASavedPriceIsListed()
        {
            var client = new TarifzusatzPreisClient();
            TarifzusatzPreis preis = client.GetTarifzusatzPreise().Single(p => p.TarifzusatzPreisID == 70002);
            Assert.Equal(ZeitraumResult.Success, client.CheckTarifzusatzPreis(preis).ZeitraumResult);

            var neu = new TarifzusatzPreis { TarifzusatzID = 70002, Preis = 0.4m, GueltigVon = new DateTime(2027, 1, 1), GueltigBis = new DateTime(2027, 12, 31) };
            ZeitraumItemResult pruefung = client.CheckTarifzusatzPreis(neu);
            Assert.Equal(ZeitraumResult.Failure, pruefung.ZeitraumResult);
            Assert.Single(pruefung.GetFailureMessages());

            decimal vorher = preis.Preis;
            preis.Preis = 0.38m;
            Assert.Equal(0.38m, client.SaveTarifzusatzPreis(preis).Preis);
            preis.Preis = vorher;
            client.SaveTarifzusatzPreis(preis);
        }

        [Fact]
        public void HandlingFees_ListTheFees_AndADuplicateDescriptionFails()
        {
            var client = new Verwaltung.Clients.Bearbeitungspauschalen.BearbeitungspauschaleClient();
            Assert.Equal(new[] { 70001, 70002 }, client.DatenErmitteln().Select(b => b.BearbeitungspauschaleID).Where(id => id >= 70001 && id <= 70002));
            var doppelt = new lanneno.Data.Entities.Bearbeitungspauschalen.Bearbeitungspauschale { Beschreibung = "Bearbeitungspauschale Gewerbe",
                GueltigVon = DateTime.Today, GueltigBis = new DateTime(2099, 12, 31) };
            Assert.Equal(ZeitraumResult.Failure, client.CheckEntity(doppelt).ZeitraumResult);
            Assert.True(client.BearbeitungspauschaleVerwendet(70001));
        }

        [Fact]
        public void RiskConfiguration_ListsPricesCategoriesAndRoundings_AndFindsAnExistingPrice()
        {
            Assert.Equal(new[] { 70001, 70002, 70003 }, new RisikoPreisClient().Get().Select(p => p.RisikoPreisID).OrderBy(id => id));
            Assert.Contains(new RisikoPreisClient().GetHistory(), p => p.RisikoPreisID == 70004);
            Assert.True(new RisikoPreisClient().RisikoPreisExists(2, 2, 2, 0, 50000, 0.12m, new DateTime(2026, 1, 1), new DateTime(2099, 12, 31), 0));
            Assert.False(new RisikoPreisClient().RisikoPreisExists(2, 2, 2, 0, 50000, 0.12m, new DateTime(2026, 1, 1), new DateTime(2099, 12, 31), 70003));
            Assert.Equal(3, new RisikoKategorieClient().Get().Count);
            Assert.Equal(2, new RisikoVersicherungClient().Get().Count);
        }

        [Fact]
        public void IndustryMatrix_ListsTheRows_AndExportsThemToExcel()
        {
            using (var form = new BranchenmatrixForm())
            {
                form.Show();
                var branchen = Field<List<lanneno.Data.Entities.Smartmeter.SMBranche>>(form, "mBranchen");
                Assert.Equal(new[] { "Bäckerei", "Metallverarbeitung" }, branchen.Where(b => b.SMBrancheID >= 70001 && b.SMBrancheID <= 70002).Select(b => b.Branchenbezeichnung).OrderBy(n => n));
                string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "branchenmatrix-" + Guid.NewGuid() + ".xlsx");
                object export = Activator.CreateInstance(typeof(BranchenmatrixForm).Assembly.GetType("Verwaltung.Formulare.MSB.Branchen.BranchenmatrixExcelExportManager"),
                    BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new object[] { datei }, null);
                export.GetType().GetMethod("Export", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(export, new object[] { branchen });
                Assert.True(new System.IO.FileInfo(datei).Length > 0);
                System.IO.File.Delete(datei);
            }
        }

        [Fact]
        public void IndustryMatrix_AnsweringYesToDiscardTheChanges_LeavesTheRowAsItWas()
        {
            try
            {
                using (var edit = new BranchenmatrixEditForm(lanneno.Data.Repositories.Smartmeter.SMBrancheRepository.Current.Get(70001)))
                {
                    edit.Show();
                    Field<RadSpinEditor>(edit, "numVerbrauchBis").Value = 19000;
                    Assert.Equal(1, FirmaJobTests.Answering("Yes", edit.Close));
                }
                Assert.Equal(20000, lanneno.Data.Repositories.Smartmeter.SMBrancheRepository.Current.Get(70001).Verbrauch_Bis);
            }
            finally
            {
                SqlAccessor.Execute("UPDATE tblSMBranche SET Verbrauch_Bis = 20000 WHERE SMBrancheID = 70001");
            }
        }

        [Fact]
        public void BankData_AnImportedFileIsConvertedAndSaved_AndRowsWithoutBankCodeAreLeftOut()
        {
            var client = new BankdatenClient();
            // The file as the import dialog reads it (CsvImportClient: the server parses it).
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "banken-" + Guid.NewGuid() + ".csv");
            System.IO.File.WriteAllText(datei, "Bankleitzahl;Merkmal;Bezeichnung;PLZ;Ort;BIC;Datensatznummer\n"
                + "76010085;1;\"Postbank Nürnberg\";90402;Nürnberg;PBNKDEFFXXX;70050\n;1;ohne Bankleitzahl;;;;70051\n");
            DataTable tabelle = new Verwaltung.Clients.FileImport.CsvImportClient().Import(datei);
            System.IO.File.Delete(datei);
            Assert.Equal(2, tabelle.Rows.Count);
            List<lanneno.Data.Entities.Bankdaten.Bankdaten> banken = client.ConvertDataTableToBankdaten(tabelle);
            Assert.Single(banken);
            client.SaveBankdaten(banken);
            Assert.Equal("Postbank Nürnberg", client.GetBank(76010085).Bezeichnung);
            Assert.Single(client.GetBankdaten(), b => b.Bankleitzahl == 76010085);
        }

        [Fact]
        public void BankData_AUserWithTheManualRoleButNotTheImportRole_GetsNoImport()
        {
            // mmuster sees the bank data overview (408) and gets the manual role (536), not the import role (409).
            TestSession.AsMmusterWithRoles(_authService, () =>
            {
                using (var form = new Verwaltung.Formulare.Bankdaten.BankdatenUebersichtForm())
                {
                    form.Show();
                    Assert.False(Field<ToolStripItem>(form, "ImportButton").Available);
                }
            }, 536);
        }

        [Fact]
        public void TariffSupplementPrices_AUserWhoMayOnlyViewThem_CanNeitherCreateNorEdit()
        {
            // mmuster gets the view role (381), not the edit role (382).
            TestSession.AsMmusterWithRoles(_authService, () =>
            {
                using (var form = new Verwaltung.Formulare.Tarifzusatz.TarifzusatzPreisUebersichtForm())
                {
                    form.Show();
                    Assert.False(Field<ToolStripItem>(form, "emsMenuStripSearch").Available);
                    Assert.False(Field<ToolStripItem>(form, "emsMenuStripEdit").Available);
                }
            }, 381);
        }
    }
}
