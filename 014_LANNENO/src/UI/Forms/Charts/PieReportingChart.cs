/*
 * Pie chart that reads its point values as percentages of a total passed to the constructor. Fill
 * adds the points as one labelled pie series with lines to the labels. The tooltip converts a
 * hovered slice back to an absolute count, and the labels get the base class's transparent
 * styling.
 */
using System;
using System.Collections.Generic;
using lanneno.Extensions;
using lanneno.UI.Forms.Charts.BasisKlasse;
using Telerik.Charting;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Charts
{
    public class PieReportingChart : ReportingChart
    {
        /// <summary>
        /// The total that the slice percentages refer to.
        /// </summary>
        private readonly double absoluterWert;
      
        public PieReportingChart(double absoluterWert)
        {
            Chart.AreaType = ChartAreaType.Pie;
            this.absoluterWert = absoluterWert;

            var controller = new ChartTooltipController();
            controller.DataPointTooltipTextNeeded += TooltipController_DataPointTooltipTextNeeded;
            Chart.Controllers.Add(controller);
            Chart.ShowToolTip = true;
            // Subscribes the base formatting, which makes labels transparent; there is no override
            // here.
            Chart.LabelFormatting += Chart_LabelFormatting;
        }

        /// <summary>
        /// Each call adds another PieSeries without clearing earlier ones.
        /// </summary>
        public void Fill(List<PieDataPoint> dataPoints)
        {
            var series = new PieSeries
            {
                ShowLabels = true,
                DrawLinesToLabels = true,
                SyncLinesToLabelsColor = true
            };
            series.DataPoints.AddRange(dataPoints);
            Chart.Series.Add(series);
        }

        private void TooltipController_DataPointTooltipTextNeeded(object sender, DataPointTooltipTextNeededEventArgs e)
        {
            // Non-pie points or null values are skipped, leaving the tooltip text unchanged.
            if (e.DataPoint is not PieDataPoint { Value: not null } pieDataPoint)
            {
                return;
            }

            // Example: an absoluterWert of 2500 and a slice Value of 12 give 2500 / 100 × 12 =
            // 300, rounded to whole numbers and shown with the legend title.
            var absolut = Math.Round(this.absoluterWert / 100 * pieDataPoint.Value.ToDouble(), 0);
            e.Text = $"{absolut:n0}" + " " + pieDataPoint.LegendTitle;
        }
    }
}
