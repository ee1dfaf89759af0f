// Stand-in for the customised ZedGraph the charts were written against (not served here): the members
// it added to ZedGraph's own classes, as C# 14 extension members over the served ZedGraph 5.2.1, with
// their state kept beside each object. Not ZedGraph's source.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZedGraph
{
    /// <summary>State the added members keep per ZedGraphControl, and the mouse handling they need.</summary>
    internal class ControlState
    {
        internal static readonly ConditionalWeakTable<ZedGraphControl, ControlState> Table = new ConditionalWeakTable<ZedGraphControl, ControlState>();

        internal static ControlState Of(ZedGraphControl c) { return Table.GetValue(c, k => new ControlState(k)); }

        private readonly ZedGraphControl _c;
        internal ClickAction ClickAction = ClickAction.None;
        internal IRulerEditor RulerEditor;
        internal IPointEditor PointEditor;
        internal IGraphObjectEditor LineObjEditor, BoxObjEditor, TextObjEditor, ArrowObjEditor;
        internal string EditingUserCurve;
        internal GraphStatistics Statistics;
        internal bool AllowDetachTimespan, ShowCurvesPointsValues;
        internal Point DragStartPt;
        internal bool Selecting;
        internal Ruler DraggedRuler;
        internal CurveItem DraggedCurve;
        internal int DraggedIndex;
        internal RangeSelectionEventHandler RangeSelectionEvent;
        internal Action<ZedGraphControl, Rectangle> PreZoomEvent;
        internal Action<ZedGraphControl, GraphPane, CurveItem, int, object> PointCustomEditEvent;
        internal Func<object, bool> RulerDoubleClick;
        internal Action<ZedGraphControl, Ruler> RulerEvent;
        internal EventHandler DetachTimespan;
        internal readonly Dictionary<Control, CurveItem> AutoHighlight = new Dictionary<Control, CurveItem>();

        private ControlState(ZedGraphControl c)
        {
            _c = c;
            Statistics = new GraphStatistics(c);
            // ZedGraphControl raises Paint before it draws its panes: the extras go in first.
            c.Paint += (s, e) => { foreach (GraphPane p in c.MasterPane.PaneList) PaneExtras.Ensure(p); };
            c.MouseDownEvent += MouseDown;
            c.MouseMoveEvent += MouseMove;
            c.MouseUpEvent += MouseUp;
            c.DoubleClickEvent += DoubleClick;
            c.ContextMenuBuilder += (s, menu, pt, state) =>
            {
                if (AllowDetachTimespan)
                    menu.Items.Add("Detach timespan", null, (o, e) => DetachTimespan?.Invoke(c, EventArgs.Empty));
            };
        }

        internal bool IsRangeAction { get { return ClickAction == ClickAction.RangeSelection || ClickAction == ClickAction.SelectRange || ClickAction == ClickAction.Range || ClickAction == ClickAction.Statistics; } }

        private bool MouseDown(ZedGraphControl sender, MouseEventArgs e)
        {
            DragStartPt = e.Location;
            if (e.Button != MouseButtons.Left) return false;
            GraphPane pane = sender.MasterPane.FindChartRect(e.Location);
            if (pane == null) return false;
            int i;
            foreach (Axis a in PaneExtras.Axes(pane))
                if (a.Scale.FindNearestRuler(pane, a, e.Location, out i) && a.Scale.Rulers[i].Editable) { DraggedRuler = a.Scale.Rulers[i]; return true; }
            if (IsRangeAction) { Selecting = true; return true; }
            if (ClickAction == ClickAction.Rule)
            {
                // The Rule action: a click puts a user ruler on the X scale there, dragged until the button is let go.
                double x, y;
                pane.ReverseTransform(e.Location, out x, out y);
                DraggedRuler = new Ruler(x, pane.XAxis.Scale, Color.Black) { RulerType = RulerTypes.User };
                pane.XAxis.Scale.Rulers.Add(DraggedRuler);
                sender.Invalidate();
                return true;
            }
            if (IsEditAction)
            {
                CurveItem curve; int index;
                if (pane.FindNearestPoint(e.Location, out curve, out index) && curve is UserItem && Near(pane, curve, index, e.Location))
                {
                    DraggedCurve = curve; DraggedIndex = index;
                    return true;
                }
            }
            return false;
        }

        internal bool IsEditAction { get { return ClickAction == ClickAction.EditCurve || ClickAction == ClickAction.EditUserCurve || ClickAction == ClickAction.AddEditDataPoint; } }

        private static bool Near(GraphPane pane, CurveItem curve, int index, Point pt)
        {
            PointF p = pane.GeneralTransform(curve.Points[index].X, curve.Points[index].Y, CoordType.AxisXYScale);
            return Math.Abs(p.X - pt.X) <= 5 && Math.Abs(p.Y - pt.Y) <= 5;
        }

        private bool MouseMove(ZedGraphControl sender, MouseEventArgs e)
        {
            foreach (GraphPane p in sender.MasterPane.PaneList) p.MousePt = e.Location;
            if (DraggedRuler == null) return false;
            GraphPane pane = sender.MasterPane.FindChartRect(e.Location);
            if (pane == null) return true;
            double x, y;
            pane.ReverseTransform(e.Location, out x, out y);
            DraggedRuler.Value = DraggedRuler.Scale == pane.XAxis.Scale ? x : y;
            sender.Invalidate();
            return true;
        }

        private bool MouseUp(ZedGraphControl sender, MouseEventArgs e)
        {
            if (DraggedRuler != null)
            {
                Ruler r = DraggedRuler; DraggedRuler = null;
                RulerEvent?.Invoke(sender, r);
                return true;
            }
            if (DraggedCurve != null)
            {
                CurveItem curve = DraggedCurve; DraggedCurve = null;
                GraphPane p = sender.MasterPane.FindChartRect(e.Location);
                if (p == null) return true;
                double x, y;
                p.ReverseTransform(e.Location, out x, out y);
                if (Math.Abs(e.X - DragStartPt.X) > 2 || Math.Abs(e.Y - DragStartPt.Y) > 2)
                    PointCustomEditEvent?.Invoke(sender, p, curve, DraggedIndex, new PointPair(x, y));
                return true;
            }
            if (!Selecting)
            {
                if (e.Button == MouseButtons.Left && IsEditAction && !string.IsNullOrEmpty(EditingUserCurve)
                    && Math.Abs(e.X - DragStartPt.X) <= 2 && Math.Abs(e.Y - DragStartPt.Y) <= 2)
                {
                    GraphPane p = sender.MasterPane.FindChartRect(e.Location);
                    if (p != null) PointCustomEditEvent?.Invoke(sender, p, p.CurveList[EditingUserCurve], -1, (PointF)e.Location);
                }
                return false;
            }
            Selecting = false;
            GraphPane pane = sender.MasterPane.FindChartRect(DragStartPt) ?? sender.GraphPane;
            RangeSelection range = sender.MasterPane.Range;
            range.Pane = pane;
            range.Pt1 = DragStartPt;
            range.Pt2 = e.Location;
            Statistics.RangeSelection = range;
            sender.Invalidate();
            Trigger(sender);
            return true;
        }

        private bool DoubleClick(ZedGraphControl sender, MouseEventArgs e)
        {
            GraphPane pane = sender.MasterPane.FindChartRect(e.Location);
            if (pane == null) return false;
            int i;
            foreach (Axis a in PaneExtras.Axes(pane))
                if (a.Scale.FindNearestRuler(pane, a, e.Location, out i))
                {
                    Ruler r = a.Scale.Rulers[i];
                    // A handler returning false has handled the click itself: the ruler editor stays closed (the
                    // charts that offer the editor's Create event, e.g. the speed tests', have no handler, and
                    // CustomZedGraph answers true then).
                    if (RulerDoubleClick != null && !RulerDoubleClick(r)) return true;
                    if (RulerEditor != null && RulerEditor.Edit(a.Scale, r) == DialogResult.OK) sender.Invalidate();
                    return true;
                }
            object nearest; int idx;
            using (Graphics g = sender.CreateGraphics())
                if (pane.FindNearestObject(e.Location, g, out nearest, out idx) && nearest is GraphObj && !(nearest is PaneExtras))
                {
                    IGraphObjectEditor editor = nearest is TextObj ? TextObjEditor : nearest is ArrowObj ? ArrowObjEditor
                        : nearest is LineObj ? LineObjEditor : nearest is BoxObj ? BoxObjEditor : null;
                    if (editor != null)
                    {
                        if (editor.Edit((GraphObj)nearest) == DialogResult.OK) sender.Invalidate();
                        return true;
                    }
                }
            CurveItem curve; int index;
            if (PointEditor != null && pane.FindNearestPoint(e.Location, out curve, out index) && Near(pane, curve, index, e.Location))
            {
                PointPair newPt;
                if (PointEditor.Edit(curve.Label.Text, curve.Points[index], out newPt) == DialogResult.OK)
                {
                    if (PointCustomEditEvent != null) PointCustomEditEvent(sender, pane, curve, index, newPt);
                    else if (curve.Points is IPointListEdit) ((IPointListEdit)curve.Points)[index] = newPt;
                    sender.Invalidate();
                }
                return true;
            }
            return false;
        }

        internal void Trigger(ZedGraphControl sender)
        {
            RangeSelectionEvent?.Invoke(sender, Statistics.RangeSelection, Statistics);
        }
    }

    /// <summary>State per scale, axis, pane, curve and symbol.</summary>
    internal class ScaleState2 { internal RulerList Rulers = new RulerList(); internal bool ShowCurvesColorStamp; }
    internal class PaneState { internal ColorAxis ZColorAxis; internal bool HideCursorLine; internal Point MousePt; }
    internal class LineObjState { internal bool IsSmooth; internal float SmoothTension = 0.5f; }
    internal class SymbolState { internal bool LastSymbolNormalDraw; internal CreateSymbolPath CreateSymbolHandler; }
    internal class MasterState
    {
        internal static readonly List<WeakReference> Known = new List<WeakReference>();
        internal RangeSelection Range;
    }

    /// <summary>Makes the path of a curve's custom symbol for the pane being drawn (centred on 0,0, scaled by the symbol's size).</summary>
    public delegate System.Drawing.Drawing2D.GraphicsPath CreateSymbolPath(Graphics g, GraphPane pane);

    internal static class Tables
    {
        internal static readonly ConditionalWeakTable<Scale, ScaleState2> Scales = new ConditionalWeakTable<Scale, ScaleState2>();
        internal static readonly ConditionalWeakTable<Axis, ScaleHistogram> Histograms = new ConditionalWeakTable<Axis, ScaleHistogram>();
        internal static readonly ConditionalWeakTable<CurveItem, CurveHistogram> CurveHistograms = new ConditionalWeakTable<CurveItem, CurveHistogram>();
        internal static readonly ConditionalWeakTable<GraphPane, PaneState> Panes = new ConditionalWeakTable<GraphPane, PaneState>();
        internal static readonly ConditionalWeakTable<LineObj, LineObjState> LineObjs = new ConditionalWeakTable<LineObj, LineObjState>();
        internal static readonly ConditionalWeakTable<Symbol, SymbolState> Symbols = new ConditionalWeakTable<Symbol, SymbolState>();
        internal static readonly ConditionalWeakTable<MasterPane, MasterState> Masters = new ConditionalWeakTable<MasterPane, MasterState>();
        internal static readonly ConditionalWeakTable<ZoomState, ScaleState> ZoomX = new ConditionalWeakTable<ZoomState, ScaleState>();
    }

    public static class ZedGraphForkExtensions
    {
        /// <summary>Zooms the pane to the pixel rectangle, on the axes whose zoom is enabled; the old scales go on the zoom stack.</summary>
        public static void ZoomPane(this ZedGraphControl c, GraphPane pane, RectangleF rect)
        {
            if (rect.Width == 0 && rect.Height == 0) return;
            ControlState.Of(c).PreZoomEvent?.Invoke(c, Rectangle.Round(rect));
            pane.ZoomStack.Push(pane, ZoomState.StateType.Zoom);
            double x1, x2, y1, y2;
            double[] y1s, y2s;
            pane.ReverseTransform(new PointF(rect.Left, rect.Bottom), out x1, out x2, out y1s, out y2s);
            double xa = x1; double[] ya = y1s, y2a = y2s;
            pane.ReverseTransform(new PointF(rect.Right, rect.Top), out x1, out x2, out y1s, out y2s);
            if (c.IsEnableHZoom)
            {
                pane.XAxis.Scale.Min = Math.Min(xa, x1);
                pane.XAxis.Scale.Max = Math.Max(xa, x1);
            }
            if (c.IsEnableVZoom)
            {
                for (int i = 0; i < pane.YAxisList.Count; i++) { pane.YAxisList[i].Scale.Min = Math.Min(ya[i], y1s[i]); pane.YAxisList[i].Scale.Max = Math.Max(ya[i], y1s[i]); }
                for (int i = 0; i < pane.Y2AxisList.Count; i++) { pane.Y2AxisList[i].Scale.Min = Math.Min(y2a[i], y2s[i]); pane.Y2AxisList[i].Scale.Max = Math.Max(y2a[i], y2s[i]); }
            }
            pane.AxisChange();
            c.Invalidate();
        }

        extension(ZedGraphControl c)
        {
            public ClickAction ClickAction { get { return ControlState.Of(c).ClickAction; } set { ControlState.Of(c).ClickAction = value; } }
            public IRulerEditor RulerEditor { get { return ControlState.Of(c).RulerEditor; } set { ControlState.Of(c).RulerEditor = value; } }
            public IPointEditor PointEditor { get { return ControlState.Of(c).PointEditor; } set { ControlState.Of(c).PointEditor = value; } }
            public IGraphObjectEditor LineObjEditor { get { return ControlState.Of(c).LineObjEditor; } set { ControlState.Of(c).LineObjEditor = value; } }
            public IGraphObjectEditor BoxObjEditor { get { return ControlState.Of(c).BoxObjEditor; } set { ControlState.Of(c).BoxObjEditor = value; } }
            public IGraphObjectEditor TextObjEditor { get { return ControlState.Of(c).TextObjEditor; } set { ControlState.Of(c).TextObjEditor = value; } }
            public IGraphObjectEditor ArrowObjEditor { get { return ControlState.Of(c).ArrowObjEditor; } set { ControlState.Of(c).ArrowObjEditor = value; } }
            /// <summary>Name of the user curve the clicks edit; null when none.</summary>
            public string EditingUserCurve { get { return ControlState.Of(c).EditingUserCurve; } set { ControlState.Of(c).EditingUserCurve = value; } }
            public GraphStatistics Statistics { get { return ControlState.Of(c).Statistics; } set { ControlState.Of(c).Statistics = value; } }
            public bool AllowDetachTimespan { get { return ControlState.Of(c).AllowDetachTimespan; } set { ControlState.Of(c).AllowDetachTimespan = value; } }
            /// <summary>Shows the value under the cursor (through CursorValueEvent) while the pointer moves over the chart.</summary>
            public bool ShowCurvesPointsValues { get { return ControlState.Of(c).ShowCurvesPointsValues; } set { ControlState.Of(c).ShowCurvesPointsValues = value; c.IsShowCursorValues = value; } }
            public Point DragStartPt { get { return ControlState.Of(c).DragStartPt; } }
            public bool IsRangeSelection { get { return ControlState.Of(c).Selecting; } }
            public bool IsZoomingOrMarking { get { return ControlState.Of(c).DraggedRuler != null; } }

            public RangeSelectionEventHandler RangeSelectionEvent { get { return ControlState.Of(c).RangeSelectionEvent; } set { ControlState.Of(c).RangeSelectionEvent = value; } }
            public Action<ZedGraphControl, Rectangle> PreZoomEvent { get { return ControlState.Of(c).PreZoomEvent; } set { ControlState.Of(c).PreZoomEvent = value; } }
            public Action<ZedGraphControl, GraphPane, CurveItem, int, object> PointCustomEditEvent { get { return ControlState.Of(c).PointCustomEditEvent; } set { ControlState.Of(c).PointCustomEditEvent = value; } }
            public Func<object, bool> RulerDoubleClick { get { return ControlState.Of(c).RulerDoubleClick; } set { ControlState.Of(c).RulerDoubleClick = value; } }
            public Action<ZedGraphControl, Ruler> RulerEvent { get { return ControlState.Of(c).RulerEvent; } set { ControlState.Of(c).RulerEvent = value; } }
            public EventHandler DetachTimespan { get { return ControlState.Of(c).DetachTimespan; } set { ControlState.Of(c).DetachTimespan = value; } }

            /// <summary>Raises RangeSelectionEvent for the current Statistics.RangeSelection (when forced or one is set).</summary>
            public void TriggerRangeSelectionEvent(bool force)
            {
                ControlState s = ControlState.Of(c);
                if (s.Statistics.RangeSelection != null) s.Statistics.Calculate();
                if (force || s.Statistics.RangeSelection != null) s.Trigger(c);
            }

            public ZoomState GetZoomState()
            {
                var z = new ZoomState(c.GraphPane, ZoomState.StateType.Zoom);
                Tables.ZoomX.Add(z, new ScaleState(c.GraphPane.XAxis));
                return z;
            }

            public void PushZoomState(ZoomState state)
            {
                c.GraphPane.ZoomStack.Add(state);
                state.ApplyState(c.GraphPane);
                c.AxisChange();
                c.Invalidate();
            }

            public void SetHScrollToMaximun()
            {
                GraphPane p = c.GraphPane;
                double span = p.XAxis.Scale.Max - p.XAxis.Scale.Min;
                if (c.ScrollMaxX > c.ScrollMinX) { p.XAxis.Scale.Max = c.ScrollMaxX; p.XAxis.Scale.Min = c.ScrollMaxX - span; }
                c.Invalidate();
            }

            /// <summary>Highlights the curve while the pointer is over the control c2.</summary>
            public void AddAutoHighlightControl(Control c2, CurveItem curve)
            {
                ControlState.Of(c).AutoHighlight[c2] = curve;
                c2.MouseEnter += (s, e) => { curve.IsSelected = true; c.Invalidate(); };
                c2.MouseLeave += (s, e) => { curve.IsSelected = false; c.Invalidate(); };
            }

            public void HighlightYAxisTitle(Axis axis, bool value)
            {
                axis.Title.FontSpec.FontColor = value ? Color.Red : Color.Black;
                axis.Title.FontSpec.IsBold = value;
                c.Invalidate();
            }

            /// <summary>Index of the segment of points nearest pt, distances measured in fractions of the scale ranges.</summary>
            public static bool FindNearestSegmentWithScale(IPointList points, PointPair pt, out int iPt, double minX, double maxX, double minY, double maxY)
            {
                iPt = -1;
                double sx = maxX - minX, sy = maxY - minY, best = double.MaxValue;
                if (sx <= 0 || sy <= 0) return false;
                for (int i = 0; i + 1 < points.Count; i++)
                {
                    double d = SegDist((pt.X - minX) / sx, (pt.Y - minY) / sy, (points[i].X - minX) / sx, (points[i].Y - minY) / sy,
                        (points[i + 1].X - minX) / sx, (points[i + 1].Y - minY) / sy);
                    if (d < best) { best = d; iPt = i; }
                }
                return iPt >= 0;
            }

            /// <summary>True when the segment from the last point to pt crosses a segment of the points.</summary>
            public static bool Intersect(IPointList points, PointPair pt)
            {
                if (points.Count < 3) return false;
                PointPair last = points[points.Count - 1];
                for (int i = 0; i + 2 < points.Count; i++)
                    if (Cross(points[i], points[i + 1], last, pt)) return true;
                return false;
            }

            /// <summary>True when the segments to and from the point at index cross another segment of the points.</summary>
            public static bool Intersect(IPointList points, int index)
            {
                for (int i = 0; i + 1 < points.Count; i++)
                {
                    if (Math.Abs(i - index) <= 1 || Math.Abs(i + 1 - index) <= 1) continue;
                    if (index > 0 && Cross(points[index - 1], points[index], points[i], points[i + 1])) return true;
                    if (index + 1 < points.Count && Cross(points[index], points[index + 1], points[i], points[i + 1])) return true;
                }
                return false;
            }

            public static bool PointPairEquals(ref PointPair a, ref PointPair b)
            {
                return a.X == b.X && a.Y == b.Y;
            }
        }

        private static double SegDist(double px, double py, double ax, double ay, double bx, double by)
        {
            double dx = bx - ax, dy = by - ay, l = dx * dx + dy * dy;
            double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((px - ax) * dx + (py - ay) * dy) / l));
            double x = ax + t * dx - px, y = ay + t * dy - py;
            return Math.Sqrt(x * x + y * y);
        }

        private static bool Cross(PointPair a, PointPair b, PointPair c, PointPair d)
        {
            double d1 = (d.X - c.X) * (a.Y - c.Y) - (d.Y - c.Y) * (a.X - c.X);
            double d2 = (d.X - c.X) * (b.Y - c.Y) - (d.Y - c.Y) * (b.X - c.X);
            double d3 = (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
            double d4 = (b.X - a.X) * (d.Y - a.Y) - (b.Y - a.Y) * (d.X - a.X);
            return d1 * d2 < 0 && d3 * d4 < 0;
        }

        extension(GraphPane pane)
        {
            /// <summary>The pane's Z colour axis (drawn by the pane's extras while visible).</summary>
            public ColorAxis ZColorAxis
            {
                get
                {
                    PaneState s = Tables.Panes.GetOrCreateValue(pane);
                    if (s.ZColorAxis == null) s.ZColorAxis = new ColorAxis();
                    PaneExtras.Ensure(pane);
                    return s.ZColorAxis;
                }
            }
            public bool HideCursorLine { get { return Tables.Panes.GetOrCreateValue(pane).HideCursorLine; } set { Tables.Panes.GetOrCreateValue(pane).HideCursorLine = value; } }
            /// <summary>Where the pointer last moved over the control that shows the pane.</summary>
            public Point MousePt { get { return Tables.Panes.GetOrCreateValue(pane).MousePt; } set { Tables.Panes.GetOrCreateValue(pane).MousePt = value; } }
        }

        extension(Scale scale)
        {
            public RulerList Rulers { get { return Tables.Scales.GetOrCreateValue(scale).Rulers; } }
            public bool ShowCurvesColorStamp { get { return Tables.Scales.GetOrCreateValue(scale).ShowCurvesColorStamp; } set { Tables.Scales.GetOrCreateValue(scale).ShowCurvesColorStamp = value; } }

            /// <summary>Index of the ruler of this scale within 4 pixels of mousePt, in the drawn pane that holds the scale.</summary>
            public bool FindNearestRuler(Point mousePt, out int index)
            {
                index = -1;
                foreach (GraphPane pane in PaneExtras.KnownPanes())
                {
                    if (!pane.Chart.Rect.Contains(mousePt)) continue;
                    foreach (Axis a in PaneExtras.Axes(pane))
                        if (a.Scale == scale) return scale.FindNearestRuler(pane, a, mousePt, out index);
                }
                return false;
            }

            internal bool FindNearestRuler(GraphPane pane, Axis axis, Point mousePt, out int index)
            {
                index = -1;
                RulerList rulers = scale.Rulers;
                for (int i = 0; i < rulers.Count; i++)
                {
                    if (!rulers[i].IsVisible) continue;
                    float pix = scale.Transform(rulers[i].Value);
                    float d = axis is XAxis || axis is X2Axis ? Math.Abs(mousePt.X - pix) : Math.Abs(mousePt.Y - pix);
                    if (d <= 4) { index = i; return true; }
                }
                return false;
            }
        }

        extension(Axis axis)
        {
            public ScaleHistogram ScaleHistogram { get { return Tables.Histograms.GetValue(axis, a => a is ColorAxis ? ((ColorAxis)a).ScaleHistogram : new ScaleHistogram()); } }
        }

        extension(CurveItem curve)
        {
            public CurveHistogram Histogram { get { return Tables.CurveHistograms.GetValue(curve, k => new CurveHistogram(k)); } }
        }

        extension(ZoomState z)
        {
            public ScaleState XScaleState
            {
                get
                {
                    ScaleState s;
                    if (Tables.ZoomX.TryGetValue(z, out s)) return s;
                    FieldInfo f = typeof(ZoomState).GetField("_xAxis", BindingFlags.NonPublic | BindingFlags.Instance);
                    return f == null ? null : (ScaleState)f.GetValue(z);
                }
            }
        }

        extension(MasterPane master)
        {
            /// <summary>The selected X range of the chart (shaded on its pane while visible).</summary>
            public RangeSelection Range
            {
                get
                {
                    if (Tables.Masters.GetOrCreateValue(master).Range == null) master.Range = new RangeSelection();
                    return Tables.Masters.GetOrCreateValue(master).Range;
                }
                set
                {
                    MasterState s;
                    if (!Tables.Masters.TryGetValue(master, out s))
                    {
                        s = Tables.Masters.GetOrCreateValue(master);
                        lock (MasterState.Known) MasterState.Known.Add(new WeakReference(master));
                    }
                    s.Range = value;
                }
            }

            /// <summary>The scale under mousePt: the X scale of the pane whose chart holds the point.</summary>
            public Scale FindScale(Point mousePt)
            {
                GraphPane p = master.FindChartRect(mousePt);
                return p == null ? null : p.XAxis.Scale;
            }
        }

        extension(LineObj line)
        {
            public bool IsSmooth { get { return Tables.LineObjs.GetOrCreateValue(line).IsSmooth; } set { Tables.LineObjs.GetOrCreateValue(line).IsSmooth = value; } }
            public float SmoothTension { get { return Tables.LineObjs.GetOrCreateValue(line).SmoothTension; } set { Tables.LineObjs.GetOrCreateValue(line).SmoothTension = value; } }
        }

        extension(Symbol symbol)
        {
            public bool LastSymbolNormalDraw { get { return Tables.Symbols.GetOrCreateValue(symbol).LastSymbolNormalDraw; } set { Tables.Symbols.GetOrCreateValue(symbol).LastSymbolNormalDraw = value; } }
            public CreateSymbolPath CreateSymbolHandler { get { return Tables.Symbols.GetOrCreateValue(symbol).CreateSymbolHandler; } set { Tables.Symbols.GetOrCreateValue(symbol).CreateSymbolHandler = value; } }
        }
    }
}
