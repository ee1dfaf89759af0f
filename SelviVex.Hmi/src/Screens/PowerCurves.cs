/*
 * Shows power-curve charts for the furnace taps and fills them with logged data from a chosen
 * heat. The constructor starts a background load of the actual taps, the saved preferences and the
 * tap-combination table. Until that load completes, a working-state overlay covers the screen and
 * `UpdateView` does nothing. When a heat sheet loads or a sub-report is picked, a second worker
 * reads the heat's log into one `SerieCollection` shared by all four chart controls, optionally
 * keeping only the samples that match filters parsed from the sub-report name. The options panel,
 * the navigation control and the data holders then push preference, layout, tap and setpoint
 * changes into the charts.
 */
#region Usings
using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using SelviVex.Widgets;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using NCalc;
using System.Reflection;
using SelviVex.Data.Entities;
using SelviVex.Model;
using SelviVex.LogPackage;
#endregion

namespace SelviVex.Hmi.Screens
{
    using LogPackage = SelviVex.LogPackage.LogPackage;

    public partial class PowerCurves : BaseScreen, IView
    {
        #region Fields
        /// <summary>
        /// Together with `FileName`, this is the key of the shared preference on the web client.
        /// `RequestPreferences` and `pnlOptions_PreferenceSaved` both use it, so changing either
        /// constant leaves preferences stored under the old key unread.
        /// </summary>
        public const string ScreenName = "PowerCurves";
        public const string FileName = "PowerCurves.xml"; // name of file where user preferences are stored

        /// <summary>
        /// The constructor hands this single collection to all four charts, and `LoadHeatSheet`
        /// fills it on the heat-sheet worker thread. Every series name that `LoadHeatSheet` writes
        /// to must already have been added by `CreateSamplesSeries`.
        /// </summary>
        private SerieCollection _seriesCollection = new SerieCollection();
        /// <summary>
        /// Taken by `CreateSamplesSeries` while it clears and rebuilds `_seriesCollection`.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// The three actual taps hold the raw model values, which may be zero or negative. Only the
        /// default taps string built in `bgwTapCombinationLoad_DoWork` replaces such values with 1.
        /// </summary>
        private int _actualFurnaceTap;
        private int _actualReactorTap;
        private int _actualSubstationTap;
        /// <summary>
        /// Stays null until `bgwTapCombinationLoad_DoWork` has run, so handlers that may fire
        /// earlier check it for null. `pnlOptions_PreferenceApply` replaces it with a copy of the
        /// applied preferences.
        /// </summary>
        private PowerCurvePreferencesModel _preferences;
        /// <summary>
        /// Holds one table with a row per tap combination, built by `LoadSelectedTaps`. The same
        /// instance is given to the options panel and to every chart.
        /// </summary>
        private DataSet _selectedTaps;
        /// <summary>
        /// Set in the `finally` of `bgwTapCombinationLoad_RunWorkerCompleted`, so it becomes true
        /// even when the first load failed.
        /// </summary>
        private bool _isReady;
        /// <summary>
        /// Blocks re-entry into `ShowMessageDialog` while a popup is open.
        /// </summary>
        private bool _isMessageOpen;
        /// <summary>
        /// Overlay docked over `gpbMain` from construction until the first tap-combination load
        /// completes.
        /// </summary>
        WorkingStateControl wsc = new WorkingStateControl();
        BackgroundWorker bgwTapCombinationLoad = new BackgroundWorker();
        /// <summary>
        /// Started by the heat-sheet and sub-report handlers. Calling `RunWorkerAsync` while a
        /// previous load is still running throws `InvalidOperationException`.
        /// </summary>
        BackgroundWorker bgwHeatSheetLoad = new BackgroundWorker();
        /// <summary>
        /// Merged log of the currently loaded heat. It is set in `heatSheetBrowser_HeatSheetLoaded`
        /// and reused for every sub-report selection on that heat.
        /// </summary>
        private LogPackage _logPackage;
        /// <summary>
        /// Remembers the chosen sub-report by name, so that after another heat loads the same
        /// sub-report can be selected again.
        /// </summary>
        private string _subReportName;
        private bool _active;
        const uint WM_KEYDOWN = 0x100; // keydown
        const uint WM_KEYUP = 0x101; // keyup

        #endregion

        #region Properties
        /// <summary>
        /// Setting this also shows or hides the screen. Activating it restarts the idle clock.
        /// </summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                Visible = value;
                if (_active)
                    _activeStamp = DateTime.Now;
            }
        }
        private DateTime _activeStamp = DateTime.Now;
        /// <summary>
        /// Measured from the last activation, or from construction if the screen was never
        /// activated. Deactivating does not stop the clock.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        #endregion

        #region Construction/Destruction
        public PowerCurves()
        {
            InitializeComponent();
            // The overlay is added after `InitializeComponent` and brought to front so that it
            // covers the charts until `bgwTapCombinationLoad_RunWorkerCompleted` removes it.
            gpbMain.Controls.Add(wsc);
            wsc.Dock = DockStyle.Fill;
            wsc.BringToFront();
            
            bgwTapCombinationLoad.DoWork += new DoWorkEventHandler(bgwTapCombinationLoad_DoWork);
            bgwTapCombinationLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwTapCombinationLoad_RunWorkerCompleted);
            // The load starts immediately. The completion handler touches controls, so the
            // constructor is expected to run on the UI thread, where `BackgroundWorker` raises
            // `RunWorkerCompleted`.
            bgwTapCombinationLoad.RunWorkerAsync();

            bgwHeatSheetLoad.DoWork += new DoWorkEventHandler(bgwHeatSheetLoad_DoWork);
            // Only wired up here. This worker is started later with a `HeatSheetLoadParameter`.
            bgwHeatSheetLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwHeatSheetLoad_RunWorkerCompleted);

            // Each series gets a capacity of 18000 samples.
            CreateSamplesSeries(18000);

            PowerCurveChartControl[] charts = { chartControl1, chartControl2, chartControl3, chartControl4 };
            foreach (PowerCurveChartControl chart in charts)
            {
                chart.UserCursorChanged += new UserCursorHandler(chartControl_UserCursorChanged);
                // Replaces the per-chart collections assigned in `InitializeComponent`, so all
                // four charts read the same data and one heat load updates them all.
                chart.SerieCollection = _seriesCollection;
            }

            // The requested heat arrives later through the browser's `HeatSheetLoaded` event,
            // which starts the log load.
            heatSheetBrowser.HeatSheetLoader.RequestLatestHeatSheet(false);
            heatSheetBrowser.ShowLinkToButton = true;
            heatSheetBrowser.LinkToButtonText = "Heat Report";
            heatSheetBrowser.LinkToClick += new EventHandler(heatSheetBrowser_LinkToClick);

            // Balanced by the `ResumeLayout` in `bgwTapCombinationLoad_RunWorkerCompleted`. The
            // group box layout therefore stays frozen until the first load is done.
            gpbMain.SuspendLayout();
        }
        #endregion

        /// <summary>
        /// Requests the given heat only when it differs by heat number from the one already
        /// selected. Before the window handle exists, the request is deferred to a one-shot
        /// 5-second timer whose `Tag` carries the heat sheet. `tmr_Tick` then repeats the same
        /// comparison.
        /// </summary>
        public void RequestHeat(HeatSheet heatSheet)
        {
            if (this.IsHandleCreated)
            {
                if (heatSheetBrowser.SelectedHeatSheet == null || heatSheet.HeatNumber != heatSheetBrowser.SelectedHeatSheet.HeatNumber)
                    heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(heatSheet.HeatNumber, heatSheet.StartTime, false);
            }
            else
            {
                var timer = new Timer();
                timer.Interval = 5000;
                timer.Tick += new EventHandler(tmr_Tick);
                timer.Start();
                timer.Tag = heatSheet;
            }
        }

        #region Private Methods

        /// <summary>
        /// Gathers the distinct tap strings enabled across all chart preferences, skipping
        /// `EmptyTaps`. A default combination that is not yet listed is added to every chart
        /// preference as enabled. Each string is then split into furnace, reactor and substation
        /// taps, and one row holding its curve data set is added. For example, "2,1,3" on charts 1
        /// and 2 with default "4,1,1" gives two rows. Any exception is logged at Debug level, and
        /// the table is returned with whatever rows were added before it.
        /// </summary>
        private DataSet LoadSelectedTaps(PowerCurvePreferencesModel preferences, string defaultTaps)
        {
            DataSet dataSet = new DataSet();
            DataTable list = PowerCurveService.GetTapsCombinationTable();

            List<string> tapsCombination = new List<string>();
            try
            {
                string emptyTaps = PowerCurveService.EmptyTaps;

                #region Load enabled taps
                foreach (var chartPreference in preferences.ChartPreferences)
                {
                    foreach (PowerCurvePreferencesModel.TapsPreferencesModel tapsPref in chartPreference.TapsPrefs)
                    {
                        // Duplicates across charts collapse into one entry, so each combination is
                        // fetched only once.
                        if (!emptyTaps.Equals(tapsPref.Taps) && !tapsCombination.Contains(tapsPref.Taps))
                            tapsCombination.Add(tapsPref.Taps);
                    }
                }
                #endregion //Load enabled taps

                // Callers that pass `EmptyTaps` skip this step. Only the constructor's worker
                // passes the actual taps.
                if (!emptyTaps.Equals(defaultTaps) && !tapsCombination.Contains(defaultTaps))
                {
                    // Mutates the preferences passed in, so the default combination stays enabled
                    // in them afterwards.
                    foreach (var chartPreference in preferences.ChartPreferences)
                        chartPreference.Add(defaultTaps, true);
                    tapsCombination.Add(defaultTaps);
                }

                foreach (string taps in tapsCombination)
                {
                    String[] tapsParam = taps.Split(',');
                    // The string must have at least three comma-separated integers. A non-numeric
                    // part throws `FormatException` and a missing part throws
                    // `IndexOutOfRangeException`. Both are caught below, and rows added so far are
                    // kept.
                    int furnaceTap = System.Convert.ToInt32(tapsParam[0]), reactorTap = System.Convert.ToInt32(tapsParam[1]), substationTap = System.Convert.ToInt32(tapsParam[2]);
                    DataSet listDs = PowerCurveService.GetPowerCurveDataSet(furnaceTap, reactorTap, substationTap);
                    DataRow newRow = list.NewRow();
                    newRow["Enable"] = true;
                    newRow["FurnaceTap"] = furnaceTap;
                    newRow["ReactorTap"] = reactorTap;
                    newRow["SubstationTap"] = substationTap;
                    newRow["Data"] = "View";
                    newRow["InnerData"] = listDs;
                    list.Rows.Add(newRow);
                }
            }
            catch (Exception exc)
            {
                Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, exc);
            }
            // Reached after an error too, so callers always receive a data set with the table in
            // it.
            dataSet.Tables.Add(list);
            return dataSet;
        }

        /// <summary>
        /// Returns the defaults unless the client is connected, the shared file exists and its text
        /// is not empty. A failure to retrieve or parse is logged as Critical and also yields the
        /// defaults.
        /// </summary>
        private static PowerCurvePreferencesModel RequestPreferences()
        {
            // retrieves user preferences for the current screen
            PowerCurvePreferencesModel preferences = PowerCurvePreferencesModel.Default;

            try
            {
                if (WebClient.Instance.Connected && WebClient.Instance.SharedPreferenceExists(ScreenName, FileName))
                {
                    string xml = WebClient.Instance.RetrieveSharedPreferenceAsString(ScreenName, FileName);
                    if (!string.IsNullOrEmpty(xml))
                        preferences = PowerCurvePreferencesModel.Load(xml);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves.Load", ex, true, true);
            }

            return preferences;
        }


        /// <summary>
        /// Pushes the tap table, a preferences copy, any per-chart preferences and the actual taps
        /// to each chart, using chart numbers 1 to 4. It then rebuilds the layout from the options
        /// panel's layout and the navigation control's `OnScreen`. Finally it refreshes the charts
        /// listed in `_preferences.OnScreen`. Any exception is logged, not thrown.
        /// </summary>
        private void UpdateView()
        {
            #region Check
            if (!_isReady)
                return;
            #endregion //Check
            try
            {
                
                PowerCurveChartControl[] charts = { chartControl1, chartControl2, chartControl3, chartControl4 };

                if (_preferences != null)
                {
                    int chartIndex = 1;
                    foreach (PowerCurveChartControl chart in charts)
                    {
                        chart.SelectedTaps = _selectedTaps;
                        // Copies are handed out so that a chart changing its preferences cannot
                        // alter `_preferences` or another chart's settings.
                        chart.SetPreferences(_preferences.Copy());
                        if (_preferences.ChartPreferencesExist(chartIndex))
                            chart.SetChartPreferences(_preferences[chartIndex].Copy());
                        chart.SetActualTaps(_actualFurnaceTap, _actualReactorTap, _actualSubstationTap);
                        chartIndex++;
                    }
                    UpdateChartsLayout(pnlOptions.GetPreferences().Layout, navControl.OnScreen);
                    int chartView = 0;
                    // `OnScreen` is a comma-separated list of 1-based chart numbers. For example,
                    // "1,3" refreshes `chartControl1` and `chartControl3`. Entries that are not
                    // numbers are skipped.
                    string[] chartViews = _preferences.OnScreen.Split(',');
                    foreach(string chart in chartViews)
                    {
                        if(int.TryParse(chart, out chartView))
                        {
                            charts[chartView - 1].UpdateView();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves", "ÜpdateView", ex);
            }
        }

        /// <summary>
        /// Assumes `masterPanel` has at least two row styles and two column styles. The number of
        /// entries in `onScreen`, not the layout, decides how many charts are placed. With layout
        /// `One` and `onScreen` "1,2", chart 2 goes into row 1, whose height is 0, so it is not
        /// seen.
        /// </summary>
        private void UpdateChartsLayout(PowerCurvePreferencesModel.ViewLayout layout, string onScreen)
        {
            masterPanel.Parent.SuspendLayout();
            masterPanel.SuspendLayout();
            // Removes the charts from the table without disposing them, so they can be added again
            // below.
            masterPanel.Controls.Clear();
            // Every row and column is zeroed first, so the ones the chosen layout does not size
            // collapse to nothing.
            foreach (RowStyle style in masterPanel.RowStyles) { style.SizeType = SizeType.Percent; style.Height = 0; }
            foreach (ColumnStyle style in masterPanel.ColumnStyles) { style.SizeType = SizeType.Percent; style.Width = 0; }

            switch (layout)
            {
                case PowerCurvePreferencesModel.ViewLayout.One:
                    masterPanel.RowStyles[0].SizeType = SizeType.Percent;
                    masterPanel.RowStyles[0].Height = 100f;
                    masterPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                    masterPanel.ColumnStyles[0].Width = 100f;
                    break;
                case PowerCurvePreferencesModel.ViewLayout.TwoV:
                    masterPanel.RowStyles[0].SizeType = SizeType.Percent;
                    masterPanel.RowStyles[0].Height = 100f;
                    masterPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                    masterPanel.ColumnStyles[0].Width = 50f;
                    masterPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                    masterPanel.ColumnStyles[1].Width = 50f;
                    break;
                case PowerCurvePreferencesModel.ViewLayout.TwoH:
                    masterPanel.RowStyles[0].SizeType = SizeType.Percent;
                    masterPanel.RowStyles[0].Height = 50f;
                    masterPanel.RowStyles[1].SizeType = SizeType.Percent;
                    masterPanel.RowStyles[1].Height = 50f;
                    masterPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                    masterPanel.ColumnStyles[0].Width = 100f;
                    break;
                case PowerCurvePreferencesModel.ViewLayout.Square:
                    foreach (RowStyle style in masterPanel.RowStyles) { style.SizeType = SizeType.Percent; style.Height = 50f; }
                    foreach (ColumnStyle style in masterPanel.ColumnStyles) { style.SizeType = SizeType.Percent; style.Width = 50f; }
                    break;
            }


            PowerCurveChartControl[] charts = { chartControl1, chartControl2, chartControl3, chartControl4 };
            string[] chartsOnScreen = onScreen.Split(',');

            // An empty `onScreen` also lands here. `"".Split` gives one empty entry, and
            // `Convert.ToInt32` then throws `FormatException`.
            if (chartsOnScreen.Length <= 1)
            {
                int chartOnScreen = Convert.ToInt32(onScreen);
                int chartIndex = chartOnScreen - 1;
                PowerCurveChartControl chart = charts[chartIndex];
                // A lone chart shows its own chart controls. The multi-chart branches below hide
                // them.
                chart.ChartConstrolsVisible = true;
                masterPanel.Controls.Add(chart, 0, 0);
                chart.UpdateView();
            }
            else if(chartsOnScreen.Length < 4)
            {
                PowerCurveChartControl chart1 = charts[Convert.ToInt32(chartsOnScreen[0]) - 1];
                PowerCurveChartControl chart2 = charts[Convert.ToInt32(chartsOnScreen[1]) - 1];
                chart1.ChartConstrolsVisible = false;
                chart2.ChartConstrolsVisible = false;
                if (layout == PowerCurvePreferencesModel.ViewLayout.TwoV)
                {
                    masterPanel.Controls.Add(chart1, 0, 0);
                    masterPanel.Controls.Add(chart2, 1, 0);
                }
                else
                {
                    masterPanel.Controls.Add(chart1, 0, 0);
                    masterPanel.Controls.Add(chart2, 0, 1);

                }
                chart1.UpdateView();
                chart2.UpdateView();
            }
            else
            {
                PowerCurveChartControl chart1 = charts[Convert.ToInt32(chartsOnScreen[0]) - 1];
                PowerCurveChartControl chart2 = charts[Convert.ToInt32(chartsOnScreen[1]) - 1];
                PowerCurveChartControl chart3 = charts[Convert.ToInt32(chartsOnScreen[2]) - 1];
                PowerCurveChartControl chart4 = charts[Convert.ToInt32(chartsOnScreen[3]) - 1];
                chart1.ChartConstrolsVisible = false;
                chart2.ChartConstrolsVisible = false;
                chart3.ChartConstrolsVisible = false;
                chart4.ChartConstrolsVisible = false;

                // `Add(control, column, row)` fills the grid by column. The first chart goes
                // top-left, the second bottom-left, the third top-right and the fourth
                // bottom-right. Entries after the fourth are ignored.
                masterPanel.Controls.Add(chart1, 0, 0);
                masterPanel.Controls.Add(chart2, 0, 1);
                masterPanel.Controls.Add(chart3, 1, 0);
                masterPanel.Controls.Add(chart4, 1, 1);
                chart1.UpdateView();
                chart2.UpdateView();
                chart3.UpdateView();
                chart4.UpdateView();
            }
            // Layout resumes in the reverse order of suspension.
            masterPanel.ResumeLayout();
            masterPanel.Parent.ResumeLayout();
            // Written back so the navigation control matches what is now on screen.
            navControl.OnScreen = onScreen;
        }



        /// <summary>
        /// Rebuilds the shared series. A three-phase series "X" becomes "X1", "X2" and "X3". Its
        /// aggregate, when mapped and known in `ObjectsMap.ExpressionVariables`, is added as an
        /// expression series named after the aggregate function. Other series are added once under
        /// their own name. Every series gets the same `samplesSize`.
        /// </summary>
        private void CreateSamplesSeries(int samplesSize) 
        {
            lock (_syncObject)
            {
                _seriesCollection.Clear();

                foreach (string serie in PowerCurveService.TreePhaseSeries.Keys)
                {
                    if (PowerCurveService.TreePhaseSeries[serie])
                    {
                        for (int i = 1; i <= 3; i++)
                        {
                            string serieName = serie + i.ToString();
                            _seriesCollection.Add(serieName, samplesSize);
                        }
                        if (!String.IsNullOrEmpty(PowerCurveService.SeriesAggrFunc[serie]) && ObjectsMap.ExpressionVariables.ContainsKey(PowerCurveService.SeriesAggrFunc[serie]))
                            _seriesCollection.Add(PowerCurveService.SeriesAggrFunc[serie], ObjectsMap.ExpressionVariables[PowerCurveService.SeriesAggrFunc[serie]], samplesSize);
                    }
                    else
                        _seriesCollection.Add(serie, samplesSize);
                }

                // These five series are the filter keys of `GetFilters` and the tap inputs of
                // `CalculateSpecials`, so `LoadHeatSheet` needs them to exist.
                _seriesCollection.Add("Operation.Charges.ActualCharge", samplesSize);
                _seriesCollection.Add("RegStatus.HeatStage", samplesSize);
                _seriesCollection.Add("TapStatus.FurnaceTapActual", samplesSize);
                _seriesCollection.Add("TapStatus.ReactorTapActual", samplesSize);
                _seriesCollection.Add("TapStatus.SubstationTapActual", samplesSize);
            }
            // Forces a full collection after `Clear` has dropped the old sample buffers.
            GC.Collect();
        }

        /// <summary>
        /// While one popup is open, further messages are dropped without being shown or logged.
        /// Error and Fail messages are logged after `MessagePopup.Show` returns, including the
        /// tag's text when a tag exists. Info and Delayed messages only show a popup. Other message
        /// types show nothing.
        /// </summary>
        private void ShowMessageDialog(MessageType type, string message, object tag)
        {
            if (!_isMessageOpen)
            {
                try
                {
                    _isMessageOpen = true;

                    switch (type)
                    {
                        case MessageType.Error:
                            MessagePopup.Show(Title, message, MessagePopupIcon.Error, System.Media.SystemSounds.Exclamation);
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves", message, tag != null ? tag.ToString(): string.Empty, false, true);
                            break;
                        case MessageType.Fail:
                            MessagePopup.Show(Title, message, MessagePopupIcon.Fail, System.Media.SystemSounds.Exclamation);
                            Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.PowerCurves", message, tag != null ? tag.ToString() : string.Empty, false, true);
                            break;
                        case MessageType.Info:
                        case MessageType.Delayed:
                            MessagePopup.Show(Title, message, MessagePopupIcon.Info, System.Media.SystemSounds.Asterisk);
                            break;
                    }
                }
                finally
                {
                    _isMessageOpen = false;
                }
            }
        }


        #endregion

        #region Methods Aggregated Function

        /// <summary>
        /// Evaluates the NCalc expression of the series' aggregate once per sample, binding each
        /// parameter to `values[parameter][i]`. The sample count comes from the MVAR series, so
        /// every parameter must be a key in `values` with at least that many samples. Results that
        /// are NaN or infinite, such as a double division by zero, become 0. For example, A=[2,4],
        /// B=[3,0] with A/B gives [0.667, 0].
        /// </summary>
        private Double[] CalculateExpression(string serieName, Dictionary<string, Double[]> values, SerieCollection seriesCollection)
        {
            int i;
            int valuesCount = values[PowerCurveService.SeriesName["MVAR"]].Length;
            Double[] result = new Double[valuesCount];

            // The expression object belongs to `seriesCollection` and is shared. After the loop,
            // its parameters hold the last sample's values.
            Expression exp = seriesCollection.Expresions[PowerCurveService.SeriesAggrFunc[serieName]];
            String[] parameters = new String[exp.Parameters.Count];
            exp.Parameters.Keys.CopyTo(parameters, 0);

            for (i = 0; i < valuesCount; i++)
            {
                foreach (var parameter in parameters) exp.Parameters[parameter] = values[parameter][i];
                Double tmpValue = (Double)exp.Evaluate();
                tmpValue = (Double.IsNaN(tmpValue) || Double.IsInfinity(tmpValue) ? 0 : tmpValue);
                result[i] = tmpValue;
            }

            return result;
        }

        /// <summary>
        /// Strips every "!" from the series name and looks up a public static method of that name
        /// on `PowerCurveService`. If there is none, the result is all zeros. The method must
        /// accept the tap variables and a per-sample name-to-value dictionary and return a double,
        /// otherwise `Invoke` or the cast throws. For a static method, the `this` passed to
        /// `Invoke` is ignored.
        /// </summary>
        private Double[] CalculateSpecials(string serieName, Dictionary<string, Double[]> values)
        {
            int i;
            int valuesCount = values[PowerCurveService.SeriesName["MVAR"]].Length;
            Double[] result = new Double[valuesCount];

            //Keep Taps minimum data into a collection.
            Dictionary < string, Dictionary<string, Double>> helper = new Dictionary<string, Dictionary<string, double>>();

            Type type = typeof(PowerCurveService);
            // If the method name is overloaded, `GetMethod` throws `AmbiguousMatchException`.
            MethodInfo method = type.GetMethod(serieName.Replace("!", ""), BindingFlags.Public | BindingFlags.Static);

            if (method != null)
            {
                for (i = 0; i < valuesCount; i++)
                {
                    // Taps come back as doubles from the log and are rounded to integers here.
                    Int32 furnaceTap = Convert.ToInt32(values["TapStatus.FurnaceTapActual"][i]);
                    Int32 reactorTap = Convert.ToInt32(values["TapStatus.ReactorTapActual"][i]);
                    Int32 substationTap = Convert.ToInt32(values["TapStatus.SubstationTapActual"][i]);

                    // Samples where any tap is 0 keep a result of 0.
                    if (furnaceTap != 0 && reactorTap != 0 && substationTap != 0)
                    {
                        String tapStr = PowerCurveService.TapsString(furnaceTap, reactorTap, substationTap);
                        // Tap variables are fetched once for each distinct tap combination in the
                        // heat and reused for later samples.
                        if (!helper.ContainsKey(tapStr))
                            helper.Add(tapStr, PowerCurveService.GetTapsVariables(furnaceTap, reactorTap, substationTap));

                        //Apparently there is a clone problem, so we are using the value type to get a new object instance
                        Dictionary<String, Double> tmp = new Dictionary<string, Double>();
                        // A new dictionary is built for each sample. It holds every series value
                        // at index `i`, including derived series already added to `values`.
                        foreach (var item in values)
                            tmp.Add(item.Key, item.Value[i]);

                        result[i] = (Double)method.Invoke(
                            this,
                            new Object[]
                                {
                                helper[tapStr],
                                tmp
                                }
                            );
                    }
 
                }
            }
           
            return result;
        }

        #endregion

        /// <summary>
        /// Fetches every log package between the heat's start and end. The last package becomes the
        /// base, and the earlier ones are attached from newest to oldest: with p0, p1 and p2, the
        /// builder starts from p2 and attaches p1, then p0. Returns null when no package is found,
        /// and `heatSheetBrowser_HeatSheetLoaded` then loads nothing.
        /// </summary>
        private LogPackage GetLogPackage(HeatSheet heatSheet)
        {
            LogPackage resultPackage = null;
            var packages = WebClient.Instance.GetHeatLogPackages(heatSheet.StartTime, heatSheet.EndTime);
            if(packages != null && packages.Count > 0)
            {
                int identifier = packages.Count - 1;
                var builder = new LogPackageBuilder(new LogPackage(packages[identifier], "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier"));
                identifier--;
                for(; identifier >= 0; identifier--)
                {
                    builder.Attach(new LogPackage(packages[identifier], "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier").RawData);
                }
                resultPackage = (LogPackage) builder.ToPackage();
            }
            return resultPackage;
        }

        #region Methods BackgroundWorker

        /// <summary>
        /// Carries the load arguments through `RunWorkerAsync` as its single argument. A null
        /// `Filters` means every sample is kept.
        /// </summary>
        private sealed class HeatSheetLoadParameter
        {
            public HeatSheet HeatSheet;
            public LogPackage Package;
            public SerieCollection Series;
            public Dictionary<string, double> Filters;
            public HeatSheetLoadParameter(HeatSheet heatSheet, LogPackage logPackage, SerieCollection seriesCollection, Dictionary<string, double> filters = null)
            {
                HeatSheet = heatSheet;
                Package = logPackage;
                Series = seriesCollection;
                Filters = filters;
            }
        }

        /// <summary>
        /// Runs on the heat-sheet worker. It resets every series it will fill and reads the raw
        /// series from the log. It then adds the derived series, which are "!" specials and
        /// aggregate expressions. Finally it appends either all samples or only those matching the
        /// filters to `seriesCollection`.
        /// </summary>
        private void LoadHeatSheet(HeatSheet heatSheet, LogPackage logPackage, SerieCollection seriesCollection, Dictionary<string, double> filters = null)
        {
            
            DateTime endTime = heatSheet.EndTime;
            // For the heat still in progress, data is read up to the current time instead of the
            // heat sheet's end time.
            if (heatSheet.HeatNumber == ModelManager.Instance.CurrentHeatNumber)
            {
                endTime = TimeClient.Instance.DateTimeUtcNow;
            }

            List<String> series = new List<string>();

            // Series whose names begin with "!" are not read from the log. They are only reset
            // here and computed afterwards by `CalculateSpecials`.
            foreach (string serie in PowerCurveService.SeriesName.Values)
            {
                if (!serie.StartsWith("!"))
                {
                    if (PowerCurveService.TreePhaseSeries[serie])
                    {
                        for (int i = 1; i <= 3; i++)
                        {
                            if (!series.Contains(serie))
                            {
                                series.Add(serie + i.ToString());
                                seriesCollection[serie + i.ToString()].Reset();
                            }
                        }
                        if(PowerCurveService.SeriesAggrFunc.ContainsKey(serie) && !String.IsNullOrEmpty(PowerCurveService.SeriesAggrFunc[serie]))
                            seriesCollection[PowerCurveService.SeriesAggrFunc[serie]].Reset();
                    }
                    else if (!series.Contains(serie)) { series.Add(serie); seriesCollection[serie].Reset(); }
                }
                else
                    seriesCollection[serie].Reset();
            }

            seriesCollection["Operation.Charges.ActualCharge"].Reset();
            series.Add("Operation.Charges.ActualCharge");
            seriesCollection["RegStatus.HeatStage"].Reset();
            series.Add("RegStatus.HeatStage");
            seriesCollection["TapStatus.FurnaceTapActual"].Reset();
            series.Add("TapStatus.FurnaceTapActual");
            seriesCollection["TapStatus.ReactorTapActual"].Reset();
            series.Add("TapStatus.ReactorTapActual");
            seriesCollection["TapStatus.SubstationTapActual"].Reset();
            series.Add("TapStatus.SubstationTapActual");


            // Returns an array for each requested name. The MVAR array's length is used as the
            // sample count for every series.
            Dictionary<string, Double[]> values = logPackage.GetValues(series.ToArray(), heatSheet.StartTime, endTime,
                                                                       TimePeekOption.RightNearest, TimePeekOption.LeftNearest);
            int valuesCount = values[PowerCurveService.SeriesName["MVAR"]].Length;
            foreach (string serieName in PowerCurveService.SeriesName.Values)
            {
                string agrName = serieName;
                Double[] curSerie = null;
                
                if (serieName.StartsWith("!"))
                {
                    curSerie = CalculateSpecials(serieName, values);
                }
                else if(!String.IsNullOrEmpty(PowerCurveService.SeriesAggrFunc[serieName]))
                {
                    curSerie = CalculateExpression(serieName, values, seriesCollection);
                    agrName = PowerCurveService.SeriesAggrFunc[serieName];
                }
                // If a key already exists, the first array stored under it is kept.
                if (curSerie != null && !values.ContainsKey(agrName))
                    values.Add(agrName, curSerie);
            }

            // A sample is kept only if every filter key equals its value exactly. With {HeatStage:
            // 2, FurnaceTap: 5}, sample i is kept when both equal 2 and 5. Kept samples are
            // appended to every series, so all series stay index-aligned.
            if (filters != null)
            {
                for (int i = 0; i < valuesCount; i++)
                {
                    bool isValid = true;
                    foreach (var filter in filters)
                    {
                        if(values[filter.Key][i] != filter.Value)
                        {
                            isValid = false;
                            break;
                        }
                    }
                    if(isValid)
                        foreach (string serieName in values.Keys)
                            seriesCollection[serieName].Add((values[serieName][i]));
                }
            }
            else
            {
                foreach (KeyValuePair<string, Double[]> serieData in values)
                    seriesCollection[serieData.Key].Add((serieData.Value));
            }
        }

        /// <summary>
        /// Splits a sub-report name on commas and lowercases each part. "borein", "melting" and
        /// "refining" map `HeatStage` to 1, 2 and 3. A part with a charge, furnace, reactor or
        /// substation prefix and trailing digits maps to that series. For example,
        /// "Melting,Furnace5" gives {HeatStage: 2, FurnaceTapActual: 5}. Unrecognised parts,
        /// including those with a leading space, are ignored. Two parts on the same key, such as
        /// "melting,refining", make `Add` throw `ArgumentException`.
        /// </summary>
        private Dictionary<string, double> GetFilters(string name)
        {
            Dictionary<string, double> result = new Dictionary<string, double>();
            string[] filters = name.Split(',');
            foreach (string filter in filters)
            {
                string filterToLower = filter.ToLower();
                switch (filterToLower)
                {
                    case "borein":
                        result.Add("RegStatus.HeatStage", 1);
                        break;
                    case "melting":
                        result.Add("RegStatus.HeatStage", 2);
                        break;
                    case "refining":
                        result.Add("RegStatus.HeatStage", 3);
                        break;
                    default:
                        // The lazy prefix lets the trailing run of digits be captured whole:
                        // "charge12" yields "charge" and 12. Only whole numbers can match.
                        System.Text.RegularExpressions.Match matcher = System.Text.RegularExpressions.Regex.Match(filterToLower, @"^(.*?)(\d+)$");
                        if(matcher.Success)
                        {
                            double value = Convert.ToDouble(matcher.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);
                            if(filterToLower.StartsWith("charge"))
                            {
                                result.Add("Operation.Charges.ActualCharge", value);
                            }
                            else if(filterToLower.StartsWith("furnace"))
                            {
                                result.Add("TapStatus.FurnaceTapActual", value);
                            }
                            else if(filterToLower.StartsWith("reactor"))
                            {
                                result.Add("TapStatus.ReactorTapActual", value);
                            }
                            else if(filterToLower.StartsWith("substation"))
                            {
                                result.Add("TapStatus.SubstationTapActual", value);
                            }
                        }
                        break;
                }
            }

            return result; 
        }

        /// <summary>
        /// Repeats the deferred request from `RequestHeat` once, then stops the timer so it does
        /// not fire again.
        /// </summary>
        void tmr_Tick(object sender, EventArgs e)
        {
            var heatSheet = ((Timer)sender).Tag as HeatSheet;
            if (heatSheetBrowser.SelectedHeatSheet == null || heatSheet.HeatNumber != heatSheetBrowser.SelectedHeatSheet.HeatNumber)
                heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(heatSheet.HeatNumber, heatSheet.StartTime, false);
            ((Timer)sender).Stop();
        }

        /// <summary>
        /// Runs after the tap load. It gives the options panel the tap table and a copy of the
        /// preferences, and sets the navigation view. Errors are logged at Debug level, for example
        /// when a failed load left `_preferences` null. The `finally` always marks the screen
        /// ready, removes the overlay and resumes the layout suspended in the constructor, and
        /// `UpdateView` then draws the charts.
        /// </summary>
        private void bgwTapCombinationLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                pnlOptions.SelectedTaps = _selectedTaps;
                pnlOptions.SetPreferences(_preferences.Copy());
                navControl.OnScreen = _preferences.OnScreen;
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI - PowerCurves", ex);
            }
            finally
            {
                _isReady = true;
                gpbMain.Controls.Remove(wsc);
                gpbMain.ResumeLayout();
            }
            UpdateView();
        }

        private void bgwTapCombinationLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            //Load actual Taps
            _actualFurnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
            _actualReactorTap = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
            _actualSubstationTap = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");
            // Non-positive taps become 1 only in the default combination string. For example, taps
            // 0, 3, 2 give the string built from 1, 3, 2, while the fields keep 0.
            string taps = PowerCurveService.TapsString(_actualFurnaceTap <= 0 ? 1 : _actualFurnaceTap, _actualReactorTap <= 0 ? 1 : _actualReactorTap, _actualSubstationTap <= 0 ? 1 : _actualSubstationTap);
            _preferences = RequestPreferences();
            // Preferences must be loaded before this call, because `LoadSelectedTaps` adds the
            // default combination to them.
            _selectedTaps = LoadSelectedTaps(_preferences, taps);
        }

        private void bgwHeatSheetLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the busy state that each caller set before starting the worker.
            heatSheetBrowser.SetWorkingState(false);
        }

        private void bgwHeatSheetLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            var param = e.Argument as HeatSheetLoadParameter;
            if (param != null)
                LoadHeatSheet(param.HeatSheet, param.Package, param.Series, param.Filters);
            // Runs even when the argument is not a `HeatSheetLoadParameter`, in which case nothing
            // is loaded.
            e.Result = null;
        }

        #endregion

        #region Clients event handlers

        private void heatSheetBrowser_MessageEvent(object sender, MessageEventArg e)
        {
            ShowMessageDialog(e.Type, e.Message, e.Tag);
        }

        /// <summary>
        /// The sender is expected to be the sub-report combo box. Index 0 reloads the whole heat
        /// unfiltered. Index n greater than 0 picks `ExtraReports[n-1]`, so index 2 picks entry 1,
        /// and its `Name` is parsed into filters. Both paths reuse `_logPackage` from the last
        /// loaded heat.
        /// </summary>
        private void heatSheetBrowser_SubReportSelected(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && comboBox.SelectedIndex != -1)
            {
                if (heatSheetBrowser.SelectedHeatSheet.Model.ContainsKey("ExtraReports") && comboBox.SelectedIndex > 0)
                { 
                    if(((heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"] as Kernel.Message.Composite).Count) > comboBox.SelectedIndex - 1)
                    {
                        var extraSel = (heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"] as Kernel.Message.Composite)[comboBox.SelectedIndex - 1] as Kernel.Message.Composite;
                        _subReportName = (string)extraSel.Properties["Name"];
                        var filters = GetFilters(_subReportName);
                        heatSheetBrowser.SetWorkingState(true);
                        bgwHeatSheetLoad.RunWorkerAsync(new HeatSheetLoadParameter(heatSheetBrowser.SelectedHeatSheet, _logPackage, _seriesCollection, filters));
                    }
                }
                else if (comboBox.SelectedIndex == 0)
                {
                    _subReportName = string.Empty; 
                    heatSheetBrowser.SetWorkingState(true);
                    bgwHeatSheetLoad.RunWorkerAsync(new HeatSheetLoadParameter(heatSheetBrowser.SelectedHeatSheet, _logPackage, _seriesCollection, null));
                }
            }
        }

        /// <summary>
        /// Fetches the heat's log on the UI thread. If the remembered sub-report name matches an
        /// entry of the new heat, it sets `SelectedSubReportIndex` to that entry plus one and
        /// returns without starting a load. That case then loads through
        /// `heatSheetBrowser_SubReportSelected` if the browser raises that event on the change.
        /// Otherwise the whole heat loads unfiltered.
        /// </summary>
        private void heatSheetBrowser_HeatSheetLoaded(object sender, HeatSheetEventArg e)
        {
            if (e.HeatSheet != null)
            {
                var logPack = GetLogPackage(e.HeatSheet);
                if(logPack != null)
                {
                    _logPackage = logPack;
                    if (heatSheetBrowser.SelectedHeatSheet.Model.ContainsKey("ExtraReports") && !String.IsNullOrEmpty(_subReportName))
                    {
                        var extraReports = heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"] as Kernel.Message.Composite;
                        for (int i = 0; i < extraReports.Count; i++)
                        { 
                            if (((Kernel.Message.Composite)extraReports[i]).Name.Equals(_subReportName))
                            {
                                heatSheetBrowser.SelectedSubReportIndex = i + 1;
                                return;
                            }
                                
                        }
                    }

                    heatSheetBrowser.SetWorkingState(true);
                    bgwHeatSheetLoad.RunWorkerAsync(new HeatSheetLoadParameter(e.HeatSheet, _logPackage, _seriesCollection));
                }                
            }
        }

        /// <summary>
        /// When `PFStart`, `PFStop` or `PFStep` differ from the current preferences, the tap table
        /// is rebuilt for the new preferences without a default combination. Otherwise the panel's
        /// own table, with any edits made in the panel, is taken. The comparison must run before
        /// `_preferences` is replaced below.
        /// </summary>
        private void pnlOptions_PreferenceApply(object sender, PowerCurvePreferencesModel preferences)
        {
            if (_preferences.PFStart != preferences.PFStart ||
                _preferences.PFStop != preferences.PFStop ||
                _preferences.PFStep != preferences.PFStep)
            {
                _selectedTaps = LoadSelectedTaps(preferences, PowerCurveService.EmptyTaps);
                pnlOptions.SelectedTaps = _selectedTaps;
            }
            else _selectedTaps = pnlOptions.SelectedTaps;
            _preferences = preferences.Copy();
            this.UpdateView();
        }

        /// <summary>
        /// Resets only the panel and the layout. `_preferences` and the charts' preferences stay as
        /// they were until the next Apply.
        /// </summary>
        private void pnlOptions_PreferenceRestored(object sender, PowerCurvePreferencesModel preferences)
        {
            pnlOptions.SetPreferences(preferences.Copy());
            
            UpdateChartsLayout(preferences.Layout, preferences.OnScreen);
        }

        /// <summary>
        /// Stores the preferences as XML under the same key that `RequestPreferences` reads. When
        /// the client is not connected, only a popup is shown and nothing is saved.
        /// </summary>
        private void pnlOptions_PreferenceSaved(object sender, PowerCurvePreferencesModel preferences)
        {
            XmlDocument xDoc = preferences.ToXML();
            if (WebClient.Instance.Connected)
            {
                WebClient.Instance.SaveSharedPreference(ScreenName, FileName, xDoc.InnerXml);
            }
            else
            {
                MessagePopup.Show(SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
            }
        }

        private void pnlOptions_PreferenceViewChanged(object sender, PowerCurvePreferencesModel preferences)
        {
            navControl.OnScreen = preferences.OnScreen;
            UpdateChartsLayout(preferences.Layout, preferences.OnScreen);
        }

        #endregion
        #region Options panel event handlers

        /// <summary>
        /// `Tag` holds whether the panel is expanded. It starts as the string "true", and
        /// `Convert.ToBoolean` reads both that string and the booleans stored here. Clicking
        /// toggles the panel between 25 and 310 pixels wide.
        /// </summary>
        private void lblOptions_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(pnlFloatingOptions.Tag))
            {
                pnlFloatingOptions.Size = new Size(25,pnlFloatingOptions.Size.Height);
                pnlFloatingOptions.Tag = false;
                lblOptions.Text = SelviVex.Hmi.Properties.Resources.Options ;
            }
            else
            {
                pnlFloatingOptions.Size = new Size(310, pnlFloatingOptions.Size.Height);
                pnlFloatingOptions.Tag = true;
                lblOptions.Text = SelviVex.Hmi.Properties.Resources.Hide;
            }
        }

        #endregion

        #region Data holder event handlers

        /// <summary>
        /// Shared by all three tap data holders. Whichever tap changed, all three are read again
        /// from the model. The same settings as in `UpdateView` are pushed to the charts, but
        /// without relayout or redraw. Nothing is pushed while `_preferences` is null.
        /// </summary>
        private void dhActualTap_ValueChanged(object sender, EventArgs e)
        {
            PowerCurveChartControl[] charts = { chartControl1, chartControl2, chartControl3, chartControl4 };
            //Load actual Taps
            _actualFurnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
            _actualReactorTap = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
            _actualSubstationTap = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");
            if (_preferences != null)
            {
                int chartIndex = 1;
                foreach (PowerCurveChartControl chart in charts)
                {
                    chart.SelectedTaps = _selectedTaps;
                    chart.SetPreferences(_preferences.Copy());
                    if (_preferences.ChartPreferencesExist(chartIndex))
                        chart.SetChartPreferences(_preferences[chartIndex].Copy());
                    chart.SetActualTaps(_actualFurnaceTap, _actualReactorTap, _actualSubstationTap);
                    chartIndex++;
                }
            }
        }

        /// <summary>
        /// If this fires before the first load, `_preferences` is null, so `LoadSelectedTaps` logs
        /// the error and returns an empty table, and `UpdateView` returns early.
        /// </summary>
        private void dhElectricalSystem_ValueChanged(object sender, EventArgs e)
        {
            _selectedTaps = LoadSelectedTaps(_preferences, PowerCurveService.EmptyTaps);
            pnlOptions.SelectedTaps = _selectedTaps;
            UpdateView();
        }

        #endregion

        #region Navigation Control event handler

        /// <summary>
        /// Writes the new view into the preferences object returned by the panel, refreshes the
        /// panel's view buttons, and lays out the charts it lists.
        /// </summary>
        private void navControl_ChartViewChanged(object sender, EventArgs e)
        {
            PowerCurvePreferencesModel currenctPref = pnlOptions.GetPreferences();
            currenctPref.OnScreen = navControl.OnScreen;
            pnlOptions.UpdateViewButtons();
            UpdateChartsLayout(currenctPref.Layout, currenctPref.OnScreen);
        }

        #endregion

        /// <summary>
        /// A cursor moved on any chart is copied to all four charts, including the sender, and to
        /// the values panel along with that chart's taps.
        /// </summary>
        private void chartControl_UserCursorChanged(object sender, Dictionary<string, double> userCursorData, int furnaceTap, int reactorTap, int substationTap)
        {
            PowerCurveChartControl[] charts = { chartControl1, chartControl2, chartControl3, chartControl4 };
            foreach (PowerCurveChartControl chart in charts)
                chart.SetUserCursorData(userCursorData);

            pnlCursorValues.SetUserCursorData(userCursorData, furnaceTap, reactorTap, substationTap);
        }

        private void PowerCurves_RoutedKeyDown(object sender, KeyEventArgs e)
        {
            
            // `Keys.Next` is Page Down and `Keys.Prior` is Page Up. They step to the next or
            // previous heat.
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
        /// A regulation-mode change is handled like a setpoint change: every chart redraws its
        /// actual setpoint.
        /// </summary>
        private void dhRegMode_ValueChanged(object sender, EventArgs e)
        {
            dhSetpointActual_ValueChanged(sender, e);
        }

        private void dhSetpointActual_ValueChanged(object sender, EventArgs e)
        {
            PowerCurveChartControl[] charts = { chartControl1, chartControl2, chartControl3, chartControl4 };
            foreach (var chart in charts)
                chart.DrawActualSP();
        }

        /// <summary>
        /// Opens the RegulatorPerformance screen with the heat sheet currently selected in the
        /// browser.
        /// </summary>
        private void heatSheetBrowser_LinkToClick(object sender, EventArgs e)
        {
            ScreenManager.Instance.ShowScreen("RegulatorPerformance", heatSheetBrowser.SelectedHeatSheet);
        }

        #region Interface

    /// <summary>
    /// Subscribes the components container, which holds the six data holders created in
    /// `InitializeComponent`. Their `ValueChanged` handlers can fire only after this call.
    /// </summary>
    public void BindData()
    {
        ModelManager.Instance.Subscribe(this.components);
    }

    /// <summary>
    /// Unsubscribes both the screen and the container, so the data holder handlers stop firing.
    /// </summary>
    public void Unload()
    {
        ModelManager.Instance.Unsubscribe(this);
        ModelManager.Instance.Unsubscribe(this.components);
    }

        #endregion
    }
}
