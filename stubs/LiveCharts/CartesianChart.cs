// Stand-in for the LiveCharts charting library (its WinForms chart), which isn't available here.
// CartesianChart draws each series as a line in a box, scaled to the data's min/max, with one
// legend line per series and min/max labels; it repaints once a second so new points show up.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LiveCharts.WinForms
{
    public class CartesianChart : Control
    {
        static readonly Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange };
        readonly Timer timer = new Timer { Interval = 1000 };

        struct DataPoint { public double X, Y; }

        public CartesianChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            // Invalidate is only called while the control is visible, so a hidden chart does not
            // repaint; LiveCharts instead redraws when its chart values report a change.
            timer.Tick += (s, e) => { if (Visible) Invalidate(); };
            timer.Start();
        }

        public SeriesCollection Series { get; set; } = new SeriesCollection();

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var series = Series?.ToList() ?? new List<Geared.GearedLineSeries>();
            int lineHeight = Font.Height + 2;

            // Legend: a short line in the series' colour and its title.
            for (int i = 0; i < series.Count; i++)
            {
                int top = 4 + i * lineHeight;
                using (var pen = new Pen(colors[i % colors.Length], 2))
                    g.DrawLine(pen, 10, top + lineHeight / 2, 30, top + lineHeight / 2);
                g.DrawString(series[i].Title ?? "", Font, Brushes.Black, 34, top);
            }

            int boxTop = 8 + series.Count * lineHeight;
            var box = new Rectangle(80, boxTop, Width - 90, Height - boxTop - 8 - lineHeight);
            if (box.Width < 2 || box.Height < 2) return;
            g.DrawRectangle(Pens.Gray, box);

            var points = series.Select(s => Points(s.Values)).ToList();
            var all = points.SelectMany(p => p).ToList();
            if (all.Count == 0) return;
            double minX = all.Min(p => p.X), maxX = all.Max(p => p.X);
            double minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
            if (maxX == minX) { minX -= 1; maxX += 1; }
            if (maxY == minY) { minY -= 1; maxY += 1; }

            for (int i = 0; i < points.Count; i++)
            {
                var pixels = points[i].Select(p => new PointF(
                    (float)(box.Left + (p.X - minX) / (maxX - minX) * box.Width),
                    (float)(box.Bottom - (p.Y - minY) / (maxY - minY) * box.Height))).ToArray();
                var color = colors[i % colors.Length];
                if (pixels.Length == 1)
                    using (var brush = new SolidBrush(color))
                        g.FillEllipse(brush, pixels[0].X - 3, pixels[0].Y - 3, 6, 6);
                else if (pixels.Length > 1)
                    using (var pen = new Pen(color, 2))
                        g.DrawLines(pen, pixels);
            }

            // Y labels at the left of the box, X labels under it.
            var right = new StringFormat { Alignment = StringAlignment.Far };
            g.DrawString(Format(maxY), Font, Brushes.Black, new RectangleF(0, box.Top, box.Left - 4, lineHeight), right);
            g.DrawString(Format(minY), Font, Brushes.Black, new RectangleF(0, box.Bottom - lineHeight, box.Left - 4, lineHeight), right);
            g.DrawString(Format(minX), Font, Brushes.Black, box.Left, box.Bottom + 2);
            g.DrawString(Format(maxX), Font, Brushes.Black, new RectangleF(box.Left, box.Bottom + 2, box.Width, lineHeight), right);
        }

        static List<DataPoint> Points(IEnumerable values)
        {
            var list = new List<DataPoint>();
            if (values == null) return list;
            foreach (var item in values)
                if (item != null && Charting.TryMap(item, out double x, out double y)
                    && !double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y))
                    list.Add(new DataPoint { X = x, Y = y });
            return list;
        }

        static string Format(double value) => value.ToString("0.###");
    }
}
