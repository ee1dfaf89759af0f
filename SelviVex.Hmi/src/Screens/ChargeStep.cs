using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One step of a power-program charge as PowerPrograms edits it: a row of inputs bound to the
    /// step's columns (BasePath + ".MWH", ".KWHTon", taps, ".Mode", ".Setpoint" and the
    /// reactor-switch setpoints and balances per shell). An edit goes to the model through
    /// ModelManager like any bound input; the delete button removes the step from its table.
    /// </summary>
    public class ChargeStep : UserControl
    {
        private readonly Label _lblNumber = new Label();
        private readonly Button _btnDelete = new Button();
        private readonly Dictionary<string, NumericInput> _inputs = new Dictionary<string, NumericInput>();
        private readonly FlowLayoutPanel _row = new FlowLayoutPanel();
        private string _basePath;
        private int _stepNumber = 1;
        private bool _highlight;

        public event EventHandler DeleteConfirmed;
        public event EventHandler ValuesChanged;

        public ChargeStep()
        {
            Size = new Size(900, 40);
            _row.Dock = DockStyle.Fill;
            _row.WrapContents = false;
            _lblNumber.Size = new Size(40, 34);
            _lblNumber.TextAlign = ContentAlignment.MiddleCenter;
            _row.Controls.Add(_lblNumber);
            AddInput("MWH", NumericType.Double, "0.00", "0");
            AddInput("KWHTon", NumericType.Double, "0.00", "0");
            AddInput("SubstationTap", NumericType.Integer, "0", "1");
            AddInput("ReactorTap", NumericType.Integer, "0", "1");
            AddInput("FurnaceTap", NumericType.Integer, "0", "1");
            AddInput("Mode", NumericType.Integer, "0", "0");
            AddInput("Setpoint", NumericType.Double, "0.0", "0");
            AddInput("RSwitchVSetpoint", NumericType.Double, "0.0", "0");
            AddInput("RSwitchISetpoint", NumericType.Double, "0.0", "0");
            foreach (string shell in new[] { "Shell1", "Shell2" })
                foreach (string balance in new[] { "VBalance1", "VBalance2", "IBalance1", "IBalance2" })
                    AddInput("RSwitch" + shell + balance, NumericType.Double, "0.0", "0");
            _btnDelete.Text = "X";
            _btnDelete.Size = new Size(34, 34);
            _btnDelete.Click += btnDelete_Click;
            _row.Controls.Add(_btnDelete);
            Controls.Add(_row);
            ShowHideShellValues(false, 3);
            StepNumber = 1;
        }

        private void AddInput(string column, NumericType type, string format, string min)
        {
            NumericInput input = new NumericInput();
            input.Name = "dply" + column;
            input.NumericType = type;
            input.Format = format;
            input.MinValue = min;
            input.Size = new Size(70, 34);
            input.ValueChangedUI += delegate
            {
                if (ValuesChanged != null)
                    ValuesChanged(this, EventArgs.Empty);
            };
            _inputs.Add(column, input);
            _row.Controls.Add(input);
        }

        /// <summary>The step's path in the model, e.g. Edit.PowerPrograms.Profile1.Charge1.Steps.[Number=2].</summary>
        public string BasePath
        {
            get { return _basePath; }
            set
            {
                _basePath = value;
                foreach (KeyValuePair<string, NumericInput> input in _inputs)
                    input.Value.DataSourcePath = string.IsNullOrEmpty(value) ? "" : value + "." + input.Key;
            }
        }

        public int ChargeNumber { get; set; }

        public int StepNumber
        {
            get { return _stepNumber; }
            set
            {
                _stepNumber = value;
                _lblNumber.Text = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        public bool Highlight
        {
            get { return _highlight; }
            set
            {
                _highlight = value;
                BackColor = value ? Color.LightGreen : Color.White;
            }
        }

        public bool ShowDeleteButton
        {
            get { return _btnDelete.Visible; }
            set { _btnDelete.Visible = value; }
        }

        public bool SubstationTap
        {
            get { return _inputs["SubstationTap"].Visible; }
            set { _inputs["SubstationTap"].Visible = value; }
        }

        public bool ReactorTap
        {
            get { return _inputs["ReactorTap"].Visible; }
            set { _inputs["ReactorTap"].Visible = value; }
        }

        /// <summary>Every shown input holds a number within its limits.</summary>
        public bool ValidInputs
        {
            get
            {
                foreach (NumericInput input in _inputs.Values)
                {
                    double min;
                    if (input.Visible && double.TryParse(input.MinValue, NumberStyles.Float, CultureInfo.InvariantCulture, out min)
                        && input.DoubleValue < min)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Shows or hides the balances of shell 1 or shell 2. Shell 3 resets the selector to shell 1:
        /// the reactor-switch setpoints and shell 1's balances follow op, and shell 2's are hidden.
        /// </summary>
        public void ShowHideShellValues(bool op, int shell)
        {
            foreach (KeyValuePair<string, NumericInput> input in _inputs)
            {
                if (shell == 3 && input.Key.StartsWith("RSwitch", StringComparison.Ordinal))
                    input.Value.Visible = op && !input.Key.StartsWith("RSwitchShell2", StringComparison.Ordinal);
                else if (input.Key.StartsWith("RSwitchShell" + shell, StringComparison.Ordinal))
                    input.Value.Visible = op;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_basePath))
                return;
            DialogResult response = ConfirmDialog.Ask(ConfirmationType.YesNo,
                string.Format(CultureInfo.InvariantCulture, "Delete step {0} of charge {1}?", _stepNumber, ChargeNumber));
            if (response != DialogResult.Yes)
                return;
            string stepsPath = _basePath.Substring(0, _basePath.LastIndexOf(".[", StringComparison.Ordinal));
            ModelManager.Instance.DeleteItem(ModelItemType.PowerProgramStep, stepsPath, _stepNumber);
            if (DeleteConfirmed != null)
                DeleteConfirmed(this, EventArgs.Empty);
        }
    }
}
