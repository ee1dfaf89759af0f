/*
 * Computes the secondary current, impedance and power-factor slope values behind the power-curve
 * charts, and builds the tap-combination grid and chart pages from user preferences.
 * UpdateTapCombination binds a freshly built "TapsCombination" table to dgTaps. RestorePreferences
 * resets and restores each row's Enable flag, maps each enabled row to its curve data in
 * _powerCurvesMap, rebuilds _slope, lays out masterPanel and redraws the charts through
 * UpdateCharts and ShowTapsCurves. The shared state is _onScreen, a comma-separated list of chart
 * numbers 1 to 4, and _graphsMap, whose entries hold the graph at Controls[0] and its
 * ChartControls at Controls[1]. The layout and redraw code reads that state together with
 * _preferences.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Linq;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using NCalc;

using ZedGraph;

using ChartPreferencesModel = SelviVex.Hmi.PowerCurvePreferencesModel.ChartPreferencesModel;
using AxisPreferencesModel = SelviVex.Hmi.PowerCurvePreferencesModel.AxisPreferencesModel;
using TapsPreferencesModel = SelviVex.Hmi.PowerCurvePreferencesModel.TapsPreferencesModel;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Compound user control for the power curve display.
    /// </summary>
    public partial class PowerCurve : UserControl, IView
    {
        #region Methods

        #region Calculations

        /// <summary>
        /// Returns the I sec value at a given RWI.
        /// </summary>
        /// <param name="baseVars">The variables that defines the base I sec formula.</param>
        /// <param name="RWI">The RWI to be calculated.</param>
        /// <returns>The I sec value at a given RWI.</returns>
        private double GetIsecFromRWI(Dictionary<string, double> baseVars, double RWI)
        {
            // Stays NaN when RWI is NaN or infinite, so callers get NaN rather than an exception
            // for non-finite input.
            double I2sec = double.NaN;

            if (!double.IsNaN(RWI) && !double.IsInfinity(RWI))
            {
                //XScTot is the sum of the reactances involved in the short-circuit
                double XScTot = baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"];
                // R is the furnace resistance minus the line and substation resistances. Later
                // terms use it only through its difference from R_sc_sec.
                double R = baseVars["R_fce"] - baseVars["R_line"] - baseVars["R_sub"];
                // A, B, C and P82dist do not depend on the current estimate, so they are computed
                // once before the iteration and reused in every polynomial and derivative term.
                double A = (9 * Math.Pow(R, 2)) - (9 * Math.Pow(XScTot, 2)) - (18 * baseVars["R_sc_sec"] * R) + (9 * Math.Pow(baseVars["R_sc_sec"], 2));

                // B is zero when R equals R_sc_sec, which removes the odd-power terms built from
                // it.
                double B = (360 * baseVars["R_sc_sec"]) - (360 * R);

                // C depends only on the nominal furnace voltage. It enters the sixth-degree
                // polynomial through 2·A·C, 2·B·C and C².
                double C = 3 * Math.Pow(baseVars["Vnominal_fce"], 2);

                // P82dist is the only place RWI enters. It grows with the square of ArmDistance,
                // for example ArmDistance 1 and RWI 2 give -207. It also becomes the constant term
                // N7 as its square.
                double P82dist = (-103.5) * Math.Pow(baseVars["ArmDistance"], 2) * RWI;

                // N holds the polynomial value and D its derivative at the current estimate.
                double N = 0.0;
                double D = 0.0;
                double x1 = 0.0;
                // Starting guess for Newton-Raphson. The polynomial is of degree six, so a
                // different start can converge to a different root.
                double x0 = 1000.0;

                //Calculation of the I sec by the method of Newton-Raphson
                do
                {
                    #region Derivation

                    // The previous estimate is kept in x1 so that the loop condition can measure
                    // how far the step moved.
                    x1 = x0;
                    // N1 to N7 are the terms of a sixth-degree polynomial in x1, from the x⁶ term
                    // down to the constant N7. Each bracket is the coefficient of that power.
                    double N1 = Math.Pow(x1, 6) * (Math.Pow(A, 2) + (324 * Math.Pow(XScTot, 2) * (Math.Pow((R - baseVars["R_sc_sec"]), 2))));
                    double N2 = Math.Pow(x1, 5) * ((2 * A * B) - (12960 * Math.Pow(XScTot, 2) * (R - baseVars["R_sc_sec"])));
                    double N3 = Math.Pow(x1, 4) * (Math.Pow(B, 2) + (2 * A * C) + (129600 * Math.Pow(XScTot, 2)) - (108 * Math.Pow(baseVars["Vnominal_fce"], 2) * (Math.Pow((R - baseVars["R_sc_sec"]), 2))));
                    double N4 = Math.Pow(x1, 3) * ((2 * A * P82dist) + (2 * B * C) + (4320 * Math.Pow(baseVars["Vnominal_fce"], 2) * (R - baseVars["R_sc_sec"])));
                    double N5 = Math.Pow(x1, 2) * ((2 * B * P82dist) + Math.Pow(C, 2) - (43200 * Math.Pow(baseVars["Vnominal_fce"], 2)));
                    double N6 = x1 * (2 * C * P82dist);
                    double N7 = Math.Pow(P82dist, 2);
                    N = N1 + N2 + N3 + N4 + N5 + N6 + N7;

                    // D1 to D6 are the exact derivative of N1 to N6: each coefficient is
                    // multiplied by its exponent and the power is lowered by one, and the constant
                    // N7 drops out. Any change to an N term must be mirrored in the matching D
                    // term.
                    double D1 = 6 * Math.Pow(x1, 5) * (Math.Pow(A, 2) + (324 * Math.Pow(XScTot, 2) * (Math.Pow((R - baseVars["R_sc_sec"]), 2))));
                    double D2 = 5 * Math.Pow(x1, 4) * ((2 * A * B) - (12960 * Math.Pow(XScTot, 2) * (R - baseVars["R_sc_sec"])));
                    double D3 = 4 * Math.Pow(x1, 3) * (Math.Pow(B, 2) + (2 * A * C) + (129600 * Math.Pow(XScTot, 2)) - (108 * Math.Pow(baseVars["Vnominal_fce"], 2) * (Math.Pow((R - baseVars["R_sc_sec"]), 2))));
                    double D4 = 3 * Math.Pow(x1, 2) * ((2 * A * P82dist) + (2 * B * C) + (4320 * Math.Pow(baseVars["Vnominal_fce"], 2) * (R - baseVars["R_sc_sec"])));
                    double D5 = 2 * x1 * ((2 * B * P82dist) + Math.Pow(C, 2) - (43200 * Math.Pow(baseVars["Vnominal_fce"], 2)));
                    double D6 = 2 * C * P82dist;
                    D = D1 + D2 + D3 + D4 + D5 + D6;

                    // Newton step x_new = x − f(x)/f'(x). The loop has no iteration cap, and a
                    // zero derivative turns the step into infinity or NaN.
                    x0 = x1 - N / D;
                    #endregion
                }
                while (Math.Abs(x0 - x1) > 1e-6 && N != 0.0);

                // The loop ends when an iteration moves the estimate by no more than 1e-6 A (or
                // gives NaN), or the polynomial is exactly zero. The result is that last estimate.
                I2sec = x0;

            }

            // Either the converged estimate or NaN from the guard above.
            return I2sec;
        }

        /// <summary>
        /// Returns the R tot value calculated for the given variable dictionary.
        /// </summary>
        /// <param name="baseVars">The variables used to calculate R tot.</param>
        /// <returns>The R tot value calculated for the given variable dictionary.</returns>
        public double CalculateR_tot(Dictionary<string, double> baseVars)
        {
            // Derives R_tot from the impedance triangle Z² = R² + X². For example, Z 5 and X 3
            // give R 4.
            double r_tot = 0.0;
            
            // Z_tot comes from live line-current readings, so the result depends on the current
            // measurements as well as on baseVars.
            double z_tot = CalculateZ_tot(baseVars);
            double xScTot = baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"];

            // If the total reactance exceeds Z_tot, the square-root argument is negative and
            // Math.Sqrt returns NaN.
            r_tot = Math.Sqrt(z_tot * z_tot - xScTot * xScTot);
            
            return r_tot;
        }

        /// <summary>
        /// Returns the Z tot value calculated for the given variable dictionary.
        /// </summary>
        /// <param name="baseVars">The variables used to calculate Z tot.</param>
        /// <returns>The Z tot value calculated for the given variable dictionary.</returns>
        public double CalculateZ_tot(Dictionary<string, double> baseVars)
        {
            double z_tot = 0.0;

            double iline = 0.0;

            // Sums the three phase currents read from the model under IOFrame.Current1,
            // IOFrame.Current2 and IOFrame.Current3.
            for (int i = 1; i <= 3; i++)
            {
                iline += ModelManager.Instance.GetDoubleValue("IOFrame.Current" + i);
            }

            // Plain average of the three readings, used as the single line current.
            iline=iline/3;

            // Uses the three-phase relation Z = V / (√3·I). For example, V 34500 with an average
            // current of 1000 gives about 19.92. Zero currents give positive infinity for a
            // positive voltage, because this is double division.
            z_tot = baseVars["Vnominal_fce"] / (iline * Math.Sqrt(3));

            return z_tot;
        }

        /// <summary>
        /// Returns a <see cref="DataTable"/> with the structure to store the power curve values.
        /// </summary>
        /// <returns>A  <see cref="DataTable"/> with the structure to store the power curve values.</returns>
        private DataTable GetPowerCurveTable()
        {
            // The schema has the three tap columns first, then one double column per _variables
            // entry in array order.
            DataTable table = new DataTable("PowerCurve");

            table.Columns.Add("FurnaceTap", typeof(int));
            table.Columns.Add("ReactorTap", typeof(int));
            table.Columns.Add("SubstationTap", typeof(int));

            foreach (string variable in _variables)
            {
                // A column is named after each variable, and ShowTapsCurves looks point values up
                // by axis Id, so chart axis Ids must use these names.
                table.Columns.Add(variable, typeof(double));
            }

            return table;
        }
        
        #endregion Calculations

        /// <summary>
        /// Loads the last saved values into the slopes.
        /// </summary>
        private void RestorePFSlopes()
        {
            // _slope is rebuilt from scratch. Its keys are power factors in hundredths.
            _slope.Clear();

            // Scaling by 100 lets the loop step in integers. For example, start 0.80, stop 0.95
            // and step 0.05 give the keys 80, 85, 90 and 95. Convert.ToInt32 rounds to the nearest
            // integer, and the step must round to a positive value for the loop to end.
            int PFStart = Convert.ToInt32(_preferences.PFStart * 100);
            int PFStop = Convert.ToInt32(_preferences.PFStop * 100);
            int PFStep = Convert.ToInt32(_preferences.PFStep * 100);

            for (int i = PFStart; i <= PFStop; i += PFStep)
            {
                double PF = (double)i / 100;
                // Slope of a constant-PF line in the MW-over-MVAR plane, since P/Q = PF/√(1−PF²).
                // For example, PF 0.8 gives 0.8/0.6 ≈ 1.333, and PF 1 gives infinity.
                double slopeValue = PF / Math.Sqrt(1 - Math.Pow(PF, 2));
                _slope.Add(i, slopeValue);
            }
        }

        /// <summary>
        /// Loads the last saved values into the user control.
        /// </summary>
        private void RestorePreferences()
        {
            // Clearing the map makes every row enabled below receive a freshly built data set.
            _powerCurvesMap.Clear();
            
            // dgTaps must already be bound to a DataSet containing a "TapsCombination" table, as
            // UpdateTapCombination leaves it.
            DataSet dataSet = dgTaps.DataSource as DataSet;
            DataTable tapsEnabled = dataSet.Tables["TapsCombination"];

            // Mark all taps deactivated.
            foreach (DataRow tapRow in tapsEnabled.Rows)
            {
                // Every row starts disabled so that, after the restore, only combinations stored
                // as enabled in the preferences stay enabled.
                tapRow["Enable"] = false;
            }
            
            // Must run after the flags are reset and the map is cleared, because it also maps the
            // curve data for each re-enabled row.
            this.RestoreTapCombinationState(dataSet);
            
            // Restore slopes.
            this.RestorePFSlopes();

            // Restore charts layout.
            _onScreen = _preferences.OnScreen;
            // UpdateChartsLayout splits the _onScreen field rather than its argument, so the field
            // is assigned first.
            this.UpdateChartsLayout(_onScreen);

            // Restore charts.
            string[] SelectedOnScreen = _onScreen.Split(',');
            // Picks the charts-per-page combo entry from the number of listed charts: one gives
            // index 0, two or three give index 1, and four or more give index 2. For example,
            // "1,2" selects index 1.
            if(SelectedOnScreen.Length <= 1)
            {
                cmbCharts.SelectedIndex = 0;
            }
            else if(SelectedOnScreen.Length < 4)
            {
                cmbCharts.SelectedIndex = 1;
            }
            else
            {
                cmbCharts.SelectedIndex = 2;
            }
            
            // The zoom state is not carried over, since every chart is rebuilt from the restored
            // preferences.
            this.UpdateCharts(false);
        }

        /// <summary>
        /// Updates the chart layout according to the number of user defined charts per page.
        /// </summary>
        /// <param name="onScreen">The index of the chart to be displayed.</param>
        private void UpdateChartsLayout(string onScreen)
        {
            // The layout is driven by the _onScreen field. The onScreen argument is only written
            // to the label and preferences at the end, so callers pass the same value as the
            // field.
            string[] SelectedOnScreen = _onScreen.Split(',');
            CustomButton[] btnChartPreferencesList = { this.btnChart1Preferences, 
                                                       this.btnChart2Preferences,
                                                       this.btnChart3Preferences,
                                                       this.btnChart4Preferences };

            // positions of cells in master panel layout
            int[][] positions = {
                                    new int[]{0,0},
                                    new int[]{0,1},
                                    new int[]{1,0},
                                    new int[]{1,1}
                                };

            // Layout is suspended so that all row and column changes below produce a single layout
            // pass at ResumeLayout.
            masterPanel.SuspendLayout();


            if (SelectedOnScreen.Length <= 1)
            {
                #region Single Graph layout

                // A single entry must parse as an integer from 1 to 4, to index both _graphsMap
                // and positions.
                int num = Convert.ToInt32(_onScreen);
                int pos = num - 1;

                // Change the style of the preference buttons.
                for (int i = 0; i < btnChartPreferencesList.Length; i++)
                {
                    // The shown chart's button gets the VS2003 style as a highlight, and the
                    // others get Default.
                    btnChartPreferencesList[i].VisualStyle = (i == pos ? ButtonStyle.VS2003 : ButtonStyle.Default);
                }

                // Activate back and forth buttons.
                btnGoBack.Enabled = btnGoForward.Enabled = true;


                // Make the selected chart visible.

                ChartControls cc = _graphsMap[num].Controls[1] as ChartControls;
                // Only the shown chart's controls are made visible here. Other charts keep
                // whatever visibility they had.
                cc.Visible = true;

                // Every row and column is collapsed to 0% before the one holding the chart is set
                // to 100%.
                foreach (RowStyle row in masterPanel.RowStyles)
                {
                    row.SizeType = SizeType.Percent;
                    row.Height = 0;
                }

                foreach (ColumnStyle column in masterPanel.ColumnStyles)
                {
                    column.SizeType = SizeType.Percent;
                    column.Width = 0;
                }

                // positions maps chart number minus one to a grid row and column: chart 1 is top
                // left, 2 top right, 3 bottom left and 4 bottom right. For example, "4" gives pos
                // 3, which is row 1 and column 1.
                masterPanel.RowStyles[positions[pos][0]].SizeType = SizeType.Percent;
                masterPanel.RowStyles[positions[pos][0]].Height = 100;

                masterPanel.ColumnStyles[positions[pos][1]].SizeType = SizeType.Percent;
                masterPanel.ColumnStyles[positions[pos][1]].Width = 100;

                #endregion
            }
            else if(SelectedOnScreen.Length < 4)
            {
                #region Two chart layout

                // In multi-chart layouts, each chart's ChartControls is hidden and graph clicks
                // are ignored.
                for (int i = 0; i < btnChartPreferencesList.Length; i++)
                {
                    btnChartPreferencesList[i].VisualStyle = ButtonStyle.Default;

                    CustomZedGraph gc = _graphsMap[i + 1].Controls[0] as CustomZedGraph;
                    ChartControls cc = _graphsMap[i + 1].Controls[1] as ChartControls;
                    cc.Visible = false;
                    gc.ClickAction = ClickAction.Ignore;
                }

                // The back and forth buttons stay enabled in this layout as in the single-chart
                // one.
                btnGoBack.Enabled = btnGoForward.Enabled = true;

                foreach (RowStyle row in masterPanel.RowStyles)
                {
                    row.SizeType = SizeType.Percent;
                    row.Height = 0;
                }

                foreach (ColumnStyle column in masterPanel.ColumnStyles)
                {
                    column.SizeType = SizeType.Percent;
                    column.Width = 0;
                }

                // Both columns get 50%, but only the row of the first listed chart gets 100%, so
                // the pair is laid out as sharing one grid row. For example, "3,4" shows row 1
                // with charts 3 and 4 side by side.
                masterPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                masterPanel.ColumnStyles[0].Width = 50;

                masterPanel.RowStyles[positions[Convert.ToInt32(SelectedOnScreen[0]) - 1][0]].SizeType = SizeType.Percent;
                masterPanel.RowStyles[positions[Convert.ToInt32(SelectedOnScreen[0]) - 1][0]].Height = 100;

                masterPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                masterPanel.ColumnStyles[1].Width = 50;


                // Highlights the button of each listed chart. The rest keep the Default style set
                // in the loop above.
                foreach (string s in SelectedOnScreen)
                {
                    int pos = Convert.ToInt32(s) - 1;
                    for (int i = 0; i < btnChartPreferencesList.Length; i++)
                    {
                        btnChartPreferencesList[i].VisualStyle = (i == pos ? ButtonStyle.VS2003 : btnChartPreferencesList[i].VisualStyle);
                    }
                }
                #endregion
            }
            else
            {
                #region Four chart layout

                // Four-chart layout: all chart controls are hidden, all clicks are ignored, all
                // buttons are highlighted, and every row and column is set to 50%.
                for (int i = 0; i < btnChartPreferencesList.Length; i++)
                {
                    CustomZedGraph gc = _graphsMap[i + 1].Controls[0] as CustomZedGraph;
                    ChartControls cc = _graphsMap[i + 1].Controls[1] as ChartControls;
                    gc.ClickAction = ClickAction.Ignore;
                    cc.Visible = false;
                }

                btnChart1Preferences.VisualStyle = btnChart2Preferences.VisualStyle =
                btnChart3Preferences.VisualStyle = btnChart4Preferences.VisualStyle = ButtonStyle.VS2003;

                foreach (RowStyle row in masterPanel.RowStyles)
                {
                    row.SizeType = SizeType.Percent;
                    row.Height = 50;
                }

                foreach (ColumnStyle column in masterPanel.ColumnStyles)
                {
                    column.SizeType = SizeType.Percent;
                    column.Width = 50;
                }
                #endregion
            }

            masterPanel.ResumeLayout();
            // Stores the argument in the preferences and shows it in the label.
            lblOnScreen.Text = _preferences.OnScreen = onScreen;
        }
        
        /// <summary>
        /// Updates the user defined charts displayed on the user control.
        /// </summary>
        private void UpdateCharts(bool restoreZoom)
        {
            // The working indicator brackets the whole rebuild and is cleared once every chart is
            // redrawn.
            ShowWorkingState(true);
            masterPanel.SuspendLayout();
            int numCharts = 4;
            string[] SelectedOnScreen = _onScreen.Split(',');
                // The outer loop over 1 to 4 redraws the charts in ascending number whatever their
                // order in _onScreen. The break makes a duplicated id redraw its chart only once.
                for (int i = 1; i <= numCharts; i++)
                {
                    foreach (string chartId in SelectedOnScreen)
                    {
                        if (i == Convert.ToInt32(chartId))
                        {
                            CustomZedGraph zedGraph = _graphsMap[i].Controls[0] as CustomZedGraph;
                            ChartControls cControls = _graphsMap[i].Controls[1] as ChartControls;

                            // The chart controls are pointed at their own graph before it is
                            // redrawn.
                            cControls.Graph = zedGraph;

                            zedGraph.SuspendLayout();

                            // The zoom is captured before ShowTapsCurves clears and redraws the
                            // graph. It is kept only when the graph was zoomed and restoreZoom is
                            // true.
                            CustomZedGraph.CustomZoomState zoomState = null;

                            if (zedGraph.Zoomed)
                            {
                                if (restoreZoom)
                                {
                                    zoomState = zedGraph.LastZoomState;
                                }
                            }

                            this.ShowTapsCurves(i);

                            if (zoomState != null)
                            {
                                // The saved zoom is reapplied after the redraw and refreshed so
                                // that it takes effect on the new curves.
                                zedGraph.LastZoomState = zoomState;
                                zedGraph.Refresh();
                            }

                            zedGraph.ResumeLayout();
                            break;
                        }
                    }
                }

            masterPanel.ResumeLayout();
            ShowWorkingState(false);
        }

        /// <summary>
        /// Displays the selected curves on the chart.
        /// </summary>
        /// <param name="chartId">The id of the user defined chart.</param>
        private void ShowTapsCurves(int chartId)
        {
            
            // Get graph preferences.
            ChartPreferencesModel chartPreference = _preferences[chartId];

            // A disabled chart returns before anything is cleared, so it keeps its previous
            // content.
            if (!chartPreference.Enable)
            {
                return;
            }

            AxisPreferencesModel xPref = chartPreference.XAxis;
            AxisPreferencesModel yPref = chartPreference.YAxis;
            AxisPreferencesModel y2Pref = chartPreference.Y2Axis;

            // Y2 is shown only when it exists, is enabled and is not set to the None resource
            // entry.
            bool showY2 = y2Pref != null && y2Pref.Enable && y2Pref.Id != Properties.Resources.None;

            // Gets the graph from the charts(s) layout user control.
            CustomZedGraph zedGraph = _graphsMap[chartId].Controls[0] as CustomZedGraph;

            // Existing series are removed before this chart's curves are rebuilt.
            zedGraph.RemoveAll(false);

            zedGraph.XAxisName = xPref.Id;
            zedGraph.XAxisScaleMax = xPref.Max;
            zedGraph.XAxisScaleMin = xPref.Min;
            zedGraph.XAxisScaleAuto = xPref.IsAuto;

            zedGraph.YAxisName = yPref.Id;
            zedGraph.YAxisScaleMax = yPref.Max;
            zedGraph.YAxisScaleMin = yPref.Min;
            zedGraph.YAxisScaleAuto = yPref.IsAuto;

            if (showY2) 
            { 
                zedGraph.Y2AxisVisible = true;

                zedGraph.Y2AxisName = y2Pref.Id;
                zedGraph.Y2AxisScaleMax = y2Pref.Max;
                zedGraph.Y2AxisScaleMin = y2Pref.Min;
                zedGraph.Y2AxisScaleAuto = y2Pref.IsAuto;
            }
            else
            {
                zedGraph.Y2AxisVisible = false;
            }

            DataSet dataSet = dgTaps.DataSource as DataSet;

            // Add the selected tap combination powercurve to the graph.
            foreach (DataRow row in dataSet.Tables["TapsCombination"].Rows)
            {
                try
                {
                    // Each row is handled inside its own try. Any exception, such as a missing map
                    // entry or taps preference, skips only that row without a message.
                    bool isEnabled = Convert.ToBoolean(row["Enable"]);
                    if (!isEnabled)
                    {
                        continue;
                    }

                    int furnaceTap = Convert.ToInt32(row["FurnaceTap"]);
                    int reactorTap = Convert.ToInt32(row["ReactorTap"]);
                    int substationTap = Convert.ToInt32(row["SubstationTap"]);

                    string serieNamePrefix = this.TapsString(row);

                    // Series are keyed by variable Id. The ContainsKey checks stop Dictionary.Add
                    // from throwing when Y or Y2 uses the same variable as X, which lets those
                    // axes share one Serie. Names look like "[3,2,1] MW".
                    Dictionary<string, Serie> series = new Dictionary<string, Serie>(_variables.Length * 2);
                    series.Add(xPref.Id, new Serie("[" + serieNamePrefix + "] " + xPref.Id));

                    if (!series.ContainsKey(yPref.Id))
                    {
                        series.Add(yPref.Id, new Serie("[" + serieNamePrefix + "] " + yPref.Id));
                    }

                    if (showY2 && !series.ContainsKey(y2Pref.Id))
                    {
                        series.Add(y2Pref.Id, new Serie("[" + serieNamePrefix + "] " + y2Pref.Id));
                    }

                    // Scanning stops at the first point with a null value in any needed column.
                    // Values already collected are kept, so a series can end early.
                    bool skipSerie = false;
                    
                    foreach (DataRow point in _powerCurvesMap[row].Tables["PowerCurve"].Rows)
                    {
                        foreach (KeyValuePair<string, Serie> kvp in series)
                        {
                            if (point[kvp.Key] == DBNull.Value)
                            {
                                skipSerie = true;
                                break;
                            }
                            
                            // Each point adds one value per series, in the order of the point
                            // rows.
                            kvp.Value.Add(Convert.ToDouble(point[kvp.Key]));
                        }
                        
                        if (skipSerie) { break; }
                    }
                    
                    // All series must be added to the graph before the X reference and the curves
                    // can name them.
                    foreach (KeyValuePair<string, Serie> kvp in series)
                    {
                        zedGraph.AddSerie(kvp.Value);
                    }
                    
                    // The X series is set as the x-value reference for the curves shown below.
                    zedGraph.SetXAxisSerieRef(false, new string[] { series[xPref.Id].Name });
                    // Colour, line style and width come from the taps preference whose key is this
                    // row's taps string.
                    zedGraph.ShowCurve(series[yPref.Id].Name, chartPreference[serieNamePrefix].YPref.AdditionalData.ColorAverage, yPref.Id,
                                       ChartSerieProperties.CreateCustomLine(chartPreference[serieNamePrefix].YPref.AdditionalData.ColorAverage,
                                                                             chartPreference[serieNamePrefix].YPref.AdditionalData.LineStyleAvg,
                                                                             chartPreference[serieNamePrefix].YPref.AdditionalData.LineWidthAvg));

                    if (showY2) 
                    { 
                        zedGraph.ShowCurve(series[y2Pref.Id].Name, chartPreference[serieNamePrefix].Y2Pref.AdditionalData.ColorAverage, y2Pref.Id,
                                           ChartSerieProperties.CreateCustomLine(chartPreference[serieNamePrefix].Y2Pref.AdditionalData.ColorAverage,
                                                                                 chartPreference[serieNamePrefix].Y2Pref.AdditionalData.LineStyleAvg,
                                                                                 chartPreference[serieNamePrefix].Y2Pref.AdditionalData.LineWidthAvg));
                    }
                    
                    // The current-limit cursors are drawn per enabled combination, using that
                    // row's data.
                    if (_preferences.IMaxCursor)
                    {
                        this.DrawMaxI(zedGraph, row);
                    }

                    if (_preferences.IMaxOverloadCursor)
                    {
                        this.DrawMaxIOverload(zedGraph, row);
                    }
                }
                catch { }
            }
            
            // The set-point cursor is drawn once per chart after all rows, and only when the
            // actual taps are known.
            if (_preferences.SetPointCursor && _actualTaps != null)
            {
                this.DrawActualSP(zedGraph, _actualTaps);
            }
            
            // Graph objects are cleared after the curves are added, so the PF lines and labels
            // below start from an empty list on each redraw.
            zedGraph.GraphPane.GraphObjList.Clear();

            // PF lines, PF labels and rated MVA markers are drawn only in the MVAR-versus-MW
            // plane, where the _slope values apply.
            if (xPref.Id == "MVAR" && yPref.Id == "MW")
            {
                this.DrawPowerCurves(zedGraph);
                this.DrawPFLines(zedGraph);
                this.DrawPFLabels(zedGraph.GraphPane);
                this.DrawRatedMVA(zedGraph);
                this.DrawRatedOverloadMVA(zedGraph);
            }

            {
                // Old user-cursor curves are removed by their label prefix before being redrawn,
                // so cursors do not pile up across redraws.
                Predicate<CurveItem> predicate = new Predicate<CurveItem>(curve => curve.Label.Text.StartsWith(UserCursorName));
                zedGraph.GraphPane.CurveList.RemoveAll(predicate);

                if (_preferences.UserCursor)
                {
                    DrawUserCursor(zedGraph, xPref.Id, yPref.Id);
                    
                    if (y2Pref != null && y2Pref.Enable)
                    {
                        DrawUserCursor(zedGraph, xPref.Id, y2Pref.Id);
                    }
                }
            }

            // Sample points are drawn last, over the curves and cursors, before the single
            // refresh.
            this.DrawSamples(zedGraph, chartPreference);
                        
            zedGraph.Refresh();
        }

        /// <summary>
        /// Updates the position of the user cursors on all charts.
        /// </summary>
        /// <param name="graphOrigin">The cuurent chart with the focus.</param>
        /// <param name="cursorNameOrigin">The user cursor name.</param>
        private void UpdateUserCursor(CustomZedGraph graphOrigin, string cursorNameOrigin)
        {
            // Four cases are decided by which of graphOrigin and cursorNameOrigin are given. Each
            // case chooses which cursors to skip so that the cursor the user is moving is not
            // redrawn over itself.
            if (_preferences.UserCursor)
            {
                int numCharts = 4;
                string[] SelectedOnScreen = _onScreen.Split(',');

                    // Charts are visited in ascending number, and only those listed in _onScreen
                    // are updated.
                    for (int i = 1; i <= numCharts; i++)
                    {
                        foreach (string chartID in SelectedOnScreen)
                        {
                            if (i == Convert.ToInt32(chartID))
                            {
                                CustomZedGraph zedGraph = _graphsMap[i].Controls[0] as CustomZedGraph;
                                ChartPreferencesModel chartPreference = _preferences[i];
                                AxisPreferencesModel xPref = chartPreference.XAxis;
                                AxisPreferencesModel yPref = chartPreference.YAxis;
                                AxisPreferencesModel y2Pref = chartPreference.Y2Axis;

                                // With no origin given, the Y and Y2 cursors are redrawn on every
                                // shown chart.
                                if (graphOrigin == null && String.IsNullOrEmpty(cursorNameOrigin))
                                {
                                    //Draw in all graphs
                                    DrawUserCursor(zedGraph, xPref.Id, yPref.Id);

                                    if (y2Pref != null && y2Pref.Enable)
                                    {
                                        DrawUserCursor(zedGraph, xPref.Id, y2Pref.Id);
                                    }
                                }
                                else if (graphOrigin != null && !String.IsNullOrEmpty(cursorNameOrigin))
                                {
                                    // With both given, only the cursor with the matching name on
                                    // the origin graph is skipped. The same cursor name on other
                                    // graphs is still redrawn.
                                    string userCursorYName = UserCursorName + yPref.Id;
                                    if (cursorNameOrigin != userCursorYName || graphOrigin != zedGraph)
                                    {
                                        //Draw in all graphs, execpt in origin graph
                                        DrawUserCursor(zedGraph, xPref.Id, yPref.Id);
                                    }

                                    if (y2Pref != null && y2Pref.Enable)
                                    {
                                        string userCursorY2Name = UserCursorName + y2Pref.Id;
                                        if (cursorNameOrigin != userCursorY2Name || graphOrigin != zedGraph)
                                        {
                                            DrawUserCursor(zedGraph, xPref.Id, y2Pref.Id);
                                        }
                                    }
                                }
                                else if (graphOrigin != null && String.IsNullOrEmpty(cursorNameOrigin))
                                {
                                    //Draw in all graphs, execpt in origin graph
                                    if (graphOrigin != zedGraph)
                                    {
                                        DrawUserCursor(zedGraph, xPref.Id, yPref.Id);

                                        if (y2Pref != null && y2Pref.Enable)
                                        {
                                            DrawUserCursor(zedGraph, xPref.Id, y2Pref.Id);
                                        }
                                    }
                                }
                                else if (graphOrigin == null && !String.IsNullOrEmpty(cursorNameOrigin))
                                {
                                    // With only a name given, the cursor with that name is skipped
                                    // on every graph.
                                    string userCursorYName = UserCursorName + yPref.Id;
                                    if (cursorNameOrigin != userCursorYName)
                                    {
                                        //Draw in all graphs, execpt in origin graph
                                        DrawUserCursor(zedGraph, xPref.Id, yPref.Id);
                                    }

                                    if (y2Pref != null && y2Pref.Enable)
                                    {
                                        string userCursorY2Name = UserCursorName + y2Pref.Id;
                                        if (cursorNameOrigin != userCursorY2Name)
                                        {
                                            DrawUserCursor(zedGraph, xPref.Id, y2Pref.Id);
                                        }
                                    }
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Updates the positions of the user cursor on all available charts.
        /// </summary>
        private void UpdateCursorDisplays(PointPair pt, int furnaceTap, int reactorTap, int substationTap)
        {
            // A null point leaves every display unchanged.
            if (pt != null)
            {
                try
                {
                    double mvar = pt.X;
                    double mw = pt.Y;

                    // The tap variables feed both the current lookup from MVAR and Calculate,
                    // which fills _userCursorData. A false result leaves the displays as they
                    // were.
                    Dictionary<string, double> tapsVars = GetTapsVariables(furnaceTap, reactorTap, substationTap);

                    double isec = GetIsecFromMVAR(tapsVars, mvar);

                    if (!Calculate(tapsVars, isec, ref _userCursorData))
                        return;

                    string tapsString = string.Format("{0},{1},{2}", furnaceTap, reactorTap, substationTap);
                    // A reactor tap of -1 means there is no reactor tap changer, so the text has
                    // two parts, matching TapsString.
                    if (reactorTap == -1)
                    {
                        tapsString = string.Format("{0},{1}", furnaceTap, substationTap);
                    }

                    // The displays are set in sequence. An exception part way through, caught
                    // below, leaves the earlier ones already updated.
                    dplyTaps.Value = tapsString;
                    dplyIsec.Value = _userCursorData["Isec"];
                    dplyMVAR.Value = mvar;
                    dplyMW.Value = mw;
                    dplyMVA.Value = _userCursorData["MVA"];
                    dplyPF.Value = _userCursorData["PF"];
                    dplyRWI.Value = _userCursorData["RWI"];
                    dplyZsec.Value = _userCursorData["Zsec"];
                    dplyRsec.Value = _userCursorData["R_sec"];
                    dplyVsec.Value = _userCursorData["Vsec"];
                    dplyParc.Value = _userCursorData["Parc"];
                    dplyVarc.Value = _userCursorData["Varc"];
                    dplyLarc.Value = _userCursorData["Larc"];
                }
                catch { }
            }
        }

        /// <summary>
        /// Update the tap combination display based on the selected taps.
        /// </summary>
        private void UpdateTapCombination()
        {
            // A new DataSet and table are built on each call, so previous rows and their Enable
            // flags are discarded from the grid.
            DataSet dataSet = new DataSet();
            DataTable tapCombinationTable = GetTapsCombinationTable();
            
            // Get selected taps.
            string furnace = cmbFurnaceTap.SelectedItem.ToString();
            string reactor = cmbReactorTap.SelectedItem.ToString();
            string substation = cmbSubstTap.SelectedItem.ToString();

            int furnaceTap = (furnace == Properties.Resources.All) ? 0 : Convert.ToInt32(furnace); // "0" means all taps are selected in that category.
            int reactorTap = (reactor == Properties.Resources.All) ? 0 : Convert.ToInt32(reactor); // "0" means all taps are selected in that category.
            int substationTap = (substation == Properties.Resources.All) ? 0 : Convert.ToInt32(substation); // "0" means all taps are selected in that category.

            // Without a reactor tap changer, -1 overrides any selection. Only 0 is expanded by
            // GetTapCombinationRows, so -1 passes through as a fixed value.
            if (!Convert.ToBoolean(dhReactorTapChanger.Value))
            {
                reactorTap = -1;    // "-1" means the reactor has no taps.
            }

            // The rows returned by NewRow are detached until they are added to the table here.
            DataRow[] tapCombinationRows = this.GetTapCombinationRows(tapCombinationTable, furnaceTap, reactorTap, substationTap);
            foreach (DataRow row in tapCombinationRows)
            {
                tapCombinationTable.Rows.Add(row);
            }

            dataSet.Tables.Add(tapCombinationTable);

            // Update the grid.
            dgTaps.DataSource = dataSet;
            // DataMember selects the combination table by name within the bound DataSet.
            dgTaps.DataMember = tapCombinationTable.TableName;

            dgTaps.Refresh();
        }

        /// <summary>
        /// Sets the taps combinations state from the previously user saved values.
        /// </summary>
        /// <param name="dataSet">The taps combinations' data.</param>
        private void RestoreTapCombinationState(DataSet dataSet)
        {
            DataTable combination = dataSet.Tables["TapsCombination"];

            foreach (DataRow row in combination.Rows)
            {
                string taps = TapsString(row);

                // Enable state is read from chart 1's preferences only. SaveTapCombinaionState
                // writes the same flag to every existing chart, so chart 1 serves as the
                // reference.
                if (_preferences[1].TapsPreferencesExist(taps))
                {
                    row["Enable"] = _preferences[1][taps].Enable;
                }
                
                // Any old mapping is dropped so that an enabled row is mapped to a newly built
                // data set.
                if (_powerCurvesMap.ContainsKey(row))
                {
                    _powerCurvesMap.Remove(row);
                }
                
                if (Convert.ToBoolean(row["Enable"]))
                {
                    this.MapTapsPowerCurve(row);
                }
            }
        }

        /// <summary>
        /// Stores the user preferences for the taps combination layout.
        /// </summary>
        private void SaveTapCombinaionState(DataSet dataSet)
        {
            DataTable combination = dataSet.Tables["TapsCombination"];
            int numCharts = 4;
            string taps;
            bool isEnabled;

            // Add new combinations.
            foreach (DataRow row in combination.Rows)
            {
                taps = this.TapsString(row);
                isEnabled = Convert.ToBoolean(row["Enable"]);
                // Each existing chart receives the same Enable flag for each combination, and a
                // taps preference is created where none exists.
                for(int i = 1; i <= numCharts; i++)
                {
                    if (_preferences.ChartPreferencesExist(i))
                    {
                        if (_preferences[i].TapsPreferencesExist(taps))
                        {
                            _preferences[i][taps].Enable = isEnabled;
                        }
                        else
                        {
                            _preferences[i].Add(new TapsPreferencesModel(taps, isEnabled));
                        }
                    }
                }
            }

            // Remove unwanted combinations.
            string table;
            // Combinations no longer in the grid are disabled rather than removed from the
            // preferences.
            for (int i = 1; i <= numCharts; i++)
            {
                if (_preferences.ChartPreferencesExist(i))
                {
                    TapsPreferencesModel[] list = _preferences[i].TapsPrefs;
                    for (int j = 0; j < list.Length; j++)
                    {
                        bool exists = false;
                        string t = list[j].Taps;
                        foreach (DataRow row in combination.Rows)
                        {
                            table = this.TapsString(row);
                            // The match is by taps string, which depends on the reactor tap
                            // changer setting. Toggling it changes the keys, so old entries stop
                            // matching and are disabled.
                            if (t == table)
                            {
                                exists = true;
                                break;
                            }
                        }
                        if (!exists)
                        {
                            _preferences[i][t].Enable = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the taps derived variables to its corresponding power curve data.
        /// </summary>
        /// <param name="row">The taps combination taps.</param>
        private void MapTapsPowerCurve(DataRow row)
        {
            // Mapping is keyed by DataRow reference, so rows from a rebuilt table never match old
            // keys. An existing mapping is kept as is.
            if (!_powerCurvesMap.ContainsKey(row))
            {
                // Get the power curve set.
                int furnaceTap = (int)row["FurnaceTap"];
                int reactorTap = (int)row["ReactorTap"];
                int substationTap = (int)row["SubstationTap"];
                DataSet set = this.GetPowerCurveDataSet(furnaceTap, reactorTap, substationTap);

                _powerCurvesMap.Add(row, set);
            }
        }

        /// <summary>
        /// Returns the number of charts displayed per page.
        /// </summary>
        private int NumOfCharts
        {
            get
            {
                int num = 1;

                // The combo items must convert to integers. A null selection converts to 0.
                num = Convert.ToInt32(cmbCharts.SelectedItem);

                return num;
            }
        }

        /// <summary>
        /// Returns a serializable form of the selected taps.
        /// </summary>
        /// <param name="taps">The tap data to convert.</param>
        /// <returns>The taps in a serializable form.</returns>
        public string TapsString(DataRow taps)
        {
            // A null row gives an empty string rather than an exception.
            if (taps != null)
            {
                return TapsString(Convert.ToInt32(taps["FurnaceTap"]), Convert.ToInt32(taps["ReactorTap"]), Convert.ToInt32(taps["SubstationTap"]));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns a serializable form of the taps.
        /// </summary>
        /// <param name="furnaceTap">The furnace tap.</param>
        /// <param name="reactorTap">The reactor tap.</param>
        /// <param name="substationTap">The substation tap.</param>
        /// <returns>The taps in a serializable form.</returns>
        public string TapsString(int furnaceTap, int reactorTap, int substationTap)
        {
            // For example, taps 3, 2 and 1 give "3,2,1", or "3,1" without a reactor tap changer.
            // The key therefore depends on the changer setting at call time.
            string taps = string.Format("{0},{1},{2}", furnaceTap, reactorTap, substationTap);

            if (!Convert.ToBoolean(dhReactorTapChanger.Value))
            {
                taps = string.Format("{0},{1}", furnaceTap, substationTap);
            }

            return taps;
        }

        /// <summary>
        /// Loads the taps into the drop down controls.
        /// </summary>
        /// <param name="cmb">The drop down control to change.</param>
        private void LoadTaps(ComboBox cmb)
        {
            string[] roots = { "Furnace", "Reactor", "Substation" };

            // The combo's Tag must be 0, 1 or 2 to select the Furnace, Reactor or Substation
            // branch of the model.
            short index = Convert.ToInt16(cmb.Tag);

            string route = "ElectricalSystem." + roots[index];

            // Clear combo items.
            cmb.Items.Clear();
            // "All" is always item 0, which is why GetTapCombinationRows subtracts one from
            // Items.Count.
            cmb.Items.Add(Properties.Resources.All);

            // Get all available taps.
            int count = ModelManager.Instance.GetIntValue(route + ".@Count");

            // Tap numbers are read from ElectricalSystem.<root>.[i].Number for i from 0 to Count −
            // 1.
            for (int i = 0; i < count; i++)
            {
                int tap = ModelManager.Instance.GetIntValue(route + ".[" + i + "].Number");
                cmb.Items.Add(Convert.ToString(tap));
            }
        }

        /// <summary>
        /// Returns a stuctured table to store the selected taps.
        /// </summary>
        /// <returns>A stuctured table to store the selected taps.</returns>
        private DataTable GetTapsCombinationTable()
        {
            // Data is typed as object, and new rows set it to null.
            return new DataTable("TapsCombination")
            {
                Columns =
                {
                    { "Enable", typeof(bool) },
                    { "FurnaceTap", typeof(int) },
                    { "ReactorTap", typeof(int) },
                    { "SubstationTap", typeof(int) },
                    { "Data", typeof(object) }
                }
            };
        }

        /// <summary>
        /// Returns a list of dataRow type objects to be displayed into the Taps combination grid.
        /// </summary>
        /// <param name="table">The table used to create the rows.</param>
        /// <param name="furnaceTap">The furnace tap, "0" for all taps.</param>
        /// <param name="reactorTap">The reactor tap, "0" for all taps.</param>
        /// <param name="substationTap">The substation tap, "0" for all taps.</param>
        /// <returns>A list of tap combinations to be displayed on the grid.</returns>
        private DataRow[] GetTapCombinationRows(DataTable table, int furnaceTap, int reactorTap, int substationTap)
        {
            // Expands each 0 argument one category at a time, furnace first, then reactor, then
            // substation, by recursion. For example, furnace 0 with two taps, reactor 1 and
            // substation 0 with three taps give 2 × 3 = 6 rows.
            List<DataRow> rows = new List<DataRow>();

            if (furnaceTap == 0)
            {
                int count = cmbFurnaceTap.Items.Count - 1; // -1 to exclude the "All" option

                // The values produced are 1 through count, the item positions after "All", not the
                // texts shown in the combo.
                for (int i = 1; i <= count; i++)
                {
                    DataRow[] dr = this.GetTapCombinationRows(table, i, reactorTap, substationTap);
                    rows.AddRange(dr);
                }
                
                return rows.ToArray();
            }

            if (reactorTap == 0)
            {
                int count = cmbReactorTap.Items.Count - 1; // -1 to exclude the "All" option

                for (int i = 1; i <= count; i++)
                {
                    DataRow[] dr = this.GetTapCombinationRows(table, furnaceTap, i, substationTap);
                    rows.AddRange(dr);
                }

                return rows.ToArray();
            }

            if (substationTap == 0)
            {
                int count = cmbSubstTap.Items.Count - 1; // -1 to exclude the "All" option

                for (int i = 1; i <= count; i++)
                {
                    DataRow[] dr = this.GetTapCombinationRows(table, furnaceTap, reactorTap, i);
                    rows.AddRange(dr);
                }

                return rows.ToArray();
            }

            // Reached only once no argument is 0. A reactor tap of -1 counts as concrete, so rows
            // without a reactor tap changer store -1 as their ReactorTap.
            if (furnaceTap != 0 && reactorTap != 0 && substationTap != 0)
            {
                DataRow newRow = table.NewRow();
                // New combinations start disabled. RestoreTapCombinationState later sets their
                // flag from the preferences.
                newRow["Enable"] = false;
                newRow["FurnaceTap"] = furnaceTap;
                newRow["ReactorTap"] = reactorTap;
                newRow["SubstationTap"] = substationTap;
                newRow["Data"] = null;

                rows.Add(newRow);
            }

            return rows.ToArray();
        }

        /// <summary>
        /// Returns the names of the series include, according to the phase option.
        /// </summary>
        /// <param name="baseName">The original signal name.</param>
        /// <returns>The names of the series.</returns>
        private string[] GetSeriesName(string baseName)
        {
            List<string> names = new List<string>();

            // A base name flagged as three-phase expands into one name per phase. For example, "I"
            // becomes "I1", "I2" and "I3". Otherwise the base name is used alone.
            if (_treePhaseSeries[baseName])
            {
                for (int i = 1; i <= 3; i++)
                {
                    names.Add(baseName + i);
                }
            }
            else
            {
                names.Add(baseName);
            }

            return names.ToArray();
        }

        #endregion
    }
}
