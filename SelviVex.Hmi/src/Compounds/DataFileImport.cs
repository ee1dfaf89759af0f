/*
 * Lets the user pick one or more data files, loads them in the background through an external data
 * model, and shows the rows in a main grid with a statistics grid below it. btnSelect_Click,
 * btnReload_Click and PageMove each start an asynchronous load and raise _workingThreads. The
 * model's DataReady event binds a buffered table early. DataLoaded binds the main and statistics
 * tables, restores the saved scroll position and selection, and lowers the counter. Both handlers
 * marshal onto the UI thread when the event arrives on another thread. column, row, selColumn and
 * selRow carry the view position across reloads and file moves.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using System.Drawing;
using System.Data;
using System.IO;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    public partial class DataFileImport : UserControl
    {
        /// <summary>
        /// Paths from the last confirmed open dialog, which allows selecting several files.
        /// </summary>
        private string[] _fileNames;
        /// <summary>
        /// Reload and Chart do nothing while this is null, which is the case before the first
        /// successful selection and after any failed one.
        /// </summary>
        private IExternalDataModel _model;
        //Display variables
        private int column, row;
        /// <summary>
        /// Selected cell, saved in ModelDisplayFinished and dataGrid1_PageMove and restored after
        /// the next load completes.
        /// </summary>
        private int selColumn, selRow;
        /// <summary>
        /// Number of loads started but not yet reported finished; while it is above zero the
        /// loading panel is visible and Chart, Reload and Export are disabled.
        /// </summary>
        private short _workingThreads;

        #region Constructors & Destructors

        public DataFileImport(): base()
        {
            InitializeComponent();
            // The overlay is docked over the whole control and brought to the front so that, when
            // shown, it covers the grids; it starts hidden.
            workingStateControl.Dock = DockStyle.Fill;
            workingStateControl.BringToFront();    
            workingStateControl.Hide();
        }

        #endregion
        #region Event Handlers

        private void btnSelect_Click(object sender, EventArgs e)
        {
            DialogResult res = dlgOpenImportFile.ShowDialog();
            if (res == DialogResult.OK)
            {
                // A load still running on the current model is cancelled before the field is
                // replaced by a new model.
                if (_model != null && _model.IsBusy)
                    _model.CancelLoad();
                _fileNames = dlgOpenImportFile.FileNames;
                if (_fileNames != null && _fileNames.Length > 0)
                {
                    // The overlay stays up while LoadFile opens the files synchronously below.
                    Invoke((MethodInvoker)(() => workingStateControl.Show()));
                    // Builds the path text with a trailing separator, e.g. files a.csv and b.csv
                    // give "a.csv; b.csv; ".
                    string text = String.Empty;
                    foreach (string fileName in _fileNames)
                        text += fileName + "; ";
                    dplyImportFilePath.Value = text;

                    //Load stream
                    _model = BaseExternalDataModel.LoadFile(_fileNames);

                    Invoke((MethodInvoker)(() => workingStateControl.Hide()));
                    // A null result means the files could not be opened; the previous model is no
                    // longer referenced, so Reload and Chart stay inactive until a new selection
                    // succeeds.
                    if (_model == null)
                    {
                        MessagePopup.Show(Messages.ErrorTryingImportFile, MessagePopupIcon.Warning);
                        return;
                    }

                    // The grids are cleared and layout is suspended here; ModelDisplayFinished
                    // calls ResumeLayout when the load succeeds.
                    dataGrid.DataSource = null;
                    statisticsGrid.DataSource = null;
                    dataGrid.SuspendLayout();
                    // Handlers are attached before LoadAsync so that no event raised at the start
                    // of the load is missed.
                    _model.DataReady += ModelDisplayReady;
                    _model.DataLoaded += ModelDisplayFinished;
                    _model.LoadAsync();
                    // The counter goes, for example, from 0 to 1, so SetWorking(true) shows the
                    // panel and disables the buttons.
                    SetWorking((_workingThreads += 1) > 0);
                }
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            if (_model != null)
            {
                workingStateControl.Show();
                dataGrid.DataSource = null;
                statisticsGrid.DataSource = null;
                dataGrid.SuspendLayout();
                // The counter is raised only when LoadAsync reports a started load, so a failed
                // start does not leave the buttons disabled; the handlers attached in
                // btnSelect_Click are reused here.
                if (!_model.LoadAsync())
                    MessagePopup.Show(Messages.ErrorTryingImportFile, MessagePopupIcon.Warning);
                else
                    SetWorking((_workingThreads += 1) > 0);
                // LoadAsync returns before the data arrives, so the overlay is hidden at once and
                // pnlLoading shows progress instead.
                workingStateControl.Hide();
            }
        }

        private void btnChart_Click(object sender, EventArgs e)
        {
            if (_model != null)
            {
                // Shift-click opens the expression editor on the model's variable manager; a plain
                // click opens an EventLogViewer owned by the main screen.
                if (ModifierKeys == Keys.Shift)
                    ExpressionEditor.ShowEditor("", _model.VarManager);
                else
                {
                    EventLogViewer screen = new EventLogViewer(_model, _model.ChartModelType);
                    screen.Show(ScreenManager.Instance.MainScreen);
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports whatever DataSet the grid is bound to, and does nothing while the grid is
            // empty, as it is during a load.
            DataSet ds = dataGrid.DataSource as DataSet;
            if (ds == null) return;

            // Shift is read before the dialog opens because the dialog changes focus and the value
            // is only used after it closes.
            bool selectFile = ModifierKeys == Keys.Shift;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "csv";
            sfd.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls";
            sfd.Title = SelviVex.Hmi.Properties.Resources.Export;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter file = new StreamWriter(sfd.FileName))
                {
                    // Writes the table named by the grid's DataMember, either the buffer or the
                    // main table, with a header row and a timestamp column.
                    ProduceCSV(_model.TimeStampSerie, ds.Tables[dataGrid.DataMember], file, true);
                }
                // Only a Shift-started export shows the popup for opening the written file.
                if (selectFile)
                {
                    OpenFilePopup.Show(string.Format(CultureInfo.InvariantCulture, SelviVex.Hmi.Properties.Messages.ExportDone, Path.GetFileName(sfd.FileName)), sfd.FileName);
                }
            }
            sfd.Dispose();
        }

        /// <summary>
        /// Writes one comma-joined line per table row, preceded by an optional header line. When a
        /// timestamp serie is given, an extra first column takes entry i of the serie for row i, so
        /// the serie needs at least as many entries as the table has rows.
        /// </summary>
        public static void ProduceCSV(Serie timestamp, DataTable dt, StreamWriter file, bool WriteHeader)
        {
            // get number of columns
            int Columns = dt.Columns.Count;
            // offset shifts table column indexes past the timestamp column, e.g. 3 data columns
            // give Columns 4, header "Timestamp", then table columns 0..2 at positions 1..3.
            if (timestamp != null) Columns++;
            int offset = timestamp != null ? 1 : 0;

            // write the header (if there is one)
            if (WriteHeader)
            {
                string[] header = new string[Columns];
                int n = 0;
                if (timestamp != null)
                {
                    header[n++] = "Timestamp";
                }
                while (n < Columns)
                {
                    header[n] = dt.Columns[n - offset].ColumnName;
                    n++;
                }
                file.WriteLine(String.Join(",", header));
            }

            // output all rows
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string[] format = new string[Columns];
                int n = 0;
                if (timestamp != null)
                {
                    // The timestamp is written to whole seconds, unlike the milliseconds shown in
                    // the grid's row headers.
                    string date = String.Format("{0:yyyy-MM-dd HH:mm:ss}", CustomZedGraph.CustomFormatToDateTime(timestamp[i]));
                    format[n++] = date;
                }

                // Cells are converted with the invariant culture so decimals use a point and
                // cannot be confused with the comma separator; values are joined as they are.
                while (n < Columns)
                {
                    // output each cell in the file
                    format[n] = Convert.ToString(dt.Rows[i][n - offset], CultureInfo.InvariantCulture);
                    n++;
                }
                file.WriteLine(String.Join(",", format));
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// btnSelect is left enabled so a new selection can be made during a load.
        /// </summary>
        private void SetWorking(bool working)
        {
            pnlLoading.Visible = working;
            btnChart.Enabled = btnReload.Enabled = btnExport.Enabled = !working;
        }
        
        /// <summary>
        /// Setting DataSource to null first forces the grid to rebind even when the same DataSet
        /// object is assigned again.
        /// </summary>
        private void LoadBufferedData()
        {
            if (_model != null)
            {
                dataGrid.DataSource = null;
                dataGrid.DataSource = _model.Dataset;
                dataGrid.DataMember = BaseExternalDataModel.BufferTableName;
            }
        }

        /// <summary>
        /// Shows the buffer table as soon as the model signals partial data, unless that signal
        /// carries an error or a cancellation, and restores the saved scroll position.
        /// </summary>
        private void ModelDisplayReady(object sender, ExternalDataEventArgs args)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (!args.Cancelled && args.Error == null)
                {
                    LoadBufferedData();
                    dataGrid.ScrollToColumn(column);
                    dataGrid.ScrollToRow(row);
                    // DataGridCell takes a row and then a column, so this selects row 1 in the
                    // saved column.
                    dataGrid.CurrentCell = new DataGridCell(1, selColumn);
                    dataGrid.PerformLayout();
                }
            });
            // BeginInvoke queues the update without blocking the thread that raised the event.
            if (dataGrid.InvokeRequired)
                dataGrid.BeginInvoke(mi);
            else
                mi();
        }

        private void ModelDisplayFinished(object sender, ExternalDataEventArgs args)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // The counter is lowered for every outcome, whether error, cancellation or
                // success, so the buttons are re-enabled once no load remains.
                SetWorking((_workingThreads -= 1) > 0);
                if (args.Error != null)
                {
                    rtxtDescription.Text = string.Empty;
                    MessagePopup.Show(Messages.ErrorTryingImportFile, args.Error.Message);
                }
                else if (!args.Cancelled)
                {
                    rtxtDescription.Text = _model.Info.ToString();

                    // Save location of first visible cell
                    if (dataGrid.CurrentCell.ColumnNumber > 0)
                        if (dataGrid.CurrentCell.RowNumber > 0)
                        {
                            // The selection is saved only when both indexes are above zero; a cell
                            // in row 0 or column 0 keeps the earlier selection.
                            selColumn = dataGrid.CurrentCell.ColumnNumber;
                            selRow = dataGrid.CurrentCell.RowNumber;
                        }

                    // The first visible cell is captured before DataMember switches to the main
                    // table.
                    column = dataGrid.FirstVisibleColumn;
                    row = dataGrid.FirstVisibleRow;
                    // DataSource is still null if DataReady never bound the buffer; otherwise the
                    // DataSet stays bound and only DataMember changes.
                    if (dataGrid.DataSource == null)
                    {
                        dataGrid.DataSource = _model.Dataset;
                    }
                    dataGrid.DataMember = BaseExternalDataModel.MainTableName;
                    // Balances the SuspendLayout done when the load was started.
                    dataGrid.ResumeLayout();

                    statisticsGrid.DataSource = _model.Dataset;
                    statisticsGrid.DataMember = BaseExternalDataModel.StatisticsTableName;
                    statisticsGrid.ResumeLayout();
                    
                    // Any exception while restoring the position is swallowed, leaving the grids
                    // at their default position.
                    try
                    {
                        statisticsGrid.ScrollToColumn(column);
                        statisticsGrid.CurrentCell = new DataGridCell(1, selColumn);
                        statisticsGrid.Invalidate();
                        dataGrid.ScrollToColumn(column);
                        dataGrid.ScrollToRow(row);
                        dataGrid.CurrentCell = new DataGridCell(selRow, selColumn);
                    }
                    catch { }
                }
            });
            if (dataGrid.InvokeRequired)
                dataGrid.BeginInvoke(mi);
            else
                mi();
        }

        /// <summary>
        /// Moves the model to the next file on Page Down or to the previous file on Page Up, clears
        /// the grids and starts loading that file. It returns true only when the move succeeded and
        /// the load started; any other key returns false. _model is not checked here, so callers
        /// must ensure it is set.
        /// </summary>
        public bool PageMove(Keys keyCode)
        {
            bool moveNextFile = false;
            // Prev/Next file
            workingStateControl.Show();
            if (keyCode == Keys.Next)
            {
                if (moveNextFile = _model.NextFile())
                {
                    // Clear data to show working state
                    dataGrid.DataSource = null;
                    statisticsGrid.DataSource = null;
                    dataGrid.PerformLayout();
                    // The result of the move is replaced by whether the load actually started.
                    moveNextFile = _model.LoadAsync();
                }
            }
            else if (keyCode == Keys.Prior)
            {
                if (moveNextFile = _model.PreviousFile())
                {
                    // Clear data to show working state
                    dataGrid.DataSource = null;
                    statisticsGrid.DataSource = null;
                    dataGrid.PerformLayout();
                    moveNextFile = _model.LoadAsync();
                }
            }
            if (moveNextFile)
                SetWorking((_workingThreads += 1) > 0);
            workingStateControl.Hide();
            return moveNextFile;
        }

        private void dataGrid1_PageMove(object sender, KeyEventArgs e)
        {
            // Changing files is triggered only by Page Down on the last sample row or Page Up on
            // row 0. The view position is saved first so ModelDisplayFinished can restore it in
            // the new file.
            if (_model != null && dataGrid.DataSource != null)
            {
                // Prev/Next file
                if ((e.KeyCode == Keys.Next && dataGrid.CurrentRowIndex == _model.Info.SamplesCount - 1) ||
                    (e.KeyCode == Keys.Prior && dataGrid.CurrentRowIndex == 0))
                {
                    // Save location of first visible cell
                    column = dataGrid.FirstVisibleColumn;
                    row = dataGrid.FirstVisibleRow;
                    selColumn = dataGrid.CurrentCell.ColumnNumber;
                    selRow = dataGrid.CurrentCell.RowNumber;

                    PageMove(e.KeyCode);
                }
            }
        }

        /// <summary>
        /// Draws each visible row's timestamp into the row header, taking serie entry i for grid
        /// row i.
        /// </summary>
        private void dataGrid1_Paint(object sender, PaintEventArgs e)
        {
            if (_model != null && _model.Dataset != null && dataGrid.VisibleRowCount > 0)
            {
                Serie dateTime = _model.TimeStampSerie;
                if (dateTime.Count > 0)
                    try
                    {
                        Graphics g = Graphics.FromHwnd(dataGrid.Handle);
                        StringFormat format = new StringFormat(StringFormat.GenericTypographic);
                        // The header width is the measured width of a sample timestamp plus 40
                        // pixels of margin; g is used only for this measurement.
                        SizeF dateSize = g.MeasureString("00/00 00:00:00.000", dataGrid.Font, 500, format);
                        float width = dateSize.Width + 40;
                        dataGrid.RowHeaderWidth = Convert.ToInt32(width);

                        int rowIndex = dataGrid.FirstVisibleRow;
                        int rowHeight = dataGrid.GetCellBounds(rowIndex, 0).Height + 1;
                        // Despite its name, col is a y coordinate: it starts 2 pixels below the
                        // top of the first visible row and advances by the row height plus 1 for
                        // the grid line.
                        int col = dataGrid.GetCellBounds(rowIndex, 0).Top + 2;

                        // The CurrencyManager count limits drawing to rows that are actually
                        // bound, so the loop stops at the earlier of the last row and the bottom
                        // of the grid.
                        CurrencyManager cm = (CurrencyManager)this.BindingContext[dataGrid.DataSource, dataGrid.DataMember];

                        for (; col < dataGrid.Height - rowHeight && rowIndex < cm.Count; col += rowHeight, rowIndex++)
                        {
                            string date = string.Format("{0:MM/dd HH:mm:ss.FFF}", CustomZedGraph.CustomFormatToDateTime(dateTime[rowIndex]));
                            e.Graphics.DrawString(date, dataGrid.Font, new SolidBrush(Color.Black), 12, col);
                        }
                    }
                    catch
                    { }
            }
        }

        private void statisticsGrid_Paint(object sender, PaintEventArgs e)
        {
            if (_model != null && _model.Dataset != null && statisticsGrid.VisibleRowCount > 0 && statisticsGrid.VisibleColumnCount > 0)
            {
                try
                {
                    // Names are taken by row index, so the statistics table rows must come in this
                    // order; a sixth row would index past the array and end drawing through the
                    // catch.
                    String[] stNames = new String[] { "Total", "Avg", "StDev", "Min", "Max" };
                    // The statistics grid uses the main grid's header width so their columns line
                    // up.
                    statisticsGrid.RowHeaderWidth = dataGrid.RowHeaderWidth;
                    int rowIndex = statisticsGrid.FirstVisibleRow;
                    int rowHeight = statisticsGrid.GetCellBounds(rowIndex, 0).Height + 1;
                    int col = statisticsGrid.GetCellBounds(rowIndex, 0).Top + 2;

                    CurrencyManager cm = (CurrencyManager)this.BindingContext[statisticsGrid.DataSource, statisticsGrid.DataMember];

                    for (; col < statisticsGrid.Height - rowHeight && rowIndex < cm.Count; col += rowHeight, rowIndex++)
                    {
                        string date = stNames[rowIndex];
                        e.Graphics.DrawString(date, statisticsGrid.Font, new SolidBrush(Color.Black), 12, col);
                    }
                }
                catch
                { }
            }
        }

        private void dataGrid_Scroll(object sender, EventArgs e)
        {
            // The other grid is scrolled only when the value lies within its range, because their
            // column widths can differ.
            if (dataGrid.HorizScrollValue >= statisticsGrid.MinHorizScroll && dataGrid.HorizScrollValue <= statisticsGrid.MaxHorizScroll)
                statisticsGrid.HorizScrollTo(dataGrid.HorizScrollValue);
        }

        private void statisticsGrid_Scroll(object sender, EventArgs e)
        {
            // Mirrors dataGrid_Scroll so scrolling either grid moves the other.
            if (statisticsGrid.HorizScrollValue >= dataGrid.MinHorizScroll && statisticsGrid.HorizScrollValue <= dataGrid.MaxHorizScroll)
                dataGrid.HorizScrollTo(statisticsGrid.HorizScrollValue);
        }

        #endregion

    }
}
