// Stand-in for the Chart control of System.Windows.Forms.DataVisualization: Mono's copy of that
// library is unimplemented. It paints each series of its first chart area as a line in the
// series' colour, scaled from the points' ranges, with the axis titles and the ends of each axis.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Only the first chart area is drawn, as a frame with the series' lines, the axis titles
        /// and each axis's end values; the real Chart lays out every area and its legends and draws
        /// gridlines, tick marks and labels from the axis settings, which this stub ignores.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            ChartArea area = ChartAreas[0];
            Rectangle plot = new Rectangle(70, 10, ClientSize.Width - 90, ClientSize.Height - 55);
            if (plot.Width <= 0 || plot.Height <= 0) return;

            List<Series> shown = new List<Series>();
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Series series in Series)
            {
                if (series.ChartArea != area.Name) continue;
                shown.Add(series);
                foreach (DataPoint point in series.Points)
                {
                    minX = Math.Min(minX, point.XValue);
                    maxX = Math.Max(maxX, point.XValue);
                    minY = Math.Min(minY, point.YValues[0]);
                    maxY = Math.Max(maxY, point.YValues[0]);
                }
            }
            if (minX > maxX) { minX = 0; maxX = 1; minY = 0; maxY = 1; }
            if (maxX == minX) maxX = minX + 1;
            if (maxY == minY) maxY = minY + 1;

            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Black, plot);
            foreach (Series series in shown)
            {
                if (series.Points.Count == 0) continue;
                PointF[] line = new PointF[Math.Max(2, series.Points.Count)];
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    line[i] = new PointF(plot.Left + (float)((point.XValue - minX) / (maxX - minX) * plot.Width),
                                         plot.Bottom - (float)((point.YValues[0] - minY) / (maxY - minY) * plot.Height));
                }
                if (series.Points.Count == 1) line[1] = new PointF(line[0].X + 1, line[0].Y);
                // A series with no colour is drawn in SteelBlue here; the real Chart takes its
                // colour from the chart's palette.
                using (Pen pen = new Pen(series.Color.IsEmpty ? Color.SteelBlue : series.Color))
                    g.DrawLines(pen, line);
            }

            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far })
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
            {
                g.DrawString(AxisEnd(minX), Font, Brushes.Black, plot.Left, plot.Bottom + 3, centre);
                g.DrawString(AxisEnd(maxX), Font, Brushes.Black, plot.Right, plot.Bottom + 3, centre);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + 20, centre);
                g.DrawString(AxisEnd(minY), Font, Brushes.Black, plot.Left - 3, plot.Bottom - Font.Height / 2, right);
                g.DrawString(AxisEnd(maxY), Font, Brushes.Black, plot.Left - 3, plot.Top, right);
                g.TranslateTransform(5, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0, centre);
                g.ResetTransform();
            }
        }

        private static string AxisEnd(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }
}
