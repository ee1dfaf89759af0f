/*
 * Drives a WinForms screen that plots power-curve charts and tap data tables for chosen furnace,
 * reactor and substation tap combinations, with samples logged during a selected heat drawn on
 * top. A tap selection from the taps panel is computed on one background worker: each row's
 * InnerData is filled with a DataSet built by the service, then the table is pushed into every
 * chart view. A heat sheet picked in the browser is read from its log package on a second worker,
 * which derives expression-based and method-based series and appends samples into the one series
 * collection that all chart views share. Chart tabs and data tabs sit in one tab control and are
 * tracked by key in two dictionaries, which the close, rename, preview and save paths keep in
 * step. Preferences come from the web client's per-user store and are saved on Unload; calculation
 * messages collect behind an info icon, and a four-row accordion shows one settings group at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Compounds.PowerCurves;
using SelviVex.Hmi.Models;
using SelviVex.Hmi.Properties;
using SelviVex.LogPackage;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using NCalc;


namespace SelviVex.Hmi.Screens
    {
    /// <summary>
    /// PowerCurves screen.
    /// </summary>
    public partial class NewPowerCurves : BaseScreen, IView
        {
            #region Window Properties

            /// <summary>
            /// Screen Name.
            /// </summary>
            public const string ScreenName = "NewPowerCurves";
            /// <summary>
            /// Preference file name stored under ScreenName in the web client's per-user store;
            /// RequestPreferences reads it and SavePreferences writes it.
            /// </summary>
            public const string FileName = "PowerCurves.xml";
            public const int GroupBar_ChartTemplates_MenuIndex = 0;
            public const int GroupBar_ChartSettings_MenuIndex = 2;
            /// <summary>
            /// Chart tabs keyed by chart preference name, not by tab text. The same keys are joined
            /// into OnScreen on save and are matched against tab.Tag when a tab is closed.
            /// </summary>
            private Dictionary<string, TabPage> _chartViewPages = new Dictionary<string, TabPage>();
            /// <summary>
            /// Data-view tabs keyed by the taps string, so each combination gets at most one table
            /// tab and asking again reselects it.
            /// </summary>
            private Dictionary<string, TabPage> _dataViewPages = new Dictionary<string, TabPage>();
            /// <summary>
            /// Sample buffers shared by every chart view and handed to each heat sheet load. The
            /// constructor fills them through CreateSamplesSeries, and the loader resets and
            /// refills them in place.
            /// </summary>
            private SerieCollection _seriesCollection = new SerieCollection();
            /// <summary>
            /// Lock object held while CreateSamplesSeries clears and rebuilds the series
            /// collection.
            /// </summary>
            private object _syncObject = new object();
            /// <summary>
            /// Current tap selection whose TapsCombination table holds FurnaceTap, ReactorTap,
            /// SubstationTap, Enable and InnerData columns. It stays null until the worker finishes
            /// a selection or Load takes the taps panel's selection.
            /// </summary>
            private DataSet _selectedTaps = null;
            /// <summary>
            /// Working-state overlay docked over the editing area. UpdatePowerCurves and the
            /// browser's message handler take it out of pnlEdition; AddChartView only hides it.
            /// </summary>
            private WorkingStateControl wsc = new WorkingStateControl();
            /// <summary>
            /// Runs CalculatePowerCurvesDataSet off the UI thread for the taps panel's selection; a
            /// selection change that arrives while it is busy is dropped.
            /// </summary>
            private BackgroundWorker bgwTapCombinationLoad = new BackgroundWorker();
            /// <summary>
            /// Reads heat samples from the log package and computes derived series off the UI
            /// thread; progress reporting is turned on in the constructor.
            /// </summary>
            private BackgroundWorker bgwHeatSheetLoad = new BackgroundWorker();
            private bool _subReportSelected = false;
            /// <summary>
            /// Log package of the last heat whose package was found; later sub-report reloads read
            /// from it.
            /// </summary>
            private LogPackage.LogPackage _logPackage = null;
            /// <summary>
            /// Raw and derived samples of the last heat load, keyed by series name; null after a
            /// failed load or when no package was found.
            /// </summary>
            private Dictionary<string, double[]> _heatSheetData = null;
            /// <summary>
            /// Last user cursor values; kept so chart views created later start with the same
            /// cursor.
            /// </summary>
            private Dictionary<string, double> _userCursorData = null;
            /// <summary>
            /// Tap values parsed from the heat's extra report names by UpdateSubreportsList, under
            /// the keys FurnaceTap, ReactorTap and SubstationTap.
            /// </summary>
            private Dictionary<string, double[]> _currentTaps;
            /// <summary>
            /// Each created view and its tab, in the order made; DisposeTab removes the last match
            /// of each before disposing it.
            /// </summary>
            private List<Control> _ctrls = new List<Control>();
            /// <summary>
            /// Name of the chosen sub-report; set to empty when the whole heat is chosen.
            /// </summary>
            private string _subReportName;
            /// <summary>
            /// Calculation messages collected for the info icon; cleared only from the message list
            /// dialog.
            /// </summary>
            private List<string> _messages = new List<string>();
            /// <summary>
            /// Time of the last activation, from which IdleTime is measured.
            /// </summary>
            private DateTime _activeStamp = DateTime.Now;
            /// <summary>
            /// One-shot retry timer for RequestHeat, used when the heat arrives before the window
            /// handle exists; the heat sheet rides in its Tag.
            /// </summary>
            private Timer tmr;
            private DataTable _mtable;
            /// <summary>
            /// Set while Close All runs, so view_CloseControl skips the per-tab confirmation.
            /// </summary>
            private bool _closingAll;
            /// <summary>
            /// Accordion row now opened. It starts at 0, which matches the designer's layout where
            /// only row 0 is sized at 100 percent.
            /// </summary>
            private int _selectedPanel;
            #region Preferences

            /// <summary>
            /// Lazily loaded through ScreenPreferences; Load replaces it with a fresh
            /// RequestPreferences result.
            /// </summary>
            private PowerCurvesScreenPreferences _preferences = null;
            /// <summary>
            /// Chart tab last shown in the settings panel; cleared when a chart tab closes so chart
            /// setting changes fall back to the panel's Tag.
            /// </summary>
            private TabPage _currentSelectTabPage = null;

            /// <summary>
            /// Guard so that a popup shown while another is open is dropped rather than stacked.
            /// </summary>
            private bool _isMessageOpen = false;
            /// <summary>
            /// Raised on the UI thread after a heat load ends without error, once HeatSheetData
            /// holds the new dictionary.
            /// </summary>
            public event EventHandler HeatSheetDataLoaded;
            /// <summary>
            /// Raised by CalculatePowerCurvesDataSet, possibly from the worker thread; the
            /// constructor subscribes the screen's own handler, so the event is never null when
            /// raised.
            /// </summary>
            public event PowerCurvesMessageEventHandler MessagesRised;
            #endregion

            #endregion

            /// <summary>
            /// Initializes a new instance of the PowerCurves class.
            /// </summary>
            public NewPowerCurves()
            {
                // Must come first: every control used below is created here.
                InitializeComponent();

                // The overlay is added on top of the editing area until the first chart view or
                // tap update removes or hides it.
                pnlEdition.Controls.Add(wsc);
                wsc.Dock = DockStyle.Fill;
                wsc.BringToFront();

                // Set after the resources are applied, so it overrides any font they gave the tab
                // control.
                this.tabControlAdv1.Font = new Font("Verdana", 9.75f);

                // Wired here because the designer does not attach it; it keeps the chart settings
                // panel in step with the chosen tab.
                this.tabControlAdv1.Selected += new TabControlEventHandler(this.tabControlAdv1_Selected);

                // The tap worker has no progress or cancel support turned on; its result reaches
                // the UI only through RunWorkerCompleted.
                this.bgwTapCombinationLoad.DoWork += new DoWorkEventHandler(this.bgwTapCombinationLoad_DoWork);
                this.bgwTapCombinationLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwTapCombinationLoad_RunWorkerCompleted);

                // Progress reporting must be on, or the ReportProgress calls inside
                // bgwHeatSheetLoad_DoWork would throw.
                this.bgwHeatSheetLoad.WorkerReportsProgress = true;
                this.bgwHeatSheetLoad.DoWork += new DoWorkEventHandler(this.bgwHeatSheetLoad_DoWork);
                this.bgwHeatSheetLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwHeatSheetLoad_RunWorkerCompleted);
                // The info icon stays hidden until the first calculation message arrives.
                this.picInfo.Visible = false;
                MessagesRised += NewPowerCurves_MessagesRised;
                // The series buffers and retry timer are only set up outside design mode.
                if (!this.DesignMode)
                {
                    // Allocates every series buffer with room for 18000 samples before any heat is
                    // loaded.
                    CreateSamplesSeries(18000);
                    // The timer is added to components so that Dispose releases it along with the
                    // other designer components.
                    this.tmr = new Timer();
                    // 5000 ms: RequestHeat retries five seconds after a call made before the
                    // handle existed.
                    this.tmr.Interval = 5000;
                    this.tmr.Tick += tmr_Tick;
                    this.components.Add(this.tmr);
                }
                // Overrides the resource positions of the icon and the two buttons in the
                // pointer-value strip.
                Set_pnlPointerValue_Locations();
            }

            /// <summary>
            /// Gets or set if subreport is selected.
            /// </summary>
            public bool SubReportSelected
            {
                get { return _subReportSelected; }
                private set { _subReportSelected = value; }
            }

            /// <summary>
            /// Returns Heat Sheet Data to binding with HeatSheetBrowser explorer bar.
            /// </summary>
            public Dictionary<string, double[]> HeatSheetData
            {
                get { return _heatSheetData; }
            }

            /// <summary>
            /// Returns Current Taps to binding with HeatSheetBrowser explorer bar.
            /// </summary>
            public Dictionary<string, double[]> CurrenteTaps
            {
                get { return _currentTaps; }
            }

            /// <summary>
            ///  Gets or sets preferences for this screen.
            /// </summary>
            protected PowerCurvesScreenPreferences ScreenPreferences
            {
                get
                {
                    // Loaded on first read, so code that runs before Load, such as the chart view
                    // factory, still gets preferences.
                    if (_preferences == null)
                    {
                        _preferences = RequestPreferences();
                    }
                    return _preferences;
                }
                private set { _preferences = value; }
            }

            /// <summary>
            /// Plain holder for a DataTable set from outside; nothing in this screen reads or
            /// writes it.
            /// </summary>
            public DataTable Mtable {
              get {
                return _mtable;
              }
              set {
                _mtable = value;
              }
            }


            /// <summary>
            /// When user hits Enter in the HeatSheetBrowser, then check if HeatSheet Browser needs to be
            /// updated.
            /// </summary>
            public void RequestHeat(HeatSheet heatSheet) {
                // Without a handle the browser cannot take the request yet, so the heat is parked
                // on the timer and retried once, five seconds later.
                if (this.IsHandleCreated) {
                    // With no heat shown yet, the given heat is always requested.
                    if (heatSheetBrowser.SelectedHeatSheet == null) {
                        // Request the first HeatSheet in the sequence.
                        heatSheetBrowser.HeatSheetLoader.RequestHeatSheet( heatSheet.HeatNumber, heatSheet.StartTime, false );
                    }
                    else {
                        // A heat that is already shown is not requested again; only a different
                        // heat number starts a load.
                        if (heatSheet.HeatNumber != heatSheetBrowser.SelectedHeatSheet.HeatNumber) {
                            heatSheetBrowser.HeatSheetLoader.RequestHeatSheet( heatSheet.HeatNumber, heatSheet.StartTime, false );
                        }
                    }
                }
                else {
                    // The timer Tag carries the heat to tmr_Tick, which does the same comparison
                    // and then stops the timer.
                    this.tmr.Tag = heatSheet;
                    this.tmr.Start();
                }
            }

            /// <summary>
            /// Fills InnerData of each TapsCombination row with the power-curve DataSet for its
            /// three taps. Returns true only if every row was computed and the changes were
            /// accepted. Any messages from the service are raised through MessagesRised in the
            /// finally block, including on early return or failure. e is passed only when running
            /// on the worker.
            /// </summary>
            private bool CalculatePowerCurvesDataSet(DataSet selectedTaps, DoWorkEventArgs e = null)
            {
              List<string> msgs = new List<string>();
              try
              {
                if (selectedTaps == null)
                {
                  // A null selection is the only failure that also reports a message; it is raised
                  // by the finally block below.
                  msgs.Add(Messages.NoTapCombinationSelected);
                  return false;
                }

                // A DataSet without the TapsCombination table returns false without any message.
                if (!selectedTaps.Tables.Contains("TapsCombination"))
                {
                  return false;
                }

                DataTable dt = selectedTaps.Tables["TapsCombination"];
                try
                {
                  // Turns off notifications and index upkeep while InnerData is written row by
                  // row; EndLoadData in finally turns them back on even after an exception.
                  dt.BeginLoadData();
                  foreach (DataRow row in dt.Rows)
                  {
                    // On the worker, the loop stops as soon as e.Cancel is set, leaving the rows
                    // computed so far without AcceptChanges.
                    if ((e != null) && e.Cancel)
                    {
                      return false;
                    }

                    // Each row's tap cells are converted to int, for example 3, 2 and 1, and the
                    // service builds one DataSet for that combination, appending any warnings to
                    // msgs.
                    DataSet ds = PowerCurveService.GetPowerCurveDataSet(Convert.ToInt32(row["FurnaceTap"]),
                                                                        Convert.ToInt32(row["ReactorTap"]),
                                                                        Convert.ToInt32(row["SubstationTap"]), msgs);
                    // The result is kept in the row itself, so chart views and data views read it
                    // from the shared table.
                    row["InnerData"] = ds;
                  }
                }
                catch (Exception exc)
                {
                  // Any failure is logged, and the method returns false, so callers skip updating
                  // the views.
                  Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, exc);
                  return false;
                }
                finally
                {
                  dt.EndLoadData();
                }
                // Reached only when every row succeeded; commits the InnerData writes as the
                // table's current values.
                dt.AcceptChanges();
                return true;

              }
              finally
              {
                // Messages raised here go to NewPowerCurves_MessagesRised, which marshals to the
                // UI thread before showing the info icon.
                if (msgs.Count > 0)
                {
                  MessagesRised(this, new PowerCurvesMessageEventArgs(msgs));
                }

              }
            }

            #region Auxiliars Methods

            /// <summary>
            /// Requests the preferences.
            /// </summary>
            /// <returns>The Preferences</returns>
            private static PowerCurvesScreenPreferences RequestPreferences()
            {
                // Create the default preferences.
                PowerCurvesScreenPreferences pref = PowerCurvesScreenPreferences.Default;

                // Starts from the built-in defaults and replaces them only when the web client is
                // connected, the file exists and its text is not empty.
                try
                {
                    // Both checks must pass before the retrieve call; when offline, the defaults
                    // are returned unchanged.
                    if (WebClient.Instance.Connected && WebClient.Instance.UserPreferenceExists(ScreenName, FileName))
                    {
                        string file = WebClient.Instance.RetrieveUserPreferenceAsString(ScreenName, FileName);
                        // Load the preferences from preferences file.
                        if (!string.IsNullOrEmpty(file))
                        {
                            // Load the preferences from preferences file.
                            pref = PowerCurvesScreenPreferences.Load(file);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // A failed retrieve or parse is logged at Alert priority, and the defaults are
                    // returned instead.
                    Logger.Instance.Publish(Priority.Alert, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.PowerCurves.Load", exc, true, true);
                }
                return pref;
            }

            /// <summary>
            /// Save the screen preferences.
            /// </summary>
            /// <returns>True or Fallse</returns>
            private bool SavePreferences()
            {
                // When offline nothing is saved, yet the method still returns true; false means an
                // exception was caught and logged.
                try
                {
                    if (WebClient.Instance.Connected)
                    {
                        StringBuilder sb = new StringBuilder();
                        // Rebuilds OnScreen from the open chart keys joined by '|': keys
                        // "American" and "Circle (Primary)" give "American|" then "American|Circle
                        // (Primary)|", and the trailing bar is removed below.
                        foreach (string sufix in _chartViewPages.Keys)
                        {
                            sb.Append(sufix);
                            sb.Append("|");
                        }

                        sb.Remove(sb.Length - 1, 1);
                        ScreenPreferences.OnScreen = sb.ToString();
                        // Only a chart tab yields a view here; when a data tab is selected,
                        // SelectedChart keeps its previous value.
                        PowerCurvesChartView currentChart = tabControlAdv1.SelectedTab != null ? tabControlAdv1.SelectedTab.Controls[0] as PowerCurvesChartView : null;
                        if (currentChart != null)
                        {
                            ScreenPreferences.SelectedChart = currentChart.GetChartPreferences().Name;
                        }
                        // The whole preferences object is written as XML under ScreenName and
                        // FileName, the pair RequestPreferences reads back.
                        WebClient.Instance.SaveUserPreference(ScreenName, FileName, ScreenPreferences.ToXML().InnerXml);
                    }
                }
                catch (Exception exc)
                {
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                        "PowerCurves", exc);
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Pushes the current tap selection into every chart view and refreshes the settings
            /// panel for the selected tab. On every path, including the early return, the finally
            /// block takes the working overlay out of the editing area.
            /// </summary>
            private void UpdatePowerCurves()
            {
                try
                {
                    // Check if SelectedTaps has assigned value.
                    if (_selectedTaps == null)
                    {
                        // With no selection yet, only the finally block runs, which still takes
                        // the overlay away.
                        return;
                    }

                    // Update Power Curves Views.
                    foreach (TabPage page in _chartViewPages.Values)
                    {
                        // Every entry in _chartViewPages holds a PowerCurvesChartView as its first
                        // control, because CreateChartViewTabPage builds the tabs that way.
                        PowerCurvesChartView currentView = page.Controls[0] as PowerCurvesChartView;
                        PowerCurveChartPreferences preferences = currentView.GetChartPreferences();
                        foreach (DataRow row in _selectedTaps.Tables["TapsCombination"].Rows)
                        {
                            // Enable is read as a bool; it is a checkbox flag on the taps table.
                            bool tapEnable = ((bool)row["Enable"]);

                            // Only upload taps enable for add on graphic.
                            if (tapEnable)
                            {
                                // The taps string is the key the chart preferences use for a
                                // combination, as in the [f,r,s] form parsed on Load.
                                string taps = PowerCurveService.TapsString(row);
                                PowerCurveChartPreferences.TapsPreferences tapPref = preferences[taps];
                                // A new enabled combination is added to the chart with Enable set;
                                // an existing one is switched back on. Disabled rows are skipped,
                                // so their entries keep whatever flag they had.
                                if (tapPref == null)
                                {
                                    preferences.Add(taps, tapEnable);
                                }
                                else
                                {
                                    tapPref.Enable = tapEnable;
                                }
                            }
                        }
                        // The view gets the same DataSet instance, then redraws its curves from
                        // the rows' InnerData.
                        currentView.SelectedTaps = _selectedTaps;
                        currentView.UpdateView();
                    }

                    // Update the Chart Settings Panel.
                    if ((_chartViewPages != null) && (tabControlAdv1.TabPages[0] != null))
                    {
                        // The lookup uses the selected tab's text as the key; this is the
                        // dictionary key when the tab text matches the chart name.
                        _currentSelectTabPage = _chartViewPages[tabControlAdv1.SelectedTab.Text];

                        PowerCurvesChartView currentView = _currentSelectTabPage.Controls[0] as PowerCurvesChartView;
                        if (currentView != null)
                        {
                            powerCurvesChartSettingsPanel.SetPreferences(
                                currentView.GetChartPreferences(),
                                _selectedTaps);
                        }
                        else
                        {
                            // Logged when the page found is not a chart view; the settings panel
                            // then keeps its previous chart.
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                                                    "PowerCurves",
                                                    "Unable to load PowerCurves, method tabControlAdv1_Selected");
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Failures while updating are logged as warnings and not rethrown, so the
                    // worker's completed handler does not fail.
                    Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow,
                        "HMI - PowerCurves", exc);
                }
                finally
                {
                    // Removing the overlay on every path keeps the charts usable after an error;
                    // ResumeLayout then lays out the editing area again.
                    pnlEdition.Controls.Remove(wsc);
                    pnlEdition.ResumeLayout();
                }
            }

            /// <summary>
            /// Rebuilds the shared sample buffers, each with room for samplesSize values, under
            /// _syncObject. The keys match those bgwHeatSheetLoad_DoWork resets and
            /// LoadHeatSheetSeries fills, so the two methods must stay in step.
            /// </summary>
            private void CreateSamplesSeries(int samplesSize)
            {
                lock (_syncObject)
                {
                    _seriesCollection.Clear();
                    foreach (string s in PowerCurveService.TreePhaseSeries.Keys)
                    {
                        // A three-phase series expands into one buffer per phase: series "X" gives
                        // "X1", "X2" and "X3".
                        if (PowerCurveService.TreePhaseSeries[s])
                        {
                            for (int k = 1; k <= 3; k++)
                            {
                                string s2 = s + k;
                                _seriesCollection.Add(s2, samplesSize);
                            }
                            // The aggregate buffer is added only when the series has a non-empty
                            // aggregate name that ObjectsMap also lists as an expression variable;
                            // the expression text is stored with it and later read by
                            // CalculateExpression.
                            if (!(string.IsNullOrEmpty(PowerCurveService.SeriesAggrFunc[s]) || !ObjectsMap.ExpressionVariables.ContainsKey(PowerCurveService.SeriesAggrFunc[s])))
                            {
                                _seriesCollection.Add(PowerCurveService.SeriesAggrFunc[s], ObjectsMap.ExpressionVariables[PowerCurveService.SeriesAggrFunc[s]], samplesSize);
                            }
                        }
                        else
                        {
                            // Single-phase series keep their own name as the key.
                            _seriesCollection.Add(s, samplesSize);
                        }
                    }
                    // These five buffers always exist: the charge and heat stage, plus the three
                    // actual taps that CalculateSpecials reads for each sample.
                    _seriesCollection.Add("Operation.Charges.ActualCharge", samplesSize);
                    _seriesCollection.Add("RegStatus.HeatStage", samplesSize);
                    _seriesCollection.Add("TapStatus.FurnaceTapActual", samplesSize);
                    _seriesCollection.Add("TapStatus.ReactorTapActual", samplesSize);
                    _seriesCollection.Add("TapStatus.SubstationTapActual", samplesSize);
                }
                // Forces a full collection right after the buffers are replaced.
                GC.Collect();
            }

            /// <summary>
            /// Show dialog depending type
            /// </summary>
            /// <param name="type">Message Type</param>
            /// <param name="message">Message to show</param>
            /// <param name="tag">Tag message</param>
            private void ShowMessageDialog(MessageType type, string message, object tag)
            {
                // A second message while one is open is dropped, not queued; the flag clears in
                // finally even if the popup throws.
                if (_isMessageOpen)
                    return;

                try
                {
                    _isMessageOpen = true;
                    switch (type)
                    {
                        // Error shows a warning icon and logs at Error priority; the tag text, or
                        // an empty string, goes with the log entry.
                        case MessageType.Error:
                            MessagePopup.Show(this.Title, message, MessagePopupIcon.Warning, System.Media.SystemSounds.Exclamation);
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                                "HMI.PowerCurves", message, tag != null ? tag.ToString() : string.Empty, false, true);
                            break;
                        // Fail shows an error icon and logs at Alert priority.
                        case MessageType.Fail:
                            MessagePopup.Show(this.Title, message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                            Logger.Instance.Publish(Priority.Alert, TimeClient.Instance.DateTimeUtcNow,
                                "HMI.PowerCurves", message, tag != null ? tag.ToString() : string.Empty, false, true);
                            break;
                        // Delayed and Info only show an information popup and write no log; any
                        // other type shows nothing.
                        case MessageType.Delayed:
                        case MessageType.Info:
                            MessagePopup.Show(this.Title, message, MessagePopupIcon.Info, System.Media.SystemSounds.Asterisk);
                            break;
                    }
                }
                finally
                {
                    _isMessageOpen = false;
                }
            }

            /// <summary>
            /// Switches which of the two overlapping panels in pnlRoot is on top. The preview and
            /// Close All buttons are hidden while the preview is up, so neither can act on it.
            /// </summary>
            private void ShowHidePreviewPanel(bool show)
            {
                if (show)
                {
                    powerCurvesPreviewPanel.BringToFront();
                    btnPreview.Visible = btnCloseAll.Visible = false;
                }
                else
                {
                    pnlEdition.BringToFront();
                    btnPreview.Visible = btnCloseAll.Visible = true;
                }
            }

            /// <summary>
            /// Calculate the expression.
            /// </summary>
            /// <param name="serieName">Name of the serie</param>
            /// <param name="values">Heat sheet values</param>
            /// <param name="seriesCollection">Samples series</param>
            /// <returns>Array of values expression</returns>
            private double[] CalculateExpression(string serieName, Dictionary<string, double[]> values,
                                                 SerieCollection seriesCollection)
            {
                // Evaluates the series' aggregate expression for every sample and returns one
                // value per sample. The sample count is taken from the MVAR series, so every
                // parameter array must be at least that long.
                int i;
                int valuesCount = values[PowerCurveService.SeriesName["MVAR"]].Length;
                double[] bb = new double[valuesCount];
                // The compiled expression is looked up by the aggregate name, the key
                // CreateSamplesSeries stored it under.
                Expression expr = seriesCollection.Expresions[PowerCurveService.SeriesAggrFunc[serieName]];
                // Parameter names are copied once, and each name must also be a key in values.
                string[] parameters = new string[expr.Parameters.Keys.Count];
                expr.Parameters.Keys.CopyTo(parameters, 0);
                for (i = 0; i < valuesCount; i++)
                {
                    foreach (string p in parameters)
                    {
                        // Parameters are rebound to sample i before each evaluation, so one
                        // Expression object is reused for every row.
                        expr.Parameters[p] = values[p][i];
                    }
                    var theValue = (double)expr.Evaluate();
                    // NaN or infinite results become 0; a division by a zero sample, for example,
                    // plots as 0.
                    theValue = (double.IsNaN(theValue) || double.IsInfinity(theValue)) ? 0 : theValue;
                    bb[i] = theValue;
                }
                return bb;
            }

            /// <summary>
            /// Call method in PowerCurveService to evaluate if MVA,PF point is operable.
            /// </summary>
            /// <param name="serieName">Name of the serie</param>
            /// <param name="values">Heatsheet values</param>
            /// <returns>Array of values to method evaluation curve values</returns>
            private double[] CalculateSpecials(string serieName, Dictionary<string, double[]> values)
            {
                // Computes a method-based series: the name without '!' must match a public static
                // method of PowerCurveService that takes the tap variables and one sample's
                // values. If no such method exists, every value stays 0.
                int count = values[PowerCurveService.SeriesName["MVAR"]].Length;
                double[] result = new double[count];
                Dictionary<string, Dictionary<string, double>> tapsData =
                    new Dictionary<string, Dictionary<string, double>>();
                // Call the method;
                MethodInfo dynMethod = typeof(PowerCurveService).GetMethod(
                    serieName.Replace("!", ""), BindingFlags.Public | BindingFlags.Static);
                if (dynMethod != null)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Each sample's actual taps are read from the logged tap series, which the
                        // heat sheet worker always requests.
                        int furTap = Convert.ToInt32(values["TapStatus.FurnaceTapActual"][i]);
                        int reactTap = Convert.ToInt32(values["TapStatus.ReactorTapActual"][i]);
                        int subTap = Convert.ToInt32(values["TapStatus.SubstationTapActual"][i]);
                        // Samples where any actual tap is 0 are skipped and keep 0 in the result.
                        if ((furTap != 0) && (reactTap != 0) && (subTap != 0))
                        {
                            // Tap variables are fetched once per combination: 500 samples all at
                            // taps 5,3,2 need only one GetTapsVariables call.
                            string taps = PowerCurveService.TapsString(furTap, reactTap, subTap);
                            // Cache taps.
                            if (!tapsData.ContainsKey(taps))
                            {
                                tapsData.Add(taps, PowerCurveService.GetTapsVariables(furTap, reactTap, subTap, null));
                            }
                            // Builds a one-sample view of every series, so the method sees all
                            // channel values at index i.
                            Dictionary<string, double> hsData = new Dictionary<string, double>();
                            // Retrieve heat data for call to method.
                            foreach (KeyValuePair<string, double[]> pair in values)
                            {
                                // Every array in values must have at least count entries, or this
                                // throws for the shorter series.
                                hsData.Add(pair.Key, pair.Value[i]);
                            }
                            // Invoke method for calculate the value of the mva and pf.
                            result[i] = (double)dynMethod.Invoke(this, new object[] { tapsData[taps], hsData });
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Loads the Heat Sheet series.
            /// </summary>
            /// <param name="seriesCollection">Samples series</param>
            /// <param name="values">Heat sheet values</param>
            private void LoadHeatSheetSeries(SerieCollection seriesCollection, Dictionary<string, double[]> values,
                                             Dictionary<string, double> filters = null)
            {
                // Appends heat samples to the shared series. With filters, a sample is kept only
                // if each filter key's value equals the filter value exactly; without filters,
                // each series takes its whole array. Every key in values needs a matching buffer
                // in seriesCollection.
                int i;
                int valuesCount = values[PowerCurveService.SeriesName["MVAR"]].Length;

                if (filters != null)
                {
                    // Apply the filters and load data into series.
                    for (i = 0; i < valuesCount; i++)
                    {
                        // For example, with a filter of HeatStage = 2, a sample is copied only
                        // when RegStatus.HeatStage at that index is exactly 2.
                        bool canLoad = true;
                        // Check every filter.
                        foreach (KeyValuePair<string, double> filterPair in filters)
                        {
                            // If value has not pass the filter, then avoid value.
                            if (values[filterPair.Key][i] != filterPair.Value)
                            {
                                // The first failing filter ends the check for that sample.
                                canLoad = false;
                                break;
                            }
                        }

                        if (canLoad)
                        {
                            foreach (string s in values.Keys)
                            {
                                // A sample that passes is copied into every series, so all buffers
                                // stay the same length and stay aligned.
                                seriesCollection[s].Add(values[s][i]);
                            }
                        }
                    }
                }
                else
                {
                    // Load all data without filters.
                    foreach (KeyValuePair<string, double[]> pair in values)
                    {
                        // Unfiltered loads append each array whole, keeping the buffers aligned by
                        // index.
                        seriesCollection[pair.Key].Add(pair.Value);
                    }
                }
            }

            /// <summary>
            /// Builds a chart tab for the given preferences, first adding any combination from the
            /// current selection that the chart does not list yet, with that row's Enable flag. The
            /// tab Tag holds the chart name, which view_CloseControl uses to find the dictionary
            /// entry.
            /// </summary>
            private TabPage CreateChartViewTabPage(PowerCurveChartPreferences chartPreferences)
            {
                TabPage tab = null;
                List<string> taps = new List<string>();
                foreach (PowerCurveChartPreferences.TapsPreferences tapPref in chartPreferences.TapsPrefs)
                {
                    taps.Add(tapPref.Taps);
                }
                // Before any selection exists, the chart keeps only the taps saved in its
                // preferences.
                if (_selectedTaps != null)
                {
                    foreach (DataRow row in _selectedTaps.Tables["TapsCombination"].Rows)
                    {
                        // furnace, reactor, substation
                        string t = PowerCurveService.TapsString(row);
                        // Combinations the chart already lists keep their own Enable flag; only
                        // new ones take the row's flag.
                        if (!taps.Contains(t))
                        {
                            chartPreferences.Add(t, ((bool)row["Enable"]));
                        }
                    }
                }

                tab = new TabPage(chartPreferences.Name);
                PowerCurvesChartView view = new PowerCurvesChartView();
                // The view is given screen preferences, chart preferences, the shared series and
                // the taps, then drawn once before it is docked.
                view.ChartConstrolsVisible = true;
                view.SetPreferences(ScreenPreferences);
                view.SetChartPreferences(chartPreferences);
                view.SerieCollection = _seriesCollection;
                view.SelectedTaps = _selectedTaps;
                view.UpdateView();
                // New views start from the last cursor position, so they match the views that
                // already exist.
                view.SetUserCursorData(_userCursorData);
                view.Dock = DockStyle.Fill;
                // The cursor handler broadcasts changes from any view to all views and to the
                // cursor panel.
                view.UserCursorChanged += chartView_UserCursorChanged;
                tab.Tag = chartPreferences.Name;
                view.CloseControl += view_CloseControl;
                tab.Controls.Add(view);
                view.ShowCloseButton = true;
 
                // The view and the tab are recorded in this order; DisposeTab removes each by its
                // last occurrence.
                _ctrls.Add(view);
                _ctrls.Add(tab);
                return tab;
            }

            /// <summary>
            /// Create the tab page for data view.
            /// </summary>
            /// <param name="taps">String with taps</param>
            /// <param name="data">Data to show</param>
            /// <returns>Tab Page</returns>
            private TabPage CreateDataViewTabPage(string taps, DataSet data)
            {
                TabPage tab = new TabPage(taps);
                PowerCurvesDataView view = new PowerCurvesDataView(taps, data);
                view.Dock = DockStyle.Fill;
                tab.Tag = taps;
                view.CloseControl += view_CloseControl;
                tab.Controls.Add(view);
                view.ShowCloseButton = true;

                _ctrls.Add(view);
                _ctrls.Add(tab);
                return tab;
            }

            /// <summary>
            /// Adds a chart tab unless the preferences are null or a tab with that name is already
            /// open, selects it, and points the settings panel at it.
            /// </summary>
            private void AddChartView(PowerCurveChartPreferences chartPreferences)
            {
                if (chartPreferences != null && !_chartViewPages.ContainsKey(chartPreferences.Name))
                {
                    TabPage tab = CreateChartViewTabPage(chartPreferences);
                    this.tabControlAdv1.TabPages.Add(tab);
                    tabControlAdv1.SelectedTab = tab;

                    // The tab shows the localized template name; a single trailing digit is kept,
                    // so "American2" shows the localized "American" followed by 2.
                    if (char.IsDigit(chartPreferences.Name[chartPreferences.Name.Length - 1]))
                    {
                        char digit = chartPreferences.Name[chartPreferences.Name.Length - 1];
                        string preferenceNameWitoutDigit = chartPreferences.Name.Remove(chartPreferences.Name.Length - 1, 1);
                        // Only the last character is treated as the number, so the template lookup
                        // gets the name with just that one digit removed.
                        tabControlAdv1.SelectedTab.Text = GetCharTemplateName(preferenceNameWitoutDigit) + digit;
                    }
                    else
                    {
                        tabControlAdv1.SelectedTab.Text = GetCharTemplateName(chartPreferences.Name);
                    }
                    // The key is the raw preference name, not the localized tab text.
                    _chartViewPages.Add(chartPreferences.Name, tab);
                    powerCurvesChartSettingsPanel.SetPreferences(chartPreferences, _selectedTaps);
                    // The panel Tag is the fallback key that the chart settings handler uses once
                    // _currentSelectTabPage is cleared.
                    powerCurvesChartSettingsPanel.Tag = chartPreferences.Name;
                   
                    // The first chart added hides the working overlay behind the editing area.
                    wsc.SendToBack();
                    wsc.Hide();
                }
            }

            /// <summary>
            /// Gets the well-known name for chart templates.
            /// </summary>
            public static string GetCharTemplateName(string chartDefault)
            {

                // Maps the three built-in template names to their resource strings; any other name
                // is returned unchanged.
                switch (chartDefault)
                {
                    case "Circle (Primary)":
                        return Resources.Circle_Primary;
                    case "Circle (Secondary)":
                        return Resources.Circle_Secondary;
                    case "American":
                        return Resources.American;
                    default:
                        return chartDefault;
                }
            }
            /// <summary>
            /// Opens one data tab per taps string; asking again for a tab that is open only selects
            /// it, and the DataSet passed then is ignored.
            /// </summary>
            private void AddDataView(string taps, DataSet data)
            {
                if (!_dataViewPages.ContainsKey(taps))
                {
                    TabPage tab = CreateDataViewTabPage(taps, data);
                    tabControlAdv1.TabPages.Add(tab);
                    tabControlAdv1.SelectedTab = tab;
                    _dataViewPages.Add(taps, tab);
                }
                else
                {
                    tabControlAdv1.SelectedTab = _dataViewPages[taps];
                }
            }
            #endregion

            /// <summary>
            /// Fixed pixel positions for the info icon and the two buttons in the pointer-value
            /// strip.
            /// </summary>
            private void Set_pnlPointerValue_Locations()
            {
                
                picInfo.Location = new Point(5, 6);
                btnCloseAll.Location = new Point(32, 2);
                btnPreview.Location = new Point(67, 2);
            }

            /// <summary>
            /// Set the Tap combination missing alert.
            /// </summary>
            /// <param name="flag">Missing status</param>
            public void TapsMissing(bool flag)
            {
                // Shows the missing-combination notice only when flag is true, then passes the
                // flag to the browser in either case.
                if (heatSheetBrowser != null)
                {
                    if (flag)
                    {
                        ShowMessageDialog(MessageType.Info, Resources.TapCombinationNotPresent, null);
                    }
                    heatSheetBrowser.TapsMissing(flag);
                }
            }

            /// <summary>
            /// Some method has been invoked, then reload missing taps.
            /// </summary>
            public void ReloadMissingTaps()
            {
                // Passes the reload to the taps panel, if it exists.
                if (powerCurvesTapsPanel != null)
                {
                    powerCurvesTapsPanel.ReloadMissingTaps();
                }
            }

            #region Event Handlers

            /// <summary>
            /// Handle the Load event of the PowerCurves control.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
            private void NewPowerCurves_Load(object sender, EventArgs e)
            {
                // In the designer, none of the runtime wiring below runs.
                if (this.DesignMode)
                    return;

                // Both child controls get a back reference to this screen, through which they read
                // HeatSheetData and CurrenteTaps.
                powerCurvesTapsPanel.PowerCurvesScreen = this;
                heatSheetBrowser.PowerCurvesScreen = this;
                powerCurvesChartTemplates.Refresh();
                // Preferences are read afresh here, replacing any copy a lazy read made earlier.
                ScreenPreferences = RequestPreferences();
                // Create index to collect data.
                string[] tapsCombination = ScreenPreferences.GetTapNames();

                List<DataRow> newTaps = new List<DataRow>();

                // Create chart or tabviews.
                foreach (string preferenceName in tapsCombination)
                {
                    // Entries in brackets are tap combinations for data tabs; "[3,2,1]" gives
                    // furnace 3, reactor 2 and substation 1, and the filter "FurnaceTap=3 AND
                    // ReactorTap=2 AND SubstationTap=1".
                    if (preferenceName.StartsWith("[") && preferenceName.EndsWith("]"))
                    {
                        // seems to be if taps. Get taps and create tab view. 
                        string preferenceCleaned = preferenceName.Replace("[", "").Replace("]", "");
                        // Exactly three comma-separated integers are expected; fewer parts or
                        // non-numbers throw here and stop the rest of Load.
                        string[] taps = preferenceCleaned.Split(new char[] { ',' });
                        int furnaceTap = Convert.ToInt32(taps[0]);
                        int reactorTap = Convert.ToInt32(taps[1]);
                        int substationTap = Convert.ToInt32(taps[2]);
                        // Table Taps
                        string filter = string.Format("FurnaceTap={0} AND ReactorTap={1} AND SubstationTap={2}",
                                                      furnaceTap, reactorTap, substationTap);
                        // No tap selection has been calculated yet while the screen loads, so the
                        // saved taps start from the taps panel's selection.
                        if (_selectedTaps == null)
                        {
                            _selectedTaps = powerCurvesTapsPanel.SelectedTaps;
                        }
                        // A combination already in the selection needs no new row; missing ones
                        // are built now and added after the loop.
                        DataRow[] rows = _selectedTaps.Tables["TapsCombination"].Select(filter);
                        if (rows == null || rows.Length == 0)
                        {
                            // The row is built against the table's schema but not added yet; the
                            // loop below adds it.
                            newTaps.Add(PowerCurveService.GetTapCombinationRow(
                                _selectedTaps.Tables["TapsCombination"], furnaceTap, reactorTap,
                                substationTap));
                        }
                    }
                    else if(!string.IsNullOrEmpty(preferenceName))
                    {
                        // Any other non-empty entry names a saved chart; AddChartView ignores a
                        // null lookup or a duplicate name.
                        PowerCurveChartPreferences chartPref = ScreenPreferences[preferenceName];
                        AddChartView(chartPref);
                    }
                    // Reset after each entry, so the first tab ends up selected whatever
                    // AddChartView selected.
                    tabControlAdv1.SelectedIndex = 0;
                }

                foreach (DataRow newTap in newTaps)
                {
                    // Add new Taps.
                    _selectedTaps.Tables["TapsCombination"].Rows.Add(newTap);
                    string taps = PowerCurveService.TapsString(newTap);
                    // Each new row triggers a full recalculation of every row in the table, and
                    // its data tab opens only if that recalculation succeeds.
                    if (CalculatePowerCurvesDataSet(_selectedTaps))
                    {
                        AddDataView(taps, newTap["InnerData"] as DataSet);
                    }
                }
                // Opens the chart templates group, row 1 of the accordion, at start-up.
                PnlAccordionlLayout(pnlChartTemplates);

                powerCurvesGeneralSettingsPanel.SetPreferences(ScreenPreferences);
                
                powerCurvesTapsPanel.Preferences = ScreenPreferences;
                // Selects model paths PowerPrograms.Profile1 through PowerPrograms.Profile10 in
                // ModelManager.
                for (int profile = 1; profile <= 10; profile++)
                {
                    ModelManager.Instance.Select("PowerPrograms.Profile" + profile);
                }

                

            }

            /// <summary>
            /// Can be raised on the worker thread, so the UI update is posted to picInfo's thread
            /// when needed; messages add to the list until the user clears them.
            /// </summary>
            void NewPowerCurves_MessagesRised(object sender, PowerCurvesMessageEventArgs e)
            {
                MethodInvoker mi = () =>
                    {
                        picInfo.Visible = true;
                        _messages.AddRange(e.Messages);
                       
                    };
                if (this.picInfo.InvokeRequired)
                {
                    this.picInfo.BeginInvoke(mi);
                }
                else
                {
                    mi();
                }
            }

            /// <summary>
            /// Handle the Tick event of the tmr control.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
            void tmr_Tick(object sender, EventArgs e) {
                // The heat parked by RequestHeat is requested only if nothing is shown yet or a
                // different heat number is shown; the timer then stops, so it fires once per
                // RequestHeat.
                HeatSheet hs = ((Timer)sender).Tag as HeatSheet;
                if (heatSheetBrowser.SelectedHeatSheet == null ||
                    (hs.HeatNumber != heatSheetBrowser.SelectedHeatSheet.HeatNumber)) {
                    heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(hs.HeatNumber, hs.StartTime, false);
                }

                ((Timer)sender).Stop();
            }

            /// <summary>
            /// A null result means the calculation failed or stopped; the previous selection and
            /// views are then kept.
            /// </summary>
            private void bgwTapCombinationLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                if (e.Result != null)
                {
                    // Only here, on the UI thread, does the worker's DataSet replace _selectedTaps
                    // before the views are updated.
                    _selectedTaps = e.Result as DataSet;
                    UpdatePowerCurves();
                }
            }

            private void bgwTapCombinationLoad_DoWork(object sender, DoWorkEventArgs e)
            {
                // The selection is computed in place and returned as the result only on success.
                DataSet selectedTaps = e.Argument as DataSet;
                if (CalculatePowerCurvesDataSet(selectedTaps, e))
                {
                    e.Result = selectedTaps;
                }
            }

            /// <summary>
            /// On success the new dictionary, which may be null, replaces HeatSheetData and
            /// listeners are told. The views always redraw samples and the browser leaves its
            /// working state, even after an error.
            /// </summary>
            private void bgwHeatSheetLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                if (e.Error == null)
                {
                    _heatSheetData = e.Result as Dictionary<string, double[]>;
                    if (HeatSheetDataLoaded != null)
                    {
                        HeatSheetDataLoaded(this, EventArgs.Empty);
                    }
                }
                // Update views.
                PowerCurvesChartView view;
                foreach (TabPage tabPage in _chartViewPages.Values)
                {
                    view = tabPage.Controls[0] as PowerCurvesChartView;
                    // The shared collection is set again before UpdateSamples, so each view reads
                    // the buffers the worker just filled.
                    view.SerieCollection = _seriesCollection;
                    view.UpdateSamples();
                }
                heatSheetBrowser.SetWorkingState(false);
            }

            private void bgwHeatSheetLoad_DoWork(object sender, DoWorkEventArgs e)
            {
                // Resets every buffer this heat will fill, asks the log package for the raw
                // register series between heat start and end, then adds derived series before
                // loading samples into the buffers.
                HeatSheetLoadParameter info = (HeatSheetLoadParameter)e.Argument;
                if (info != null)
                {
                    List<string> registerKeys = new List<string>();

                    // Reset actual and minimum serie.
                    foreach (string s in PowerCurveService.SeriesName.Values)
                    {
                        // Names beginning with '!' are computed, not logged; their buffers are
                        // reset but not requested from the package.
                        if (!s.StartsWith("!"))
                        {
                            if (PowerCurveService.TreePhaseSeries[s])
                            {
                                // Three-phase series request one register per phase, "X1" to "X3",
                                // and reset each buffer.
                                for (int k = 1; k <= 3; k++)
                                {
                                    if (!registerKeys.Contains(s))
                                    {
                                        var key = s + k;
                                        registerKeys.Add(key);
                                        info.Series[key].Reset();
                                    }
                                }
                                // The aggregate buffer is reset but not requested, because
                                // CalculateExpression computes it from the phase values.
                                if (PowerCurveService.SeriesAggrFunc.ContainsKey(s) && !string.IsNullOrEmpty(PowerCurveService.SeriesAggrFunc[s]))
                                {
                                    info.Series[PowerCurveService.SeriesAggrFunc[s]].Reset();
                                }
                            }
                            else
                            {
                                // A single-phase series is requested under its own name once.
                                if (!registerKeys.Contains(s))
                                {
                                    registerKeys.Add(s);
                                    info.Series[s].Reset();
                                }
                            }
                        }
                        else
                        {
                            info.Series[s].Reset();
                        }
                    }

                    // The five fixed registers are always requested; the three taps feed
                    // CalculateSpecials.
                    info.Series["Operation.Charges.ActualCharge"].Reset();
                    registerKeys.Add("Operation.Charges.ActualCharge");
                    info.Series["RegStatus.HeatStage"].Reset();
                    registerKeys.Add("RegStatus.HeatStage");
                    info.Series["TapStatus.FurnaceTapActual"].Reset();
                    registerKeys.Add("TapStatus.FurnaceTapActual");
                    info.Series["TapStatus.ReactorTapActual"].Reset();
                    registerKeys.Add("TapStatus.ReactorTapActual");
                    info.Series["TapStatus.SubstationTapActual"].Reset();
                    registerKeys.Add("TapStatus.SubstationTapActual");
                    DateTime endTime = info.HeatSheet.EndTime;
                    // For the heat now running, the window ends at the current UTC time instead of
                    // the heat sheet's end time.
                    if (info.HeatSheet.HeatNumber == ModelManager.Instance.CurrentHeatNumber)
                    {
                        endTime = TimeClient.Instance.DateTimeUtcNow;
                    }
                    Dictionary<string, double[]> dictionary = null;
                    if (info.Package != null)
                    {
                        // Samples are matched to the window edges with the nearest value to the
                        // right of the start and to the left of the end.
                        dictionary = info.Package.GetValues(registerKeys.ToArray(),
                                                                 info.HeatSheet.StartTime, endTime,
                                                                 TimePeekOption.RightNearest, TimePeekOption.LeftNearest);
                        if (dictionary != null)
                        {
                            string key2;
                            // Derived series are computed only after all raw registers are in the
                            // dictionary, because both kinds read them.
                            foreach (var s in PowerCurveService.SeriesName.Values)
                            {
                                key2 = s;
                                double[] values = null;

                                // Check if Power Curve vairable name is a method in PowerCurveService (start with "!").
                                if (s.StartsWith("!"))
                                {
                                    // '!' series come from a PowerCurveService method, evaluated
                                    // sample by sample.
                                    values = CalculateSpecials(s, dictionary);
                                }
                                else if (!string.IsNullOrEmpty(PowerCurveService.SeriesAggrFunc[s]))
                                {
                                    // Aggregated series are stored under the aggregate name, the
                                    // key their buffer has in the collection.
                                    values = CalculateExpression(s, dictionary, info.Series);
                                    key2 = PowerCurveService.SeriesAggrFunc[s];
                                }
                                // Add the specials variables to heatsheet dictionary.
                                if (values != null && !dictionary.ContainsKey(key2))
                                {
                                    // A computed series never overwrites a key the package already
                                    // returned.
                                    dictionary.Add(key2, values);
                                }
                            }
                        }
                    }
                    if (dictionary != null)
                    {
                        // The dictionary becomes the result read by the completed handler; the
                        // samples are then appended to the buffers, filtered when a sub-report is
                        // chosen.
                        e.Result = dictionary;
                        this.bgwHeatSheetLoad.ReportProgress(50, dictionary);
                        LoadHeatSheetSeries(info.Series, dictionary, info.Filters);
                    }
                    else
                    {
                        // Without data, the result is null, so the completed handler sets
                        // HeatSheetData to null.
                        e.Result = null;
                        this.bgwHeatSheetLoad.ReportProgress(100);
                        ShowMessageDialog(MessageType.Info, Resources.NoPackageAvailable, null);
                    }
                }
                else
                {
                    // A null parameter is reported the same way as a missing package.
                    ShowMessageDialog(MessageType.Info, Resources.NoPackageAvailable, null);
                    e.Result = null;
                }
            }

            /// <summary>
            /// Shows the browser's message and takes away the working overlay, so the editing area
            /// is usable afterwards.
            /// </summary>
            private void heatSheetBrowser_MessageEvent(object sender, MessageEventArg e)
            {
                ShowMessageDialog(e.Type, e.Message, e.Tag);
                pnlEdition.Controls.Remove(wsc);
                pnlEdition.ResumeLayout();
            }

            private void heatSheetBrowser_SubReportSelected(object sender, EventArgs e) {
                // Combo index 0 means the whole heat; index n above 0 picks ExtraReports[n - 1],
                // so index 2 loads ExtraReports[1] with its filters.
                ComboBox cb = sender as ComboBox;
                if ((cb != null) && (cb.SelectedIndex != -1)) {
                    if (heatSheetBrowser.SelectedHeatSheet.Model.ContainsKey("ExtraReports") && cb.SelectedIndex > 0)
                    {
                        // Guards the index against the number of extra reports before reading from
                        // the list.
                        if (((Composite)heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"]).Count > cb.SelectedIndex - 1)
                        {
                            Composite model = ((Composite)heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"])[cb.SelectedIndex - 1] as Composite;
                            _subReportName = (string)model.Properties["Name"];
                            _subReportSelected = true;

                            // The filters returned for the sub-report name are passed to the
                            // worker, which keeps only the matching samples.
                            var additionalFilter = HeatSheetBrowser.GetFilters(_subReportName);
                            heatSheetBrowser.SetWorkingState(true);
                            bgwHeatSheetLoad.RunWorkerAsync(new HeatSheetLoadParameter(
                                                                heatSheetBrowser.SelectedHeatSheet, 
                                                                _logPackage, _seriesCollection, additionalFilter));
                        }
                    }
                    else if (cb.SelectedIndex == 0)
                    {
                        // The whole heat is loaded with no filters, reusing the stored log
                        // package.
                        _subReportName = string.Empty;
                        heatSheetBrowser.SetWorkingState(true);
                        bgwHeatSheetLoad.RunWorkerAsync( new HeatSheetLoadParameter( heatSheetBrowser.SelectedHeatSheet, _logPackage, _seriesCollection ) );
                    }
                }
            }

            private void heatSheetBrowser_HeatSheetLoaded(object sender, HeatSheetEventArg e)
            {
                if (e.HeatSheet != null)
                {
                    // A found package becomes the source for later sub-report loads, and the
                    // sub-report tap lists are rebuilt from the heat's extra reports.
                    LogPackage.LogPackage package = HeatSheetLoader.GetLogPackage(e.HeatSheet);
                    if (package != null)
                    {
                        _logPackage = package;
                        Composite sheetModel = heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"] as Composite;
                        UpdateSubreportsList(sheetModel);
                        _subReportSelected = false;
                        heatSheetBrowser.SetWorkingState(true);
                        bgwHeatSheetLoad.RunWorkerAsync(new HeatSheetLoadParameter(e.HeatSheet, _logPackage, _seriesCollection));
                    }
                    else
                    {
                        // With no package for this heat, the stored data is cleared and the load
                        // runs with whatever _logPackage holds; a null package makes the worker
                        // report that none is available.
                        heatSheetBrowser.SetWorkingState(false);
                        _heatSheetData = null;
                        bgwHeatSheetLoad.RunWorkerAsync(new HeatSheetLoadParameter(e.HeatSheet, _logPackage, _seriesCollection));
                    }
                }
            }

            /// <summary>
            /// Parses the tap values out of each extra report's name. A name
            /// "FurnaceTap5,ReactorTap3,SubstationTap2" adds 5, 3 and 2 to the three lists. A null
            /// model gives three empty arrays.
            /// </summary>
            private void UpdateSubreportsList(Composite model)
            {
                _currentTaps = new Dictionary<string, double[]>();

                List<double> furList = new List<double>();
                List<double> reaList = new List<double>();
                List<double> subList = new List<double>();
                for (int j = 0; model != null && j < model.Count; j++)
                {
                    if (model[j] is Composite)
                    {
                        string file = ((Composite)model[j]).Name;
                        foreach (string part in file.Split(new[]{','}))
                        {
                            if (part.Contains("Furnace"))
                            {
                                // Parts are converted with the current culture; a part containing
                                // "Furnace" but not "FurnaceTap" followed by a number throws here.
                                furList.Add(Convert.ToDouble(part.Replace("FurnaceTap", "")));
                            }
                            else if (part.Contains("Reactor"))
                            {
                                reaList.Add(Convert.ToDouble(part.Replace("ReactorTap", "")));
                            }
                            else if (part.Contains("Substation"))
                            {
                                subList.Add(Convert.ToDouble(part.Replace("SubstationTap", "")));
                            }
                        }
                    }
                }
                _currentTaps.Add("FurnaceTap", furList.ToArray());
                _currentTaps.Add("ReactorTap", reaList.ToArray());
                _currentTaps.Add("SubstationTap", subList.ToArray());
            }

            private void dhActualTap_ValueChanged(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Recomputes the whole selection on the UI thread and redraws only if the calculation
            /// succeeded.
            /// </summary>
            private void dhElectricalSystem_ValueChanged(object sender, EventArgs e)
            {
                if (_selectedTaps != null)
                {
                    if (CalculatePowerCurvesDataSet(_selectedTaps))
                    {
                        UpdatePowerCurves();
                    }
                }
            }

            /// <summary>
            /// The changed cursor is stored and sent to every chart view, so all views show the
            /// same point, and then to the cursor value panel with the taps it was taken at.
            /// </summary>
            private void chartView_UserCursorChanged(object sender, UserCursorEventArgs e)
            {
                _userCursorData = e.CursorData;
                PowerCurvesChartView view;
                foreach (TabPage tabPage in _chartViewPages.Values)
                {
                    view = tabPage.Controls[0] as PowerCurvesChartView;
                    if (view != null)
                    {
                        view.SetUserCursorData(_userCursorData);
                    }
                }
                // Update cursor values.
                userCursorValuesPanel.SetUserCursorData(_userCursorData, e.FurnaceTap, e.ReactorTap, e.SubstationTap);
            }

            /// <summary>
            /// Page Down requests the next heat and Page Up the previous one.
            /// </summary>
            private void PowerCurves_RoutedKeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Next)
                {
                    heatSheetBrowser.PerformNextHeatRequest();
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    heatSheetBrowser.PerformPrevHeatRequest();
                }
            }

            /// <summary>
            /// A regulation mode change redraws the set point the same way a set point change does.
            /// </summary>
            private void dhRegMode_ValueChanged(object sender, EventArgs e)
            {
                dhSetpointActual_ValueChanged(sender, e);
            }

            /// <summary>
            /// Redraws the actual set point in every open chart view.
            /// </summary>
            private void dhSetpointActual_ValueChanged(object sender, EventArgs e)
            {
                PowerCurvesChartView view;
                foreach (TabPage tabPage in _chartViewPages.Values)
                {
                    view = tabPage.Controls[0] as PowerCurvesChartView;
                    if (view != null)
                    {
                        view.DrawActualSP();
                    }
                }
            }

            /// <summary>
            /// Goto the Regulator Performance screen with current Heatsheet.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
            private void heatSheetBrowser_LinkToClick(object sender, EventArgs e)
            {
                // Opens the RegulatorPerformance screen for the heat now shown.
                ScreenManager.Instance.ShowScreen("RegulatorPerformance",heatSheetBrowser.SelectedHeatSheet);
            }

            /// <summary>
            /// Copies eleven general settings (cursors and their colours, MVA and PF ranges and
            /// steps, and Xop) into the screen preferences; the other preference fields stay as
            /// they were. Every chart view is then given the preferences and redrawn.
            /// </summary>
            private void powerCurvesGeneralSettingsPanel_PreferenceValueChanged(object sender,
                PowerCurvesScreenPreferencesEventArgs e)
            {
                ScreenPreferences.UserCursor = e.Preferences.UserCursor;
                ScreenPreferences.UserCursorColor = e.Preferences.UserCursorColor;
                ScreenPreferences.IMaxCursor = e.Preferences.IMaxCursor;
                ScreenPreferences.IMaxCursorColor = e.Preferences.IMaxCursorColor;
                ScreenPreferences.IMaxOverloadCursor = e.Preferences.IMaxOverloadCursor;
                ScreenPreferences.IMaxOverloadCursorColor = e.Preferences.IMaxOverloadCursorColor;
                ScreenPreferences.MVAStep = e.Preferences.MVAStep;
                ScreenPreferences.PFStart = e.Preferences.PFStart;
                ScreenPreferences.PFStep = e.Preferences.PFStep;
                ScreenPreferences.PFStop = e.Preferences.PFStop;
                ScreenPreferences.Xop = e.Preferences.Xop;
                PowerCurvesChartView view;
                foreach (TabPage tabPage in _chartViewPages.Values)
                {
                    view = tabPage.Controls[0] as PowerCurvesChartView;
                    view.SetPreferences(ScreenPreferences);
                    view.UpdateView();
                }
            }

            /// <summary>
            /// Redraws only the chart being edited: the tab last selected or, if none, the chart
            /// named by the panel's Tag. The change type decides whether curves, samples or scales
            /// are redrawn.
            /// </summary>
            private void powerCurvesChartSettingsPanel_ChartPreferenceValueChanged(object sender,
                PowerCurvesChartSettingsEventArgs e)
            {
                // The chosen name must be a key of _chartViewPages, or the indexer below throws.
                string currentTabName = _currentSelectTabPage != null ? _currentSelectTabPage.Text : powerCurvesChartSettingsPanel.Tag.ToString();
                PowerCurvesChartView view = _chartViewPages[currentTabName].Controls[0] as PowerCurvesChartView;
                switch (e.Type)
                {
                    case ChartPreferencesChangeType.Curves:
                        view.UpdateView();
                        break;
                    case ChartPreferencesChangeType.Samples:
                        view.UpdateSamples();
                        break;
                    case ChartPreferencesChangeType.Scales:
                        view.UpdateScales();
                        break;
                    // Any change type not listed gets a full redraw.
                    default:
                        view.UpdateView();
                        break;
                }
            }

            /// <summary>
            /// Gives a new chart from a template a name no open chart uses, then opens it.
            /// </summary>
            private void powerCurvesChartTemplates_PowerCurvesChartCreated(object sender, PowerCurvesChartTemplateEventArgs e)
            {
                string key = e.ChartPreferences.Name;
                // While the name is taken, the suffix number read from it is removed and the
                // number plus one appended; if the suffix read from "American2" is 2, the next try
                // is "American3".
                while (_chartViewPages.ContainsKey(key))
                {
                    int number;
                    PowerCurveChartPreferences.GetNumberSufix(key, out number);
                    key = key.Replace(number.ToString(CultureInfo.InvariantCulture), "");
                    key = string.Format(CultureInfo.InvariantCulture, "{0}{1}", key, number + 1);
                }
                
                e.ChartPreferences.Name = key;
                AddChartView(e.ChartPreferences);
            }

            /// <summary>
            /// Opens a data tab for one combination: "[3,2,1]" splits on brackets and commas into
            /// 3, 2 and 1, and the first matching row's InnerData is shown.
            /// </summary>
            private void powerCurvesTapsPanel_TapDataView(object sender, PowerCurvesTapsEventArgs e)
            {
                if (_selectedTaps != null)
                {
                    string[] taps = e.Taps.Split(new char[] { '[', ',', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    string filter = string.Format("FurnaceTap={0} AND ReactorTap={1} AND SubstationTap={2}",
                                                  taps[0], taps[1], taps[2]);
                    // Only current rows are searched, and at least one row must match, or
                    // newView[0] throws.
                    DataView newView = new DataView(_selectedTaps.Tables["TapsCombination"], filter, null,
                                                    DataViewRowState.CurrentRows);
                    AddDataView(e.Taps, newView[0]["InnerData"] as DataSet);
                }
            }

            private void powerCurvesTapsPanel_TapSelectionChanged(object sender, EventArgs e)
            {
                // Changes made while a calculation runs are ignored; the views keep the result of
                // the selection in progress.
                if (!bgwTapCombinationLoad.IsBusy)
                {
                    DataSet selectedTaps = powerCurvesTapsPanel.SelectedTaps;
                    bgwTapCombinationLoad.RunWorkerAsync(selectedTaps);
                }
            }

            /// <summary>
            /// Keeps the chart settings panel on the chart just selected. Tabs whose text is not a
            /// chart key, such as data tabs, only log a warning.
            /// </summary>
            private void tabControlAdv1_Selected(object sender, TabControlEventArgs e)
            {
                // Update the powerCurvesChartSettingsPanel
                if ((_chartViewPages != null) && (e.TabPage != null) && (_chartViewPages.ContainsKey(e.TabPage.Text)))
                {
                    _currentSelectTabPage = _chartViewPages[e.TabPage.Text];
                    if (_currentSelectTabPage != null)
                    {
                        PowerCurvesChartView currentView = _currentSelectTabPage.Controls[0] as PowerCurvesChartView;
                        if (currentView != null)
                        {
                            powerCurvesChartSettingsPanel.SetPreferences(
                                currentView.GetChartPreferences(),
                                _selectedTaps);
                        }
                        else
                        {
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                                                    "PowerCurves",
                                                    "Unable to load PowerCurves, method tabControlAdv1_Selected. CurrentView is null");
                        }
                    }
                    else
                    {
                        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "PowerCurves",
                                                "Unable to load PowerCurves, method tabControlAdv1_Selected. CurrentSelectdTabPage is null");
                    }
                }
                else
                {

                    if (_chartViewPages == null)
                    {
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "PowerCurves",
                                                "Unable to load PowerCurves, method tabControlAdv1_Selected. _chartViewPages = null");
                    }
                    else if (e.TabPage == null)
                    {
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "PowerCurves",
                                                "Unable to load PowerCurves, method tabControlAdv1_Selected. e.TabPage = null");
                    }
                    else
                    {
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "PowerCurves",
                                                "Unable to load PowerCurves, method tabControlAdv1_Selected. _chartViewPages.ContainsKey(e.TabPage.Text) does not contain tabpage");
                    }
                }
            }

            /// <summary>
            /// Renames a chart after its tab label is edited. The new name must contain only
            /// letters, digits and spaces, and must equal the current name or not belong to another
            /// chart. Otherwise a sound plays and the old name is restored.
            /// </summary>
            private void tabControlAdv1_LabelEditTextChanged(object sender, EventArgs e)
            {
                PowerCurvesChartView currentView = tabControlAdv1.SelectedTab.Controls[0] as PowerCurvesChartView;
                if (currentView != null)
                {
                    PowerCurveChartPreferences preferences = currentView.GetChartPreferences();
                    // "My Chart 2" passes; "Chart-1" fails on the hyphen, and a name another open
                    // chart uses fails the second test.
                    if ((currentView!=null) && (Regex.IsMatch(tabControlAdv1.SelectedTab.Text, @"^[A-Za-z0-9 ]+$")) &&
                        (tabControlAdv1.SelectedTab.Text == preferences.Name || !_chartViewPages.ContainsKey(tabControlAdv1.SelectedTab.Text)))
                    {
                        // The tab is moved to the new key, and the view title plus the panel, view
                        // and tab tags all take the new name, so close, preview and settings
                        // lookups still find it.
                        TabPage tabPage = _chartViewPages[preferences.Name];
                        _chartViewPages.Remove(preferences.Name);
                        preferences.Name = tabControlAdv1.SelectedTab.Text;
                        _chartViewPages.Add(preferences.Name, tabPage);
                        currentView.Title = preferences.Name;
                        powerCurvesChartSettingsPanel.Tag = currentView.Tag =
                                                            tabPage.Tag = preferences.Name;
                    }
                    else
                    {
                        System.Media.SystemSounds.Asterisk.Play();
                        tabControlAdv1.SelectedTab.Text = preferences.Name;
                    }
                }
            }

            /// <summary>
            /// The chart settings group is shown only while a chart tab is selected and a tap
            /// selection exists.
            /// </summary>
            private void tabControlAdv1_SelectedIndexChanged(object sender, EventArgs e)
            {
                if ((tabControlAdv1.SelectedTab != null) && (_selectedTaps != null))
                {
                    bool validTab = false;
                    PowerCurvesChartView view = tabControlAdv1.SelectedTab.Controls[0] as PowerCurvesChartView;
                    validTab = view != null;
                    if (validTab)
                    {
                        PowerCurveChartPreferences chartPreferences = view.GetChartPreferences();
                        powerCurvesChartSettingsPanel.SetPreferences(chartPreferences, _selectedTaps);
                        powerCurvesChartSettingsPanel.Tag = chartPreferences.Name;
                    }
                    pnlChartSettings.Visible = validTab;
                }
            }
            #endregion

            /// <summary>
            /// Detaches and disposes the tab's view and then the tab, removing each from _ctrls. A
            /// tab whose first control is not closable still has its own entry removed and is
            /// disposed.
            /// </summary>
            private void DisposeTab(TabPage tab)
            {
                int pos = -1;

                IClosableControl closable = tab.Controls[0] as IClosableControl;
                if (closable != null)
                {
                    // The close handler is detached before disposal, so the view holds no
                    // reference back to this screen.
                    closable.CloseControl -= view_CloseControl;

                    pos = _ctrls.LastIndexOf(tab.Controls[0]);
                    if (pos >= 0)
                    { 
                        _ctrls.RemoveAt(pos);
                    }

                    // The view is taken out of the tab before it is disposed.
                    tab.Controls.Remove(tab.Controls[0]);

                    closable.Dispose();
                }

                pos = _ctrls.LastIndexOf(tab);
                if (pos >= 0)
                { 
                    _ctrls.RemoveAt(pos);
                }

                tab.Dispose();
            }

            /// <summary>
            /// Closes the tab holding the sender after the user confirms, unless Close All is
            /// running. The last remaining tab is never closed.
            /// </summary>
            private void view_CloseControl(object sender, EventArgs e)
            {
                Control controlToClose = sender as Control;
                TabPage tabPageToRemove = (TabPage)controlToClose.Parent;
                // With one tab or none, nothing happens; this also stops Close All before the
                // final tab.
                if (tabControlAdv1.TabPages.Count <= 1) { return; }

                if (!_closingAll &&
                    MessagePopup.Ask(tabPageToRemove.Text,
                                     string.Format(Messages.AskCloseTab, tabPageToRemove.Text)) !=
                    DialogResult.Yes) return;

                // Chart view.
                string tag = tabPageToRemove.Tag.ToString();
                // The tab Tag holds the chart name or the taps string, the key used in one of the
                // two dictionaries.
                if (_chartViewPages.ContainsKey(tag))
                {
                    _chartViewPages.Remove(tag);
                    // A closed chart is also removed from the screen preferences, and the settings
                    // panel falls back to its Tag.
                    ScreenPreferences.Remove(tag);
                    _currentSelectTabPage = null;
                }
                else if (_dataViewPages.ContainsKey(tag))
                {
                    _dataViewPages.Remove(tag);
                }

                // The page leaves the tab control before DisposeTab disposes it.
                tabControlAdv1.TabPages.Remove(tabPageToRemove);

                DisposeTab(tabPageToRemove);
            }

            /// <summary>
            /// The context menu opens only on chart tabs; its items are rebuilt on each opening as
            /// a single Set As Template button.
            /// </summary>
            private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
                if (!_chartViewPages.ContainsValue(tabControlAdv1.SelectedTab)) {
                    e.Cancel = true;
                }

                contextMenuStrip.Items.Clear();

                ToolStripButton menuItem = new ToolStripButton(Resources.SetAsTemplate);
                menuItem.Width = 80;
                menuItem.Click += new EventHandler(template_Click);
                contextMenuStrip.Items.Add(menuItem);
                contextMenuStrip.Refresh();
            }

            private void template_Click(object sender, EventArgs e) {
                // Works only for a chart tab and while connected; otherwise the click does
                // nothing.
                if (_chartViewPages.ContainsValue(tabControlAdv1.SelectedTab) && WebClient.Instance.Connected) {
                    PowerCurvesChartView view = tabControlAdv1.SelectedTab.Controls[0] as PowerCurvesChartView;
                    PowerCurveChartPreferences preferences = view.GetChartPreferences();
                    XmlDocument doc = new XmlDocument();
                    // The XML declaration goes first and the chart element becomes the document
                    // root.
                    XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                    doc.InsertBefore( dec, doc.DocumentElement );

                    XmlElement element = preferences.ToXML(doc);
                    doc.AppendChild(element);
                    try
                    {
                        // Saved under the user template path for the chart name; a failure is
                        // logged and reported as unavailable.
                        WebClient.Instance.SaveUserPreference(ScreenName, PowerCurvesChartTemplates.RelativeUserTemplatePath(preferences.Name), doc.InnerXml, true);
                    }
                    catch (Exception exc)
                    {
                        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "PowerCurves", exc);
                        MessagePopup.Show(this.Title, Messages.FeatureNotAvailable);
                    }
                    
                }
            }

            /// <summary>
            /// Brings the preview panel forward and gives it every open chart view, in dictionary
            /// order.
            /// </summary>
            private void btnPreview_Click(object sender, EventArgs e)
            {
                ShowHidePreviewPanel(true);
                
                ICollection<PowerCurvesChartView> viewList = new List<PowerCurvesChartView>(_chartViewPages.Count);
                foreach (TabPage page in _chartViewPages.Values)
                {
                    viewList.Add(page.Controls[0] as PowerCurvesChartView);
                }
                powerCurvesPreviewPanel.UpdateView(viewList);
            }

            /// <summary>
            /// Closes tabs from the front without prompts. With 4 tabs, three are closed and the
            /// fourth call returns early, so one tab remains; the flag is reset in finally.
            /// </summary>
            private void btnCloseAll_Click(object sender, EventArgs e)
            {
                _closingAll = true;
                try
                {
                    int count = tabControlAdv1.TabPages.Count;
                    for (int i = 0; i < count; i++)
                    {
                        view_CloseControl(tabControlAdv1.TabPages[0].Controls[0], EventArgs.Empty);
                    }
                }
                finally
                {
                    _closingAll = false;
                }
            }

            private void powerCurvesPreviewPanel_PowerCurvesPreviewPanelClose(object sender, EventArgs e)
            {
                ShowHidePreviewPanel(false);
            }

            /// <summary>
            /// Handle the change of the view.
            /// </summary>
            private void powerCurvesPreviewPanel_PowerCurvesPreviewChartSelect(object sender,
                                                                               PowerCurvesPreviewEventArgs e)
            {
                // The view's Tag is used as the chart key; the indexer throws if no open chart has
                // that key.
                if (e.ChartView.Tag != null && _selectedTaps!= null)
                {
                    string taps = e.ChartView.Tag.ToString();
                    var tabPage = _chartViewPages[taps];
                    if (tabPage != null)
                    {
                        // Selects the chart's tab, points the settings panel at it and returns
                        // from the preview.
                        tabControlAdv1.SelectedTab = tabPage;
                        PowerCurvesChartView view = tabPage.Controls[0] as PowerCurvesChartView;
                        var chartPreferences = view.GetChartPreferences();
                        powerCurvesChartSettingsPanel.SetPreferences(chartPreferences, _selectedTaps);
                        powerCurvesChartSettingsPanel.Tag = chartPreferences.Name;
                        ShowHidePreviewPanel(false);
                    }
                }
            }

            #region Control Event Handlers

            /// <summary>
            /// Opening a group, or clicking the one already open, goes through the accordion
            /// layout.
            /// </summary>
            private void btnAccordion_click(object sender, EventArgs e)
            {
                CustomGroupBox pnl = sender as CustomGroupBox;
                PnlAccordionlLayout(pnl);
            }
            #endregion

            /// <summary>
            /// Opens one accordion row and collapses the rest. Clicking the open row opens a
            /// neighbour instead: row 0 gives 1, the last row (3 of 4) gives 2, and row 2 gives 3.
            /// </summary>
            private void PnlAccordionlLayout(CustomGroupBox pnl)
            {
                int i = pnlAccordion.GetRow(pnl);

                if (i == _selectedPanel)
                {
                    i = i == 0 ? 1 : (i == pnlAccordion.RowCount - 1) ? i - 1 : i + 1;
                }
                _selectedPanel = i;

                for (int j = 0; j < pnlAccordion.RowCount; j++)
                {
                    RowStyle style = pnlAccordion.RowStyles[j];
                    if (i == j)
                    {
                        // The open row fills the space left and gets a SteelBlue title bar.
                        style.SizeType = SizeType.Percent;
                        style.Height = 100;
                        CustomGroupBox cgb = (CustomGroupBox)pnlAccordion.GetControlFromPosition(0, j);
                        cgb.TitleBackColor = Color.SteelBlue;
                        cgb.TitleFadeColor = Color.SteelBlue;
                    }
                    else
                    {
                        // Closed rows collapse to a 35-pixel title bar in DarkGray, the same sizes
                        // the designer sets up.
                        style.SizeType = SizeType.Absolute;
                        style.Height = 35;
                        CustomGroupBox cgb = (CustomGroupBox)pnlAccordion.GetControlFromPosition(0, j);
                        cgb.TitleBackColor = Color.DarkGray;
                        cgb.TitleFadeColor = Color.DarkGray;
                    }
                }
            }

            #region Custom Event Handlers

            /// <summary>
            /// Lists the collected messages; when the dialog returns Cancel, the list is cleared
            /// and the icon hidden, otherwise both stay.
            /// </summary>
            private void picInfo_DoubleClick(object sender, EventArgs e)
            {
                using (MessageListPopup mlp = new MessageListPopup( _messages.ToArray()))
                {
                    mlp.ShowClearButton = true;
                    DialogResult dr = mlp.ShowDialog();
                    if (dr == DialogResult.Cancel)
                    {
                        _messages.Clear();
                        picInfo.Visible = false;
                    }
                }
            }

            #endregion

        /// <summary>
        /// Reacts to changes of the Alarms.WebAvailable value. When connected, it shows the report
        /// link and reloads the shown heat, or the latest heat if none has a number. When not
        /// connected, it hides the link and reports the server as unavailable.
        /// </summary>
        private void dataHolderWeb_ValueChanged(object sender, EventArgs e)
            {
                if (WebClient.Instance.Connected)
                {
                    this.heatSheetBrowser.ShowLinkToButton = true;
                    this.heatSheetBrowser.LinkToButtonText = Resources.HeatReport;
                    // The handler is removed before it is attached, so repeated reconnects leave
                    // it attached only once.
                    this.heatSheetBrowser.LinkToClick -= this.heatSheetBrowser_LinkToClick;
                    this.heatSheetBrowser.LinkToClick += this.heatSheetBrowser_LinkToClick;
                    // A heat number of 0 is treated as no heat, so the latest heat is requested.
                    if (heatSheetBrowser.SelectedHeatSheet != null && heatSheetBrowser.SelectedHeatSheet.HeatNumber != 0)
                    {
                        heatSheetBrowser.HeatSheetLoader.RequestHeatSheet( heatSheetBrowser.SelectedHeatSheet.HeatNumber, heatSheetBrowser.SelectedHeatSheet.StartTime, false );
                    }
                    else
                    {
                        heatSheetBrowser.HeatSheetLoader.RequestLatestHeatSheet( false );
                    }
                }
                else
                {
                    this.heatSheetBrowser.ShowLinkToButton = false;
                    MessagePopup.Show(Messages.WebServerNotAvailable);
                }
            }

            /// <summary>
            /// Binds all <see cref="DataHolder"/>s (child controls) to the <see cref="ModelManager"/>.
            /// </summary>
            public void BindData()
            {
                // Subscribes the designer components, among them the web availability holder, to
                // ModelManager.
                ModelManager.Instance.Subscribe(this.components);
            }

            
            private bool _active;
            /// <summary>
            /// Setting Active also sets Visible; turning it on restarts the idle clock.
            /// </summary>
            public bool Active
            {
                get { return _active; }
                set
                {
                    _active = value;
                    this.Visible = value;
                    if (_active)
                    {
                        _activeStamp = DateTime.Now;
                    }
                }
            }

            /// <summary>
            /// Local time since the screen was last made active.
            /// </summary>
            public TimeSpan IdleTime
            {
                get { return DateTime.Now.Subtract(_activeStamp); }
            }
            /// <summary>
            /// Binds all <see cref="DataHolder"/>s (child controls) from the <see cref="ModelManager"/>.
            /// </summary>
            public void Unload()
            {
                // Stops model updates to the screen and its components before the preferences are
                // saved.
                ModelManager.Instance.Unsubscribe(this);
                ModelManager.Instance.Unsubscribe(this.components);
                // Saves the open chart list and selected chart; the result is ignored.
                SavePreferences();
            }

            #region Methods

            /// <summary>
            /// Releases unmanaged and - optionally - managed resources
            /// </summary>
            /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
            protected override void Dispose(bool disposing)
            {
                // Disposing components also releases the retry timer and the data holder added to
                // it.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #endregion

            #region Nested Types

            /// <summary>
            /// Parameters for loading a heat sheet in background.
            /// </summary>
            public sealed class HeatSheetLoadParameter
            {
                /// <summary>
                /// The heat whose start and end times bound the sample window.
                /// </summary>
                public HeatSheet HeatSheet;
                /// <summary>
                /// Package the samples are read from; when null, no data is loaded.
                /// </summary>
                public LogPackage.LogPackage Package;
                /// <summary>
                /// Buffers to reset and fill, the shared collection in every call here.
                /// </summary>
                public SerieCollection Series;
                /// <summary>
                /// Exact-match filters for a sub-report; null loads every sample.
                /// </summary>
                public Dictionary<string, double> Filters;

                public HeatSheetLoadParameter(HeatSheet heatSheet, LogPackage.LogPackage logPackage,
                                              SerieCollection seriesCollection, Dictionary<string, double> filters = null)
                {
                    this.HeatSheet = heatSheet;
                    Package = logPackage;
                    Series = seriesCollection;
                    Filters = filters;
                }
            }

            /// <summary>
            /// Event data carrying the messages raised while calculating power curves.
            /// </summary>
            public sealed class PowerCurvesMessageEventArgs : EventArgs
            {
                /// <summary>
                /// The list built during one calculation, appended to the screen's message list on
                /// the UI thread.
                /// </summary>
                public List<string> Messages { get; private set; }

                public PowerCurvesMessageEventArgs(List<string> msgs)
                {
                    Messages = msgs;
                }
            }

            public delegate void PowerCurvesMessageEventHandler(object sender, PowerCurvesMessageEventArgs e);

            #endregion
        }

    }
