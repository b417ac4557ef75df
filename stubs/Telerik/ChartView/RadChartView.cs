// Stand-in for Telerik UI for WinForms (not served): RadChartView with bar, line and pie series, axes, palette, legend, labels,
// tooltips and trackball, drawn by a System.Windows.Forms.DataVisualization.Charting.Chart that is rebuilt when the chart changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.WinControls;
using DV = System.Windows.Forms.DataVisualization.Charting;

namespace Telerik.WinControls.UI
{
    public enum ChartAreaType { Cartesian, Pie }
    public enum LegendPosition { Right, Left, Top, Bottom, Float }
    public enum AxisLabelFitMode { None, MultiLine, Rotate }

    public class RadChartView : Control, RadControl
    {
        private readonly DV.Chart chart = new DV.Chart { Dock = DockStyle.Fill };
        private readonly ToolTip trackTip = new ToolTip();
        private ChartAreaType areaType;
        private bool showLegend, showToolTip;
        private string legendTitle;
        private int lastTrackIndex = -1;
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadChartView()
        {
            chart.ChartAreas.Add(new DV.ChartArea("area"));
            chart.Legends.Add(new DV.Legend("legend") { Enabled = false });
            Controls.Add(chart);
            Size = new Size(400, 300);
            Area = new CartesianArea(this);
            ChartElement = new RadChartElement(this);
            Axes = new ChartAxisCollection(this);
            Series = new ChartSeriesCollection(this);
            Controllers = new ChartControllerCollection(this);
            chart.MouseMove += Chart_MouseMove;
            ToolTipTextNeededSupport.Attach(chart, this, () => toolTipTextNeeded);
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded { add => toolTipTextNeeded += value; remove => toolTipTextNeeded -= value; }
        public event ChartViewLabelFormattingEventHandler LabelFormatting;

        public string ThemeName { get; set; }
        public CartesianArea Area { get; }
        public RadChartElement ChartElement { get; }
        public ChartAxisCollection Axes { get; }
        public ChartSeriesCollection Series { get; }
        public ChartControllerCollection Controllers { get; }
        public bool ShowSmartLabels { get; set; }
        public bool ShowTrackBall { get; set; }
        public ChartAreaType AreaType { get => areaType; set { areaType = value; Sync(); } }
        public bool ShowLegend { get => showLegend; set { showLegend = value; Sync(); } }
        public string LegendTitle { get => legendTitle; set { legendTitle = value; Sync(); } }
        public bool ShowToolTip { get => showToolTip; set { showToolTip = value; Sync(); } }

        /// <summary>Cartesian series get the first categorical and linear axes, made when missing.</summary>
        internal void AttachAxes(ChartSeries s)
        {
            if (!(s is CartesianSeries c)) return;
            if (c.HorizontalAxis == null) c.HorizontalAxis = Axes.OfType<CategoricalAxis>().FirstOrDefault() ?? Axes.AddAxis(new CategoricalAxis());
            if (c.VerticalAxis == null) c.VerticalAxis = Axes.OfType<LinearAxis>().FirstOrDefault() ?? Axes.AddAxis(new LinearAxis());
            if (!Axes.Contains(c.VerticalAxis)) Axes.AddAxis(c.VerticalAxis);
        }

        private Color PaletteColor(int i)
        {
            var entries = Area.View.Palette?.GlobalEntries;
            return entries != null && entries.Count > 0 ? entries[i % entries.Count].Fill : Color.Empty;
        }

        /// <summary>Builds the DataVisualization chart from series, axes, palette and legend.</summary>
        internal void Sync()
        {
            if (Series == null) return;
            var area = chart.ChartAreas[0];
            var legend = chart.Legends[0];
            chart.Series.Clear();
            legend.Enabled = showLegend;
            legend.Title = legendTitle ?? "";
            legend.Docking = ChartElement.LegendPosition == LegendPosition.Left ? DV.Docking.Left : ChartElement.LegendPosition == LegendPosition.Top ? DV.Docking.Top
                : ChartElement.LegendPosition == LegendPosition.Bottom ? DV.Docking.Bottom : DV.Docking.Right;
            if (ChartElement.LegendElement.TitleElement.Font != null) legend.TitleFont = ChartElement.LegendElement.TitleElement.Font;
            var tipController = Controllers.OfType<ChartTooltipController>().FirstOrDefault();

            var h = Axes.OfType<CategoricalAxis>().FirstOrDefault();
            var linear = Axes.OfType<LinearAxis>().ToList();
            if (h != null)
            {
                area.AxisX.Title = h.Title ?? "";
                area.AxisX.Interval = Math.Max(h.LabelInterval, 1);
                area.AxisX.LabelStyle.Enabled = h.ShowLabels;
                area.AxisX.IsLabelAutoFit = h.LabelFitMode != AxisLabelFitMode.None;
            }
            for (int i = 0; i < linear.Count && i < 2; i++)
            {
                var ax = linear[i].AxisType == AxisType.Second || i == 1 ? area.AxisY2 : area.AxisY;
                ax.Enabled = DV.AxisEnabled.True;
                ax.Title = linear[i].Title ?? "";
                ax.LabelStyle.Enabled = linear[i].ShowLabels;
                ax.LabelStyle.Format = GridViewColumn.NetFormat(linear[i].LabelFormat);
            }

            int seriesIndex = 0;
            foreach (var s in Series)
            {
                var ds = new DV.Series { ChartArea = "area", Legend = "legend", LegendText = s.LegendTitle ?? "", IsValueShownAsLabel = s.ShowLabels };
                var color = PaletteColor(seriesIndex);
                if (s is PieSeries)
                {
                    ds.ChartType = DV.SeriesChartType.Pie;
                    if (((PieSeries)s).DrawLinesToLabels) ds["PieLabelStyle"] = "Outside";
                }
                else if (s is LineSeries) { ds.ChartType = DV.SeriesChartType.Line; ds.BorderWidth = 2; }
                else if (s is BarSeries b)
                {
                    ds.ChartType = b.CombineMode == ChartSeriesCombineMode.Stack ? DV.SeriesChartType.StackedColumn
                        : b.CombineMode == ChartSeriesCombineMode.Stack100 ? DV.SeriesChartType.StackedColumn100 : DV.SeriesChartType.Column;
                    if (b.StackGroupKey != null) ds["StackedGroupName"] = b.StackGroupKey.ToString();
                }
                if (s is CartesianSeries cs && linear.Count > 1 && cs.VerticalAxis == linear[1]) ds.YAxisType = DV.AxisType.Secondary;
                if (!(s is PieSeries) && !color.IsEmpty) ds.Color = color;

                int pointIndex = 0;
                foreach (var dp in s.Points)
                {
                    var p = new DV.DataPoint();
                    if (dp is CategoricalDataPoint c) { p.AxisLabel = Convert.ToString(c.Category); p.YValues = new[] { c.Value ?? 0 }; p.IsEmpty = c.Value == null; }
                    else if (dp is PieDataPoint pd) { p.YValues = new[] { pd.Value ?? 0 }; p.LegendText = pd.LegendTitle ?? ""; var pc = PaletteColor(pointIndex); if (!pc.IsEmpty) p.Color = pc; }
                    if (s.ShowLabels && LabelFormatting != null)
                    {
                        var label = new ChartLabelElement { Text = Convert.ToString(p.YValues[0]) };
                        var pointElement = new CategoricalPointElement(dp);
                        pointElement.Children.Add(label);
                        LabelFormatting(this, new ChartViewLabelFormattingEventArgs(label));
                        p.Label = label.Text;
                        if (label.BackColor != Color.Empty) p.LabelBackColor = label.BackColor;
                        if (label.BorderColor != Color.Empty) p.LabelBorderColor = label.BorderColor;
                    }
                    if (showToolTip)
                    {
                        var args = new DataPointTooltipTextNeededEventArgs(dp, Convert.ToString(p.YValues[0]));
                        tipController?.OnTextNeeded(this, args);
                        p.ToolTip = args.Text ?? "";
                    }
                    ds.Points.Add(p);
                    pointIndex++;
                }
                chart.Series.Add(ds);
                seriesIndex++;
            }

            legend.CustomItems.Clear();
            if (showLegend && ChartElement.LegendElement.HasItemHandlers)
            {
                // The legend's items are made by the handlers of VisualItemCreating; their font gives the legend's font.
                foreach (var ds in chart.Series)
                {
                    var item = new LegendItem(ds.LegendText);
                    var e = new LegendItemElementCreatingEventArgs(item);
                    ChartElement.LegendElement.RaiseVisualItemCreating(e);
                    if (e.ItemElement?.Font != null) legend.Font = e.ItemElement.Font;
                }
            }
            chart.Invalidate();
        }

        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            var controller = Controllers.OfType<ChartTrackballController>().FirstOrDefault();
            if (!ShowTrackBall && controller == null || areaType == ChartAreaType.Pie || Series.Count == 0) return;
            int index;
            try { index = (int)Math.Round(chart.ChartAreas[0].AxisX.PixelPositionToValue(e.X)) - 1; }
            catch (ArgumentException) { return; }
            if (index == lastTrackIndex) return;
            lastTrackIndex = index;
            var points = Series.Where(s => index >= 0 && index < s.Points.Count).Select(s => new DataPointInfo(s.Points[index], s)).ToList();
            if (points.Count == 0) { trackTip.Hide(chart); return; }
            var args = new TextNeededEventArgs(new LightVisualElement(), points,
                string.Join(Environment.NewLine, points.Select(p => p.Series.LegendTitle + ": " + ((p.DataPoint as CategoricalDataPoint)?.Value))));
            controller?.OnTextNeeded(this, args);
            // The trackball text is HTML-like markup; the tooltip shows it as plain lines.
            var text = Regex.Replace(Regex.Replace(args.Text ?? "", "<br>", Environment.NewLine, RegexOptions.IgnoreCase), "<[^>]*>", "");
            trackTip.Show(text, chart, e.X + 12, e.Y + 12);
        }
    }

    public class RadChartElement
    {
        private readonly RadChartView owner;
        private LegendPosition legendPosition;
        internal RadChartElement(RadChartView owner) { this.owner = owner; LegendElement = new ChartLegendElement(); }
        public ChartLegendElement LegendElement { get; }
        public LegendPosition LegendPosition { get => legendPosition; set { legendPosition = value; owner.Sync(); } }
    }

    public delegate void LegendItemElementCreatingEventHandler(object sender, LegendItemElementCreatingEventArgs e);

    public class ChartLegendElement
    {
        public LightVisualElement TitleElement { get; } = new LightVisualElement();
        public event LegendItemElementCreatingEventHandler VisualItemCreating;
        internal bool HasItemHandlers => VisualItemCreating != null;
        internal void RaiseVisualItemCreating(LegendItemElementCreatingEventArgs e) => VisualItemCreating?.Invoke(this, e);
    }

    public class LegendItem
    {
        public LegendItem(string title) { Title = title; }
        public string Title { get; set; }
    }

    public class LegendItemElement : LightVisualElement
    {
        public LegendItemElement(LegendItem item) { LegendItem = item; Text = item?.Title ?? ""; }
        public LegendItem LegendItem { get; }
    }

    public class LegendItemElementCreatingEventArgs : EventArgs
    {
        public LegendItemElementCreatingEventArgs(LegendItem item) { LegendItem = item; ItemElement = new LegendItemElement(item); }
        public LegendItem LegendItem { get; }
        public LegendItemElement ItemElement { get; set; }
    }

    /// <summary>The plot area; its view carries the palette.</summary>
    public class CartesianArea
    {
        internal CartesianArea(RadChartView owner) { View = new ChartView(owner); }
        public ChartView View { get; }
    }

    public class ChartView
    {
        private readonly RadChartView owner;
        private ChartPalette palette;
        internal ChartView(RadChartView owner) { this.owner = owner; }
        public ChartPalette Palette { get => palette; set { palette = value; owner.Sync(); } }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color fill, Color stroke) { Fill = fill; Stroke = stroke; }
        public Color Fill { get; set; }
        public Color Stroke { get; set; }
    }

    public class PaletteEntryCollection : Collection<PaletteEntry>
    {
        public void Add(Color fill, Color stroke) => Add(new PaletteEntry(fill, stroke));
    }

    /// <summary>Colours of the series (of the points, for a pie), taken in order.</summary>
    public class ChartPalette
    {
        public PaletteEntryCollection GlobalEntries { get; } = new PaletteEntryCollection();
    }

    // ----- axes -----

    public abstract class ChartAxis
    {
        internal RadChartView Owner;
        private string title; private bool showLabels = true;
        public string Title { get => title; set { title = value; Owner?.Sync(); } }
        public bool ShowLabels { get => showLabels; set { showLabels = value; Owner?.Sync(); } }
        public bool ClipLabels { get; set; } = true;
        public AxisType AxisType { get; set; }
    }

    public class CategoricalAxis : ChartAxis
    {
        private int labelInterval = 1; private AxisLabelFitMode labelFitMode;
        public int LabelInterval { get => labelInterval; set { labelInterval = value; Owner?.Sync(); } }
        public AxisLabelFitMode LabelFitMode { get => labelFitMode; set { labelFitMode = value; Owner?.Sync(); } }
    }

    public class LinearAxis : ChartAxis
    {
        private string labelFormat;
        public string LabelFormat { get => labelFormat; set { labelFormat = value; Owner?.Sync(); } }
        public AxisHorizontalLocation HorizontalLocation { get; set; }
    }

    public class ChartAxisCollection : Collection<ChartAxis>
    {
        private readonly RadChartView owner;
        internal ChartAxisCollection(RadChartView owner) { this.owner = owner; }
        public T Get<T>(int index) where T : ChartAxis => this[index] as T;
        internal T AddAxis<T>(T axis) where T : ChartAxis { Add(axis); return axis; }
        protected override void InsertItem(int index, ChartAxis item) { item.Owner = owner; base.InsertItem(index, item); }
    }

    // ----- series -----

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;
        public void AddRange(IEnumerable<DataPoint> points) { foreach (var p in points) Items.Add(p); Changed?.Invoke(); }
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public abstract class ChartSeries
    {
        internal RadChartView Owner;
        protected ChartSeries() { DataPoints.Changed = () => Owner?.Sync(); }
        public DataPointCollection DataPoints { get; } = new DataPointCollection();
        public string LegendTitle { get; set; }
        public bool ShowLabels { get; set; }
        internal IList<DataPoint> Points => DataPoints;
    }

    public abstract class CartesianSeries : ChartSeries
    {
        public string ValueMember { get; set; }
        public string CategoryMember { get; set; }
        public CategoricalAxis HorizontalAxis { get; set; }
        public LinearAxis VerticalAxis { get; set; }
    }

    public class BarSeries : CartesianSeries
    {
        public BarSeries() { }
        public BarSeries(string valueMember, string categoryMember) { ValueMember = valueMember; CategoryMember = categoryMember; }
        public ChartSeriesCombineMode CombineMode { get; set; }
        public object StackGroupKey { get; set; }
    }

    public class LineSeries : CartesianSeries
    {
        public LineSeries() { }
        public LineSeries(string valueMember, string categoryMember) { ValueMember = valueMember; CategoryMember = categoryMember; }
    }

    public class PieSeries : ChartSeries
    {
        public bool DrawLinesToLabels { get; set; }
        public bool SyncLinesToLabelsColor { get; set; }
    }

    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        private readonly RadChartView owner;
        internal ChartSeriesCollection(RadChartView owner) { this.owner = owner; }
        protected override void InsertItem(int index, ChartSeries item)
        {
            item.Owner = owner;
            owner.AttachAxes(item);
            base.InsertItem(index, item);
            owner.Sync();
        }
    }

    // ----- labels, tooltips, trackball -----

    public class ChartLabelElement : LightVisualElement { }

    public class CategoricalPointElement : LightVisualElement
    {
        public CategoricalPointElement(DataPoint dataPoint) { DataPoint = dataPoint; }
        public DataPoint DataPoint { get; }
    }

    public delegate void ChartViewLabelFormattingEventHandler(object sender, ChartViewLabelFormattingEventArgs e);

    public class ChartViewLabelFormattingEventArgs : EventArgs
    {
        public ChartViewLabelFormattingEventArgs(LightVisualElement labelElement) { LabelElement = labelElement; }
        public LightVisualElement LabelElement { get; }
    }

    public class DataPointInfo
    {
        public DataPointInfo(DataPoint dataPoint, ChartSeries series) { DataPoint = dataPoint; Series = series; }
        public DataPoint DataPoint { get; }
        public ChartSeries Series { get; }
    }

    public class TextNeededEventArgs : EventArgs
    {
        public TextNeededEventArgs(LightVisualElement element, List<DataPointInfo> points, string text) { Element = element; Points = points; Text = text; }
        public LightVisualElement Element { get; }
        public List<DataPointInfo> Points { get; }
        public string Text { get; set; }
    }

    public delegate void TextNeededEventHandler(object sender, TextNeededEventArgs e);

    public class DataPointTooltipTextNeededEventArgs : EventArgs
    {
        public DataPointTooltipTextNeededEventArgs(DataPoint dataPoint, string text) { DataPoint = dataPoint; Text = text; }
        public DataPoint DataPoint { get; }
        public string Text { get; set; }
    }

    public delegate void DataPointTooltipTextNeededEventHandler(object sender, DataPointTooltipTextNeededEventArgs e);

    public abstract class ChartViewController { }

    public class ChartTrackballController : ChartViewController
    {
        public event TextNeededEventHandler TextNeeded;
        internal void OnTextNeeded(object sender, TextNeededEventArgs e) => TextNeeded?.Invoke(sender, e);
    }

    public class ChartTooltipController : ChartViewController
    {
        public event DataPointTooltipTextNeededEventHandler DataPointTooltipTextNeeded;
        internal void OnTextNeeded(object sender, DataPointTooltipTextNeededEventArgs e) => DataPointTooltipTextNeeded?.Invoke(sender, e);
    }

    public class ChartControllerCollection : Collection<ChartViewController>
    {
        private readonly RadChartView owner;
        internal ChartControllerCollection(RadChartView owner) { this.owner = owner; }
        protected override void InsertItem(int index, ChartViewController item) { base.InsertItem(index, item); owner.Sync(); }
    }
}
