/*
 * A panel that shows an animated wait image, starting the animation on its first paint and
 * repainting on every frame change. Its background is never painted, and the window is created
 * with an extra extended style bit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SelviVex.Widgets
{
    public class WorkingStateControl : Panel
    {
        protected override CreateParams CreateParams
        {
            get 
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        private bool _showEscLegend = false;

        [global ::System.ComponentModel.DefaultValue(false)]
        public bool ShowPressEscLegend
        {
            get { return _showEscLegend; }
            set { _showEscLegend = value; }
        }

        private Point _picCenter = new Point(0, 0);
        private Image _pleaseWaitImage = SelviVex.Widgets.Properties.Resources.Wait;

        bool _imageAnimated = false;

        public WorkingStateControl()
        {
            // Places the image's top-left corner at the client centre less 44 and 41 pixels, so a
            // 200 by 100 client gives (56, 9). OnSizeChanged repeats this so the image follows
            // resizing.
            _picCenter = new Point(ClientRectangle.Width / 2 - 44, ClientRectangle.Height / 2 - 41);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            _picCenter = new Point(ClientRectangle.Width / 2 - 44, ClientRectangle.Height / 2 - 41);
        }

        protected override void OnPaint(PaintEventArgs e)
        {          
            // AnimatePleaseWait registers OnFrameChanged once; each frame change invalidates the
            // control, and the resulting paint calls UpdateFrames to advance the image before
            // drawing it.
            AnimatePleaseWait();            
            ImageAnimator.UpdateFrames();
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            e.Graphics.DrawImage(_pleaseWaitImage, _picCenter);
        }

        private void OnFrameChanged(object o, EventArgs e)
        {
            Invalidate();
        }

        private void AnimatePleaseWait()
        {
            if (!_imageAnimated) {
                ImageAnimator.Animate(_pleaseWaitImage, new EventHandler(this.OnFrameChanged));
                _imageAnimated = true;
            }
        }

        /// <summary>
        /// Left empty so no background is drawn behind the image.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected void InvalidateEx()
        {
            // Without a parent there is nothing to invalidate; otherwise a 64 by 64 area at
            // _picCenter on the parent and its children is repainted.
            if (Parent == null)
                return;
            Rectangle rc = new Rectangle(_picCenter, new Size(64, 64));
            Parent.Invalidate(rc, true);
        }
    }
}
