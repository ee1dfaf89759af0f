using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZedGraph;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// ZSys of each heat over its controlled primary voltage with the dialog's ZSys fit, and the
    /// PCC short circuit power on Y2; rulers at Vsource, VlocalSP, Zsub, the incoming point MVA and
    /// the mean PCC MVA.
    /// </summary>
    public class ZSourceEqShortCircuitPCCChart : ZSourceChart
    {
        private double _vsource = double.NaN;
        private double _vlocalSP = double.NaN;
        private double _zsub = double.NaN;
        private CurveFit _fitting;
        private bool _showVSourceRuler, _showVLocalSPRuler, _showRulerZSub, _showIncomingPointMVARuler, _showPCCMVARuler;

        public CurveFit Fitting { get { return _fitting; } set { _fitting = value; Redraw(); } }
        public double Vsource { get { return _vsource; } set { _vsource = value; Redraw(); } }
        public double VlocalSP { get { return _vlocalSP; } set { _vlocalSP = value; Redraw(); } }
        public double Zsub { get { return _zsub; } set { _zsub = value; Redraw(); } }
        public bool ShowVSourceRuler { get { return _showVSourceRuler; } set { _showVSourceRuler = value; Redraw(); } }
        public bool ShowVLocalSPRuler { get { return _showVLocalSPRuler; } set { _showVLocalSPRuler = value; Redraw(); } }
        public bool ShowRulerZSub { get { return _showRulerZSub; } set { _showRulerZSub = value; Redraw(); } }
        public bool ShowIncomingPointMVARuler { get { return _showIncomingPointMVARuler; } set { _showIncomingPointMVARuler = value; Redraw(); } }
        public bool ShowPCCMVARuler { get { return _showPCCMVARuler; } set { _showPCCMVARuler = value; Redraw(); } }

        protected override void Fill(GraphPane pane)
        {
            double[] v = Items(SControlledPriV);
            double[] pcc = Items(SMVAscPCC);
            pane.XAxis.Title.Text = UseVolts ? "Controlled primary voltage [kV]" : "Controlled primary voltage [pu]";
            pane.YAxis.Title.Text = "ZSys";
            pane.Y2Axis.Title.Text = "MVAsc PCC";
            pane.Y2Axis.IsVisible = true;

            AddHeatPoints(pane, SZSys, v, Items(SZSys), Color.Blue);
            AddHeatPoints(pane, SMVAscPCC, v, pcc, Color.DarkOrange).IsY2Axis = true;

            if (_fitting != null)
            {
                Serie fitted = _fitting.GetCurveFit();
                LineItem fit = pane.AddCurve(_fitting.CurveName, _fitting.SortedXValues.Items, fitted.Items, Color.Red, SymbolType.None);
                fit.Line.Width = 2;
            }

            if (_showVSourceRuler && !double.IsNaN(_vsource)) pane.GraphObjList.Add(VerticalLine(_vsource, Color.Green));
            if (_showVLocalSPRuler && !double.IsNaN(_vlocalSP)) pane.GraphObjList.Add(VerticalLine(_vlocalSP, Color.Magenta));
            if (_showRulerZSub && !double.IsNaN(_zsub)) pane.GraphObjList.Add(HorizontalLine(_zsub, Color.Brown));
            if (_showIncomingPointMVARuler) pane.GraphObjList.Add(Y2Line(ModelManager.Instance.GetDoubleValue("ElectricalSystem.ShortCircuit.IncomingPointMVA"), Color.DarkGreen));
            if (_showPCCMVARuler && pcc.Length > 0) pane.GraphObjList.Add(Y2Line(pcc.Average(), Color.DarkOrange));
        }

        private static LineObj Y2Line(double y, Color color)
        {
            LineObj line = new LineObj(color, 0, y, 1, y);
            line.Location.CoordinateFrame = CoordType.XChartFractionY2Scale;
            line.IsClippedToChartRect = true;
            return line;
        }

        protected override IEnumerable<GraphObj> CreateCursor(int ptIdx)
        {
            yield return VerticalLine(Series[SControlledPriV][ptIdx], Color.Black);
            yield return HorizontalLine(Series[SZSys][ptIdx], Color.Black);
        }
    }
}
