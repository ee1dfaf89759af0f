// IntegralGraph: the chart of the IntegralBlock screen. No copy is in the tree; written from its caller (IntegralBlock)
// and the model it draws (SelviVex.Model IntegralBlockModel: Profile{n}.{BoreIn|MeltDown|Refine}.{ModeRZ|ModeI}.INT_N, DB_N,
// DB_P, INT_P). Each stage is drawn as its integral characteristic over the regulation error: no action inside the
// dead band DB_N..DB_P, full action (-1 / +1) from INT_N / INT_P outwards; the running stage is drawn thick.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using ZedGraph;

namespace SelviVex.Hmi.Compounds
{
    public class IntegralGraph : UserControl
    {
        private static readonly string[] Stages = { "BoreIn", "MeltDown", "Refine" };
        private static readonly HeatStage[] StageValues = { HeatStage.Bore, HeatStage.Melt, HeatStage.Refine };
        private static readonly Color[] StageColors = { Color.SteelBlue, Color.DarkOrange, Color.ForestGreen };

        private readonly ZedGraphControl _graph = new ZedGraphControl();
        private string _basePath = string.Empty;
        private HeatStage _runningStage = HeatStage.None;

        /// <summary>Raised when a point of the characteristic is changed on the graph.</summary>
        public event EventHandler PointChanged;

        public IntegralGraph()
        {
            _graph.Dock = DockStyle.Fill;
            _graph.IsShowPointValues = true;
            GraphPane pane = _graph.GraphPane;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.Text = "Error";
            pane.YAxis.Title.Text = "Integral";
            pane.YAxis.Scale.Min = -1.2;
            pane.YAxis.Scale.Max = 1.2;
            Controls.Add(_graph);
        }

        public bool IsLMF { get; set; }

        public IntegralMode Mode { get; set; }

        /// <summary>The profile drawn ("Edit.Integral.Profile{n}").</summary>
        public string BasePath
        {
            get { return _basePath; }
            set { _basePath = value ?? string.Empty; UpdateGraph(); }
        }

        private string ModeName
        {
            get { return Mode == IntegralMode.Current ? "ModeI" : "ModeRZ"; }
        }

        /// <summary>The characteristic of one stage: (error, integral action) points.</summary>
        public static PointPairList Characteristic(double intN, double dbN, double dbP, double intP)
        {
            double span = Math.Max(Math.Abs(intN), Math.Abs(intP)) * 1.5;
            PointPairList points = new PointPairList();
            points.Add(Math.Min(intN, -span), -1);
            points.Add(intN, -1);
            points.Add(dbN, 0);
            points.Add(dbP, 0);
            points.Add(intP, 1);
            points.Add(Math.Max(intP, span), 1);
            return points;
        }

        /// <summary>Redraws the three stages from the model.</summary>
        public void UpdateGraph()
        {
            GraphPane pane = _graph.GraphPane;
            pane.CurveList.Clear();
            if (_basePath.Length > 0 && ModelManager.Instance.Contains(_basePath))
            {
                for (int i = 0; i < Stages.Length; i++)
                {
                    // LMF furnaces have no bore-in stage.
                    if (IsLMF && i == 0)
                    {
                        continue;
                    }
                    string path = _basePath + "." + Stages[i] + "." + ModeName + ".";
                    LineItem curve = pane.AddCurve(Stages[i], Characteristic(
                        ModelManager.Instance.GetDoubleValue(path + "INT_N"),
                        ModelManager.Instance.GetDoubleValue(path + "DB_N"),
                        ModelManager.Instance.GetDoubleValue(path + "DB_P"),
                        ModelManager.Instance.GetDoubleValue(path + "INT_P")), StageColors[i], SymbolType.Circle);
                    curve.Line.Width = StageValues[i] == _runningStage ? 3f : 1f;
                }
            }
            _graph.AxisChange();
            _graph.Invalidate();
        }

        public void SetRunningStage(HeatStage stage)
        {
            _runningStage = stage;
            UpdateGraph();
        }

        /// <summary>The view state (error range shown) before any zoom.</summary>
        public FrameBase DefaultState
        {
            get
            {
                Composite state = new Composite("IntegralGraph");
                state.Properties.Add("XMin", double.NaN);
                state.Properties.Add("XMax", double.NaN);
                return state;
            }
        }

        public FrameBase CreateMemento()
        {
            Composite state = new Composite("IntegralGraph");
            Scale scale = _graph.GraphPane.XAxis.Scale;
            state.Properties.Add("XMin", scale.MinAuto ? double.NaN : scale.Min);
            state.Properties.Add("XMax", scale.MaxAuto ? double.NaN : scale.Max);
            return state;
        }

        public void SetMemento(FrameBase memento)
        {
            Scale scale = _graph.GraphPane.XAxis.Scale;
            double min = Convert.ToDouble(memento.Properties["XMin"], CultureInfo.InvariantCulture);
            double max = Convert.ToDouble(memento.Properties["XMax"], CultureInfo.InvariantCulture);
            scale.MinAuto = double.IsNaN(min);
            scale.MaxAuto = double.IsNaN(max);
            if (!scale.MinAuto) scale.Min = min;
            if (!scale.MaxAuto) scale.Max = max;
            _graph.AxisChange();
            _graph.Invalidate();
        }

        /// <summary>The screen's phase names changed: the graph is drawn again.</summary>
        public void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            UpdateGraph();
        }
    }
}
