using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Edits the axis scale of one or more pencils: automatic or a fixed minimum and maximum, and the
    /// frequency filter where the chart has one. The configs are changed only when OK is pressed.
    /// </summary>
    public class ScaleSelector : Form
    {
        private readonly List<PencilConfig> _configs = new List<PencilConfig>();
        private readonly List<CheckBox> _autos = new List<CheckBox>();
        private readonly List<NumericUpDown> _mins = new List<NumericUpDown>();
        private readonly List<NumericUpDown> _maxs = new List<NumericUpDown>();
        private readonly List<NumericUpDown> _filters = new List<NumericUpDown>();

        private ScaleSelector(bool withFilter, PencilConfig[] configs)
        {
            Text = "Scale";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            int y = 10;
            foreach (PencilConfig config in configs)
            {
                if (config == null)
                    continue;
                _configs.Add(config);
                Controls.Add(new Label { Text = config.Variable, Location = new Point(10, y + 3), Width = 140 });
                CheckBox auto = new CheckBox { Text = "Auto", Checked = config.Auto, Location = new Point(155, y), Width = 60 };
                NumericUpDown min = NewNumber(config.MinValue, 220, y);
                NumericUpDown max = NewNumber(config.MaxValue, 320, y);
                NumericUpDown filter = NewNumber(config.FreqFilter, 420, y);
                filter.Visible = withFilter;
                auto.CheckedChanged += delegate { min.Enabled = max.Enabled = !auto.Checked; };
                min.Enabled = max.Enabled = !auto.Checked;
                Controls.AddRange(new Control[] { auto, min, max, filter });
                _autos.Add(auto); _mins.Add(min); _maxs.Add(max); _filters.Add(filter);
                y += 30;
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(320, y + 10) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(420, y + 10) };
            ok.Click += delegate { Apply(); };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(530, y + 45);
        }

        private static NumericUpDown NewNumber(double value, int x, int y)
        {
            NumericUpDown number = new NumericUpDown { Location = new Point(x, y), Width = 90, DecimalPlaces = 2,
                Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
            number.Value = (decimal)value;
            return number;
        }

        private void Apply()
        {
            for (int i = 0; i < _configs.Count; i++)
            {
                _configs[i].Auto = _autos[i].Checked;
                _configs[i].MinValue = (double)_mins[i].Value;
                _configs[i].MaxValue = (double)_maxs[i].Value;
                if (_filters[i].Visible)
                    _configs[i].FreqFilter = (double)_filters[i].Value;
            }
        }

        /// <summary>Edits one axis (no frequency filter).</summary>
        public static DialogResult SelectConfig(PencilConfig config)
        {
            return SelectConfig(false, config);
        }

        /// <summary>Edits the given pencils (null ones are left out); withFilter shows their frequency filters.</summary>
        public static DialogResult SelectConfig(bool withFilter, params PencilConfig[] configs)
        {
            using (ScaleSelector dialog = new ScaleSelector(withFilter, configs))
                return dialog.ShowDialog();
        }
    }
}
