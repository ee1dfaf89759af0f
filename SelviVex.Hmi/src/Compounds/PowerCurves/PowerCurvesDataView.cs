using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Common;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    /// <summary>
    /// Written from its caller (NewPowerCurves): a tab showing the power-curve table ("PowerCurve") computed for one
    /// tap combination.
    /// </summary>
    public class PowerCurvesDataView : UserControl, IClosableControl
    {
        private readonly DataGridView _grid = new DataGridView();
        private readonly Panel _header = new Panel();
        private readonly Label _lblTaps = new Label();
        private readonly Button _btnClose = new Button();

        public event EventHandler CloseControl;

        public PowerCurvesDataView(string taps, DataSet data)
        {
            _lblTaps.Text = taps;
            _lblTaps.Dock = DockStyle.Fill;
            _lblTaps.TextAlign = ContentAlignment.MiddleLeft;
            _lblTaps.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
            _btnClose.Text = "X";
            _btnClose.Width = 28;
            _btnClose.Dock = DockStyle.Right;
            _btnClose.Visible = false;
            _btnClose.Click += (s, e) => { if (CloseControl != null) CloseControl(this, EventArgs.Empty); };
            _header.Height = 28;
            _header.Dock = DockStyle.Top;
            _header.Controls.Add(_lblTaps);
            _header.Controls.Add(_btnClose);
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            if (data != null && data.Tables.Contains(PowerCurveService.PowerCurveTableName))
            {
                _grid.DataSource = data;
                _grid.DataMember = PowerCurveService.PowerCurveTableName;
            }
            Controls.Add(_grid);
            Controls.Add(_header);
        }

        public bool ShowCloseButton
        {
            get { return _btnClose.Visible; }
            set { _btnClose.Visible = value; }
        }
    }
}
