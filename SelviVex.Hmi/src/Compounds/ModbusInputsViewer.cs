/*
 * Shows the input points from the HMI client's XML map in a read-only grid and refreshes their
 * live values about once a second. Load asks the client for the "Inputs" bit string, starts a
 * one-second timer and fires the first tick at once. Each tick runs the background worker if it is
 * idle, and the worker only copies the client's raw register dictionary into _rawValues. The
 * completion handler runs on the UI thread: it builds the table on the first pass that yields
 * rows, then rewrites the Raw Value and Value cells of the rows near the visible area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    public partial class ModbusInputsViewer : UserControl
    {
        private BackgroundWorker _worker = new BackgroundWorker();
        private DataTable _tbl;
        /// <summary>
        /// Register values keyed by address minus 400000. Each worker run replaces the whole
        /// dictionary, and the completion handler reads it.
        /// </summary>
        private Dictionary<int, ushort> _rawValues = new Dictionary<int, ushort> ();
        private Timer _tmr;

        public ModbusInputsViewer ()
        {
            InitializeComponent ();
            dataGrid.AutoGenerateColumns = false;
            _worker.DoWork += _worker_DoWork;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
        }

        /// <summary>
        /// Adds one row per "s" field and one row per child element of an "m" field; fields of any
        /// other type add nothing. Bit is set only for "m" children, so rows from "s" fields leave
        /// it null. An exception is logged as critical and ends that field: the row being built and
        /// any later children of that field are dropped, and parsing goes on with the next field.
        /// </summary>
        private DataTable FillDataTable (string xml)
        {
            DataTable tbl = CreateDataTable ();
            StringReader sr = new StringReader (xml);
            XPathDocument doc = new XPathDocument (sr);
            XPathNavigator nav = doc.CreateNavigator ();
            XPathNodeIterator iter = nav.Select ("//object/field");

            while (iter.MoveNext ())
                {
                try
                    {
                    string type = iter.Current.GetAttribute ("type", string.Empty);

                    switch (type)
                        {
                        case "s":
                            DataRow row = tbl.NewRow ();

                            row["Address"] = iter.Current.GetAttribute ("modbus", string.Empty);
                            row["Name"] = iter.Current.Value.Trim ();
                            row["Div"] = iter.Current.GetAttribute ("div", string.Empty);
                            row["Units"] = iter.Current.GetAttribute ("units", string.Empty);
                            // True when the attribute reads "y" in any letter case; a missing
                            // attribute yields an empty string and so false.
                            row["Log"] = iter.Current.GetAttribute ("log", string.Empty).ToLower () == "y";
                            row["Comments"] = iter.Current.GetAttribute ("comments", string.Empty);
                            row["DataType"] = iter.Current.GetAttribute ("DataType", string.Empty);

                            tbl.Rows.Add (row);
                            break;
                        case "m":
                            XPathNodeIterator temp = iter.Current.SelectChildren (XPathNodeType.Element);

                            for (int i = 1; temp.MoveNext (); i++)
                                {
                                DataRow r = tbl.NewRow ();

                                r["Address"] = temp.Current.GetAttribute ("modbus", string.Empty);
                                r["Name"] = temp.Current.Value.Trim ();
                                r["Div"] = temp.Current.GetAttribute ("div", string.Empty);
                                r["Bit"] = temp.Current.GetAttribute ("bit", string.Empty);
                                r["Units"] = temp.Current.GetAttribute ("units", string.Empty);
                                r["Log"] = temp.Current.GetAttribute ("log", string.Empty).ToLower () == "y";
                                r["Comments"] = temp.Current.GetAttribute ("comments", string.Empty);
                                r["DataType"] = temp.Current.GetAttribute ("DataType", string.Empty);

                                tbl.Rows.Add (r);
                                }
                            break;
                        }
                    }
                catch (Exception exception)
                    {
                    Logger.Instance.Publish (Priority.Critical,
                        TimeClient.Instance.DateTimeUtcNow, exception);
                    }
                }
            return tbl;
        }

        private void ModbusInputsViewer_Load (object sender, EventArgs e)
        {
            // Keeps the designer from starting the timer or contacting the client.
            if (!DesignMode)
                {
                _tmr = new Timer ();

                _tmr.Interval = 1000;
                _tmr.Tick += _tmr_Tick;

                HmiClient.Instance.Request (HmiRequestType.BitString, "Inputs");
                _tmr.Start ();

                // Refreshes at once instead of waiting the first full interval.
                _tmr_Tick (_tmr, EventArgs.Empty);
                }
        }

        private void _tmr_Tick (object sender, EventArgs e)
        {
            // A tick that finds the worker still running is skipped, not queued, since
            // RunWorkerAsync throws on a busy worker.
            if (!_worker.IsBusy)
                {
                _worker.RunWorkerAsync ();
                }
        }

        private void _worker_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
        {
            if (dataGrid.Rows.Count == 0)
                {
                // While the grid is empty, each pass retries building the table from the map; with
                // no rows it returns and leaves the progress bar in front, so the next tick tries
                // again.
                dataGrid.DataSource = FillDataTable (HmiClient.Instance.ModbusInputsMap);

                if (dataGrid.Rows.Count == 0)
                    return;

                // Puts the progress bar behind the docked grid, which hides it once data is shown.
                progressBar.SendToBack ();
                }

            if (dataGrid.FirstDisplayedCell == null)
                return;

            int firstDisplayedRowIndex = dataGrid.FirstDisplayedCell.RowIndex;
            int displayableRowCount = dataGrid.DisplayedRowCount (true);

            // The window starts up to 10 rows above the view and is cut at the last row. For first
            // visible row 25, with 20 shown out of 100, it covers rows 15 to 44.
            firstDisplayedRowIndex = (firstDisplayedRowIndex - 10) < 0 ? 0 : (firstDisplayedRowIndex - 10);
            displayableRowCount = (firstDisplayedRowIndex + displayableRowCount + 10) >= dataGrid.Rows.Count ? (dataGrid.Rows.Count - firstDisplayedRowIndex) :
                (displayableRowCount + 10);

            ushort raw_val = 0;
            int adr = 0;
            int bit_pos = 0;
            bool isbool = false;

            for (int index = (firstDisplayedRowIndex); index < (firstDisplayedRowIndex + displayableRowCount); index++)
                {
                string address = dataGrid.Rows[index].Cells["colName"].Value.ToString ();

                adr = Convert.ToInt32 (dataGrid.Rows[index].Cells["colAddress"].Value);

                isbool = dataGrid.Rows[index].Cells["colDataType"].Value.ToString ().Equals ("bool");

                try
                    {
                    // A map address of 400012 reads key 12. If the register is missing, the row is
                    // skipped and keeps its last values.
                    raw_val = _rawValues[(adr - 400000)]; // raw values are zero based. 
                    }
                catch (KeyNotFoundException)
                    {
                    continue;
                    }

                if (isbool)
                    {
                    // Tests one bit. Bit 2 gives mask 4, so raw 5 (binary 101) shows 1 and raw 3
                    // (binary 011) shows 0; Value gets the same 0 or 1.
                    bit_pos = 1 << Convert.ToInt32 (dataGrid.Rows[index].Cells["colBit"].Value);

                    dataGrid.Rows[index].Cells["colRawValue"].Value = (short) ((raw_val & bit_pos) > 0 ? 1 : 0);
                    dataGrid.Rows[index].Cells["colValue"].Value = dataGrid.Rows[index].Cells["colRawValue"].Value;
                    }
                else
                    {
                    dataGrid.Rows[index].Cells["colRawValue"].Value = raw_val;

                    string divString = dataGrid.Rows[index].Cells["colDiv"].Value.ToString ();
                    double div;

                    // Divides raw by the parsed divisor, with 0 treated as 1: raw 1234 with "10"
                    // gives 123.4. A divisor that does not parse leaves Value unchanged.
                    if (double.TryParse (divString, out div))
                        dataGrid.Rows[index].Cells["colValue"].Value = (raw_val / (div == 0 ? 1 : div));
                    }
                }
        }

        private void _worker_DoWork (object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread and only swaps the reference; the grid is touched only in the
            // completion handler.
            _rawValues = HmiClient.Instance.RawValues;
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing)
                {
                if (_tmr != null)
                    _tmr.Dispose ();

                if (_tbl != null)
                    _tbl.Dispose ();

                if (_worker != null)
                    _worker.Dispose ();

                if (components != null)
                    {
                    components.Dispose ();
                    }
                }

            base.Dispose (disposing);
        }

        private DataTable CreateDataTable ()
        {
            return new DataTable ()
            {
                Columns = { { "Address", typeof (string) },
                            { "Bit", typeof (short) },
                            { "Name", typeof (string) },
                            { "RawValue", typeof (ushort) },
                            { "Div", typeof (string) },
                            { "Value", typeof (double) },
                            { "Units", typeof (string) },
                            { "Log", typeof (string) },
                            { "Comments", typeof (string) },
                            { "DataType", typeof (string) } }
            };
        }
        }
        }
