using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Asks the scale of up to four chart pencils (axes): automatic, or a minimum and a maximum, and for
    /// trends the frequency filter. The pencils given are changed only when the dialog is accepted.
    /// </summary>
    public class ScaleSelector : Form
    {
        private readonly List<PencilConfig> _pencils = new List<PencilConfig>();
        private readonly List<CheckBox> _auto = new List<CheckBox>();
        private readonly List<NumericUpDown> _min = new List<NumericUpDown>();
        private readonly List<NumericUpDown> _max = new List<NumericUpDown>();
        private readonly List<NumericUpDown> _filter = new List<NumericUpDown>();

        private ScaleSelector(bool editFilter, PencilConfig[] pencils)
        {
            this.Text = "Scale";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = this.MinimizeBox = false;
            int top = 10;
            AddLabel("Pencil", 10, top, true);
            AddLabel("Auto", 120, top, true);
            AddLabel("Minimum", 230, top, true);
            AddLabel("Maximum", 340, top, true);
            if (editFilter)
            {
                AddLabel("Filter", 450, top, true);
            }
            foreach (PencilConfig pencil in pencils)
            {
                if (pencil == null) continue;
                top += 32;
                _pencils.Add(pencil);
                AddLabel(pencil.Variable, 10, top + 3, false);
                CheckBox auto = new CheckBox();
                auto.Checked = pencil.Auto;
                auto.Location = new Point(120, top);
                auto.Width = 60;
                this.Controls.Add(auto);
                _auto.Add(auto);
                _min.Add(AddNumber(230, top, pencil.MinValue));
                _max.Add(AddNumber(340, top, pencil.MaxValue));
                _filter.Add(editFilter ? AddNumber(450, top, pencil.FreqFilter) : null);
                NumericUpDown min = _min[_min.Count - 1], max = _max[_max.Count - 1];
                auto.CheckedChanged += delegate { min.Enabled = max.Enabled = !auto.Checked; };
                min.Enabled = max.Enabled = !auto.Checked;
            }
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(editFilter ? 370 : 260, top + 45);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(ok.Left + 85, top + 45);
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new Size(cancel.Right + 10, cancel.Bottom + 10);
        }

        /// <summary>Asks the scale of one axis.</summary>
        public static DialogResult SelectConfig(PencilConfig config)
        {
            return SelectConfig(false, config, null, null, null);
        }

        /// <summary>Asks the scales of the pencils given (null ones are not shown); editFilter adds their frequency filter.</summary>
        public static DialogResult SelectConfig(bool editFilter, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            using (ScaleSelector dialog = new ScaleSelector(editFilter, new[] { pencil1, pencil2, pencil3, pencil4 }))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    for (int i = 0; i < dialog._pencils.Count; i++)
                    {
                        PencilConfig pencil = dialog._pencils[i];
                        pencil.Auto = dialog._auto[i].Checked;
                        pencil.MinValue = (double)dialog._min[i].Value;
                        pencil.MaxValue = (double)dialog._max[i].Value;
                        if (dialog._filter[i] != null)
                        {
                            pencil.FreqFilter = (double)dialog._filter[i].Value;
                        }
                    }
                }
                return result;
            }
        }

        private void AddLabel(string text, int left, int top, bool bold)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(left, top);
            if (bold)
            {
                label.Font = new Font(this.Font, FontStyle.Bold);
            }
            this.Controls.Add(label);
        }

        private NumericUpDown AddNumber(int left, int top, double value)
        {
            NumericUpDown number = new NumericUpDown();
            number.DecimalPlaces = 2;
            number.Minimum = -1000000000m;
            number.Maximum = 1000000000m;
            number.Value = (decimal)Math.Max(-1e9, Math.Min(1e9, double.IsNaN(value) ? 0 : value));
            number.Location = new Point(left, top);
            number.Width = 100;
            this.Controls.Add(number);
            return number;
        }
    }
}
