// Stand-in for the customised ZedGraph the charts were written against (not served here): a graph
// object drawing a smooth curve through points given in scale values, written from its callers (the
// power-curve charts' MVA arcs and PF lines) on top of ZedGraph 5.2.1. Not ZedGraph's source.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZedGraph
{
    public class CurveObj : GraphObj, ICloneable
    {
        private readonly PointD[] _points;

        public CurveObj(PointD[] points, float tension) : base(0, 0, CoordType.AxisXYScale)
        {
            _points = points ?? new PointD[0];
            Tension = tension;
            Line = new LineBase(Color.Black);
        }

        private CurveObj(CurveObj rhs) : base(rhs)
        {
            _points = (PointD[])rhs._points.Clone();
            Tension = rhs.Tension;
            Line = new LineBase(rhs.Line);
        }

        public LineBase Line { get; set; }
        /// <summary>Smoothing of the curve (0 draws straight segments).</summary>
        public float Tension { get; set; }

        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            GraphPane gp = pane as GraphPane;
            if (gp == null || _points.Length < 2 || !Line.IsVisible) return;
            var pts = new PointF[_points.Length];
            for (int i = 0; i < pts.Length; i++)
                pts[i] = gp.GeneralTransform(_points[i].X, _points[i].Y, Location.CoordinateFrame);
            var state = g.Save();
            if (IsClippedToChartRect) g.SetClip(gp.Chart.Rect);
            g.SmoothingMode = Line.IsAntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
            using (Pen p = new Pen(Line.Color, Line.Width * scaleFactor) { DashStyle = Line.Style })
                g.DrawCurve(p, pts, Tension);
            g.Restore(state);
        }

        public override bool PointInBox(PointF pt, PaneBase pane, Graphics g, float scaleFactor) { return false; }
        public override void GetCoords(PaneBase pane, Graphics g, float scaleFactor, out string shape, out string coords) { shape = "poly"; coords = string.Empty; }
        public CurveObj Clone() { return new CurveObj(this); }
        object ICloneable.Clone() { return Clone(); }
    }
}
