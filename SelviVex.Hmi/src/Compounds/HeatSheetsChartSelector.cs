/*
 * Lets the user pick a date range, fetches that range's heat reports from the web server on a
 * worker thread, and lists them in a grid with a tick box on each row. The range buttons and the
 * retrieve button compute a universal-time range into _fromDate and _toDate, clear the grid and
 * start LoadHeats, which parses the XML reply and adds rows through Invoke. When LoadHeats ends,
 * ValidateGridCheckBoxes re-reads the ticks. Ticked rows drive the heat chart, which skips
 * unticked heats, and the three analysis buttons, which share GetSourceImpedanceAsync. A row's
 * button cell starts LoadRawData, and the shared two-second helper reports back through its Update
 * and Ready events, while four flags coordinate the threads and the cancel paths.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using SYNOLIO.CommonUtilities;

using SelviVex.Data;
using SelviVex.Data.Entities;
using SelviVex.Model;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;


using Kernel.Message;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using SelviVex.Diagnostics;

#endregion

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// User control that lists heat reports for a chosen date range. Ticked rows feed the heat
    /// chart and the three analysis buttons, and the button column of a row loads that heat's
    /// two-second raw data on a worker thread.
    /// </summary>
    public class HeatSheetsChartSelector : UserControl
    {
        #region Attributes

        /// <summary>
        /// Placeholder range until a date-range button runs. Once a range is chosen, both fields
        /// hold universal time.
        /// </summary>
        private DateTime _fromDate = DateTime.UtcNow.AddDays(-1);
        /// <summary>
        /// The end sits one second before a day boundary, so the range takes in the whole last day.
        /// </summary>
        private DateTime _toDate = DateTime.UtcNow.AddDays(1).AddSeconds(-1);

        /// <summary>
        /// Thread that runs LoadHeats. Both cancel paths join it and set it to null. A thread that
        /// has already finished stays referenced until the next range click replaces it.
        /// </summary>
        private Thread _loadHeats;
        /// <summary>
        /// Thread that runs LoadRawData. A grid button click sets it, and btnCancel_Click or
        /// ForceCancel drops it after joining.
        /// </summary>
        private Thread _loadHeatData;

        /// <summary>
        /// Holds the grid row whose raw data is being loaded. -1 means no row, and LoadRawData then
        /// does nothing.
        /// </summary>
        private int _rawDataIndex = -1;
        /// <summary>
        /// Set when a raw-data load is interrupted or the control is force-cancelled. While it is
        /// true, TwoSecondHeatSheetDataReady ignores the result, so no viewer opens after a cancel.
        /// </summary>
        private bool _forceCancel;

        /// <summary>
        /// True while LoadHeats runs. Date-range and retrieve clicks are ignored during that time,
        /// and ValidateGridCheckBoxes skips its scan of the grid.
        /// </summary>
        private bool _retrievingHeatSheets;
        /// <summary>
        /// True while one heat's raw data is loading. Further raw-data clicks are ignored until it
        /// is false again.
        /// </summary>
        private bool _retrievingHeatRaw;

        /// <summary>
        /// Only a raw-data request from the grid opens the event log viewer. Other deliveries from
        /// the shared helper only hide the status widgets.
        /// </summary>
        private bool _eventLogViewerExpected;

        private List<SourceImpedance> _heatSourceImpedanceList = new List<SourceImpedance>();
        /// <summary>
        /// Holds the heat series and skip list that the heat chart reads. It is cleared before each
        /// load. LoadHeats adds the queried interval to it, and btnChartSelectedHeats_Click adds
        /// the skips and the interval again before handing it to the viewer.
        /// </summary>
        private HeatSheetManager _heatSheetManager = new HeatSheetManager();
        private string _allHeatSheetsXML = string.Empty;
        /// <summary>
        /// This check box lives inside the grid and overlays a column header cell. It is not a grid
        /// column, so it has to be moved and resized by hand whenever the header geometry changes.
        /// </summary>
        private CheckBox ckbCheckAll = new CheckBox();

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the designer controls. Then, only at run time, it subscribes to the shared
        /// two-second helper, places the header check box, and sets the method each analysis button
        /// passes to its worker.
        /// </summary>
        public HeatSheetsChartSelector()
        {
            InitializeComponent();

            // In the designer the runtime singletons below are not available, so everything after
            // this point is skipped there.
            if (DesignMode)
            {
                return;
            }

            // Enables charting only if the manager already holds heat numbers. The Load handler
            // disables the button again before the first load.
            btnChartSelectedHeats.Enabled = _heatSheetManager.HeatNumberSerie.Items.Length != 0;
            // The "n" format adds group separators and the culture's default decimals, so 1234
            // shows as 1,234.00 in a culture with two decimals. After a load, LoadHeats overwrites
            // this with a plain integer string.
            lblHeatsCount.Text = _heatSheetManager.HeatNumberSerie.Items.Length.ToString("n");
            lblSelectionInfo.Text = Resources.RetrievedHeats;
            // These are singleton events that can fire from a worker thread. Both handlers marshal
            // to the UI thread before touching controls.
            TwoSecondHeatSheetHelper.Instance.TwoSecondHeatSheetDataReady += TwoSecondHeatSheetDataReady;
            TwoSecondHeatSheetHelper.Instance.TwoSecondHeatSheetDataUpdate += TwoSecondHeatSheetDataUpdate;

            // The check box takes the size and place of the header cell at this moment.
            // pnlMainContent_SizeChanged, dataGridView1_ColumnWidthChanged and the end of
            // LoadHeats set it again.
            System.Drawing.Rectangle headerRect = dataGridView1.GetCellDisplayRectangle(1, -1, true);
            // With AutoSize off, the box keeps the header cell's size instead of shrinking to fit
            // its glyph.
            ckbCheckAll.AutoSize = false;
            ckbCheckAll.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The header cell stays visible around the centred tick mark.
            ckbCheckAll.BackColor = System.Drawing.Color.Transparent;
            ckbCheckAll.Size = new System.Drawing.Size(headerRect.Width, headerRect.Height);
            ckbCheckAll.Location = headerRect.Location;
            // It stays hidden until a load returns at least one row.
            ckbCheckAll.Visible = false;
            // Click is used rather than CheckedChanged. Programmatic Checked changes made by
            // ValidateGridCheckBoxes therefore do not copy the state back into every row.
            ckbCheckAll.Click += ckbCheckAll_Click;
            // The box is a child of the grid, so the header rectangles from
            // GetCellDisplayRectangle, which are in grid coordinates, can be used directly as its
            // Location.
            dataGridView1.Controls.Add(ckbCheckAll);

            // All three analysis buttons share GetSourceImpedanceAsync. The ActionArgument set
            // here is what arrives as e.Argument and picks the method the server applies.
            btnSourceImpedance.ActionArgument = PrimarySCMethod.SourceImpedance;
            btnReactivePower.ActionArgument = PrimarySCMethod.ReactivePower;
            btnRelativeVoltage.ActionArgument = PrimarySCMethod.RelativeVoltage;
        }

        #endregion

        #region Events

        /// <summary>
        /// Each time the control loads it starts from an empty grid and then retrieves
        /// month-to-date heats through the same path as a user click.
        /// </summary>
        private void HeatSheetsChartSelector_Load(object sender, EventArgs e)
        {
            // Load also runs when the designer hosts the control, so the run-time work is skipped
            // there as well.
            if (DesignMode)
            {
                return;
            }

            // The old row index and series are dropped, so nothing from a previous showing of the
            // control is used by the automatic load below.
            _rawDataIndex = -1;
            _heatSheetManager.ClearSeries();
            btnChartSelectedHeats.Enabled = false;
            dataGridView1.Rows.Clear();

            // Shown now so the user can stop the month-to-date load that the next line starts.
            btnCancel.Visible = true;

            // PerformClick enters OneClickButton_Click with the MTD tag. That handler computes the
            // range, marks the month button as selected, and starts LoadHeats.
            this.btnMonth.PerformClick();
        }

        /// <summary>
        /// Copies the header box state into every row, then recomputes the button states from the
        /// rows.
        /// </summary>
        private void ckbCheckAll_Click(object sender, EventArgs e)
        {
            // Writes boxed bool values, which the casts in CellClick, ValidateGridCheckBoxes and
            // GetSourceImpedanceAsync depend on.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                row.Cells["colCheckBox"].Value = ckbCheckAll.Checked;
            }
            // With rows present, the header box ends up matching the click. With no rows it is set
            // to checked, but the box is hidden then.
            ValidateGridCheckBoxes();
        }

        /// <summary>
        /// Mirrors the helper's status text and progress onto the status bar. BeginInvoke is used
        /// because the event may come from the loading thread.
        /// </summary>
        private void TwoSecondHeatSheetDataUpdate(object sender, EventArgs args)
        {
            // The values are read inside the delegate on the UI thread. The status shown is
            // therefore the helper's state when the delegate runs, not when the event fired.
            MethodInvoker action = () =>
            {
                lblCurrentStatus.Text = TwoSecondHeatSheetHelper.Instance.CurrentStatus;
                progressBar.Value = TwoSecondHeatSheetHelper.Instance.CurrentProgress;
            };

            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so the helper's thread is not held up by the UI.
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Called when the shared two-second helper has finished. Because the helper is a
        /// singleton, this also fires for loads this control did not start.
        /// </summary>
        private void TwoSecondHeatSheetDataReady(object sender, EventArgs args)
        {
            // An interrupted or force-cancelled load must not open a viewer or touch the UI.
            if (_forceCancel)
            {
                return;
            }
            // The cancel check above runs on the caller's thread. Everything below runs on the UI
            // thread.
            MethodInvoker action = () =>
            {
                progressBar.Visible = false;
                progressBar.Value = 0;
                lblCurrentStatus.Visible = false;
                lblCurrentStatus.Text = string.Empty;
                btnCancel.Visible = false;
                pnlStatus.Visible = false;
                pnlRoot.HideWait();

                // The flag is cleared before the viewer opens, so a second delivery for the same
                // load cannot open a second viewer.
                if (_eventLogViewerExpected)
                {
                    _eventLogViewerExpected = false;

                    // An empty time-stamp series means the heat has no two-second samples. The
                    // user gets a message instead of an empty chart.
                    if (TwoSecondHeatSheetModel.Instance.TimeStampSerie.Items.Length == 0)
                    {
                        MessagePopup.Show(Messages.NoAvailableData);
                    }
                    else
                    {
                        // The viewer reads the shared two-second model and is given the series
                        // names I, V, Z and RegulatorOut.
                        var logViewer = new EventLogViewer(TwoSecondHeatSheetModel.Instance, ChartModelType.TwoSecondHeatSheets, new[] { "I", "V", "Z", "RegulatorOut" });
                        logViewer.Show();
                    }
                }

                // This is cleared last, on the UI thread, so a new raw-data click is accepted only
                // after this load's UI work is done.
                _retrievingHeatRaw = false;
            };

            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Clears all state from the previous range, then starts LoadHeats on a new thread.
        /// </summary>
        private void btnRetrieveHeats_Click(object sender, EventArgs e)
        {
            // Another LoadHeats is still adding rows to this grid, so a second one is not started.
            if (_retrievingHeatSheets)
            {
                return;
            }

            _heatSheetManager.ClearSeries();
            _rawDataIndex = -1;
            // Hidden until LoadHeats finds at least one row.
            ckbCheckAll.Visible = false;

            _heatSheetManager.ClearSeries();
            btnChartSelectedHeats.Enabled = false;
            // The analysis buttons stay off until ValidateGridCheckBoxes finds a ticked row at the
            // end of the load.
            btnRelativeVoltage.Enabled = btnReactivePower.Enabled = btnSourceImpedance.Enabled = false;
            dataGridView1.Rows.Clear();
            // Set on the UI thread before the worker starts, so range clicks return at once from
            // this point on.
            _retrievingHeatSheets = true;

            // Pushes the end forward to the last second of its day. For example, a 00:00:00 end
            // becomes 23:59:59 of the same day.
            _toDate = _toDate.AddDays(1).AddSeconds(-1);
            // From here on the range is kept in universal time. The custom dialog converts it back
            // to local time before showing it.
            _fromDate = TimeClient.Instance.ToUniversalTime(_fromDate);
            _toDate = TimeClient.Instance.ToUniversalTime(_toDate);

            // A new Thread is created for every retrieve, and the earlier reference is replaced.
            _loadHeats = new Thread(LoadHeats);
            _loadHeats.Start();

            btnCancel.Visible = true;
        }

        /// <summary>
        /// Wired to the root panel's SizeChanged event. It keeps the header check box over the
        /// check box column's header as the layout resizes the grid.
        /// </summary>
        private void pnlMainContent_SizeChanged(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Row -1 is the column header row. With true, the rectangle is clipped to the visible
            // part, and a column that is scrolled out of view yields an empty rectangle.
            System.Drawing.Rectangle headerRect = dataGridView1.GetCellDisplayRectangle(0, -1, true);
            ckbCheckAll.Size = new System.Drawing.Size(headerRect.Width, headerRect.Height);
            ckbCheckAll.Location = headerRect.Location;
        }

        /// <summary>
        /// Stops whichever worker is running. Interrupt only takes effect when the thread blocks,
        /// and Join waits at most one second before the reference is dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The status widgets are hidden first, so they disappear even when no worker is
            // running.
            progressBar.Visible = false;
            lblCurrentStatus.Text = string.Empty;
            lblCurrentStatus.Visible = false;

            if (_loadHeats != null)
            {
                // LoadHeats catches the interruption itself and clears the grid through an invoke
                // before it returns.
                _loadHeats.Interrupt();
                _loadHeats.Join(1000);
                _loadHeats = null;

                // Only a heat-list load that is still running leaves a partial grid, so only then
                // is the grid cleared.
                if (_retrievingHeatSheets)
                {
                    _heatSheetManager.ClearSeries();
                    btnChartSelectedHeats.Enabled = false;
                    _retrievingHeatSheets = false;
                    dataGridView1.Rows.Clear();
                    btnChartSelectedHeats.Enabled = false;
                }
            }

            if (_loadHeatData != null)
            {
                // LoadRawData catches the interruption, clears its busy flag and sets
                // _forceCancel, so a late ready event is ignored.
                _loadHeatData.Interrupt();
                _loadHeatData.Join(1000);
                _loadHeatData = null;

                // Drops whatever two-second series was partly filled.
                TwoSecondHeatSheetModel.Instance.ClearSeries();
            }

            btnCancel.Visible = false;
        }

        /// <summary>
        /// Shared handler for every date-range button. The button's Tag picks the range and its
        /// Text picks the title. The custom button opens a dialog instead.
        /// </summary>
        private void OneClickButton_Click(object sender, EventArgs e)
        {
            // While a heat-list load is running, the click changes neither the selected button nor
            // the range.
            if (_retrievingHeatSheets)
            {
                return;
            }

            try
            {

                // Resets every range button to its normal look. The custom button is skipped
                // because it is shown or hidden separately.
                foreach (Control c in pnlDateRanges.Controls)
                {
                    // Controls in the panel that are not CustomButton come out of the as-cast as
                    // null and are left alone.
                    var button = c as CustomButton;

                    if (button != null && button != btnCustom)
                    {
                        button.VisualStyle = ButtonStyle.PrimaryVisible;
                    }
                }

                // sender is the clicked button, or btnMonth when this is reached through
                // PerformClick in the Load handler.
                var cB = sender as CustomButton;

                if (cB == btnCustom)
                {
                    // The dialog edits the range in local time, because the stored fields are in
                    // universal time.
                    var dialog = DateRangeSelector.Select(
                            TimeClient.Instance.ToLocalTime(_fromDate),
                            TimeClient.Instance.ToLocalTime(_toDate));

                    // When the dialog is cancelled, the range and the grid are left as they were
                    // and no load starts.
                    if (dialog.DialogResult != DialogResult.OK)
                    {
                        return;
                    }

                    // The dialog's dates are taken as local time here and converted to universal
                    // time after the branch, like the preset ranges.
                    btnCustom.VisualStyle = ButtonStyle.PrimarySelected;
                    _fromDate = dialog.FromDate;
                    _toDate = dialog.ToDate;
                }
                else
                {
                    // A preset range hides the custom button and marks only the clicked button as
                    // selected.
                    btnCustom.VisualStyle = ButtonStyle.PrimaryHidden;
                    cB.VisualStyle = ButtonStyle.PrimarySelected;

                    // The title is chosen by matching the button's text against localized
                    // resources. Buttons whose text matches none of these four keep the current
                    // title.
                    if (cB.Text == Resources.Today)
                    {
                        gpbHeatsTitle.Title = Resources.TodayHeats;
                    }
                    else if (cB.Text == Resources.WTD)
                    {
                        gpbHeatsTitle.Title = Resources.WTDHeats;
                    }
                    else if (cB.Text == Resources.MTD)
                    {
                        gpbHeatsTitle.Title = Resources.MTDHeats;
                    }
                    else if (cB.Text == Resources.YTD)
                    {
                        gpbHeatsTitle.Title = Resources.YTDHeats;
                    }
                    
                    // The cases below work in plant local time. Each one sets the start and end,
                    // and both are converted to universal time after the switch.
                    switch (cB.Tag.ToString())
                    {
                        case "Today":
                            DateTime nowToday = TimeClient.Instance.DateTimeNow;
                            // TruncateToday drops the time of day. DateToCustomerDate then maps
                            // that date to the start of the plant's day.
                            DateTime dtToday = TruncateToday(nowToday);
                            _fromDate = Util.DateToCustomerDate(dtToday);
                            // Today runs from the start of the plant's day up to this moment.
                            _toDate = nowToday;
                            break;
                        // For example, if the plant day starts at 06:00, this range runs from
                        // 06:00 yesterday to 06:00 today.
                        case "Yesterday":
                            DateTime nowYesterday = TruncateToday(TimeClient.Instance.DateTimeNow);
                            DateTime dtDCYesterday = Util.DateToCustomerDate(nowYesterday);
                            _fromDate = dtDCYesterday.AddDays(-1);
                            _toDate = dtDCYesterday;
                            break;
                        case "WTD":
                            DateTime actW = TimeClient.Instance.DateTimeNow;
                            DateTime DTActualDayW = TruncateToday(actW);
                            DateTime dtDCActual = Util.DateToCustomerDate(DTActualDayW);
                            // Counts the days since the configured first day of the week. With
                            // Wednesday (3) and a Monday start (1), (3 - 1 + 7) % 7 = 2. With
                            // Sunday (0) and a Monday start, the result is 6. Adding 7 before the
                            // modulo keeps the result in 0..6.
                            int DayDifferenceW = (((int) actW.DayOfWeek - (int) ModelManager.Instance.CustomerWeekStartDay) + 7) % 7;
                            // Continuing the Wednesday example, the range starts two days back, on
                            // Monday at the plant day start, and runs to now.
                            _fromDate = dtDCActual.AddDays(-DayDifferenceW);
                            _toDate = actW;
                            break;
                        case "MTD":
                            DateTime nowMTD = TimeClient.Instance.DateTimeNow;
                            // The first day of the current month, before it is shifted to the
                            // plant's day start.
                            DateTime dtMTD = new DateTime(nowMTD.Year, nowMTD.Month, 1);
                            _fromDate = Util.DateToCustomerDate(dtMTD);
                            _toDate = nowMTD;
                            break;
                        case "YTD":
                            // From the plant day start on 1 January of the current year up to now.
                            DateTime nowYTD = TimeClient.Instance.DateTimeNow;
                            DateTime dtYTD = new DateTime(nowYTD.Year, 1, 1);
                            _fromDate = Util.DateToCustomerDate(dtYTD);
                            _toDate = nowYTD;
                            break;
                        // Last week is the seven days that end where the current week starts.
                        case "LW":
                            // For example, on a Wednesday with a Monday week start, dtLW is this
                            // Monday at the plant day start. The range then runs from the Monday
                            // before to this Monday.
                            DateTime actLW = TimeClient.Instance.DateTimeNow;
                            DateTime DTActualDayLW = TruncateToday(actLW);
                            DateTime dtDCActualLW = Util.DateToCustomerDate(DTActualDayLW);
                            int DayDifferenceLW = (((int) actLW.DayOfWeek - (int) ModelManager.Instance.CustomerWeekStartDay) + 7) % 7;
                            DateTime dtLW = dtDCActualLW.AddDays(-DayDifferenceLW);
                            _fromDate = dtLW.AddDays(-7);
                            _toDate = dtLW;
                            break;
                        case "LM":
                            DateTime nowLM = TimeClient.Instance.DateTimeNow;
                            DateTime dtLM = new DateTime(nowLM.Year, nowLM.Month, 1);
                            // dtDCLM is the first of the current month, moved to the plant day
                            // start. Last month ends there.
                            DateTime dtDCLM = Util.DateToCustomerDate(dtLM);

                            // Year and month are taken from the shifted value dtDCLM, not from
                            // nowLM.
                            int yearLM = dtDCLM.Year;
                            // In January, month - 1 would be 0, which DateTime rejects, so the
                            // previous month becomes December of the previous year.
                            int monthLM = dtDCLM.Month - 1;

                            if (dtDCLM.Month == 1)
                            {
                                yearLM = dtDCLM.Year - 1;
                                monthLM = 12;
                            }

                            // For example, in March monthLM is 2, so the range runs from 1
                            // February to 1 March, each at the plant day start. In January it runs
                            // from 1 December of the prior year to 1 January.
                            _fromDate = Util.DateToCustomerDate(new DateTime(yearLM, monthLM, 1));
                            _toDate = dtDCLM;
                            break;
                        case "LY":
                            DateTime nowLY = TimeClient.Instance.DateTimeNow;
                            DateTime dtLY = new DateTime(nowLY.Year, 1, 1);
                            DateTime dtDCLY = Util.DateToCustomerDate(dtLY);
                            // The range runs from the start of last year to the start of this
                            // year.
                            _fromDate = dtDCLY.AddYears(-1);
                            _toDate = dtDCLY;
                            break;
                            
                        // The rolling ranges below are measured from the current time and are not
                        // aligned to day boundaries.
                        case "24H":
                            var now24H = TimeClient.Instance.DateTimeNow;
                            // Twenty-four hours back from the current plant local time.
                            _fromDate = now24H.AddHours(-24);
                            _toDate = now24H;
                            break;
                        case "7D":
                            var now7D = TimeClient.Instance.DateTimeNow;
                            // Seven times 24 hours back from now, not from a day start.
                            _fromDate = now7D.AddDays(-7);
                            _toDate = now7D;
                            break;
                        case "30D":
                            var now30D = TimeClient.Instance.DateTimeNow;
                            // Thirty days back from now. Months of different length do not change
                            // it.
                            _fromDate = now30D.AddDays(-30);
                            _toDate = now30D;
                            break;

                    }
                }

                // Every range is stored in universal time. LoadHeats, the chart and the analyses
                // all read these fields.
                _fromDate = TimeClient.Instance.ToUniversalTime(_fromDate);
                _toDate = TimeClient.Instance.ToUniversalTime(_toDate);

                _heatSheetManager.ClearSeries();
                // Cleared so that no row index from the old grid reaches LoadRawData.
                _rawDataIndex = -1;
                ckbCheckAll.Visible = false;

                _heatSheetManager.ClearSeries();
                btnChartSelectedHeats.Enabled = false;
                btnRelativeVoltage.Enabled = btnReactivePower.Enabled = btnSourceImpedance.Enabled = false;
                dataGridView1.Rows.Clear();
                // This is set before the thread starts, so a second click that arrives before
                // LoadHeats begins is still ignored.
                _retrievingHeatSheets = true;
            }
            catch (Exception ex)
            {
                // If a range calculation throws, the user sees an error popup and the exception is
                // logged with the button resource as its source.
                MessagePopup.Show(Messages.ErrorCalculatingDataRanges, MessagePopupIcon.ERROR);
                SelviVex.Diagnostics.Logger.Instance.Publish(
                    Priority.Error,
                    TimeClient.Instance.DateTimeNow,
                    Messages.ErrorCalculateDateRanges,
                    Resources.OneClickButton,
                    ex);
            }

            // This is reached after a normal pass and after the catch. Only the returns inside the
            // try skip starting the worker.
            _loadHeats = new Thread(LoadHeats);
            _loadHeats.Start();
            btnCancel.Visible = true;
        }

        /// <summary>
        /// When not every row is ticked, each unticked heat is registered as a skip, using the Id
        /// and StartTime from the row's stored XML. The chart then covers the whole range minus
        /// those heats.
        /// </summary>
        private void btnChartSelectedHeats_Click(object sender, EventArgs e)
        {
            // ValidateGridCheckBoxes leaves the header box checked only when every row is ticked.
            // In that case there is nothing to skip.
            if (!ckbCheckAll.Checked)
            {
                // One document serves as the factory for every row node parsed below.
                XmlDocument document = new XmlDocument();

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Grid cells hold boxed bool values, because LoadHeats adds every row with
                    // true.
                    if (!(bool)row.Cells["colCheckBox"].Value)
                    {
                        // The xmlDefinition cell holds the OuterXml of the heat sheet element that
                        // LoadHeats stored for this row.
                        string dataHeatSheet = (string)row.Cells["xmlDefinition"].Value;
                        var stringReader = new StringReader(dataHeatSheet);
                        var xmlReader = new XmlTextReader(stringReader);
                        // ReadNode on the fresh reader returns that single element, with its
                        // attributes.
                        XmlNode node = document.ReadNode(xmlReader);
                        // StartTime is parsed with the same exact pattern LoadHeats uses, so the
                        // skip key matches the loaded heats.
                        DateTime startTime = DateTime.ParseExact(
                            node.Attributes["StartTime"].Value, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        long heatId = Convert.ToInt64(node.Attributes["Id"].Value);
                        // The id and start time together form the skip key.
                        _heatSheetManager.AddHeatsToSkip(heatId, startTime);
                    }
                }
            }

            // The viewer gets the whole range, and the manager leaves out the heats registered as
            // skips.
            _heatSheetManager.AddHeatSheetsInterval(_fromDate, _toDate);
            var heatLogViewer = new EventLogViewer(_heatSheetManager, ChartModelType.HeatSheet, new[] { "PowerOn", "TapToTap", "EnergyPerHeat" });
            // Shown with the main screen passed as its owner.
            heatLogViewer.Show(ScreenManager.Instance.MainScreen);
        }

        /// <summary>
        /// Shows the result of the tap-ratio analysis. Any error from the worker is logged and
        /// reported, and no dialog opens.
        /// </summary>
        private void bgwSourceImpedance_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when the worker threw, for example when a server field could not be
            // converted.
            if (e.Error != null)
            {
                Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow, e.Error);
                MessagePopup.Show(btnSourceImpedance.Text, Messages.UnexpectedError);
            }
            else
            {
                // The result is the list sorted by heat id that GetSourceImpedanceAsync set.
                List<SourceImpedance> sourceImpedanceList = (List<SourceImpedance>)e.Result;

                // A null or empty list means no ticked heat had a server line. Both cases show the
                // no-data message.
                if (sourceImpedanceList == null || sourceImpedanceList.Count <= 0)
                {
                    MessagePopup.Show(btnSourceImpedance.Text, Messages.NoAvailableData);
                }
                else
                {
                    // The dialog is given the button's text and the method that matches this
                    // button.
                    HeatSheetsSourceImpedance dialog = new HeatSheetsSourceImpedance(btnSourceImpedance.Text, PrimarySCMethod.SourceImpedance);

                    // The dialog receives the same universal-time range that was used for the
                    // query.
                    dialog.FromDate = _fromDate;
                    dialog.ToDate = _toDate;
                    dialog.SourceImpedanceList = sourceImpedanceList;

                    dialog.Show();
                }
            }
        }

        /// <summary>
        /// Same handling as the source impedance result, but for the voltage method.
        /// </summary>
        private void bgwReactivePower_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow, e.Error);
                MessagePopup.Show(btnReactivePower.Text, Messages.UnexpectedError);
            }
            else
            {
                List<SourceImpedance> sourceImpedanceList = (List<SourceImpedance>)e.Result;

                if (sourceImpedanceList == null || sourceImpedanceList.Count <= 0)
                {
                    MessagePopup.Show(btnReactivePower.Text, Messages.NoAvailableData);
                }
                else
                {
                    // Same dialog type as the source impedance result, but given the reactive
                    // power method.
                    HeatSheetsSourceImpedance dialog = new HeatSheetsSourceImpedance(btnReactivePower.Text, PrimarySCMethod.ReactivePower);

                    dialog.FromDate = _fromDate;
                    dialog.ToDate = _toDate;
                    dialog.SourceImpedanceList = sourceImpedanceList;

                    dialog.Show();
                }
            }
        }

        /// <summary>
        /// Same handling again for the formula method. The result opens the relative voltage
        /// dialog.
        /// </summary>
        private void bgwRelativeVoltage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow, e.Error);
                MessagePopup.Show(btnRelativeVoltage.Text, Messages.UnexpectedError);
            }
            else
            {
                List<SourceImpedance> sourceImpedanceList = (List<SourceImpedance>)e.Result;

                if (sourceImpedanceList == null || sourceImpedanceList.Count <= 0)
                {
                    MessagePopup.Show(btnRelativeVoltage.Text, Messages.NoAvailableData);
                }
                else
                {
                    // This dialog takes no text or method. Only the range and the list are set.
                    HeatSheetsRelativeVoltage dialog = new HeatSheetsRelativeVoltage();

                    dialog.FromDate = _fromDate;
                    dialog.ToDate = _toDate;
                    dialog.SourceImpedanceList = sourceImpedanceList;

                    dialog.Show();
                }
            }
        }

        /// <summary>
        /// Handles clicks on row cells. Header clicks (row -1) and columns other than the check box
        /// and button columns are ignored.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Columns are looked up by name, so a change to the column order does not change which
            // clicks are handled.
            if (e.ColumnIndex != dataGridView1.Columns["colSelect"].Index &&
                e.ColumnIndex != dataGridView1.Columns["colCheckBox"].Index)
            {
                return;
            }

            // The check box column is read-only, so a click does not change it. The value is
            // flipped here by hand.
            if (e.ColumnIndex == dataGridView1.Columns["colCheckBox"].Index)
            {
                // The cast relies on the cell holding a bool, which is true for every row
                // LoadHeats adds.
                dataGridView1["colCheckBox", e.RowIndex].Value = !((bool)(dataGridView1["colCheckBox", e.RowIndex].Value));
                ValidateGridCheckBoxes();
            }
            else
            {
                // Only one raw-data load may run at a time.
                if (_retrievingHeatRaw)
                {
                    // A second click during a load does nothing. It neither shows nor resets the
                    // status bar.
                    return;
                }
                lblCurrentStatus.Visible = true;
                lblCurrentStatus.Text = string.Empty;
                progressBar.Visible = true;
                progressBar.Value = 0;
                btnCancel.Visible = true;
                // Saved before the thread starts, so LoadRawData can find the row when it runs.
                _rawDataIndex = e.RowIndex;
                // Clears any earlier cancel, so this load's ready event is handled.
                _forceCancel = false;
                _eventLogViewerExpected = true;

                _loadHeatData = new Thread(LoadRawData);
                // The load runs on a single-threaded apartment thread.
                _loadHeatData.SetApartmentState(ApartmentState.STA);
                // The thread runs LoadRawData, which reads the saved row and hands the heat to the
                // shared helper.
                _loadHeatData.Start();
            }
        }

        /// <summary>
        /// Keeps the header check box over column 0 when a column is resized. With Fill column
        /// sizing, resizing one column can move the others too.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            System.Drawing.Rectangle headerRect = dataGridView1.GetCellDisplayRectangle(0, -1, true);
            ckbCheckAll.Size = new System.Drawing.Size(headerRect.Width, headerRect.Height);
            ckbCheckAll.Location = headerRect.Location;
        }

        #endregion

        #region Async Methods

        /// <summary>
        /// Runs off the UI thread for the analysis buttons. It asks the server for every heat in
        /// the range, keeps the lines whose heat id matches a ticked row, and returns them sorted
        /// by heat id. When the server is not connected it returns an empty list.
        /// </summary>
        private void GetSourceImpedanceAsync(object sender, DoWorkEventArgs e)
        {
            // InitializeComponent sets ActionArgument to null, and the constructor then sets each
            // button's method. The constructor's value is what arrives here.
            PrimarySCMethod primarySCMethod = (PrimarySCMethod)e.Argument;
            // The list starts empty, so a disconnected server yields an empty result and the
            // no-data message.
            List<SourceImpedance> sourceImpedanceList = new List<SourceImpedance>();

            if (WebClient.Instance.Connected)
            {
                // This worker waits for the server's table for the universal-time range.
                Table sourceImpedanceTable = WebClient.Instance.GetSourceImpedanceTable(primarySCMethod, _fromDate, _toDate);
                foreach (DataLine line in sourceImpedanceTable)
                {
                    SourceImpedance sourceImpedance = new SourceImpedance();
                    // HeatNumber becomes the numeric id that is compared with the ticked rows
                    // below.
                    sourceImpedance.HeatId = Convert.ToInt64(line["HeatNumber"]);
                    // The server's start and end times are taken as UTC and then shown in plant
                    // local time.
                    sourceImpedance.HeatStartTime = TimeClient.Instance.ToLocalTime(DateTime.SpecifyKind(Convert.ToDateTime(line["UtcStartTime"]), DateTimeKind.Utc));
                    sourceImpedance.HeatEndTime = TimeClient.Instance.ToLocalTime(DateTime.SpecifyKind(Convert.ToDateTime(line["UtcEndTime"]), DateTimeKind.Utc));
                    sourceImpedance.SubstationTap = Convert.ToDouble(line["SubstationTap"]);
                    sourceImpedance.FurnaceTap = Convert.ToDouble(line["FurnaceTap"]);
                    sourceImpedance.ReactorTap = Convert.ToDouble(line["ReactorTap"]);
                    sourceImpedance.ControlledPriV = Convert.ToDouble(line["ControlledPriV"]);
                    sourceImpedance.ZSys = Convert.ToDouble(line["ZSys"]);
                    sourceImpedance.ISaturation = Convert.ToDouble(line["ISaturation"]);
                    sourceImpedance.IShortCircuit = Convert.ToDouble(line["IShortCircuit"]);
                    sourceImpedance.MVAscPlant = Convert.ToDouble(line["MVAscPlant"]);
                    sourceImpedance.MVAscPCC = Convert.ToDouble(line["MVAscPCC"]);
                    sourceImpedance.R2 = Convert.ToDouble(line["R2"]);
                    sourceImpedance.NumberOfSamples = Convert.ToDouble(line["NumberOfSamples"]);
                    sourceImpedance.OtherLoads = Convert.ToDouble(line["OtherLoads"]);

                    // Each server line is checked against every ticked row. The break stops at the
                    // first match, so one line is added at most once.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if ((bool)row.Cells["colCheckBox"].Value)
                        {
                            // The cell text is the formatted heat number that GetFormatedHeatId
                            // produced in LoadHeats.
                            string s = row.Cells["colHeatNumber"].Value.ToString();
                            // A null result means the heat number text could not be turned into an
                            // id, and that row is skipped.
                            object obj = SYNOLIO.CommonUtilities.Misc.GetHeatId(ModelManager.Instance.HeatNumberPrefix, s);

                            if (obj != null)
                            {
                                // The non-null result is unboxed as a long.
                                long id = (long)obj;
                                DateTime.SpecifyKind(Convert.ToDateTime(row.Cells["colHeatFinished"].Value), DateTimeKind.Utc);

                                // For example, a server line with HeatNumber 1234 is kept only if
                                // some ticked row's text maps back to 1234.
                                if (sourceImpedance.HeatId == id)
                                {
                                    sourceImpedanceList.Add(sourceImpedance);
                                    break;
                                }
                            }
                        }
                    }
                }

            }

            // SortType is static and steers the comparison Sort uses, so it must be set before
            // sorting.
            SourceImpedance.SortType = SourceImpedanceSortType.ASC_HeatId;
            sourceImpedanceList.Sort();
            // Writes each kept line's start and end time to the console.
            foreach (SourceImpedance S in sourceImpedanceList)
            {
                  Console.WriteLine(S.HeatStartTime + " ... " + S.HeatEndTime);
               
            }
            // Handed to the button's ActionCompleted handler as e.Result.
            e.Result = sourceImpedanceList;
        }
        /// <summary>
        /// Worker-thread body for retrieving heat reports. The progress bar moves 0 → 5 (request
        /// sent) → 20 (reply received) → 20..90 (rows added) → 95 → 100. Every UI change goes
        /// through an invoker.
        /// </summary>
        private void LoadHeats()
        {
            // One variable is reused to hold the UI delegate for each step.
            MethodInvoker invoker;
            try
            {
                invoker = () =>
                              {
                                  progressBar.Visible = true;
                                  progressBar.Value = 0;
                                  lblCurrentStatus.Visible = true;
                              };

                // BeginInvoke does not wait, so the worker continues while the bar is being shown.
                if (InvokeRequired)
                {
                    BeginInvoke(invoker);
                }
                else
                {
                    invoker();
                }

                // When not connected, a popup is shown, and the finally block still clears the
                // busy flag and the status bar.
                if (WebClient.Instance.Connected)
                {
                    int totalHeats;
                    int totalHeatsParsed;

                    invoker = () => { progressBar.Value = 5; lblCurrentStatus.Text = Resources.RequestingHeatReport; };

                    if (InvokeRequired)
                    {
                        BeginInvoke(invoker);
                    }
                    else
                    {
                        invoker();
                    }

                    // Stays empty if the connection dropped before the query. The empty check
                    // below then takes the timeout branch.
                    string allHeatSheetsXML = string.Empty;
                    // The connection is checked again because it may have dropped since the first
                    // check.
                    if (WebClient.Instance.Connected)
                    {
                        // The field list names the attributes that the loop below reads from each
                        // HeatSheet element.
                        allHeatSheetsXML = WebClient.Instance.QueryHeatSheet(_fromDate, _toDate, new[] { "StartTime", "Id", "EndTime", "TapToTap", "PowerOn", "PowerOff", "Turnaround", 
                                                                                                        "EnergyPerHeat", "EnergyPerChargeTon" });
                    }
                    // The interval is registered with the manager before the reply is checked.
                    _heatSheetManager.AddHeatSheetsInterval(_fromDate, _toDate);

                    invoker = () => { progressBar.Value = 20; lblCurrentStatus.Text = Resources.HeatReportsReceived; };
                    if (InvokeRequired)
                    {
                        BeginInvoke(invoker);
                    }
                    else
                    {
                        invoker();
                    }

                    // With the resolver set to null, the document does not fetch external
                    // resources, such as a DTD, while it parses the server's reply.
                    var allHeatSheets = new XmlDocument();
                    allHeatSheets.XmlResolver = null;

                    // An empty reply is treated as a timeout. The return still runs the finally
                    // block, which hides the status widgets.
                    if (string.IsNullOrEmpty(allHeatSheetsXML))
                    {
                        invoker = () => { lblCurrentStatus.Text = Resources.TimeoutTryAgain; progressBar.Value = 100; progressBar.Visible = false; };
                        return;
                    }
                    else if (allHeatSheetsXML == "OldWebServer")
                    {
                        // This marker reply means the server does not offer this query. The
                        // message is shown synchronously before the return.
                        invoker = () => { lblCurrentStatus.Text = Messages.NotAvailableOperationInWebServer; progressBar.Value = 100; progressBar.Visible = false; };
                        if (lblCurrentStatus.InvokeRequired)
                        {
                            lblCurrentStatus.Invoke(invoker);
                        }
                        else
                        {
                            invoker();
                        }
                        return;
                    }

                    // Malformed XML throws here and is logged by the general catch.
                    allHeatSheets.LoadXml(allHeatSheetsXML);

                    XPathNavigator navigator = allHeatSheets.CreateNavigator();
                    // Selects every HeatSheet element at any depth in the reply.
                    XPathNodeIterator heatSheets = navigator.Select("//HeatSheet");
                    // Count gives the total that the progress formula divides by.
                    totalHeats = heatSheets.Count;
                    totalHeatsParsed = 0;

                    // Layout stays suspended for the whole loop, so rows are added without a
                    // relayout each time. It is resumed in the invoker after the loop.
                    if (dataGridView1.InvokeRequired)
                    {
                        dataGridView1.Invoke((MethodInvoker)delegate { dataGridView1.SuspendLayout(); });
                    }
                    else
                    {
                        dataGridView1.SuspendLayout();
                    }

                    // Each pass reads one heat's attributes, adds one row, and moves the progress
                    // bar.
                    while (heatSheets.MoveNext())
                    {
                        // StartTime, Id, EndTime and TapToTap have no fallback. A missing
                        // attribute comes back as an empty string, which throws and leaves the
                        // loop through the general catch.
                        var start = DateTime.ParseExact(
                              heatSheets.Current.GetAttribute("StartTime", string.Empty), "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        long heatId = Convert.ToInt64(heatSheets.Current.GetAttribute("Id", string.Empty));
                        var end = DateTime.ParseExact(
                              heatSheets.Current.GetAttribute("EndTime", string.Empty), "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        var tapToTap = Convert.ToDouble(heatSheets.Current.GetAttribute("TapToTap", string.Empty));

                        // A missing or empty attribute counts as zero, so a heat with partial data
                        // still gets a row.
                        string s = heatSheets.Current.GetAttribute("PowerOn", string.Empty);
                        var powerOn = Convert.ToDouble(string.IsNullOrEmpty(s) ? "0" : s);
                        
                        s = heatSheets.Current.GetAttribute("PowerOff", string.Empty);
                        var powerOff = Convert.ToDouble(string.IsNullOrEmpty(s) ? "0" : s);
                        s = heatSheets.Current.GetAttribute("Turnaround", string.Empty);
                        var turnaround = Convert.ToDouble(string.IsNullOrEmpty(s) ? "0" : s);
                        s = heatSheets.Current.GetAttribute("EnergyPerHeat", string.Empty);
                        var mwh = Convert.ToDouble(string.IsNullOrEmpty(s) ? "0" : s);
                        s = heatSheets.Current.GetAttribute("EnergyPerChargeTon", string.Empty);
                        var kwhTon = Convert.ToDouble(string.IsNullOrEmpty(s) ? "0" : s);

                        totalHeatsParsed++;

                        if (dataGridView1.InvokeRequired)
                        {
                            // Invoke is synchronous, so the delegate reads heatSheets.Current
                            // before MoveNext moves the iterator. An asynchronous call here could
                            // read the wrong heat sheet.
                            dataGridView1.Invoke((MethodInvoker)delegate 
                                                    {dataGridView1.Rows.Add(
                                        true,
                                        heatSheets.Current.OuterXml,
                                        SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(
                                            ModelManager.Instance.HeatNumberPrefix,
                                            ModelManager.Instance.HeatNumberDigits, heatId),
                                        Util.ToLocalTime(end),
                                        string.Format("{0:0.00}", Math.Round(tapToTap, 2)),
                                        string.Format("{0:0.00}", Math.Round(powerOn, 2)),
                                        string.Format("{0:0.00}", Math.Round(powerOff, 2)),
                                        string.Format("{0:0.00}", Math.Round(turnaround, 2)),
                                        string.Format("{0:0.00}", Math.Round(mwh, 2)),
                                        string.Format("{0:0.00}", Math.Round(kwhTon, 2)),
                                        Messages.HeatChart2s); 
                                        } );
                        }
                        else
                        {
                            // Cell order follows the designer's columns: tick, XML, heat number,
                            // end time in local time, the six rounded values, and the button text.
                            // tapToTap goes into colHeatTime. Rounding happens before formatting,
                            // so 3.456 becomes "3.46".
                            dataGridView1.Rows.Add(
                                        true,
                                        heatSheets.Current.OuterXml,
                                        SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(
                                            ModelManager.Instance.HeatNumberPrefix,
                                            ModelManager.Instance.HeatNumberDigits, heatId),
                                        Util.ToLocalTime(end),
                                        string.Format("{0:0.00}", Math.Round(tapToTap, 2)),
                                        string.Format("{0:0.00}", Math.Round(powerOn, 2)),
                                        string.Format("{0:0.00}", Math.Round(powerOff, 2)),
                                        string.Format("{0:0.00}", Math.Round(turnaround, 2)),
                                        string.Format("{0:0.00}", Math.Round(mwh, 2)),
                                        string.Format("{0:0.00}", Math.Round(kwhTon, 2)),
                                        Messages.HeatChart2s);
                        }


                        // Maps the row position onto 20..90 using integer maths. For example, 5 of
                        // 10 gives 20 + 350 / 10 = 55.
                        invoker = () => { progressBar.Value = Convert.ToInt32((20) + ((heatSheets.CurrentPosition * 70) / totalHeats));
                                             lblCurrentStatus.Text = string.Format(Resources.HeatReportsReceived + ", " +
                                                                                   Resources.ProcessingNofM, heatSheets.CurrentPosition, totalHeats); };
                        // The position is read inside the synchronous invoke, while the iterator
                        // still points at this heat. The last heat gives a position equal to the
                        // total, so 20 + 70 = 90.
                        if (progressBar.InvokeRequired)
                        {
                            progressBar.Invoke(invoker);
                        }
                        else
                        {
                            invoker();
                        }

                    }

                    // ResumeLayout lays out all the added rows at once. The bar then moves to 95
                    // and the second status text is the one that remains.
                    invoker = () => { dataGridView1.ResumeLayout();
                                         lblCurrentStatus.Text = Resources.HeatReportsDisplaysCreated + ", " + Resources.ProcessingData;
                                         progressBar.Value = 95; lblCurrentStatus.Text = Resources.HeatReportsLoaded + ", " + Resources.FinishingProcess; };
                    if (progressBar.InvokeRequired)
                    {
                        progressBar.Invoke(invoker);
                    }
                    else
                    {
                        invoker();
                    }
                    // The header check box is shown only when there are rows. It is positioned
                    // again here because adding rows can change the header geometry.
                    // Asked of the grid: the box has no handle before it is first shown, and Mono then
                    // answers false and creates it on this thread, whose end loses later invokes.
                    if (dataGridView1.InvokeRequired)
                    {
                            dataGridView1.Invoke((MethodInvoker)delegate 
                            {ckbCheckAll.Visible = dataGridView1.Rows.Count > 0;
                            System.Drawing.Rectangle headerRect = dataGridView1.GetCellDisplayRectangle(0, -1, true);
                            ckbCheckAll.Size = new System.Drawing.Size(headerRect.Width, headerRect.Height);
                            ckbCheckAll.Location = headerRect.Location; } );
                    }
                    else
                    {
                            ckbCheckAll.Visible = dataGridView1.Rows.Count > 0;
                            System.Drawing.Rectangle headerRect = dataGridView1.GetCellDisplayRectangle(0, -1, true);
                            ckbCheckAll.Size = new System.Drawing.Size(headerRect.Width, headerRect.Height);
                            ckbCheckAll.Location = headerRect.Location;
                    }

                    // The count shown is the number of heats parsed in the loop, which is the
                    // number of rows added.
                    invoker = () =>
                    {
                        lblHeatsCount.Text = totalHeatsParsed.ToString();
                        lblSelectionInfo.Text = Resources.RetrievedHeats;
                    };
                    if (progressBar.InvokeRequired)
                    {
                        progressBar.Invoke(invoker);
                    }
                    else
                    {
                        invoker();
                    }
                   //actualizar labels q dan info sobre total de heats
                }
                else
                {
                    MessagePopup.Show(Messages.WebServerNotAvailable);
                }

            }
            catch (ThreadInterruptedException)
            {
                // Any failure of this clean-up is swallowed, so the interruption ends without an
                // error.
                try
                {
                    invoker = () => { dataGridView1.Rows.Clear(); };
                    if (progressBar.InvokeRequired)
                    {
                        progressBar.Invoke(invoker);
                    }
                    else
                    {
                        invoker();
                    }
                }
                catch { }
                // The return still runs the finally block, which clears the busy flag and hides
                // the status widgets.
                return;
            }
            catch (Exception ex)
            {
                // Other failures are logged, and any rows already added stay in the grid.
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, ex);
            }
            finally
            {
                // The flag must be false before ValidateGridCheckBoxes, because that method skips
                // the row scan while the flag is set.
                _retrievingHeatSheets = false;
                // Runs on the worker thread here and marshals its own UI changes.
                ValidateGridCheckBoxes();

                invoker = () => { progressBar.Value = 100;
                                progressBar.Visible = false;
                                lblCurrentStatus.Text = string.Empty;
                                lblCurrentStatus.Visible = false;
                                btnCancel.Visible = false; };
                if (progressBar.InvokeRequired)
                {
                    progressBar.Invoke(invoker);
                }
                else
                {
                    invoker();
                }
            }
        }

        /// <summary>
        /// Worker-thread body for the two-second load. The helper fills the shared two-second
        /// model, and TwoSecondHeatSheetDataReady then opens the viewer. On failure or when there
        /// is no connection, the busy flag is cleared here.
        /// </summary>
        private void LoadRawData()
        {
            try
            {
                // -1 means no row was chosen. Then nothing is loaded and the busy flag is not
                // touched.
                if (_rawDataIndex != -1)
                {
                    // The flag is set on this thread. TwoSecondHeatSheetDataReady or the catch
                    // blocks below clear it again.
                    _retrievingHeatRaw = true;

                    var document = new XmlDocument();

                    // The row index was fixed at click time and is read from this thread.
                    string dataHeatSheet = (string)dataGridView1.Rows[_rawDataIndex].Cells["xmlDefinition"].Value;
                    var stringReader = new StringReader(dataHeatSheet);
                    var xmlReader = new XmlTextReader(stringReader);
                    XmlNode node = document.ReadNode(xmlReader);
                    // The start time and id from the row's stored XML identify the heat to the
                    // server.
                    DateTime startTime = DateTime.ParseExact(
                        node.Attributes["StartTime"].Value, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    long heatId = Convert.ToInt64(node.Attributes["Id"].Value);

                    if (WebClient.Instance.Connected)
                    {
                        var xmlHeat = WebClient.Instance.LoadHeatSheet(heatId, startTime, false);

                        if (xmlHeat != null)
                        {
                            var heatSheets = new List<Composite>();
                            heatSheets.Add(xmlHeat);
                            // The helper's list is set to this one heat before loading it.
                            TwoSecondHeatSheetHelper.Instance.HeatSheets = heatSheets;
                            TwoSecondHeatSheetHelper.Instance.LoadHeatSheet(xmlHeat);
                        }
                        else
                        {
                            // With no heat sheet returned, the viewer flag is cleared first and
                            // the ready handler is called directly. The status widgets are hidden
                            // and the busy flag is cleared without opening a viewer.
                            _eventLogViewerExpected = false;
                            TwoSecondHeatSheetDataReady(this, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        // Without a connection, only the busy flag is reset.
                        _retrievingHeatRaw = false;
                    }
                }
            }
            catch (ThreadInterruptedException)
            {
                _retrievingHeatRaw = false;
                // This makes the ready handler ignore whatever the helper delivers after the
                // interrupt.
                _forceCancel = true;
            }
            catch (Exception)
            {
                // Any other failure, such as a missing attribute in the stored XML, only clears
                // the busy flag.
                _retrievingHeatRaw = false;
            }
        }

        #endregion

        #region Invocations

        /// <summary>
        /// Lets the hosting screen stop both workers, for example when it closes. Setting the
        /// cancel flag keeps a late ready event from opening a viewer.
        /// </summary>
        public void ForceCancel()
        {
            if (_loadHeats != null)
            {
                _loadHeats.Interrupt();
                _loadHeats.Join(1000);
                _loadHeats = null;
            }

            if (_loadHeatData != null)
            {
                _loadHeatData.Interrupt();
                _loadHeatData.Join(1000);
                _loadHeatData = null;
            }

            // The flag is set after both joins. Only the next raw-data click in the grid clears it
            // again.
            _forceCancel = true;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Sets the header box and the chart and analysis buttons from the rows. With no rows, or
        /// while a load runs, the header box ends up checked and the buttons disabled, because
        /// nothing is ticked.
        /// </summary>
        private void ValidateGridCheckBoxes()
        {
            // Becomes true as soon as any row is ticked.
            bool isChecked = false;
            // Stays true unless some row is unticked, so an empty grid counts as all ticked.
            bool checkAll = true;
            if (!_retrievingHeatSheets)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if ((bool)row.Cells["colCheckBox"].Value)
                    {
                        isChecked = true;
                    }
                    else
                    {
                        checkAll = false;
                    }
                }
            }

            // Called both from LoadHeats' finally block and from UI handlers, so it checks which
            // thread it is on.
            if (ckbCheckAll.InvokeRequired)
            {
                ckbCheckAll.Invoke((MethodInvoker)delegate { ckbCheckAll.Checked = checkAll; });
                btnChartSelectedHeats.Invoke((MethodInvoker)delegate { btnChartSelectedHeats.Enabled = isChecked; });
                // One invoke through the source impedance button sets all three analysis buttons.
                btnSourceImpedance.Invoke((MethodInvoker)delegate { btnRelativeVoltage.Enabled = btnReactivePower.Enabled = btnSourceImpedance.Enabled = isChecked; });
            }
            else
            {
                ckbCheckAll.Checked = checkAll;
                btnChartSelectedHeats.Enabled = isChecked;
                btnRelativeVoltage.Enabled = btnReactivePower.Enabled = btnSourceImpedance.Enabled = isChecked;
            }
            
        }

        /// <summary>
        /// Returns midnight of the same calendar day. The Kind is always Unspecified.
        /// </summary>
        private static DateTime TruncateToday(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }

        /// <summary>
        /// Fill docking lets the range buttons wrap across the full width of the taller panel.
        /// </summary>
        private void btnShowMore_Click(object sender, EventArgs e)
        {
            btnShowMore.Visible = false;
            btnShowLess.Visible = true;
            pnlDateRanges.Dock = DockStyle.Fill;
            // Doubles the top panel height so the extra range buttons fit. For example, 40 becomes
            // 80.
            pnlTop.Height += pnlTop.Height;
        }

        /// <summary>
        /// Left docking returns the range panel to its narrow layout beside the show-more arrow.
        /// </summary>
        private void btnShowLess_Click(object sender, EventArgs e)
        {
            pnlDateRanges.Dock = DockStyle.Left;
            btnShowMore.Visible = true;
            btnShowLess.Visible = false;
            // Halves the height set by show-more. For example, 80 becomes 40.
            pnlTop.Height -= pnlTop.Height / 2;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container for designer components such as the tool tip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SelviVex.Widgets.CustomPanel pnlRoot;
        private SelviVex.Widgets.CustomGroupBox gpbHeatsTitle;
        private SelviVex.Widgets.CustomButton btnChartSelectedHeats;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblCurrentStatus;
        private SelviVex.Widgets.CustomButton btnCancel;
        /// <summary>
        /// The handlers look up this grid's columns by name as strings, so renaming a column means
        /// changing those lookups too.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox pnlTop;
        private System.Windows.Forms.FlowLayoutPanel pnlStatus;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.Label lblSelectionInfo;
        private System.Windows.Forms.Label lblHeatsCount;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// DoAction uses the DoWork signature and ActionCompleted uses the RunWorkerCompleted
        /// signature. InitializeComponent wires both for each of the three buttons.
        /// </summary>
        private SelviVex.Widgets.AsyncActionButton btnSourceImpedance;
        private SelviVex.Widgets.AsyncActionButton btnRelativeVoltage;
        private SelviVex.Widgets.AsyncActionButton btnReactivePower;
        /// <summary>
        /// Holds every range button. OneClickButton_Click walks its children to reset their styles.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlDateRanges;
        private SelviVex.Widgets.CustomButton btnCustom;
        private SelviVex.Widgets.CustomButton btnToday;
        private SelviVex.Widgets.CustomButton btnWeek;
        private SelviVex.Widgets.CustomButton btnMonth;
        private SelviVex.Widgets.CustomButton btnYear;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlBottom;
        private SelviVex.Widgets.ArrowButton btnShowMore;
        private SelviVex.Widgets.CustomButton btnYesterday;
        private SelviVex.Widgets.CustomButton btnLastWeek;
        private SelviVex.Widgets.CustomButton btnLastMonth;
        private SelviVex.Widgets.CustomButton btnLastYear;
        private SelviVex.Widgets.CustomButton btnLast24Hrs;
        private SelviVex.Widgets.CustomButton btnLast7Days;
        private SelviVex.Widgets.CustomButton btnLast30Days;
        private SelviVex.Widgets.ArrowButton btnShowLess;
        private SelviVex.Widgets.CustomLabel lblOverallHeats;
        /// <summary>
        /// Read-only, so a click toggles it only through dataGridView1_CellClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheckBox;
        /// <summary>
        /// Holds each heat's XML element, which the chart skip list and the raw-data load read
        /// back.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn xmlDefinition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeatNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeatFinished;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeatTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPowerOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPowerOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTurnaround;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMWH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKWHTon;
        /// <summary>
        /// Button column whose click starts the two-second raw-data load for that row.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn colSelect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then disposes the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It wires OneClickButton_Click to every range button with the
        /// Tag strings the switch matches, GetSourceImpedanceAsync to all three analysis buttons,
        /// and the size and column-width events that reposition the header box. Texts and sizes
        /// come from the resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetsChartSelector));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnRelativeVoltage = new SelviVex.Widgets.AsyncActionButton();
            this.btnReactivePower = new SelviVex.Widgets.AsyncActionButton();
            this.btnSourceImpedance = new SelviVex.Widgets.AsyncActionButton();
            this.btnChartSelectedHeats = new SelviVex.Widgets.CustomButton();
            this.btnCustom = new SelviVex.Widgets.CustomButton();
            this.btnWeek = new SelviVex.Widgets.CustomButton();
            this.btnMonth = new SelviVex.Widgets.CustomButton();
            this.btnYear = new SelviVex.Widgets.CustomButton();
            this.btnShowMore = new SelviVex.Widgets.ArrowButton();
            this.pnlRoot = new SelviVex.Widgets.CustomPanel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gpbHeatsTitle = new SelviVex.Widgets.CustomGroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xmlDefinition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeatNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeatFinished = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeatTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPowerOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPowerOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTurnaround = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMWH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKWHTon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.lblOverallHeats = new SelviVex.Widgets.CustomLabel();
            this.pnlStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblHeatsCount = new System.Windows.Forms.Label();
            this.lblSelectionInfo = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.GroupBox();
            this.pnlDateRanges = new System.Windows.Forms.FlowLayoutPanel();
            this.btnToday = new SelviVex.Widgets.CustomButton();
            this.btnYesterday = new SelviVex.Widgets.CustomButton();
            this.btnLastWeek = new SelviVex.Widgets.CustomButton();
            this.btnLastMonth = new SelviVex.Widgets.CustomButton();
            this.btnLastYear = new SelviVex.Widgets.CustomButton();
            this.btnLast24Hrs = new SelviVex.Widgets.CustomButton();
            this.btnLast7Days = new SelviVex.Widgets.CustomButton();
            this.btnLast30Days = new SelviVex.Widgets.CustomButton();
            this.btnShowLess = new SelviVex.Widgets.ArrowButton();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlRoot.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlDateRanges.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRelativeVoltage
            // 
            resources.ApplyResources(this.btnRelativeVoltage, "btnRelativeVoltage");
            this.btnRelativeVoltage.ActionArgument = null;
            this.btnRelativeVoltage.BackColor = System.Drawing.Color.DimGray;
            this.btnRelativeVoltage.ForeColor = System.Drawing.Color.Yellow;
            this.btnRelativeVoltage.Name = "btnRelativeVoltage";
            this.toolTip.SetToolTip(this.btnRelativeVoltage, resources.GetString("btnRelativeVoltage.ToolTip"));
            this.btnRelativeVoltage.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnRelativeVoltage.DoAction += new System.ComponentModel.DoWorkEventHandler(this.GetSourceImpedanceAsync);
            this.btnRelativeVoltage.ActionCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRelativeVoltage_RunWorkerCompleted);
            // 
            // btnReactivePower
            // 
            resources.ApplyResources(this.btnReactivePower, "btnReactivePower");
            this.btnReactivePower.ActionArgument = null;
            this.btnReactivePower.BackColor = System.Drawing.Color.DimGray;
            this.btnReactivePower.ForeColor = System.Drawing.Color.Yellow;
            this.btnReactivePower.Name = "btnReactivePower";
            this.toolTip.SetToolTip(this.btnReactivePower, resources.GetString("btnReactivePower.ToolTip"));
            this.btnReactivePower.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnReactivePower.DoAction += new System.ComponentModel.DoWorkEventHandler(this.GetSourceImpedanceAsync);
            this.btnReactivePower.ActionCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwReactivePower_RunWorkerCompleted);
            // 
            // btnSourceImpedance
            // 
            resources.ApplyResources(this.btnSourceImpedance, "btnSourceImpedance");
            this.btnSourceImpedance.ActionArgument = null;
            this.btnSourceImpedance.BackColor = System.Drawing.Color.DimGray;
            this.btnSourceImpedance.ForeColor = System.Drawing.Color.Yellow;
            this.btnSourceImpedance.Name = "btnSourceImpedance";
            this.toolTip.SetToolTip(this.btnSourceImpedance, resources.GetString("btnSourceImpedance.ToolTip"));
            this.btnSourceImpedance.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnSourceImpedance.DoAction += new System.ComponentModel.DoWorkEventHandler(this.GetSourceImpedanceAsync);
            this.btnSourceImpedance.ActionCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSourceImpedance_RunWorkerCompleted);
            // 
            // btnChartSelectedHeats
            // 
            resources.ApplyResources(this.btnChartSelectedHeats, "btnChartSelectedHeats");
            this.btnChartSelectedHeats.Name = "btnChartSelectedHeats";
            this.toolTip.SetToolTip(this.btnChartSelectedHeats, resources.GetString("btnChartSelectedHeats.ToolTip"));
            this.btnChartSelectedHeats.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnChartSelectedHeats.Click += new System.EventHandler(this.btnChartSelectedHeats_Click);
            // 
            // btnCustom
            // 
            resources.ApplyResources(this.btnCustom, "btnCustom");
            this.btnCustom.Name = "btnCustom";
            this.toolTip.SetToolTip(this.btnCustom, resources.GetString("btnCustom.ToolTip"));
            this.btnCustom.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryHidden;
            this.btnCustom.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnWeek
            // 
            resources.ApplyResources(this.btnWeek, "btnWeek");
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Tag = "WTD";
            this.toolTip.SetToolTip(this.btnWeek, resources.GetString("btnWeek.ToolTip"));
            this.btnWeek.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnWeek.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnMonth
            // 
            resources.ApplyResources(this.btnMonth, "btnMonth");
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Tag = "MTD";
            this.toolTip.SetToolTip(this.btnMonth, resources.GetString("btnMonth.ToolTip"));
            this.btnMonth.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnMonth.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnYear
            // 
            resources.ApplyResources(this.btnYear, "btnYear");
            this.btnYear.Name = "btnYear";
            this.btnYear.Tag = "YTD";
            this.toolTip.SetToolTip(this.btnYear, resources.GetString("btnYear.ToolTip"));
            this.btnYear.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnYear.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnShowMore
            // 
            resources.ApplyResources(this.btnShowMore, "btnShowMore");
            this.btnShowMore.Name = "btnShowMore";
            this.toolTip.SetToolTip(this.btnShowMore, resources.GetString("btnShowMore.ToolTip"));
            this.btnShowMore.Click += new System.EventHandler(this.btnShowMore_Click);
            // 
            // pnlRoot
            // 
            resources.ApplyResources(this.pnlRoot, "pnlRoot");
            this.pnlRoot.Controls.Add(this.pnlMain);
            this.pnlRoot.Controls.Add(this.pnlBottom);
            this.pnlRoot.Controls.Add(this.pnlTop);
            this.pnlRoot.Name = "pnlRoot";
            this.toolTip.SetToolTip(this.pnlRoot, resources.GetString("pnlRoot.ToolTip"));
            this.pnlRoot.SizeChanged += new System.EventHandler(this.pnlMainContent_SizeChanged);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.gpbHeatsTitle);
            this.pnlMain.Controls.Add(this.dataGridView1);
            this.pnlMain.Name = "pnlMain";
            this.toolTip.SetToolTip(this.pnlMain, resources.GetString("pnlMain.ToolTip"));
            // 
            // gpbHeatsTitle
            // 
            resources.ApplyResources(this.gpbHeatsTitle, "gpbHeatsTitle");
            this.gpbHeatsTitle.Name = "gpbHeatsTitle";
            this.toolTip.SetToolTip(this.gpbHeatsTitle, resources.GetString("gpbHeatsTitle.ToolTip"));
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheckBox,
            this.xmlDefinition,
            this.colHeatNumber,
            this.colHeatFinished,
            this.colHeatTime,
            this.colPowerOn,
            this.colPowerOff,
            this.colTurnaround,
            this.colMWH,
            this.colKWHTon,
            this.colSelect});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowTemplate.Height = 35;
            this.toolTip.SetToolTip(this.dataGridView1, resources.GetString("dataGridView1.ToolTip"));
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // colCheckBox
            // 
            this.colCheckBox.FillWeight = 450F;
            resources.ApplyResources(this.colCheckBox, "colCheckBox");
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.ReadOnly = true;
            // 
            // xmlDefinition
            // 
            resources.ApplyResources(this.xmlDefinition, "xmlDefinition");
            this.xmlDefinition.Name = "xmlDefinition";
            this.xmlDefinition.ReadOnly = true;
            // 
            // colHeatNumber
            // 
            this.colHeatNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            this.colHeatNumber.DefaultCellStyle = dataGridViewCellStyle6;
            this.colHeatNumber.FillWeight = 56.25F;
            resources.ApplyResources(this.colHeatNumber, "colHeatNumber");
            this.colHeatNumber.Name = "colHeatNumber";
            this.colHeatNumber.ReadOnly = true;
            // 
            // colHeatFinished
            // 
            this.colHeatFinished.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.colHeatFinished.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.colHeatFinished, "colHeatFinished");
            this.colHeatFinished.Name = "colHeatFinished";
            this.colHeatFinished.ReadOnly = true;
            // 
            // colHeatTime
            // 
            this.colHeatTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.colHeatTime.DefaultCellStyle = dataGridViewCellStyle8;
            this.colHeatTime.FillWeight = 56.25F;
            resources.ApplyResources(this.colHeatTime, "colHeatTime");
            this.colHeatTime.Name = "colHeatTime";
            this.colHeatTime.ReadOnly = true;
            // 
            // colPowerOn
            // 
            this.colPowerOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.colPowerOn.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPowerOn.FillWeight = 56.25F;
            resources.ApplyResources(this.colPowerOn, "colPowerOn");
            this.colPowerOn.Name = "colPowerOn";
            this.colPowerOn.ReadOnly = true;
            // 
            // colPowerOff
            // 
            this.colPowerOff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.colPowerOff.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPowerOff.FillWeight = 56.25F;
            resources.ApplyResources(this.colPowerOff, "colPowerOff");
            this.colPowerOff.Name = "colPowerOff";
            this.colPowerOff.ReadOnly = true;
            // 
            // colTurnaround
            // 
            this.colTurnaround.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colTurnaround.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTurnaround.FillWeight = 56.25F;
            resources.ApplyResources(this.colTurnaround, "colTurnaround");
            this.colTurnaround.Name = "colTurnaround";
            this.colTurnaround.ReadOnly = true;
            // 
            // colMWH
            // 
            this.colMWH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colMWH.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMWH.FillWeight = 56.25F;
            resources.ApplyResources(this.colMWH, "colMWH");
            this.colMWH.Name = "colMWH";
            this.colMWH.ReadOnly = true;
            // 
            // colKWHTon
            // 
            this.colKWHTon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colKWHTon.DefaultCellStyle = dataGridViewCellStyle13;
            this.colKWHTon.FillWeight = 56.25F;
            resources.ApplyResources(this.colKWHTon, "colKWHTon");
            this.colKWHTon.Name = "colKWHTon";
            this.colKWHTon.ReadOnly = true;
            // 
            // colSelect
            // 
            this.colSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colSelect.FillWeight = 56.25F;
            resources.ApplyResources(this.colSelect, "colSelect");
            this.colSelect.Name = "colSelect";
            this.colSelect.ReadOnly = true;
            this.colSelect.Text = "Raw Data (2s)";
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.pnlCommands);
            this.pnlBottom.Controls.Add(this.pnlStatus);
            this.pnlBottom.Controls.Add(this.label3);
            this.pnlBottom.Controls.Add(this.lblHeatsCount);
            this.pnlBottom.Controls.Add(this.lblSelectionInfo);
            this.pnlBottom.Name = "pnlBottom";
            this.toolTip.SetToolTip(this.pnlBottom, resources.GetString("pnlBottom.ToolTip"));
            // 
            // pnlCommands
            // 
            resources.ApplyResources(this.pnlCommands, "pnlCommands");
            this.pnlCommands.BackColor = System.Drawing.Color.White;
            this.pnlCommands.Controls.Add(this.lblOverallHeats);
            this.pnlCommands.Controls.Add(this.btnRelativeVoltage);
            this.pnlCommands.Controls.Add(this.btnReactivePower);
            this.pnlCommands.Controls.Add(this.btnSourceImpedance);
            this.pnlCommands.Controls.Add(this.btnChartSelectedHeats);
            this.pnlCommands.Name = "pnlCommands";
            this.toolTip.SetToolTip(this.pnlCommands, resources.GetString("pnlCommands.ToolTip"));
            // 
            // lblOverallHeats
            // 
            resources.ApplyResources(this.lblOverallHeats, "lblOverallHeats");
            this.lblOverallHeats.Name = "lblOverallHeats";
            this.lblOverallHeats.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblOverallHeats, resources.GetString("lblOverallHeats.ToolTip"));
            // 
            // pnlStatus
            // 
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.pnlStatus.BackColor = System.Drawing.Color.White;
            this.pnlStatus.Controls.Add(this.btnCancel);
            this.pnlStatus.Controls.Add(this.progressBar);
            this.pnlStatus.Controls.Add(this.lblCurrentStatus);
            this.pnlStatus.Name = "pnlStatus";
            this.toolTip.SetToolTip(this.pnlStatus, resources.GetString("pnlStatus.ToolTip"));
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.toolTip.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Secondary;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.toolTip.SetToolTip(this.progressBar, resources.GetString("progressBar.ToolTip"));
            // 
            // lblCurrentStatus
            // 
            resources.ApplyResources(this.lblCurrentStatus, "lblCurrentStatus");
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.toolTip.SetToolTip(this.lblCurrentStatus, resources.GetString("lblCurrentStatus.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // lblHeatsCount
            // 
            resources.ApplyResources(this.lblHeatsCount, "lblHeatsCount");
            this.lblHeatsCount.Name = "lblHeatsCount";
            this.toolTip.SetToolTip(this.lblHeatsCount, resources.GetString("lblHeatsCount.ToolTip"));
            // 
            // lblSelectionInfo
            // 
            resources.ApplyResources(this.lblSelectionInfo, "lblSelectionInfo");
            this.lblSelectionInfo.Name = "lblSelectionInfo";
            this.toolTip.SetToolTip(this.lblSelectionInfo, resources.GetString("lblSelectionInfo.ToolTip"));
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.pnlDateRanges);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.TabStop = false;
            this.toolTip.SetToolTip(this.pnlTop, resources.GetString("pnlTop.ToolTip"));
            // 
            // pnlDateRanges
            // 
            resources.ApplyResources(this.pnlDateRanges, "pnlDateRanges");
            this.pnlDateRanges.Controls.Add(this.btnCustom);
            this.pnlDateRanges.Controls.Add(this.btnToday);
            this.pnlDateRanges.Controls.Add(this.btnWeek);
            this.pnlDateRanges.Controls.Add(this.btnMonth);
            this.pnlDateRanges.Controls.Add(this.btnYear);
            this.pnlDateRanges.Controls.Add(this.btnShowMore);
            this.pnlDateRanges.Controls.Add(this.btnYesterday);
            this.pnlDateRanges.Controls.Add(this.btnLastWeek);
            this.pnlDateRanges.Controls.Add(this.btnLastMonth);
            this.pnlDateRanges.Controls.Add(this.btnLastYear);
            this.pnlDateRanges.Controls.Add(this.btnLast24Hrs);
            this.pnlDateRanges.Controls.Add(this.btnLast7Days);
            this.pnlDateRanges.Controls.Add(this.btnLast30Days);
            this.pnlDateRanges.Controls.Add(this.btnShowLess);
            this.pnlDateRanges.Name = "pnlDateRanges";
            this.toolTip.SetToolTip(this.pnlDateRanges, resources.GetString("pnlDateRanges.ToolTip"));
            // 
            // btnToday
            // 
            resources.ApplyResources(this.btnToday, "btnToday");
            this.btnToday.Name = "btnToday";
            this.btnToday.Tag = "Today";
            this.toolTip.SetToolTip(this.btnToday, resources.GetString("btnToday.ToolTip"));
            this.btnToday.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnToday.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnYesterday
            // 
            resources.ApplyResources(this.btnYesterday, "btnYesterday");
            this.btnYesterday.Name = "btnYesterday";
            this.btnYesterday.Tag = "Yesterday";
            this.toolTip.SetToolTip(this.btnYesterday, resources.GetString("btnYesterday.ToolTip"));
            this.btnYesterday.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnYesterday.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnLastWeek
            // 
            resources.ApplyResources(this.btnLastWeek, "btnLastWeek");
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.Tag = "LW";
            this.toolTip.SetToolTip(this.btnLastWeek, resources.GetString("btnLastWeek.ToolTip"));
            this.btnLastWeek.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnLastWeek.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnLastMonth
            // 
            resources.ApplyResources(this.btnLastMonth, "btnLastMonth");
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Tag = "LM";
            this.toolTip.SetToolTip(this.btnLastMonth, resources.GetString("btnLastMonth.ToolTip"));
            this.btnLastMonth.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnLastMonth.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnLastYear
            // 
            resources.ApplyResources(this.btnLastYear, "btnLastYear");
            this.btnLastYear.Name = "btnLastYear";
            this.btnLastYear.Tag = "LY";
            this.toolTip.SetToolTip(this.btnLastYear, resources.GetString("btnLastYear.ToolTip"));
            this.btnLastYear.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnLastYear.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnLast24Hrs
            // 
            resources.ApplyResources(this.btnLast24Hrs, "btnLast24Hrs");
            this.btnLast24Hrs.Name = "btnLast24Hrs";
            this.btnLast24Hrs.Tag = "24H";
            this.toolTip.SetToolTip(this.btnLast24Hrs, resources.GetString("btnLast24Hrs.ToolTip"));
            this.btnLast24Hrs.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnLast24Hrs.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnLast7Days
            // 
            resources.ApplyResources(this.btnLast7Days, "btnLast7Days");
            this.btnLast7Days.Name = "btnLast7Days";
            this.btnLast7Days.Tag = "7D";
            this.toolTip.SetToolTip(this.btnLast7Days, resources.GetString("btnLast7Days.ToolTip"));
            this.btnLast7Days.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnLast7Days.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnLast30Days
            // 
            resources.ApplyResources(this.btnLast30Days, "btnLast30Days");
            this.btnLast30Days.Name = "btnLast30Days";
            this.btnLast30Days.Tag = "30D";
            this.toolTip.SetToolTip(this.btnLast30Days, resources.GetString("btnLast30Days.ToolTip"));
            this.btnLast30Days.VisualStyle = SelviVex.Widgets.ButtonStyle.PrimaryVisible;
            this.btnLast30Days.Click += new System.EventHandler(this.OneClickButton_Click);
            // 
            // btnShowLess
            // 
            resources.ApplyResources(this.btnShowLess, "btnShowLess");
            this.btnShowLess.Direction = SelviVex.Widgets.ArrowButtonDirection.Up;
            this.btnShowLess.Name = "btnShowLess";
            this.toolTip.SetToolTip(this.btnShowLess, resources.GetString("btnShowLess.ToolTip"));
            this.btnShowLess.Click += new System.EventHandler(this.btnShowLess_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 450F;
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // HeatSheetsChartSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.Controls.Add(this.pnlRoot);
            this.MinimumSize = new System.Drawing.Size(450, 0);
            this.Name = "HeatSheetsChartSelector";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.HeatSheetsChartSelector_Load);
            this.pnlRoot.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlCommands.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlDateRanges.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
