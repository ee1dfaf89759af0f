using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Model;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The furnace tap / reactor tap pairing grid of the ElectricalSystem screen: one row per furnace tap,
    /// one column per reactor tap (the edited tap counts), a checked cell for a pairing the regulator may
    /// use. UpdateView fills it from an InvalidTapCombination table (rows of FurnaceTap, ReactorTap; 0, 0
    /// marks an unused row); a click on a cell toggles the pairing.
    /// </summary>
    public class TapCombinationPanel : UserControl
    {
        private readonly DataGridView _grid = new DataGridView();
        private readonly bool[,] _combinations = new bool[ElectricalSystemModel.MaxFurnaceTaps, ElectricalSystemModel.MaxReactorTaps];
        private bool _filled;

        /// <summary>Raised when the operator toggles a pairing.</summary>
        public event EventHandler TapCombinationClick;

        public TapCombinationPanel()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.AllowUserToResizeRows = false;
            _grid.RowHeadersWidth = 60;
            _grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            _grid.CellClick += Grid_CellClick;
            Controls.Add(_grid);
        }

        /// <summary>
        /// [furnace tap - 1, reactor tap - 1]: true where the pairing is valid. Until the grid is first
        /// shown, the saved pairings (ElectricalSystem.InvalidTapCombination).
        /// </summary>
        public bool[,] TapCombinations
        {
            get
            {
                if (!_filled)
                    Fill(ModelManager.Instance.GetValue("ElectricalSystem.InvalidTapCombination") as Table);
                return _combinations;
            }
        }

        private void Fill(Table invalidCombinations)
        {
            _filled = true;
            for (int f = 0; f < _combinations.GetLength(0); f++)
                for (int r = 0; r < _combinations.GetLength(1); r++)
                    _combinations[f, r] = true;
            if (invalidCombinations != null)
            {
                foreach (DataLine line in invalidCombinations)
                {
                    int furnaceTap = Convert.ToInt32(line["FurnaceTap"], CultureInfo.InvariantCulture);
                    int reactorTap = Convert.ToInt32(line["ReactorTap"], CultureInfo.InvariantCulture);
                    if (furnaceTap >= 1 && reactorTap >= 1 && furnaceTap <= _combinations.GetLength(0) && reactorTap <= _combinations.GetLength(1))
                        _combinations[furnaceTap - 1, reactorTap - 1] = false;
                }
            }
        }

        /// <summary>Rebuilds the grid for the edited tap counts; the pairings in invalidCombinations (or none when null) are unchecked.</summary>
        public void UpdateView(Table invalidCombinations)
        {
            Fill(invalidCombinations);

            int furnaceTaps = Math.Min(ModelManager.GetNumberOfTaps("Furnace", true), _combinations.GetLength(0));
            int reactorTaps = Math.Min(ModelManager.GetNumberOfTaps("Reactor", true), _combinations.GetLength(1));
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            for (int r = 1; r <= reactorTaps; r++)
            {
                DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
                column.HeaderText = r.ToString(CultureInfo.InvariantCulture);
                column.Width = 32;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                _grid.Columns.Add(column);
            }
            if (reactorTaps == 0)
                return;
            for (int f = 1; f <= furnaceTaps; f++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(_grid);
                row.HeaderCell.Value = f.ToString(CultureInfo.InvariantCulture);
                for (int r = 1; r <= reactorTaps; r++)
                    row.Cells[r - 1].Value = _combinations[f - 1, r - 1];
                _grid.Rows.Add(row);
            }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            bool valid = !_combinations[e.RowIndex, e.ColumnIndex];
            _combinations[e.RowIndex, e.ColumnIndex] = valid;
            _grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valid;
            if (TapCombinationClick != null)
                TapCombinationClick(this, EventArgs.Empty);
        }
    }
}
