/*
 * Bar chart for one product and a list of company IDs, whose trackball tooltip adds totals from
 * InteressentAkquiseRepository. The constructor stores the axis titles that AddBar reads, together
 * with the query parameters. For each hovered category the handler lists every bar's legend title
 * and n0-formatted value. It then calls the repository twice with the product, the category text
 * and the IDs, and appends the results as Summe Interessenten and Summe Abnahmestellen.
 */
using System.Collections.Generic;
using System.Drawing;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.UI.Forms.Charts.BasisKlasse;
using Telerik.Charting;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Charts
{
    public class VertriebscenterBarReportingChart : BarReportingChart
    {
        private readonly enumProduct produkt;
        private readonly List<long> firmenIds;

        /// <summary>
        /// The parameterless base constructor runs first and subscribes the value label formatting.
        /// </summary>
        public VertriebscenterBarReportingChart(string titelXAchse, string titelYAchse, enumProduct produkt,
            List<long> firmenIds)
        {
            // Set here because AddBar passes these titles to SetChartAxes.
            TitelYAchse = titelYAchse;
            TitelXAchse = titelXAchse;
            this.produkt = produkt;
            this.firmenIds = firmenIds;

            var controller = new ChartTrackballController();
            controller.TextNeeded += Controller_TextNeeded;
            Chart.Controllers.Add(controller);
        }

        private void Controller_TextNeeded(object sender, TextNeededEventArgs e)
        {
            e.Element.Font = FontText;

            var points = e.Points;
            var categgoricalDataPoint = points[0].DataPoint as CategoricalDataPoint;
            // The header prefixes the hovered category with a fixed caption.
            var text = $@"<html><u>Auftragswahrscheinlichkeit: {categgoricalDataPoint?.Category}</u><br>";

            var colorIndex = 0;
            foreach (var dataPointInfo in points)
            {
                // Bullet colours are taken by position from the palette, wrapping around past its
                // last entry, in the same way as in LineReportingChart.
                var color = Chart
                    .Area.View.Palette
                    .GlobalEntries[colorIndex % Chart.Area.View.Palette.GlobalEntries.Count]
                    .Fill;

                text += $@"<color={color.ToArgb()}>•";
                var dataPoint = dataPointInfo.DataPoint as CategoricalDataPoint;
                var barSeries = dataPointInfo.Series as BarSeries;
                // Values use n0, matching the bar labels.
                text += string.Format(@"<color={0}>{1}: <color={2}> {3}<br>",
                        Color.Black.ToArgb(), barSeries?.LegendTitle, Color.Black.ToArgb(),
                        $"{dataPoint?.Value:n0}") +
                        "";
                colorIndex++;
            }

            // The repository totals are added only when the first tracked point is categorical;
            // the category is passed as its ToString text.
            if (categgoricalDataPoint != null)
            {
                // Both queries run on every TextNeeded event, so each trackball move reaches the
                // repository twice.
                var anzahlInteressenten =
                    InteressentAkquiseRepository.Current.GetAnzahlInteressenten(this.produkt, categgoricalDataPoint.Category.ToString(), this.firmenIds);
                var anzahlAbnahmestellen =
                    InteressentAkquiseRepository.Current.GetSummeAbnahmestellen(this.produkt, categgoricalDataPoint.Category.ToString(),
                        this.firmenIds);

                text += string.Format(@"<color={0}>Summe Interessenten: <color={1}> {2}<br>",
                    Color.Black.ToArgb(), Color.Black.ToArgb(), $"{anzahlInteressenten:n0}");
                text += string.Format(@"<color={0}>Summe Abnahmestellen: <color={1}> {2}<br>",
                    Color.Black.ToArgb(), Color.Black.ToArgb(), $"{anzahlAbnahmestellen:n0}");
            }
           
            e.Text = text + @"</html>";
        }
    }
}
