// Stand-in for the customised ZedGraph the charts were written against (not served here): the types
// it added, written from their callers on top of the served ZedGraph 5.2.1. Not ZedGraph's source.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZedGraph
{
    /// <summary>What a left click on the chart does.</summary>
    public enum ClickAction
    {
        None, NoAction, NoTouch, Ignore, Zoom, AlwaysZoom, ZoomOut, ZoomRange, Mark, EditCurve, EditUserCurve,
        AddEditDataPoint, RangeSelection, SelectRange, Range, Statistics, Pan, DoPan, PanWithEnhancedWheel, Grab,
        Pencil, Rule, ScaleHorizontal, Scroll, Highlight, Inspection, ExecuteEvent, ViewEventsData,
        Custom, Compound, Tool,
        // Last: the viewers leave Drag or Point (EventLogViewer) or ZoomIn (DataHandling) out of their lists and take
        // a list position for the action.
        Drag, ZoomIn, Point
    }

    /// <summary>Kind of a user curve.</summary>
    public enum CustomCurveType { Normal, Edit, AddEditDataPoints }

    /// <summary>Kind of a ruler (EventRuler and UserDefined are other names of Event and User).</summary>
    public enum RulerTypes { User, Event, Y, EventRuler = Event, UserDefined = User }

    /// <summary>
    /// A marker at a scale value: a line across the chart (ShowLine), a symbol where it meets the
    /// scale's edge of the chart, and optionally a label (TooltipTitle). An X-scale ruler is a
    /// vertical line, a Y-scale ruler a horizontal one. Editable rulers can be dragged.
    /// </summary>
    public class Ruler : IDisposable
    {
        public Ruler(double value, Scale scale, Color color) : this(value, scale, SymbolType.Triangle, color) { }

        public Ruler(double value, Scale scale, SymbolType symbolType, Color color)
            : this(value, scale, symbolType, color, color, 10f, 1.5f, 1f, true, true)
        {
            Line.Style = DashStyle.Dash;
        }

        /// <summary>A ruler whose symbol has the border colour outside and the fill colour inner.</summary>
        public Ruler(double value, Scale scale, SymbolType symbolType, Color outsideColor, Color innerColor, float size,
                     float lineWidth, float borderWidth, bool editable, bool showLine)
        {
            Value = value;
            Scale = scale;
            Symbol = new Symbol(symbolType, outsideColor) { Size = size, Fill = new Fill(innerColor) };
            Symbol.Border.Width = borderWidth;
            Line = new LineBase(innerColor.A == 0 ? outsideColor : innerColor) { Width = lineWidth };
            Editable = editable;
            ShowLine = showLine;
        }

        public Ruler(Ruler rhs)
        {
            Value = rhs.Value; Scale = rhs.Scale; RulerType = rhs.RulerType; Tag = rhs.Tag;
            Line = new LineBase(rhs.Line);
            Symbol = new Symbol(rhs.Symbol);
            Editable = rhs.Editable; ShowLine = rhs.ShowLine; IsVisible = rhs.IsVisible;
            TooltipTitle = rhs.TooltipTitle; IsLabelVisible = rhs.IsLabelVisible; LabelBackColor = rhs.LabelBackColor;
            LabelBorder = rhs.LabelBorder; LabelFont = rhs.LabelFont; LabelForeColor = rhs.LabelForeColor; LabelGap = rhs.LabelGap;
        }

        public double Value { get; set; }
        public Scale Scale { get; set; }
        public LineBase Line { get; set; }
        public Symbol Symbol { get; set; }
        public RulerTypes RulerType { get; set; }
        public bool Editable { get; set; }
        public bool ShowLine { get; set; }
        public bool IsVisible { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>The ruler's title, drawn as its label while IsLabelVisible.</summary>
        public string TooltipTitle { get; set; }
        public bool IsLabelVisible { get; set; }
        public Color LabelBackColor { get; set; } = Color.Transparent;
        public Border LabelBorder { get; set; }
        public Font LabelFont { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public float LabelGap { get; set; } = 2f;
        public Color Color { get { return Line.Color; } set { Line.Color = value; Symbol.Border.Color = value; } }

        /// <summary>Index of the point of the pane's first curve nearest the ruler's X value; -1 without points.</summary>
        public int GetPtIdx(GraphPane pane)
        {
            if (pane.CurveList.Count == 0) return -1;
            IPointList pts = pane.CurveList[0].Points;
            int best = -1;
            double d = double.MaxValue;
            for (int i = 0; i < pts.Count; i++)
            {
                double di = Math.Abs(pts[i].X - Value);
                if (di < d) { d = di; best = i; }
            }
            return best;
        }

        public void Dispose() { }
    }

    /// <summary>Rulers of a scale.</summary>
    public class RulerList : List<Ruler> { }

    /// <summary>A histogram of the values of the curves along an axis, drawn beside that axis.</summary>
    public class ScaleHistogram
    {
        public bool IsVisible { get; set; }
        public int NBin { get; set; } = 20;
        public Color Color { get; set; } = Color.FromArgb(120, Color.SteelBlue);
        /// <summary>Counts of the last drawing, lowest bin first.</summary>
        public int[] Counts { get; internal set; } = new int[0];

        public int[] Calculate(IEnumerable<double> values, double min, double max)
        {
            int n = Math.Max(1, NBin);
            var counts = new int[n];
            if (max > min)
                foreach (double v in values)
                {
                    if (double.IsNaN(v) || v == PointPair.Missing || v < min || v > max) continue;
                    int i = (int)((v - min) / (max - min) * n);
                    counts[Math.Min(n - 1, i)]++;
                }
            Counts = counts;
            return counts;
        }
    }

    /// <summary>Histogram of one curve's Y values (Calculate fills Counts between the curve's min and max).</summary>
    public class CurveHistogram : ScaleHistogram
    {
        private readonly CurveItem _curve;
        public CurveHistogram(CurveItem curve) { _curve = curve; }
        public double Min { get; private set; }
        public double Max { get; private set; }

        public void Calculate()
        {
            var ys = new List<double>();
            for (int i = 0; i < _curve.Points.Count; i++) ys.Add(_curve.Points[i].Y);
            Min = ys.Count > 0 ? Min2(ys, true) : 0;
            Max = ys.Count > 0 ? Min2(ys, false) : 0;
            Calculate(ys, Min, Max);
        }

        private static double Min2(List<double> l, bool min)
        {
            double r = min ? double.MaxValue : double.MinValue;
            foreach (double v in l) if (v != PointPair.Missing && !double.IsNaN(v)) r = min ? Math.Min(r, v) : Math.Max(r, v);
            return r;
        }
    }

    /// <summary>The shared colour bins of Z values (blue to red).</summary>
    public static class DiscreteColorScale
    {
        public static readonly Color[] BinColors = MakeBins();

        private static Color[] MakeBins()
        {
            var c = new Color[20];
            for (int i = 0; i < c.Length; i++)
            {
                double h = 240.0 * (1 - i / (double)(c.Length - 1)); // hue 240 (blue) .. 0 (red)
                c[i] = FromHue(h);
            }
            return c;
        }

        private static Color FromHue(double h)
        {
            double x = 1 - Math.Abs(h / 60 % 2 - 1);
            double r = 0, g = 0, b = 0;
            if (h < 60) { r = 1; g = x; } else if (h < 120) { r = x; g = 1; } else if (h < 180) { g = 1; b = x; }
            else if (h < 240) { g = x; b = 1; } else { r = x; b = 1; }
            return Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
        }

        /// <summary>Colour of value v on [min, max] among the given colours.</summary>
        public static Color ColorOf(Color[] colors, double v, double min, double max)
        {
            if (colors == null || colors.Length == 0) colors = BinColors;
            int i = max > min ? (int)((v - min) / (max - min) * colors.Length) : 0;
            return colors[Math.Max(0, Math.Min(colors.Length - 1, i))];
        }
    }

    /// <summary>
    /// The Z colour axis of a pane: a colour bar beside the chart from Scale.Min (first colour) to
    /// Scale.Max (last colour). It is a Y2 axis that the pane does not lay out itself; the pane's
    /// extras draw it.
    /// </summary>
    public class ColorAxis : Y2Axis
    {
        public ColorAxis() : base("Z")
        {
            IsVisible = false;
            Scale.MinAuto = Scale.MaxAuto = true;
            Scale.Min = 0; Scale.Max = 1;
        }

        /// <summary>Colours of the bar, lowest value first.</summary>
        public Color[] Colors { get; set; } = DiscreteColorScale.BinColors;

        public ScaleHistogram ScaleHistogram { get; } = new ScaleHistogram();

        /// <summary>Width of the bar in pixels.</summary>
        public float BarWidth { get; set; } = 14f;
    }

    /// <summary>What the cursor is over: the nearest curve point, its values and their texts.</summary>
    public class CursorValueEventArgs : EventArgs
    {
        public GraphPane Pane { get; set; }
        public CurveItem Curve { get; set; }
        public int Index { get; set; } = -1;
        public Point MousePt { get; set; }
        public string CurveName { get; set; } = string.Empty;
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public string XStrValue { get; set; } = string.Empty;
        public string YStrValue { get; set; } = string.Empty;
        public string ZStrValue { get; set; } = string.Empty;

        /// <summary>Finds the point nearest mousePt in the pane and formats it as the control shows point values.</summary>
        public static CursorValueEventArgs FromPoint(ZedGraphControl control, GraphPane pane, Point mousePt)
        {
            var e = new CursorValueEventArgs { Pane = pane, MousePt = mousePt };
            CurveItem curve; int index;
            if (pane != null && pane.FindNearestPoint(mousePt, out curve, out index) && curve != null)
            {
                PointPair p = curve.Points[index];
                e.Curve = curve; e.Index = index; e.CurveName = curve.Label.Text;
                e.X = p.X; e.Y = p.Y; e.Z = p.Z;
                e.XStrValue = pane.XAxis.Scale.IsDate
                    ? XDate.ToString(p.X, control.PointDateFormat)
                    : p.X.ToString(control.PointValueFormat);
                e.YStrValue = p.Y.ToString(control.PointValueFormat);
                e.ZStrValue = p.Z == 0 ? string.Empty : p.Z.ToString(control.PointValueFormat);
            }
            else if (pane != null)
            {
                double x, y;
                pane.ReverseTransform(mousePt, out x, out y);
                e.X = x; e.Y = y;
                e.XStrValue = x.ToString(control.PointValueFormat);
                e.YStrValue = y.ToString(control.PointValueFormat);
            }
            return e;
        }
    }

    public delegate string CursorValueEventHandler(object sender, CursorValueEventArgs e);
    public delegate void RangeSelectionEventHandler(object sender, RangeSelection rs, GraphStatistics stats);
    public delegate void PreZoomEventHandler(ZedGraphControl sender, Rectangle zoomRectangle);
    public delegate void RulerEventHandler(ZedGraphControl sender, Ruler ruler);
    public delegate bool RulerDoubleClickEventHandler(ZedGraphControl sender, Scale scale, Ruler ruler);
    public delegate void DetachTimespanEventHandler(ZedGraphControl sender, double min, double max);
    public delegate bool PointCustomEditEventHandler(ZedGraphControl sender, GraphPane pane, CurveItem curve, int index);
    public delegate SymbolType CreateSymbolHandler(CurveItem curve, int index);

    /// <summary>Editor a control opens for a ruler (double click on it).</summary>
    public interface IRulerEditor
    {
        DialogResult Edit(Scale scale, Ruler ruler);
    }

    /// <summary>Editor a control opens for a curve point (double click on it).</summary>
    public interface IPointEditor
    {
        DialogResult Edit(string title, PointPair pt, out PointPair newPt);
    }

    /// <summary>Editor a control opens for a graph object (text, line, box, arrow).</summary>
    public interface IGraphObjectEditor
    {
        DialogResult Edit(GraphObj obj);
    }
}

namespace ZedGraph
{
    /// <summary>A curve the operator edits on the chart (points added, moved and removed with the mouse).</summary>
    public class UserItem : LineItem
    {
        public UserItem(string label, IPointList points, System.Drawing.Color color, SymbolType symbolType)
            : base(label, points, color, symbolType) { }

        /// <summary>How the clicks edit the curve.</summary>
        public CustomCurveType CurveType { get; set; } = CustomCurveType.Normal;

        /// <summary>Whether the guide line of the curve is shown while it is edited.</summary>
        public bool ShowGuideLine { get; set; }
    }
}
