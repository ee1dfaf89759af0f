using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    /// <summary>
    /// Written from its caller (NewPowerCurves): the preview of every chart tab at once, as small pictures; a click
    /// on one selects that chart (PowerCurvesPreviewChartSelect), the close button hides the preview.
    /// </summary>
    public class PowerCurvesPreviewPanel : UserControl
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel();
        private readonly Button _btnClose = new Button();

        public event EventHandler PowerCurvesPreviewPanelClose;
        public event PowerCurvesPreviewEventHandler PowerCurvesPreviewChartSelect;

        public PowerCurvesPreviewPanel()
        {
            _btnClose.Text = "X";
            _btnClose.Size = new Size(28, 28);
            _btnClose.Dock = DockStyle.Top;
            _btnClose.Click += (s, e) => { if (PowerCurvesPreviewPanelClose != null) PowerCurvesPreviewPanelClose(this, EventArgs.Empty); };
            _flow.Dock = DockStyle.Fill;
            _flow.AutoScroll = true;
            Controls.Add(_flow);
            Controls.Add(_btnClose);
        }

        /// <summary>Shows one picture per chart view, drawn from the view as it stands.</summary>
        public void UpdateView(ICollection<PowerCurvesChartView> views)
        {
            foreach (Control c in _flow.Controls)
            {
                PictureBox old = c as PictureBox;
                if (old != null && old.Image != null) old.Image.Dispose();
            }
            _flow.Controls.Clear();
            foreach (PowerCurvesChartView view in views)
            {
                if (view == null) continue;
                Size size = view.Width > 0 && view.Height > 0 ? view.Size : new Size(400, 300);
                Bitmap bmp = new Bitmap(size.Width, size.Height);
                view.DrawToBitmap(bmp, new Rectangle(Point.Empty, size));
                PictureBox pic = new PictureBox();
                pic.Size = new Size(320, 240);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.BorderStyle = BorderStyle.FixedSingle;
                pic.Image = bmp;
                pic.Tag = view;
                pic.Cursor = Cursors.Hand;
                PowerCurvesChartView target = view;
                pic.Click += (s, e) =>
                {
                    if (PowerCurvesPreviewChartSelect != null) PowerCurvesPreviewChartSelect(this, new PowerCurvesPreviewEventArgs(target));
                };
                _flow.Controls.Add(pic);
            }
        }
    }
}
