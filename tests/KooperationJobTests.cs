using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Gehaelter;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Rechnungen;
using lanneno.Data.User;
using lanneno.Konfiguration;
using lanneno.Mathematics;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Verwaltung;
using Verwaltung.Clients.Gehaelter;
using Verwaltung.Formulare.Kooperationsvertraege;
using Verwaltung.Formulare.Provisionen;
using Verwaltung.Formulare.Rechnungen;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The cooperation, commission and invoice jobs through their windows and clients against the running
    /// stand-in and its seed rows (db/65-kooperation.sql), signed in as mmuster.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class KooperationJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public KooperationJobTests()
        {
            TestSession.SignIn(_authService, "mmuster", 7);
        }

        [Fact]
        public void Kooperationsuebersicht_ListsTheContractsWithTypeEditorsAndMembers()
        {
            using (var form = new frmKooperationsUebersicht())
            {
                form.Show();
                var vertraege = ((IEnumerable<Sonderkondition>)Field<RadGridView>(form, "grdKooperationen").DataSource).ToList();
                var innung = vertraege.Single(vertrag => vertrag.SonderkonditionID == 60001);

                Assert.Equal("Kooperation", innung.SonderkonditionsTyp);
                Assert.Equal("Max Muster", innung.ErsterBearbeiterName);
                Assert.Equal(2, innung.AnzahlBearbeiter);
                Assert.Equal("Rahmenvertrag", vertraege.Single(vertrag => vertrag.SonderkonditionID == 60003).SonderkonditionsTyp);
            }
        }

        [Fact]
        public void Provisionsabrechnung_ImportedFileStoresItsSettlements_AndRefusesAPointOver100Percent()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xlsx");
            using (var package = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("Abrechnung");
                object[,] zellen = { { "ASID", "Abrechnungsdatum", "AbrechnungshoeheProzent" }, { 60003, 46356, "0,4" }, { 60001, 46387, "0,25" } };
                for (int zeile = 0; zeile < 3; zeile++)
                    for (int spalte = 0; spalte < 3; spalte++)
                        sheet.Cells[zeile + 1, spalte + 1].Value = zellen[zeile, spalte];
                package.Save();
            }
            try
            {
                using (var form = new ProvisionsabrechnungForm())
                {
                    var converter = new lanneno.Data.Services.Import.Excel.ExcelConvertService();
                    var result = new Verwaltung.Clients.ProvisionsImport.ProvisionsImportClient().ProvisionsImportStarten(
                        new[] { path }.ToDictionary(datei => JsonConverter.SerializeToJson(converter.ConvertExcelToDataTable(datei, true), false)));

                    var angelegt = result.AngelegteProvisionsabrechnungen.Single();
                    Assert.Equal(60003, angelegt.ASID);
                    Assert.Equal(0.4m, angelegt.AbrechnungshoeheProzent);
                    Assert.Equal(new DateTime(2026, 11, 30), angelegt.Abrechnungsdatum);
                    Assert.Contains(result.ReportLog, zeile => zeile.Contains("AS ID '60001' > 100%"));
                    Assert.Equal(0.4m, lanneno.SQL.SqlAccessor.GetValue<decimal>("SELECT sum(AbrechnungshoeheProzent) FROM Provisionsabrechnung WHERE ASID = 60003"));
                }
            }
            finally
            {
                System.IO.File.Delete(path);
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM Provisionsabrechnung WHERE ASID = 60003");
            }
        }

        [Fact]
        public void ProvisionsabrechnungAnlegen_StoresOneSettlementInPerCent_AndRefusesAPointOver100Percent()
        {
            TestSession.SignIn(_authService, "admin");
            new UserLogin().CheckUser(1, 0, false, true);
            try
            {
                using (var form = new ProvisionsabrechnungAnlegenForm())
                {
                    form.Show();
                    Field<NumericUpDown>(form, "numASID").Value = 60001;
                    Field<NumericUpDown>(form, "numAbrechnungshoeheProzent").Value = 10;
                    Assert.Single(ClosingMessageBoxes(() => Click(form, "btnOK_Click")));
                    Assert.Null(form.AngelegteProvisionsabrechnung);

                    Field<NumericUpDown>(form, "numASID").Value = 60003;
                    Field<NumericUpDown>(form, "numAbrechnungshoeheProzent").Value = 40;
                    Click(form, "btnOK_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(0.4m, lanneno.SQL.SqlAccessor.GetValue<decimal>(
                        "SELECT AbrechnungshoeheProzent FROM Provisionsabrechnung WHERE ProvisionsabrechnungID = " + form.AngelegteProvisionsabrechnung.ProvisionsabrechnungID));
                }
                Assert.Equal(1.0m, lanneno.SQL.SqlAccessor.GetValue<decimal>("SELECT sum(AbrechnungshoeheProzent) FROM Provisionsabrechnung WHERE ASID = 60001"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM Provisionsabrechnung WHERE ASID = 60003");
            }
        }

        [Fact]
        public void Provisionsabrechnung_TheEditChecksSumTheOtherSharesOfThePoint_AndFindThePoint()
        {
            var repository = lanneno.Data.Repositories.Provisionen.ProvisionsabrechnungRepository.Current;

            Assert.Equal(0.5m, repository.GetAbrechnungshoeheSummiert(60001, 60002));
            Assert.True(lanneno.Data.Repositories.AS.ASRepository.Current.Exists(60001));
            Assert.False(lanneno.Data.Repositories.AS.ASRepository.Current.Exists(69999));

            var abrechnung = repository.Get(60002);
            abrechnung.AbrechnungshoeheProzent = 0.3m;
            try
            {
                repository.Update(abrechnung);
                Assert.Equal(0.8m, repository.GetAbrechnungshoeheSummiert(60001, null));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE Provisionsabrechnung SET AbrechnungshoeheProzent = 0.5 WHERE ProvisionsabrechnungID = 60002");
            }
        }

        [Fact]
        public void RechnungEdit_CreatesAnInvoiceForAnOrderOfTheCompany_AndAsksForTheNetAmountFirst()
        {
            int vorher = lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblInvoiceDelivery");
            InvoiceDeliveryDataSet dataSet = InvoiceDelivery.CreateDataSet();
            using (var form = new frmRechnungEdit(InvoiceDelivery.CreateRow(7, dataSet), dataSet))
            {
                form.Show();
                Field<Control>(form, "txtFirmaID").Text = "60001";
                Click(form, "OnBtnFindPatientClick");
                var guthaben = Field<RadDropDownList>(form, "cboGuthaben");
                Assert.Equal(2, guthaben.Items.Count);
                guthaben.SelectedIndex = 1;
                Field<Control>(form, "txtTax").Text = "19";

                Field<Control>(form, "txtNetValue").Text = "";
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                    timer.Start();
                    Click(form, "OnBtnSaveClick");
                }
                Assert.Equal(vorher, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblInvoiceDelivery"));

                Field<Control>(form, "txtNetValue").Text = "850";
                Click(form, "OnBtnSaveClick");
            }
            try
            {
                Assert.Equal(850m, lanneno.SQL.SqlAccessor.GetValue<decimal>("SELECT NetRevenue FROM tblInvoiceDelivery WHERE IDOrderNumber = 60002"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblInvoiceDelivery WHERE IDOrderNumber = 60002");
            }
        }

        [Fact]
        public void RechnungEdit_ANewInvoiceWhoseNumberIsTaken_IsRefused()
        {
            // An older invoice without invoice date holds the number the new one is offered.
            string nummer = lanneno.Data.Bestellungen.Bestellung.CreateOrderNumber(DateTime.Today.Year, InvoiceDelivery.GetNextOrderNumber(DateTime.Today.Year));
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblInvoiceDelivery (ID, InvoiceNumber, IDOrderNumber, OrderNumber, Tax, DateCreated, UserCreated, DateChanged, UserChanged, NetRevenue) VALUES (60096, '" + nummer + "', 60003, 2, 0.19, '2025-12-30', 1, '2025-12-30', 1, 500)");
            try
            {
                InvoiceDeliveryDataSet dataSet = InvoiceDelivery.CreateDataSet();
                using (var form = new frmRechnungEdit(InvoiceDelivery.CreateRow(7, dataSet), dataSet))
                {
                    form.Show();
                    Field<Control>(form, "txtFirmaID").Text = "60001";
                    Click(form, "OnBtnFindPatientClick");
                    Field<RadDropDownList>(form, "cboGuthaben").SelectedIndex = 1;
                    Field<Control>(form, "txtNetValue").Text = "100";
                    Assert.Equal(nummer, Field<Control>(form, "txtInvoice").Text);
                    ClosingMessageBoxes(() => Click(form, "OnBtnSaveClick"));
                }
                Assert.Equal(1, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblInvoiceDelivery WHERE InvoiceNumber = '" + nummer + "'"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblInvoiceDelivery WHERE InvoiceNumber = '" + nummer + "'");
            }
        }

        [Fact]
        public void RechnungEdit_AnUnknownCompanyNumber_IsReportedAndTheFormGoesOn()
        {
            InvoiceDeliveryDataSet dataSet = InvoiceDelivery.CreateDataSet();
            using (var form = new frmRechnungEdit(InvoiceDelivery.CreateRow(7, dataSet), dataSet))
            {
                form.Show();
                Field<Control>(form, "txtFirmaID").Text = "69999";
                Assert.Single(ClosingMessageBoxes(() => Click(form, "OnBtnFindPatientClick")));
                Assert.Equal("", Field<Control>(form, "lblFirma").Text);

                Field<Control>(form, "txtFirmaID").Text = "60001";
                Click(form, "OnBtnFindPatientClick");
                Assert.Equal("Bäckerei Beispiel", Field<Control>(form, "lblFirma").Text);
            }
        }

        [Fact]
        public void RechnungEdit_ChangingTheTaxOfAnExistingInvoice_KeepsItsNumber()
        {
            InvoiceDeliveryDataSet dataSet = InvoiceDelivery.CreateDataSet();
            try
            {
                using (var form = new frmRechnungEdit(dataSet.tblInvoiceDelivery.Single(row => row.InvoiceNumber == "ET202600000001"), dataSet))
                {
                    form.Show();
                    Field<Control>(form, "txtTax").Text = "7";
                    Click(form, "OnBtnSaveClick");
                }
                Assert.Equal("ET202600000001", lanneno.SQL.SqlAccessor.GetValue<string>("SELECT InvoiceNumber FROM tblInvoiceDelivery WHERE ID = 60001"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE tblInvoiceDelivery SET InvoiceNumber = 'ET202600000001', OrderNumber = 1, Tax = 0.19, DateChanged = '2026-03-02', UserChanged = 1 WHERE ID = 60001");
            }
        }

        [Fact]
        public void Gehaltsstufen_AreListed_AndASecondLevelStartingTheSameDayIsRefused()
        {
            var client = new GehaltsstufeClient();
            var junior = client.GetGehaltsstufenByBeschreibung("Junior Vertrieb");
            Assert.Equal(2, junior.Count);
            Assert.Contains(client.GetGehaltsstufen(), stufe => stufe.Beschreibung == "Senior Vertrieb");

            var doppelt = new Gehaltsstufe { Beschreibung = "Junior Vertrieb", GHEuro = 3100, GueltigVon = junior[1].GueltigVon, GueltigBis = junior[1].GueltigBis };
            var ergebnis = client.CheckGehaltsstufe(junior.Concat(new[] { doppelt }));
            Assert.Equal(ZeitraumResult.OverlapError, ergebnis.ZeitraumResult);
            Assert.Equal(ZeitraumResult.Success, client.CheckGehaltsstufe(junior).ZeitraumResult);
        }

        [Fact]
        public void Gehaltsstufe_TheCurrentLevelOfItsDescriptionIsAnotherThanTheEditedOne()
        {
            // 015 GehaltRepository over the view gehaltsstufe (db/97-sonderkondition-gehalt.sql): Senior Vertrieb's
            // only level 60003 is no other current level of itself.
            var repository = lanneno.Data.Repositories.Gehaelter.GehaltRepository.Current;
            Assert.Equal(60003, repository.GetAktuelleGehaltsstufe(0, "Senior Vertrieb").ID);
            Assert.Null(repository.GetAktuelleGehaltsstufe(60003, "Senior Vertrieb"));
        }

        [Fact]
        public void Gehaltsstufe_SavedChangesItsRow()
        {
            var client = new GehaltsstufeClient();
            Gehaltsstufe senior = client.GetGehaltsstufenByBeschreibung("Senior Vertrieb").Single();
            senior.GHEuro = 4000;
            client.GehaltsstuffeSpeichern(senior);
            try
            {
                Assert.Equal(4000m, client.GetGehaltsstufenByBeschreibung("Senior Vertrieb").Single().GHEuro);
            }
            finally
            {
                senior.GHEuro = 3900;
                client.GehaltsstuffeSpeichern(senior);
            }
        }

        [Fact]
        public void Vertriebsregion_ListsTheRegions_AndOffersChangesOnlyWithTheRight()
        {
            using (var form = new frmVertriebsregion { Rights = lanneno.enums.VertriebsregionRechte.ShowVertriebsregion })
            {
                form.Show();
                var regionen = ((IEnumerable<lanneno.Data.Entities.Vertriebsregion.Vertriebsregion>)Field<RadGridView>(form, "grdVertriebsregionen").DataSource).ToList();

                Assert.Contains(regionen, region => region.ID == 60001 && region.Name == "Nord");
                Assert.False(Field<ToolStripMenuItem>(form, "menNeu").Enabled);
            }
        }

        [Fact]
        public void Rechnungsuebersicht_ListsTheInvoices()
        {
            using (var form = new frmRechnungsübersicht())
            {
                form.Show();
                var rechnungen = Field<RadGridView>(form, "grdRechnungen").Rows
                    .Select(row => (InvoiceDeliveryDataSet.tblInvoiceDeliveryRow)((System.Data.DataRowView)row.DataBoundItem).Row).ToList();

                Assert.Contains(rechnungen, rechnung => rechnung.IDOrderNumber == 60001 && rechnung.NetRevenue == 1200m);
            }
        }

        [Fact]
        public void Vertriebscenter_ListsTheCustomersWithAcquisitions_AndNarrowsByProduct()
        {
            using (var form = new VertriebscenterUebersichtForm())
            {
                form.Show();
                var grid = Field<RadGridView>(form, "grdUebersicht");
                var kunden = ((IEnumerable<lanneno.Data.Entities.Vertriebscenter.VertriebscenterUebersichtView>)grid.DataSource).ToList();
                Assert.Equal(new long[] { 60001, 60002, 60003 }, kunden.Select(kunde => kunde.FirmenID).OrderBy(id => id).ToArray());
                Assert.Equal(138000, kunden.Single(kunde => kunde.FirmenID == 60001).PotentialGesamtKwh);

                Field<ComboBox>(form, "cboProdukt").SelectedValue = enumProduct.Gas;
                Click(form, "btnSuchen_Click");

                kunden = ((IEnumerable<lanneno.Data.Entities.Vertriebscenter.VertriebscenterUebersichtView>)grid.DataSource).ToList();
                Assert.Equal(new long[] { 60001, 60003 }, kunden.Select(kunde => kunde.FirmenID).OrderBy(id => id).ToArray());
                Assert.Equal("2", Field<Label>(form, "lblAnzahl").Text);
            }
        }

        [Fact]
        public void KooperationsEdit_ShowsTheContractWithItsCategoryCommissionAndBankData()
        {
            var vertrag = lanneno.Data.Repositories.Kooperationen.SonderkonditionenRepository.Current.Get(60001);
            using (var form = new frmKooperationsEdit(vertrag))
            {
                form.Show();

                Assert.Equal("Bäckerinnung Bremen", Field<Control>(form, "txtVertragsname").Text);
                Assert.Equal(100, Field<TextBoxBase>(form, "txtVertragsname").MaxLength);
                Assert.Equal("Innung", Field<Control>(form, "dplKategorie").Text);
                Assert.Equal("buchhaltung@baeckerinnung.example.org", Field<Control>(form, "txtEmailBezahlung").Text);
                Assert.Equal(60001L, Field<RadDropDownList>(form, "dplBranche").SelectedValue);
            }
        }

        [Fact]
        public void KooperationsEdit_TheBankDataDeleteButtonEmptiesTheIban()
        {
            var vertrag = lanneno.Data.Repositories.Kooperationen.SonderkonditionenRepository.Current.Get(60001);
            using (var form = new frmKooperationsEdit(vertrag))
            {
                form.Show();
                var bank = Field<LANNENO.UI.Winforms.UI.Forms.Controls.Bank.BankverbindungControl>(form, "bankverbindungControl1");

                Click(bank, "DelRadButton_Click");

                Assert.Equal("", bank.Bankverbindungen.IBAN);
            }
        }

        [Fact]
        public void KooperationsEdit_TickingTheRejectNotificationMarksTheContractChanged()
        {
            var vertrag = lanneno.Data.Repositories.Kooperationen.SonderkonditionenRepository.Current.Get(60001);
            using (var form = new frmKooperationsEdit(vertrag))
            {
                form.Show();

                Field<RadCheckBox>(form, "ckbRejectNotification").Checked = true;

                Assert.True(Field<bool>(form, "_datenGeaendert"));
            }
        }

        [Fact]
        public void Kooperationsvertrag_DeletedWithItsSurchargesEditorsAndCommission()
        {
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblSonderkonditionen (SonderkonditionID, Vertragsname, Firma) VALUES (60050, 'Testverband', 'Testverband')");
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblSonderkonditionenStrom (SonderkonditionenStromID, SonderkonditionenID) VALUES (60050, 60050)");
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblLannenoAufschlag (SonderkonditionenStromID) VALUES (60050)");
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblSonderkonditionenBearbeiter (SonderkonditionID, IDUser) VALUES (60050, 7)");
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblSonderkonditionenProvision (SonderkonditionID, UStID) VALUES (60050, 'DE111111111')");

            lanneno.Data.Repositories.Kooperationen.SonderkonditionenRepository.Current.Delete(60050);

            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblSonderkonditionen WHERE SonderkonditionID = 60050"));
            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblLannenoAufschlag WHERE SonderkonditionenStromID = 60050"));
            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblSonderkonditionenBearbeiter WHERE SonderkonditionID = 60050"));
            Assert.Equal(0, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT count(*) FROM tblSonderkonditionenProvision WHERE SonderkonditionID = 60050"));
        }

        [Fact]
        public void AkquiseEdit_SavesTheAcquisitionOfAProduct()
        {
            using (var form = new Verwaltung.Formulare.Vertriebscenter.AkquiseEditForm(
                new lanneno.Data.Entities.Vertriebscenter.InteressentenAkquise { IDFirma = 60003, ProduktID = 1 }))
            {
                form.Show();
                Field<RadDropDownList>(form, "CB_Bezeichnung").SelectedIndex = 4;
                Field<RadSpinEditor>(form, "NU_Anzahl").Value = 50000;
                Field<RadSpinEditor>(form, "NU_Aufschlag").Value = 1.1m;
                Field<RadDropDownList>(form, "Combo1").SelectedIndex = 0;
                Field<RadDropDownList>(form, "ComboStatus").SelectedIndex = 7;
                Click(form, "btnOk_Click");
            }
            try
            {
                Assert.Equal(50000L, lanneno.SQL.SqlAccessor.GetValue<long>("SELECT Menge FROM tblInteressentenAkquise WHERE IDFirma = 60003 AND ProduktID = 1"));
                Assert.Equal(1, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT EinheitID FROM tblInteressentenAkquise WHERE IDFirma = 60003 AND ProduktID = 1"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblInteressentenAkquise WHERE IDFirma = 60003 AND ProduktID = 1");
            }
        }

        [Fact]
        public void KooperationZuweisen_AssignsTheCustomerAPowerAndAGasContract()
        {
            using (var form = new Verwaltung.Formulare.Kooperationsvertraege.Zuweisung.frmKooperationZuweisen(60002))
            {
                form.Changed += (sender, e) => { };
                form.FirmaChanged += (sender, e) => { };
                form.Show();
                Field<RadDropDownList>(form, "drdStrom").SelectedIndex = 0;
                Field<RadDropDownList>(form, "drdList").SelectedIndex = 1;
                Click(form, "btnOk_Click");
            }
            try
            {
                Assert.Equal(60001, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT IDMitgliederkategorie FROM Firmen WHERE ID = 60002"));
                Assert.Equal(60003, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT IDGasMitgliederkategorie FROM Firmen WHERE ID = 60002"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("UPDATE Firmen SET IDMitgliederkategorie = NULL, IDGasMitgliederkategorie = NULL WHERE ID = 60002");
            }
        }

        [Fact]
        public void KooperationZuweisen_KeepsTheCustomersStoredChargingContract()
        {
            lanneno.SQL.SqlAccessor.Execute("INSERT INTO tblSonderkonditionProdukt VALUES (60001, 4, 'Ladetechnik'); "
                + "UPDATE Firmen SET IDLadetechnikMitgliederkategorie = 60001 WHERE ID = 60002");
            try
            {
                using (var form = new Verwaltung.Formulare.Kooperationsvertraege.Zuweisung.frmKooperationZuweisen(60002))
                {
                    form.Changed += (sender, e) => { };
                    form.FirmaChanged += (sender, e) => { };
                    form.Show();
                    Field<RadDropDownList>(form, "drdStrom").SelectedIndex = 0;
                    Field<RadDropDownList>(form, "drdList").SelectedIndex = 1;
                    Click(form, "btnOk_Click");
                }
                Assert.Equal(60001, lanneno.SQL.SqlAccessor.GetValue<int>("SELECT IDLadetechnikMitgliederkategorie FROM Firmen WHERE ID = 60002"));
            }
            finally
            {
                lanneno.SQL.SqlAccessor.Execute("DELETE FROM tblSonderkonditionProdukt WHERE SonderkonditionID = 60001 AND ProduktID = 4; "
                    + "UPDATE Firmen SET IDMitgliederkategorie = NULL, IDGasMitgliederkategorie = NULL, IDLadetechnikMitgliederkategorie = NULL WHERE ID = 60002");
            }
        }
    }
}
