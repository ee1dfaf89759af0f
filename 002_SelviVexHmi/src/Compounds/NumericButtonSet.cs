using System;
using System.Globalization;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    /// <summary>
    /// A row of numbered buttons 1..Buttons (profile numbers). Pressing one raises ButtonNumberPressed with
    /// the button as sender (its Text is its number); HighlightButton marks one (0: none).
    /// </summary>
    public class NumericButtonSet : UserControl
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel();
        private int _highlight;

        public event EventHandler ButtonNumberPressed;

        public NumericButtonSet()
        {
            _panel.Dock = DockStyle.Fill;
            _panel.WrapContents = false;
            _panel.BackColor = System.Drawing.Color.Transparent;
            Controls.Add(_panel);
        }

        /// <summary>How many numbered buttons the set shows.</summary>
        public int Buttons
        {
            get { return _panel.Controls.Count; }
            set
            {
                _panel.Controls.Clear();
                for (int i = 1; i <= value; i++)
                {
                    CustomButton button = new CustomButton();
                    button.Text = i.ToString(CultureInfo.InvariantCulture);
                    button.Width = button.Height = 40;
                    button.Highlight = i == _highlight;
                    button.Click += Button_Click;
                    _panel.Controls.Add(button);
                }
            }
        }

        /// <summary>The number of the highlighted button, 0 for none.</summary>
        public int HighlightButton
        {
            get { return _highlight; }
            set
            {
                _highlight = value;
                foreach (CustomButton button in _panel.Controls)
                    button.Highlight = button.Text == value.ToString(CultureInfo.InvariantCulture);
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (ButtonNumberPressed != null)
                ButtonNumberPressed(sender, e);
        }
    }
}
