using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One row of a transformer's tap table on the ElectricalSystem screen: the tap number, an input per
    /// column bound to "Edit.ElectricalSystem.{device}.[Number=n].{column}", and the rated current raised by
    /// the rated overload percentage. FurnaceTap, ReactorTap and SubstationTap name the columns.
    /// </summary>
    public abstract class TapRow : UserControl
    {
        private readonly int _tapNumber;
        private readonly NumericDisplay _dplyOverload = new NumericDisplay();
        private IDataDisplay _rated;
        private double _ratedOverloadPct;

        /// <summary>Raised when the operator changes one of the row's values.</summary>
        public event EventHandler ValueChangedUI;

        protected TapRow(int tapNumber)
        {
            _tapNumber = tapNumber;
            AutoSize = true;
            Margin = new Padding(0);
            Label number = new Label();
            number.Text = tapNumber.ToString(CultureInfo.InvariantCulture);
            number.TextAlign = ContentAlignment.MiddleCenter;
            number.Size = new Size(40, 30);
            Add(number);
        }

        /// <summary>Number of the tap (the table row's Number).</summary>
        public int TapNumber
        {
            get { return _tapNumber; }
        }

        protected abstract string Device { get; }

        private string PathOf(string column)
        {
            return string.Format(CultureInfo.InvariantCulture, "Edit.ElectricalSystem.{0}.[Number={1}].{2}", Device, _tapNumber, column);
        }

        private void Add(Control control)
        {
            control.Location = new Point(Controls.Count == 0 ? 0 : Controls[Controls.Count - 1].Right + 2, 0);
            Controls.Add(control);
        }

        protected NumericInput AddInput(string column, string format)
        {
            NumericInput input = new NumericInput();
            input.Name = "btn" + column;
            input.DataSourcePath = PathOf(column);
            input.Format = format;
            input.MinValue = "0";
            input.ValueChangedUI += OnValueChangedUI;
            Add(input);
            return input;
        }

        protected CheckBoxDisplay AddCheck(string column)
        {
            CheckBoxDisplay check = new CheckBoxDisplay();
            check.Name = "ckb" + column;
            check.DataSourcePath = PathOf(column);
            check.Size = new Size(40, 30);
            check.ValueChangedUI += OnValueChangedUI;
            Add(check);
            return check;
        }

        /// <summary>Adds the display of the rated current of column raised by the rated overload.</summary>
        protected void AddOverload(NumericInput ratedCurrent)
        {
            _rated = ratedCurrent;
            ratedCurrent.ValueChanged += delegate { UpdateOverload(); };
            _dplyOverload.Name = "dplyOverload";
            _dplyOverload.DataSourcePath = string.Empty;
            _dplyOverload.Format = "0";
            _dplyOverload.Size = new Size(80, 30);
            Add(_dplyOverload);
        }

        /// <summary>Sets the transformer's rated overload (%) the overload current is computed with.</summary>
        public void SetRatedOverloadPct(double ratedOverloadPct)
        {
            _ratedOverloadPct = ratedOverloadPct;
            UpdateOverload();
        }

        private void UpdateOverload()
        {
            if (_rated != null)
                _dplyOverload.Value = FurnaceTap.ComputeOverload(Convert.ToDouble(_rated.Value, CultureInfo.InvariantCulture), _ratedOverloadPct);
        }

        private void OnValueChangedUI(object sender, EventArgs e)
        {
            if (ValueChangedUI != null)
                ValueChangedUI(this, e);
        }
    }
}
