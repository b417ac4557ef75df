/*
 * Line chart with a trackball tooltip that lists every tracked series at the hovered category.
 * AddLine adds one LineSeries per call and re-applies the axis titles and the label interval
 * derived from the first series. The trackball handler builds the markup: the category underlined,
 * then for each point a bullet coloured by its position in the palette, followed by the series'
 * legend title and value in black.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using lanneno.UI.Forms.Charts.BasisKlasse;
using Telerik.Charting;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Charts
{
    public class LineReportingChart : ReportingChart
    {
        private readonly string titelXAchse;
        private readonly string titelYAchse;

        public LineReportingChart(string titelXAchse, string titelYAchse)
        {
            Chart.ShowTrackBall = true;

            var controller = new ChartTrackballController();
            // Trackball text is produced by the handler on every trackball position change.
            controller.TextNeeded += Controller_TextNeeded;
            Chart.Controllers.Add(controller);
            this.titelXAchse = titelXAchse;
            this.titelYAchse = titelYAchse;
        }

        public void AddLine(string legendTitle, IEnumerable<CategoricalDataPoint> dataPoints)
        {
            var series = new LineSeries
            {
                LegendTitle = legendTitle
            };
            series.DataPoints.AddRange(dataPoints);

            Chart.Series.Add(series);
            SetChartAxes(titelXAchse, titelYAchse, GetInterval(Chart.Series.First().DataPoints.Count));
        }

        private void Controller_TextNeeded(object sender, TextNeededEventArgs e)
        {
            e.Element.Font = FontText;

            var points = e.Points;
            // The header comes from the first tracked point; if it is not categorical, the header
            // is left empty.
            var cateogicalDataPoint = points[0].DataPoint as CategoricalDataPoint;
            var text = $@"<html><u>{cateogicalDataPoint?.Category}</u><br>";

            // colorIndex counts positions in e.Points, not series indices.
            var colorIndex = 0;
            foreach (var dataPointInfo in points)
            {
                // More tracked series than the ten palette entries wrap around to the start of
                // GlobalEntries.
                var color = Chart
                    .Area.View.Palette
                    .GlobalEntries[colorIndex % Chart.Area.View.Palette.GlobalEntries.Count]
                    .Fill;

                // The colour is written into the markup as its ToArgb integer value.
                text += $@"<color={color.ToArgb()}>•";
                var dataPoint = dataPointInfo.DataPoint as CategoricalDataPoint;
                var lineSeries = dataPointInfo.Series as LineSeries;
                // Values are written without number formatting here, unlike the n0 formatting of
                // the bar charts.
                text += string.Format(@"<color={0}>{1}: <color={2}> {3}<br>",
                        Color.Black.ToArgb(), lineSeries?.LegendTitle, Color.Black.ToArgb(),
                        dataPoint?.Value) +
                        "";
                colorIndex++;
            }

            e.Text = text + @"</html>";
        }
    }
}
