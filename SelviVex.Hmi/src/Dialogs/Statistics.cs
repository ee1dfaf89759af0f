/*
 * Shows a dialog with per-curve statistics for a range selected on a CustomZedGraph, plus
 * Fourier-transform and histogram charts for the variables checked in the grid. A static
 * dictionary keeps one dialog per source graph, and ShowStatistics hooks the new instance's
 * RefreshView to that graph's RangeSelectionEvent. Each range selection refills the grid, chooses
 * FFT or DFT and the transform length, and stores the new GraphStatistics in _instantStats under
 * _instantStatsLock. CallUpdateChart then starts the background worker for the visible tab.
 * Workers compute in DoWork, their completion handlers show the curves, and UI changes made from
 * worker code go through BeginInvoke; _selectedItems and _finished are shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using ZedGraph;
using System.Drawing;
using SelviVex.Hmi.Properties;
using System.ComponentModel;
using SelviVex.Diagnostics;
using SelviVex.Model;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Floating tool window; most of its state lives in the fields declared under the Fourier
    /// Transform region and in the designer fields at the end.
    /// </summary>
    public class Statistics : Form
    {
        #region Loading, Closing, Displaying and Other Non-Essential Methods

        /// <summary>
        /// Maps each source graph to its dialog so repeated requests reuse one window; entries are
        /// removed by DisposeStatistics and by Dispose(bool).
        /// </summary>
        private static Dictionary<CustomZedGraph, Statistics> _statistics = new Dictionary<CustomZedGraph, Statistics>();

        /// <summary>
        /// Receives the control to reset on close and the graph whose range selections feed the
        /// statistics.
        /// </summary>
        public Statistics(Control caller, CustomZedGraph zedGraph)
        {
            // Must run first, because every line below writes to controls created here.
            InitializeComponent();

            _zedGraph = zedGraph;
            _caller = caller;

            // The window title starts with the enum name of the client's current product type.
            string productType = Enum.GetName(typeof(ProductTypeEnum), HmiClient.Instance.ProductType);
            Text = "SelviFen PX3 " + productType + " " + Resources.System + "  - " + Resources.Statistics;

            // Radio tags hold the Y axis titles that also prefix Fourier series names; the four
            // non-phase titles start with the dB suffix because log scale is switched on below,
            // and btnLogScale_Click rewrites them when it toggles.
            rdbMagnitude.Tag = Resources.Magnitude + dBUnitsString;
            rdbPhase.Tag = Resources.Phase;
            rdbPower.Tag = Resources.MVA + dBUnitsString;
            rdbReal.Tag = Resources.Real + dBUnitsString;
            rdbImaginary.Tag = Resources.Imaginary + dBUnitsString;

            graphFT.XAxisName = Resources.Frequency + HzUnitsString;
            // _yAxisName tracks the checked radio button's title and is the prefix
            // ResolveSerieName uses to find Fourier series.
            graphFT.YAxisName = _yAxisName = rdbMagnitude.Tag.ToString();
            btnLogScale.Checked = true;
            graphFT.XAxisScaleAuto = true;
            graphFT.YAxisScaleAuto = true;
            graphFT.Y2AxisScaleAuto = true;
            graphFT.Y2AxisVisible = false;

            graphHist.CurvesRendering = CurvesRendering.Histogram;
            graphHist.XAxisName = string.Empty;
            graphHist.YAxisName = Resources.Count;
            graphHist.XAxisScaleAuto = true;
            graphHist.YAxisScaleAuto = true;
            graphHist.Y2AxisVisible = false;

            // The chart pane starts hidden until btnCharts is toggled, so ResizeWindow picks the
            // 400-pixel height.
            splitContainer.Panel2Collapsed = true;

            ResizeWindow();
        }

        /// <summary>
        /// Returns the existing dialog for the graph when there is one, so a hidden dialog comes
        /// back with its last results.
        /// </summary>
        public static void ShowStatistics(Control caller, CustomZedGraph zedGraph)
        {
            Statistics statistics;
            if (!_statistics.ContainsKey(zedGraph))
            {
                statistics = new Statistics(caller, zedGraph);

                // RefreshView is subscribed only when a new instance is created, so one graph
                // never holds two subscriptions from the same dialog.
                zedGraph.InnerZedGraph.RangeSelectionEvent
                    += statistics.RefreshView;

                _statistics.Add(zedGraph, statistics);
            }
            else
                statistics = _statistics[zedGraph];

            // A disposed instance is dropped and the call repeats once; the repeat always takes
            // the creation branch because DisposeStatistics has removed the key.
            if (!_statistics[zedGraph].IsDisposed)
            {
                statistics.Show();
                statistics.BringToFront();
            }
            else
            {
                DisposeStatistics(zedGraph);
                ShowStatistics(caller, zedGraph);
            }
        }

        /// <summary>
        /// Removes the graph's dialog from the dictionary whether or not it needed disposing; a
        /// missing key does nothing.
        /// </summary>
        public static void DisposeStatistics(CustomZedGraph zedGraph)
        {
            if (_statistics.ContainsKey(zedGraph))
            {
                Statistics stats = _statistics[zedGraph];
                if (!stats.IsDisposed || stats.Controls != null)
                    stats.Dispose();
                _statistics.Remove(zedGraph);
            }
        }

        /// <summary>
        /// Close handler: it clears the caller's click-action mode before the window goes away.
        /// </summary>
        private void close(object sender, EventArgs e)
        {
            // The search covers the caller's whole control tree, and every control named
            // cmbClickAction is set back to its first entry.
            Control[] controls = _caller.Controls.Find("cmbClickAction", true);
            foreach (Control control in controls)
            {
                ComboBox cmbClickAction = control as ComboBox;
                cmbClickAction.SelectedIndex = 0;
            }
            _caller.Invalidate();
            // Dispose(bool) also removes this graph's dictionary entry, so the next ShowStatistics
            // builds a new dialog.
            Dispose();
        }

        /// <summary>
        /// Hiding keeps the instance and its dictionary entry, so ShowStatistics can show it again
        /// unchanged.
        /// </summary>
        private void hide(object sender, EventArgs e)
        {
            Hide();
        }

        #endregion

        #region Statistics

        // Used to block concurrency for methods that use or update instant statistics
        private object _instantStatsLock = new object();

        /// <summary>
        /// Handler for a new range selection on the source graph: it fills the header labels and
        /// grid, updates _instantStats and the selection, derives the sampling frequency if needed,
        /// and redraws the active chart.
        /// </summary>
        private void RefreshView(object sender, RangeSelection rs, GraphStatistics stats)
        {
            // The event can still reach an instance after it has been disposed, so that case
            // returns before touching any control.
            if (this.IsDisposed)
                return;

            if (stats != null)
            {
                Axis axis = stats.Graph.GraphPane.XAxis;

                bool xAxisIsDate = axis.Scale.IsDate;
                // A numeric X axis keeps three-decimal patterns for both the bounds and the width.
                string xDatePattern = "0.000";
                string xDeltaPattern = "0.000";
                TimeSpan xDelta;

                // Date axes pick patterns by span, checked from the largest unit down so the first
                // match wins: 40 days gives "yyyy-MM-dd" and "HH:mm", 2 days gives "MM-dd HH:mm"
                // and "HH:mm:ss", 2 hours keeps the time pattern with a "HH:mm:ss.fff" width, and
                // 45 seconds keeps "ss.fff".
                if (xAxisIsDate)
                {
                    xDelta = stats.GetXDeltaAsTimeSpan();
                    xDatePattern = "HH:mm:ss.fff";
                    xDeltaPattern = "ss.fff";
                    if (xDelta.TotalDays > 30)
                    {
                        xDatePattern = "yyyy-MM-dd";
                        xDeltaPattern = "HH:mm";
                    }
                    else if (xDelta.TotalHours > 24)
                    {
                        xDatePattern = "MM-dd HH:mm";
                        xDeltaPattern = "HH:mm:ss";
                    }
                    else if (xDelta.TotalMinutes > 60)
                    {
                        xDeltaPattern = "HH:mm:ss.fff";
                    }
                    else if (xDelta.TotalSeconds > 60)
                    {
                        xDeltaPattern = "mm:ss.fff";
                    }
                }

                string x1 = stats.GetX1AsString(xDatePattern);
                string x2 = stats.GetX2AsString(xDatePattern);
                string deltaX = stats.GetXDeltaAsString(xDeltaPattern);

                lblXAxis.Text = xAxisIsDate ? "TimeSpan" : axis.Title.Text;
                lblBeginValue.Text = x2;
                lblEndValue.Text = x1;
                lblDelta.Text = deltaX;

                // The click handler is detached while rows are rebuilt, so clearing and adding
                // rows cannot run the selection-change logic; it is attached again at the end of
                // this block.
                dgvVariables.CellContentClick -= dgvVariables_CellContentClick;
                dgvVariables.Rows.Clear();

                Dictionary<CurveItem, GraphStatistics.StatisticVar> dict = stats.Statistics;

                // Dictionary order is not meaningful, so pairs are copied into a list and sorted
                // by title to give the grid a stable alphabetical order.
                List<KeyValuePair<CurveItem, GraphStatistics.StatisticVar>> li
                    = new List<KeyValuePair<CurveItem, GraphStatistics.StatisticVar>>(dict.Count);

                foreach (KeyValuePair<CurveItem, GraphStatistics.StatisticVar> kvp in dict)
                    li.Add(kvp);

                li.Sort((x, y) =>
                {
                    return x.Value.title.CompareTo(y.Value.title);
                });

                foreach (KeyValuePair<CurveItem, GraphStatistics.StatisticVar> kv in li)
                {
                    try
                    {
                        CurveItem curve = kv.Key;
                        GraphStatistics.StatisticVar stat = kv.Value;
                        Axis yAxis = curve.ValueAxis(stats.Graph.GraphPane);
                        string yAxisTitle = yAxis.Title.Text;

                        // On the first range selection nothing is selected yet, so every row
                        // starts checked; afterwards only previously selected titles stay checked.
                        // Each number uses three decimals in the current UI culture.
                        dgvVariables.Rows.Add(
                            (_selectedItems.Count == 0) || _selectedItems.Contains(stat.title),
                            stat.title,
                            stat.value1.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.value2.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.min.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.max.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.mean.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.balance.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.rms.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.sDev.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.variation.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat),
                            stat.rateOfChange.ToString("0.000", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat)
                            );
                    }
                    catch (Exception) { }
                }

                // The sample count shown is the one for the whole range, before any FFT trimming
                // or padding.
                lblSamples.Text = stats.NSamples.ToString();

                // Everything the workers read (_useFFT, _ftSamples, _instantStats, _selectedItems)
                // changes inside this lock, so a running transform sees the old or the new range
                // but not a mix.
                lock (_instantStatsLock)
                {
                    // FFT is used above MaxDFTSamplesDefault samples or whenever zero padding is
                    // on; for example 1500 samples without padding keep the DFT with _ftSamples =
                    // 1500.
                    if ((stats.NSamples > MaxDFTSamplesDefault) || stats.FTOptions.zeroPadding)
                        _useFFT = true;
                    else
                        _useFFT = false;

                    // An FFT length that is not a power of two is replaced by RoundUpPowOf2 when
                    // zero padding is on, otherwise by RoundDownPowOf2; UpdateFourierGraph later
                    // compares _ftSamples with NSamples to choose the chart title.
                    if ((_useFFT) && (!GraphStatistics.IsPowOf2(stats.NSamples)))
                    {
                        if (stats.FTOptions.zeroPadding)
                            _ftSamples = GraphStatistics.RoundUpPowOf2(stats.NSamples);
                        else
                            _ftSamples = GraphStatistics.RoundDownPowOf2(stats.NSamples);
                    }
                    else
                        _ftSamples = stats.NSamples;

                    _instantStats = stats;

                    // The selection is rebuilt from the grid: only checked rows whose curve still
                    // exists on the source graph and has statistics in the new range are kept.
                    _selectedItems.Clear();

                    foreach (DataGridViewRow row in dgvVariables.Rows)
                    {
                        string variable = Convert.ToString(row.Cells["Variable"].Value);
                        // Rows are matched to curves by label text; with duplicate labels FindLast
                        // picks the last curve in the list.
                        Predicate<CurveItem> predicate = item => item.Label.Text == variable;
                        CurveItem curveItem = _zedGraph.GraphPane.CurveList.FindLast(predicate);

                        if (curveItem != null)
                        {
                            // Matched rows take the curve color for both normal and selected
                            // states, so the grid acts as a legend.
                            row.DefaultCellStyle.BackColor = curveItem.Color;
                            row.DefaultCellStyle.SelectionBackColor = curveItem.Color;

                            if (Convert.ToBoolean(row.Cells["Selected"].Value)
                                && _instantStats.Statistics.ContainsKey(curveItem))
                            {
                                _selectedItems.Add(variable);
                            }
                        }
                        else
                        {
                            // Rows whose curve is gone fall back to the system colors.
                            row.DefaultCellStyle.BackColor = SystemColors.Window;
                            row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                        }
                    }
                }

                // Sampling frequency is derived only while the graph has none: 1001 samples over 2
                // s give round(1000 / 2) = 500 Hz. The value is then stored on the graph and
                // reused for later ranges.
                if (_zedGraph.SamplingFreq <= 0)
                {
                    xDelta = stats.GetXDeltaAsTimeSpan();
                    _zedGraph.SamplingFreq
                        = (int)Math.Round((stats.NSamples - 1) / xDelta.TotalSeconds);
                }

                // Both charts are cleared so their series are recomputed for the new range;
                // CallUpdateChart recomputes only the visible tab, and the other tab recomputes
                // when it is selected.
                graphFT.RemoveAll();
                graphHist.RemoveAll();

                CallUpdateChart();

                dgvVariables.CellContentClick += dgvVariables_CellContentClick;
            }
        }

        /// <summary>
        /// Sets the height for the current chart pane state unless the window is maximized: 850x600
        /// with charts and 850x400 without.
        /// </summary>
        private void ResizeWindow()
        {
            if (WindowState == FormWindowState.Maximized)
                return;

            if (!splitContainer.Panel2Collapsed)
                Size = new System.Drawing.Size(850, 600);
            else
                Size = new System.Drawing.Size(850, 400);
        }

        #endregion

        #region Axis Names

        /// <summary>
        /// Removes the dB suffix, e.g. "X (dB)" becomes "X"; names without the suffix come back
        /// unchanged.
        /// </summary>
        private static string GetBaseAxisName(string axisName)
        {
            if (axisName.EndsWith(dBUnitsString))
                return axisName.Replace(dBUnitsString, "");
            return axisName;
        }

        /// <summary>
        /// Adds the dB suffix only when it is missing, so calling it twice gives the same name.
        /// </summary>
        private static string Get_dBAxisName(string axisName)
        {
            if (!axisName.EndsWith(dBUnitsString))
                return (axisName + dBUnitsString);
            return axisName;
        }

        /// <summary>
        /// Builds Fourier series names as "axis: variable", e.g. "Y: v"; lookups through GetSerie
        /// and ShowCurve must build names the same way to find the series CalculateFourierTransform
        /// added.
        /// </summary>
        private static string ResolveSerieName(string yAxisName, string variable)
        {
            return String.Concat(yAxisName, ": ", variable);
        }

        #endregion

        #region Control

        /// <summary>
        /// Shows or hides a busy overlay from any thread; does nothing while the overlay has no
        /// parent.
        /// </summary>
        private void ShowWorkingState(WorkingStateControl control, bool show)
        {
            if (control.Parent != null)
            {
                MethodInvoker mi = () =>
                {
                    // Show is ignored once _finished is set, and hide is ignored while it is
                    // clear, so a late call from a worker cannot undo the newer state.
                    if (show)
                    {
                        if (!_finished) control.Visible = true;
                    }
                    else
                    {
                        if (_finished) control.Visible = false;
                    }
                    // The parent is repainted at once so the overlay change is visible while work
                    // is still running.
                    control.Parent.Refresh();
                };

                // Worker threads reach this method too, so the change is posted to the UI thread
                // when needed.
                if (InvokeRequired)
                    BeginInvoke(mi);
                else
                    mi();
            }
        }

        /// <summary>
        /// Chart toggle button handler: it opens or closes the chart pane and loads charts for the
        /// checked rows.
        /// </summary>
        private void btnCharts_Click(object sender, EventArgs e)
        {
            // If no row is checked, the first row is checked before the refresh, so the chart
            // pane never opens empty.
            bool anyChecked = false;
            foreach (DataGridViewRow row in dgvVariables.Rows)
                anyChecked |= Convert.ToBoolean(row.Cells["Selected"].Value);

            if (!anyChecked
                && (dgvVariables.Rows.Count > 0))
            {
                dgvVariables.Rows[0].Cells["Selected"].Value = true;
            }

            // The refresh runs before the pane opens, so the selection and chart work already
            // match the grid when the pane becomes visible.
            btnRefresh_Click(sender, e);

            // ResizeWindow reads Panel2Collapsed, so the pane state must be set first.
            splitContainer.Panel2Collapsed = !btnCharts.Checked;

            ResizeWindow();
        }

        /// <summary>
        /// Rebuilds _selectedItems from every checked row and redraws the active chart; unlike
        /// RefreshView it does not check that the curve still exists.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _selectedItems.Clear();

            foreach (DataGridViewRow row in dgvVariables.Rows)
            {
                bool selected = Convert.ToBoolean(row.Cells["Selected"].Value);

                if (selected)
                {
                    string variable = Convert.ToString(row.Cells["Variable"].Value);

                    _selectedItems.Add(variable);
                }
            }

            CallUpdateChart();

            // Disabled until the checked set differs from _selectedItems again; the grid handlers
            // enable it.
            btnRefresh.Enabled = false;
        }

        /// <summary>
        /// Tab 0 is the Fourier chart and tab 1 the histogram; any other index starts no work.
        /// </summary>
        private void CallUpdateChart()
        {
            switch (tcCharts.SelectedIndex)
            {
                case 0:
                    CallUpdateFourierGraph();
                    break;
                case 1:
                    CallUpdateHistogramGraph();
                    break;
            }
        }

        /// <summary>
        /// Only the visible chart is computed, so changing tabs computes the newly shown one.
        /// </summary>
        private void tcCharts_SelectedIndexChanged(object sender, EventArgs e)
        {
            CallUpdateChart();
        }

        /// <summary>
        /// A click on the checkbox column header checks or unchecks every row and refreshes
        /// straight away.
        /// </summary>
        private void dgvVariables_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex == -1) && (e.ColumnIndex == 0))
            {
                // The header tag cycles null, false, true, false and so on, and rows are set to
                // its inverse: the first click checks all rows, the second unchecks them, the
                // third checks them again.
                if (dgvVariables.Columns["Selected"].HeaderCell.Tag == null)
                    dgvVariables.Columns["Selected"].HeaderCell.Tag = false;
                else
                    dgvVariables.Columns["Selected"].HeaderCell.Tag =
                        !Convert.ToBoolean(dgvVariables.Columns["Selected"].HeaderCell.Tag);

                bool selected = Convert.ToBoolean(dgvVariables.Columns["Selected"].HeaderCell.Tag);

                foreach (DataGridViewRow row in dgvVariables.Rows)
                    row.Cells[0].Value = !selected;

                btnRefresh.Enabled = true;

                // The refresh is posted when called off the UI thread, otherwise it runs directly.
                MethodInvoker mi = delegate { btnRefresh_Click(btnRefresh, new EventArgs()); };

                if (InvokeRequired)
                    BeginInvoke(mi);
                else
                    mi();
            }
        }

        /// <summary>
        /// The Selected column is read-only in the designer, so this handler flips the checkbox
        /// itself and then decides whether the chart needs a refresh.
        /// </summary>
        private void dgvVariables_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool refresh = false;
                // The new value is the inverse of the current one; e.g. clicking a checked row
                // unchecks it.
                bool current = !Convert.ToBoolean(dgvVariables.Rows[e.RowIndex].Cells["Selected"].Value);

                dgvVariables.Rows[e.RowIndex].Cells["Selected"].Value = current;

                List<string> variables = new List<string>(dgvVariables.Rows.Count);

                foreach (DataGridViewRow row in dgvVariables.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Selected"].Value))
                        variables.Add(Convert.ToString(row.Cells["Variable"].Value));
                }

                // The two loops compare the checked names with _selectedItems both ways. Example:
                // with _selectedItems {A, B}, unchecking B leaves {A}; the first loop finds
                // nothing new, the second finds B missing, so a refresh runs.
                foreach (string variable in variables)
                {
                    if (!_selectedItems.Contains(variable))
                    {
                        refresh = true;
                        break;
                    }
                }

                if (!refresh)
                {
                    foreach (string selected in _selectedItems)
                    {
                        if (!variables.Contains(selected))
                        {
                            refresh = true;
                            break;
                        }
                    }
                }

                // When both sets are empty there is nothing to draw, so the button stays disabled
                // even though nothing changed.
                btnRefresh.Enabled
                    = ((_selectedItems.Count > 0) || (variables.Count > 0))
                    ? refresh : false;

                // A detected change refreshes immediately instead of waiting for a click on the
                // button.
                if (btnRefresh.Enabled)
                {
                    MethodInvoker mi = delegate { btnRefresh_Click(btnRefresh, new EventArgs()); };

                    if (InvokeRequired)
                        BeginInvoke(mi);
                    else
                        mi();
                }
            }
        }

        /// <summary>
        /// Toggles dB units on the Y axis and log scale on the X axis, swapping the visible series
        /// from one name set to the other.
        /// </summary>
        private void btnLogScale_Click(object sender, EventArgs e)
        {
            if (sender == rdbPhase)
                return;

            RadioButton[] buttons = new[] { rdbMagnitude, rdbPhase, rdbPower, rdbReal, rdbImaginary };

            bool isLogarithmic = btnLogScale.Checked;

            // Curves are hidden under the old axis name first, because their series names depend
            // on _yAxisName, which changes below.
            foreach (string variable in _selectedItems)
                UpdateFourierGraph(variable, _yAxisName, false);

            foreach (RadioButton button in buttons)
            {
                // Buttons without a tag fall back to their text as the axis title.
                string tag = button.Tag == null ? button.Text : button.Tag.ToString();

                if ((button.Text == rdbMagnitude.Text)
                        || (button.Text == rdbPower.Text)
                            || (button.Text == rdbReal.Text)
                                || (button.Text == rdbImaginary.Text))
                {
                    // Power titles come from the MVA resource, not the button text; with log on
                    // the tag gets the dB suffix, with log off it stays plain, while the phase
                    // title is left as it was.
                    tag = button == rdbPower ?
                        Resources.MVA : button.Text;

                    if (isLogarithmic)
                        tag += dBUnitsString;

                    button.Tag = tag;
                }

                // The checked button's rebuilt title becomes the axis name and the prefix for the
                // series shown next.
                if (button.Checked)
                    graphFT.YAxisName = _yAxisName = tag;
            }

            // CalculateFourierTransform adds both a plain and a dB series for each variable, so
            // the swap only shows existing series and needs no recomputation.
            foreach (string variable in _selectedItems)
                UpdateFourierGraph(variable, _yAxisName, true);

            graphFT.Refresh();
        }

        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            graphFT.Unzoom();
        }

        private void btnUnzoomAll_Click(object sender, EventArgs e)
        {
            graphFT.UnzoomAll();
        }

        /// <summary>
        /// Left click zooms while the toggle is checked and pans otherwise.
        /// </summary>
        private void btnZoomClick_Click(object sender, EventArgs e)
        {
            graphFT.ClickAction = btnZoomClick.Checked ? ClickAction.Zoom : ClickAction.Pan;
        }

        /// <summary>
        /// The unzoom buttons are enabled only while the Fourier chart has something to unzoom.
        /// </summary>
        private void graphFT_ZoomStackChanged(object sender, EventArgs e)
        {
            btnUnzoom.Enabled = btnUnzoomAll.Enabled
                = graphFT.Zoomed;
        }

        #endregion

        #region Fourier Transform

        /// <summary>
        /// The suffix marks dB axis titles; the name helpers and the radio handler test for it to
        /// tell dB names from plain ones.
        /// </summary>
        private const string dBUnitsString = " (dB)";
        private const string HzUnitsString = " (Hz)";

        /// <summary>
        /// Source graph: its curves provide the data and its SamplingFreq sets the frequency axis.
        /// </summary>
        private CustomZedGraph _zedGraph;
        /// <summary>
        /// Control whose cmbClickAction combo boxes are reset when the dialog closes.
        /// </summary>
        private Control _caller;
        /// <summary>
        /// Statistics of the latest range; read and written only under _instantStatsLock, including
        /// from worker threads.
        /// </summary>
        private GraphStatistics _instantStats;
        /// <summary>
        /// Title of the current Fourier Y axis and prefix of the series names shown.
        /// </summary>
        private string _yAxisName = string.Empty;
        /// <summary>
        /// Names of the checked variables, rebuilt by RefreshView and btnRefresh_Click; workers get
        /// a copy through ToArray.
        /// </summary>
        private List<string> _selectedItems = new List<string>();
        /// <summary>
        /// Transform length; it sets the number of frequency bins (half of it) and the Hz spacing
        /// fs / _ftSamples.
        /// </summary>
        private int _ftSamples = 2;

        /// <summary>
        /// True when RefreshView chose FFT; it also picks the chart title and the export file
        /// prefix.
        /// </summary>
        private bool _useFFT;

        /// <summary>
        /// Cleared when a worker starts and set when drawing ends; ShowWorkingState uses it to
        /// ignore stale show or hide requests.
        /// </summary>
        private bool _finished;

        /// <summary>
        /// The Fourier busy overlay is brought to the front so it covers the chart whenever it is
        /// shown.
        /// </summary>
        private void Statistics_Load(object sender, EventArgs e)
        {
            wscFourier.BringToFront();
        }

        #region FourierTransform - UpdateGraph Methods

        /// <summary>
        /// Starts the Fourier worker unless it is already busy, in which case the request is
        /// dropped, not queued.
        /// </summary>
        private void CallUpdateFourierGraph()
        {
            if (!fourierWorker.IsBusy)
            {
                // Peak rulers are hidden here; UpdateFourierGraph shows them again for each curve
                // it shows, matched by color.
                foreach (Ruler ruler in graphFT.GraphPane.XAxis.Scale.Rulers)
                {
                    ruler.ShowLine = false;
                    ruler.IsVisible = false;
                }

                graphFT.GraphPane.CurveList.Clear();

                // The worker gets an array copy of the selection, so later grid changes cannot
                // alter the list it iterates.
                fourierWorker.RunWorkerAsync(_selectedItems.ToArray());
            }
        }

        /// <summary>
        /// Fourier DoWork handler on the worker thread: it rebuilds the frequency axis, then
        /// computes transforms for selected variables whose series for the current axis name is
        /// missing. Exceptions are swallowed, and an empty selection does no work.
        /// </summary>
        private void CalculateFourierTransform(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument != null)
                {
                    string[] variables = e.Argument as string[];

                    if (variables != null && variables.Length > 0)
                    {
                        // _finished is cleared before the show request; otherwise ShowWorkingState
                        // would ignore it.
                        _finished = false;

                        ShowWorkingState(wscFourier, true);

                        // The frequency series is built before the transforms because each
                        // transform may rebuild it when its length differs from _ftSamples.
                        CalculateFrequencySerie();

                        foreach (string variable in variables)
                        {
                            string serieName = ResolveSerieName(_yAxisName, variable);

                            if (!(graphFT.GetSerie(serieName) != null))
                                CalculateFourierTransform(variable);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fourier completion handler: it shows every selected curve, sets the chart title from the
        /// transform length, and hides the overlay.
        /// </summary>
        private void UpdateFourierGraph(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((graphFT != null) && (graphFT.GraphPane != null))
            {
                foreach (string selected in _selectedItems)
                {
                    UpdateFourierGraph(selected, _yAxisName, true);
                }

                string title = _useFFT ? "FFT" : "DFT";
                Color titleFontColor = Color.Black;
                int nSamples = 0;

                lock (_instantStatsLock)
                {
                    // Title cases: if _ftSamples were 2048 for 3000 samples, the left-trimmed
                    // title appears in red; a length above the sample count gives the zero-padding
                    // title in red; equal lengths give "FFT (N = 3000)" or "DFT (N = 3000)" in
                    // black.
                    nSamples = _instantStats.NSamples;
                    if (_ftSamples < nSamples)
                    {
                        title = string.Format(Messages.FourierTransformLeftTrimedChartTitle,
                            _useFFT ? "FFT" : "DFT", nSamples, _ftSamples);
                        titleFontColor = Color.Red;
                    }
                    else if (_ftSamples > nSamples)
                    {
                        title = string.Format(Messages.FourierTransformZeroPaddingChartTitle,
                            _useFFT ? "FFT" : "DFT", nSamples, _ftSamples);
                        titleFontColor = Color.Red;
                    }
                    else
                        title = string.Format("{0} (N = {1})", _useFFT ? "FFT" : "DFT", _ftSamples);
                }

                // _finished is set before the hide request so ShowWorkingState accepts it.
                _finished = true;

                if (graphFT.GraphPane != null)
                {
                    graphFT.GraphPane.Title.Text = title;
                    graphFT.GraphPane.Title.FontSpec.FontColor = titleFontColor;
                    ShowWorkingState(wscFourier, false);
                }
            }
        }

        /// <summary>
        /// Shows or hides one variable's Fourier series named after the given axis title, along
        /// with its peak rulers, on the UI thread.
        /// </summary>
        private void UpdateFourierGraph(string variable, string yAxisName, bool show)
        {
            MethodInvoker mi = () =>
            {
                try
                {
                    // Each early return still passes through finally, so the overlay is released
                    // even when nothing is drawn.
                    if (_zedGraph == null)
                    {
                        MessagePopup.Show(Messages.NoAvailableData);
                        return;
                    }

                    CurveItem curve;
                    string serieName;

                    lock (_instantStatsLock)
                    {
                        // The curve is found by label on the source graph; a missing curve or one
                        // with no statistics for the current range is skipped.
                        curve = _zedGraph.GraphPane.CurveList[variable];

                        if (curve == null || !_instantStats.Statistics.ContainsKey(curve))
                            return;

                        GraphStatistics.StatisticVar varStats = _instantStats.Statistics[curve];
                        Color curveColor = curve.Color;

                        serieName = ResolveSerieName(yAxisName, variable);

                        // The log toggle switches both the Y units and the X axis type, so the
                        // axis type is set again on each show or hide.
                        graphFT.GraphPane.XAxis.Type = btnLogScale.Checked ? ZedGraph.AxisType.Log : ZedGraph.AxisType.Linear;

                        if (show)
                            graphFT.ShowCurve(serieName, curveColor, yAxisName);
                        else
                            graphFT.HideCurve(serieName, yAxisName);

                        // Rulers carry the color of the curve they mark, so a curve's peak markers
                        // are found by color; curves sharing a color share this toggle.
                        foreach (Ruler ruler in graphFT.GraphPane.XAxis.Scale.Rulers)
                        {
                            if (ruler.Color == curveColor)
                            {
                                ruler.ShowLine = show;
                                ruler.IsVisible = show;
                            }
                        }
                    }
                }
                catch { }
                finally
                {
                    // Every call releases the overlay, whether the lambda returned early or threw.
                    _finished = true;
                    ShowWorkingState(wscFourier, false);
                }
            };

            // Called from both worker and UI paths, so the work is posted when off the UI thread.
            if (base.InvokeRequired)
                base.BeginInvoke(mi);
            else
                mi();
        }

        #endregion

        #region FourierTransform - Calculations

        /// <summary>
        /// Rebuilds the shared frequency series used as X values by every Fourier series;
        /// _selectedItems must hold at least one name, and that first variable is only used to
        /// check that data exists.
        /// </summary>
        private void CalculateFrequencySerie()
        {
            graphFT.RemoveSerie(FrequencySerieName);

            if (graphFT.GetSerie(FrequencySerieName) == null)
            {
                if (_zedGraph == null)
                {
                    MessagePopup.Show(Messages.NoAvailableData);
                    return;
                }

                CurveItem curve;

                lock (_instantStatsLock)
                {
                    curve = _zedGraph.GraphPane.CurveList[_selectedItems[0]];

                    if (curve == null || !_instantStats.Statistics.ContainsKey(curve))
                        return;

                    GraphStatistics.StatisticVar varStats = _instantStats.Statistics[curve];

                    // Only the first half of the bins is kept; with fs = 500 Hz and _ftSamples =
                    // 1000, bin i sits at i * 0.5 Hz, giving 500 points from 0 to 249.5 Hz.
                    Serie serie = new Serie(FrequencySerieName, _ftSamples / 2);

                    for (int i = 0; i < (_ftSamples / 2); i++)
                    {
                        double f = i * (_zedGraph.SamplingFreq / (double)_ftSamples);
                        serie.Add(f);
                    }

                    graphFT.AddSerie(serie);
                    // All Fourier series added later use this series as their X values.
                    graphFT.SetXAxisSerieRef(new[] { FrequencySerieName });
                }
            }
        }

        /// <summary>
        /// Name of the frequency series; it must not clash with any name built by ResolveSerieName.
        /// </summary>
        const string FrequencySerieName = "Hz";

        /// <summary>
        /// Returns a fractional bin offset for a peak from its two neighbours: Re((X[k+1] - X[k-1])
        /// / (2X[k] - X[k-1] - X[k+1])), subtracted from k by the caller. Bin 0 has no left
        /// neighbour and returns 0; equal neighbours give a numerator of 0, so the peak stays at
        /// bin k. Needs idx + 1 inside the spectrum.
        /// </summary>
        double calculateDeltaReal(ref GraphStatistics.StatisticVar varStats, int idx)
        {
            if (idx <= 0)
            {
                return 0;
            }

            Complex m1p1 = varStats.fourier[idx + 1] - varStats.fourier[idx - 1];
            Complex r2 = new Complex(2, 0);
            Complex m2pm1ppp1 = r2 * varStats.fourier[idx] - varStats.fourier[idx - 1] - varStats.fourier[idx + 1];

            return (m1p1 / m2pm1ppp1).Real;
        }

        /// <summary>
        /// Sample count above which RefreshView uses the FFT instead of the DFT.
        /// </summary>
        const int MaxDFTSamplesDefault = 2000;

        // Fourier Transform (FFT or DFT)
        private void CalculateFourierTransform(string variable)
        {
            // Runs on the worker thread from DoWork and on the UI thread from the radio handler;
            // the whole computation holds _instantStatsLock.
            if (_zedGraph == null)
            {
                MessagePopup.Show(Messages.NoAvailableData);
                return;
            }

            try
            {
                ShowWorkingState(wscFourier, true);

                lock (_instantStatsLock)
                {
                    // The radio tags give the axis titles from which both plain and dB series
                    // names are built.
                    string magnitudeTitle = rdbMagnitude.Tag.ToString();
                    string phaseTitle = rdbPhase.Tag.ToString();
                    string powerTitle = rdbPower.Tag.ToString();
                    string realTitle = rdbReal.Tag.ToString();
                    string imaginaryTitle = rdbImaginary.Tag.ToString();
                    string serieName;

                    CurveItem curve = _zedGraph.GraphPane.CurveList[variable];

                    if (curve == null || !_instantStats.Statistics.ContainsKey(curve))
                        return;

                    GraphStatistics.StatisticVar varStats = _instantStats.Statistics[curve];

                    double[] outYData;
                    // Valid samples of the curve in the selected range; xData stays zero-filled
                    // and is passed along as the transform's second array.
                    int nSamples = _instantStats.GetYValidValues(_zedGraph.GraphPane, curve, out outYData);

                    if (nSamples > 0)
                    {
                        double[] xData = new double[nSamples];

                        // The count is capped at the range's sample count; e.g. 1005 valid values
                        // with NSamples 1000 use 1000.
                        if (nSamples != _instantStats.NSamples)
                            nSamples = nSamples > _instantStats.NSamples ? _instantStats.NSamples : nSamples;

                        // Preprocessing order is fixed: subtract the mean, then remove a linear
                        // fit against sample index 0..n-1, then apply the window, so the window
                        // shapes the detrended signal.
                        if (_instantStats.FTOptions.subtractMean)
                            GraphStatistics.RemoveMean(ref outYData);

                        if (_instantStats.FTOptions.removeLinearTrend)
                        {
                            Serie serieX = new Serie("x", nSamples);
                            Serie serieY = new Serie("y", nSamples);

                            for (int i = 0; i < nSamples; i++)
                            {
                                serieX.Add(i);
                                serieY.Add(outYData[i]);
                            }

                            CurveFit fix = new CurveFit("fit", serieX, serieY, FitType.Linear);
                            Serie fitTrend = fix.GetCurveFit();
                            GraphStatistics.RemoveTrendLine(ref outYData, fitTrend.Items);
                        }

                        if (_instantStats.FTOptions.windowType != GraphStatistics.SignalWindowFuncType.Off)
                        {
                            GraphStatistics.ApplyWindow(ref outYData, _instantStats.FTOptions.windowType, null);
                        }

                        // FFT also receives the zero-padding option; the DFT works on exactly
                        // nSamples values.
                        if (_useFFT)
                        {
                            varStats.fourier = GraphStatistics.FFT(outYData, xData, nSamples,
                                _instantStats.FTOptions.zeroPadding);
                        }
                        else
                        {
                            varStats.fourier = GraphStatistics.DFT(outYData, xData, nSamples);
                        }

                        if (varStats.fourier != null)
                        {
                            // The spectrum length can differ from _ftSamples; then _ftSamples
                            // takes the actual length and the frequency axis is rebuilt, so bins
                            // and Hz values stay aligned.
                            nSamples = varStats.fourier.Length;

                            if (nSamples != _ftSamples)
                            {
                                _ftSamples = nSamples;

                                CalculateFrequencySerie();
                            }

                            // The spectrum is written back so the dictionary entry carries it for
                            // later reads.
                            _instantStats.Statistics[curve] = varStats;

                            bool dB = btnLogScale.Checked;

                            string serieBaseName;

                            // Each quantity gets a plain series and, except phase, a dB series,
                            // named from base and dB titles; this is what lets the log toggle swap
                            // series without recomputing. Each holds _ftSamples / 2 points to
                            // match the frequency axis.
                            serieBaseName = GetBaseAxisName(magnitudeTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie magnitudeSerie = new Serie(serieName, _ftSamples / 2);

                            serieBaseName = Get_dBAxisName(magnitudeTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie magnitudeSeriedB = new Serie(serieName, _ftSamples / 2);

                            serieBaseName = GetBaseAxisName(phaseTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie phaseSerie = new Serie(serieName, _ftSamples / 2);

                            serieBaseName = GetBaseAxisName(powerTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie powerSerie = new Serie(serieName, _ftSamples / 2);
                            serieBaseName = Get_dBAxisName(powerTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie powerSeriedB = new Serie(serieName, _ftSamples / 2);

                            serieBaseName = GetBaseAxisName(realTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie realSerie = new Serie(serieName, _ftSamples / 2);
                            serieBaseName = Get_dBAxisName(realTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie realSeriedB = new Serie(serieName, _ftSamples / 2);

                            serieBaseName = GetBaseAxisName(imaginaryTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie imaginarySerie = new Serie(serieName, _ftSamples / 2);
                            serieBaseName = Get_dBAxisName(imaginaryTitle);
                            serieName = ResolveSerieName(serieBaseName, variable);
                            Serie imaginarySeriedB = new Serie(serieName, _ftSamples / 2);

                            // The first pass finds the maxima that serve as dB references and the
                            // two strongest spectral peaks; the second pass fills the series.
                            double maxMagnitude = Double.MinValue;
                            double maxPower = Double.MinValue;
                            double maxReal = Double.MinValue;
                            double maxImaginary = Double.MinValue;

                            double maxMagnitude2 = Double.MinValue;

                            // Peak positions are kept in fractional bins; -1 means no peak found
                            // yet.
                            double baseFreq = -1.0;
                            double baseFreq2 = -1.0;

                            for (int i = 0; i < _ftSamples / 2; i++)
                            {
                                // Normalized magnitude is |X|² / N²; e.g. |X|² = 32 with N = 4
                                // gives 2.
                                double magnitude = varStats.fourier[i].SquaredMagnitude() / _ftSamples / _ftSamples;
                                double power = varStats.fourier[i].Power();
                                double real = varStats.fourier[i].Real;
                                double imaginary = varStats.fourier[i].Imaginary;

                                // A bin counts as a peak when it is within 2% of rising from its
                                // left neighbour and the right neighbour is below it with the same
                                // 2% margin. Example: |X|² of 10, 10.1 and 10 gives 10.302 > 10
                                // and 10 < 10.302, so the middle bin is a peak. Bin 0 is never a
                                // peak, and flat stretches can mark several bins.
                                bool isNotDecreasing = true;
                                bool isPeak = false;

                                if (i > 0)
                                {
                                    isNotDecreasing = varStats.fourier[i].SquaredMagnitude() * 1.02
                                        > varStats.fourier[i - 1].SquaredMagnitude();

                                    isPeak = isNotDecreasing
                                        && varStats.fourier[i + 1].SquaredMagnitude()
                                        < (varStats.fourier[i].SquaredMagnitude() * 1.02);
                                }

                                // A new highest peak pushes the previous highest to second place
                                // only if it beats the current second; otherwise a peak between
                                // the two replaces the second.
                                if (isPeak && (magnitude > maxMagnitude))
                                {
                                    if (maxMagnitude > maxMagnitude2)
                                    {
                                        maxMagnitude2 = maxMagnitude;
                                        baseFreq2 = baseFreq;
                                    }

                                    maxMagnitude = magnitude;
                                    baseFreq = i - calculateDeltaReal(ref varStats, i);
                                }
                                else if (isPeak && (magnitude > maxMagnitude2))
                                {
                                    maxMagnitude2 = magnitude;
                                    baseFreq2 = i - calculateDeltaReal(ref varStats, i);
                                }

                                // These maxima cover every bin, peak or not, and are the
                                // references for the dB values of power, real and imaginary parts.
                                if (power > maxPower)
                                    maxPower = power;

                                if (real > maxReal)
                                    maxReal = real;

                                if (imaginary > maxImaginary)
                                    maxImaginary = imaginary;
                            }

                            for (int i = 0; i < _ftSamples / 2; i++)
                            {
                                double magnitude = varStats.fourier[i].SquaredMagnitude() / _ftSamples / _ftSamples;
                                double phase = varStats.fourier[i].Phase();
                                double power = varStats.fourier[i].Power();
                                double real = varStats.fourier[i].Real;
                                double imaginary = varStats.fourier[i].Imaginary;

                                // Each dB value comes from GraphStatistics.GetdB using the value
                                // and the maximum found in the first pass.
                                double magnitudedB = GraphStatistics.GetdB(magnitude, maxMagnitude);
                                double powerdB = GraphStatistics.GetdB(power, maxPower);
                                double realdB = GraphStatistics.GetdB(real, maxReal);
                                double imaginarydB = GraphStatistics.GetdB(imaginary, maxImaginary);

                                magnitudeSerie.Add(magnitude);
                                magnitudeSeriedB.Add(magnitudedB);
                                phaseSerie.Add(phase);
                                powerSerie.Add(power);
                                powerSeriedB.Add(powerdB);
                                realSerie.Add(real);
                                realSeriedB.Add(realdB);
                                imaginarySerie.Add(imaginary);
                                imaginarySeriedB.Add(imaginarydB);
                            }

                            graphFT.AddSerie(magnitudeSerie);
                            graphFT.AddSerie(magnitudeSeriedB);
                            graphFT.AddSerie(phaseSerie);
                            graphFT.AddSerie(powerSerie);
                            graphFT.AddSerie(powerSeriedB);
                            graphFT.AddSerie(realSerie);
                            graphFT.AddSerie(realSeriedB);
                            graphFT.AddSerie(imaginarySerie);
                            graphFT.AddSerie(imaginarySeriedB);

                            // Fractional bins become Hz through fs / N: bin 10.25 with fs = 500
                            // and N = 1000 gives 5.125 Hz. If no bin passed the peak test, the bin
                            // is still -1 and the ruler lands at -fs / N.
                            double base1hz = baseFreq * (_zedGraph.SamplingFreq / (double)_ftSamples);
                            double base2hz = baseFreq2 * (_zedGraph.SamplingFreq / (double)_ftSamples);

                            // Both markers take the curve color so UpdateFourierGraph can find
                            // them; the second peak gets a dotted line and a symbol at 70% size,
                            // and neither can be edited.
                            Ruler markerBase1 = new Ruler(base1hz, graphFT.GraphPane.XAxis.Scale, curve.Color);
                            Ruler markerBase2 = new Ruler(base2hz, graphFT.GraphPane.XAxis.Scale, curve.Color);

                            markerBase2.Symbol.Size = markerBase1.Symbol.Size * 0.7f;

                            markerBase1.Editable = false;
                            markerBase2.Editable = false;

                            markerBase1.Line.Style = DashStyle.Dash;
                            markerBase2.Line.Style = DashStyle.Dot;

                            graphFT.GraphPane.XAxis.Scale.Rulers.Add(markerBase1);
                            graphFT.GraphPane.XAxis.Scale.Rulers.Add(markerBase2);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion

        #endregion

        #region Histogram

        /// <summary>
        /// Clears the histogram and starts its worker unless it is busy, in which case the request
        /// is dropped.
        /// </summary>
        private void CallUpdateHistogramGraph()
        {
            if (!histogramWorker.IsBusy)
            {
                graphHist.RemoveAll();
                histogramWorker.RunWorkerAsync(_selectedItems.ToArray());
            }
        }

        /// <summary>
        /// Histogram completion handler: it shows each selected variable's binned curve and resets
        /// the axes, on the UI thread.
        /// </summary>
        private void UpdateHistogramGraph(object sender, RunWorkerCompletedEventArgs e)
        {
            MethodInvoker mi = () =>
            {
                try
                {
                    if (_zedGraph == null)
                    {
                        MessagePopup.Show(Messages.NoAvailableData);
                        return;
                    }

                    foreach (string variable in _selectedItems)
                    {
                        string xAxisUserName = VarsManager.GetUserPathName(variable);
                        string serieName = xAxisUserName + " " + Resources.Count;
                        CurveItem curvItem = _zedGraph.GraphPane.CurveList[variable];

                        // The X axis name is set for each variable in turn, so with several
                        // variables it ends up naming the last one.
                        graphHist.XAxisName = xAxisUserName;
                        graphHist.ShowCurve(variable, curvItem.Color, serieName);

                        graphHist.XAxisScaleAuto = true;
                        graphHist.YAxisScaleAuto = true;

                        // ZoomHorizontal followed by UnzoomAll leaves the chart at its auto-scaled
                        // full range.
                        graphHist.ZoomHorizontal();
                        graphHist.UnzoomAll();
                    }
                }
                catch { }
                finally
                {
                    // The overlay is released in finally, so an exception for one variable also
                    // ends the drawing of the rest.
                    _finished = true;
                    ShowWorkingState(wscHistogram, false);
                }
            };

            if (InvokeRequired)
                BeginInvoke(mi);
            else
                mi();
        }

        /// <summary>
        /// Histogram DoWork handler: for each selected variable not yet plotted, it bins the
        /// range's valid samples and adds the result as a curve.
        /// </summary>
        private void CalculateHistogram(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_zedGraph == null)
                {
                    MessagePopup.Show(Messages.NoAvailableData);
                    return;
                }

                if (e.Argument != null)
                {
                    string[] variables = e.Argument as string[];

                    if (variables != null && variables.Length > 0)
                    {
                        // Cleared before the show request so ShowWorkingState accepts it.
                        _finished = false;

                        ShowWorkingState(wscHistogram, true);

                        foreach (string variable in variables)
                        {
                            // Variables already on the chart are skipped; since
                            // CallUpdateHistogramGraph clears the chart first, a normal run
                            // recomputes all of them.
                            if (!(graphHist.GraphPane.CurveList.IndexOf(variable) >= 0))
                            {
                                string xAxisUserName = VarsManager.GetUserPathName(variable);
                                string serieName = xAxisUserName + " " + xAxisUserName;

                                CurveItem curve = _zedGraph.GraphPane.CurveList[variable];

                                if (curve == null)
                                    continue;

                                // Statistics are read under the lock, so a range change in
                                // RefreshView cannot replace _instantStats mid-read.
                                lock (_instantStatsLock)
                                {
                                    if (!_instantStats.Statistics.ContainsKey(curve))
                                        continue;
                                }

                                int nSamples = 0;

                                double[] outYData;

                                lock (_instantStatsLock)
                                {
                                    GraphStatistics.StatisticVar varStats = _instantStats.Statistics[curve];
                                    nSamples = _instantStats.GetYValidValues(_zedGraph.GraphPane, curve, out outYData);
                                }

                                if (nSamples > 0)
                                {
                                    Serie serie = new Serie(variable, nSamples);
                                    serie.Add(outYData);

                                    // The samples are discretized between their own minimum and
                                    // maximum; AutoSerie spreads the bin positions over that range
                                    // with the discretizer's bin count, and both together form the
                                    // plotted points.
                                    DiscretizedSerie discretized
                                        = new DiscretizedSerie(
                                            serie, serie.Min,
                                            serie.Max);

                                    AutoSerie bins = new AutoSerie(discretized.MinValue,
                                        discretized.Maxvalue, discretized.NumberOfBins);

                                    CustomPointPairList binned
                                        = new CustomPointPairList(bins, discretized);

                                    {
                                        // The title shows the sample count, e.g. "{Histogram}
                                        // (1000 {Samples})", and is set on the UI thread.
                                        MethodInvoker mi = () =>
                                        {
                                            graphHist.XAxisName = xAxisUserName;
                                            graphHist.Title = string.Format("{0} ({1} {2})",
                                                Resources.Histogram, nSamples, Resources.Samples);
                                        };
                                        if (InvokeRequired)
                                            BeginInvoke(mi);
                                        else
                                            mi();
                                    }

                                    graphHist.AddCurve(variable, binned,
                                        curve.Color, serieName);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Exports every series in the Fourier chart, including the Hz series, through
        /// Util.ExportValues; holding Shift asks whether to open the file.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (_zedGraph == null)
            {
                MessagePopup.Show(Messages.NoAvailableData);
                return;
            }

            IDictionary<string, double[]> serie = new Dictionary<string, double[]>();
            IDictionary<string, double[]> descritizedSeries = new Dictionary<string, double[]>();
            try
            {
                // Holding Shift while clicking asks whether to open the exported file.
                bool askForOpen = (Control.ModifierKeys == Keys.Shift);

                serie = graphFT.GetSeriesItems();

                foreach (KeyValuePair<string, double[]> si in serie)
                    descritizedSeries.Add(si);

                // The file name is "FFT" or "DFT" plus the begin label with spaces, colons, dots
                // and hyphens removed; "12:34:56.789" gives "FFT123456789".
                string fileName = (_useFFT ? "FFT" : "DFT")
                    + lblBeginValue.Text
                        .Replace(" ", "").Replace(":", "")
                        .Replace(".", "").Replace("-", "");

                Util.ExportValues(fileName, descritizedSeries, askForOpen);
            }
            catch
            {
                // Any failure while collecting or exporting is reported as no available data.
                MessagePopup.Show(Messages.NoAvailableData);
            }
            finally
            {
                serie.Clear();
                descritizedSeries.Clear();

                serie = null;
                descritizedSeries = null;
            }
        }

        #region FourierTransform - Tools

        /// <summary>
        /// Opens the Fourier options dialog on a copy of the current options; only a changed result
        /// is stored, after which both charts are cleared and the visible one recomputed.
        /// </summary>
        private void btnFTOptions_Click(object sender, EventArgs e)
        {
            GraphStatistics.FourierChartOptions options;
            int nSamples = 0;
            lock (_instantStatsLock)
            {
                options = new GraphStatistics.FourierChartOptions(_instantStats.FTOptions);
                nSamples = _instantStats.NSamples;
            }

            // The dialog is told whether FFT is in use and whether the transform length differs
            // from the sample count.
            GraphStatistics.FourierChartOptions newOptions
                = FourierOptions.Show(options, _useFFT, _ftSamples != nSamples);

            if (!options.Equals(newOptions))
            {
                lock (_instantStatsLock)
                {
                    _instantStats.FTOptions = newOptions;
                }

                graphFT.RemoveAll();
                graphHist.RemoveAll();

                CallUpdateChart();
            }
        }

        #endregion

        #region Histogram - Zoom Methods

        /// <summary>
        /// Left click zooms the histogram while the toggle is checked and pans otherwise.
        /// </summary>
        private void btnZoomClickHist_Click(object sender, EventArgs e)
        {
            graphHist.ClickAction = btnZoomClickHist.Checked ? ClickAction.Zoom : ClickAction.Pan;
        }

        private void btnUnzoomHist_Click(object sender, EventArgs e)
        {
            graphHist.Unzoom();
        }

        private void btnUnzoomAllHist_Click(object sender, EventArgs e)
        {
            graphHist.UnzoomAll();
        }

        /// <summary>
        /// Histogram unzoom buttons are enabled only while the chart is zoomed.
        /// </summary>
        private void graphHist_ZoomStackChanged(object sender, EventArgs e)
        {
            btnUnzoomHist.Enabled = btnUnzoomAllHist.Enabled
                = graphHist.Zoomed;
        }

        /// <summary>
        /// Exports a "Bins" column from the first curve's X values, then one column of Y values per
        /// curve keyed by its label; the file is named after the histogram title. Two curves with
        /// the same label would make Dictionary.Add throw.
        /// </summary>
        private void btnExportHist_Click(object sender, EventArgs e)
        {
            var askForOpen = (ModifierKeys == Keys.Shift);

            IDictionary<string, double[]> exportedDate = new Dictionary<string, double[]>();

            int i = 0;
            var bins = new List<double>();

            if (graphHist.GraphPane.CurveList != null && graphHist.GraphPane.CurveList.Count > 0)
            {
                for (i = 0; i < graphHist.GraphPane.CurveList[0].Points.Count; i++)
                    bins.Add(graphHist.GraphPane.CurveList[0].Points[i].X);
            }

            exportedDate.Add("Bins", bins.ToArray());

            foreach (var currentCurve in graphHist.GraphPane.CurveList)
            {
                // The list is reused, which works because ToArray has already copied the previous
                // contents into the dictionary.
                bins.Clear();

                for (i = 0; i < currentCurve.Points.Count; i++)
                    bins.Add(currentCurve.Points[i].Y);

                exportedDate.Add(currentCurve.Label.Text, bins.ToArray());
            }

            Util.ExportValues(graphHist.Title, exportedDate, askForOpen);
        }

        #endregion

        #region Fourier - Radio Controls

        /// <summary>
        /// Shared CheckedChanged handler of all five radio buttons: both the button losing and the
        /// one gaining the check fire it, and only the gaining one acts.
        /// </summary>
        private void rdbShowFourier_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton current = sender as RadioButton;

            if (current.Checked)
            {
                _yAxisName = current.Tag.ToString();

                // The chart is cleared before the new quantity is drawn for each checked row.
                graphFT.Clear(true);

                // Only the magnitude, power, real and imaginary titles, matched by prefix, have dB
                // variants, so the log toggle is disabled for phase.
                if (_yAxisName.StartsWith(rdbMagnitude.Text) || _yAxisName.StartsWith(rdbPower.Text)
                    || _yAxisName.StartsWith(rdbReal.Text) || _yAxisName.StartsWith(rdbImaginary.Text))
                {
                    btnLogScale.Enabled = true;
                }
                else
                {
                    btnLogScale.Enabled = false;
                }

                // A title carrying the dB suffix turns the log toggle on; this handler never turns
                // it off.
                if (_yAxisName.Contains(dBUnitsString))
                    btnLogScale.Checked = true;

                graphFT.YAxisName = _yAxisName;

                foreach (DataGridViewRow row in dgvVariables.Rows)
                {
                    bool selected = Convert.ToBoolean(row.Cells["Selected"].Value);

                    if (selected)
                    {
                        string variable = Convert.ToString(row.Cells["Variable"].Value);
                        string serieName = ResolveSerieName(_yAxisName, variable);

                        // Missing series are computed right here on the UI thread, so the window
                        // is busy until all checked rows are done.
                        if (!(graphFT.GetSerie(serieName) != null))
                            CalculateFourierTransform(variable);

                        UpdateFourierGraph(variable, _yAxisName, current.Checked);
                    }
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds designer components such as the tooltip and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When disposing, it also removes this graph's entry from the static dictionary, so later
        /// ShowStatistics calls build a fresh dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (_statistics != null)
                    _statistics.Remove(_zedGraph);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: text, sizes and tooltips come from the form's resources. It wires the
        /// workers' DoWork and completion handlers, the shared radio handler and the grid header
        /// click, while RefreshView attaches the grid's CellContentClick. Magnitude, log scale and
        /// click-zoom start checked, and the Selected column is read-only, so checkbox clicks are
        /// handled in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistics));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgvVariables = new System.Windows.Forms.DataGridView();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Variable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mean = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdDev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcCharts = new System.Windows.Forms.TabControl();
            this.tabFourier = new System.Windows.Forms.TabPage();
            this.pnlChartControls = new System.Windows.Forms.Panel();
            this.btnExport = new SelviVex.Widgets.CustomButton();
            this.btnFTOptions = new SelviVex.Widgets.CustomButton();
            this.rdbImaginary = new SelviVex.Widgets.CustomRadioButton();
            this.rdbReal = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPower = new SelviVex.Widgets.CustomRadioButton();
            this.rdbPhase = new SelviVex.Widgets.CustomRadioButton();
            this.rdbMagnitude = new SelviVex.Widgets.CustomRadioButton();
            this.btnZoomClick = new SelviVex.Widgets.CustomButton();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAll = new SelviVex.Widgets.CustomButton();
            this.btnLogScale = new SelviVex.Widgets.CustomButton();
            this.graphFT = new SelviVex.Widgets.Data.CustomZedGraph();
            this.wscFourier = new SelviVex.Widgets.WorkingStateControl();
            this.tabHistogram = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExportHist = new SelviVex.Widgets.CustomButton();
            this.btnZoomClickHist = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomHist = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAllHist = new SelviVex.Widgets.CustomButton();
            this.graphHist = new SelviVex.Widgets.Data.CustomZedGraph();
            this.wscHistogram = new SelviVex.Widgets.WorkingStateControl();
            this.customPanel3 = new SelviVex.Widgets.CustomPanel();
            this.btnCharts = new SelviVex.Widgets.CustomButton();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.btnHide = new SelviVex.Widgets.CustomButton();
            this.customLabel3 = new SelviVex.Widgets.CustomLabel();
            this.gbHeader = new SelviVex.Widgets.CustomGroupBox();
            this.lblSamples = new SelviVex.Widgets.CustomLabel();
            this.customLabel7 = new SelviVex.Widgets.CustomLabel();
            this.btnRefresh = new SelviVex.Widgets.CustomButton();
            this.lblDelta = new SelviVex.Widgets.CustomLabel();
            this.lblEndValue = new SelviVex.Widgets.CustomLabel();
            this.lblBeginValue = new SelviVex.Widgets.CustomLabel();
            this.customLabel5 = new SelviVex.Widgets.CustomLabel();
            this.customLabel2 = new SelviVex.Widgets.CustomLabel();
            this.customLabel4 = new SelviVex.Widgets.CustomLabel();
            this.lblXAxis = new SelviVex.Widgets.CustomLabel();
            this.customLabel1 = new SelviVex.Widgets.CustomLabel();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.fourierWorker = new System.ComponentModel.BackgroundWorker();
            this.histogramWorker = new System.ComponentModel.BackgroundWorker();
            this.statisticsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).BeginInit();
            this.tcCharts.SuspendLayout();
            this.tabFourier.SuspendLayout();
            this.pnlChartControls.SuspendLayout();
            this.tabHistogram.SuspendLayout();
            this.panel1.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.dgvVariables);
            this.statisticsToolTip.SetToolTip(this.splitContainer.Panel1, resources.GetString("splitContainer.Panel1.ToolTip"));
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.tcCharts);
            this.statisticsToolTip.SetToolTip(this.splitContainer.Panel2, resources.GetString("splitContainer.Panel2.ToolTip"));
            this.statisticsToolTip.SetToolTip(this.splitContainer, resources.GetString("splitContainer.ToolTip"));
            // 
            // dgvVariables
            // 
            resources.ApplyResources(this.dgvVariables, "dgvVariables");
            this.dgvVariables.AllowUserToAddRows = false;
            this.dgvVariables.AllowUserToDeleteRows = false;
            this.dgvVariables.AllowUserToResizeRows = false;
            this.dgvVariables.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVariables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selected,
            this.Variable,
            this.Value1,
            this.Value2,
            this.Min,
            this.Max,
            this.Mean,
            this.Balance,
            this.RMS,
            this.StdDev,
            this.Delta,
            this.RoCh});
            this.dgvVariables.Name = "dgvVariables";
            this.dgvVariables.RowHeadersVisible = false;
            this.dgvVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVariables.ShowEditingIcon = false;
            this.statisticsToolTip.SetToolTip(this.dgvVariables, resources.GetString("dgvVariables.ToolTip"));
            this.dgvVariables.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvVariables_ColumnHeaderMouseClick);
            // 
            // Selected
            // 
            resources.ApplyResources(this.Selected, "Selected");
            this.Selected.Name = "Selected";
            this.Selected.ReadOnly = true;
            this.Selected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Variable
            // 
            this.Variable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.Variable, "Variable");
            this.Variable.Name = "Variable";
            this.Variable.ReadOnly = true;
            this.Variable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Value1
            // 
            resources.ApplyResources(this.Value1, "Value1");
            this.Value1.Name = "Value1";
            this.Value1.ReadOnly = true;
            this.Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Value2
            // 
            resources.ApplyResources(this.Value2, "Value2");
            this.Value2.Name = "Value2";
            this.Value2.ReadOnly = true;
            this.Value2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Min
            // 
            resources.ApplyResources(this.Min, "Min");
            this.Min.Name = "Min";
            this.Min.ReadOnly = true;
            this.Min.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Max
            // 
            resources.ApplyResources(this.Max, "Max");
            this.Max.Name = "Max";
            this.Max.ReadOnly = true;
            this.Max.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Mean
            // 
            resources.ApplyResources(this.Mean, "Mean");
            this.Mean.Name = "Mean";
            this.Mean.ReadOnly = true;
            this.Mean.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Balance
            // 
            resources.ApplyResources(this.Balance, "Balance");
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            this.Balance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RMS
            // 
            resources.ApplyResources(this.RMS, "RMS");
            this.RMS.Name = "RMS";
            this.RMS.ReadOnly = true;
            this.RMS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StdDev
            // 
            resources.ApplyResources(this.StdDev, "StdDev");
            this.StdDev.Name = "StdDev";
            this.StdDev.ReadOnly = true;
            this.StdDev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Delta
            // 
            resources.ApplyResources(this.Delta, "Delta");
            this.Delta.Name = "Delta";
            this.Delta.ReadOnly = true;
            this.Delta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RoCh
            // 
            resources.ApplyResources(this.RoCh, "RoCh");
            this.RoCh.Name = "RoCh";
            this.RoCh.ReadOnly = true;
            this.RoCh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tcCharts
            // 
            resources.ApplyResources(this.tcCharts, "tcCharts");
            this.tcCharts.Controls.Add(this.tabFourier);
            this.tcCharts.Controls.Add(this.tabHistogram);
            this.tcCharts.Name = "tcCharts";
            this.tcCharts.SelectedIndex = 0;
            this.statisticsToolTip.SetToolTip(this.tcCharts, resources.GetString("tcCharts.ToolTip"));
            this.tcCharts.SelectedIndexChanged += new System.EventHandler(this.tcCharts_SelectedIndexChanged);
            // 
            // tabFourier
            // 
            resources.ApplyResources(this.tabFourier, "tabFourier");
            this.tabFourier.Controls.Add(this.pnlChartControls);
            this.tabFourier.Controls.Add(this.graphFT);
            this.tabFourier.Controls.Add(this.wscFourier);
            this.tabFourier.Name = "tabFourier";
            this.statisticsToolTip.SetToolTip(this.tabFourier, resources.GetString("tabFourier.ToolTip"));
            this.tabFourier.UseVisualStyleBackColor = true;
            // 
            // pnlChartControls
            // 
            resources.ApplyResources(this.pnlChartControls, "pnlChartControls");
            this.pnlChartControls.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlChartControls.Controls.Add(this.btnExport);
            this.pnlChartControls.Controls.Add(this.btnFTOptions);
            this.pnlChartControls.Controls.Add(this.rdbImaginary);
            this.pnlChartControls.Controls.Add(this.rdbReal);
            this.pnlChartControls.Controls.Add(this.rdbPower);
            this.pnlChartControls.Controls.Add(this.rdbPhase);
            this.pnlChartControls.Controls.Add(this.rdbMagnitude);
            this.pnlChartControls.Controls.Add(this.btnZoomClick);
            this.pnlChartControls.Controls.Add(this.btnUnzoom);
            this.pnlChartControls.Controls.Add(this.btnUnzoomAll);
            this.pnlChartControls.Controls.Add(this.btnLogScale);
            this.pnlChartControls.Name = "pnlChartControls";
            this.statisticsToolTip.SetToolTip(this.pnlChartControls, resources.GetString("pnlChartControls.ToolTip"));
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnExport, resources.GetString("btnExport.ToolTip"));
            this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnFTOptions
            // 
            resources.ApplyResources(this.btnFTOptions, "btnFTOptions");
            this.btnFTOptions.Name = "btnFTOptions";
            this.btnFTOptions.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnFTOptions, resources.GetString("btnFTOptions.ToolTip"));
            this.btnFTOptions.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnFTOptions.Click += new System.EventHandler(this.btnFTOptions_Click);
            // 
            // rdbImaginary
            // 
            resources.ApplyResources(this.rdbImaginary, "rdbImaginary");
            this.rdbImaginary.BackColor = System.Drawing.Color.Transparent;
            this.rdbImaginary.ForeColor = System.Drawing.Color.Black;
            this.rdbImaginary.Name = "rdbImaginary";
            this.rdbImaginary.Tag = "";
            this.statisticsToolTip.SetToolTip(this.rdbImaginary, resources.GetString("rdbImaginary.ToolTip"));
            this.rdbImaginary.UseVisualStyleBackColor = true;
            this.rdbImaginary.CheckedChanged += new System.EventHandler(this.rdbShowFourier_CheckedChanged);
            // 
            // rdbReal
            // 
            resources.ApplyResources(this.rdbReal, "rdbReal");
            this.rdbReal.BackColor = System.Drawing.Color.Transparent;
            this.rdbReal.ForeColor = System.Drawing.Color.Black;
            this.rdbReal.Name = "rdbReal";
            this.rdbReal.Tag = "";
            this.statisticsToolTip.SetToolTip(this.rdbReal, resources.GetString("rdbReal.ToolTip"));
            this.rdbReal.UseVisualStyleBackColor = true;
            this.rdbReal.CheckedChanged += new System.EventHandler(this.rdbShowFourier_CheckedChanged);
            // 
            // rdbPower
            // 
            resources.ApplyResources(this.rdbPower, "rdbPower");
            this.rdbPower.BackColor = System.Drawing.Color.Transparent;
            this.rdbPower.ForeColor = System.Drawing.Color.Black;
            this.rdbPower.Name = "rdbPower";
            this.rdbPower.Tag = "";
            this.statisticsToolTip.SetToolTip(this.rdbPower, resources.GetString("rdbPower.ToolTip"));
            this.rdbPower.UseVisualStyleBackColor = true;
            this.rdbPower.CheckedChanged += new System.EventHandler(this.rdbShowFourier_CheckedChanged);
            // 
            // rdbPhase
            // 
            resources.ApplyResources(this.rdbPhase, "rdbPhase");
            this.rdbPhase.BackColor = System.Drawing.Color.Transparent;
            this.rdbPhase.ForeColor = System.Drawing.Color.Black;
            this.rdbPhase.Name = "rdbPhase";
            this.rdbPhase.Tag = "";
            this.statisticsToolTip.SetToolTip(this.rdbPhase, resources.GetString("rdbPhase.ToolTip"));
            this.rdbPhase.UseVisualStyleBackColor = true;
            this.rdbPhase.CheckedChanged += new System.EventHandler(this.rdbShowFourier_CheckedChanged);
            // 
            // rdbMagnitude
            // 
            resources.ApplyResources(this.rdbMagnitude, "rdbMagnitude");
            this.rdbMagnitude.BackColor = System.Drawing.Color.Transparent;
            this.rdbMagnitude.Checked = true;
            this.rdbMagnitude.ForeColor = System.Drawing.Color.Black;
            this.rdbMagnitude.Name = "rdbMagnitude";
            this.rdbMagnitude.TabStop = true;
            this.rdbMagnitude.Tag = "";
            this.statisticsToolTip.SetToolTip(this.rdbMagnitude, resources.GetString("rdbMagnitude.ToolTip"));
            this.rdbMagnitude.UseVisualStyleBackColor = true;
            this.rdbMagnitude.CheckedChanged += new System.EventHandler(this.rdbShowFourier_CheckedChanged);
            // 
            // btnZoomClick
            // 
            resources.ApplyResources(this.btnZoomClick, "btnZoomClick");
            this.btnZoomClick.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnZoomClick.Checked = true;
            this.btnZoomClick.Name = "btnZoomClick";
            this.btnZoomClick.State = System.Windows.Forms.ButtonState.Checked;
            this.statisticsToolTip.SetToolTip(this.btnZoomClick, resources.GetString("btnZoomClick.ToolTip"));
            this.btnZoomClick.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnZoomClick.Click += new System.EventHandler(this.btnZoomClick_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Unzoom;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnUnzoom, resources.GetString("btnUnzoom.ToolTip"));
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.Unzoom;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnUnzoomAll, resources.GetString("btnUnzoomAll.ToolTip"));
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnLogScale
            // 
            resources.ApplyResources(this.btnLogScale, "btnLogScale");
            this.btnLogScale.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnLogScale.Checked = true;
            this.btnLogScale.Name = "btnLogScale";
            this.btnLogScale.State = System.Windows.Forms.ButtonState.Checked;
            this.statisticsToolTip.SetToolTip(this.btnLogScale, resources.GetString("btnLogScale.ToolTip"));
            this.btnLogScale.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnLogScale.Click += new System.EventHandler(this.btnLogScale_Click);
            // 
            // graphFT
            // 
            resources.ApplyResources(this.graphFT, "graphFT");
            this.graphFT.AllowUpdateInstancesView = false;
            this.graphFT.ClickZoom = true;
            this.graphFT.IsXYColorBlur = false;
            this.graphFT.MaxUserCurvePts = int.MaxValue;
            this.graphFT.Name = "graphFT";
            this.graphFT.NumberOfBins = 50;
            this.graphFT.PointDateFormat = "hh:mm:ss.fff tt";
            this.graphFT.PointValueFormat = "0.####";
            this.graphFT.RightAutoScroll = false;
            this.graphFT.ShowCurvesColorStamp = false;
            this.graphFT.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.statisticsToolTip.SetToolTip(this.graphFT, resources.GetString("graphFT.ToolTip"));
            this.graphFT.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphFT.XTickValuesFormat = "0.0";
            this.graphFT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphFT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphFT.ZColorAxisVisible = false;
            this.graphFT.ZoomStackChanged += new System.EventHandler(this.graphFT_ZoomStackChanged);
            // 
            // wscFourier
            // 
            resources.ApplyResources(this.wscFourier, "wscFourier");
            this.wscFourier.BackColor = System.Drawing.Color.Transparent;
            this.wscFourier.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.wscFourier.Name = "wscFourier";
            this.statisticsToolTip.SetToolTip(this.wscFourier, resources.GetString("wscFourier.ToolTip"));
            this.wscFourier.UseWaitCursor = true;
            // 
            // tabHistogram
            // 
            resources.ApplyResources(this.tabHistogram, "tabHistogram");
            this.tabHistogram.Controls.Add(this.panel1);
            this.tabHistogram.Controls.Add(this.graphHist);
            this.tabHistogram.Controls.Add(this.wscHistogram);
            this.tabHistogram.Name = "tabHistogram";
            this.statisticsToolTip.SetToolTip(this.tabHistogram, resources.GetString("tabHistogram.ToolTip"));
            this.tabHistogram.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnExportHist);
            this.panel1.Controls.Add(this.btnZoomClickHist);
            this.panel1.Controls.Add(this.btnUnzoomHist);
            this.panel1.Controls.Add(this.btnUnzoomAllHist);
            this.panel1.Name = "panel1";
            this.statisticsToolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // btnExportHist
            // 
            resources.ApplyResources(this.btnExportHist, "btnExportHist");
            this.btnExportHist.ButtonType = SelviVex.Widgets.ButtonType.Export;
            this.btnExportHist.Name = "btnExportHist";
            this.btnExportHist.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnExportHist, resources.GetString("btnExportHist.ToolTip"));
            this.btnExportHist.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnExportHist.Click += new System.EventHandler(this.btnExportHist_Click);
            // 
            // btnZoomClickHist
            // 
            resources.ApplyResources(this.btnZoomClickHist, "btnZoomClickHist");
            this.btnZoomClickHist.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnZoomClickHist.Checked = true;
            this.btnZoomClickHist.Name = "btnZoomClickHist";
            this.btnZoomClickHist.State = System.Windows.Forms.ButtonState.Checked;
            this.statisticsToolTip.SetToolTip(this.btnZoomClickHist, resources.GetString("btnZoomClickHist.ToolTip"));
            this.btnZoomClickHist.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnZoomClickHist.Click += new System.EventHandler(this.btnZoomClickHist_Click);
            // 
            // btnUnzoomHist
            // 
            resources.ApplyResources(this.btnUnzoomHist, "btnUnzoomHist");
            this.btnUnzoomHist.ButtonType = SelviVex.Widgets.ButtonType.Unzoom;
            this.btnUnzoomHist.Name = "btnUnzoomHist";
            this.btnUnzoomHist.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnUnzoomHist, resources.GetString("btnUnzoomHist.ToolTip"));
            this.btnUnzoomHist.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUnzoomHist.Click += new System.EventHandler(this.btnUnzoomHist_Click);
            // 
            // btnUnzoomAllHist
            // 
            resources.ApplyResources(this.btnUnzoomAllHist, "btnUnzoomAllHist");
            this.btnUnzoomAllHist.ButtonType = SelviVex.Widgets.ButtonType.Unzoom;
            this.btnUnzoomAllHist.Name = "btnUnzoomAllHist";
            this.btnUnzoomAllHist.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnUnzoomAllHist, resources.GetString("btnUnzoomAllHist.ToolTip"));
            this.btnUnzoomAllHist.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnUnzoomAllHist.Click += new System.EventHandler(this.btnUnzoomAllHist_Click);
            // 
            // graphHist
            // 
            resources.ApplyResources(this.graphHist, "graphHist");
            this.graphHist.AllowUpdateInstancesView = false;
            this.graphHist.ClickZoom = true;
            this.graphHist.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Histogram;
            this.graphHist.IsXYColorBlur = false;
            this.graphHist.MaxUserCurvePts = int.MaxValue;
            this.graphHist.Name = "graphHist";
            this.graphHist.NumberOfBins = 50;
            this.graphHist.PointDateFormat = "hh:mm:ss.fff tt";
            this.graphHist.PointValueFormat = "0.####";
            this.graphHist.RightAutoScroll = false;
            this.graphHist.ShowCurvesColorStamp = true;
            this.graphHist.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.statisticsToolTip.SetToolTip(this.graphHist, resources.GetString("graphHist.ToolTip"));
            this.graphHist.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphHist.XTickValuesFormat = "0.0";
            this.graphHist.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphHist.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphHist.ZColorAxisVisible = false;
            this.graphHist.ZoomStackChanged += new System.EventHandler(this.graphHist_ZoomStackChanged);
            // 
            // wscHistogram
            // 
            resources.ApplyResources(this.wscHistogram, "wscHistogram");
            this.wscHistogram.BackColor = System.Drawing.Color.Transparent;
            this.wscHistogram.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.wscHistogram.Name = "wscHistogram";
            this.statisticsToolTip.SetToolTip(this.wscHistogram, resources.GetString("wscHistogram.ToolTip"));
            this.wscHistogram.UseWaitCursor = true;
            // 
            // customPanel3
            // 
            resources.ApplyResources(this.customPanel3, "customPanel3");
            this.customPanel3.Controls.Add(this.btnCharts);
            this.customPanel3.Controls.Add(this.splitContainer);
            this.customPanel3.Controls.Add(this.btnClose);
            this.customPanel3.Controls.Add(this.btnHide);
            this.customPanel3.Controls.Add(this.customLabel3);
            this.customPanel3.Controls.Add(this.gbHeader);
            this.customPanel3.Name = "customPanel3";
            this.statisticsToolTip.SetToolTip(this.customPanel3, resources.GetString("customPanel3.ToolTip"));
            // 
            // btnCharts
            // 
            resources.ApplyResources(this.btnCharts, "btnCharts");
            this.btnCharts.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnCharts.Name = "btnCharts";
            this.statisticsToolTip.SetToolTip(this.btnCharts, resources.GetString("btnCharts.ToolTip"));
            this.btnCharts.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnCharts.Click += new System.EventHandler(this.btnCharts_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.statisticsToolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Close;
            this.btnClose.Click += new System.EventHandler(this.close);
            // 
            // btnHide
            // 
            resources.ApplyResources(this.btnHide, "btnHide");
            this.btnHide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHide.Name = "btnHide";
            this.statisticsToolTip.SetToolTip(this.btnHide, resources.GetString("btnHide.ToolTip"));
            this.btnHide.VisualStyle = SelviVex.Widgets.ButtonStyle.Minimize;
            this.btnHide.Click += new System.EventHandler(this.hide);
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.customLabel3, resources.GetString("customLabel3.ToolTip"));
            // 
            // gbHeader
            // 
            resources.ApplyResources(this.gbHeader, "gbHeader");
            this.gbHeader.Controls.Add(this.lblSamples);
            this.gbHeader.Controls.Add(this.customLabel7);
            this.gbHeader.Controls.Add(this.btnRefresh);
            this.gbHeader.Controls.Add(this.lblDelta);
            this.gbHeader.Controls.Add(this.lblEndValue);
            this.gbHeader.Controls.Add(this.lblBeginValue);
            this.gbHeader.Controls.Add(this.customLabel5);
            this.gbHeader.Controls.Add(this.customLabel2);
            this.gbHeader.Controls.Add(this.customLabel4);
            this.gbHeader.Controls.Add(this.lblXAxis);
            this.gbHeader.Controls.Add(this.customLabel1);
            this.gbHeader.Name = "gbHeader";
            this.statisticsToolTip.SetToolTip(this.gbHeader, resources.GetString("gbHeader.ToolTip"));
            // 
            // lblSamples
            // 
            resources.ApplyResources(this.lblSamples, "lblSamples");
            this.lblSamples.BackColor = System.Drawing.Color.Black;
            this.lblSamples.BackColor2 = System.Drawing.Color.DarkGray;
            this.lblSamples.ForeColor = System.Drawing.Color.LightGreen;
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.lblSamples, resources.GetString("lblSamples.ToolTip"));
            // 
            // customLabel7
            // 
            resources.ApplyResources(this.customLabel7, "customLabel7");
            this.customLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.customLabel7, resources.GetString("customLabel7.ToolTip"));
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.StyleSize = 1.3F;
            this.statisticsToolTip.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.btnRefresh.VisualStyle = SelviVex.Widgets.ButtonStyle.Flat;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblDelta
            // 
            resources.ApplyResources(this.lblDelta, "lblDelta");
            this.lblDelta.BackColor = System.Drawing.Color.Black;
            this.lblDelta.BackColor2 = System.Drawing.Color.DarkGray;
            this.lblDelta.ForeColor = System.Drawing.Color.LightGreen;
            this.lblDelta.Name = "lblDelta";
            this.lblDelta.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.lblDelta, resources.GetString("lblDelta.ToolTip"));
            // 
            // lblEndValue
            // 
            resources.ApplyResources(this.lblEndValue, "lblEndValue");
            this.lblEndValue.BackColor = System.Drawing.Color.Black;
            this.lblEndValue.BackColor2 = System.Drawing.Color.DarkGray;
            this.lblEndValue.ForeColor = System.Drawing.Color.LightGreen;
            this.lblEndValue.Name = "lblEndValue";
            this.lblEndValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.lblEndValue, resources.GetString("lblEndValue.ToolTip"));
            // 
            // lblBeginValue
            // 
            resources.ApplyResources(this.lblBeginValue, "lblBeginValue");
            this.lblBeginValue.BackColor = System.Drawing.Color.Black;
            this.lblBeginValue.BackColor2 = System.Drawing.Color.DarkGray;
            this.lblBeginValue.ForeColor = System.Drawing.Color.LightGreen;
            this.lblBeginValue.Name = "lblBeginValue";
            this.lblBeginValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.lblBeginValue, resources.GetString("lblBeginValue.ToolTip"));
            // 
            // customLabel5
            // 
            resources.ApplyResources(this.customLabel5, "customLabel5");
            this.customLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.customLabel5, resources.GetString("customLabel5.ToolTip"));
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.customLabel2, resources.GetString("customLabel2.ToolTip"));
            // 
            // customLabel4
            // 
            resources.ApplyResources(this.customLabel4, "customLabel4");
            this.customLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.customLabel4, resources.GetString("customLabel4.ToolTip"));
            // 
            // lblXAxis
            // 
            resources.ApplyResources(this.lblXAxis, "lblXAxis");
            this.lblXAxis.BackColor = System.Drawing.Color.Black;
            this.lblXAxis.BackColor2 = System.Drawing.Color.DarkGray;
            this.lblXAxis.ForeColor = System.Drawing.Color.LightGreen;
            this.lblXAxis.Name = "lblXAxis";
            this.lblXAxis.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.lblXAxis, resources.GetString("lblXAxis.ToolTip"));
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.statisticsToolTip.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            // 
            // fourierWorker
            // 
            this.fourierWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CalculateFourierTransform);
            this.fourierWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateFourierGraph);
            // 
            // histogramWorker
            // 
            this.histogramWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CalculateHistogram);
            this.histogramWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateHistogramGraph);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Statistics
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.CancelButton = this.btnHide;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Statistics";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.statisticsToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Statistics_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).EndInit();
            this.tcCharts.ResumeLayout(false);
            this.tabFourier.ResumeLayout(false);
            this.pnlChartControls.ResumeLayout(false);
            this.pnlChartControls.PerformLayout();
            this.tabHistogram.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.customPanel3.ResumeLayout(false);
            this.customPanel3.PerformLayout();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Outer panel holding the chart toggle, split container, close and hide buttons and the
        /// header group.
        /// </summary>
        private SelviVex.Widgets.CustomPanel customPanel3;
        private SelviVex.Widgets.CustomButton btnHide;
        /// <summary>
        /// Header group with the axis, begin, end, width and sample-count labels and the refresh
        /// button.
        /// </summary>
        private SelviVex.Widgets.CustomGroupBox gbHeader;
        private SelviVex.Widgets.CustomLabel customLabel4;
        private SelviVex.Widgets.CustomLabel lblXAxis;
        private SelviVex.Widgets.CustomLabel customLabel1;
        private SelviVex.Widgets.CustomLabel customLabel5;
        private SelviVex.Widgets.CustomLabel customLabel2;
        private SelviVex.Widgets.CustomLabel lblDelta;
        private SelviVex.Widgets.CustomLabel lblEndValue;
        private SelviVex.Widgets.CustomLabel lblBeginValue;
        private SelviVex.Widgets.CustomLabel customLabel3;
        private SelviVex.Widgets.CustomButton btnClose;
        /// <summary>
        /// Panel1 holds the statistics grid and Panel2 the chart tabs; Panel2 collapses when the
        /// chart toggle is off.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        private SelviVex.Widgets.CustomButton btnCharts;
        private System.Windows.Forms.ColorDialog colorDialog;
        /// <summary>
        /// Grid whose Variable column holds curve labels; code finds cells by the column names
        /// Selected and Variable.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvVariables;
        /// <summary>
        /// Tab 0 is Fourier and tab 1 histogram; CallUpdateChart relies on this order.
        /// </summary>
        private System.Windows.Forms.TabControl tcCharts;
        private System.Windows.Forms.TabPage tabFourier;
        private System.Windows.Forms.Panel pnlChartControls;
        private SelviVex.Widgets.CustomButton btnZoomClick;
        private SelviVex.Widgets.CustomButton btnUnzoom;
        private SelviVex.Widgets.CustomButton btnUnzoomAll;
        private SelviVex.Widgets.CustomButton btnLogScale;
        /// <summary>
        /// Fourier chart holding the Hz series plus plain and dB series per variable and quantity,
        /// and the peak rulers.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphFT;
        private System.Windows.Forms.TabPage tabHistogram;
        private System.Windows.Forms.Panel panel1;
        private SelviVex.Widgets.CustomButton btnZoomClickHist;
        private SelviVex.Widgets.CustomButton btnUnzoomHist;
        private SelviVex.Widgets.CustomButton btnUnzoomAllHist;
        /// <summary>
        /// Histogram chart with one binned curve per variable, labeled by the variable name.
        /// </summary>
        private SelviVex.Widgets.Data.CustomZedGraph graphHist;
        private SelviVex.Widgets.CustomRadioButton rdbMagnitude;
        private SelviVex.Widgets.CustomButton btnFTOptions;
        private SelviVex.Widgets.CustomRadioButton rdbImaginary;
        private SelviVex.Widgets.CustomRadioButton rdbReal;
        private SelviVex.Widgets.CustomRadioButton rdbPower;
        private SelviVex.Widgets.CustomRadioButton rdbPhase;
        private SelviVex.Widgets.CustomButton btnRefresh;
        /// <summary>
        /// Busy overlay over the Fourier chart, driven by ShowWorkingState and the _finished flag.
        /// </summary>
        private SelviVex.Widgets.WorkingStateControl wscFourier;
        private SelviVex.Widgets.WorkingStateControl wscHistogram;
        private SelviVex.Widgets.CustomButton btnExport;
        private SelviVex.Widgets.CustomButton btnExportHist;
        private SelviVex.Widgets.CustomLabel lblSamples;
        private SelviVex.Widgets.CustomLabel customLabel7;
        /// <summary>
        /// Runs CalculateFourierTransform and then UpdateFourierGraph; CallUpdateFourierGraph drops
        /// requests while it is busy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker fourierWorker;
        /// <summary>
        /// Runs CalculateHistogram and then UpdateHistogramGraph under the same busy rule.
        /// </summary>
        private System.ComponentModel.BackgroundWorker histogramWorker;
        private System.Windows.Forms.ToolTip statisticsToolTip;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        /// <summary>
        /// Read-only checkbox column; its header tag stores the select-all toggle state.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
        /// <summary>
        /// Curve label text, used as the variable name in series names and curve lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Variable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Min;
        private System.Windows.Forms.DataGridViewTextBoxColumn Max;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mean;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn RMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdDev;
        private System.Windows.Forms.DataGridViewTextBoxColumn Delta;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoCh;

        #endregion
    }
}
