#region Using
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Data;
using System.Linq;

using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Data;
using SelviVex.Data.Services;
using SelviVex.Widgets;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.Balance;
using SelviVex.Hmi.Dialogs.Balance;
using SelviVex.Hmi.Models.Balance;
using SelviVex.Hmi.Properties;
#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Phase Balance main screen.
    /// </summary>
    public partial class Balance : BaseScreen, IView
    {
        #region Fields

        /// <summary>
        /// Only cursor indexes 0 and 1 exist; grid rows 0 and 1 map to them, and row 2 holds the
        /// computed difference.
        /// </summary>
        public const int MaxCursors = 2;

        /// <summary>
        /// Row order is fixed: index 0 is cursor B, index 1 is cursor A, index 2 is the difference
        /// row. The grid rows, cursor indexes and header labels all rely on this order.
        /// </summary>
        List<BalanceCoordinate> _dataSource = new List<BalanceCoordinate>();
        private bool WindowsLoadFlag = false;

        private BalanceModel _model;
        private int _selectedTapsIdx;
        private BackgroundWorker _worker = new BackgroundWorker();
        private BackgroundWorker _workerData = new BackgroundWorker();
        private BackgroundWorker _workerExport = new BackgroundWorker();
        private BackgroundWorker _workerImport = new BackgroundWorker();
        //Cursors X,Y initial values
        double[,] _cursorsData = new double[,] { { 105.000, 105.000 }, { 95.000, 95.000 } };

        private bool _editing;
        private bool _active;
        private DateTime _activeStamp = DateTime.Now;

        #endregion

        #region Public Interfaces

        /// <summary>
        /// Initializes a new instance of the <see cref="Balance"/> class.
        /// </summary>
        public Balance()
        {
            InitializeComponent();

            //worker
            _worker.WorkerReportsProgress = false;
            _worker.DoWork += worker_DoWork;
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;

            _workerData.WorkerReportsProgress = false;
            _workerData.DoWork += workerData_DoWork;
            _workerData.RunWorkerCompleted += workerData_RunWorkerCompleted;

            _workerExport.WorkerReportsProgress = false;
            _workerExport.DoWork += workerExport_DoWork;
            _workerExport.RunWorkerCompleted += workerExport_RunWorkerCompleted;

            _workerImport.WorkerReportsProgress = false;
            _workerImport.DoWork += workerImport_DoWork;
            _workerImport.RunWorkerCompleted += workerImport_RunWorkerCompleted;

            //events
            grid.CellFormatting += grid_CellFormatting;
            grid.RowHeaderMouseClick += grid_RowHeaderMouseClick;

            balanceChartMW.UserCursorChanged += balanceChart_CursorChanged;
            balanceChartV.UserCursorChanged += balanceChart_CursorChanged;
            balanceChartZ.UserCursorChanged += balanceChart_CursorChanged;
            balanceChartRWI.UserCursorChanged += balanceChart_CursorChanged;
            balanceChartRWIeu.UserCursorChanged += balanceChart_CursorChanged;
            balanceChartHist.UserCursorChanged += balanceChart_CursorChanged;

            //color bins
            var bins = new List<Color>(ZedGraph.DiscreteColorScale.BinColors);
            // White is placed first, ahead of the ZedGraph bin colors, for the histogram chart.
            bins.Insert(0, Color.White);
            balanceChartHist.Colors = bins.ToArray();
            balanceChartHist.AutoColorScale = true;
            balanceChartHist.IsBlur = true;
            balanceChartHist.IsColorScaleVisible = false;

            balanceChartMW.IsBlurVisible = true;
            balanceChartV.IsBlurVisible = true;
            balanceChartZ.IsBlurVisible = true;
            balanceChartRWI.IsBlurVisible = true;
            balanceChartRWIeu.IsBlurVisible = true;

            balanceChartMW.IsColorScaleVisible = true;
            balanceChartV.IsColorScaleVisible = true;
            balanceChartZ.IsColorScaleVisible = true;
            balanceChartRWI.IsColorScaleVisible = true;
            balanceChartRWIeu.IsColorScaleVisible = true;

            //empty data grid values
            _dataSource.Add(new BalanceCoordinate()); // cursor B
            _dataSource.Add(new BalanceCoordinate()); // cursor A
            _dataSource.Add(new BalanceCoordinate()); // A - B difference

            //bindings

            grid.DataSource = _dataSource;

            balanceChartMW.Resize += BalanceChart_Resize;
            balanceChartV.Resize += BalanceChart_Resize;
            balanceChartZ.Resize += BalanceChart_Resize;
            balanceChartRWI.Resize += BalanceChart_Resize;
            balanceChartRWIeu.Resize += BalanceChart_Resize;
            balanceChartHist.Resize += BalanceChart_Resize;

        }

        /// <summary>
        /// Always returns a new empty model; the argument is not used.
        /// </summary>
        public BalanceModel RecycleModel(BalanceModel model)
        {
            model = new BalanceModel();

            return model;
        }

        protected void UpdateView()
        {
            //copy data to cursors
            BalanceCoordinate coordinateA = _model.GetCoordinateValues(
                _cursorsData[1, 0], _cursorsData[1, 1]);

            // A zero X or Y means the exact cursor position has no data point, so the cursor falls
            // back to the nearest point by X.
            if (coordinateA.X == 0 || coordinateA.Y == 0)
            {
                coordinateA = _model.FindNearestCoordinateByX(
                    _cursorsData[1, 0], _cursorsData[1, 1]);
            }

            BalanceCoordinate coordinateB = _model.GetCoordinateValues(
                _cursorsData[0, 0], _cursorsData[0, 1]);

            if (coordinateB.X == 0 || coordinateB.Y == 0)
            {
                coordinateB = _model.FindNearestCoordinateByX(
                    _cursorsData[0, 0], _cursorsData[0, 1]);
            }

            _dataSource[1] = coordinateA;
            _dataSource[0] = coordinateB;

            UpdateGrid();

            balanceChartMW.UpdateView(_model);
            balanceChartV.UpdateView(_model);
            balanceChartZ.UpdateView(_model);
            balanceChartRWI.UpdateView(_model);
            balanceChartRWIeu.UpdateView(_model);
            balanceChartHist.UpdateView(_model);

            balanceChartHist.AutoColorScale = true;

            GC.Collect();

        }

        protected void UpdateGrid()
        {
            var points = _dataSource;
            if (points != null)
            {
                var pointA = points[1];
                var pointB = points[0];
                var pointDiff = points[2];

                // Each difference is B minus A. Example: B.X 105 and A.X 95 give 10.
                pointDiff.X = pointB.X - pointA.X;
                pointDiff.Y = pointB.Y - pointA.Y;
                pointDiff.MW1 = pointB.MW1 - pointA.MW1;
                pointDiff.MW2 = pointB.MW2 - pointA.MW2;
                pointDiff.MW3 = pointB.MW3 - pointA.MW3;
                pointDiff.V1 = pointB.V1 - pointA.V1;
                pointDiff.V2 = pointB.V2 - pointA.V2;
                pointDiff.V3 = pointB.V3 - pointA.V3;
                pointDiff.Z1 = pointB.Z1 - pointA.Z1;
                pointDiff.Z2 = pointB.Z2 - pointA.Z2;
                pointDiff.Z3 = pointB.Z3 - pointA.Z3;
                pointDiff.RWI1 = pointB.RWI1 - pointA.RWI1;
                pointDiff.RWI2 = pointB.RWI2 - pointA.RWI2;
                pointDiff.RWI3 = pointB.RWI3 - pointA.RWI3;
                pointDiff.RWIeu1 = pointB.RWIeu1 - pointA.RWIeu1;
                pointDiff.RWIeu2 = pointB.RWIeu2 - pointA.RWIeu2;
                pointDiff.RWIeu3 = pointB.RWIeu3 - pointA.RWIeu3;
                pointDiff.Freq = pointB.Freq - pointA.Freq;
                pointDiff.FreqPct = pointB.FreqPct - pointA.FreqPct;

                _dataSource[1] = pointA;
                _dataSource[0] = pointB;
                _dataSource[2] = pointDiff;
            }
            grid.Refresh();
        }

        private void ShowHideInProgress(bool show)
        {
            progressBar.Visible = show;
            btnRetrieveData.Enabled = !show;
            btnRecreate.Enabled = !show;
            btnExport.Enabled = !show;
            btnImport.Enabled = !show;
            cmbTaps.Enabled = !show;

            balanceChartHist.IsBlurVisible = !show;
            balanceChartMW.IsBlurVisible = !show;
            balanceChartV.IsBlurVisible = !show;
            balanceChartZ.IsBlurVisible = !show;
            balanceChartRWI.IsBlurVisible = !show;
            balanceChartRWIeu.IsBlurVisible = !show;
        }

        #endregion

        #region HmiInterface

        public void BindData()
        {
            // It does not uses data from BindData
        }

        #endregion

        #region IView
        public bool Active
        {
            get { return _active; }

            set
            {
                if (_active != value)
                {
                    // Visibility follows Active only when the value changes.
                    _active = Visible = value;
                }
                // The idle clock restarts on every set to true, even when the screen was already
                // active.
                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        public TimeSpan IdleTime
        {
            get
            {
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        public void Unload()
        {
            // Unsubscribe bindings
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);            
        }
        #endregion
        #region Protected Members
        #endregion

        #region Event Handlers
        #region User Interface

        private void Balance_Load(object sender, EventArgs e)
        {
            // The progress state is shown only when online; offline the controls stay enabled
            // while the worker runs.
            ShowHideInProgress(!HmiClient.Instance.IsOffLineMode);
            _worker.RunWorkerAsync();

            // The reserved height is one third of the tab width plus 50. Example: width 900 gives
            // 350, so a root height of 800 leaves 450 for the bottom panel.
            int selectedTabHeaderHeight = tabControl.TabPages[0].Width / 3;
            selectedTabHeaderHeight += 50;

            // set data grid reconds to 60 px with
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Name.StartsWith("colFreq"))
                {
                    col.Width = 100;
                }
                else if (col.Name.StartsWith("colV"))
                {
                    col.Width = 50;
                }
                else
                {
                    col.Width = 60;
                }
            }

            grid.Refresh();

            //bottom panel height, set one time
            var size = new Size(pnlBottom.Width, pnlRoot.Size.Height - selectedTabHeaderHeight);
            // The bottom panel is never shorter than 150 px.
            if (size.Height < 150)
                size.Height = 150;
            pnlBottom.Size = size;
            
        }

        #endregion

        #region Worker Checking performed once useing get latest combination
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowHideInProgress(false);

            if (e.Error != null)
            {
                Logger.Instance.Publish(
                    Priority.High,
                    TimeClient.Instance.DateTimeNow,
                    "HMI.PhaseBalance",
                    e.Error);

                if (e.Error is InvalidOperationException)
                {
                    MessagePopup.Show(Title, Messages.NotAvailableOperationInWebServer);
                }
                else
                {
                    MessagePopup.Show(Title, string.Format(
                        "{0}. {1}",
                        Messages.NoAvailableData,
                        Messages.SeeDiagnostics));
                }
            }
            else
            {
                if (e.Result != null)
                {
                    string[] tableNames = (string[])e.Result;
                    cmbTaps.Items.Clear();
                    // The handler is detached while the list is rebuilt so that clearing and
                    // refilling does not start a data load. It is attached again once the
                    // selection has been restored.
                    cmbTaps.SelectedIndexChanged -= cmbTaps_SelectedIndexChanged;

                    decimal total = 0; // initial total required
                    decimal current = 0; //use to process
                    foreach (var table in tableNames)
                    {
                        var parts = table.Split('|');
                        // Entries are "furnace|reactor|substation" with an optional fourth count
                        // field. "0|0|0" stands for all used taps and is left out of the total.
                        // Example: counts 500, 300 and 200 give 1000.
                        if (parts.Length > 3 && !table.Contains("0|0|0")) total += int.Parse(parts[3]);
                    }
                    // The total is scaled by the percentage in numericUpDown1, so 1000 at the
                    // default 98 becomes 980.
                    total *= (numericUpDown1.Value / 100);

                    foreach (var table in tableNames)
                    {
                        if (table.Contains("0|0|0"))
                        {
                            cmbTaps.Items.Add(new Item(
                                Resources.All + " used taps",
                                "0|0|0"));
                        }
                        else
                        {
                            var parts = table.Split('|');
                            var key = string.Format("{0}|{1}|{2}", parts[0], parts[1], parts[2]);
                            // The bound is checked before the count is added, so the entry that
                            // crosses the total is still listed. Example with total 500 and counts
                            // 500, 300, 200: 0 <= 500 adds the first, 500 <= 500 adds the second,
                            // and 800 > 500 stops there. Entries without a count are always
                            // listed.
                            if (parts.Length <= 3 || (parts.Length > 3 && current <= total))  //return all used taps at least
                            {
                                var desc = string.Format(
                                    Resources.FurnaceTap +
                                    " {0}, " +
                                    Resources.ReactorTap +
                                    " {1}, " +
                                    Resources.SubstationTap +
                                    " {2}",
                                    parts);
                                cmbTaps.Items.Add(new Item(desc, key));
                                if (parts.Length > 3) current += int.Parse(parts[3]);
                            }

                        }

                    }

                    // A saved index beyond the new list is ignored, so the combo keeps no
                    // selection.
                    if (_selectedTapsIdx < cmbTaps.Items.Count)
                    {
                        cmbTaps.SelectedIndex = _selectedTapsIdx;
                    }

                    cmbTaps.SelectedIndexChanged += cmbTaps_SelectedIndexChanged;

                    if (tableNames.Length <= 0)
                    {
                        MessagePopup.Show(Title, "The Phase Balance data is creating." +
                        "This procedure may take several hours.");
                    }

                    // SelectedItem can be null when the list is empty; workerData_DoWork skips
                    // loading for a null argument.
                    _workerData.RunWorkerAsync(cmbTaps.SelectedItem);
                }
                else
                {
                    MessagePopup.Show(Title, string.Format(
                        "{0}. {1}", 
                        Messages.NoAvailableData,
                        Messages.SeeDiagnostics));
                }
            }          
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each check run starts from an empty model, so taps loaded earlier are loaded again.
            _model = RecycleModel(_model);
            // DoWork runs on a pool thread, so the progress state is set through BeginInvoke on
            // the UI thread.
            progressBar.BeginInvoke((MethodInvoker)delegate()
            {
                ShowHideInProgress(true);
            });

            // Throws InvalidOperationException for older servers. The completed handler maps that
            // exception type to the NotAvailableOperationInWebServer message.
            if (WebClient.Instance.WebServerRevision < 25497)
            {
                throw new InvalidOperationException("The Web Server does not support Phase Balance features");
            }

            e.Result = WebClient.Instance.GetBalanceTapCombinations();
        }
        #endregion

        #region Worker Load Data After check
        private void workerData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowHideInProgress(false);
            if (e.Error != null)
            {
                Logger.Instance.Publish(
                    Priority.High,
                    TimeClient.Instance.DateTimeNow,
                    "HMI.PhaseBalance",
                    e.Error);

                if (e.Error is InvalidOperationException)
                {
                    MessagePopup.Show(Title, Messages.NotAvailableOperationInWebServer);
                }
                else
                {
                    MessagePopup.Show(Title, string.Format(
                        "{0}. {1}",
                        Messages.NoAvailableData,
                        Messages.SeeDiagnostics));
                }
            }
            else
            {
                //default combo
                cmbTaps.Focus();
                // WindowsLoadFlag is set only after the first successful load, which turns on
                // chart repaint in BalanceChart_Resize.
                UpdateView();
                WindowsLoadFlag = true;
                GC.Collect();

                //launch again the combobox Change event
                if (cmbTaps.Items.Count > 0)
                {
                    var item = (Item)cmbTaps.SelectedItem;
                    string taps = (string)item.Value;
                    // The list is copied before SelectedTaps is set, so it reflects what was
                    // loaded before this selection.
                    var oldLoaded = new List<string>(_model.GetLoadedTaps());
                    _model.SelectedTaps = taps;
                    if (oldLoaded != null)
                    {
                        if (oldLoaded.Contains(taps))
                        {
                            UpdateView();
                        }
                    }
                }                
            }
        }
        private void workerData_DoWork(object sender, DoWorkEventArgs e)
        {            
            progressBar.BeginInvoke((MethodInvoker)delegate()
            {
                ShowHideInProgress(true);
            });

            // A null argument leaves the model unchanged; this happens when the combo has no
            // selected item.
            if (e.Argument != null)
            {
                Item item = (Item)e.Argument;
                string[] combination = item.Value.ToString().Split('|');

                if (WebClient.Instance.WebServerRevision < 25497)
                {
                    throw new InvalidOperationException("The Web Server does not support Phase Balance features");
                }                

                var table = WebClient.Instance.GetBalanceByTaps(
                    Convert.ToInt32(combination[0], CultureInfo.InvariantCulture), 
                    Convert.ToInt32(combination[1], CultureInfo.InvariantCulture), 
                    Convert.ToInt32(combination[2], CultureInfo.InvariantCulture));
                _model.AddTapsData(table);
                _model.ProcessData();
            }
        }

        

        #endregion

        #region Worker export data and graphics to CSV File

        private void workerExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowHideInProgress(false);

            if (e.Error != null)
            {
                Logger.Instance.Publish(
                    Priority.High,
                    TimeClient.Instance.DateTimeNow,
                    "HMI.PhaseBalance",
                    e.Error);
                MessagePopup.Show(Title, Messages.NoDataToExport);
                return;
            }

            if (e.Result != null)
            {
                var values = e.Result as IDictionary<string, double[]>;
                Util.ExportValues("PhaseBalance", values, false, null);
            }
            GC.Collect();
        }

        private void workerExport_DoWork(object sender, DoWorkEventArgs e)
        {
            progressBar.BeginInvoke((MethodInvoker)delegate()
            {
                ShowHideInProgress(true);
            });
            var tables = WebClient.Instance.GetBalanceTapCombinations();

            // Only combinations not yet in the model are fetched, to avoid downloading loaded taps
            // again.
            var loaded = new List<string>(_model.GetLoadedTaps());
            List<string> load = new List<string>();

            foreach (var t in tables)
            {
                if (!loaded.Contains(t)) load.Add(t);
            }

            Table tableOut = null;
            foreach (var table in load)
            {
                var parts = table.Split('|');
                var result = WebClient.Instance.GetBalanceByTaps(
                    Convert.ToInt32(parts[0], CultureInfo.InvariantCulture),
                    Convert.ToInt32(parts[1], CultureInfo.InvariantCulture),
                    Convert.ToInt32(parts[2], CultureInfo.InvariantCulture));
                if (result != null)
                {
                    if (tableOut != null) result.Union(tableOut);
                    tableOut = result;
                }
            }
            //Loads data, processes it
            _model.AddTapsData(tableOut);
            _model.ProcessData();
            
            // The export runs in the worker thread and hands its table to the completed handler,
            // which writes the file on the UI thread.
            e.Result = _model.DataTable;
        }

        #endregion

        #region Worker import CSV file created earlier
        private void workerImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowHideInProgress(false);

            if (e.Error != null)
            {
                MessagePopup.Show(Title, 
                    string.Format("Error in Parsing file: {0}", e.Error.Message));
                Logger.Instance.Publish(
                    Priority.Critical,
                    TimeClient.Instance.DateTimeNow,
                    "HMI.PhaseBalance",
                    "Error parsing import file",
                    e.Error);
                return;
            }
             if (e.Result != null)
            {
                var taps = e.Result as IList<string>;
                cmbTaps.Items.Clear();
                cmbTaps.SelectedIndexChanged -= cmbTaps_SelectedIndexChanged;
                foreach (var table in taps)
                {
                    if ("0|0|0".Equals(table))
                    {
                        cmbTaps.Items.Add(new Item(
                                Resources.All + " used taps",
                                table));
                    }
                    else 
                    {
                        string description = Resources.FurnaceTap +
                                    " {0}, " +
                                    Resources.ReactorTap +
                                    " {1}, " +
                                    Resources.SubstationTap +
                                    " {2}";
                        var parts = table.Split('|');
                        var desc = string.Format(
                            description, parts);
                        cmbTaps.Items.Add(new Item(desc, table));
                    }
                }

                // After an import the first entry is selected. The handler is attached afterwards,
                // so selecting it does not start a server load.
                _selectedTapsIdx = 0;
                cmbTaps.SelectedIndex = _selectedTapsIdx;
                cmbTaps.SelectedIndexChanged += cmbTaps_SelectedIndexChanged;
                UpdateView();
            }
           
        }
        private void workerImport_DoWork(object sender, DoWorkEventArgs e)
        {

            var file = e.Argument.ToString();

            List<string> cols = new List<string>();
            var table = BalanceService.NewTable;

            progressBar.BeginInvoke((MethodInvoker)delegate()
            {
                ShowHideInProgress(true);
            });            

            using (var f = new System.IO.StreamReader(file))
            {
                // first row with columns names
                string line = f.ReadLine();
                if (line != null)
                {
                    // Empty fields are dropped, so a blank value shifts the following values one
                    // column to the left.
                    var values = line.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // The last header field is not used as a column name.
                    var names = new string[values.Length -1];
                    Array.Copy(values, 0, names, 0, names.Length);
                    cols.AddRange(names);

                    int row = 0;
                    while ((line = f.ReadLine()) != null)
                    {
                        row++;
                        // A line of one character or less ends the import, and any rows after it
                        // are ignored.
                        if (line.Length <= 1)
                        {
                            break;
                        }
                        values = line.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        var dataLine = table.NewDataLine();
                        for (int j = 0; j < cols.Count; j++)
                        {
                            try
                            {
                                if (cols[j].Equals("FurnaceTap") ||
                                    cols[j].Equals("ReactorTap") ||
                                    cols[j].Equals("SubstationTap"))
                                {
                                    dataLine[cols[j]] = Convert.ToInt32(values[j], CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    dataLine[cols[j]] = Convert.ToDouble(values[j], CultureInfo.InvariantCulture);
                                }
                            }
                            catch (Exception err)
                            {
                                // The column name and raw value are wrapped in the exception, and
                                // the completed handler shows that message to the user.
                                throw new ApplicationException("ERROR: column: " + cols[j] + " has an invalid value: " + values[j], err);
                            }
                        }

                        table.Add(dataLine);

                    }
                }
            }
            // The model is replaced only after the whole file has parsed, so a parse error leaves
            // the current model in place.
            _model = RecycleModel(_model);

            _model.AddTapsData(table);
            _model.ProcessData();
            e.Result = new List<string>(_model.GetLoadedTaps());
        }

        #endregion

        #region other UI events
        private void cmbTaps_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (Item)cmbTaps.SelectedItem;
            string taps = (string)item.Value;
            var oldLoaded = new List<string>(_model.GetLoadedTaps());

            _model.SelectedTaps = taps;
            // Taps already in the model are only redrawn; other taps are fetched from the server.
            if (oldLoaded == null || !oldLoaded.Contains(taps))
            {
                ShowHideInProgress(true);
                _workerData.RunWorkerAsync(cmbTaps.SelectedItem);
            } else
            {
                UpdateView();
            }
        }

        private void btnRecreate_Click(object sender, EventArgs e)
        {
            using (var dlg = new ResetBalanceConfirmation())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var res = MessagePopup.Ask(Messages.DisclamerPhaseBalance);
                    if (res == DialogResult.Yes)
                    {
                        ShowHideInProgress(true);
                        // The chosen date is sent as UTC.
                        var success = WebClient.Instance.ResetBalance(
                            TimeClient.Instance.ToUniversalTime(dlg.SelectedDate));
                        if (!success)
                        {
                            MessagePopup.Show(Title, "The Phase Balance Service is in process, Try again later.");
                        }

                        //launch the loader again
                        _worker.RunWorkerAsync();
                        
                    }
                }
            }
        }

        private void balanceChart_CursorChanged(object sender, BalanceCursorEventArg e)
        {
            BalanceChart chart = sender as BalanceChart;
            var charts = new[] { balanceChartMW, balanceChartV, balanceChartZ, balanceChartRWI, balanceChartRWIeu, balanceChartHist };

            if (chart != null)
            {
                // The sending chart's cursor becomes the shared position.
                _cursorsData[e.CursorIdx, 0] = chart.CursorsData[e.CursorIdx, 0];
                _cursorsData[e.CursorIdx, 1] = chart.CursorsData[e.CursorIdx, 1];
                foreach (var c in charts)
                {
                    // The sending chart is skipped because it already shows the new position.
                    if (c != chart)
                    {                        
                        c.SetCursorData(e.CursorIdx, _cursorsData[e.CursorIdx, 0], _cursorsData[e.CursorIdx, 1]);
                    }
                }
                BalanceCoordinate coordinate = _model.GetCoordinateValues(
                    _cursorsData[e.CursorIdx, 0], _cursorsData[e.CursorIdx, 1]);

                _dataSource[e.CursorIdx] = coordinate;
                UpdateGrid();
            }
        }

        private void grid_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only rows 0 and 1 are cursors; the difference row cannot arm a cursor.
            if (e.RowIndex < MaxCursors)
            {
                var charts = new[] { balanceChartMW, balanceChartV, balanceChartZ, balanceChartRWI, balanceChartRWIeu, balanceChartHist };

                foreach (var c in charts)
                {
                    c.SetCursorReady(e.RowIndex);
                } 
            }
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Row 1 is cursor A and row 0 is cursor B, matching the _dataSource order.
                if (e.RowIndex == 1)
                {
                    grid.Rows[e.RowIndex].HeaderCell.Value = Resources.CursorA;
                }
                else if (e.RowIndex == 0)
                {
                    grid.Rows[e.RowIndex].HeaderCell.Value = Resources.CursorB;
                }
                else
                {
                    grid.Rows[e.RowIndex].HeaderCell.Value = Resources.Difference;
                }
            }
        }

        private void btnRetrieveData_Click(object sender, EventArgs e)
        {
            if (_worker.IsBusy)
            {
                MessagePopup.Show(Title, Messages.FeatureNotAvailable);
                return;
            }

            // Clear the cache for GetBalanceTapCombinations Method Soft Refresh
            string cachedKey = WebClientCache.CreateKey("GetBalanceTapCombinations");
            WebClientCache.Instance.Remove(cachedKey);

            //clear cache for GetBalanceByTaps Method - All the Loaded combinations
            var loaded =  new List<string>(_model.GetLoadedTaps());
            
            foreach (var t in loaded)
            {
                var parts = t.Split('|');
                var f = Convert.ToInt32(parts[0], CultureInfo.InvariantCulture);
                var r = Convert.ToInt32(parts[1], CultureInfo.InvariantCulture);
                var s = Convert.ToInt32(parts[2], CultureInfo.InvariantCulture);
                cachedKey = WebClientCache.CreateKey("GetBalanceByTaps", f, r, s);
                WebClientCache.Instance.Remove(cachedKey);
            }

            ShowHideInProgress(true);
            _worker.RunWorkerAsync();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (_model != null)
            {
                if (!_workerExport.IsBusy)
                {
                    _workerExport.RunWorkerAsync();
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.DefaultExt = "csv";
                dlg.Filter = "Comma-separated values File (.csv)|*.csv";
                dlg.Title = Resources.LoadPhaseBalanceData;
                dlg.Multiselect = false;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _workerImport.RunWorkerAsync(dlg.FileName);
                }
            }
        }

        private void grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var rowIdx = e.RowIndex;
            // The difference row is computed; any edit is overwritten with the current X or Y
            // difference.
            if (rowIdx == 2)
            {
                if (grid.EditingControl != null) grid.EditingControl.Text = (e.ColumnIndex == 3) ? _dataSource[2].X.ToString("00.00") : _dataSource[2].Y.ToString("00.00");
                return;
            }

            // _editing is set only when a cell becomes dirty, so leaving a cell without changing
            // it does not move a cursor.
            if (_editing && (e.ColumnIndex == 3 || e.ColumnIndex == 4))
            {
                if (rowIdx == 0 || rowIdx == 1)
                {
                    var cellValue = e.FormattedValue.ToString();
                    var dValue = 0d;

                    if (!Double.TryParse(cellValue, out dValue))
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Values outside 85 to 115 are rejected and the cell stays in edit mode.
                    if (dValue < 85 || dValue > 115)
                    {
                        e.Cancel = true;
                        return;
                    }

                    var selectedRow = (e.RowIndex == 1) ? 1 : 0;
                    // A zero coordinate counts as unset, so the typed value is used for that axis.
                    var currentCoordinateX = (_dataSource[selectedRow].X == 0) ? dValue : _dataSource[selectedRow].X;
                    var currentCoordinateY = (_dataSource[selectedRow].Y == 0) ? dValue : _dataSource[selectedRow].Y;

               
                    var coordinate = _model.GetCoordinateValues(currentCoordinateX, currentCoordinateY);

                    if (e.ColumnIndex == 3)
                    {
                        // The typed value snaps to the nearest data point on the edited axis, and
                        // the editor shows the snapped value.
                        coordinate = _model.FindNearestCoordinateByX(dValue, currentCoordinateY);
                        if (grid.EditingControl != null) grid.EditingControl.Text = coordinate.X.ToString("00.00");                        
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        coordinate = _model.FindNearestCoordinateByY(currentCoordinateX, dValue);
                        if (grid.EditingControl != null) grid.EditingControl.Text = coordinate.Y.ToString("00.00");    
                    }

                    _dataSource[selectedRow] = coordinate;

                    UpdateGrid();

                    // Every chart gets the snapped position so all charts and the grid stay in
                    // step.
                    balanceChartMW.SetCursorData(selectedRow, coordinate.X, coordinate.Y);
                    balanceChartV.SetCursorData(selectedRow, coordinate.X, coordinate.Y);
                    balanceChartZ.SetCursorData(selectedRow, coordinate.X, coordinate.Y);
                    balanceChartRWI.SetCursorData(selectedRow, coordinate.X, coordinate.Y);
                    balanceChartRWIeu.SetCursorData(selectedRow, coordinate.X, coordinate.Y);
                    balanceChartHist.SetCursorData(selectedRow, coordinate.X, coordinate.Y);

                    _editing = false;

                }
            }
        }

        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            _editing = true;
        }

        private void BalanceChart_Resize(object sender, EventArgs e)
        {
            // Resizes during layout before the first data load are ignored.
            if (WindowsLoadFlag)
            {
                var chart = (BalanceChart)sender;
                chart.Invalidate();
                chart.Update();
            }        
        }

        private void customButton1_Click(object sender, EventArgs e)
        {
            _worker.RunWorkerAsync();
        }        

        private void pnlTop_Click(object sender, EventArgs e)
        {
            // A Shift+click on the top panel shows or hides the percentage box and the extra
            // reload button.
            if (ModifierKeys == Keys.Shift)
            {
                numericUpDown1.Visible = customButton1.Visible = !numericUpDown1.Visible;
            }
        }

        #endregion

        #region HmiClient Notification
      
        
        #endregion
        #region Overrides
        #endregion

        #endregion

        
    }
}
