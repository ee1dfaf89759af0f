using System;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Saturation current of each heat over its controlled primary voltage, with the ZSys fit on
    /// Y2 and rulers at Vsource, VlocalSP and Zsub.
    /// </summary>
    public class ZSourceISaturationChart : ZSourceChart
    {
        private double _vsource = double.NaN;
        private double _vlocalSP = double.NaN;
        private double _zsub = double.NaN;
        private CurveFit _fitting;

        public CurveFit Fitting { get { return _fitting; } set { _fitting = value; Redraw(); } }
        public double Vsource { get { return _vsource; } set { _vsource = value; Redraw(); } }
        public double VlocalSP { get { return _vlocalSP; } set { _vlocalSP = value; Redraw(); } }
        public double Zsub { get { return _zsub; } set { _zsub = value; Redraw(); } }

        protected override void Fill(GraphPane pane)
        {
            double[] v = Items(SControlledPriV);
            pane.XAxis.Title.Text = UseVolts ? "Controlled primary voltage [kV]" : "Controlled primary voltage [pu]";
            pane.YAxis.Title.Text = "ISaturation";
            pane.Y2Axis.Title.Text = "ZSys";
            pane.Y2Axis.IsVisible = true;

            AddHeatPoints(pane, SISaturation, v, Items(SISaturation), Color.Blue);

            if (_fitting != null)
            {
                Serie fitted = _fitting.GetCurveFit();
                LineItem fit = pane.AddCurve(_fitting.CurveName, _fitting.SortedXValues.Items, fitted.Items, Color.Red, SymbolType.None);
                fit.IsY2Axis = true;
            }
            if (!double.IsNaN(_vsource)) pane.GraphObjList.Add(VerticalLine(_vsource, Color.Green));
            if (!double.IsNaN(_vlocalSP)) pane.GraphObjList.Add(VerticalLine(_vlocalSP, Color.Magenta));
            if (!double.IsNaN(_zsub))
            {
                LineObj z = new LineObj(Color.Brown, 0, _zsub, 1, _zsub);
                z.Location.CoordinateFrame = CoordType.XChartFractionY2Scale;
                z.IsClippedToChartRect = true;
                pane.GraphObjList.Add(z);
            }
        }

        protected override IEnumerable<GraphObj> CreateCursor(int ptIdx)
        {
            yield return VerticalLine(Series[SControlledPriV][ptIdx], Color.Black);
            yield return HorizontalLine(Series[SISaturation][ptIdx], Color.Black);
        }
    }
}
