using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.User;
using LANNENO.UI.Winforms.Authentication;
using Telerik.WinControls.UI;
using Verwaltung;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The gas editor (frmGasAS) as the customer file opens it (frmFirma's gas button), and the jobs its buttons
    /// start for the listed points, against the running stand-in and its seed rows (db/32-gas.sql: customer 32101 with
    /// the gas points 32201 and 32202).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class GasASJobTests
    {
        public GasASJobTests()
        {
            TestSession.SignIn(new AuthenticationService(), "admin");
            new UserLogin().CheckUser(1, 0, false, true);
            typeof(frmFirma).Assembly.GetType("Verwaltung.Program").GetMethod("InitClients", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// Opens the customer file of customer 32101 and its gas editor by the gas button, runs the test on the editor
        /// and closes every window it opened. The editor's Load stops at the hidden cell names of Bearbeiten after the
        /// list is read; the exceptions of the windows' Load go to the handler the program installs for them.
        /// </summary>
        private static void MitGasAS(Action<frmGasAS> test)
        {
            var fehler = new System.Collections.Generic.List<Exception>();
            System.Threading.ThreadExceptionEventHandler merken = (sender, e) => fehler.Add(e.Exception);
            Application.ThreadException += merken;
            try
            {
                using (var firma = new frmFirma())
                {
                    firma.InitForm("32101", 0, 0);
                    ClosingMessageBoxes(firma.Show);
                    fehler.Clear();
                    ClosingMessageBoxes(Field<Button>(firma, "btnChangeGasAS").PerformClick);
                    var gas = Application.OpenForms.OfType<frmGasAS>().Single();
                    try
                    {
                        Assert.Contains(fehler, f => f.StackTrace.Contains("frmGasAS.Bearbeiten"));
                        test(gas);
                    }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != firma).ToList())
                        {
                            form.Close();
                        }
                        // Detaches the form's handler of the global partner event, as its finalizer does, should the form stay undisposed.
                        typeof(frmGasAS).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gas, null);
                    }
                }
            }
            finally
            {
                Application.ThreadException -= merken;
            }
        }

        private static T Offen<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        [Fact]
        public void GasAS_OpenedFromTheCustomerFile_ListsItsGasPointsAndTakesTheFirst()
        {
            MitGasAS(gas =>
            {
                var liste = Field<RadGridView>(gas, "dgv_AS_Auflistung");
                var punkte = ((System.Data.DataTable)liste.DataSource).Rows.Cast<System.Data.DataRow>().ToList();
                Assert.Equal(new[] { "32201", "32202" }, punkte.Select(r => r["ID"].ToString()).ToArray());
                Assert.Equal("Hafenkante", punkte[1]["Strasse"]);
                Assert.Equal("32201", Field<string>(gas, "currentAbnahmestelleId"));
            });
        }

        [Fact]
        public void Vertragspartner_OpensWithTheContractPartnerOfThePoint()
        {
            MitGasAS(gas =>
            {
                Field<Button>(gas, "btnVertragspartner").PerformClick();
                var partner = Field<Vertragspartner>(Offen<frmVertragspartner>(), "vertragspartner");
                Assert.Equal("Malz", partner.Nachname);
                Assert.Equal(32201, partner.IDAbnahmestelle);
            });
        }

        [Fact]
        public void StatusAndMeterHistory_OpenForThePointAsGas()
        {
            MitGasAS(gas =>
            {
                Field<Button>(gas, "btnStatusHistorie").PerformClick();
                Assert.Equal("32201", Field<string>(Offen<frmStatusHistorie>(), "_abnahmestelleId"));
                Assert.Equal(2, Field<int>(Offen<frmStatusHistorie>(), "_produktId"));

                Field<Button>(gas, "btnZaehlerHistorie").PerformClick();
                Assert.Equal("32201", Field<string>(Offen<frmZaehlerHistorie>(), "_abnahmestelleId"));
                Assert.Equal(2, Field<int>(Offen<frmZaehlerHistorie>(), "_produktId"));
            });
        }

        [Fact]
        public void Fragebogen_OpensForThePoint()
        {
            MitGasAS(gas =>
            {
                Field<Button>(gas, "btnConfigFragebogen").PerformClick();
                Assert.Equal("32201", Field<string>(Offen<frmGasFragebogen>(), "_abnahmestelleId"));
            });
        }

        [Fact]
        public void RlmAnalyseAndInvoiceDetails_OpenForThePoint()
        {
            MitGasAS(gas =>
            {
                Field<Button>(gas, "btnRLM_Analyse").PerformClick();
                Assert.Single(Application.OpenForms.OfType<frmRlmMonatsrechnugen>());

                gas.btnRechText.PerformClick();
                Assert.Single(Application.OpenForms.OfType<frmRechnungsnrInfo>());
            });
        }

        [Fact]
        public void MehrereAbnahmestellen_MarksTheLinkButtonOfAPointWithBusinessPartners()
        {
            MitGasAS(gas =>
            {
                var verknuepfung = Field<Button>(gas, "btnVerknuepfung");
                Field<Button>(gas, "btnMehrereAbnahmestellen").PerformClick();
                Assert.Equal(System.Drawing.Color.LightGreen, verknuepfung.BackColor);
            });
        }

        [Fact]
        public void Marktlokation_TurnsGreenForAValidIdOnly()
        {
            MitGasAS(gas =>
            {
                var feld = Field<TextBox>(gas, "txtMarktlokationsID");
                feld.Text = "50832001205";
                Assert.Equal(System.Drawing.Color.GreenYellow, feld.BackColor);
                feld.Text = "50832001201";
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 224, 192), feld.BackColor);
            });
        }

        [Fact]
        public void Hochrechnen_ProjectsConsumptionAndCostsOfTheBillingPeriodToAYear()
        {
            MitGasAS(gas =>
            {
                SetzeRechnung(gas, new DateTime(2026, 1, 1), new DateTime(2026, 6, 30), 20000, 1500);
                Assert.Empty(gas.Hochrechnen());
                Assert.Equal(40331m, gas.txtVerbrauch.Value);
                Assert.Equal(3024m, gas.txtGaskostenJahr.Value);
                Assert.Equal(7.5m, gas.txtAbschlagPreis.Value);
            });
        }

        [Fact]
        public void Hochrechnen_WarnsOfAnInstalmentAboveTheLimit_AndClearsTheYearForImplausibleInput()
        {
            MitGasAS(gas =>
            {
                SetzeRechnung(gas, new DateTime(2026, 1, 1), new DateTime(2026, 6, 30), 20000, 2500);
                Assert.StartsWith("Abschlag über 10,0 ct/kWh.", gas.Hochrechnen().Single());
                Assert.Equal(12.5m, gas.txtAbschlagPreis.Value);

                SetzeRechnung(gas, new DateTime(2026, 1, 1), new DateTime(2026, 6, 30), 0, 2000);
                Assert.Equal(new[] { "Die eingetragenen Kosten- bzw Verbrauchswert sind nicht plausibel" }, gas.Hochrechnen());
            });
        }

        [Fact]
        public void SpeichernSchliessen_KeepsTheEditorOpenForAnInvalidMaloId()
        {
            MitGasAS(gas =>
            {
                Field<TextBox>(gas, "txtMaloID").Text = "123";
                ClosingMessageBoxes(() => Click(gas, "btnSpeichernSchliessen_Click"));
                Assert.Contains(gas, Application.OpenForms.Cast<Form>());
            });
        }

        private static void SetzeRechnung(frmGasAS gas, DateTime von, DateTime bis, decimal verbrauch, decimal kosten)
        {
            gas.txtRechnungsVon.Value = von;
            gas.txtRechnungsBis.Value = bis;
            gas.txtGasverbrauch.Value = verbrauch;
            gas.txtGaskosten.Value = kosten;
        }
    }
}
