using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The loan calculator (frmZinsRechner), driven through its "OK" button's handler: payout from the
    /// effective percent, annuity rate, and a monthly plan whose interest runs on the sum minus the principal paid so far.
    /// </summary>
    public class ZinsRechnerTests
    {
        // The form's helpers log through lanneno.ServiceFactory; without a factory their type initializer fails,
        // and the form shows that error modally (the run stalls when this class runs first).
        public ZinsRechnerTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
        }

        private static T Feld<T>(Form form, string name) =>
            (T)typeof(frmZinsRechner).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void BerechnenFillsPayoutRateAndMonthlyPlan()
        {
            var kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                using (var form = new frmZinsRechner())
                {
                    Feld<TextBox>(form, "txtKosten").Text = "10000";
                    Feld<TextBox>(form, "txtEffektiv").Text = "5";
                    Feld<TextBox>(form, "txtDisagio").Text = "6";
                    Feld<TextBox>(form, "txtSonstiges").Text = "0";
                    Feld<CheckBox>(form, "chkRaten").Checked = true;
                    Feld<CheckBox>(form, "chk_Zinsen").Checked = false;
                    Feld<TextBox>(form, "txt_Laufzeit").Text = "12";
                    Feld<TextBox>(form, "txtVonDat").Text = "01/15/2025";

                    typeof(frmZinsRechner).GetMethod("cmdBerechnen_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { form, EventArgs.Empty });

                    // 10000 / 1.05 paid out, the rest is the difference; the plan runs on the full 10000 at 6 %
                    Assert.Equal("9,523.81", Feld<TextBox>(form, "txtBetrag").Text);
                    Assert.Equal("476.19", Feld<TextBox>(form, "txtLastBetrag").Text);
                    Assert.Equal("10,000.00", Feld<TextBox>(form, "txtGesamtBetrag").Text);
                    Assert.Equal("01/15/2026", Feld<TextBox>(form, "txtBuchgsDatBis").Text);
                    Assert.Equal("860.66", Feld<TextBox>(form, "txtRate").Text);
                    Assert.Equal("327.96", Feld<TextBox>(form, "txt20_Zinsen").Text);
                    Assert.Equal("10,327.96", Feld<TextBox>(form, "txtSumme").Text);

                    var plan = Feld<LannenoRadGridView>(form, "lvwRatenzahlung");
                    Assert.Equal(12, plan.Rows.Count);
                    Assert.Equal("01/15/2025", plan.Rows[0].Cells[1].Value);
                    Assert.Equal("50", plan.Rows[0].Cells[4].Value);
                    // second month: (10000 - (860.66 - 50)) · 6 / 1200
                    Assert.Equal("45.95", plan.Rows[1].Cells[4].Value);
                    Assert.Equal("12/15/2025", plan.Rows[11].Cells[1].Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
            }
        }

        [Fact]
        public void AMultiYearPlanShowsTheRemainingDebtUntilTheLastMonth()
        {
            var kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                using (var form = new frmZinsRechner())
                {
                    Feld<TextBox>(form, "txtKosten").Text = "10000";
                    Feld<TextBox>(form, "txtEffektiv").Text = "5";
                    Feld<TextBox>(form, "txtDisagio").Text = "6";
                    Feld<TextBox>(form, "txtSonstiges").Text = "0";
                    Feld<CheckBox>(form, "chkRaten").Checked = true;
                    Feld<CheckBox>(form, "chk_Zinsen").Checked = false;
                    Feld<TextBox>(form, "txt_Laufzeit").Text = "60";
                    Feld<TextBox>(form, "txtVonDat").Text = "01/15/2025";

                    typeof(frmZinsRechner).GetMethod("cmdBerechnen_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { form, EventArgs.Empty });

                    // 60 rates of 193.33 pass the 10000 in month 52, while principal is still open until the last month
                    var plan = Feld<LannenoRadGridView>(form, "lvwRatenzahlung");
                    Assert.Equal("193.33", Feld<TextBox>(form, "txtRate").Text);
                    Assert.Equal("952.2", plan.Rows[54].Cells[5].Value);
                    Assert.Equal("192.25", plan.Rows[58].Cells[5].Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
            }
        }
    }
}
