using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets.Data;
using Xunit;

namespace SelviVex.Tests
{
    public class HmiHeatSheetsExplorerTests
    {
        private class ClickableChart : ZSourceEqShortCircuitPCCChart
        {
            public void ClickAt(PointF pt) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, (int)pt.X, (int)pt.Y, 0)); }
        }

        // Series of three heats as the source impedance dialogs build them (one index per heat).
        private static SerieCollection ThreeHeats()
        {
            var series = new SerieCollection();
            var rows = new Dictionary<string, double[]>
            {
                { "HeatId", new double[] { 101, 102, 103 } },
                { "HeatEndTime", new double[] { 46000.1, 46000.2, 46000.3 } },
                { "ControlledPriV", new double[] { 0.95, 1.00, 1.05 } },
                { "ZSys", new double[] { 0.10, 0.20, 0.30 } },
                { "MVAscPCC", new double[] { 900, 950, 1000 } },
            };
            foreach (var r in rows)
            {
                series.Add(r.Key, 3);
                foreach (double d in r.Value) series[r.Key].Add(d);
            }
            return series;
        }

        [Fact]
        public void EqShortCircuitChart_ShowsHeatsAndFit_AndAClickPicksTheHeat()
        {
            SerieCollection series = ThreeHeats();
            using (var chart = new ClickableChart { Size = new Size(600, 400), ShowRulerZSub = true, Zsub = 0.2 })
            {
                chart.Fitting = new CurveFit("ZSys Fit", series["ControlledPriV"], series["ZSys"], SelviVex.Widgets.FitType.Linear);
                chart.SetData(series, new Dictionary<string, object>());

                Assert.Equal(new[] { 0.10, 0.20, 0.30 }, Enumerable.Range(0, 3).Select(i => chart.GraphPane.CurveList["ZSys"].Points[i].Y));
                double[] fit = Enumerable.Range(0, 3).Select(i => chart.GraphPane.CurveList["ZSys Fit"].Points[i].Y).ToArray();
                Assert.Equal(0.30, fit[2], 6);

                int picked = -1;
                chart.ZSourcePointSelected += (s, e) => picked = e.PtIdx;
                chart.ClickAt(chart.GraphPane.GeneralTransform(1.05, 0.30, ZedGraph.CoordType.AxisXYScale));
                Assert.Equal(2, picked);
            }
        }
    }
}
