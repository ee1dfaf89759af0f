using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The GPC settings of one phase in one mode of an advanced control profile
    /// ("Edit.AdvancedControl.Profile{n}.Mode{Z|R|I}.Phase{1..3}"): the plant and controller polynomials and the
    /// gains of each heat stage, one row a value, edited in place.
    /// </summary>
    public class PhaseAdvancedControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private int _phase = 1;
        private string _mode = "Z";
        private int _profile = 1;
        private bool _loading;

        public event EventHandler ValuesChanged;

        public PhaseAdvancedControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add("Path", "");
            grid.Columns.Add("Value", "");
            grid.Columns[0].ReadOnly = true;
            grid.CellValueChanged += grid_CellValueChanged;
            Controls.Add(grid);
        }

        [DefaultValue(1)]
        public int Phase
        {
            get { return _phase; }
            set { _phase = value; }
        }

        [DefaultValue("Z")]
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        [Browsable(false)]
        public int Profile
        {
            get { return _profile; }
            set { _profile = value; BindTextBoxes(); }
        }

        private string BasePath
        {
            get { return string.Format(CultureInfo.InvariantCulture, "Edit.AdvancedControl.Profile{0}.Mode{1}.Phase{2}", _profile, _mode, _phase); }
        }

        /// <summary>Whether every value shown parses as the type the model holds.</summary>
        [Browsable(false)]
        public bool ValidInputs
        {
            get
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Cells[1].ErrorText.Length > 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>Shows the values the model holds now.</summary>
        public void BindTextBoxes()
        {
            if (DesignMode || ModelManager.Instance == null)
            {
                return;
            }
            _loading = true;
            grid.Rows.Clear();
            Composite phase = ModelManager.Instance.GetValue(BasePath) as Composite;
            if (phase != null)
            {
                foreach (FrameBase part in phase)
                {
                    Collection values = part as Collection;
                    if (values == null)
                    {
                        continue;
                    }
                    foreach (string key in values.Keys)
                    {
                        int i = grid.Rows.Add(part.Name + "." + key, Convert.ToString(values[key], CultureInfo.InvariantCulture));
                        grid.Rows[i].Tag = values[key] == null ? typeof(string) : values[key].GetType();
                    }
                }
            }
            _loading = false;
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_loading || e.RowIndex < 0 || e.ColumnIndex != 1)
            {
                return;
            }
            DataGridViewRow row = grid.Rows[e.RowIndex];
            try
            {
                object value = Convert.ChangeType(Convert.ToString(row.Cells[1].Value), (Type)row.Tag, CultureInfo.InvariantCulture);
                row.Cells[1].ErrorText = string.Empty;
                ModelManager.Instance.SetValue(BasePath + "." + row.Cells[0].Value, value);
                if (ValuesChanged != null)
                {
                    ValuesChanged(this, EventArgs.Empty);
                }
            }
            catch (FormatException ex)
            {
                row.Cells[1].ErrorText = ex.Message;
            }
        }
    }
}
