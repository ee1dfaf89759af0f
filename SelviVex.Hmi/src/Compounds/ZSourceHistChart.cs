using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZedGraph;
using SelviVex.Hmi.Dialogs;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Histograms (heats per class) of the values shown by their flags; the cursor marks the
    /// selected heat's value of each shown histogram.
    /// </summary>
    public class ZSourceHistChart : ZSourceChart
    {
        public const int Bins = 20;

        private bool _showZSys, _showControlledPriV, _showISaturation, _showMVAscPCC, _showMVAscPlant;

        public bool ShowZSysCurve { get { return _showZSys; } set { _showZSys = value; Redraw(); } }
        public bool ShowControlledPriVCurve { get { return _showControlledPriV; } set { _showControlledPriV = value; Redraw(); } }
        public bool ShowISaturationCurve { get { return _showISaturation; } set { _showISaturation = value; Redraw(); } }
        public bool ShowMVAscPCCCurve { get { return _showMVAscPCC; } set { _showMVAscPCC = value; Redraw(); } }
        public bool ShowMVAscPlantCurve { get { return _showMVAscPlant; } set { _showMVAscPlant = value; Redraw(); } }

        private IEnumerable<KeyValuePair<string, Color>> Shown()
        {
            if (_showZSys) yield return new KeyValuePair<string, Color>(SZSys, Color.Blue);
            if (_showControlledPriV) yield return new KeyValuePair<string, Color>(SControlledPriV, Color.Green);
            if (_showISaturation) yield return new KeyValuePair<string, Color>(SISaturation, Color.Purple);
            if (_showMVAscPCC) yield return new KeyValuePair<string, Color>(SMVAscPCC, Color.DarkOrange);
            if (_showMVAscPlant) yield return new KeyValuePair<string, Color>(SMVAscPlant, Color.Red);
        }

        /// <summary>Counts of the finite values in Bins equal classes between their min and max; x is each class centre.</summary>
        public static void Histogram(double[] values, out double[] x, out double[] counts)
        {
            double[] v = values.Where(d => !double.IsNaN(d) && !double.IsInfinity(d)).ToArray();
            x = new double[v.Length == 0 ? 0 : Bins];
            counts = new double[x.Length];
            if (v.Length == 0) return;
            double min = v.Min(), max = v.Max();
            double width = max > min ? (max - min) / Bins : 1;
            for (int i = 0; i < Bins; i++) x[i] = min + (i + 0.5) * width;
            foreach (double d in v)
            {
                int bin = Math.Min(Bins - 1, (int)((d - min) / width));
                counts[bin]++;
            }
        }

        protected override void Fill(GraphPane pane)
        {
            pane.XAxis.Title.Text = UseVolts ? "Value (V in kV)" : "Value (V in pu)";
            pane.YAxis.Title.Text = "Heats";
            foreach (KeyValuePair<string, Color> s in Shown())
            {
                double[] x, counts;
                Histogram(Items(s.Key), out x, out counts);
                BarItem bar = pane.AddBar(s.Key, x, counts, s.Value);
                bar.Bar.Fill = new Fill(s.Value);
            }
        }

        protected override IEnumerable<GraphObj> CreateCursor(int ptIdx)
        {
            foreach (KeyValuePair<string, Color> s in Shown().ToList())
            {
                yield return VerticalLine(Series[s.Key][ptIdx], Color.Black);
            }
        }
    }
}
