using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;
using ZedGraph;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// One heat's two-second log, opened from a point of the source-impedance charts: loads the
    /// heat the model names (HeatStartTime..HeatEndTime) and plots its current, voltage and
    /// impedance series over time. Previous/Next step the model to the neighbouring heats; the heat
    /// shown last is handed back through heatNumber.
    /// </summary>
    public class HeatSheetSourceImpedance : Form
    {
        private readonly TwoSecondHeatSheetModel _model;
        private readonly string[] _prefixes;
        private readonly ZedGraphControl _chart = new ZedGraphControl();

        protected HeatSheetSourceImpedance(string title, TwoSecondHeatSheetModel model, string[] prefixes)
        {
            _model = model;
            _prefixes = prefixes;
            Text = title;
            Size = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterParent;

            var previous = new Button { Text = "<<", Dock = DockStyle.Left, Width = 80 };
            var next = new Button { Text = ">>", Dock = DockStyle.Right, Width = 80 };
            var close = new Button { Text = "Close", Dock = DockStyle.Fill, DialogResult = DialogResult.OK };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            bottom.Controls.Add(close);
            bottom.Controls.Add(previous);
            bottom.Controls.Add(next);
            _chart.Dock = DockStyle.Fill;
            Controls.Add(_chart);
            Controls.Add(bottom);

            previous.Click += (s, e) => { if (TwoSecondHeatSheetHelper.Instance.PreviousHeatSheet(true)) Plot(); };
            next.Click += (s, e) => { if (TwoSecondHeatSheetHelper.Instance.NextHeatSheet(true)) Plot(); };
        }

        /// <summary>Loads the heat the model names when it holds no series yet.</summary>
        protected void Load2SecLog()
        {
            if (_model.TimeStampSerie.Count == 0 && WebClient.Instance.Connected)
            {
                _model.LoadHeatLog(WebClient.Instance.GetHeatLogPackages(_model.HeatStartTime, _model.HeatEndTime, false));
                _model.ProcessHeatLogs();
            }
        }

        /// <summary>Plots every serie of the heat whose name starts with one of the prefixes.</summary>
        protected void Plot()
        {
            GraphPane pane = _chart.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = Text + " - " + _model.HeatNumber;
            pane.XAxis.Type = ZedGraph.AxisType.Date;
            pane.XAxis.Title.Text = "Time";
            pane.YAxis.Title.Text = String.Join(", ", _prefixes);

            double[] stamps = _model.TimeStampSerie.Items;
            double[] x = new double[stamps.Length];
            for (int i = 0; i < stamps.Length; i++)
                x[i] = new XDate(TimeClient.Instance.ToLocalTime(CustomZedGraph.CustomFormatToDateTime(stamps[i]))).XLDate;

            int color = 0;
            Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Black, Color.Teal };
            foreach (string name in _model.Series.SeriesName)
            {
                string shortName = name.Substring(name.LastIndexOf('.') + 1);
                if (name == "Timestamps" || Array.FindIndex(_prefixes, p => shortName.StartsWith(p, StringComparison.OrdinalIgnoreCase)) < 0)
                    continue;
                double[] y = _model.Series[name].Items;
                int n = Math.Min(x.Length, y.Length);
                double[] xs = new double[n], ys = new double[n];
                Array.Copy(x, xs, n);
                Array.Copy(y, ys, n);
                pane.AddCurve(name, xs, ys, colors[color++ % colors.Length], SymbolType.None);
            }
            _chart.AxisChange();
            _chart.Invalidate();
        }

        protected static void ShowModal(HeatSheetSourceImpedance dialog, ref long heatNumber)
        {
            using (dialog)
            {
                dialog.Load2SecLog();
                dialog.Plot();
                dialog.ShowDialog();
                heatNumber = dialog._model.HeatNumber;
            }
        }

        public static void Show(TwoSecondHeatSheetModel model, ref long heatNumber)
        {
            ShowModal(new HeatSheetSourceImpedance("Source Impedance", model, new[] { "I", "V", "Z" }), ref heatNumber);
        }
    }

    /// <summary>
    /// The same heat view for the reactive-power and relative-voltage methods; the four flags
    /// choose which of the two-second viewer's groups are plotted: current, voltage, impedance,
    /// regulator output.
    /// </summary>
    public class HeatSheetReactivePower : HeatSheetSourceImpedance
    {
        private HeatSheetReactivePower(string title, TwoSecondHeatSheetModel model, string[] prefixes) : base(title, model, prefixes) { }

        public static void Show(string title, TwoSecondHeatSheetModel model, ref long heatNumber, bool current, bool voltage, bool impedance, bool regulatorOut)
        {
            var prefixes = new System.Collections.Generic.List<string>();
            if (current) prefixes.Add("I");
            if (voltage) prefixes.Add("V");
            if (impedance) prefixes.Add("Z");
            if (regulatorOut) prefixes.Add("RegulatorOut");
            ShowModal(new HeatSheetReactivePower(title, model, prefixes.ToArray()), ref heatNumber);
        }
    }
}
