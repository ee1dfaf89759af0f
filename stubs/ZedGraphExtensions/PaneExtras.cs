// Stand-in for the customised ZedGraph (not served here): draws what the fork added to a pane —
// rulers, scale histograms and the Z colour axis — as one graph object in front of the pane's
// curves, so every way ZedGraph 5.2.1 draws a pane draws them too. Not ZedGraph's source.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZedGraph
{
    internal class PaneExtras : GraphObj, ICloneable
    {
        private PaneExtras() : base(0, 0, CoordType.ChartFraction) { ZOrder = ZOrder.A_InFront; IsClippedToChartRect = false; }
        private PaneExtras(PaneExtras rhs) : base(rhs) { }

        private static readonly List<WeakReference> Known = new List<WeakReference>();

        /// <summary>Puts the extras object (and the symbol hook behind the curves) into the pane's objects unless they are there.</summary>
        internal static void Ensure(GraphPane pane)
        {
            foreach (GraphObj o in pane.GraphObjList) if (o is PaneExtras) return;
            pane.GraphObjList.Add(new PaneExtras());
            pane.GraphObjList.Add(new SymbolHook());
            lock (Known)
            {
                Known.RemoveAll(w => !w.IsAlive);
                Known.Add(new WeakReference(pane));
            }
        }

        /// <summary>Panes that have been given the extras.</summary>
        internal static List<GraphPane> KnownPanes()
        {
            var l = new List<GraphPane>();
            lock (Known) foreach (var w in Known) { var p = w.Target as GraphPane; if (p != null) l.Add(p); }
            return l;
        }

        /// <summary>Master panes known to hold this pane (those whose Range was set).</summary>
        private static IEnumerable<MasterPane> RangeOwners(GraphPane pane)
        {
            lock (MasterState.Known)
                foreach (var w in MasterState.Known)
                {
                    MasterPane m = w.Target as MasterPane;
                    if (m != null && m.PaneList.Contains(pane)) yield return m;
                }
        }

        internal static IEnumerable<Axis> Axes(GraphPane pane)
        {
            yield return pane.XAxis;
            foreach (Axis a in pane.YAxisList) yield return a;
            foreach (Axis a in pane.Y2AxisList) yield return a;
        }

        public override void Draw(Graphics g, PaneBase pb, float scaleFactor)
        {
            GraphPane pane = pb as GraphPane;
            if (pane == null) return;
            RectangleF chart = pane.Chart.Rect;
            foreach (Axis a in Axes(pane))
            {
                bool isX = a is XAxis;
                a.Scale.SetupScaleData(pane, a);
                DrawHistogram(g, pane, a, isX, chart);
                foreach (Ruler r in a.Scale.Rulers)
                {
                    if (!r.IsVisible || r.Value < Math.Min(a.Scale.Min, a.Scale.Max) || r.Value > Math.Max(a.Scale.Min, a.Scale.Max)) continue;
                    DrawRuler(g, pane, r, isX, a is Y2Axis, a.Scale.Transform(r.Value), chart, scaleFactor);
                }
            }
            MasterState ms;
            foreach (var entry in RangeOwners(pane))
                if (Tables.Masters.TryGetValue(entry, out ms) && ms.Range != null && ms.Range.IsVisible && (ms.Range.Pane ?? entry.PaneList[0]) == pane
                    && ms.Range.Pt1 != ms.Range.Pt2)
                {
                    float a = Math.Max(chart.Left, Math.Min(chart.Right, ms.Range.Pt1.X)), b = Math.Max(chart.Left, Math.Min(chart.Right, ms.Range.Pt2.X));
                    using (var br = new SolidBrush(Color.FromArgb(50, Color.Orange)))
                        g.FillRectangle(br, Math.Min(a, b), chart.Top, Math.Abs(b - a), chart.Height);
                }
            foreach (Axis a in Axes(pane))
                if (!(a is XAxis) && a.IsVisible && a.Scale.ShowCurvesColorStamp) DrawColorStamps(g, pane, a, chart, scaleFactor);
            PaneState ps;
            if (Tables.Panes.TryGetValue(pane, out ps) && ps.ZColorAxis != null && ps.ZColorAxis.IsVisible)
                DrawColorAxis(g, pane, ps.ZColorAxis, chart, scaleFactor);
        }

        /// <summary>The ruler's line across the chart, its symbol at the scale's edge and its label.</summary>
        private static void DrawRuler(Graphics g, GraphPane pane, Ruler r, bool isX, bool right, float pix, RectangleF chart, float scaleFactor)
        {
            if (r.ShowLine && r.Line.IsVisible)
                using (Pen p = new Pen(r.Line.Color, r.Line.Width * scaleFactor) { DashStyle = r.Line.Style })
                {
                    if (isX) g.DrawLine(p, pix, chart.Top, pix, chart.Bottom);
                    else g.DrawLine(p, chart.Left, pix, chart.Right, pix);
                }
            float sx = isX ? pix : (right ? chart.Right : chart.Left), sy = isX ? chart.Top : pix;
            if (r.Symbol != null && r.Symbol.IsVisible && r.Symbol.Type != SymbolType.None)
                using (var path = r.Symbol.Type == SymbolType.UserDefined ? null : r.Symbol.MakePath(g, scaleFactor))
                    if (path != null)
                    {
                        var state = g.Save();
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.TranslateTransform(sx, sy);
                        if (isX) g.RotateTransform(180);
                        using (var b = new SolidBrush(r.Symbol.Fill.Color)) g.FillPath(b, path);
                        using (var p = new Pen(r.Symbol.Border.Color, r.Symbol.Border.Width)) g.DrawPath(p, path);
                        g.Restore(state);
                    }
            if (r.IsLabelVisible && !string.IsNullOrEmpty(r.TooltipTitle))
            {
                Font f = r.LabelFont ?? new Font("Tahoma", 8f * scaleFactor);
                SizeF size = g.MeasureString(r.TooltipTitle, f);
                var box = new RectangleF(isX ? pix + r.LabelGap : chart.Left + r.LabelGap, isX ? chart.Top + r.LabelGap : pix - size.Height - r.LabelGap, size.Width, size.Height);
                using (var b = new SolidBrush(r.LabelBackColor)) g.FillRectangle(b, box);
                if (r.LabelBorder != null && r.LabelBorder.IsVisible)
                    using (var p = new Pen(r.LabelBorder.Color, r.LabelBorder.Width)) g.DrawRectangle(p, box.X, box.Y, box.Width, box.Height);
                using (var b = new SolidBrush(r.LabelForeColor)) g.DrawString(r.TooltipTitle, f, b, box.Location);
                if (r.LabelFont == null) f.Dispose();
            }
        }

        /// <summary>A small square in each colour of the curves on the axis, stacked inside the chart next to the axis top.</summary>
        private static void DrawColorStamps(Graphics g, GraphPane pane, Axis a, RectangleF chart, float scaleFactor)
        {
            bool y2 = a is Y2Axis;
            int n = 0;
            float size = 8 * scaleFactor;
            foreach (CurveItem c in pane.CurveList)
            {
                if (!c.IsVisible || c.IsY2Axis != y2) continue;
                Axis own = y2 ? pane.Y2AxisList[Math.Min(c.YAxisIndex, pane.Y2AxisList.Count - 1)] : pane.YAxisList[Math.Min(c.YAxisIndex, pane.YAxisList.Count - 1)];
                if (own != a) continue;
                float x = y2 ? chart.Right - size - 2 : chart.Left + 2;
                using (var b = new SolidBrush(c.Color)) g.FillRectangle(b, x, chart.Top + 2 + n * (size + 2), size, size);
                n++;
            }
        }

        /// <summary>Bars of the distribution of the curves' values on the axis, along the chart's edge next to the axis.</summary>
        private static void DrawHistogram(Graphics g, GraphPane pane, Axis a, bool isX, RectangleF chart)
        {
            ScaleHistogram h = a.ScaleHistogram;
            if (!h.IsVisible) return;
            var values = new List<double>();
            foreach (CurveItem c in pane.CurveList)
            {
                if (!c.IsVisible) continue;
                if (!isX && a != (c.IsY2Axis ? (Axis)pane.Y2AxisList[Math.Min(c.YAxisIndex, pane.Y2AxisList.Count - 1)] : pane.YAxisList[Math.Min(c.YAxisIndex, pane.YAxisList.Count - 1)])) continue;
                for (int i = 0; i < c.Points.Count; i++) values.Add(isX ? c.Points[i].X : c.Points[i].Y);
            }
            double min = Math.Min(a.Scale.Min, a.Scale.Max), max = Math.Max(a.Scale.Min, a.Scale.Max);
            int[] counts = h.Calculate(values, min, max);
            int top = 0; foreach (int n in counts) top = Math.Max(top, n);
            if (top == 0) return;
            float depth = (isX ? chart.Height : chart.Width) * 0.2f;
            using (var b = new SolidBrush(h.Color))
                for (int i = 0; i < counts.Length; i++)
                {
                    float p1 = a.Scale.Transform(min + (max - min) * i / counts.Length);
                    float p2 = a.Scale.Transform(min + (max - min) * (i + 1) / counts.Length);
                    float len = depth * counts[i] / top;
                    if (isX) g.FillRectangle(b, Math.Min(p1, p2), chart.Bottom - len, Math.Abs(p2 - p1), len);
                    else if (a is Y2Axis) g.FillRectangle(b, chart.Right - len, Math.Min(p1, p2), len, Math.Abs(p2 - p1));
                    else g.FillRectangle(b, chart.Left, Math.Min(p1, p2), len, Math.Abs(p2 - p1));
                }
        }

        /// <summary>A colour bar inside the chart's right edge from Scale.Min (bottom) to Scale.Max (top), with both values written.</summary>
        private static void DrawColorAxis(Graphics g, GraphPane pane, ColorAxis z, RectangleF chart, float scaleFactor)
        {
            double min = z.Scale.Min, max = z.Scale.Max;
            if (z.Scale.MinAuto || z.Scale.MaxAuto)
            {
                double lo = double.MaxValue, hi = double.MinValue;
                foreach (CurveItem c in pane.CurveList)
                    for (int i = 0; i < c.Points.Count; i++) { double v = c.Points[i].Z; lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
                if (lo <= hi) { if (z.Scale.MinAuto) min = lo; if (z.Scale.MaxAuto) max = hi; }
            }
            Color[] colors = z.Colors ?? DiscreteColorScale.BinColors;
            float w = z.BarWidth * scaleFactor;
            float x = chart.Right - w - 4 * scaleFactor;
            float h = chart.Height * 0.8f, y0 = chart.Top + chart.Height * 0.1f;
            float step = h / colors.Length;
            for (int i = 0; i < colors.Length; i++)
                using (var b = new SolidBrush(colors[i]))
                    g.FillRectangle(b, x, y0 + h - (i + 1) * step, w, step + 0.5f);
            g.DrawRectangle(Pens.Black, x, y0, w, h);
            string fmt = string.IsNullOrEmpty(z.Scale.Format) ? "g4" : z.Scale.Format;
            using (var f = new Font("Tahoma", 8f * scaleFactor))
            {
                SizeF s = g.MeasureString(max.ToString(fmt), f);
                g.DrawString(max.ToString(fmt), f, Brushes.Black, x - s.Width, y0);
                s = g.MeasureString(min.ToString(fmt), f);
                g.DrawString(min.ToString(fmt), f, Brushes.Black, x - s.Width, y0 + h - s.Height);
                if (z.Title.IsVisible && !string.IsNullOrEmpty(z.Title.Text))
                    g.DrawString(z.Title.Text, f, Brushes.Black, x - g.MeasureString(z.Title.Text, f).Width + w, y0 - s.Height - 2);
            }
        }

        public override bool PointInBox(PointF pt, PaneBase pane, Graphics g, float scaleFactor) { return false; }
        public override void GetCoords(PaneBase pane, Graphics g, float scaleFactor, out string shape, out string coords) { shape = "rect"; coords = "0,0,0,0"; }
        public PaneExtras Clone() { return new PaneExtras(this); }
        object ICloneable.Clone() { return Clone(); }
    }

    /// <summary>Sets the custom symbols of the pane's curves (Symbol.CreateSymbolHandler) just before the curves are drawn.</summary>
    internal class SymbolHook : GraphObj, ICloneable
    {
        internal SymbolHook() : base(0, 0, CoordType.ChartFraction) { ZOrder = ZOrder.E_BehindCurves; IsClippedToChartRect = false; }
        private SymbolHook(SymbolHook rhs) : base(rhs) { }

        public override void Draw(Graphics g, PaneBase pb, float scaleFactor)
        {
            GraphPane pane = pb as GraphPane;
            if (pane == null) return;
            foreach (CurveItem c in pane.CurveList)
            {
                LineItem line = c as LineItem;
                SymbolState s;
                if (line == null || !Tables.Symbols.TryGetValue(line.Symbol, out s) || s.CreateSymbolHandler == null) continue;
                line.Symbol.Type = SymbolType.UserDefined;
                line.Symbol.UserSymbol = s.CreateSymbolHandler(g, pane);
            }
        }

        public override bool PointInBox(PointF pt, PaneBase pane, Graphics g, float scaleFactor) { return false; }
        public override void GetCoords(PaneBase pane, Graphics g, float scaleFactor, out string shape, out string coords) { shape = "rect"; coords = "0,0,0,0"; }
        public SymbolHook Clone() { return new SymbolHook(this); }
        object ICloneable.Clone() { return Clone(); }
    }
}
