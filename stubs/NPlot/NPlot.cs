// STAND-IN: a small working replacement for the NPlot charting library, which no registry reachable
// here serves. It holds only the members that MainForm and ArcClass use and draws for real: the
// surface paints every added drawable in order over the world window of XAxis1 and YAxis1, then the
// two axes. The drawables keep NPlot's drawing shape, Draw(Graphics, PhysicalAxis, PhysicalAxis).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NPlot
{
    /// <summary>
    /// Something the plot surface draws.
    /// </summary>
    public interface IDrawable
    {
        void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis);
    }

    /// <summary>
    /// A world axis: its line colour and the world range it shows.
    /// </summary>
    public class Axis
    {
        public Color Color { get; set; } = Color.Black;
        public double WorldMin { get; set; }
        public double WorldMax { get; set; } = 1;

        /// <summary>
        /// The tick positions: about eight steps of 1, 2 or 5 times a power of ten.
        /// </summary>
        internal List<double> Ticks()
        {
            List<double> ticks = new List<double>();
            double raw = (WorldMax - WorldMin) / 8;
            if (!(raw > 0)) return ticks;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / mag;
            double step = (norm < 1.5 ? 1 : norm < 3 ? 2 : norm < 7 ? 5 : 10) * mag;
            for (double k = Math.Ceiling(WorldMin / step); k * step <= WorldMax; k++)
            {
                ticks.Add(Math.Round(k * step, 10));
            }
            return ticks;
        }
    }

    /// <summary>
    /// An axis laid on the screen, from PhysicalMin (world minimum) to PhysicalMax (world maximum).
    /// </summary>
    public class PhysicalAxis
    {
        public PhysicalAxis(Axis a, Point physicalMin, Point physicalMax)
        {
            Axis = a;
            PhysicalMin = physicalMin;
            PhysicalMax = physicalMax;
        }

        public Axis Axis { get; private set; }
        public Point PhysicalMin { get; private set; }
        public Point PhysicalMax { get; private set; }

        /// <summary>
        /// The screen point of a world coordinate along this axis; clip keeps it inside the axis.
        /// </summary>
        public PointF WorldToPhysical(double coord, bool clip)
        {
            double t = (coord - Axis.WorldMin) / (Axis.WorldMax - Axis.WorldMin);
            if (clip) t = Math.Max(0, Math.Min(1, t));
            return new PointF((float)(PhysicalMin.X + t * (PhysicalMax.X - PhysicalMin.X)),
                              (float)(PhysicalMin.Y + t * (PhysicalMax.Y - PhysicalMin.Y)));
        }

        /// <summary>
        /// The screen points of the data pairs (double arrays).
        /// </summary>
        internal static PointF[] Map(object abscissa, object ordinate, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            double[] xs = (double[])abscissa ?? new double[0];
            double[] ys = (double[])ordinate ?? new double[0];
            PointF[] pts = new PointF[Math.Min(xs.Length, ys.Length)];
            for (int i = 0; i < pts.Length; i++)
            {
                pts[i] = new PointF(xAxis.WorldToPhysical(xs[i], false).X, yAxis.WorldToPhysical(ys[i], false).Y);
            }
            return pts;
        }
    }

    /// <summary>
    /// A polyline through the data points.
    /// </summary>
    public class LinePlot : IDrawable
    {
        public Pen Pen { get; set; } = new Pen(Color.Black);
        public Color Color
        {
            get { return Pen.Color; }
            set { Pen.Color = value; }
        }
        public object AbscissaData { get; set; }
        public object OrdinateData { get; set; }

        public virtual void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            PointF[] pts = PhysicalAxis.Map(AbscissaData, OrdinateData, xAxis, yAxis);
            if (pts.Length > 1) g.DrawLines(Pen, pts);
        }
    }

    /// <summary>
    /// The region between two lines, filled with Brush.
    /// </summary>
    public class FilledRegion : IDrawable
    {
        private readonly LinePlot lp1;
        private readonly LinePlot lp2;

        public FilledRegion(LinePlot lp1, LinePlot lp2)
        {
            this.lp1 = lp1;
            this.lp2 = lp2;
        }

        public Brush Brush { get; set; } = Brushes.Gray;

        public void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            List<PointF> pts = new List<PointF>(PhysicalAxis.Map(lp1.AbscissaData, lp1.OrdinateData, xAxis, yAxis));
            PointF[] back = PhysicalAxis.Map(lp2.AbscissaData, lp2.OrdinateData, xAxis, yAxis);
            Array.Reverse(back);
            pts.AddRange(back);
            if (pts.Count > 2) g.FillPolygon(Brush, pts.ToArray());
        }
    }

    /// <summary>
    /// Grid lines at the major ticks of both axes (NPlot's default coarse grid).
    /// </summary>
    public class Grid : IDrawable
    {
        public Pen MajorGridPen { get; set; } = Pens.LightGray;
        public Pen MinorGridPen { get; set; } = Pens.LightGray;

        public void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            foreach (double t in xAxis.Axis.Ticks())
            {
                float px = xAxis.WorldToPhysical(t, false).X;
                g.DrawLine(MajorGridPen, px, yAxis.PhysicalMin.Y, px, yAxis.PhysicalMax.Y);
            }
            foreach (double t in yAxis.Axis.Ticks())
            {
                float py = yAxis.WorldToPhysical(t, false).Y;
                g.DrawLine(MajorGridPen, xAxis.PhysicalMin.X, py, xAxis.PhysicalMax.X, py);
            }
        }
    }

    /// <summary>
    /// The shape drawn at each point of a PointPlot.
    /// </summary>
    public class Marker
    {
        public enum MarkerType { None, TriangleUp }

        private readonly MarkerType type;
        private readonly int size;
        private readonly Pen pen;

        public Marker(MarkerType type, int size, Pen pen)
        {
            this.type = type;
            this.size = size;
            this.pen = pen;
        }

        internal void Draw(Graphics g, float x, float y)
        {
            float h = size / 2f;
            if (type == MarkerType.TriangleUp)
            {
                g.DrawPolygon(pen, new[] { new PointF(x, y - h), new PointF(x - h, y + h), new PointF(x + h, y + h) });
            }
        }
    }

    /// <summary>
    /// A marker at each data point.
    /// </summary>
    public class PointPlot : IDrawable
    {
        public Marker Marker { get; set; }
        public object AbscissaData { get; set; }
        public object OrdinateData { get; set; }

        public virtual void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            if (Marker == null) return;
            foreach (PointF p in PhysicalAxis.Map(AbscissaData, OrdinateData, xAxis, yAxis))
            {
                Marker.Draw(g, p.X, p.Y);
            }
        }
    }

    /// <summary>
    /// A PointPlot with a text (TextData, a string array) above each point.
    /// </summary>
    public class LabelPointPlot : PointPlot
    {
        public enum LabelPositions { Above }

        private static readonly Font font = new Font(FontFamily.GenericSansSerif, 8f);

        public object TextData { get; set; }
        public LabelPositions LabelTextPosition { get; set; }

        public override void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            base.Draw(g, xAxis, yAxis);
            PointF[] pts = PhysicalAxis.Map(AbscissaData, OrdinateData, xAxis, yAxis);
            string[] texts = (string[])TextData ?? new string[0];
            for (int i = 0; i < Math.Min(pts.Length, texts.Length); i++)
            {
                SizeF size = g.MeasureString(texts[i], font);
                g.DrawString(texts[i], font, Brushes.Black, pts[i].X - size.Width / 2, pts[i].Y - size.Height - 6);
            }
        }
    }
}

namespace NPlot.Windows
{
    /// <summary>
    /// The chart control.
    /// </summary>
    public class PlotSurface2D : Control
    {
        private readonly List<IDrawable> drawables = new List<IDrawable>();

        public PlotSurface2D()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public bool AutoScaleAutoGeneratedAxes { get; set; }
        public bool AutoScaleTitle { get; set; }
        public bool DateTimeToolTip { get; set; }
        public object Legend { get; set; }
        public int LegendZOrder { get; set; }
        public object RightMenu { get; set; }
        public bool ShowCoordinates { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public Axis XAxis1 { get; set; }
        public Axis XAxis2 { get; set; }
        public Axis YAxis1 { get; set; }
        public Axis YAxis2 { get; set; }

        /// <summary>
        /// Removes every drawable.
        /// </summary>
        public void Clear()
        {
            drawables.Clear();
        }

        /// <summary>
        /// Adds a drawable, creating XAxis1 and YAxis1 when they are missing.
        /// </summary>
        public void Add(IDrawable p)
        {
            drawables.Add(p);
            if (XAxis1 == null) XAxis1 = new Axis();
            if (YAxis1 == null) YAxis1 = new Axis();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(50, 10, Width - 70, Height - 40);
            if (XAxis1 == null || YAxis1 == null || area.Width <= 0 || area.Height <= 0
                || !(XAxis1.WorldMax > XAxis1.WorldMin) || !(YAxis1.WorldMax > YAxis1.WorldMin)) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode;
            PhysicalAxis xAxis = new PhysicalAxis(XAxis1, new Point(area.Left, area.Bottom), new Point(area.Right, area.Bottom));
            PhysicalAxis yAxis = new PhysicalAxis(YAxis1, new Point(area.Left, area.Bottom), new Point(area.Left, area.Top));
            g.SetClip(area);
            foreach (IDrawable d in drawables)
            {
                d.Draw(g, xAxis, yAxis);
            }
            g.ResetClip();
            DrawAxis(g, xAxis, true);
            DrawAxis(g, yAxis, false);
        }

        /// <summary>
        /// The axis line and its ticks in the axis colour, the tick values in ForeColor.
        /// </summary>
        private void DrawAxis(Graphics g, PhysicalAxis axis, bool horizontal)
        {
            using (Pen pen = new Pen(axis.Axis.Color))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                g.DrawLine(pen, axis.PhysicalMin, axis.PhysicalMax);
                foreach (double t in axis.Axis.Ticks())
                {
                    PointF p = axis.WorldToPhysical(t, false);
                    string text = t.ToString("G");
                    SizeF size = g.MeasureString(text, Font);
                    if (horizontal)
                    {
                        g.DrawLine(pen, p.X, p.Y, p.X, p.Y + 4);
                        g.DrawString(text, Font, brush, p.X - size.Width / 2, p.Y + 6);
                    }
                    else
                    {
                        g.DrawLine(pen, p.X - 4, p.Y, p.X, p.Y);
                        g.DrawString(text, Font, brush, p.X - size.Width - 6, p.Y - size.Height / 2);
                    }
                }
            }
        }
    }
}
