// Stand-in for the chart area and axis settings of System.Windows.Forms.DataVisualization: Mono's
// copy of that library is unimplemented. Only the settings that Dcapture assigns are here; the
// chart draws from its points' ranges and the axis titles.

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum DateTimeIntervalType { Auto }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public double Minimum { get; set; }
        public double Crossing { get; set; }
        public string Title { get; set; } = "";
    }

    public class LabelStyle
    {
        public double Interval { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public int LineWidth { get; set; }
    }

    public class TickMark : Grid
    {
        public float Size { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }
}
