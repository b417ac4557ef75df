using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using lanneno.Data.User;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.Authentication;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Verwaltung;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The electricity and gas delivery-point editors (frmStromAS, frmGasAS) read and save a delivery point
    /// through the clients the windows use, against the running stand-in and its seed rows (db/30-strom-gas.sql);
    /// the bank-data dialog (frmAbnahmestelleBank) saves through clsSQLGen's update query.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class AbnahmestellenJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public AbnahmestellenJobTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
            ServerConnection.Init(_authService);
            Assert.True(JsonConvert.DeserializeObject<LoginResult>(ServerConnection.MELNORIOProxy.LoginActiveDirectory("mmuster", "{}")).LoginSuccess);
            var httpClient = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:5080/") };
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", _authService.GetCurrentUserJwt());
            ServerConnection.UseRestClient(new MelnorioClient(httpClient));
        }

        [Fact]
        public void StromAS_ReadChangeSave_KeepsTheChangeAndTheMeterPoint()
        {
            var client = new StromAbnahmestelleClient();
            var strom = client.GetStromAS(20101).Value;
            Assert.Equal(20001, strom.IDFirma);
            Assert.Equal("Kornweg", strom.Strasse);
            Assert.Equal("DE0001234500000000000000000020101", strom.Zaehlpunk);

            strom.Strasse = "Kornweg Hof";
            strom.JahresverbrauchInKwh = 51000;
            Assert.False(client.UpdateStromAS(strom).IsError);
            try
            {
                var gelesen = client.GetStromAS(20101).Value;
                Assert.Equal("Kornweg Hof", gelesen.Strasse);
                Assert.Equal(51000, gelesen.JahresverbrauchInKwh);
                Assert.Equal("DE0001234500000000000000000020101", gelesen.Zaehlpunk);
            }
            finally
            {
                strom.Strasse = "Kornweg";
                strom.JahresverbrauchInKwh = 48000;
                client.UpdateStromAS(strom);
            }
        }

        [Fact]
        public void StromAS_OpenedFromTheCustomer_ReadsTheGivenPointAndThenTheChosenRowIntoItsFields()
        {
            TestSession.SignIn(_authService, "admin");
            new UserLogin().CheckUser(1, 0, false, true);
            lanneno.Provider.TarifzusatzClientProvider.Init(new Verwaltung.Clients.Tarif.TarifzusatzClient());
            using (var firma = new frmFirma())
            {
                firma.InitForm("20001", 0, 0);
                // The customer file is shown (its Load stops at SetFirmennameMaxLength, README) and its button clicked.
                System.Threading.ThreadExceptionEventHandler beimLaden = (sender, e) => { };
                Application.ThreadException += beimLaden;
                firma.Show();
                Application.ThreadException -= beimLaden;
                ((Button)firma.Controls.Find("btnChangeStromAS", true)[0]).PerformClick();
                var strom = (frmStromAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStromAS));
                try
                {
                    Click(strom, "frmStromAS_Shown");
                    var liste = Field<Telerik.WinControls.UI.RadGridView>(strom, "u74njyDtu4");
                    System.Linq.Enumerable.Single(liste.Rows, row => Convert.ToInt64(row.Cells["IDAbnahmestelle"].Value) == 20102).IsCurrent = true;
                    Assert.Equal("Am Markt", strom.txtStrasse.Text);
                    Assert.Equal(9500m, strom.txtVerbrauch.NullableValue);

                    liste.Rows[1].IsCurrent = true;
                    liste.Rows[0].IsCurrent = true;
                    Assert.Equal("Kornweg", strom.txtStrasse.Text);
                    Assert.Equal("DE0001234500000000000000000020101", Field<Control>(strom, "txtZaehlpunkt").Text);
                }
                finally
                {
                    strom.Close();
                }
            }
        }

        [Fact]
        public void StromAS_NewDeliveryPoint_GetsAKeyAndIsReadBack()
        {
            var client = new StromAbnahmestelleClient();
            var neu = client.InsertStromAS(new Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle
            {
                IDFirma = 20002, Name = "Gärtnerei Grünfeld KG", Strasse = "Gewächshausweg", PLZ = "28357", Ort = "Bremen", LKZ = "D"
            });
            Assert.NotNull(neu);
            try
            {
                Assert.InRange(neu.ID, 20000, 29999);
                var gelesen = client.GetStromAS(neu.ID).Value;
                Assert.Equal(20002, gelesen.IDFirma);
                Assert.Equal("Gewächshausweg", gelesen.Strasse);
            }
            finally
            {
                ServerConnection.MELNORIOProxy.ExecuteSQL("DELETE FROM AbnahmestelleStrom WHERE IDAbnahmestelle = " + neu.ID
                    + "; DELETE FROM Abnahmestelle WHERE IDAbnahmestelle = " + neu.ID);
            }
        }

        [Fact]
        public void GasAS_ReadChangeSave_KeepsTheChange()
        {
            var client = new GasAbnahmestelleClient();
            var gas = client.GetGasAS(20201).Value;
            Assert.Equal(20001, gas.IDFirma);
            Assert.Equal(120000, gas.JahresverbrauchInKwh);

            gas.JahresverbrauchInKwh = 125000;
            Assert.False(client.UpdateGasAS(gas).IsError);
            try
            {
                Assert.Equal(125000, client.GetGasAS(20201).Value.JahresverbrauchInKwh);
            }
            finally
            {
                gas.JahresverbrauchInKwh = 120000;
                client.UpdateGasAS(gas);
            }
        }

        [Fact]
        public void UnknownDeliveryPoint_IsAnErrorForReadAndSave()
        {
            var client = new StromAbnahmestelleClient();
            Assert.True(client.GetStromAS(29999).IsError);
            Assert.True(client.UpdateStromAS(new Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle { ID = 29999, IDFirma = 20001 }).IsError);
        }

        [Fact]
        public void BankUpdateQuery_JoinsTheKeyConditionsWithAnd()
        {
            var spalten = new List<SQLColumns>();
            var schluessel = new List<SQLColumns>();
            clsSQLGen.AddToColumnList(spalten, "bankname", "'Sparkasse'");
            clsSQLGen.AddToColumnList(schluessel, "id_abnahmestelle", "20101");
            clsSQLGen.AddToColumnList(schluessel, "id_produkt", "1");

            string sql = clsSQLGen.GenerateUpdateQuery("abnahmestelle_bank", spalten, schluessel);

            Assert.Contains("where id_abnahmestelle=20101 and id_produkt=1", sql.Replace("\r\n", " "));
        }
    

        [Fact]
        public void Bankdaten_OfAnActivePoint_CanBeEdited()
        {
            TestSession.SignIn(_authService, "mmuster", 7);
            using (var bank = new frmAbnahmestelleBank())
            {
                bank.InitForm("20101", 1, (int)lanneno.enums.AS.AbnahmestellenStatus.Aktiv);
                Click(bank, "frmAbnahmestelleBank_Load");
                Assert.True(Field<Control>(bank, "GroupBox2").Enabled);
            }
        }

        [Fact]
        public void BankCheck_AcceptsAFrenchIban()
        {
            Assert.Null(Verwaltung.Classes.modFunctions.CheckSepaBankInfoWithMsg("BNPAFRPPXXX", "FR7630006000011234567890189", "Marie Dupont"));
        }

        [Fact]
        public void Preisliste_ListsChecksAndSavesTheSurchargeOfThePoint()
        {
            var client = new AufschlagClient();
            var aufschlaege = client.GetAufschlaege<lanneno.Data.Entities.Abrechnung.AbrechnungsaufschlagEntity>(20101, enumProduct.Strom);
            Assert.Equal(new long[] { 20102, 20101 }, aufschlaege.ConvertAll(a => a.ID).ToArray());

            Assert.Equal(lanneno.Abnahmestellen.Aufschlaege.AufschlagResult.UeberschreitetGrenzen,
                client.AufschlagPruefen(enumProduct.Strom, null, null, 5m).AufschlagResult);
            Assert.Equal(lanneno.Abnahmestellen.Aufschlaege.AufschlagResult.Gueltig,
                client.AufschlagPruefen(enumProduct.Strom, null, null, 1.5m).AufschlagResult);

            var aenderung = new lanneno.Data.Models.Aufschlag.UpdateAufschlag { GueltigAb = new DateTime(2026, 1, 1), Produkt = enumProduct.Strom, AufschlagsWert = 1.5m, AsId = 20101, UserId = 1 };
            client.InsertUpdateAbschlaege(aenderung);
            try
            {
                Assert.Equal(1.5m, client.GetAufschlaege<lanneno.Data.Entities.Abrechnung.AbrechnungsaufschlagEntity>(20101, enumProduct.Strom)[0].EoptAufschlagInCent);
            }
            finally
            {
                aenderung.AufschlagsWert = 1.2m;
                client.InsertUpdateAbschlaege(aenderung);
            }
        }

        [Fact]
        public void RechnungsnrInfo_SavesTheInvoiceDetailsOfThePoint_AndReadsThemBack()
        {
            frmStromAS strom = null;
            using (var info = new frmRechnungsnrInfo())
            {
                info.InitForm(ref strom, "20101", "20001", "");
                Click(info, "frmRechnungsnrInfolLoad");
                Assert.Equal("", Field<Control>(info, "txtRechnungsnr").Text);
                Field<Control>(info, "txtRechnungsnr").Text = "RE-2026-0042";
                Field<Control>(info, "txtGutschrift").Text = "-5,00";
                Click(info, "btnOK_Click");
            }
            try
            {
                using (var info = new frmRechnungsnrInfo())
                {
                    info.InitForm(ref strom, "20101", "20001", "");
                    Click(info, "frmRechnungsnrInfolLoad");
                    Assert.Equal("RE-2026-0042", Field<Control>(info, "txtRechnungsnr").Text);
                    Assert.Equal("-5,00", Field<Control>(info, "txtGutschrift").Text);
                }
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM Zahlungsinformationen WHERE WaermeGasAS = '20101'");
            }
        }

        [Fact]
        public void RlmMonatsrechnungen_StornoCancelsOnlyTheSelectedBill()
        {
            frmStromAS strom = null;
            long gewaehlt;
            using (var rlm = new frmRlmMonatsrechnugen())
            {
                rlm.InitForm(ref strom, 20101);
                rlm.Show();
                var grid = Field<Telerik.WinControls.UI.RadGridView>(rlm, "radGrid1");
                // The window reads the product by the column name its stored grid layout gives it.
                grid.Columns["IDProdukt"].Name = "colIDProdukt";
                grid.CurrentRow = grid.Rows[0];
                gewaehlt = Convert.ToInt64(((System.Data.DataRowView)grid.CurrentRow.DataBoundItem)["IDRLMReadings"]);
                Click(rlm, "Storno");
            }
            try
            {
                var storniert = lanneno.SQL.SqlAccessor.GetDataTable("SELECT IDRLMReadings FROM RLMABmessungenMonatsrechnungen WHERE IDAbnahmestelle = 20101 AND Storno = 1");
                Assert.Equal(new[] { gewaehlt }, storniert.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray());
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE RLMABmessungenMonatsrechnungen SET Storno = 0 WHERE IDAbnahmestelle = 20101");
            }
        }

        [Fact]
        public void StromVerbrauch_ListsTheBillingJournalAndHistoryOfThePoint()
        {
            using (var verbrauch = new frmStromVerbrauch())
            {
                verbrauch.InitForm("20101", 1);
                Click(verbrauch, "frmStromVerbrauch_Load");
                var journal = (System.Data.DataTable)((Telerik.WinControls.UI.RadGridView)Field<Control>(verbrauch, "Grp_Journal")).DataSource;
                var historie = (System.Data.DataTable)((Telerik.WinControls.UI.RadGridView)Field<Control>(verbrauch, "Grp_Historie_Verbr")).DataSource;
                Assert.Equal(48000m, Convert.ToDecimal(journal.Rows[0]["Ges_Ver"]));
                Assert.Equal(new[] { "01.01.2024", "01.01.2025" }, new[] { historie.Rows[0][0], historie.Rows[1][0] });
            }
        }

        [Fact]
        public void AbnahmestelleKopieren_CopiesThePointToTheChosenCustomer()
        {
            using (var kopieren = new frmAbnahmestelleKopieren(new long[] { 20102 }, enumProduct.Strom))
            {
                Field<Telerik.WinControls.UI.RadSpinEditor>(kopieren, "seFirmaAuswahl").Maximum = long.MaxValue;
                Field<Telerik.WinControls.UI.RadSpinEditor>(kopieren, "seFirmaAuswahl").Value = 20002;
                Click(kopieren, "kundesuchenclick");
                Click(kopieren, "btnSpeichern_Click");
            }
            long kopie = lanneno.SQL.SqlAccessor.GetValue<long>("SELECT MAX(IDAbnahmestelle) FROM Abnahmestelle WHERE IDFirma = 20002 AND Bemerkung = 'Filiale Markt'");
            try
            {
                Assert.NotEqual(0, kopie);
                Assert.Equal("Am Markt", new StromAbnahmestelleClient().GetStromAS(kopie).Value.Strasse);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM AbnahmestelleStrom WHERE IDAbnahmestelle = " + kopie + "; DELETE FROM Abnahmestelle WHERE IDAbnahmestelle = " + kopie);
            }
        }

        [Fact]
        public void HandlingFee_ANewFeeClosesTheActiveOneTheSecondBeforeItStarts()
        {
            using (var edit = new Verwaltung.Formulare.HandlingFeeRisikoZuschlagEditForm(new Lanneno.Api.Model.Responses.HandlingFee.AbnahmestelleHandlingFeeResponse(), 20101))
            {
                Click(edit, "HandlingFeeRisikoZuschlagEditFormLoad");
                Field<Telerik.WinControls.UI.RadSpinEditor>(edit, "NudtnHandlingFee").Value = 3.75m;
                ((dynamic)Field<Control>(edit, "dtpGueltigVon")).Value = new DateTime(2026, 7, 1);
                Click(edit, "BtnAcceptClick");
            }
            try
            {
                var fees = new AbnahmestellenHandlingFeeClient().GetHandlingFeeList(20101);
                Assert.Equal(new[] { 3.75m, 3.0m, 2.5m }, fees.ConvertAll(f => f.HandlingFee).ToArray());
                Assert.Equal(new[] { true, false, false }, fees.ConvertAll(f => f.Aktiv).ToArray());
                Assert.Equal(new DateTime(2026, 6, 30, 23, 59, 59), fees[1].GueltigBis);
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblAbnahmestelleHandlingFee WHERE AbnahmestelleHandlingFeeID > 29000; "
                    + "UPDATE tblAbnahmestelleHandlingFee SET Aktiv = true, GueltigBis = '9999-12-31 23:59:59' WHERE AbnahmestelleHandlingFeeID = 20102");
            }
        }

        [Fact]
        public void ChargingPoints_OfACustomerWithoutTheGivenStatus_AreListed()
        {
            Assert.Equal(new long[] { 92001 }, lanneno.Data.Repositories.AS.ASRepository.Current
                .Get(4711, enumProduct.eTankstelle, new[] { lanneno.enums.AS.AbnahmestellenStatus.Clearing }).ToArray());
        }

        [Fact]
        public void DeliveryPointIDs_OfACustomersProduct_AreListed()
        {
            Assert.Equal(new long[] { 60001 }, lanneno.Data.Repositories.AS.ASRepository.Current
                .GetASIDs(60001, new[] { lanneno.Data.Entities.AS.Produkttyp.Strom }).ToArray());
        }

        [Fact]
        public void SurchargePeriod_ANewOneIsStoredAsReleased()
        {
            var aufschlag = new lanneno.Data.Models.Aufschlag.FirstsaleAufschlag { ASID = 920001, Aufschlag = 2m, Von = new DateTime(2027, 1, 1), Bis = new DateTime(2027, 12, 31), LeistungsentgeltArtID = 2 };
            try
            {
                lanneno.Data.Repositories.Abrechnung.AbrechnungsaufschlagRepository.Current.Insert(aufschlag);
                Assert.Equal(1, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT Freigegeben FROM ausaufschlagszeitraum WHERE ASID = 920001"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM ausaufschlagszeitraum WHERE ASID = 920001");
            }
        }

        [Fact]
        public void GasSurchargePeriod_TheActiveOneIsTheReleasedOneRunningToday()
        {
            Assert.Equal(99001, lanneno.Data.Repositories.Abrechnung.GasAbrechnungsaufschlagRepository.Current
                .GetAktivenAbrechnungsaufschlag(20201).ID);
        }

        [Fact]
        public void Prepayment_OfAGasPoint_ListsItsInfoTagOnceWithTheProductCounts()
        {
            var table = lanneno.Data.Repositories.AS.ASRepository.GetVorauszahlungAbnahmestellen(new List<long> { 20201 });
            Assert.Equal(new[] { "id", "idabweichendeabschlaegegas", "idabweichendeabschlaegestrom", "abnahmestell", "tarifbuchungstakt", "istvorzahler", "strom", "gas" },
                table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName.ToLowerInvariant()).ToArray());
            Assert.Equal(99101L, Convert.ToInt64(table.Rows.Cast<System.Data.DataRow>().Single()["ID"]));
            Assert.Equal(new[] { 0L, 1L }, new[] { Convert.ToInt64(table.Rows[0]["Strom"]), Convert.ToInt64(table.Rows[0]["Gas"]) });
        }
    }
}
