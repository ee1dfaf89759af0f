/*
 * Draws power-curve charts for one or more selected tap combinations on a ZedGraph-based chart.
 * The default axes are MVAR across and MW up. Around those curves it adds constant-MVA arcs,
 * power-factor lines with edge labels, rated MVA arcs, current-limit and setpoint markers, sample
 * scatter series and a user cursor that can be dragged. SetPreferences and SetChartPreferences
 * store the settings and rebuild the power-factor slope table. SelectedTaps supplies the data, and
 * UpdateView then rebuilds every series and overlay from that state. The three mouse handlers
 * share the drag fields, so a drag only moves the cursor between a mouse-down on it and the next
 * mouse-up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Models;
using SelviVex.Hmi.Models.PowerCurves;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets.Data;
using ZedGraph;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Compounds {
    public partial class PowerCurveChartControl : UserControl {

        #region Private Fields

        /// <summary>
        /// Prefix of every user-cursor curve label; the full label is this prefix plus the y-axis
        /// id, e.g. "UserCursor: MW". UpdateView, DrawUserCursor and the mouse handlers find cursor
        /// curves by testing labels with StartsWith on this text.
        /// </summary>
        private const string UserCursorName = "UserCursor: ";
        /// <summary>
        /// Holds the defaults until SetPreferences replaces them; RestorePFSlopes reads its PF
        /// range and the draw methods read its cursor flags and colours.
        /// </summary>
        private PowerCurvePreferencesModel _preferences = PowerCurvePreferencesModel.Default;
        /// <summary>
        /// Holds the defaults until SetChartPreferences replaces them; supplies the axis ids,
        /// scales, per-taps pencils and sample definitions that UpdateView reads.
        /// </summary>
        private PowerCurvePreferencesModel.ChartPreferencesModel _chartPreferences = PowerCurvePreferencesModel.ChartPreferencesModel.Default;
        /// <summary>
        /// Minimum used for both axes in the constructor.
        /// </summary>
        private double MinTotalPower = 0;
        /// <summary>
        /// Starts as the constructor's axis maximum; DrawPowerCurves and DrawPFLines overwrite it
        /// with twice the larger axis maximum, e.g. axis maxima 150 and 120 give 300.
        /// </summary>
        private double MaxTotalPower = 150;
        /// <summary>
        /// Maps power factor times 100 (e.g. 80 for 0.80) to the MW/MVAR slope of that power-factor
        /// line. RestorePFSlopes fills it, and DrawPFLines and DrawPFLabels index it with the same
        /// PF range, so the range must not change without a rebuild.
        /// </summary>
        private Dictionary<double, double> _slope = new Dictionary<double, double>();
        /// <summary>
        /// A row with the taps-combination schema built by SetActualTaps and never added to a
        /// table; DrawActualSP reads its tap columns to place the setpoint marker.
        /// </summary>
        private DataRow _actualTaps;
        /// <summary>
        /// Live taps as last passed to SetActualTaps; they are copied into _actualTaps.
        /// </summary>
        private int _actualFurnaceTap;
        private int _actualReactorTap;
        private int _actualSubstationTap;
        /// <summary>
        /// Expected to hold a "TapsCombination" table whose rows have Enable, FurnaceTap,
        /// ReactorTap, SubstationTap and an InnerData DataSet with a "PowerCurve" table. UpdateView
        /// reads it without a null check, so it must be set before UpdateView runs.
        /// </summary>
        private DataSet _selectedTaps = null;
        /// <summary>
        /// Variable name to value at the user cursor point; stays null until SetUserCursorData is
        /// first called, and DrawUserCursor computes a default point while it is null or empty.
        /// </summary>
        private Dictionary<string, double> _userCursorData = null;
        private Color _userCursorColor = Color.Red;
        /// <summary>
        /// The cursor's current data point. The mouse handlers do nothing while it is null;
        /// DrawUserCursor sets it when it places the default point, and a snapped drag replaces it.
        /// </summary>
        private PointPair _cursorPt;
        /// <summary>
        /// Source of the sample series that AddSeriesToGraph looks up by name for DrawSamples.
        /// </summary>
        private SerieCollection _seriesCollection = new SerieCollection();

        /// <summary>
        /// Mouse position in pixels saved when a cursor drag starts.
        /// </summary>
        private System.Drawing.PointF startPt;
        /// <summary>
        /// Data-space X of the mouse at drag start; MouseMove adds the change from here to
        /// startPair.
        /// </summary>
        private double startX;
        /// <summary>
        /// Data-space Y of the mouse at drag start; used the same way as startX.
        /// </summary>
        private double startY;
        /// <summary>
        /// True from a mouse-down on a cursor point until the next mouse-up; MouseMove only moves
        /// the cursor while it is set.
        /// </summary>
        private bool isDragPoint;
        /// <summary>
        /// Cursor curve and point index found by FindNearestPoint; mouse-down and hover both
        /// overwrite them, and a drag writes the snapped point back into this curve.
        /// </summary>
        private CurveItem dragCurve;
        private int dragIndex;
        /// <summary>
        /// Cursor point value at drag start, the base to which the mouse delta is added.
        /// </summary>
        private PointPair startPair;

        #endregion

        #region Events

        /// <summary>
        /// Raised from MouseMove after the cursor snaps to a point on a taps curve. It passes the
        /// recalculated cursor data and the three taps parsed from that curve's label.
        /// </summary>
        public event UserCursorHandler UserCursorChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Slopes are built from the default preferences before any drawing can use them. The graph
        /// is then set to fixed MVAR/MW axes over MinTotalPower..MaxTotalPower (0..150) with no Y2
        /// axis.
        /// </summary>
        public PowerCurveChartControl() {
            InitializeComponent();

            // Restore
            RestorePFSlopes();

            // Options
            graph.ClickAction = ClickAction.Custom;
            graph.ClickZoom = true;
            // Replaces the designer's "hh:mm:ss.fff tt" with a non-padded hour format.
            graph.PointDateFormat = "h:mm:ss.fff tt";
            graph.PointValueFormat = "0.####";
            graph.SamplingFreq = 1;
            graph.AllowUpdateInstancesView = true;
            // XAxisScaleMax is set to 100 here and set again below from MaxTotalPower, so the
            // value that holds is 150.
            graph.XAxisScaleAuto = false;
            graph.XAxisScaleMax = 100;
            graph.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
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
            graph.XAxisScaleMin = MinTotalPower;
            graph.XAxisScaleMax = MaxTotalPower;


            // Y uses the same 0..150 range as X, so both axes start as a square grid for the
            // circular MVA arcs.
            graph.YAxisName = "MW";
            graph.YAxisScaleAuto = false;
            graph.YAxisScaleMin = MinTotalPower;
            graph.YAxisScaleMax = MaxTotalPower;
            graph.ShowCurvesColorStamp = false;

            // Rebuilds the font from the graph's own family at 10 pt bold.
            this.graph.Font = new System.Drawing.Font(this.graph.Font.FontFamily, 10.0F, System.Drawing.FontStyle.Bold);

            //>> Chart UserCursor
            this.graph.InnerZedGraph.Invalidated += InnerZedGraph_Invalidated;

        }
        #endregion


        #region Public properties


        /// <summary>
        /// Contains one or more seleceted taps combinations defined by a user
        /// </summary>
        public DataSet SelectedTaps {
            // Returns the stored DataSet reference itself.
            get { return _selectedTaps; }
            // Setting the data does not redraw anything; callers must call UpdateView afterwards.
            set {
                _selectedTaps = value;
            }
        }

        /// <summary>
        /// Shows or hides chart controls
        /// </summary>
        public bool ChartConstrolsVisible {
            // Reports whether the top options panel is shown; the designer creates it hidden.
            get {
                return pnlOptions.Visible;
            }
            // Shows or hides the whole options strip with the preferences button and chart
            // controls.
            set {
                pnlOptions.Visible = value;
            }
        }

        /// <summary>
        /// Gets the data for user cursor
        /// </summary>
        public Dictionary<string, double> UserCursorData {
            // Returns the stored dictionary instance, or null before any cursor data has been set.
            get {
                return _userCursorData;
            }
        }

        /// <summary>
        /// Replacing the collection changes which series later DrawSamples calls can resolve.
        /// </summary>
        public SerieCollection SerieCollection {
            get { return _seriesCollection; }
            set { _seriesCollection = value; }
        }

        #endregion






        #region Public methods

        /// <summary>
        /// Stores the chart preferences, tags this control and the graph with their Id, rebuilds
        /// the slope table and gives the axis pencils to chartControls. It then applies the X and Y
        /// axis names and scales to the graph. Y2 visibility and scale are applied only in
        /// UpdateView.
        /// </summary>
        public void SetChartPreferences(PowerCurvePreferencesModel.ChartPreferencesModel chartPreferences)
        {
            _chartPreferences = chartPreferences;
            PowerCurvePreferencesModel.AxisPreferencesModel xAxis = _chartPreferences.XAxis;
            PowerCurvePreferencesModel.AxisPreferencesModel yAxis = _chartPreferences.YAxis;
            PowerCurvePreferencesModel.AxisPreferencesModel y2Axis = _chartPreferences.Y2Axis;

            // Y2 counts as present only when it has a configuration, is enabled and its id is not
            // the "none" resource text; the same test is repeated in UpdateView, SetUserCursorData
            // and MouseMove.
            bool displayY2Axis = y2Axis != null && y2Axis.Enable && y2Axis.Id != Resources.None;

            this.Tag = _chartPreferences.Id;
            graph.Tag = _chartPreferences.Id;

            // The slope table depends on _preferences, not on the chart preferences; it is rebuilt
            // here as well so it matches whatever PF range is current.
            RestorePFSlopes();

            chartControls.Pencil1 = _chartPreferences.XAxis.Config;
            chartControls.Pencil2 = _chartPreferences.YAxis.Config;
            // With no Y2 configuration, Pencil3 keeps whatever value it had before.
            if (_chartPreferences.Y2Axis != null) {
                chartControls.Pencil3 = _chartPreferences.Y2Axis.Config;
            }

            // Scale limits are set before the auto flag, the same order UpdateView uses.
            graph.XAxisScaleMin = xAxis.Min;
            graph.XAxisScaleMax = xAxis.Max;
            graph.XAxisScaleAuto = xAxis.IsAuto;
            graph.XAxisName = xAxis.Id;
            graph.YAxisScaleMin = yAxis.Min;
            graph.YAxisScaleMax = yAxis.Max;
            graph.YAxisScaleAuto = yAxis.IsAuto;
            graph.YAxisName = yAxis.Id;
        }

        /// <summary>
        /// Returns the stored object itself, so changes made by the caller show up in the next
        /// UpdateView.
        /// </summary>
        public PowerCurvePreferencesModel.ChartPreferencesModel GetChartPreferences() {
            return _chartPreferences;
        }

        /// <summary>
        /// A new preferences object may carry a different PF range, so the slope table is rebuilt
        /// at once. Otherwise DrawPFLines and DrawPFLabels would index keys that are not in it and
        /// throw.
        /// </summary>
        public void SetPreferences(PowerCurvePreferencesModel preferences) {
            _preferences = preferences;
            RestorePFSlopes();
        }

        /// <summary>
        /// Returns the stored preferences object itself.
        /// </summary>
        public PowerCurvePreferencesModel GetPreferences() {
            return _preferences;
        }

        /// <summary>
        /// Rebuilds the chart from the stored preferences and selected taps. It applies the axes,
        /// loads each enabled taps row's power-curve data into series and shows them for each
        /// furnace stage (Xop), and adds the per-row limit markers. It then draws the setpoint, the
        /// MVA/PF grid for MVAR-MW style axes, the samples and the user cursor, in that order.
        /// </summary>
        public void UpdateView() {
            // A disabled chart returns before SuspendLayout, so no ResumeLayout is needed on this
            // path.
            if (!_chartPreferences.Enable) {
                return;
            }

            // Paired with ResumeLayout at the end; no return happens between the two.
            this.SuspendLayout();

            PowerCurvePreferencesModel.AxisPreferencesModel xAxis = _chartPreferences.XAxis;
            PowerCurvePreferencesModel.AxisPreferencesModel yAxis = _chartPreferences.YAxis;
            PowerCurvePreferencesModel.AxisPreferencesModel y2Axis = _chartPreferences.Y2Axis;

            // Decides whether the Y2 axis and the Y2 curves, markers and cursor are drawn for this
            // view.
            bool displayY2Axis = y2Axis != null && y2Axis.Enable && y2Axis.Id != Resources.None;

            graph.RemoveAll(false, true);

            graph.XAxisName = xAxis.Id;
            graph.XAxisScaleMax = xAxis.Max;
            graph.XAxisScaleMin = xAxis.Min;
            graph.XAxisScaleAuto = xAxis.IsAuto;

            graph.YAxisName = yAxis.Id;
            graph.YAxisScaleMax = yAxis.Max;
            graph.YAxisScaleMin = yAxis.Min;
            graph.YAxisScaleAuto = yAxis.IsAuto;

            // A hidden Y2 axis keeps its old name and scale; only visibility changes.
            if (displayY2Axis) {
                graph.Y2AxisVisible = true;
                graph.Y2AxisName = y2Axis.Id;
                graph.Y2AxisScaleMax = y2Axis.Max;
                graph.Y2AxisScaleMin = y2Axis.Min;
                graph.Y2AxisScaleAuto = y2Axis.IsAuto;
            }
            else {
                graph.Y2AxisVisible = false;
            }

            // A DataSet without a "TapsCombination" table gives null here, so no taps curves are
            // drawn but the overlays below still are.
            DataTable tapsCombinationTable = _selectedTaps.Tables["TapsCombination"];

            if (tapsCombinationTable != null) {
                // Rows are handled in table order, and the first row may determine which later
                // rows are reached (see the 0,0,0 check).
                foreach (DataRow row in tapsCombinationTable.Rows) {
                    // Any exception inside a row, such as a missing column or series key, ends
                    // that row silently and moves on to the next. Series already added to the
                    // graph for that row stay.
                    try {
                        // Rows whose Enable column is false are skipped.
                        bool enable = Convert.ToBoolean(row["Enable"]);
                        if (enable) {
                            // Get row
                            int furnaceTap = Convert.ToInt32(row["FurnaceTap"]);
                            int reactorTap = Convert.ToInt32(row["ReactorTap"]);
                            int substationTap = Convert.ToInt32(row["SubstationTap"]);
                            // This taps text is the prefix of every series name for the row and
                            // the key into the per-taps chart preferences.
                            string tapsStr = PowerCurveService.TapsString(row);

                            // Avoids 0,0,0
                            string undefinedTaps = PowerCurveService.TapsString(0, 0, 0);
                            // A row whose taps equal the all-zero combination stops the loop;
                            // later rows, even enabled ones, are not drawn.
                            if (undefinedTaps.Equals(tapsStr)) {
                                graph.InnerZedGraph.Invalidate();
                                break;
                            }

                            // Load chart preferences
                            Dictionary<string, Serie> series = new Dictionary<string, Serie>(PowerCurveService.Variables.Length * 2);
                            // Each axis adds its own variable plus any stage-specific variants;
                            // AddSeries only adds a key once, so a variable shared by two axes
                            // gets a single series.
                            AddSeries(series, xAxis, tapsStr);
                            AddSeries(series, yAxis, tapsStr);
                            if (displayY2Axis) {
                                AddSeries(series, y2Axis, tapsStr);
                            }

                            // If a variable not exists, then ignore

                            bool exit = false;
                            // The row's power-curve data; every series key must be a column of its
                            // "PowerCurve" table, or the indexer throws and the row is abandoned.
                            DataSet innerData = row["InnerData"] as DataSet;
                            // Each data row appends one value to each series, so the series grow
                            // in step, one point per data row.
                            foreach (DataRow pc in innerData.Tables["PowerCurve"].Rows) {
                                foreach (KeyValuePair<string, Serie> kv in series) {
                                    // A DBNull value stops the whole fill for this row's data.
                                    // Series visited earlier in that data row keep the value they
                                    // just received, so they can end one point longer than the
                                    // others.
                                    if (pc[kv.Key] == DBNull.Value) {
                                        exit = true;
                                        break;
                                    }
                                    else {
                                        kv.Value.Add(Convert.ToDouble(pc[kv.Key]));
                                    }
                                }
                                if (exit) {
                                    break;
                                }
                            }

                            // Add series to chart
                            foreach (KeyValuePair<string, Serie> kv in series) {
                                // All series are added before any curve is shown, because
                                // ShowCurve refers to them by name.
                                graph.AddSerie(kv.Value);
                            }


                            graph.SetXAxisSerieRef(false, xAxis.Id);
                            // Names here are the full series names, e.g. "[tapsStr] MW", as built
                            // by AddSeries.
                            string xBaseName = series[xAxis.Id].Name;
                            string yBaseName = series[yAxis.Id].Name;
                            // With no Y2 axis this stays empty and is never passed to ShowCurves.
                            string y2BaseName = displayY2Axis ? series[y2Axis.Id].Name : string.Empty;

                            // Base Colors
                            Dictionary<XopOption, Color> colors = new Dictionary<XopOption, Color> {
                              { XopOption.BoreIn, Color.Teal},
                              { XopOption.Melting, Color.Chocolate},
                              { XopOption.Refining, Color.Purple}
                            };

                            //Y
                            //XY
                            ShowCurves(yBaseName, xBaseName, yBaseName, _chartPreferences[tapsStr].YPref, yAxis.Id, tapsStr);
                            //XY2
                            if (displayY2Axis) {
                                // The Y2 curve uses the same X series as the Y curve and the Y2
                                // pencil from the per-taps preferences.
                                ShowCurves(y2BaseName, xBaseName, y2BaseName, _chartPreferences[tapsStr].Y2Pref, y2Axis.Id, tapsStr);
                            }


                            // For a single stage, the stage-specific series replace the combined
                            // series of each axis whose variable is a base variable, and the curve
                            // takes that stage's colour. If neither axis uses a base variable the
                            // curve is redrawn in black from the combined names. AllStages draws
                            // the combined curve and then one curve per stage. Other Xop values
                            // draw only the combined curve drawn above.
                            switch (_preferences.Xop) {
                                case XopOption.BoreIn:
                                case XopOption.Melting:
                                case XopOption.Refining: {
                                        Color curveColor = Color.Black;
                                        // The key, e.g. "MVAR_Melting", comes from the enum name
                                        // and must equal a key AddSeries built from
                                        // PowerCurveService's stage constants. If it does not, the
                                        // lookup throws and the row's try block ends the row.
                                        if (PowerCurveService.VariablesDictionary[_chartPreferences.XAxis.Id].IsBaseVariable) {
                                            xBaseName = xAxis.Id + "_" + Enum.GetName(typeof(XopOption), _preferences.Xop);
                                            xBaseName = series[xBaseName].Name;
                                            curveColor = colors[_preferences.Xop];
                                        }
                                        if (PowerCurveService.VariablesDictionary[_chartPreferences.YAxis.Id].IsBaseVariable) {
                                            yBaseName = yAxis.Id + "_" + Enum.GetName(typeof(XopOption), _preferences.Xop);
                                            yBaseName = series[yBaseName].Name;
                                            curveColor = colors[_preferences.Xop];
                                        }
                                        //Y
                                        //XY
                                        ShowCurves(yBaseName, xBaseName, yBaseName, _chartPreferences[tapsStr].YPref, yAxis.Id, tapsStr, curveColor);
                                        //XY2
                                        if (displayY2Axis) {
                                            // The colour is reset so the Y2 curve's colour depends
                                            // only on whether the Y2 variable is a base variable,
                                            // not on the Y axis result.
                                            curveColor = Color.Black;
                                            if (PowerCurveService.VariablesDictionary[_chartPreferences.Y2Axis.Id].IsBaseVariable) {
                                                y2BaseName = y2Axis.Id + "_" + Enum.GetName(typeof(XopOption), _preferences.Xop);
                                                y2BaseName = series[y2BaseName].Name;
                                                curveColor = colors[_preferences.Xop];
                                            }
                                            ShowCurves(y2BaseName, xBaseName, y2BaseName, _chartPreferences[tapsStr].Y2Pref, y2Axis.Id, tapsStr, curveColor);
                                        }
                                    }
                                    break;
                                case XopOption.AllStages:
                                    //Y
                                    //XY 
                                    ShowCurves(yBaseName, xBaseName, yBaseName, _chartPreferences[tapsStr].YPref, yAxis.Id, tapsStr);

                                    //XY2
                                    if (displayY2Axis) {
                                        ShowCurves(y2BaseName, xBaseName, y2BaseName, _chartPreferences[tapsStr].Y2Pref, y2Axis.Id, tapsStr);
                                    }

                                    // xBaseName and yBaseName change only for base variables, so
                                    // for a non-base axis each stage curve reuses the combined
                                    // series name.
                                    foreach (XopOption option in Enum.GetValues(typeof(XopOption))) {
                                        // None, AllStages and Undefined have no per-stage series and no
                                        // colour entry.
                                        if (option == XopOption.None || option == XopOption.AllStages || option == XopOption.Undefined) {
                                            continue;
                                        }

                                        if (PowerCurveService.VariablesDictionary[_chartPreferences.XAxis.Id].IsBaseVariable) {
                                            xBaseName = xAxis.Id + "_" + Enum.GetName(typeof(XopOption), option);
                                            xBaseName = series[xBaseName].Name;
                                        }

                                        if (PowerCurveService.VariablesDictionary[_chartPreferences.YAxis.Id].IsBaseVariable) {
                                            yBaseName = yAxis.Id + "_" + Enum.GetName(typeof(XopOption), option);
                                            yBaseName = series[yBaseName].Name;
                                        }

                                        //Y
                                        //XY
                                        ShowCurves(yBaseName, xBaseName, yBaseName, _chartPreferences[tapsStr].YPref, yAxis.Id, tapsStr, colors[option]);
                                        //XY2
                                        if (displayY2Axis) {
                                            if (PowerCurveService.VariablesDictionary[_chartPreferences.Y2Axis.Id].IsBaseVariable) {
                                                y2BaseName = y2Axis.Id + "_" + Enum.GetName(typeof(XopOption), option);
                                                y2BaseName = series[y2BaseName].Name;
                                            }
                                            ShowCurves(y2BaseName, xBaseName, y2BaseName, _chartPreferences[tapsStr].Y2Pref, y2Axis.Id, tapsStr, colors[option]);
                                        }


                                    }
                                    break;
                            }


                            if (_preferences.IMaxCursor) {
                                DrawMaxI(graph, row);
                            }
                            if (_preferences.IMaxOverloadCursor) {
                                DrawMaxIOverload(graph, row);
                            }
                        }
                    }
                    catch {

                    }
                }
            }

            // The setpoint marker is drawn once, after all rows, from the taps last passed to
            // SetActualTaps.
            if (_preferences.SetPointCursor) {
                if (_actualTaps != null) {
                    DrawActualSP(graph, _actualTaps);
                }
            }

            // Clears every graph object (arcs, PF lines, labels) so they are not duplicated;
            // markers and cursors are curves, not graph objects, so they stay.
            graph.GraphPane.GraphObjList.Clear();

            // The MVA arcs and power-factor grid only make sense when X is reactive power and Y is
            // active power, in either the primary or the secondary variant. They are drawn in this
            // order: arcs, PF lines, labels, rated arcs.
            if ((xAxis.Id == "MVAR" && yAxis.Id == "MW") || (xAxis.Id == "MVARsec" && yAxis.Id == "MWsec")) {
                DrawPowerCurves(graph);
                DrawPFLines(graph);
                DrawPFLabels(graph.GraphPane);
                DrawRatedMVA(graph);
                DrawRatedOverloadMVA(graph);
            }

            // Removes the cursor curves of every y axis at once, before they are redrawn below.
            Predicate<CurveItem> predicate = curve => {
                return curve.Label.Text.StartsWith(UserCursorName);
            };
            graph.GraphPane.CurveList.RemoveAll(predicate);

            // Samples are redrawn on every view update, after the grid and before the cursor.
            DrawSamples(graph, _chartPreferences);

            // One cursor curve is drawn per visible y axis, each paired with the X variable.
            if (_preferences.UserCursor) {
                DrawUserCursor(graph, xAxis.Id, yAxis.Id);
                if (displayY2Axis) {
                    DrawUserCursor(graph, xAxis.Id, y2Axis.Id);
                }
            }


            this.ResumeLayout();
        }

        /// <summary>
        /// Redraws only the sample scatter series, leaving the power curves and overlays as they
        /// are.
        /// </summary>
        public void UpdateSamples() {
            DrawSamples(graph, _chartPreferences);
        }

        #endregion

        #region Auxiliary methods

        /// <summary>
        /// Adds one series per variable the axis needs and returns the variable names. A non-base
        /// variable gives just its id, e.g. ["MVAR"]. A base variable under AllStages gives the id
        /// plus its BoreIn, Melting and Refining variants. Under a single stage it gives the id
        /// plus that stage's variant. Under any other Xop, name stays the id and nothing more is
        /// added.
        /// </summary>
        string[] AddSeries(Dictionary<string, Serie> series, PowerCurvePreferencesModel.AxisPreferencesModel axisPref, string tapsStr)
        {
            List<string> variables = new List<string>();
            variables.Add(axisPref.Id);
            string name = axisPref.Id;
            if (PowerCurveService.VariablesDictionary[axisPref.Id].IsBaseVariable)
            {
                if(_preferences.Xop == XopOption.AllStages)
                {
					name = axisPref.Id + "_" + PowerCurveService.BoreIn_Xop;
					// Contains stops repeats inside this axis's list; the ContainsKey check below
					// stops repeats across axes.
					if(!variables.Contains(name)) {
						variables.Add(name);
					}
					name = axisPref.Id + "_" + PowerCurveService.Melting_Xop;
					if(!variables.Contains(name)) {
						variables.Add(name);
					}
					name = axisPref.Id + "_" + PowerCurveService.Refining_Xop;
					if(!variables.Contains(name)) {
						variables.Add(name);
					}
                    
                }else {
					// Xop values without a case leave name equal to the id, which Contains then
					// rejects.
					switch(_preferences.Xop) {
					case XopOption.BoreIn:
						name = name + "_" + PowerCurveService.BoreIn_Xop;
						break;
					case XopOption.Melting:
						name = name + "_" + PowerCurveService.Melting_Xop;
						break;
					case XopOption.Refining:
						name = name + "_" + PowerCurveService.Refining_Xop;
						break;
					}
					if(!variables.Contains(name)) {
						variables.Add(name);
					}
				}
            }
            
            foreach(var v in variables) {
                // The dictionary is keyed by bare variable name, while the series itself is named
                // "[taps] variable"; that bracket prefix is what MouseMove's regex and
                // DrawUserCursor's GetSerie rely on.
                if (!series.ContainsKey(v)) {
                    series.Add(v, new Serie("[" + tapsStr + "] " + v));
                }
            }
            return variables.ToArray();
		}

        /// <summary>
        /// Shows a curve in the pencil's average colour, using the pencil's line style and width
        /// and passing the taps text to the line properties.
        /// </summary>
        void ShowCurves(string curveName, string xSerieName, string ySerieName, PencilConfig preferences, string axisName, string taps) {
            graph.ShowCurve(curveName, xSerieName, ySerieName, axisName, preferences.AdditionalData.ColorAverage,
                ChartSerieProperties.CreateCustomLine(preferences.AdditionalData.ColorAverage,
                preferences.AdditionalData.LineStyleAvg, preferences.AdditionalData.LineWidthAvg, taps));
        }
		/// <summary>
		/// Same as the overload above, but the given colour replaces the pencil's colour for both
		/// the curve and its line; style and width still come from the pencil.
		/// </summary>
		void ShowCurves(string curveName, string xSerieName, string ySerieName, PencilConfig preferences, string axisName, string taps,Color color) {
            ChartSerieProperties props = ChartSerieProperties.CreateCustomLine(color,
                preferences.AdditionalData.LineStyleAvg, preferences.AdditionalData.LineWidthAvg, taps);
			graph.ShowCurve(curveName, xSerieName, ySerieName, axisName, color, props);
		}

        /// <summary>
        /// Draws light-grey quarter circles of constant apparent power centred on the origin, one
        /// every MVAStep out to twice the larger axis maximum. With axis maxima 150 and 120 and
        /// MVAStep 25, MaxTotalPower is 300 and 12 rings are drawn at 25, 50 … 300. MVAStep must be
        /// positive, or the outer loop never ends.
        /// </summary>
        void DrawPowerCurves(CustomZedGraph graph) {
            GraphPane gp = graph.GraphPane;
            double degreeStep = 1;
            float xAxisMaxValue = (float)gp.XAxis.Scale.Max;
            float yAxisMaxValue = (float)gp.YAxis.Scale.Max;
            // Using twice the larger maximum keeps rings covering the chart corner, which lies
            // about 1.41 times the maximum from the origin.
            MaxTotalPower = Convert.ToDouble(Math.Max(yAxisMaxValue, xAxisMaxValue));
            MaxTotalPower *= 2;

            List<PointD> pointsList = new List<PointD>();

            //S => normal scale
            for (double normalScale = _preferences.MVAStep; normalScale <= MaxTotalPower; normalScale += _preferences.MVAStep) {

                //MW => 90 grados / step
                for (double degree = 0; degree <= 90; degree += degreeStep) {
                    // Converts degrees to radians and places the point on radius normalScale; 0°
                    // lies on the MVAR axis and 90° on the MW axis, 91 points per ring.
                    PointD pt = new PointD(Math.Cos(2.0d * Math.PI * degree / 360.0) * (normalScale), Math.Sin(2.0d * Math.PI * degree / 360.0) * (normalScale));
                    pointsList.Add(pt);
                }

                // Create a curve with no symbols, and a smoothed line
                CurveObj curve = new CurveObj(pointsList.ToArray(), 0.5F);
                curve.Line.Color = Color.LightGray;
                // Rings that reach past the axes are clipped to the chart rectangle, and they sit
                // behind the data curves.
                curve.IsClippedToChartRect = true;
                curve.Tension = 0.5f;
                curve.ZOrder = ZOrder.E_BehindCurves;
                gp.GraphObjList.Add(curve);
                // The list is reused for the next ring; the array passed to CurveObj holds this
                // ring's points.
                pointsList.Clear();
            }
            graph.Refresh();
        }

        /// <summary>
        /// Draws one light-grey line from the origin per power factor in the preference range,
        /// ending at x = MaxTotalPower. Existing LineObjs are removed first. Each PF in the range
        /// must have a slope key, so the PF range must match the last RestorePFSlopes call.
        /// </summary>
        void DrawPFLines(CustomZedGraph graph) {
            const int minVal = 0;
            float xAxisMaxValue = (float)graph.GraphPane.XAxis.Scale.Max;
            float yAxisMaxValue = (float)graph.GraphPane.YAxis.Scale.Max;
            MaxTotalPower = Convert.ToDouble(Math.Max(yAxisMaxValue, xAxisMaxValue));
            MaxTotalPower *= 2.0;

            GraphPane gp = graph.GraphPane;
            Predicate<GraphObj> predicate = obj => {
                return obj is LineObj;
            };
            gp.GraphObjList.RemoveAll(predicate);

            // Convert.ToInt32 rounds to nearest, so 0.7 * 100, which is not exactly 70 in floating
            // point, still gives the key 70.
            int start = Convert.ToInt32(_preferences.PFStart * 100);
            int stop = Convert.ToInt32(_preferences.PFStop * 100);
            int step = Convert.ToInt32(_preferences.PFStep * 100);
            // The step must come out at least 1 after scaling, or the loop never advances.
            for (int i = start; i <= stop; i += step) {
                // the slope of the straight line graph represents the power factor
                double t = _slope[i];
                // get the position at the extreme right
                double x = t * MaxTotalPower;

                // The fourth argument, named x, is the end point's Y. For PF 0.80 the slope is
                // 1.333, so with MaxTotalPower 300 the line ends at (300, 400) and is clipped to
                // the chart.
                LineObj line = new LineObj(minVal, minVal, MaxTotalPower, x);
                line.Line.Color = Color.LightGray;
                line.Line.IsAntiAlias = true;
                line.IsSmooth = true;
                line.SmoothTension = 0.5F;
                line.IsClippedToChartRect = true;
                line.ZOrder = ZOrder.E_BehindCurves;
                gp.GraphObjList.Add(line);
            }
            graph.Refresh();
        }

        /// <summary>
        /// Places one PF label where each PF line leaves the visible chart. If the line's y at the
        /// right edge is above yMax, the label goes on the top edge; otherwise it goes on the right
        /// edge. Coordinates are chart fractions, 0..1 left to right and 0 at the top to 1 at the
        /// bottom. All TextObjs are removed first, and the method runs on each invalidate, so
        /// labels follow zoom.
        /// </summary>
        void DrawPFLabels(GraphPane pane) {
            Predicate<GraphObj> predicate = obj => {
                return obj is TextObj;
            };
            pane.GraphObjList.RemoveAll(predicate);
            int offset = 0;
            float xMax = (float)pane.XAxis.Scale.Max;
            float xMin = (float)pane.XAxis.Scale.Min;
            float yMax = (float)pane.YAxis.Scale.Max;
            float yMin = (float)pane.YAxis.Scale.Min;
            int t_start = Convert.ToInt32(_preferences.PFStart * 100);
            int t_end = Convert.ToInt32(_preferences.PFStop * 100);
            int t_step = Convert.ToInt32(_preferences.PFStep * 100);

            // Axes 0..150: PF 0.80 (slope 1.333) gives y 200 at the right edge, above 150, so x =
            // 150 / 1.333 = 112.5, fraction (0.75, 0) on the top edge. PF 0.50 (slope 0.577) gives
            // y 86.6, fraction (1, 0.423) on the right edge.
            for (int t = t_start; t <= t_end; t += t_step) {
                bool isYMax = false;
                double slope = _slope[t];
                double x, y, xMaxDiv, yMaxDiv;
                y = slope * xMax;
                // A line whose top exit lies left of xMin has no visible exit to label and is
                // skipped.
                if (y > yMax) {
                    x = yMax / slope;
                    if (x < xMin) {
                        continue;
                    }
                    isYMax = true;
                }
                if (isYMax) {
                    x = yMax / slope;
                    // Labels whose top exit is outside the visible X range are skipped.
                    if (x < xMin || x > xMax) {
                        continue;
                    }
                    // Shifts into the visible range so dividing by the X span gives a 0..1
                    // fraction.
                    x -= xMin;
                    y = yMax + offset;
                    xMaxDiv = (double)(xMax - xMin);
                    yMaxDiv = y;
                }
                else {
                    // A line whose right-edge y lies outside the Y range, e.g. below yMin, is not
                    // labelled.
                    y = slope * xMax;
                    if (y < yMin || y > yMax) {
                        continue;
                    }
                    y -= yMin;

                    // offset is 0, so the right-edge label sits at X fraction 1.
                    x = xMax + offset;
                    xMaxDiv = x;
                    yMaxDiv = yMax - yMin;
                }

                x /= xMaxDiv;
                // Chart-fraction Y grows downward, hence the 1 minus.
                y = 1.0 - (y / yMaxDiv);

                // NaN, e.g. 0/0 when an axis range is zero, falls back to the chart edge at 0.
                if (double.IsNaN(x)) {
                    x = 0;
                }
                if (double.IsNaN(y)) {
                    y = 0;
                }

                // The label shows the PF with one or two decimals, e.g. key 80 gives "0.8" and 85
                // gives "0.85".
                TextObj text = new TextObj(string.Format("{0:0.0#}", Convert.ToDouble(t / 100.0)), x, y);
                // Chart-fraction coordinates keep the label on the edge whatever the axis scales
                // are.
                text.Location.CoordinateFrame = CoordType.ChartFraction;
                text.IsClippedToChartRect = false;
                text.ZOrder = ZOrder.A_InFront;
                // The tag holds the PF times 100, the same key as in _slope.
                text.Tag = t;
                pane.GraphObjList.Add(text);
            }
        }

        /// <summary>
        /// Replaces the cursor curve for one y axis. With cursor data, the curve is a single circle
        /// at the data's values for the two axis ids, and both ids must be keys of that data.
        /// Without data, a default point is computed from the first taps row and passed to
        /// SetUserCursorData, which calls back into this method with the data and draws it.
        /// </summary>
        void DrawUserCursor(CustomZedGraph graph, string xAxisName, string yAxisName) {
            string cursorName = UserCursorName + yAxisName;

            Predicate<CurveItem> predicate = curve => {
                return curve.Label.Text.StartsWith(cursorName);
            };
            // Only this axis's cursor label is removed, so the X-Y and X-Y2 cursors are replaced
            // independently.
            graph.GraphPane.CurveList.RemoveAll(predicate);


            if (_preferences.UserCursor) {

                if (_userCursorData != null && _userCursorData.Count > 0) {

                    IPointListEdit points = new PointPairList();
                    PointPair pt = new PointPair(_userCursorData[xAxisName], _userCursorData[yAxisName]);
                    points.Add(pt);
                    graph.GraphPane.AddCurve(cursorName, points, _preferences.UserCursorColor, SymbolType.Circle);


                    LineItem curve = graph.GraphPane.CurveList[cursorName] as LineItem;
                    curve.IsSelectable = true;
                    // The cursor is put on Y2 when the Y2 axis title equals this y axis name.
                    curve.IsY2Axis = graph.GraphPane.Y2Axis.Title.Text == yAxisName;
                    curve.Symbol.Fill = new Fill(_preferences.UserCursorColor);
                    curve.Symbol.Size += 2;
                    curve.Symbol.IsAntiAlias = true;

                    // Moves the cursor curve toward the head of the curve list; -9999 is larger
                    // than any realistic list length, so it lands first.
                    int index = graph.GraphPane.CurveList.LastIndexOf(curve);
                    graph.GraphPane.CurveList.Move(index, -9999);

                }
                else {

                    if (_selectedTaps == null)
                        return;

                    // The default point comes from the first row in the table, whether or not that
                    // row is enabled.
                    if (_selectedTaps.Tables["TapsCombination"].Rows.Count > 0) {
                        DataRow row = null;

                        foreach (DataRow r in _selectedTaps.Tables["TapsCombination"].Rows) {
                            row = r;
                            break;
                        }

                        // Get row
                        int furnaceTap = Convert.ToInt32(row["FurnaceTap"]);
                        int reactorTap = Convert.ToInt32(row["ReactorTap"]);
                        int substationTap = Convert.ToInt32(row["SubstationTap"]);
                        string tapsStr = PowerCurveService.TapsString(row);

                        // Series names follow AddSeries's "[taps] variable" pattern, so the row's
                        // curves must already be in the graph, i.e. UpdateView has run.
                        Serie serieX = graph.GetSerie("[" + tapsStr + "] " + xAxisName);
                        Serie serieY = graph.GetSerie("[" + tapsStr + "] " + yAxisName);

                        if (serieX == null || serieY == null) {
                            return;
                        }

                        // Half the range, not the midpoint: a MVAR series spanning 10..70 gives x
                        // = 30.
                        double x = (serieX.Max - serieX.Min) / 2;
                        double y = (serieY.Max - serieY.Min) / 2;
                        if (!Double.IsNaN(x) && !Double.IsNaN(y)) {
                            // The point's tag records which taps combination the cursor belongs
                            // to.
                            _cursorPt = new PointPair(x, y);
                            _cursorPt.Tag = tapsStr;

                            // Stores the new data and redraws the cursors for Y and Y2; the nested
                            // DrawUserCursor calls take the data branch.
                            Dictionary<string, double> cursorData = GetUserCursorData(_cursorPt, furnaceTap, reactorTap, substationTap);
                            SetUserCursorData(cursorData);
                        }
                    }


                }




                // The graph is refreshed only while the user-cursor preference is on.
                graph.Refresh();
            }
        }

        /// <summary>
        /// Adds a diamond marker where the furnace tap's low-voltage current limit from the model
        /// lies on this row's chart axes. The model path embeds the tap number, e.g. tap 5 gives
        /// "ElectricalSystem.Furnace.[Number=5].LV_AL". The point is drawn only if its PF falls in
        /// the preference range. Any failure is swallowed and nothing is drawn.
        /// </summary>
        void DrawMaxI(CustomZedGraph graph, DataRow taps) {
            try
            {
                // Get row
                int furnaceTap = Convert.ToInt32(taps["FurnaceTap"]);
                double Imax = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + furnaceTap + "].LV_AL");
                string label = PowerCurveService.TapsString(taps) + " Max I";

                DrawIPoint(graph, taps, Imax, label, _preferences.IMaxCursorColor, true);
            }catch {

            }
        }

        /// <summary>
        /// Adds the overload current marker, computed by FurnaceTap.ComputeOverload from the tap's
        /// limit and the rated overload percentage, and a half-transparent black marker for the
        /// three-phase short-circuit current. Both markers are limited to the PF range. An
        /// exception ends the method, so a failure in the overload step also skips the
        /// short-circuit marker.
        /// </summary>
        void DrawMaxIOverload(CustomZedGraph graph, DataRow taps) {
            try {
                // Get row
                int furnaceTap = Convert.ToInt32(taps["FurnaceTap"]);
                double Imax = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + furnaceTap + "].LV_AL");
                double percentageOverload = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct");
                double MaxIoverload = FurnaceTap.ComputeOverload(Imax, percentageOverload);
                string label = PowerCurveService.TapsString(taps) + " Max I Overload";

                DrawIPoint(graph, taps, MaxIoverload, label, _preferences.IMaxOverloadCursorColor, true);

                int reactorTap = Convert.ToInt32(taps["ReactorTap"]);
                int substationTap = Convert.ToInt32(taps["SubstationTap"]);

                Dictionary<string, ShortCircuitVariable> shortCircuit = PowerCurveService.CalculateShortCircuitVariables(furnaceTap, reactorTap, substationTap);
                double Isc = shortCircuit["ReactorFceSec_FceLV_Isc3ph"].Value;
                label = PowerCurveService.TapsString(taps) + " I short circuit";
                // Alpha 128 makes the short-circuit marker half transparent.
                Color color = Color.FromArgb(128, Color.Black);
                DrawIPoint(graph, taps, Isc, label, color, true);
            }
            catch
            {

            }
        }

        void DrawIPoint(CustomZedGraph graph, DataRow taps, Dictionary<string, double> baseVars, double I, String label, Color color, bool narrow) {
            GraphPane gp = graph.GraphPane;
            Dictionary<string, double> data = new Dictionary<string, double>();
            try {
                // Each variable starts as NaN so Calculate can fill the dictionary by name; any it
                // leaves unset stay NaN.
                foreach (PowerCurveVariable variable in PowerCurveService.Variables) {
                    data.Add(variable.Name, double.NaN);

                }

                if (!PowerCurveService.Calculate(baseVars, I, ref data)) {
                    return;
                }

                // Narrow the limits
                if (narrow) {
                    // Keeps limit markers inside the PF range covered by the grid; the setpoint
                    // marker passes narrow = false and skips this test.
                    if (Convert.ToDouble(data["PF"]) < _preferences.PFStart || Convert.ToDouble(data["PF"]) > _preferences.PFStop) {
                        return;
                    }
                }

                // Get row
                string tapsStr = PowerCurveService.TapsString(taps);
                // Markers are only drawn for taps combinations that have chart preferences.
                PowerCurvePreferencesModel.TapsPreferencesModel measuresPref = _chartPreferences[tapsStr];

                if (measuresPref != null) {

                    Color color1 = measuresPref.YPref.AdditionalData.ColorAverage;
                    string x_variable = _chartPreferences.XAxis.Id;
                    string y_variable = _chartPreferences.YAxis.Id;

                    double x_value = data[x_variable];
                    double y_value = data[y_variable];

                    PointPairList points = new PointPairList(new double[] { x_value }, new double[] { y_value });
                    // The curve is found again by its label just below, so labels are expected to
                    // be unique on the pane.
                    gp.AddCurve(label, points, color, SymbolType.Diamond);
                    LineItem item = gp.CurveList[label] as LineItem;
                    item.Symbol.Fill = new Fill(color);
                    // The symbol grows by the line width so the marker stands out from curves of
                    // that width.
                    item.Symbol.Size += item.Line.Width;
                    item.Symbol.IsAntiAlias = true;
                }

            }
            catch {
                return;
            }

            graph.Invalidate();
        }

        /// <summary>
        /// Looks up the base variables for the row's tap combination and delegates to the overload
        /// above. The tap columns are read outside the try, so a bad tap value throws to the
        /// caller; DrawMaxI and DrawMaxIOverload both catch it.
        /// </summary>
        void DrawIPoint(CustomZedGraph graph, DataRow taps, double I, String label, Color color, bool narrow) {
            // Get row

            int furnaceTap = Convert.ToInt32(taps["FurnaceTap"]);
            int reactorTap = Convert.ToInt32(taps["ReactorTap"]);
            int substationTap = Convert.ToInt32(taps["SubstationTap"]);
            try {
                // Get R/X variables of the current Furnace/Reactor/Substation taps combination
                Dictionary<string, double> baseVars = PowerCurveService.GetTapsVariables(furnaceTap, reactorTap, substationTap);


                DrawIPoint(graph, taps, baseVars, I, label, color, narrow);

            }
            catch {

            }
        }

        void DrawRatedMVA(CustomZedGraph graph) {
            if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA")) {
                double curveMVA = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
                DrawMVACurve(graph, curveMVA, _preferences.IMaxCursorColor);
            }
        }

        void DrawRatedOverloadMVA(CustomZedGraph graph) {
            if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA") && ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedOverloadPct")) {
                double curveMVA = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
                double overloadPerc = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct");
                curveMVA += curveMVA * (overloadPerc / 100.0);
                DrawMVACurve(graph, curveMVA, _preferences.IMaxOverloadCursorColor);
            }
        }

        /// <summary>
        /// Draws one arc of radius MVA centred on the origin, behind the data curves and clipped to
        /// the chart. It uses points from 0° through 99°, 100 in all; angles past 90° give slightly
        /// negative x.
        /// </summary>
        void DrawMVACurve(CustomZedGraph graph, double MVA, Color color) {

            GraphPane gp = graph.GraphPane;
            List<PointD> pointsList = new List<PointD>();

            //MW => degrees / step
            double step = 1;
            for (double degree = 0; degree <= 99; degree += step) {
                PointD pt = new PointD(Math.Cos(2.0d * Math.PI * degree / 360.0) * (MVA), Math.Sin(2.0d * Math.PI * degree / 360.0) * (MVA));
                pointsList.Add(pt);
            }

            CurveObj curve = new CurveObj(pointsList.ToArray(), 0.5F);
            curve.Line.Color = color;
            curve.Line.IsAntiAlias = true;
            curve.IsClippedToChartRect = true;
            curve.Tension = 0.5f;
            curve.ZOrder = ZOrder.E_BehindCurves;
            gp.GraphObjList.Add(curve);

            pointsList.Clear();

            graph.Refresh();

        }

        /// <summary>
        /// Redraws the setpoint marker for the last actual taps; does nothing before SetActualTaps.
        /// </summary>
        public void DrawActualSP() {
            if(_actualTaps != null) {
                DrawActualSP(graph, _actualTaps);
            }
        }

        /// <summary>
        /// Places the "Actual SetPoint" diamond at the secondary current the regulator would draw.
        /// That current comes from the current setpoint and regulation mode for the actual taps.
        /// Any zero tap means no valid combination and the method returns without touching the old
        /// marker. Exceptions are swallowed.
        /// </summary>
        void DrawActualSP(CustomZedGraph graph, DataRow taps) {
            try
            {
                double Isec = 0; // Initial Padding
                string LABEL = "Actual SetPoint";
                // Get real regulation values
                double regularionSetpoint = ModelManager.Instance.GetDoubleValue("RegStatus.SetpointActual");
                int regulationMode = ModelManager.Instance.GetIntValue("RegStatus.RegulationMode");
                // Get taps
                int furnaceTap = Convert.ToInt32(taps["FurnaceTap"]);
                int reactorTap = Convert.ToInt32(taps["ReactorTap"]);
                int substationTap = Convert.ToInt32(taps["SubstationTap"]);

                if (furnaceTap == 0 || reactorTap == 0 || substationTap == 0) {
                    return;
                }

                // Remove last setpoint...
                var lastCurve = graph.GraphPane.CurveList[LABEL];
                if (lastCurve != null) {
                    graph.GraphPane.CurveList.Remove(lastCurve);
                }


                // Get R/X variables of the current Furnace/Reactor/Substation taps combination
                Dictionary<string, double> baseVars = PowerCurveService.GetTapsVariables(furnaceTap, reactorTap, substationTap);

                // Get Isc for the spectific regulation mode and setpoint, using taps variablesS
                if (baseVars != null && baseVars.Count > 0) {
                    Isec = PowerCurveService.GetIsecForRegulationSetpoint(regularionSetpoint, regulationMode, baseVars);

                    // narrow is false, so the setpoint is shown even when its PF lies outside the
                    // PF range.
                    DrawIPoint(graph, taps, baseVars, Isec, LABEL, _preferences.SetPointCursorColor, false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Redraws each enabled sample definition as a diamond scatter curve keyed "x, y". A stage
        /// suffix, "_" plus a phase short name from the model, is stripped from each name and its
        /// index picks the stage series. Names ending ":Sum", ":Avg" or ":GAvg" map to
        /// "ExpressionVariables.&lt;mapped&gt;:&lt;suffix&gt;" instead. A curve is shown only when
        /// both names resolve through PowerCurveService.SeriesName.
        /// </summary>
        void DrawSamples(CustomZedGraph graph, PowerCurvePreferencesModel.ChartPreferencesModel chartPref) {
            foreach (PowerCurvePreferencesModel.SamplesPreferencesModel model in chartPref.SamplesPrefs) {
                if (model.Enable == false) continue;
                bool isY2 = model.IsY2;
                string xSerieName = model.XAxis;
                string ySerieName = model.YAxis;
                string key = xSerieName + ", " + ySerieName;
                string yAxisName = isY2 ? chartPref.Y2Axis.Id : chartPref.YAxis.Id;
                // The old curve with this key is removed first, so repeated calls do not stack
                // copies.
                graph.RemoveCurve(key, ySerieName);

                string[] stages = new string[3];
                stages[0] = "_" + ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase1");
                stages[1] = "_" + ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase2");
                stages[2] = "_" + ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase3");

                // With no suffix found the index stays 0, the first stage's series.
                int startStage = 0;
                int endStage = 0;
                for (int i = 0; i < 3; i++) {
                    // Only the first matching suffix is stripped. If the phase-2 short name is
                    // "B", "MW_B" becomes "MW" with stage index 1.
                    if (xSerieName.Contains(stages[i])) {
                        xSerieName = xSerieName.Replace(stages[i], string.Empty);
                        startStage = i;
                        break;
                    }
                }

                for (int i = 0; i < 3; i++) {
                    if (ySerieName.Contains(stages[i])) {
                        ySerieName = ySerieName.Replace(stages[i], string.Empty);
                        endStage = i;
                        break;
                    }
                }

                string xSerieToUse = string.Empty;
                if (xSerieName.EndsWith(":Sum") || xSerieName.EndsWith(":Avg") || xSerieName.EndsWith(":GAvg")) {
                    // Stage suffixes were already removed, so "MW_B:Avg" arrives here as "MW:Avg"
                    // and splits into variable "MW" and suffix "Avg".
                    string[] parts = xSerieName.Split(':');
                    string variableName = parts[0];
                    string shot = parts[1];
                    if (PowerCurveService.SeriesName.ContainsKey(variableName)) {
                        xSerieToUse = PowerCurveService.SeriesName[variableName];
                        xSerieToUse = "ExpressionVariables." + xSerieToUse + ":" + shot;

                        AddSeriesToGraph(graph, xSerieToUse);
                    }
                }
                else {
                    if (PowerCurveService.SeriesName.ContainsKey(xSerieName)) {
                        xSerieToUse = PowerCurveService.SeriesName[xSerieName];
                        string[] variables = PowerCurveService.GetSeriesName(xSerieToUse);
                        // GetSeriesName returns per-stage series names; the index found above
                        // picks one, and the series is added to the graph before ShowCurve refers
                        // to it.
                        AddSeriesToGraph(graph, variables[startStage]);
                        xSerieToUse = variables[startStage];
                    }
                }
               
                string ySerieToUse = string.Empty;
                if (ySerieName.EndsWith(":Sum") || ySerieName.EndsWith(":Avg") || ySerieName.EndsWith(":GAvg")) {
                    string[] parts = ySerieName.Split(':');
                    string variableName = parts[0];
                    string shot = parts[1];
                    if (PowerCurveService.SeriesName.ContainsKey(variableName)) {
                        ySerieToUse = PowerCurveService.SeriesName[variableName];
                        ySerieToUse = "ExpressionVariables." + ySerieToUse + ":" + shot;

                        AddSeriesToGraph(graph, ySerieToUse);
                    }
                }
                else {
                    if (PowerCurveService.SeriesName.ContainsKey(ySerieName)) {
                        ySerieToUse = PowerCurveService.SeriesName[ySerieName];
                        string[] variables = PowerCurveService.GetSeriesName(ySerieToUse);
                        AddSeriesToGraph(graph,  variables[endStage]);
                        ySerieToUse = variables[endStage];
                    }
                }
                // Definitions whose names did not resolve are skipped without a message here;
                // AddSeriesToGraph logs names missing from the collection.
                if (!string.IsNullOrEmpty(xSerieToUse) && !string.IsNullOrEmpty(ySerieToUse)) {
                    graph.ShowCurve(key, xSerieToUse, ySerieToUse, yAxisName, model.Color, ChartSerieProperties.CreateScatter(SymbolType.Diamond, 5));
                }
            }
            // Recomputes the axis scales once, after all sample curves are in place.
            graph.MasterPane.AxisChange();
        }


        /**
         * Tap Cursor Data
         */

        
        public void SetActualTaps(int furnaceTap, int reactorTap, int substationTap) {
            // Stores the live taps, copies them into a row with the taps-combination schema and
            // redraws the setpoint marker at once.
            _actualFurnaceTap = furnaceTap;
            _actualReactorTap = reactorTap;
            _actualSubstationTap = substationTap;

            DataTable table = PowerCurveService.GetTapsCombinationTable();
            // NewRow gives a row with the table's columns without adding it to the table, so the
            // table stays unchanged.
            _actualTaps = table.NewRow();
            _actualTaps["Enable"] = true;
            _actualTaps["FurnaceTap"] = _actualFurnaceTap;
            _actualTaps["ReactorTap"] = _actualReactorTap;
            _actualTaps["SubstationTap"] = _actualSubstationTap;

            DrawActualSP(graph, _actualTaps);
        }

        /// <summary>
        /// Stores the cursor data and redraws the cursor on Y and, when shown, on Y2. It does not
        /// raise UserCursorChanged; only a drag in MouseMove does.
        /// </summary>
        public void SetUserCursorData(Dictionary<string, double> userCursorData) {
            _userCursorData = userCursorData;

            PowerCurvePreferencesModel.AxisPreferencesModel xAxis = _chartPreferences.XAxis;
            PowerCurvePreferencesModel.AxisPreferencesModel yAxis = _chartPreferences.YAxis;
            PowerCurvePreferencesModel.AxisPreferencesModel y2Axis = _chartPreferences.Y2Axis;
            bool displayY2Axis = y2Axis != null && y2Axis.Enable && y2Axis.Id != Resources.None;

            DrawUserCursor(graph, xAxis.Id, yAxis.Id);
            if (displayY2Axis) {
                DrawUserCursor(graph, xAxis.Id, y2Axis.Id);
            }
        }

        /// <summary>
        /// Rebuilds the PF slope table from the current preferences. With MVAR on X and MW on Y, a
        /// line of power factor PF has slope P/Q = PF / sqrt(1 - PF²). For a range 0.70..0.95 step
        /// 0.05 the keys are 70, 75 … 95, and key 80 gives 0.8 / 0.6 = 1.333. At PF 1.00 the
        /// denominator is zero and the slope is positive infinity. The step must scale to at least
        /// 1, or the loop never advances.
        /// </summary>
        void RestorePFSlopes() {
            // Clearing first lets Add run again without duplicate-key errors.
            _slope.Clear();
            int start = Convert.ToInt32(_preferences.PFStart * 100);
            int stop = Convert.ToInt32(_preferences.PFStop * 100);
            int step = Convert.ToInt32(_preferences.PFStep * 100);

            for (int i = start; i <= stop; i += step) {
                double power_factor = i / 100.0;
                double slope = power_factor / Math.Sqrt(1.0 - power_factor * power_factor);
                _slope.Add(i, slope);
            }
        }

        /// <summary>
        /// Adds named series from _seriesCollection to the graph. Empty names are skipped, and
        /// names not in the collection are logged as errors rather than thrown.
        /// </summary>
        void AddSeriesToGraph(CustomZedGraph graph, params string[] seriesName) {
            foreach (string serie in seriesName) {
                if (string.IsNullOrEmpty(serie)) {
                    continue;
                }
                if (_seriesCollection.Contains(serie)) {
                    Serie auxSerie = _seriesCollection[serie];
                    graph.AddSerie(auxSerie);
                }
                else {
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.Util", "'" + serie + "' do not exist in the series collection");
                }
            }
        }

        /// <summary>
        /// Return the variable available to be Row/Column filter
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        Dictionary<string, double> GetUserCursorData(PointPair pt, int furnaceTap, int reactorTap, int substationTap) {

            // The point's X is taken as MVAR and its Y as MW, whatever ids the chart axes carry.
            double MVAR = pt.X;
            double MW = pt.Y;

            return GetUserCursorData(MVAR, MW, furnaceTap, reactorTap, substationTap);
        }

        /// <summary>
        /// Return the variable available to be Row/Column filter
        /// </summary>
        /// <param name="MVAR"></param>
        /// <param name="MW"></param>
        /// <returns></returns>
        Dictionary<string, double> GetUserCursorData(double MVAR, double MW, int furnaceTap, int reactorTap, int substationTap) {
            // Derives the secondary current from the MVAR value for the given taps, then fills all
            // power-curve variables at that current. Whatever Calculate leaves unset stays NaN.
            // The result always holds one key per variable, so DrawUserCursor sees a non-empty
            // dictionary.
            Dictionary<string, double> data = new Dictionary<string, double>();

            Dictionary<string, double> baseVars = PowerCurveService.GetTapsVariables(furnaceTap, reactorTap, substationTap);
            double Isc = PowerCurveService.GetIsecFromMVAR(baseVars, MVAR);

            foreach (PowerCurveVariable variable in PowerCurveService.Variables) {
                data.Add(variable.Name, double.NaN);
            }

            PowerCurveService.Calculate(baseVars, Isc, ref data);

            return data;
        }

        #endregion


        #region Events
        /// <summary>
        /// When chart is invalidated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InnerZedGraph_Invalidated(object sender, InvalidateEventArgs e) {
            // Labels are redrawn on every invalidate so they stay on the chart edges after zoom or
            // pan; this happens only for axes titled exactly "MVAR" and "MW".
            if (!this.DesignMode) {
                ZedGraphControl graph = sender as ZedGraphControl;
                if (graph.GraphPane.XAxis.Title.Text == "MVAR" && graph.GraphPane.YAxis.Title.Text == "MW") {
                    DrawPFLabels(graph.GraphPane);
                }
            }
        }

        /// <summary>
        /// When left Mouse Button is down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        bool _graphCursor_MouseDown(CustomZedGraph graph, MouseEventArgs e)
        {
            // Starts a cursor drag when the press is near a point of a user-cursor curve on the
            // primary Y axis. It saves the press position, the point's value and the press
            // position in data units, and returns true. Every other press returns false.
            if (_cursorPt != null)
            {
                if (_preferences.UserCursor)
                {
                    GraphPane gPane = graph.GraphPane;
                    System.Drawing.PointF mousePt = new System.Drawing.PointF(e.X, e.Y);
                    if (graph.GraphPane.XAxis.Title.Text == "MVAR" && graph.GraphPane.YAxis.Title.Text == "MW")
                    {
                        //just works if mouse is near the Cursor
                        try
                        {
                            foreach (CurveItem curve in gPane.CurveList)
                            {
                                // FindNearestPoint writes the curve and index into the drag
                                // fields, which MouseMove later writes through.
                                if (curve.Label.Text.StartsWith(UserCursorName) && gPane.FindNearestPoint(mousePt, curve, out dragCurve, out dragIndex))
                                {
                                    if (dragCurve.Points is PointPairList && dragCurve.YAxisIndex == 0)
                                    {
                                        // Save the mouse location, and the current range
                                        startPt = mousePt;
                                        startPair = dragCurve.Points[dragIndex];
                                        isDragPoint = true;
                                        gPane.ReverseTransform(mousePt, out startX, out startY);
                                        return true;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// When Mouse is moving
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        bool _graphCursor_MouseMove(CustomZedGraph graph, MouseEventArgs e)
        {
            // While dragging, moves the cursor by the mouse delta in data units, then snaps it to
            // the nearest point on a taps curve on the cursor's own Y axis. It then recalculates
            // the cursor data from that curve's taps, raises UserCursorChanged and refreshes. When
            // not dragging, it shows a hand over a cursor point and the default pointer elsewhere.
            if (_cursorPt != null)
            {
                if (_preferences.UserCursor)
                {
                    GraphPane gPane = graph.GraphPane;
                    System.Drawing.PointF mousePt = new System.Drawing.PointF(e.X, e.Y);

                    if (graph.GraphPane.XAxis.Title.Text == "MVAR" && graph.GraphPane.YAxis.Title.Text == "MW")
                    {
                        PowerCurvePreferencesModel.AxisPreferencesModel xAxis = _chartPreferences.XAxis;
                        PowerCurvePreferencesModel.AxisPreferencesModel yAxis = _chartPreferences.YAxis;
                        PowerCurvePreferencesModel.AxisPreferencesModel y2Axis = _chartPreferences.Y2Axis;
                        bool displayY2Axis = y2Axis != null && y2Axis.Enable && y2Axis.Id != Resources.None;

                        try
                        {
                            if (isDragPoint)
                            {
                                double x, y;
                                gPane.ReverseTransform(mousePt, out x, out y);

                                // Start value plus the mouse movement in data units; it is
                                // replaced below when a nearby taps curve point is found.
                                PointPair newPt = new PointPair(startPair.X + x - startX, startPair.Y + y - startY);
                                Predicate<CurveItem> predicate = item =>
                                {

                                    // Because the alternation covers the whole pattern, a label
                                    // matches if it starts with "[" and three comma-separated
                                    // digit runs, or contains two comma-separated digit runs
                                    // followed by "]".
                                    return Regex.IsMatch(item.Label.Text, @"^\[(\d*,\d*,\d*)|(\d*,\d*)\]");
                                };
                                List<CurveItem> tapsCurveList = gPane.CurveList.FindAll(predicate);
                                CurveList list = new CurveList();
                                list.AddRange(tapsCurveList);
                                CurveItem curve;
                                int index;
                                // Only taps curves are searched, so the cursor cannot snap to
                                // markers, samples or itself.
                                if (gPane.FindNearestPoint(mousePt, list, out curve, out index))
                                {
                                    if (curve.Points is CustomPointPairList && curve.YAxisIndex == 0)
                                    {
                                        try
                                        {
                                            Axis axis = curve.GetYAxis(gPane);
                                            object axisCursor = (this.dragCurve.IsY2Axis) ? gPane.Y2Axis : gPane.YAxis;
                                            // A snap target on a different Y axis from the cursor
                                            // ends the move without changing anything.
                                            if (axis != axisCursor)
                                            {
                                                return true;
                                            }
                                            // The cursor takes the curve's own sample values, so
                                            // it always sits exactly on a power curve.
                                            newPt.X = curve[index].X;
                                            newPt.Y = curve[index].Y;
                                            (dragCurve.Points as PointPairList)[dragIndex] = newPt;

                                            string res = curve.Label.Text;
                                            // A label such as "[5,2,3] MW" splits into "", "5",
                                            // "2", "3", " MW", so entries 1 to 3 are the furnace,
                                            // reactor and substation taps.
                                            string[] s = res.Split(new char[] { '[', ',', ']' });
                                            Dictionary<string, double> userCursorData = GetUserCursorData(newPt, Convert.ToInt32(s[1]), Convert.ToInt32(s[2]), Convert.ToInt32(s[3]));

                                            SetUserCursorData(userCursorData);
                                            if (UserCursorChanged != null)
                                                UserCursorChanged(this, userCursorData, Convert.ToInt32(s[1]), Convert.ToInt32(s[2]), Convert.ToInt32(s[3]));
                                            // Keeps the stored cursor point in step with the curve
                                            // point just moved.
                                            _cursorPt = newPt;
                                            graph.Cursor = System.Windows.Forms.Cursors.Hand;

                                            graph.Refresh();
                                            return true;
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Hover only: no point is moved, the pointer just shows whether a
                                // press here would start a drag.
                                foreach (CurveItem curve in gPane.CurveList)
                                {
                                    if (curve.Label.Text.StartsWith(UserCursorName))
                                    {
                                        if (gPane.FindNearestPoint(mousePt, curve, out this.dragCurve, out this.dragIndex))
                                        {
                                            graph.Cursor = System.Windows.Forms.Cursors.Hand;
                                            return true;
                                        }
                                        else
                                        {
                                            graph.Cursor = System.Windows.Forms.Cursors.Default;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// When Mouse buttom is up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        bool _graphCursor_MouseUp(CustomZedGraph sender, MouseEventArgs e) {
            // Ends a drag started by MouseDown and returns true; returns false when no drag was
            // active.
            if (_cursorPt != null) {
                if (_preferences.UserCursor) {
                    if (isDragPoint) {
                        this.isDragPoint = false;
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Adds a "show taps data" item to the context menu when the right-click is near a curve
        /// point. The curve's tag must be three comma-separated, optionally negative, integers such
        /// as "5,2,3" or "-1,2,3". The tag is copied onto the menu item for item_Click.
        /// </summary>
        private void graph_ContextMenuEvent(ZedGraphControl sender, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraphControl.ContextMenuObjectState objState) {
            GraphPane gPane = graph.MasterPane.FindPane(mousePt);
            if (gPane != null) {
                if (gPane.Rect.Contains(gPane.MousePt)) {
                    CurveItem curve;
                    int index;
                    // Searches all curves on the pane under the mouse for the nearest point.
                    if (gPane.FindNearestPoint(gPane.MousePt, out curve, out index)) {
                        if (curve.Tag != null) {
                            string tag = curve.Tag.ToString();
                            if (Regex.IsMatch(tag, @"^(\d|-\d)*?,(\d|-\d)*?,(\d|-\d)*?$")) {
                                var item = new ToolStripMenuItem();
                                item.Name = "ShowTapCombinationData";
                                item.Tag = tag;
                                item.Text = Messages.ShowTapCombinationData;
                                item.Click += item_Click;
                                menuStrip.Items.Add(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first taps row whose three tap columns, compared as text, equal the tag's
        /// parts and opens the data viewer with that row and its InnerData. Nothing opens when the
        /// tag has fewer than three parts or no row matches.
        /// </summary>
        void item_Click(object sender, EventArgs arg) {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null && item.Tag != null) {
                string[] ids = item.Tag.ToString().Split(',');
                DataRow row = null;
                if (ids.Length >= 3) {
                    foreach (DataRow r in _selectedTaps.Tables["TapsCombination"].Rows) {
                        if (r["FurnaceTap"].ToString().Equals(ids[0]) && r["ReactorTap"].ToString().Equals(ids[1]) && r["SubstationTap"].ToString().Equals(ids[2])) {
                            row = r;
                            break;
                        }
                    }
                    if (row != null) {
                        PowerCurveDataViewer.Show(row, (DataSet)row["InnerData"]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Signature of UserCursorChanged: the sender, the cursor's variable values, and the furnace,
    /// reactor and substation taps of the curve the cursor snapped to.
    /// </summary>
    public delegate void UserCursorHandler(object sender, Dictionary<string, double> userCursorData, int furnaceTap, int reactorTap, int substationTap);
}
