using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its callers (HeatEventsFinder, CustomEventCreator): a time scale from TimeStarted to
    /// TimeFinished with ten labelled ticks, drawn over the rows of events below it.
    /// </summary>
    public class CustomTimeLine : UserControl
    {
        private DateTime _timeStarted;
        private DateTime _timeFinished;

        public CustomTimeLine()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DateTime TimeStarted
        {
            get { return _timeStarted; }
            set { _timeStarted = value; Invalidate(); }
        }

        public DateTime TimeFinished
        {
            get { return _timeFinished; }
            set { _timeFinished = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height - 6;
            e.Graphics.DrawLine(Pens.Black, 0, y, Width - 1, y);
            TimeSpan span = _timeFinished - _timeStarted;
            string format = span.TotalDays > 1 ? "g" : "T";
            for (int i = 0; i <= 10; i++)
            {
                int x = (Width - 1) * i / 10;
                e.Graphics.DrawLine(Pens.Black, x, y - 4, x, y + 4);
                if (i < 10)
                {
                    DateTime t = _timeStarted + TimeSpan.FromTicks(span.Ticks / 10 * i);
                    e.Graphics.DrawString(t.ToString(format, CultureInfo.CurrentCulture), Font, Brushes.Black, x, 0);
                }
            }
        }
    }
}
