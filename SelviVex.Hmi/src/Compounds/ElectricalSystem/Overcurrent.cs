using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds.ElectricalSystem
{
    /// <summary>
    /// The overcurrent page of the ElectricalSystem screen (model ElectricalSystem.Overcurrent): the
    /// protection's enable and current filter, the relay parameters and the TCC table (time-current
    /// curve: rows of Time and Iipu, unused rows 0, 0 at the end).
    /// </summary>
    public class Overcurrent : UserControl
    {
        private const string BasePath = "Edit.ElectricalSystem.Overcurrent";
        private readonly TCCGrid _tcc = new TCCGrid();
        private int _row;

        /// <summary>Raised when the operator changes a value of the page.</summary>
        public event EventHandler ValuesChangedUI;

        public Overcurrent()
        {
            AddCheck("Enabled", "Enabled");
            AddInput("Current filter", "CurrentFilter", "0.0##");
            AddInput("Dial time multiplier", "RelayParameters.DialTimeMultiplier", "0.0##");
            AddInput("LTPU tap pick-up", "RelayParameters.LTPUTapPickUp", "0.0##");
            AddInput("Instantaneous", "RelayParameters.Instantaneous", "0.0##");
            AddInput("Instantaneous delay (s)", "RelayParameters.InstantaneousDelay", "0.0##");
            AddInput("Breaker response (s)", "RelayParameters.BreakerResponse", "0.0##");

            _tcc.Name = "dgvTCC";
            _tcc.DataSourcePath = BasePath + ".TCC";
            _tcc.Location = new Point(330, 0);
            _tcc.Size = new Size(260, 420);
            _tcc.CellValueChanged += Tcc_CellValueChanged;
            Controls.Add(_tcc);
            Size = new Size(600, 430);
        }

        private void AddRow(string text, Control input)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(0, _row * 36 + 6);
            label.Size = new Size(200, 24);
            label.ForeColor = Color.Black;
            input.Location = new Point(210, _row * 36);
            Controls.Add(label);
            Controls.Add(input);
            _row++;
        }

        private void AddInput(string text, string path, string format)
        {
            NumericInput input = new NumericInput();
            input.Name = "btn" + path.Substring(path.LastIndexOf('.') + 1);
            input.DataSourcePath = BasePath + "." + path;
            input.Format = format;
            input.MinValue = "0";
            input.ValueChangedUI += OnValuesChangedUI;
            AddRow(text, input);
        }

        private void AddCheck(string text, string path)
        {
            CheckBoxDisplay check = new CheckBoxDisplay();
            check.Name = "ckb" + path;
            check.DataSourcePath = BasePath + "." + path;
            check.Size = new Size(40, 30);
            check.ValueChangedUI += OnValuesChangedUI;
            AddRow(text, check);
        }

        /// <summary>Shows table (a TCC table) in the grid.</summary>
        public void UpdateTCCTableView(Table table)
        {
            _tcc.Value = table;
        }

        /// <summary>
        /// True when the grid's points (the rows before the unused 0, 0 rows) are at least two, all
        /// positive, with Time rising and Iipu never rising from one point to the next, and no point
        /// follows an unused row.
        /// </summary>
        public bool TCCValid
        {
            get
            {
                int points = 0;
                bool unused = false;
                double lastTime = 0, lastI = double.MaxValue;
                foreach (DataGridViewRow row in _tcc.Rows)
                {
                    double i = Cell(row, "Iipu"), time = Cell(row, "Time");
                    if (i == 0 && time == 0)
                    {
                        unused = true;
                        continue;
                    }
                    if (unused || i <= 0 || time <= 0 || time <= lastTime || i > lastI)
                        return false;
                    lastTime = time;
                    lastI = i;
                    points++;
                }
                return points >= 2;
            }
        }

        private static double Cell(DataGridViewRow row, string column)
        {
            double value;
            return double.TryParse(Convert.ToString(row.Cells[column].Value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : -1;
        }

        private void Tcc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_tcc.Filling || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            double value = Cell(_tcc.Rows[e.RowIndex], _tcc.Columns[e.ColumnIndex].Name);
            if (value < 0)
                return;
            ModelManager.Instance.SetValue(string.Format(CultureInfo.InvariantCulture, "{0}.[{1}].{2}", _tcc.DataSourcePath, e.RowIndex, _tcc.Columns[e.ColumnIndex].Name), value, false);
            OnValuesChangedUI(this, EventArgs.Empty);
        }

        private void OnValuesChangedUI(object sender, EventArgs e)
        {
            if (ValuesChangedUI != null)
                ValuesChangedUI(this, e);
        }

        /// <summary>The TCC table as a grid that the model manager fills (a Table value at its path).</summary>
        private sealed class TCCGrid : DataGridView, IDataDisplay
        {
            private Table _table;

            public event EventHandler ValueChanged;

            public TCCGrid()
            {
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                Columns.Add("Time", "Time (s)");
                Columns.Add("Iipu", "I (pu)");
            }

            public bool Filling { get; private set; }

            /// <summary>The model manager walks only leaf controls when it unsubscribes a screen; the grid has scroll bars.</summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    ModelManager.Instance.Unsubscribe((IDataDisplay)this);
                base.Dispose(disposing);
            }

            public string DataSourcePath { get; set; }

            public object Value
            {
                get { return _table; }
                set
                {
                    _table = value as Table;
                    Filling = true;
                    Rows.Clear();
                    if (_table != null)
                    {
                        foreach (DataLine line in _table)
                            Rows.Add(Convert.ToString(line["Time"], CultureInfo.InvariantCulture), Convert.ToString(line["Iipu"], CultureInfo.InvariantCulture));
                    }
                    Filling = false;
                    if (ValueChanged != null)
                        ValueChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
