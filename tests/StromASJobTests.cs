using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Authentication;
using Verwaltung;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The jobs of the electricity delivery-point editor (frmStromAS) started by the controls written for its
    /// given handlers: the editor opened from the customer file (frmFirma's btnChangeStromAS) for customer 33001 and its
    /// points 33101/33102, against the running stand-in and its seed rows (db/31-strom.sql).
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class StromASJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public StromASJobTests()
        {
            TestSession.SignIn(_authService, "admin");
            new UserLogin().CheckUser(1, 0, false, true);
            lanneno.Provider.TarifzusatzClientProvider.Init(new Verwaltung.Clients.Tarif.TarifzusatzClient());
        }

        /// <summary>
        /// Runs the action, closing each message the editor shows (the message boxes and error reports, and the plain
        /// window of MessageBoxLanneno.ShowFlexibleWarningMessage), and gives back their texts.
        /// </summary>
        private static List<string> Meldungen(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType() == typeof(Form)
                        || form.GetType().Name == "MessageBoxForm" || form.GetType().Name == "ExceptionDialog").ToList())
                    {
                        texts.Add(box.Text + ": " + string.Join(" ", box.Controls.OfType<TextBox>().Select(t => t.Text)));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// Opens the customer file of 33001 and, through its electricity button, the editor (which loads the first point
        /// of the list); runs the job and closes both.
        /// </summary>
        private static void MitEditor(Action<frmFirma, frmStromAS> job)
        {
            using (var firma = new frmFirma())
            {
                firma.InitForm("33001", 0, 0);
                ClosingMessageBoxes(firma.Show);
                frmStromAS strom = null;
                try
                {
                    ClosingMessageBoxes(() =>
                    {
                        Field<Button>(firma, "btnChangeStromAS").PerformClick();
                        Application.DoEvents();
                    });
                    strom = (frmStromAS)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStromAS));
                    Assert.NotNull(strom);
                    job(firma, strom);
                }
                finally
                {
                    strom?.Dispose();
                    firma.Close();
                }
            }
        }

        [Fact]
        public void ProvisionsAktionen_OffersARunningCampaign_LastChangedBeforeToday()
        {
            MitEditor((firma, strom) =>
            {
                var aktionen = (IEnumerable<lanneno.Data.Entities.ProvisionsAktion.ProvisionsAktionEntity>)Field<ComboBox>(
                    Field<Control>(strom, "provisionsAktionControl"), "AktionRadCheckedDropDownList").DataSource;
                Assert.Contains("Sommeraktion Strom", aktionen.Select(aktion => aktion.Name));
            });
        }

        [Fact]
        public void Preisblatt_ShowsTheActiveSheetsOfTheLoadedPoint_AndNoneForAPointWithOnlyAnInactiveOne()
        {
            MitEditor((firma, strom) =>
            {
                var preisblatt = Field<Control>(strom, "preisblattControl");
                Func<string> text = () => ((Control)preisblatt.GetType().GetField("PreisblattTextBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(preisblatt)).Text;
                Assert.Equal("33101", Field<string>(strom, "strActualAnalyse"));
                Assert.Equal("PB Gewerbe 2026, PB Nacht 2026", text());

                var liste = Field<Telerik.WinControls.UI.RadGridView>(strom, "u74njyDtu4");
                ClosingMessageBoxes(() => liste.Rows[1].IsCurrent = true);
                Assert.Equal("33102", Field<string>(strom, "strActualAnalyse"));
                Assert.Equal("", text());
            });
        }

        [Fact]
        public void Firma_TakesTheCustomersAddressIntoThePoint()
        {
            MitEditor((firma, strom) =>
            {
                strom.txtPlz.Text = "";
                strom.txtStrasse.Text = "";
                ClosingMessageBoxes(Field<Button>(strom, "cmdFirma").PerformClick);
                Assert.Equal("28199", strom.txtPlz.Text);
                Assert.Equal("Voltastraße", strom.txtStrasse.Text);
                Assert.True(Field<bool>(strom, "blKundenadresse_Wird_Verwendet"));
            });
        }

        [Fact]
        public void FaxUebernehmen_TakesTheCustomersFaxNumber()
        {
            MitEditor((firma, strom) =>
            {
                var fax = Field<LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl>(strom, "FaxNrControl");
                Assert.Equal("", fax.Number);
                ClosingMessageBoxes(Field<Button>(strom, "cmdFaxUebernehmen").PerformClick);
                Assert.Equal("4213309", fax.Number);
            });
        }

        [Fact]
        public void PvAnlage_ShowsThePointsSystem_AndSavesAChange()
        {
            var client = new Verwaltung.Clients.PhotovoltaikAnlage.PhotovoltaikAnlageClient();
            MitEditor((firma, strom) =>
            {
                string gelesen = null;
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<frmPvAnlage>().FirstOrDefault();
                        if (dialog == null) return;
                        timer.Stop();
                        var info = Field<lanneno.Data.Entities.PVAnlage.PVAnlageInfo>(dialog, "pvAnlageInfo");
                        gelesen = info.EMS_bez;
                        info.EMS_bez = "Batteriespeicher 10 kWh";
                        Field<Button>(dialog, "btnSpeichern").PerformClick();
                    };
                    timer.Start();
                    Meldungen(Field<Button>(strom, "btnPvAnlage").PerformClick);
                }
                try
                {
                    Assert.Equal("Hausspeicher", gelesen);
                    Assert.Equal("Batteriespeicher 10 kWh", client.GetPhotovoltaikAnlage(33101, 2).EMS_bez);
                }
                finally
                {
                    var info = client.GetPhotovoltaikAnlage(33101, 2);
                    info.EMS_bez = "Hausspeicher";
                    client.SavePhotovoltaikAnlage(info);
                }
            });
        }

        [Fact]
        public void Ausrechnen_ProjectsThePeriodsConsumptionAndCostsOntoAYear()
        {
            MitEditor((firma, strom) =>
            {
                strom.txtRechnungsVon.NullableValue = new DateTime(2026, 1, 1);
                strom.txtRechnungsBis.NullableValue = new DateTime(2026, 6, 30);
                strom.txtStromverbrauch.Value = 18000;
                strom.txtStromkosten.Value = 5400;
                Meldungen(Field<Button>(strom, "cmdAusrechnen").PerformClick);
                int tage = (int)(strom.txtRechnungsBis.NullableValue.Value - strom.txtRechnungsVon.NullableValue.Value).TotalDays;
                Assert.InRange(strom.txtVerbrauch.Value, 18000m * 365 / (tage + 1) - 1, 18000m * 365 / tage + 1);
                Assert.Equal("30", strom.txtAbschlagPreis.Text);
            });
        }

        [Fact]
        public void Ausrechnen_WithoutAPeriodOrWithoutCosts_ComputesNothing()
        {
            MitEditor((firma, strom) =>
            {
                strom.txtVerbrauch.Value = 36000;
                var meldungen = Meldungen(Field<Button>(strom, "cmdAusrechnen").PerformClick);
                Assert.Contains(meldungen, m => m.Contains("Rechnungszeitraum"));
                Assert.Equal(36000m, strom.txtVerbrauch.Value);

                strom.txtRechnungsVon.NullableValue = new DateTime(2026, 1, 1);
                strom.txtRechnungsBis.NullableValue = new DateTime(2026, 6, 30);
                strom.txtStromverbrauch.Value = 18000;
                strom.txtStromkosten.Value = 0;
                Assert.Contains(Meldungen(Field<Button>(strom, "cmdAusrechnen").PerformClick), m => m.Contains("nicht 0 sein"));
                Assert.Equal(0m, strom.txtVerbrauch.Value);
            });
        }

        [Fact]
        public void Verbrauch_WithoutAPoint_IsRefused()
        {
            MitEditor((firma, strom) =>
            {
                strom.GetType().GetField("strActualAnalyse", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(strom, "");
                var meldungen = ClosingMessageBoxes(Field<Button>(strom, "cmdVerbrauch").PerformClick);
                Assert.NotEmpty(meldungen);
                Assert.Null(LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmStromVerbrauch)));
            });
        }

        [Fact]
        public void NetzbetreiberWhere_ForAPrivateCustomerWithoutACurrentRow_HasNoEmptyComparison()
        {
            MitEditor((firma, strom) =>
            {
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                strom.GetType().GetField("istPrivatkunde", flags).SetValue(strom, true);
                strom.GetType().GetField("ausgewaehlteZeile", flags).SetValue(strom, null);
                var where = (string)strom.GetType().GetMethod("GetNetzbetreiberWhere", flags).Invoke(strom, new object[] { new clsKontakt(), false });
                Assert.Contains("(Kundentyp = 2)", where);
                Assert.DoesNotMatch(@"=\s*\)", where);
            });
        }

        [Fact]
        public void Verbrauch_KeyPress_TakesDigitsAndControlKeysOnly()
        {
            MitEditor((firma, strom) =>
            {
                foreach (var (zeichen, abgewiesen) in new[] { ('7', false), ('\b', false), ('x', true), (',', true) })
                {
                    var e = new KeyPressEventArgs(zeichen);
                    strom.GetType().GetMethod("txtVerbrauch_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(strom, new object[] { strom.txtVerbrauch, e });
                    Assert.Equal(abgewiesen, e.Handled);
                }
            });
        }
    }
}
