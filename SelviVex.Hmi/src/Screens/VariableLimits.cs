using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// One row of UserPreferences' variable limits: the variable's id with its minimum, maximum,
    /// span and format. An edit is written to the VarConfig, which hands it to VarsManager.
    /// </summary>
    public class VariableLimits : UserControl
    {
        private readonly VarConfig _config;
        private readonly TextBox _min = new TextBox();
        private readonly TextBox _max = new TextBox();
        private readonly TextBox _span = new TextBox();
        private readonly TextBox _format = new TextBox();

        public VariableLimits(VarConfig config)
        {
            _config = config;
            Size = new Size(560, 30);
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.Dock = DockStyle.Fill;
            row.WrapContents = false;
            Label name = new Label();
            name.Size = new Size(220, 24);
            name.TextAlign = ContentAlignment.MiddleLeft;
            name.Text = config.Id;
            name.ForeColor = Color.Black;   // UserPreferences' list is Transparent, which a label would take
            row.Controls.Add(name);
            AddBox(row, _min, config.MinLimit.ToString(CultureInfo.InvariantCulture), delegate(float v) { _config.MinLimit = v; });
            AddBox(row, _max, config.MaxLimit.ToString(CultureInfo.InvariantCulture), delegate(float v) { _config.MaxLimit = v; });
            AddBox(row, _span, config.SpanValue.ToString(CultureInfo.InvariantCulture), delegate(float v) { _config.SpanValue = v; });
            _format.Size = new Size(70, 24);
            _format.Text = config.Format;
            _format.Validated += delegate { if (_format.Text != _config.Format) _config.Format = _format.Text; };
            row.Controls.Add(_format);
            Controls.Add(row);
        }

        public string VariableId
        {
            get { return _config.Id; }
        }

        private static void AddBox(Control row, TextBox box, string text, Action<float> store)
        {
            box.Size = new Size(70, 24);
            box.Text = text;
            box.Validated += delegate
            {
                float v;
                if (float.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    store(v);
            };
            row.Controls.Add(box);
        }
    }
}
