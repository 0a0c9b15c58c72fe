// Stand-in for ScottPlot 4's WinForms control ScottPlot.FormsPlot (package not on the feed), written from
// ComTest's Scope_form: draws its Plot with System.Drawing, maps the mouse to axis coordinates, lets a
// draggable cursor line be moved with the left button and outlines a middle-button drag.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScottPlot.Plottable;

namespace ScottPlot
{
    public class FormsPlot : UserControl
    {
        const int Band = 50, Row = 18, Grab = 5, Divisions = 10;
        public Plot Plot { get; } = new Plot();
        Point mouse, middleDown;
        IPlottable dragged;

        public FormsPlot()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void Refresh(bool lowQuality = false, bool skipIfCurrentlyRendering = false) => base.Refresh();

        /// <summary>The last mouse position in the coordinates of the given axes.</summary>
        public (double x, double y) GetMouseCoordinates(int xAxisIndex = 0, int yAxisIndex = 0)
        {
            Mapper m = Map(xAxisIndex, yAxisIndex);
            return (m.CoordX(mouse.X), m.CoordY(mouse.Y));
        }

        // Visible axes on an edge, nearest the data area first.
        Axis[] OnEdge(Edge e) => Plot.Axes.Where(a => a.IsVisible && a.Edge == e).OrderBy(a => a.AxisIndex).ToArray();

        RectangleF DataArea()
        {
            int l = 8 + Band * OnEdge(Edge.Left).Length, r = 8 + Band * OnEdge(Edge.Right).Length;
            int t = Row + 4 + Row * OnEdge(Edge.Top).Length, b = 8 + Row * OnEdge(Edge.Bottom).Length;
            return new RectangleF(l, t, Math.Max(1, Width - l - r), Math.Max(1, Height - t - b));
        }

        Mapper Map(int xAxisIndex, int yAxisIndex) => new Mapper
        { Area = DataArea(), X = Plot.GetAxis(false, xAxisIndex), Y = Plot.GetAxis(true, yAxisIndex) };

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            RectangleF area = DataArea();
            g.FillRectangle(Brushes.White, area);
            using (Pen grid = new Pen(Color.Gainsboro))
                for (int i = 1; i < Divisions; i++)
                {
                    g.DrawLine(grid, area.Left + area.Width * i / Divisions, area.Top, area.Left + area.Width * i / Divisions, area.Bottom);
                    g.DrawLine(grid, area.Left, area.Top + area.Height * i / Divisions, area.Right, area.Top + area.Height * i / Divisions);
                }
            using (Font f = new Font(FontFamily.GenericSansSerif, 7.5f))
                foreach (Edge edge in new[] { Edge.Left, Edge.Right, Edge.Bottom, Edge.Top })
                {
                    Axis[] axes = OnEdge(edge);
                    for (int k = 0; k < axes.Length; k++)
                        DrawTicks(g, f, axes[k], area, k);
                }
            g.DrawRectangle(Pens.Gray, area.X, area.Y, area.Width, area.Height);

            g.SetClip(area);
            // Lines first, texts last so a label is never hidden under a curve.
            foreach (IPlottable p in Plot.Plottables.Where(p => p.IsVisible).OrderBy(p => p is Text).ToList())
                p.Render(g, Map(p.XAxisIndex, p.YAxisIndex));
            ZoomRectangle z = Plot.GetSettings(false).ZoomRectangle;
            if (z.IsVisible)
                using (Brush b = new SolidBrush(Color.FromArgb(50, Color.SteelBlue)))
                    g.FillRectangle(b, z.Rect);
            g.ResetClip();
        }

        // Tick values at the grid lines of one axis, in the k-th band out from the data area, and its title.
        void DrawTicks(Graphics g, Font f, Axis a, RectangleF area, int k)
        {
            using (Brush b = new SolidBrush(a.Color))
                for (int i = 0; i <= Divisions; i++)
                {
                    string s = (a.Min + (a.Max - a.Min) * i / Divisions).ToString("G4");
                    SizeF sz = g.MeasureString(s, f);
                    float x, y;
                    if (a.IsHorizontal)
                    {
                        x = area.Left + area.Width * i / Divisions - sz.Width / 2;
                        y = a.Edge == Edge.Bottom ? area.Bottom + 2 + Row * k : area.Top - Row * (k + 1);
                    }
                    else
                    {
                        y = area.Bottom - area.Height * i / Divisions - sz.Height / 2;
                        x = a.Edge == Edge.Left ? area.Left - Band * k - sz.Width - 2 : area.Right + Band * k + 2;
                    }
                    g.DrawString(s, f, b, x, y);
                    if (i == Divisions && !a.IsHorizontal && a.Label != null)
                        g.DrawString(a.Label, f, b, a.Edge == Edge.Left ? area.Left - Band * (k + 1) + 4 : area.Right + Band * k + 4, 2);
                }
        }

        // The visible draggable line within Grab pixels of the point, if any.
        IPlottable LineAt(Point pt)
        {
            foreach (IPlottable p in Plot.Plottables.Reverse())
            {
                if (!p.IsVisible)
                    continue;
                Mapper m = Map(p.XAxisIndex, p.YAxisIndex);
                if (p is VLine v && v.DragEnabled && Math.Abs(m.PxX(v.X) - pt.X) <= Grab)
                    return p;
                if (p is HLine h && h.DragEnabled && Math.Abs(m.PxY(h.Y) - pt.Y) <= Grab)
                    return p;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            mouse = e.Location;
            if (e.Button == MouseButtons.Left)
                dragged = LineAt(e.Location);
            if (e.Button == MouseButtons.Middle)
                middleDown = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            mouse = e.Location;
            // The line moves before MouseMove is raised, so handlers read its new position.
            if (dragged != null)
            {
                Mapper m = Map(dragged.XAxisIndex, dragged.YAxisIndex);
                if (dragged is VLine v)
                    v.X = Math.Max(v.DragLimitMin, Math.Min(v.DragLimitMax, m.CoordX(e.X)));
                if (dragged is HLine h)
                    h.Y = Math.Max(h.DragLimitMin, Math.Min(h.DragLimitMax, m.CoordY(e.Y)));
                Invalidate();
            }
            else if (e.Button == MouseButtons.Middle)
            {
                RectangleF a = DataArea();
                Plot.GetSettings(false).ZoomRectangle.Set(Rectangle.FromLTRB(Math.Min(middleDown.X, e.X), (int)a.Top,
                    Math.Max(middleDown.X, e.X), (int)a.Bottom));
                Invalidate();
            }
            IPlottable over = dragged ?? LineAt(e.Location);
            Cursor = over is VLine ? Cursors.SizeWE : over is HLine ? Cursors.SizeNS : Cursors.Default;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouse = e.Location;
            if (e.Button == MouseButtons.Left)
                dragged = null;
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Middle)
            {
                Plot.GetSettings(false).ZoomRectangle.Clear();
                Invalidate();
            }
        }
    }
}
