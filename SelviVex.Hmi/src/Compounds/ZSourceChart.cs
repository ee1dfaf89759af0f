using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Common ground of the ZSource* charts of HeatSheetsSourceImpedance and
    /// HeatSheetsRelativeVoltage (written from their callers): a ZedGraph pane filled from the
    /// dialog's series, where all series share one point index per heat. A click picks the nearest
    /// heat (ZSourcePointSelected), a double click opens it (ZSourceOpenHeat); DrawUserCursor marks
    /// the heat at an index.
    /// </summary>
    public abstract class ZSourceChart : ZedGraphControl
    {
        protected const string CursorTag = "ZSourceUserCursor";

        // Series names of the dialogs' SerieCollection (HeatSheetsSourceImpedance.*_SerieName).
        protected const string SControlledPriV = "ControlledPriV", SISaturation = "ISaturation", SZSys = "ZSys",
            SMVAscPlant = "MVAscPlant", SMVAscPCC = "MVAscPCC", SHeatEndTime = "HeatEndTime", SHeatId = "HeatId";

        private bool _useVolts;

        public event EventHandler<ZSourcePointSelectedEventArgs> ZSourcePointSelected;
        public event EventHandler<ZSourcePointSelectedEventArgs> ZSourceOpenHeat;

        protected ZSourceChart()
        {
            IsShowPointValues = true;
            GraphPane.Title.IsVisible = false;
            GraphPane.Legend.IsVisible = true;
        }

        protected SerieCollection Series { get; private set; }
        protected IDictionary<string, object> Info { get; private set; }
        protected int CursorIndex { get; private set; } = -1;

        public bool UseVolts
        {
            get { return _useVolts; }
            set { _useVolts = value; Redraw(); }
        }

        public void SetData(SerieCollection series, Dictionary<string, object> info)
        {
            Series = series;
            Info = info;
            Redraw();
        }

        public void DrawUserCursor(int ptIdx)
        {
            CursorIndex = ptIdx;
            GraphPane.GraphObjList.RemoveAll(o => CursorTag.Equals(o.Tag));
            if (Series != null && ptIdx >= 0 && ptIdx < Count)
            {
                foreach (GraphObj cursor in CreateCursor(ptIdx))
                {
                    cursor.Tag = CursorTag;
                    cursor.ZOrder = ZOrder.A_InFront;
                    GraphPane.GraphObjList.Add(cursor);
                }
            }
            Invalidate();
        }

        /// <summary>Number of heats in the series.</summary>
        protected int Count
        {
            get { return Series == null || !Series.Contains(SHeatId) ? 0 : Series[SHeatId].Count; }
        }

        protected double[] Items(string serieName)
        {
            return Series != null && Series.Contains(serieName) ? Series[serieName].Items : new double[0];
        }

        /// <summary>Rebuilds the curves from the series, keeping the cursor where it was.</summary>
        protected void Redraw()
        {
            GraphPane pane = GraphPane;
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();
            if (Series != null)
            {
                Fill(pane);
            }
            AxisChange();
            DrawUserCursor(CursorIndex);
        }

        protected abstract void Fill(GraphPane pane);

        /// <summary>Marks for the heat at ptIdx, in graph coordinates.</summary>
        protected abstract IEnumerable<GraphObj> CreateCursor(int ptIdx);

        protected static LineObj VerticalLine(double x, Color color)
        {
            LineObj line = new LineObj(color, x, 0, x, 1);
            line.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            line.IsClippedToChartRect = true;
            return line;
        }

        protected static LineObj HorizontalLine(double y, Color color)
        {
            LineObj line = new LineObj(color, 0, y, 1, y);
            line.Location.CoordinateFrame = CoordType.XChartFractionYScale;
            line.IsClippedToChartRect = true;
            return line;
        }

        /// <summary>Heat index under a mouse position: the nearest point of a curve whose points follow the heat index.</summary>
        protected virtual int HeatIndexAt(PointF mousePt)
        {
            CurveItem curve;
            int idx;
            if (GraphPane.FindNearestPoint(mousePt, out curve, out idx) && curve != null && Equals(curve.Tag, SHeatId))
            {
                return idx;
            }
            return -1;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int idx = HeatIndexAt(new PointF(e.X, e.Y));
            if (idx >= 0 && ZSourcePointSelected != null) ZSourcePointSelected(this, new ZSourcePointSelectedEventArgs(idx));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int idx = HeatIndexAt(new PointF(e.X, e.Y));
            if (idx >= 0 && ZSourceOpenHeat != null) ZSourceOpenHeat(this, new ZSourcePointSelectedEventArgs(idx));
        }

        /// <summary>Scatter of y over x, tagged so that a click on it picks the heat.</summary>
        protected static LineItem AddHeatPoints(GraphPane pane, string label, double[] x, double[] y, Color color)
        {
            LineItem curve = pane.AddCurve(label, x, y, color, SymbolType.Circle);
            curve.Line.IsVisible = false;
            curve.Symbol.Fill = new Fill(color);
            curve.Symbol.Size = 5;
            curve.Tag = SHeatId;
            return curve;
        }
    }
}
