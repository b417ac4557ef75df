// Stand-in for Telerik UI for WinForms (not served): the chart data points and chart enumerations of Telerik.Charting.
namespace Telerik.Charting
{
    public enum AxisType { First, Second }
    public enum AxisHorizontalLocation { Left, Right }
    public enum ChartSeriesCombineMode { None, Cluster, Stack, Stack100 }

    public abstract class DataPoint
    {
        public object Tag { get; set; }
    }

    public class CategoricalDataPoint : DataPoint
    {
        public CategoricalDataPoint() { }
        public CategoricalDataPoint(double? value, object category) { Value = value; Category = category; }
        public double? Value { get; set; }
        public object Category { get; set; }
    }

    public class PieDataPoint : DataPoint
    {
        public PieDataPoint() { }
        public PieDataPoint(double value, string legendTitle) { Value = value; LegendTitle = legendTitle; }
        public double? Value { get; set; }
        public string LegendTitle { get; set; }
    }
}
