using System;
using System.Reflection;
using System.Windows.Forms;
using Verwaltung;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The tiered rate calculator (frmStafell), driven through its own buttons' handlers: bands are
    /// added with "Hinzufügen", "Berechnen" writes the average rate over the amount.
    /// </summary>
    public class StaffelRechnerTests
    {
        private static T Feld<T>(Form form, string name) =>
            (T)typeof(frmStafell).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static void Klick(Form form, string handler) =>
            typeof(frmStafell).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });

        private static double Durchschnitt(string betrag, params string[][] baender)
        {
            using (var form = new frmStafell())
            {
                foreach (var band in baender)
                {
                    Feld<TextBox>(form, "txtVon").Text = band[0];
                    Feld<TextBox>(form, "txtBis").Text = band[1];
                    Feld<TextBox>(form, "txtSatz").Text = band[2];
                    Klick(form, "HinzufuegenClick");
                }

                Feld<TextBox>(form, "txtBetrag").Text = betrag;
                Klick(form, "BerechnenClick");
                return double.Parse(Feld<TextBox>(form, "txtErgebnis").Text);
            }
        }

        [Fact]
        public void AmountInsideABandCountsOnlyUpToTheAmount()
        {
            // 100·10 + 50·20 = 2000 over 150
            Assert.Equal(2000.0 / 150, Durchschnitt("150", new[] { "0", "100", "10" }, new[] { "100", "200", "20" }), 6);
        }

        [Fact]
        public void BandsAboveTheAmountAddNothing()
        {
            // only the first band counts fully: 100·10 over 300; the band from 400 is above the amount
            Assert.Equal(1000.0 / 300, Durchschnitt("300", new[] { "0", "100", "10" }, new[] { "400", "500", "50" }), 6);
        }

        [Fact]
        public void AFractionalRateKeepsItsFraction()
        {
            // 100·2,5 over 100
            Assert.Equal(2.5, Durchschnitt("100", new[] { "0", "100", 2.5.ToString() }), 6);
        }
    }
}
