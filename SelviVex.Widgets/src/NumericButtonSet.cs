using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>
    /// A row of numbered touch buttons 1..Buttons, wrapped into rows when they don't fit (written from its
    /// callers: the profile selectors).
    /// A press raises ButtonNumberPressed with the pressed CustomButton as sender (its Text is the
    /// number); HighlightButton marks one number (0 marks none).
    /// </summary>
    [DefaultEvent("ButtonNumberPressed")]
    public class NumericButtonSet : UserControl
    {
        private int _buttons;
        private int _highlight;

        public NumericButtonSet()
        {
            Size = new Size(300, 40);
        }

        /// <summary>Raised with the pressed button as sender.</summary>
        public event EventHandler ButtonNumberPressed;

        /// <summary>How many numbered buttons the set shows.</summary>
        [DefaultValue(0)]
        public int Buttons
        {
            get { return _buttons; }
            set
            {
                _buttons = Math.Max(0, value);
                SuspendLayout();
                while (Controls.Count > _buttons) Controls[Controls.Count - 1].Dispose();
                for (int i = Controls.Count; i < _buttons; i++)
                {
                    var b = new CustomButton { Text = (i + 1).ToString(CultureInfo.InvariantCulture), Name = "btn" + (i + 1) };
                    b.Click += (s, e) => ButtonNumberPressed?.Invoke(s, EventArgs.Empty);
                    Controls.Add(b);
                }
                ResumeLayout(true);
                HighlightButton = _highlight;
            }
        }

        /// <summary>The number shown as selected; 0 for none.</summary>
        [DefaultValue(0)]
        public int HighlightButton
        {
            get { return _highlight; }
            set
            {
                _highlight = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((CustomButton)Controls[i]).VisualStyle = i + 1 == value ? ButtonStyle.Selected : ButtonStyle.None;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count;
            if (n == 0) return;
            int minWidth = TextRenderer.MeasureText(Controls[n - 1].Text, Controls[n - 1].Font).Width + 6;
            int rows = Math.Max(1, (n * minWidth + ClientSize.Width - 1) / Math.Max(1, ClientSize.Width));
            int cols = (n + rows - 1) / rows, w = ClientSize.Width / cols, h = ClientSize.Height / rows;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i % cols * w + 1, i / cols * h + 1, w - 2, h - 2);
        }
    }
}
