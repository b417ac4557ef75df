using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanneno.Data.User;
using lanneno.Data.Views.Bankdaten;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Services.Variablen;
using Lanneno.Api.Rest.Client;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Verwaltung;
using Verwaltung.Services;
using Xunit;
using static Lanneno.Tests.BerechtigungenJobTests;

namespace Lanneno.Tests
{
    /// <summary>
    /// The tool jobs (file formats and IBAN calculator, history) through their windows, against the running
    /// stand-in and its seed rows (db/75-werkzeuge.sql, the banks of db/70-preise.sql), signed in as admin.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class WerkzeugeJobTests
    {
        private readonly AuthenticationService _authService = new AuthenticationService();

        public WerkzeugeJobTests()
        {
            TestSession.SignIn(_authService, "admin");
        }

        /// <summary>Closes each message box the window opens (they are modal) and keeps its text.</summary>
        private static List<string> ClosingMessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(string.Join(" ", box.Controls.Cast<Control>().Select(control => control.Text)));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        [Fact]
        public void History_ListsTheProcesses_WithoutTheWorkplaceRows_AndTheCompanyFilterNarrowsThem()
        {
            using (var form = new frmHistorie())
            {
                form.InitForm("");
                form.Show();
                Assert.Equal(5, Field<RadGridView>(form, "rgvHistorie").Rows.Count);
                Assert.Equal(new[] { "", "Adressänderung", "Vertragsänderung" },
                    Field<ComboBox>(form, "EcbVorgang").Items.Cast<System.Data.DataRowView>().Select(r => (string)r["Wert"]));

                Field<TextBox>(form, "txtFirma").Text = "Wiener";
                Click(form, "btnTreffer_Click");
                Assert.Equal("1 Datensätze", Field<Label>(form, "lblInsgesamt").Text);
            }
        }

        [Fact]
        public void IbanCalculator_MakesTheIbanOfAnAccount_AndTurnsItBack_ButNotWithAWrongCheckDigit()
        {
            using (var form = new frmIBANRechner())
            {
                form.Show();
                Field<TextBox>(form, "textBoxBLZ").Text = "37040044";
                Field<TextBox>(form, "textBoxKonto").Text = "532013000";
                Click(form, "IBANPruefen");
                Assert.Equal("DE89370400440532013000", Field<TextBox>(form, "textBoxIBAN").Text);
                Assert.Equal("COBADEFFXXX", Field<TextBox>(form, "textBoxBIC").Text);

                Click(form, "cmdIBAN_Click");
                Assert.Equal("37040044", Field<TextBox>(form, "textBoxBLZ").Text);
                Assert.Equal("0532013000", Field<TextBox>(form, "textBoxKonto").Text);

                Field<TextBox>(form, "textBoxIBAN").Text = "DE88370400440532013000";
                Assert.Single(ClosingMessageBoxes(() => Click(form, "cmdIBAN_Click")));
                Assert.Equal("", Field<TextBox>(form, "textBoxBLZ").Text);
            }
        }

        [Fact]
        public void IbanCalculator_RefusesTheBankCodeOfAnInstitution_AndAnUnknownBankCode()
        {
            var banken = new Verwaltung.Clients.Bank.BankdatenClient();
            Assert.Empty(banken.KontoValidierung(new BankleitzahlKontonummerView { Bankleitzahl = 37040044, Kontonummer = "532013000", Laenderkennzeichen = "DE" }));
            Assert.Contains("invalide Bankleitzahl", banken.KontoValidierung(new BankleitzahlKontonummerView { Bankleitzahl = 10000000, Kontonummer = "532013000", Laenderkennzeichen = "DE" }));
            Assert.Contains("invalide Bankleitzahl", banken.KontoValidierung(new BankleitzahlKontonummerView { Bankleitzahl = 12345678, Kontonummer = "532013000", Laenderkennzeichen = "DE" }));
        }

        [Fact]
        public void FileFormat_ANameOfAKnownFormatTurnsGreen_AnotherRed()
        {
            using (var form = new frmDateiFormat())
            {
                form.Show();
                Field<TextBox>(form, "txtNameFormat").Text = "ZMSCONS_4711_20261214_0830.txt";
                Click(form, "btnOk_Click");
                Assert.Equal(Color.LightGreen, form.BackColor);
                // ZINVOIC_ is a format of the second run (LFDNR 2), which the check leaves out.
                Field<TextBox>(form, "txtNameFormat").Text = "ZINVOIC_4711_x.txt";
                Click(form, "btnOk_Click");
                Assert.Equal(Color.Red, form.BackColor);
            }
        }
    }
}
