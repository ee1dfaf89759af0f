using System;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its caller (PowerCurveChartControl): the zoom buttons of a chart (horizontal, vertical, unzoom
    /// and, when shown, auto scale) acting on Graph, with the pencils (axis settings) the chart is drawn with.
    /// </summary>
    public class ChartControls : UserControl
    {
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel();
        private readonly CustomButton _btnAutoScale;

        public ChartControls()
        {
            _buttons.Dock = DockStyle.Fill;
            _buttons.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(_buttons);
            AddButton("H+", (s, e) => { if (Graph != null) Graph.ZoomHorizontal(); });
            AddButton("V+", (s, e) => { if (Graph != null) Graph.ZoomVertical(); });
            AddButton("1:1", (s, e) => { if (Graph != null) Graph.Unzoom(); });
            _btnAutoScale = AddButton("A", (s, e) => { if (Graph != null) Graph.ResetShowCurves(true); });
        }

        public ChartControls(CustomZedGraph graph) : this()
        {
            Graph = graph;
        }

        private CustomButton AddButton(string text, EventHandler click)
        {
            CustomButton b = new CustomButton();
            b.Text = text;
            b.Size = new System.Drawing.Size(48, 44);
            b.Click += click;
            _buttons.Controls.Add(b);
            return b;
        }

        public CustomZedGraph Graph { get; set; }

        public bool AutoScaleButtonVisible
        {
            get { return _btnAutoScale.Visible; }
            set { _btnAutoScale.Visible = value; }
        }

        public PencilConfig Pencil1 { get; set; }
        public PencilConfig Pencil2 { get; set; }
        public PencilConfig Pencil3 { get; set; }
        public PencilConfig Pencil4 { get; set; }
    }
}
