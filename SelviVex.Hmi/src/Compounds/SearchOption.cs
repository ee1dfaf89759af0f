using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>One keyword of the variable search: its text and a button that removes it (RemoveSearchOption).</summary>
    public class SearchOption : UserControl
    {
        private readonly Label _text = new Label();
        private readonly Button _remove = new Button();

        public event RemoveClick RemoveSearchOption;

        public SearchOption(string text)
        {
            Height = 30;
            _text.Text = text;
            _text.Dock = DockStyle.Fill;
            _text.TextAlign = ContentAlignment.MiddleLeft;
            _remove.Text = "X";
            _remove.Width = 30;
            _remove.Dock = DockStyle.Right;
            _remove.Click += delegate { if (RemoveSearchOption != null) RemoveSearchOption(this, EventArgs.Empty); };
            Controls.Add(_text);
            Controls.Add(_remove);
        }

        public string SearchOptionText
        {
            get { return _text.Text; }
        }

        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
}
