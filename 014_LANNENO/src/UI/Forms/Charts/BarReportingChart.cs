/*
 * Bar chart on top of ReportingChart that labels each data point with its value, using thousand
 * separators. AddBar places a BarSeries on the primary vertical axis, while AddBarAtSecondYAxis
 * uses the axis returned by SetSecondYChartAxis. After each addition the axes are re-titled from
 * TitelXAchse and TitelYAchse, and the category label interval is taken from the first series'
 * point count. The titles therefore have to be set, by the two-argument constructor or a subclass,
 * before bars are added.
 */
using System.Collections.Generic;
using System.Linq;
using Telerik.Charting;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Charts
{
    public class BarReportingChart : BasisKlasse.ReportingChart
    {
        /// <summary>
        /// Protected so that subclasses can set the axis titles in their own constructors.
        /// </summary>
        protected string TitelXAchse;
        protected string TitelYAchse;

        protected override void Chart_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e)
        {
            base.Chart_LabelFormatting(sender, e);

            // Labels that do not belong to a categorical point keep only the base formatting.
            if (e.LabelElement.Parent is not CategoricalPointElement dataPointElement)
            {
                return;
            }

            var dataPoint = (CategoricalDataPoint)dataPointElement.DataPoint;
            // The n0 format rounds to whole numbers with group separators; for example, 12345.6
            // shows as 12,346 in an English culture.
            e.LabelElement.Text = $"{dataPoint.Value:n0}";
        }

        public BarReportingChart()
        {
            // Only this constructor subscribes; the two-argument one chains here through this(),
            // so the handler is attached once.
            Chart.LabelFormatting += Chart_LabelFormatting;
        }

        public BarReportingChart(string titelXAchse, string titelYAchse) : this()
        {
            TitelXAchse = titelXAchse;
            TitelYAchse = titelYAchse;
        }

        public void AddBar(
            string legendTitle,
            IEnumerable<CategoricalDataPoint> dataPoints,
            string valuesYAchse,
            string kategorieXAchse,
            bool showLabels = true,
            ChartSeriesCombineMode combineMode = ChartSeriesCombineMode.Cluster)
        {
            var BarSeries1 = new BarSeries(valuesYAchse, kategorieXAchse)
            {
                ShowLabels = showLabels,
                LegendTitle = legendTitle
            };

            BarSeries1.DataPoints.AddRange(dataPoints);
            BarSeries1.CombineMode = combineMode;
            // Group key 0 here and 1 on the second axis keep primary and secondary series in
            // separate stacks when combineMode stacks.
            BarSeries1.StackGroupKey = 0;

            Chart.Series.Add(BarSeries1);
            // The interval comes from the first series, whatever the size of the new one; for
            // example, 60 categories there give interval 4.
            SetChartAxes(TitelXAchse, TitelYAchse,
                GetInterval(Chart.Series.First().DataPoints.Count));
        }

        public void AddBarAtSecondYAxis(
            string legendTitle,
            IEnumerable<CategoricalDataPoint> dataPoints,
            string valuesYAchse,
            string kategorieXAchse,
            bool showLabels = true,
            ChartSeriesCombineMode combineMode = ChartSeriesCombineMode.Cluster)
        {
            var BarSeries1 = new BarSeries(valuesYAchse, kategorieXAchse)
            {
                ShowLabels = showLabels,
                LegendTitle = legendTitle
            };

            BarSeries1.DataPoints.AddRange(dataPoints);
            BarSeries1.CombineMode = combineMode;
            BarSeries1.StackGroupKey = 1;
            // The second vertical axis is created when the chart has two axes and reused when it
            // already has three.
            BarSeries1.VerticalAxis = SetSecondYChartAxis(valuesYAchse);

            Chart.Series.Add(BarSeries1);
            SetChartAxes(TitelXAchse, TitelYAchse,
                GetInterval(Chart.Series.First().DataPoints.Count));
        }
    }
}
