using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Model;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>What CustomSeries.ShowDialog ends with: how it was closed and the series defined in it.</summary>
    public class CustomSeriesDialogResult
    {
        public DialogResult DialogResult { get; set; }
        public List<ExpressionVarConfig> ExpressionsVarConfig { get; set; }
    }

    /// <summary>
    /// Written from its caller (EventLogViewer's custom-series button): defines custom series of a chart,
    /// each a name, axis limits and an expression over the chart's variables written in ExpressionEditor.
    /// </summary>
    public class CustomSeries : Form
    {
        private readonly Func<ExpressionEditor> _newEditor;
        private readonly List<ExpressionVarConfig> _series = new List<ExpressionVarConfig>();
        private readonly TextBox _name = new TextBox(), _min = new TextBox(), _max = new TextBox(), _expression = new TextBox();
        private readonly ListBox _list = new ListBox();

        private CustomSeries(ChartModelType type, Func<ExpressionEditor> newEditor)
        {
            _newEditor = newEditor;
            Text = "Custom series (" + type + ")";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 300);
            _min.Text = "0";
            _max.Text = "100";
            _expression.ReadOnly = true;
            Button edit = new Button { Text = "f(x)...", Left = 430, Top = 100, Width = 80 };
            Button add = new Button { Text = "+", Left = 430, Top = 130, Width = 80 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 340, Top = 260 };
            Button cancel = new Button { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel, Left = 430, Top = 260 };
            int top = 10;
            foreach (Control c in new Control[] { _name, _min, _max, _expression })
            {
                c.SetBounds(10, top, 410, 24);
                top += 30;
            }
            _list.SetBounds(10, 130, 410, 120);
            edit.Click += (s, e) => EditExpression();
            add.Click += (s, e) => AddSerie();
            Controls.AddRange(new Control[] { _name, _min, _max, _expression, _list, edit, add, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void EditExpression()
        {
            using (ExpressionEditor editor = _newEditor())
            {
                editor.ExpressionString = _expression.Text;
                if (editor.ShowDialog(this) == DialogResult.OK && editor.Expression != null)
                    _expression.Text = editor.ExpressionString;
            }
        }

        /// <summary>Adds the series written in the fields; a series needs a name and an expression.</summary>
        private void AddSerie()
        {
            float min, max;
            if (string.IsNullOrEmpty(_name.Text) || string.IsNullOrEmpty(_expression.Text)
                || !float.TryParse(_min.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out min)
                || !float.TryParse(_max.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out max))
                return;
            string expString = ExpressionEditor.PrepareExpressionString(_expression.Text);
            _series.Add(new ExpressionVarConfig(_name.Text, max, min, (max - min) / 10, "0.00",
                new NCalc.Expression(expString, NCalc.EvaluateOptions.NoCache), expString));
            _list.Items.Add(_name.Text + " = " + expString);
            _name.Text = _expression.Text = string.Empty;
        }

        private static CustomSeriesDialogResult Show(CustomSeries dialog)
        {
            using (dialog)
            {
                DialogResult r = dialog.ShowDialog();
                return new CustomSeriesDialogResult { DialogResult = r, ExpressionsVarConfig = dialog._series };
            }
        }

        public static CustomSeriesDialogResult ShowDialog(ChartModelType type, Dictionary<string, int> packVarNameToIndex)
        {
            return Show(new CustomSeries(type, () => new ExpressionEditor(string.Empty, packVarNameToIndex)));
        }

        public static CustomSeriesDialogResult ShowDialog(ChartModelType type, IChartModel model)
        {
            return ShowDialog(type, model.VarManager);
        }

        public static CustomSeriesDialogResult ShowDialog(ChartModelType type, IVarsManager varsManager)
        {
            return Show(new CustomSeries(type, () => new ExpressionEditor(string.Empty, varsManager)));
        }
    }
}
