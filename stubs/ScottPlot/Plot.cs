// Stand-in for the part of ScottPlot 4 (Plot, DataGen, LineStyle, ScottPlot.Plottable.*) that ComTest's
// Scope_form uses; ScottPlot 4 is not on the package feed. Written from those callers only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using ScottPlot.Plottable;

namespace ScottPlot
{
    public enum LineStyle { None, Solid, Dash, DashDot, DashDotDot, Dot }
    public enum Edge { Left, Right, Bottom, Top }

    public static class DataGen
    {
        public static double[] Consecutive(int pointCount = 100, double spacing = 1, double offset = 0)
        {
            double[] ys = new double[pointCount];
            for (int i = 0; i < pointCount; i++)
                ys[i] = i * spacing + offset;
            return ys;
        }
    }

    public struct AxisLimits
    {
        public double XMin, XMax, YMin, YMax;
    }

    public class Axis
    {
        public Edge Edge;
        public int AxisIndex;
        public string Label;
        public Color Color = Color.Black;
        public bool IsVisible = true;
        public double Min = -10, Max = 10;
        public bool IsHorizontal => Edge == Edge.Bottom || Edge == Edge.Top;
    }

    public class ZoomRectangle
    {
        public bool IsVisible;
        public Rectangle Rect;
        public void Set(Rectangle r) { Rect = r; IsVisible = true; }
        public void Clear() { IsVisible = false; }
    }

    public class Settings
    {
        public ZoomRectangle ZoomRectangle { get; } = new ZoomRectangle();
    }

    public class Plot
    {
        readonly List<IPlottable> plottables = new List<IPlottable>();
        readonly List<Axis> axes = new List<Axis>();
        readonly Settings settings = new Settings();

        public Axis XAxis => GetAxis(false, 0);
        public Axis YAxis => GetAxis(true, 0);
        public Axis YAxis2 => GetAxis(true, 1);

        public Plot()
        {
            AddAxis(Edge.Bottom, 0);
            AddAxis(Edge.Top, 1);
            AddAxis(Edge.Left, 0);
            AddAxis(Edge.Right, 1);
        }

        public Axis AddAxis(Edge edge, int axisIndex, string title = null, Color? color = null)
        {
            Axis a = new Axis { Edge = edge, AxisIndex = axisIndex, Label = title, Color = color ?? Color.Black };
            axes.Add(a);
            return a;
        }

        internal IEnumerable<Axis> Axes => axes;
        internal IEnumerable<IPlottable> Plottables => plottables;

        internal Axis GetAxis(bool vertical, int index)
        {
            Axis a = axes.FirstOrDefault(x => x.IsHorizontal != vertical && x.AxisIndex == index);
            if (a == null)
                throw new ArgumentException((vertical ? "No Y axis " : "No X axis ") + index);
            return a;
        }

        public Settings GetSettings(bool showWarning = true) => settings;

        public AxisLimits GetAxisLimits(int xAxisIndex = 0, int yAxisIndex = 0)
        {
            Axis x = GetAxis(false, xAxisIndex), y = GetAxis(true, yAxisIndex);
            return new AxisLimits { XMin = x.Min, XMax = x.Max, YMin = y.Min, YMax = y.Max };
        }

        public void SetAxisLimits(double? xMin = null, double? xMax = null, double? yMin = null, double? yMax = null,
            int xAxisIndex = 0, int yAxisIndex = 0)
        {
            Axis x = GetAxis(false, xAxisIndex), y = GetAxis(true, yAxisIndex);
            x.Min = xMin ?? x.Min; x.Max = xMax ?? x.Max;
            y.Min = yMin ?? y.Min; y.Max = yMax ?? y.Max;
        }

        T Add<T>(T p) where T : IPlottable { plottables.Add(p); return p; }

        public void Remove(IPlottable plottable) => plottables.Remove(plottable);

        public ScatterPlot AddScatterLines(double[] xs, double[] ys, Color? color = null, float lineWidth = 1,
            LineStyle lineStyle = LineStyle.Solid, string label = null)
            => Add(new ScatterPlot(xs, ys) { Color = color ?? Color.Black, LineWidth = lineWidth, LineStyle = lineStyle, Label = label });

        public VLine AddVerticalLine(double x, Color? color = null, float width = 1, LineStyle style = LineStyle.Solid)
            => Add(new VLine { X = x, Color = color ?? Color.Black, LineWidth = width, LineStyle = style });

        public HLine AddHorizontalLine(double y, Color? color = null, float width = 1, LineStyle style = LineStyle.Solid)
            => Add(new HLine { Y = y, Color = color ?? Color.Black, LineWidth = width, LineStyle = style });

        public Text AddText(string label, double x, double y, float size = 10, Color? color = null)
            => Add(new Text { Label = label, X = x, Y = y, FontSize = size, Color = color ?? Color.Black });

        internal static Pen MakePen(Color c, float width, LineStyle style)
        {
            Pen p = new Pen(c, width);
            switch (style)
            {
                case LineStyle.Dash: p.DashStyle = DashStyle.Dash; break;
                case LineStyle.DashDot: p.DashStyle = DashStyle.DashDot; break;
                case LineStyle.DashDotDot: p.DashStyle = DashStyle.DashDotDot; break;
                case LineStyle.Dot: p.DashStyle = DashStyle.Dot; break;
            }
            return p;
        }
    }

    /// <summary>Maps axis coordinates to pixels inside the data area for one X and one Y axis.</summary>
    public class Mapper
    {
        public RectangleF Area;
        public Axis X, Y;
        // GDI+ overflows on huge coordinates; values far off screen are pulled in.
        static float Clip(double v) => (float)Math.Max(-1e6, Math.Min(1e6, double.IsNaN(v) ? 0 : v));
        public float PxX(double x) => Clip(Area.Left + (x - X.Min) / (X.Max - X.Min) * Area.Width);
        public float PxY(double y) => Clip(Area.Bottom - (y - Y.Min) / (Y.Max - Y.Min) * Area.Height);
        public double CoordX(float px) => X.Min + (px - Area.Left) / Area.Width * (X.Max - X.Min);
        public double CoordY(float py) => Y.Min + (Area.Bottom - py) / Area.Height * (Y.Max - Y.Min);
    }
}

namespace ScottPlot.Plottable
{
    public interface IPlottable
    {
        bool IsVisible { get; set; }
        int XAxisIndex { get; set; }
        int YAxisIndex { get; set; }
        void Render(Graphics g, Mapper m);
    }

    public abstract class PlottableBase : IPlottable
    {
        public bool IsVisible { get; set; } = true;
        public int XAxisIndex { get; set; }
        public int YAxisIndex { get; set; }
        public Color Color { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        public LineStyle LineStyle { get; set; } = LineStyle.Solid;
        public abstract void Render(Graphics g, Mapper m);
    }

    public class ScatterPlot : PlottableBase
    {
        public double[] Xs { get; set; }
        public double[] Ys { get; set; }
        public string Label { get; set; }
        public ScatterPlot(double[] xs, double[] ys) { Xs = xs; Ys = ys; }

        public override void Render(Graphics g, Mapper m)
        {
            int n = Math.Min(Xs.Length, Ys.Length);
            if (n < 2 || LineStyle == LineStyle.None)
                return;
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++)
                pts[i] = new PointF(m.PxX(Xs[i]), m.PxY(Ys[i]));
            using (Pen p = Plot.MakePen(Color, LineWidth, LineStyle))
                g.DrawLines(p, pts);
        }
    }

    /// <summary>A vertical line at X; with DragEnabled the left mouse button moves it within DragLimitMin..Max.</summary>
    public class VLine : PlottableBase
    {
        public double X { get; set; }
        public bool DragEnabled { get; set; }
        public double DragLimitMin { get; set; } = double.NegativeInfinity;
        public double DragLimitMax { get; set; } = double.PositiveInfinity;

        public override void Render(Graphics g, Mapper m)
        {
            using (Pen p = Plot.MakePen(Color, LineWidth, LineStyle))
                g.DrawLine(p, m.PxX(X), m.Area.Top, m.PxX(X), m.Area.Bottom);
        }
    }

    /// <summary>A horizontal line at Y; dragged like VLine.</summary>
    public class HLine : PlottableBase
    {
        public double Y { get; set; }
        public bool DragEnabled { get; set; }
        public double DragLimitMin { get; set; } = double.NegativeInfinity;
        public double DragLimitMax { get; set; } = double.PositiveInfinity;

        public override void Render(Graphics g, Mapper m)
        {
            using (Pen p = Plot.MakePen(Color, LineWidth, LineStyle))
                g.DrawLine(p, m.Area.Left, m.PxY(Y), m.Area.Right, m.PxY(Y));
        }
    }

    /// <summary>Multi-line text whose upper-left corner sits at (X, Y), on a light background.</summary>
    public class Text : PlottableBase
    {
        public string Label { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public float FontSize { get; set; } = 10;

        public override void Render(Graphics g, Mapper m)
        {
            if (string.IsNullOrEmpty(Label))
                return;
            using (Font f = new Font(FontFamily.GenericSansSerif, FontSize))
            using (Brush b = new SolidBrush(Color))
            using (Brush bg = new SolidBrush(Color.FromArgb(220, Color.White)))
            {
                SizeF s = g.MeasureString(Label, f);
                RectangleF r = new RectangleF(m.PxX(X), m.PxY(Y), s.Width + 4, s.Height + 4);
                g.FillRectangle(bg, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                g.DrawString(Label, f, b, r.X + 2, r.Y + 2);
            }
        }
    }
}
