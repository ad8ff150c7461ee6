// Stand-in for the chart library System.Windows.Forms.DataVisualization.Charting, whose Mono
// build throws NotImplementedException from Chart.BeginInit. It has only the members that
// SG42BatchSetup calls, and paints each series as a line through its points, scaled to its
// area's axis minimum and maximum, with the axis titles and the legend text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3 }

    public class Axis
    {
        public string Title { get; set; } = "";
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPointCollection : List<PointF>
    {
        /// <summary>
        /// Points are kept as PointF, so both values are rounded to float, and nothing is returned.
        /// The library's AddXY keeps doubles in a DataPoint and returns the new point's index.
        /// </summary>
        public void AddXY(double xValue, double yValue) { Add(new PointF((float)xValue, (float)yValue)); }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        /// <summary>
        /// Line by default here, and OnPaint draws a line whatever this is set to. In the library a
        /// new series defaults to Column, and each chart type draws differently.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        /// <summary>
        /// Blue by default here. In the library an unset series colour is empty and the chart's
        /// palette supplies one.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    // Any change of a chart's areas, legends or series repaints it.
    public class ChartCollection<T> : Collection<T>
    {
        readonly Control owner;
        internal ChartCollection(Control owner) { this.owner = owner; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class SeriesCollection : ChartCollection<Series>
    {
        internal SeriesCollection(Control owner) : base(owner) { }
        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartCollection<ChartArea>(this);
            Legends = new ChartCollection<Legend>(this);
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ChartCollection<ChartArea> ChartAreas { get; private set; }
        public ChartCollection<Legend> Legends { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int legendHeight = Font.Height + 4;
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                ChartArea area = ChartAreas[a];
                int slice = (ClientSize.Height - legendHeight) / ChartAreas.Count;
                Rectangle plot = new Rectangle(50, a * slice + Font.Height + 4, ClientSize.Width - 60, slice - 3 * Font.Height - 8);
                if (plot.Width < 2 || plot.Height < 2) continue;
                g.FillRectangle(Brushes.White, plot);
                g.DrawRectangle(Pens.Black, plot);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, plot.Left, a * slice + 2);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2 - g.MeasureString(area.AxisX.Title, Font).Width / 2, plot.Bottom + Font.Height);
                List<Series> shown = Series.Where(s => s.ChartArea == area.Name || (a == 0 && !ChartAreas.Any(c => c.Name == s.ChartArea))).ToList();
                if (shown.All(s => s.Points.Count == 0)) continue;
                List<PointF> all = shown.SelectMany(s => s.Points).ToList();
                double xMin = Limit(area.AxisX.Minimum, all.Min(p => p.X)), xMax = Limit(area.AxisX.Maximum, all.Max(p => p.X));
                double yMin = Limit(area.AxisY.Minimum, all.Min(p => p.Y)), yMax = Limit(area.AxisY.Maximum, all.Max(p => p.Y));
                g.DrawString(xMin.ToString("G4"), Font, Brushes.Black, plot.Left, plot.Bottom + 1);
                g.DrawString(xMax.ToString("G4"), Font, Brushes.Black, plot.Right - g.MeasureString(xMax.ToString("G4"), Font).Width, plot.Bottom + 1);
                g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, 2, plot.Top);
                g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
                foreach (Series s in shown.Where(s => s.Points.Count > 1))
                {
                    PointF[] points = s.Points.Select(p => new PointF(
                        plot.Left + (float)((p.X - xMin) / (xMax - xMin == 0 ? 1 : xMax - xMin) * plot.Width),
                        plot.Bottom - (float)((p.Y - yMin) / (yMax - yMin == 0 ? 1 : yMax - yMin) * plot.Height))).ToArray();
                    using (Pen pen = new Pen(s.Color, 2))
                    {
                        g.SetClip(plot);
                        g.DrawLines(pen, points);
                        g.ResetClip();
                    }
                }
            }
            // The legend: one colour mark and text a series, along the bottom edge.
            float x = 50;
            foreach (Series s in Series)
            {
                string text = string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText;
                using (Brush brush = new SolidBrush(s.Color)) g.FillRectangle(brush, x, ClientSize.Height - legendHeight + Font.Height / 2, 16, 3);
                g.DrawString(text, Font, Brushes.Black, x + 20, ClientSize.Height - legendHeight);
                x += 28 + g.MeasureString(text, Font).Width;
            }
        }

        static double Limit(double axisValue, double dataValue)
        {
            return double.IsNaN(axisValue) ? dataValue : axisValue;
        }
    }
}
