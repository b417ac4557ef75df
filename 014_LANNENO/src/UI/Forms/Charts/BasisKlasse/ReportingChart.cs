/*
 * Base class for the reporting charts. It builds a docked RadChartView with smart labels, a legend
 * on the right drawn in the shared fonts, and the LanvedexPalette. Subclasses add series, then
 * call SetChartAxes to format the categorical and linear axes, with GetInterval thinning out the
 * category labels. Chart_LabelFormatting only clears label backgrounds and borders, and it runs
 * only when a subclass subscribes it to Chart.LabelFormatting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Charts.BasisKlasse
{
    public abstract class ReportingChart
    {
        /// <summary>
        /// Shared with subclasses for legend items and trackball text.
        /// </summary>
        protected readonly Font FontText = new("Segoe UI", 8);
        private readonly Font fontUeberschrift = new("Segoe UI", 10, FontStyle.Bold);

        protected ReportingChart()
        {
            Chart = new RadChartView
            {
                ShowSmartLabels = true,
                ShowLegend = true,
                LegendTitle = "Legende",
                Dock = DockStyle.Fill
            };

            // Each legend item element is replaced by one drawn in FontText, while the legend
            // title gets the bold font.
            Chart.ChartElement.LegendElement.VisualItemCreating += LegendElement_VisualItemCreating;
            Chart.ChartElement.LegendPosition = LegendPosition.Right;
            Chart.ChartElement.LegendElement.TitleElement.Font = fontUeberschrift;
            Chart.Area.View.Palette = new LanvedexPalette();
        }

        private void LegendElement_VisualItemCreating(object sender, LegendItemElementCreatingEventArgs e)
        {
            e.ItemElement = new LegendItemElement(e.LegendItem) { Font = FontText };
        }

        public RadChartView Chart { get; }

        protected virtual void Chart_LabelFormatting(
            object sender, ChartViewLabelFormattingEventArgs e)
        {
            e.LabelElement.BackColor = Color.Transparent;
            e.LabelElement.BorderColor = Color.Transparent;
        }

        protected void SetChartAxes(string horizontalAxisTitle, string verticalAxisTitle, int labelInterval)
        {
            // Expects the categorical axis at index 0 and the linear axis at index 1 of
            // Chart.Axes.
            var categoricalAxis = Chart.Axes.Get<CategoricalAxis>(0);
            categoricalAxis.ClipLabels = false;
            categoricalAxis.ShowLabels = true;
            // MultiLine fitting wraps long category names instead of clipping them.
            categoricalAxis.LabelFitMode = AxisLabelFitMode.MultiLine;
            categoricalAxis.Title = horizontalAxisTitle;
            categoricalAxis.LabelInterval = labelInterval;

            var linearAxis = Chart.Axes.Get<LinearAxis>(1);
            linearAxis.ClipLabels = false;
            linearAxis.ShowLabels = true;
            linearAxis.Title = verticalAxisTitle;
            linearAxis.LabelFormat = "{0:n0}";
        }

        protected LinearAxis SetSecondYChartAxis(string verticalAxisTitle)
        {
            // Exactly two axes create a new right-hand secondary linear axis; with three, the
            // existing third axis is reused so later series share it; any other count yields null.
            switch (Chart.Axes.Count)
            {
                case 2:
                {
                    var linearAxis = new LinearAxis();
                    linearAxis.ClipLabels = false;
                    linearAxis.ShowLabels = true;
                    linearAxis.Title = verticalAxisTitle;
                    linearAxis.LabelFormat = "{0:n0}";
                    linearAxis.AxisType = Telerik.Charting.AxisType.Second;
                    linearAxis.HorizontalLocation = Telerik.Charting.AxisHorizontalLocation.Right;
                    return linearAxis;
                }
                case 3:
                    return Chart.Axes.Get<LinearAxis>(2);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Worked values: 10 points give 1, 35 give 2, 80 give 4, 300 give 6, 700 give 8 and 1000
        /// give 100. Anything below 20, including 0 or negatives, gives 1, so every label is shown.
        /// </summary>
        protected static int GetInterval(int datensaetze)
        {
            var interval = 1;

            if (datensaetze is >= 20 and <= 50)
            {
                interval = 2;
            }
            else if (datensaetze is >= 51 and <= 100)
            {
                interval = 4;
            }
            else if (datensaetze is >= 101 and <= 500)
            {
                interval = 6;
            }
            else if (datensaetze is >= 501 and <= 900)
            {
                interval = 8;
            }
            else if (datensaetze >= 901)
            {
                interval = 100;
            }

            return interval;
        }
    }
}
