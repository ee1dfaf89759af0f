/*
 * Handles the power-curve view's user input and draws its charts: the preference buttons, the
 * chart count and paging, live tap and setpoint changes, incoming series samples and ZedGraph
 * decoration. Preference and layout handlers change the shared _preferences, _onScreen and
 * _numGraphs state and then call UpdateCharts. PowerCurve_ItemAdded appends each new sample to
 * _seriesCollection under _syncObject, together with derived values for "!" expressions and
 * three-phase aggregates. The drawing helpers add background MVA arcs, power-factor lines and
 * labels, a user cursor and maximum-current points to each pane. PF labels are rebuilt whenever a
 * MVAR/MW pane is invalidated.
 */
namespace SelviVex.Hmi.Compounds {
    #region Using Directives

    using System;
    using System.Linq;
    using System.Web;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using ZedGraph;
    using System.Drawing.Drawing2D;
    using SelviVex.Diagnostics;
    using SelviVex.Domain;
    using SelviVex.Hmi.Properties;
    using SelviVex.Hmi.Client;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using AxisType = SelviVex.Widgets.Data.AxisType;
    using PowerCurvePreferencesModel = SelviVex.Hmi.PowerCurvePreferencesModel;
    using NCalc;


    #endregion
	
	public partial class PowerCurve : UserControl, IView
	{
        #region IView Members

        /// <summary>
        /// When Load returns null, the current preferences stay in force and only a message is
        /// shown. Otherwise the loaded model replaces _preferences before it is applied and any
        /// diagnostic text is cleared.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e) {
            PowerCurvePreferencesModel pref = PowerCurvePreferencesModel.Load();
            if (pref == null) {
                MessagePopup.Show(Messages.PreferencesNotRestored);
                return;
            }
            else {
                _preferences = pref;
                this.RestorePreferences();
                this.ClearDiagnosticMessage();
            }
        }
        private void btnGeneralPreferences_Click(object sender, EventArgs e) {
            // The PF range and sample size are copied before the dialog edits _preferences in
            // place, so changes can be detected afterwards.
            double pfStart = _preferences.PFStart,
                pfStop = _preferences.PFStop,
                pfStep = _preferences.PFStep,
                samplesSize = _preferences.SamplesSize;

            CustomZedGraph zGraph;
            // Detaches each chart's PF-label handler while the dialog and the recomputation below
            // run. The loop near the end reattaches it, so both loops must stay paired or handlers
            // pile up or go missing.
            foreach (KeyValuePair<int, Panel> pair in _graphsMap) {
                // The graph is taken as the first child of each panel, which matches the order in
                // which CreateGraphPanel adds its controls.
                zGraph = pair.Value.Controls[0] as CustomZedGraph;
                zGraph.InnerZedGraph.Invalidated -= new InvalidateEventHandler(InnerZedGraph_Invalidated);
            }
            Dialogs.PowerCurvePreferences.Show(_preferences);
            // A change to any PF bound or step invalidates the slope table and every enabled tap
            // curve. Disabled rows are left untouched.
            if (pfStart != _preferences.PFStart || pfStop != _preferences.PFStop || pfStep != _preferences.PFStep) {
                this.RestorePFSlopes();
                DataSet set = dgTaps.DataSource as DataSet;
                DataTable table = set.Tables["TapsCombination"];
                bool isEnabled;
                foreach (DataRow row in table.Rows) {
                    isEnabled = Convert.ToBoolean(row["Enable"]);
                    if (isEnabled) {
                        // The cached entry is dropped first so the row is mapped afresh by
                        // MapTapsPowerCurve with the new PF range.
                        if (_powerCurvesMap.ContainsKey(row))
                            _powerCurvesMap.Remove(row);
                        this.MapTapsPowerCurve(row);
                    }
                }
            }
            if (samplesSize != _preferences.SamplesSize)
                this.ResetSamplesSeries();
            foreach (KeyValuePair<int, Panel> pair in _graphsMap) {
                zGraph = pair.Value.Controls[0] as CustomZedGraph;
                zGraph.InnerZedGraph.Invalidated += new InvalidateEventHandler(InnerZedGraph_Invalidated);
            }
            // The argument is always true here. Only an axis change in the per-chart dialog passes
            // false.
            this.UpdateCharts(true);
        }
        private void btnChartPreferences_Click(object sender, EventArgs e) {
            CustomButton source = sender as CustomButton;
            // The chart number comes from the button's Tag. The defaults are used when that chart
            // has no preferences or they are disabled.
            int chart = Convert.ToInt32(source.Tag);
            PowerCurvePreferencesModel.ChartPreferencesModel pref;
            if (_preferences.ChartPreferencesExistAndEnable(chart))
                pref = _preferences[chart];
            else
                pref = PowerCurvePreferencesModel.ChartPreferencesModel.Default;
            // The axis ids are remembered before the dialog. Y2 counts as null when it is absent
            // or disabled, so that enabling or disabling it also registers as a change.
            string xName = pref.XAxis.Id, yName = pref.YAxis.Id, y2Name =
                pref.Y2Axis != null && pref.Y2Axis.Enable ? pref.Y2Axis.Id : null;
            bool isAutoscroll = true;
            // Maps each variable id to its user-facing name for the dialog's axis choices.
            Dictionary<string, string> xList = new Dictionary<string, string>();
            foreach (string name in _variables)
                xList.Add(name, VarsManager.GetUserVarName(name));
            DataSet drTaps = this.dgTaps.DataSource as DataSet;
            Dialogs.PowerCurveChartPreferences.Show(ref pref, ref xList, ref xList, ref drTaps);
            // Any axis swap turns autoscroll off. For example, changing X from "MVAR" to another
            // id leads to UpdateCharts(false), while colour-only edits keep autoscroll on.
            if (xName != pref.XAxis.Id || yName != pref.YAxis.Id ||
                y2Name != (pref.Y2Axis != null && pref.Y2Axis.Enable ? pref.Y2Axis.Id : null))
                isAutoscroll = false;
            this.UpdateCharts(isAutoscroll);
        }
        /// <summary>
        /// Owner-draws each combo item with a vertical SteelBlue-to-Navy gradient, a bevel (white
        /// top and left edges, SteelBlue bottom and right edges) and centred text with a soft
        /// shadow.
        /// </summary>
        private void cmbCharts_DrawItem(object sender, DrawItemEventArgs e) {
            ComboBox control = sender as ComboBox;
            e.DrawBackground();
            Rectangle bounds = e.Bounds, backBounds = e.Bounds;
            using (LinearGradientBrush backBrush = new LinearGradientBrush(backBounds, Color.SteelBlue,
                Color.Navy, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(backBrush, backBounds);
            using (Pen bluePen = new Pen(Color.White, 1)) {
                e.Graphics.DrawLine(bluePen, backBounds.X, backBounds.Y, backBounds.X, backBounds.Bottom - 1);
                e.Graphics.DrawLine(bluePen, backBounds.X, backBounds.Y, backBounds.Right - 1, backBounds.Y);
                bluePen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(bluePen, backBounds.X + 1, backBounds.Bottom - 1, backBounds.Right - 1,
                    backBounds.Bottom - 1);
                e.Graphics.DrawLine(bluePen, backBounds.Right - 1, backBounds.Y + 1, backBounds.Right - 1,
                    backBounds.Bottom - 1);
            }
            // A negative index has no item to draw, so only the background and bevel are painted.
            if (e.Index < 0)
                return;
            using (StringFormat stringFormat = new StringFormat()) {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                string string1 = (string)control.Items[e.Index];
                Rectangle rect1 = bounds;
                using (Brush brush1 = new SolidBrush(Color.FromArgb(50, Color.Black)), brush2 = new
                SolidBrush(Color.FromArgb(20, Color.Black))) {
                    // Relative to bounds, the shadow copies land at (0,1) and (1,0) in the darker
                    // alpha-50 brush, and at (1,1), (0,2) and (2,0) in the lighter alpha-20 brush.
                    // The text is then drawn unshifted on top in ForeColor.
                    rect1.Offset(0, 1);
                    e.Graphics.DrawString(string1, e.Font, brush1, rect1, stringFormat);
                    rect1.Offset(1, -1);
                    e.Graphics.DrawString(string1, e.Font, brush1, rect1, stringFormat);
                    rect1.Offset(0, 1);
                    e.Graphics.DrawString(string1, e.Font, brush2, rect1, stringFormat);
                    rect1.Offset(-1, 1);
                    e.Graphics.DrawString(string1, e.Font, brush2, rect1, stringFormat);
                    rect1.Offset(2, -2);
                    e.Graphics.DrawString(string1, e.Font, brush2, rect1, stringFormat);
                }
                using (Brush brush3 = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString((string)control.Items[e.Index], e.Font, brush3, bounds, stringFormat);
            }
            e.DrawFocusRectangle();
        }
        private void cmbCharts_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox control = sender as ComboBox;
            // The combo text is parsed as the number of charts. Selecting the current count does
            // nothing.
            int num = Convert.ToInt32(control.Text);
            if (num == _numGraphs)
                return;
            // Layout is suspended while UpdateChartsLayout rearranges panels, so the master panel
            // reflows once at ResumeLayout.
            this.masterPanel.SuspendLayout();
            // Only 1, 2 and 4 set a new _onScreen. Any other number still updates _numGraphs but
            // keeps the previous chart list.
            switch (num) {
                case 1:
                    _onScreen = "1";
                    break;
                case 2:
                    _onScreen = "1,2";
                    break;
                case 4:
                    _onScreen = "1,2,3,4";
                    break;
            }
            _numGraphs = num;
            this.UpdateChartsLayout(_onScreen);
            this.masterPanel.ResumeLayout();
            this.masterPanel.Invalidate();
            this.UpdateCharts(true);
        }
        /// <summary>
        /// In single-chart view this pages 1→2→3→4→1. In two-chart view it toggles between "1,2"
        /// and "3,4". With four charts everything is already shown, so nothing happens.
        /// </summary>
        private void btnGoForward_Click(object sender, EventArgs e) {
            string[] _chartsId = _onScreen.Split(',');
            if (_chartsId.Length <= 1) {
                int i = Convert.ToInt32(_onScreen);
                i = i >= 4 ? 1 : i + 1;
                _onScreen = i.ToString();
                this.UpdateChartsLayout(_onScreen);
                this.UpdateCharts(true);
            }
            else
           if (_chartsId.Length < 4) {
                if (_onScreen == "1,2")
                    _onScreen = "3,4";
                else
                    _onScreen = "1,2";
                this.UpdateChartsLayout(_onScreen);
                this.UpdateCharts(true);
            }
        }
        /// <summary>
        /// In single-chart view this pages backwards 4→3→2→1→4. With two pages of two charts, going
        /// back is the same toggle as going forward.
        /// </summary>
        private void btnGoBack_Click(object sender, EventArgs e) {
            string[] _chartsId = _onScreen.Split(',');
            if (_chartsId.Length <= 1) {
                int i = Convert.ToInt32(_onScreen);
                i = i <= 1 ? 4 : i - 1;
                _onScreen = i.ToString();
                this.UpdateChartsLayout(_onScreen);
                this.UpdateCharts(true);
            }
            else
            if (_chartsId.Length < 4) {
                if (_onScreen == "1,2")
                    _onScreen = "3,4";
                else
                    _onScreen = "1,2";
                this.UpdateChartsLayout(_onScreen);
                this.UpdateCharts(true);
            }
        }
        /// <summary>
        /// A regulation-mode change redraws the same actual-setpoint marks as a setpoint change.
        /// </summary>
        private void dhRegMode_ValueChanged(object sender, EventArgs e) {
            this.dhSetpointActual_ValueChanged(sender, e);
        }
        private void dhSetpointActual_ValueChanged(object sender, EventArgs e) {
            // Nothing is drawn until dhActualTap_ValueChanged has built _actualTaps and its table
            // holds rows.
            if (_actualTaps != null && _actualTaps.Table.Rows.Count > 0) {
                int numGraphs = 4;
                string[] _chartsId = _onScreen.Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries);
                // Chart ids 1 to 4 are checked against the on-screen list. For example, with
                // _onScreen "3,4" only charts 3 and 4 are redrawn, and only if their preferences
                // are enabled.
                for (int i = 1; i <= numGraphs; i++) {
                    int id;
                    foreach (string str in _chartsId) {
                        try {
                            bool result = int.TryParse(str, out id);
                            if (result && i == id) {
                                CustomZedGraph zGraph = _graphsMap[i].Controls[0] as CustomZedGraph;
                                PowerCurvePreferencesModel.ChartPreferencesModel pref = _preferences[i];
                                if (pref.Enable) {
                                    this.DrawActualSP(zGraph, _actualTaps);
                                }
                                break;
                            }
                        }
                        catch (Exception e2) {
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, e2, false, true);
                        }
                    }
                }
            }
        }
        private void dhActualTap_ValueChanged(object sender, EventArgs e) {

            // The three actual taps are read from the model on every change, and any one of them
            // rebuilds the whole row.
            _actualFurnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
            _actualReactorTap = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
            _actualSubstationTap = ModelManager.Instance.GetIntValue(
                "TapStatus.SubstationTapActual");
            DataTable table = this.GetTapsCombinationTable();
            if (_actualTaps != null) {
                _actualTaps.Delete();
                _actualTaps = null;
            }
            // NewRow gives a row with the taps table's schema that is not added to its Rows. It is
            // held only as the current-tap marker passed to DrawActualSP.
            _actualTaps = table.NewRow();
            _actualTaps["Enable"] = true;
            _actualTaps["FurnaceTap"] = _actualFurnaceTap;
            _actualTaps["ReactorTap"] = _actualReactorTap;
            _actualTaps["SubstationTap"] = _actualSubstationTap;

            this.dhSetpointActual_ValueChanged(sender, e);
        }
        /// <summary>
        /// Shows or hides the reactor tap selector from the model flag, then reloads through the
        /// Reload button so the charts follow the new tap set.
        /// </summary>
        private void dhReactorTapChanger_ValueChanged(object sender, EventArgs e) {
            bool isReactorTapChanger = ModelManager.Instance.GetBoolValue(this.dhReactorTapChanger.DataSourcePath);
            this.ShowReactorTaps(isReactorTapChanger);
            this.btnReload.PerformClick();
        }
        #endregion
        #region Event Handlers

        private void dhElectricalSystem_ValueChanged(object sender, EventArgs e) {
            // Tap lists are rebuilt with the selection handlers detached, so reloading and
            // restoring the previous selections does not fire cmbTap_SelectedIndexChanged.
            MethodInvoker m = delegate ()
            {
                this.cmbFurnaceTap.SelectedIndexChanged -= new EventHandler(this.cmbTap_SelectedIndexChanged);
                this.cmbReactorTap.SelectedIndexChanged -= new EventHandler(this.cmbTap_SelectedIndexChanged);
                this.cmbSubstTap.SelectedIndexChanged -= new EventHandler(this.cmbTap_SelectedIndexChanged);
                object furnaceOldItem = this.cmbFurnaceTap.SelectedItem,
                    reactorOldItem = this.cmbReactorTap.SelectedItem,
                    substationOldItem = this.cmbSubstTap.SelectedItem;
                this.LoadTaps(cmbFurnaceTap);
                this.LoadTaps(cmbReactorTap);
                this.LoadTaps(cmbSubstTap);
                this.cmbFurnaceTap.SelectedItem = furnaceOldItem;
                this.cmbReactorTap.SelectedItem = reactorOldItem;
                this.cmbSubstTap.SelectedItem = substationOldItem;
                this.cmbFurnaceTap.SelectedIndexChanged += new EventHandler(this.cmbTap_SelectedIndexChanged);
                this.cmbReactorTap.SelectedIndexChanged += new EventHandler(this.cmbTap_SelectedIndexChanged);
                this.cmbSubstTap.SelectedIndexChanged += new EventHandler(this.cmbTap_SelectedIndexChanged);
            };
            // The refresh is marshalled to the UI thread when needed. With BeginInvoke it runs
            // later, so PerformReloadClick below may run before the lists are rebuilt.
            if (this.cmbFurnaceTap.InvokeRequired)
                this.BeginInvoke(m);
            else
                m();
            PerformReloadClick();
        }
        private void InnerZedGraph_Invalidated(object sender, InvalidateEventArgs e) {
            ZedGraphControl control = sender as ZedGraphControl;
            // PF labels are computed from PF slopes in the MVAR/MW plane, so only panes titled
            // that way get them.
            if (control.GraphPane.XAxis.Title.Text == "MVAR" && control.GraphPane.YAxis.Title.Text == "MW")
                this.DrawPFLabels(control.GraphPane);
        }
        private void PowerCurve_ItemAdded(object sender, EventArgs e) {
            Serie serie = sender as Serie;
            if (serie != null) {
                // Only the newest sample of the raising series is appended. The lock guards
                // _seriesCollection against concurrent readers.
                double value = serie[serie.Count - 1];
                lock (_syncObject) {
                    _seriesCollection[serie.Name].Add(value);
                }
                // Derived "!" series are computed once per arrival of this series, using the
                // current actual taps.
                if (serie.Name == "IOFrame.Current3") {
                    Dictionary<string, double> taps = this.GetTapsVariables(_actualFurnaceTap,
                        _actualReactorTap, _actualSubstationTap);
                    foreach (string expression in _seriesName.Values) {
                        // An expression such as "!Name" is resolved to a public PowerCurve method
                        // called Name, taking the taps dictionary and returning double. Any
                        // failure skips that value silently.
                        if (expression.StartsWith("!")) {
                            try {
                                System.Reflection.MethodInfo mi = typeof(PowerCurve).GetMethod(
                                    expression.Replace("!", ""));
                                if (mi != null) {
                                    double value2 = (double)mi.Invoke(this, new object[] { taps });
                                    lock (_syncObject) {
                                        _seriesCollection[expression].Add(value2);
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
                // The last character is taken as the phase. For example, "IOFrame.Current3" splits
                // into base "IOFrame.Current" and phase "3".
                string name = serie.Name.Substring(0, serie.Name.Length - 1),
                    phase = serie.Name.Substring(serie.Name.Length - 1, 1);
                if (_seriesAggrFunc.ContainsKey(name)) {
                    string function = _seriesAggrFunc[name];
                    // For three-phase series the aggregate is computed when phase 3 arrives, from
                    // samples at the same index in phases 1 and 2, which must already hold that
                    // many samples. For example, 10, 12 and 14 store 36 under "name:Sum" or 12
                    // under "name:Avg". Any function other than Avg stores the plain sum.
                    if (_treePhaseSeries[name] && phase == "3") {
                        value += SerieCollection.Instance[name + "1"][serie.Count - 1];
                        value += SerieCollection.Instance[name + "2"][serie.Count - 1];
                        if (function == "Avg")
                            value /= 3;
                        lock (_syncObject) {
                            _seriesCollection[name + ":" + function].Add(value);
                        }
                    }
                }
            }
        }
        #endregion
        #region GraphMethods

        /// <summary>
        /// Sets the shared defaults for a power-curve graph: click zoom, fixed scales, MVAR on X
        /// and MW on Y, both spanning MinTotalPower..MaxTotalPower. It also hooks the PF-label
        /// handler that btnGeneralPreferences_Click detaches and reattaches.
        /// </summary>
        void InitGraph(CustomZedGraph graph) {
            graph.ClickAction = ClickAction.AlwaysZoom;
            graph.ClickZoom = true;
            graph.PointDateFormat = "h:mm:ss.fff tt";
            graph.PointValueFormat = "0.####";
            graph.SamplingFreq = 1;
            graph.AllowUpdateInstancesView = true;
            graph.XAxisScaleAuto = false;
            graph.XAxisScaleMax = 100;
            graph.XAxisType = AxisType.LinearAsOrdinal;
            graph.XTickValuesFormat = "0.0#";
            graph.Y2AxisVisible = false;
            graph.YAxisScaleAuto = false;
            graph.YAxisScaleMax = 100;
            graph.ZColorAxisScaleMaxColor = Color.Empty;
            graph.ZColorAxisScaleMinColor = Color.Empty;
            graph.ZColorAxisVisible = false;
            graph.RightAutoScroll = false;

            graph.XAxisName = "MVAR";
            graph.XAxisScaleAuto = false;
            graph.XAxisScaleMin = this.MinTotalPower;
            graph.XAxisScaleMax = this.MaxTotalPower;

            graph.YAxisName = "MW";
            graph.YAxisScaleAuto = false;
            graph.YAxisScaleMin = this.MinTotalPower;
            graph.YAxisScaleMax = this.MaxTotalPower;

            graph.ShowCurvesColorStamp = false;
            graph.Font = new Font(graph.Font.FontFamily, 10f, FontStyle.Bold);

            graph.InnerZedGraph.Invalidated += new InvalidateEventHandler(InnerZedGraph_Invalidated);
        }
        /// <summary>
        /// Builds one chart's container, whose axis ranges, auto flags and ids from the chart
        /// preferences override the InitGraph defaults. The graph is added before the hidden
        /// ChartControls strip, which makes it Controls[0] as the other handlers expect.
        /// </summary>
        Panel CreateGraphPanel(int chartId) {
            Panel panel = new Panel();
            PowerCurvePreferencesModel.ChartPreferencesModel pref = _preferences[chartId];
            PowerCurvePreferencesModel.AxisPreferencesModel xAxis = pref.XAxis, yAxis = pref.YAxis, y2Axis = pref.Y2Axis;
            panel.Tag = chartId;
            CustomZedGraph graph = new CustomZedGraph();
            this.InitGraph(graph);
            graph.Tag = chartId;
            graph.XAxisScaleMin = xAxis.Min;
            graph.XAxisScaleMax = xAxis.Max;
            graph.XAxisScaleAuto = xAxis.IsAuto;
            graph.XAxisName = xAxis.Id;
            graph.YAxisScaleMin = yAxis.Min;
            graph.YAxisScaleMax = yAxis.Max;
            graph.YAxisScaleAuto = yAxis.IsAuto;
            graph.YAxisName = yAxis.Id;

            ChartControls panel1 = new ChartControls(graph);
            panel1.Pencil1 = pref.XAxis.Config;
            panel1.Pencil2 = pref.YAxis.Config;
            if (pref.Y2Axis != null)
                panel1.Pencil3 = pref.Y2Axis.Config;
            panel1.Visible = false;
            panel.Controls.Add(graph);
            panel.Controls.Add(panel1);
            graph.Dock = DockStyle.Fill;
            panel1.Dock = DockStyle.Top;
            panel.Dock = DockStyle.Fill;
            return panel;
        }
        /// <summary>
        /// MaxTotalPower becomes twice the larger axis maximum, and quarter circles are drawn at
        /// radii MVAStep, 2×MVAStep and so on up to that bound, each sampled every degree from 0 to
        /// 90 (91 points). For example, axis maxima 40 and 50 with MVAStep 20 give radii 20, 40,
        /// 60, 80 and 100. MVAStep must be positive for the loop to advance.
        /// </summary>
        void DrawPowerCurves(CustomZedGraph graph) {
            GraphPane pane = graph.GraphPane;
            double step = 1;
            float maxX = (float)pane.XAxis.Scale.Max, maxY = (float)pane.YAxis.Scale.Max;
            this.MaxTotalPower = Convert.ToDouble(Math.Max(maxY, maxX));
            MaxTotalPower *= 2;
            List<PointD> points = new List<PointD>();
            double radio = _preferences.MVAStep;
            while (radio <= this.MaxTotalPower) {
                double i = 0;
                while (i <= 90) {
                    PointD pt = new PointD(Math.Cos(2 * Math.PI * i / 360) * radio, Math.Sin(2 * Math.PI * i / 360)
                        * radio);
                    points.Add(pt);
                    i += step;
                }
                CurveObj pointsObj = new CurveObj(points.ToArray(), 0.5F);
                pointsObj.Line.Color = Color.LightGray;
                pointsObj.IsClippedToChartRect = true;
                pointsObj.Tension = 0.5F;
                pointsObj.ZOrder = ZOrder.D_BehindAxis;
                pane.GraphObjList.Add(pointsObj);
                // The point list is reused for each arc, so it is cleared after its copy goes into
                // the CurveObj.
                points.Clear();
                radio += _preferences.MVAStep;
            }
            graph.Refresh();
        }
        void DrawPFLines(CustomZedGraph graph) {
            GraphPane pane = graph.GraphPane;
            Predicate<GraphObj> p = delegate (GraphObj obj)
            {
                return obj is LineObj;
            };
            // Every LineObj on the pane is removed first, so repeated calls replace the PF lines
            // rather than stack them.
            pane.GraphObjList.RemoveAll(p);
            float maxX = (float)pane.XAxis.Scale.Max, maxY = (float)pane.YAxis.Scale.Max;
            this.MaxTotalPower = Convert.ToDouble(Math.Max(maxY, maxX));
            MaxTotalPower *= 2;

            // PF values are converted to integer hundredths to index _slope. Convert.ToInt32
            // rounds, so 0.7 becomes 70 despite floating error. For example, start 0.7, stop 1.0
            // and step 0.05 give 70, 75 … 100, which is seven lines; the step must be positive.
            int pfStart = Convert.ToInt32(_preferences.PFStart * 100), pfStop = Convert.ToInt32(_preferences.PFStop * 100), pfStep = 
                Convert.ToInt32(_preferences.PFStep * 100);
            for (int i = pfStart; i <= pfStop; i += pfStep) {
                double slope = _slope[i];
                // Each line runs from the origin to x = MaxTotalPower, and clipping trims it to
                // the visible chart.
                double y = slope * this.MaxTotalPower;
                LineObj line = new LineObj(0, 0, this.MaxTotalPower, y);
                line.Line.Color = Color.LightGray;
                line.Line.IsAntiAlias = true;
                line.IsSmooth = true;
                line.SmoothTension = 0.5F;
                line.IsClippedToChartRect = true;
                line.ZOrder = ZOrder.D_BehindAxis;
                pane.GraphObjList.Add(line);
            }
            graph.Refresh();
        }
        void DrawPFLabels(GraphPane pane) {
            Predicate<GraphObj> p = delegate (GraphObj obj) { return obj is TextObj; };
            // Every TextObj on the pane is removed, not only PF labels, before the labels are
            // rebuilt.
            pane.GraphObjList.RemoveAll(p);

            int xCorrection = 0, pfStart = Convert.ToInt32(_preferences.PFStart * 100), pfStop = Convert.ToInt32(_preferences.PFStop * 100), pfStep =
                Convert.ToInt32(_preferences.PFStep * 100);
            // Labels are placed in ChartFraction coordinates, where x runs 0..1 left to right and
            // y runs 0..1 from the top edge.
            float maxX = (float)pane.XAxis.Scale.Max, minX = (float)pane.XAxis.Scale.Min, maxY = (float)pane.YAxis.Scale.Max,
                minY = (float)pane.YAxis.Scale.Min;

            for (int i = pfStart; i <= pfStop; i += pfStep) {
                double slope = _slope[i];
                double x = 0, y = slope * maxX;
                // A line that leaves through the top edge is labelled where it crosses that edge.
                // For example, with both axes 0..100 and slope 2, it crosses at x = 50, giving
                // fractions (0.5, 0). Crossings outside the X range are skipped.
                if (y > maxY) {
                    x = maxY / slope;
                    if (x < minX || x > maxX)
                        continue;
                    x -= minX;
                    y = maxY + xCorrection;
                    float xyRatio = maxX - minX;
                    y -= minY;
                    x /= xyRatio;
                    y = 1 - y / (maxY - minY);
                    if (double.IsNaN(x))
                        x = 0;
                    if (double.IsNaN(y))
                        y = 0;
                    // The text is the PF in "0.0#" form, such as 70 shown as "0.7" and 85 as
                    // "0.85". The Tag keeps the hundredths value.
                    TextObj text = new TextObj(String.Format("{0:0.0#}", Convert.ToDouble(i / 100.0)), x, y);
                    text.Location.CoordinateFrame = CoordType.ChartFraction;
                    text.IsClippedToChartRect = false;
                    text.ZOrder = ZOrder.H_BehindAll;
                    text.Tag = i;
                    pane.GraphObjList.Add(text);
                }
                else {
                    // Otherwise the label sits on the right edge at the line's height. For
                    // example, slope 0.5 on 0..100 axes gives y = 50 and a y fraction of 0.5.
                    // Lines crossing below minY are skipped, and x ends as 1 for a non-zero maxX.
                    y = slope * maxX;
                    if (y < minY)
                        continue;
                    x = maxX + xCorrection;
                    y -= minY;
                    x /= x;
                    y = 1 - y / (maxY - minY);
                    if (double.IsNaN(x))
                        x = 0;
                    if (double.IsNaN(y))
                        y = 0;

                    TextObj text = new TextObj(String.Format("{0:0.0#}", Convert.ToDouble(i / 100.0)), x, y);
                    text.Location.CoordinateFrame = CoordType.ChartFraction;
                    text.IsClippedToChartRect = false;
                    text.ZOrder = ZOrder.H_BehindAll;
                    text.Tag = i;
                    pane.GraphObjList.Add(text);
                }
            }
        }
        void DrawUserCursor(CustomZedGraph graph, string xAxisName, string yAxisName) {
            // Cursor curves are named per Y axis, so they can be removed and redrawn for one axis
            // without touching the others.
            string cursorName = UserCursorName + yAxisName;
            Predicate<CurveItem> p = delegate (CurveItem curve)
            {
                return curve.Label.Text.StartsWith(cursorName);
            };
            graph.GraphPane.CurveList.RemoveAll(p);
            if (_preferences.UserCursor) {
                // With cursor data present, a single enlarged, filled circle is drawn at the
                // stored X/Y values. It goes on Y2 when the Y2 title matches the axis name.
                if (_userCursorData != null && _userCursorData.Count > 0) {
                    IPointListEdit pointList = new PointPairList();
                    PointPair pt;
                    pt = new PointPair(_userCursorData[xAxisName], _userCursorData[yAxisName]);
                    pointList.Add(pt);
                    graph.GraphPane.AddCurve(cursorName, pointList, this._preferences.UserCursorColor,
                        SymbolType.Circle);
                    LineItem item = graph.GraphPane.CurveList[cursorName] as LineItem;
                    item.IsSelectable = true;
                    item.IsY2Axis = graph.GraphPane.Y2Axis.Title.Text == yAxisName;
                    item.Symbol.Fill = new Fill(this._preferences.UserCursorColor);
                    item.Symbol.Size += 2;
                    item.Symbol.IsAntiAlias = true;
                }
                else if(_powerCurvesMap.Count > 0) {
                    DataRow row = null;
                    foreach (KeyValuePair<DataRow, DataSet> pair in _powerCurvesMap) {
                        row = pair.Key;
                        break;
                    }
                    string tapsStr = this.TapsString(row);
                    int furn = Convert.ToInt32(row["FurnaceTap"]), reactor = Convert.ToInt32(row["ReactorTap"]), subst = Convert.ToInt32(row["SubstationTap"]);
                    Dictionary<string, double> tapsVariables = this.GetTapsVariables(furn, reactor, subst);
                    // Every variable is reset to NaN, so Calculate starts from a full key set for
                    // the axis lookups below.
                    this._userCursorData.Clear();
                    foreach (string str in this._variables)
                        this._userCursorData.Add(str, double.NaN);
                    Serie serie = graph.GetSerie("[" + tapsStr + "] " + xAxisName);

                    double user = (serie.Max - serie.Min) / 2;
                    double y = GetIsecFromMVAR(tapsVariables, user);
                    // If Calculate fails, nothing is drawn and no refresh happens.
                    if (!this.Calculate(tapsVariables, y, ref _userCursorData))
                        return;
                    _cursorPt = new PointPair(_userCursorData[xAxisName], _userCursorData[yAxisName]);
                    _cursorPt.Tag = tapsStr;
                    UpdateCursorDisplays(_cursorPt, furn, reactor, subst);
                    // The dictionary now holds one entry per variable, so when _variables is
                    // non-empty the recursive call takes the drawing branch and stops after one
                    // level.
                    DrawUserCursor(graph, xAxisName, yAxisName);
                }
                graph.Refresh();
            }
        }
        /// <summary>
        /// Draws the maximum-current point for the row's furnace tap from its LV_AL value in the
        /// model. Any lookup or drawing failure is swallowed, so the point is simply absent.
        /// </summary>
        void DrawMaxI(CustomZedGraph graph, DataRow taps) {
            try {
                int furnace = Convert.ToInt32(taps["FurnaceTap"]);
                double lv = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + 
                    furnace + "].LV_AL");
                string name = TapsString(taps) + " Max I";
                DrawIPoint(graph, taps, lv, name, _preferences.IMaxCursorColor, true);
            }
            catch { }
        }
        /// <summary>
        /// Same as DrawMaxI, but the LV_AL limit is passed through FurnaceTap.ComputeOverload with
        /// the rated overload percentage. The point is drawn under its own name and colour.
        /// </summary>
        void DrawMaxIOverload(CustomZedGraph graph, DataRow taps) {
            try {
                int furnace = Convert.ToInt32(taps["FurnaceTap"]);
                double lv = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.[Number=" +
                    furnace + "].LV_AL");
                double overload = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct");
                lv = FurnaceTap.ComputeOverload(lv, overload);
                string name = TapsString(taps) + " Max I Overload";
                DrawIPoint(graph, taps, lv, name, _preferences.IMaxOverloadCursorColor, true);
            }
            catch { }
        }
        #endregion
    }
}
