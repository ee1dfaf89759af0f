using System;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The heats' values over their end time: ZSys, controlled primary voltage and saturation
    /// current on Y, the plant and PCC short circuit powers on Y2, each shown by its flag.
    /// </summary>
    public class ZSourceTrendsChart : ZSourceChart
    {
        private bool _showZSys, _showControlledPriV, _showISaturation, _showMVAscPCC, _showMVAscPlant;

        public ZSourceTrendsChart()
        {
            GraphPane.XAxis.Type = ZedGraph.AxisType.Date;
        }

        public CurveFit Fitting { get; set; }
        public bool ShowZSysCurve { get { return _showZSys; } set { _showZSys = value; Redraw(); } }
        public bool ShowControlledPriVCurve { get { return _showControlledPriV; } set { _showControlledPriV = value; Redraw(); } }
        public bool ShowISaturationCurve { get { return _showISaturation; } set { _showISaturation = value; Redraw(); } }
        public bool ShowMVAscPCCCurve { get { return _showMVAscPCC; } set { _showMVAscPCC = value; Redraw(); } }
        public bool ShowMVAscPlantCurve { get { return _showMVAscPlant; } set { _showMVAscPlant = value; Redraw(); } }

        protected override void Fill(GraphPane pane)
        {
            double[] t = Items(SHeatEndTime);
            pane.XAxis.Title.Text = "Heat end";
            pane.YAxis.Title.Text = UseVolts ? "ZSys, V [kV], I" : "ZSys, V [pu], I";
            pane.Y2Axis.Title.Text = "MVAsc";
            pane.Y2Axis.IsVisible = _showMVAscPCC || _showMVAscPlant;

            if (_showZSys) Trend(pane, SZSys, t, Color.Blue, false);
            if (_showControlledPriV) Trend(pane, SControlledPriV, t, Color.Green, false);
            if (_showISaturation) Trend(pane, SISaturation, t, Color.Purple, false);
            if (_showMVAscPCC) Trend(pane, SMVAscPCC, t, Color.DarkOrange, true);
            if (_showMVAscPlant) Trend(pane, SMVAscPlant, t, Color.Red, true);
        }

        private void Trend(GraphPane pane, string serieName, double[] t, Color color, bool y2)
        {
            LineItem curve = AddHeatPoints(pane, serieName, t, Items(serieName), color);
            curve.Line.IsVisible = true;
            curve.IsY2Axis = y2;
        }

        protected override IEnumerable<GraphObj> CreateCursor(int ptIdx)
        {
            yield return VerticalLine(Series[SHeatEndTime][ptIdx], Color.Black);
        }
    }
}
