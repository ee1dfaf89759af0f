/*
 * Lists the registers of the client's Modbus package definition in a read-only grid, with a raw
 * value and an HMI-model display value per row, refreshed about once a second. A one-second timer
 * runs the background worker when it is idle. The worker's first run loads the definition into
 * _packDef, and every run copies the client's raw register dictionary into _rawValues. The
 * completion handler on the UI thread builds the table from _packDef while the grid is empty, then
 * refreshes the rows around the visible area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.LogPackage;

namespace SelviVex.Hmi.Compounds
{
    public partial class ModbusOutputsViewer : UserControl
    {
        private BackgroundWorker _worker = new BackgroundWorker();
        private DataTable _tbl;
        private Dictionary<int, ushort> _rawValues = new Dictionary<int, ushort> ();
        private Timer _tmr;
        /// <summary>
        /// Set once by the worker and read by the completion handler to build the rows.
        /// </summary>
        private PackageDefinition _packDef;

        public ModbusOutputsViewer ()
        {
            InitializeComponent();
            dataGrid.AutoGenerateColumns = false;
            _worker.DoWork += _worker_DoWork;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
        }

        /// <summary>
        /// Derives each address, counting up from 400500. A non-bool takes the next register, and
        /// consecutive bools pack into one register at bits 0 to 15. Bool, bool, int, bool gives
        /// 400501 bit 0, 400501 bit 1, 400502 (Bit 0), 400503 bit 0; a 17th bool in a row starts a
        /// new register at bit 0. A null definition returns null and leaves the grid empty.
        /// </summary>
        private DataTable FillDataTable (PackageDefinition packDef)
        {
            DataTable tbl;

            if (packDef == null)
                return null;

            tbl = CreateDataTable();
            // Suspends notifications and index upkeep until EndLoadData.
            tbl.BeginLoadData();
            tbl.Rows.Clear();
            VariableInfo[] map = packDef.VariablesInfo;
            uint baseAddr = 400500;
            short bit = -1;

            foreach (VariableInfo vi in map)
                {
                DataRow row = tbl.NewRow();

                if (vi.DataType == "bool")
                    {
                    if (bit == -1)
                        baseAddr++;
                    else if (bit >= 15)
                        {
                        bit = -1;
                        baseAddr++;
                        }

                    bit++;
                    }
                else
                    {
                    bit = -1;
                    baseAddr++;
                    }

                row["Address"] = baseAddr;
                row["Bit"] = bit != -1 ? bit : 0;
                row["Path"] = vi.Name;
                row["Div"] = vi.Div;
                // Placeholders that stay until a refresh finds the register.
                row["RawValue"] = "---";
                row["DataType"] = vi.DataType;
                row["DisplayValue"] = double.NaN;
                row["Units"] = vi.Units;
                row["Log"] = vi.Log ? "Y" : "N";
                row["Display"] = vi.Display ? "Y" : "N";

                tbl.Rows.Add(row);
                }

            tbl.EndLoadData();
            return tbl;
        }

        private void ModbusOutputsViewer_Load (object sender, EventArgs e)
        {
            if (!DesignMode)
                {
                _tmr = new Timer();

                _tmr.Interval = 1000;
                _tmr.Tick += new EventHandler (_tmr_Tick);

                _tmr.Start();

                _tmr_Tick (_tmr, EventArgs.Empty);
                }
        }

        private void _worker_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
        {
           // Each pass rebuilds from _packDef while the grid is empty. The progress bar is sent
           // back even when no rows result.
           if (dataGrid.Rows.Count == 0)
                {
                dataGrid.DataSource = FillDataTable (_packDef);
                progressBar.SendToBack();
                }

            string got_path = "";

            if (dataGrid.FirstDisplayedCell == null)
                return;

            int firstDisplayedRowIndex = dataGrid.FirstDisplayedCell.RowIndex;
            int displayableRowCount = dataGrid.DisplayedRowCount (true);

            // Starts up to 10 rows above the view and is cut at the last row: first visible 25, 20
            // shown out of 100, gives rows 15 to 44.
            firstDisplayedRowIndex = (firstDisplayedRowIndex - 10) < 0 ? 0 : (firstDisplayedRowIndex - 10);
            displayableRowCount = (firstDisplayedRowIndex + displayableRowCount + 10) >= dataGrid.Rows.Count ? (dataGrid.Rows.Count - firstDisplayedRowIndex) :
                (displayableRowCount + 10);

            double displayValue = double.NaN;
            ushort raw_val = 0;
            int adr = 0;
            int bit_position = 0;

            bool isbool = false;

            for (int index = firstDisplayedRowIndex; index < (firstDisplayedRowIndex + displayableRowCount); index++)
                {
                got_path = dataGrid.Rows[index].Cells["colPath"].Value.ToString();
                adr = Convert.ToInt32 (dataGrid.Rows[index].Cells["colAddress"].Value);
                isbool = dataGrid.Rows[index].Cells["colDataType"].Value.ToString().Equals ("bool");

                try
                    {
                    // Address 400501 reads key 501. A missing key skips the row, which keeps its
                    // placeholders or last values.
                    raw_val = _rawValues[(adr - 400000)]; // raw values are zero based. 
                    }
                catch (KeyNotFoundException)
                    {
                    continue;
                    }

                if (isbool)
                    {
                    // Keeps only the row's bit: bit 1 gives mask 2, so raw 6 (binary 110) shows 1.
                    bit_position = 1 << Convert.ToInt32 (dataGrid.Rows[index].Cells["colBit"].Value);

                    dataGrid.Rows[index].Cells["colRawValue"].Value = (short) ((raw_val & bit_position) > 0 ? 1 : 0);
                    }
                else
                    {
                    dataGrid.Rows[index].Cells["colRawValue"].Value = raw_val;
                    }

                // The display value comes from the HMI model by path, not from raw and divisor;
                // rows whose path is absent keep NaN or their last value.
                if (ModelManager.Instance.PathExistInHMIModel (got_path))
                    {
                    displayValue = ModelManager.Instance.GetDoubleValue (got_path);
                    dataGrid.Rows[index].Cells["colDisplayValue"].Value = displayValue;
                    }
                }
        }

        private void _worker_DoWork (object sender, DoWorkEventArgs e)
        {
            // The definition is built and loaded on the worker thread only once; later runs only
            // refresh the raw values.
            if (_packDef == null)
                {
                PackageDefinition packDef = new PackageDefinition (HmiClient.Instance.ModbusMap);
                packDef.Load ();
                _packDef = packDef;

                VariableInfo[] variables_info = _packDef.VariablesInfo;
                }

                _rawValues = HmiClient.Instance.RawValues;
        }

        private void _tmr_Tick (object sender, EventArgs e)
        {
            if (!_worker.IsBusy)
                {
                _worker.RunWorkerAsync();
                }
        }

        private DataTable CreateDataTable()
        {
            return new DataTable()
            {
                Columns = { 
                            { "Address", typeof (uint) },
                            { "Bit", typeof (short) },
                            { "Path", typeof (string) },
                            { "Div", typeof (string) },
                            { "RawValue", typeof (string) }, 
                            { "DataType", typeof (string) },
                            { "DisplayValue", typeof (double) }, 
                            { "Units", typeof (string) },
                            { "Log", typeof (string) }, 
                            { "Display", typeof (string) } }
            };
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing)
                {
                if (_tmr != null)
                    _tmr.Dispose();

                if (_tbl != null)
                    _tbl.Dispose();

                if (_worker != null)
                    _worker.Dispose();

                if (components != null)
                    {
                    components.Dispose ();
                    }
                }

            base.Dispose(disposing);
        }
    }
}
