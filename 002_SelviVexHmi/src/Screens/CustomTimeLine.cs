using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// A time scale from TimeStarted to TimeFinished drawn under the log charts of the custom event and heat
    /// event dialogs: a line with five ticks, each labelled with its time.
    /// </summary>
    public class CustomTimeLine : UserControl
    {
        private const int Ticks = 5;

        public CustomTimeLine()
        {
            DoubleBuffered = true;
            Height = 30;
        }

        public DateTime TimeStarted { get; set; }

        public DateTime TimeFinished { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int y = 4;
            g.DrawLine(Pens.Black, 0, y, Width - 1, y);
            TimeSpan span = TimeFinished - TimeStarted;
            string format = span.TotalDays >= 1 ? "g" : "HH:mm:ss";
            for (int i = 0; i <= Ticks; i++)
            {
                int x = (Width - 1) * i / Ticks;
                g.DrawLine(Pens.Black, x, y, x, y + 5);
                string text = TimeStarted.AddTicks(span.Ticks / Ticks * i).ToString(format);
                SizeF size = g.MeasureString(text, Font);
                float left = Math.Max(0, Math.Min(Width - size.Width, x - size.Width / 2));
                g.DrawString(text, Font, Brushes.Black, left, y + 7);
            }
        }
    }
}
