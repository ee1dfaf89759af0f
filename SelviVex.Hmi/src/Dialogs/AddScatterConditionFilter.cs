using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Asks for one filter condition of the scatter/histogram charts (DataHandling, RTDataHandling,
    /// EventLogViewer): a variable, for a three-phase variable the phase or how the phases combine
    /// (Avg, Any, All), a comparison and its value(s). Written from its callers: the result carries
    /// a <see cref="ConditionDesc"/> whose VariablePaths name the series the condition reads.
    /// </summary>
    public class AddScatterConditionFilter : Form
    {
        private static readonly string[] Comparisons = { "<", "<=", "=", ">=", ">", "<>", "btwn" };
        private readonly ComboBox _variable = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly ComboBox _phase = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
        private readonly ComboBox _comparison = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
        private readonly TextBox _value1 = new TextBox { Width = 80 };
        private readonly TextBox _value2 = new TextBox { Width = 80 };
        private readonly IVarsManager _varsManager;
        private ConditionDesc _condition;

        /// <summary>Offers the variables of the live trends.</summary>
        public static AddScatterConditionFilterResult Request()
        {
            return Request(VarsManager.Instance, false, null);
        }

        /// <summary>
        /// Offers the variables of <paramref name="varsManager"/> (none when null) and, when
        /// <paramref name="withExtraNames"/> is set, also <paramref name="extraNames"/> (series
        /// names of a log package, each its own path).
        /// </summary>
        public static AddScatterConditionFilterResult Request(IVarsManager varsManager, bool withExtraNames, ICollection<string> extraNames)
        {
            using (AddScatterConditionFilter dialog = new AddScatterConditionFilter(varsManager, withExtraNames ? extraNames : null))
            {
                DialogResult result = dialog.ShowDialog();
                return new AddScatterConditionFilterResult(result, result == DialogResult.OK ? dialog._condition : null);
            }
        }

        private AddScatterConditionFilter(IVarsManager varsManager, ICollection<string> extraNames)
        {
            _varsManager = varsManager;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 110);

            if (varsManager != null)
                foreach (VarConfig config in varsManager.GetVarsConfig())
                    _variable.Items.Add(config.Id);
            if (extraNames != null)
                foreach (string name in extraNames)
                    if (!_variable.Items.Contains(name))
                        _variable.Items.Add(name);
            _comparison.Items.AddRange(Comparisons);
            _comparison.SelectedIndex = 0;

            _variable.SetBounds(10, 10, 260, 21);
            _phase.SetBounds(280, 10, 130, 21);
            _comparison.SetBounds(10, 42, 60, 21);
            _value1.SetBounds(80, 42, 80, 21);
            _value2.SetBounds(170, 42, 80, 21);
            _variable.SelectedIndexChanged += (s, e) => FillPhases();
            _comparison.SelectedIndexChanged += (s, e) => _value2.Enabled = (string)_comparison.SelectedItem == "btwn";
            _value2.Enabled = false;

            Button ok = new Button { Text = Properties.Resources.Ok, Left = 250, Top = 78 };
            Button cancel = new Button { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel, Left = 335, Top = 78 };
            ok.Click += (s, e) =>
            {
                _condition = BuildCondition();
                if (_condition == null) { System.Media.SystemSounds.Beep.Play(); return; }
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { _variable, _phase, _comparison, _value1, _value2, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            if (_variable.Items.Count > 0) _variable.SelectedIndex = 0;
        }

        /// <summary>Name and paths of a variable: from the manager when it knows it, else the name is its own path.</summary>
        private string[] NameAndPaths(string variable)
        {
            string[] np = _varsManager != null ? _varsManager.GetVarNameAndPath(variable) : null;
            return np != null && np.Length > 1 ? np : new[] { variable, variable };
        }

        private void FillPhases()
        {
            _phase.Items.Clear();
            bool threePhase = _variable.SelectedItem != null && NameAndPaths((string)_variable.SelectedItem).Length == 4;
            _phase.Enabled = threePhase;
            if (!threePhase) return;
            _phase.Items.AddRange(new object[] { "Avg", "Any", "All", "Ph1", "Ph2", "Ph3" });
            _phase.SelectedIndex = 0;
        }

        private ConditionDesc BuildCondition()
        {
            double v1, v2 = 0;
            string comparison = (string)_comparison.SelectedItem;
            if (_variable.SelectedItem == null
                || !double.TryParse(_value1.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v1)
                || (comparison == "btwn" && !double.TryParse(_value2.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v2)))
                return null;

            string variable = (string)_variable.SelectedItem;
            string[] np = NameAndPaths(variable);
            ConditionDesc condition = new ConditionDesc
            {
                Variable = variable,
                VariableName = np[0],
                VariablePaths = new List<string>(np).GetRange(1, np.Length - 1),
                ThreePhase = np.Length == 4,
                Condition = comparison,
                Value1 = v1,
                Value2 = v2
            };
            if (condition.ThreePhase)
            {
                int sel = _phase.SelectedIndex;
                if (sel >= 3) condition.Phase = sel - 2;
                else condition.Flag = (ConditionDesc.ConditionFlag)(sel + 1);
            }
            return condition;
        }
    }
}
