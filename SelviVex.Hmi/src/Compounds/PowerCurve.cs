/*
 * Hosts a set of up to four ZedGraph power-curve charts, plus a grid of furnace/reactor/substation
 * tap combinations that picks which combinations' data gets plotted. The constructor maps short
 * variable names to sample-series paths, marks which series are per-phase, and assigns aggregation
 * functions. It then loads the actual taps and preferences and hooks ItemAdded on every live
 * sample series. Load builds the four graph panels and fills the tap and chart-count combos before
 * attaching their change handlers, subscribes the data holders, and restores tap combinations and
 * preferences. Checking grid rows adds or removes entries in _powerCurvesMap and redraws the
 * charts, and any tap-filter change reloads the whole combination table. On an MVAR-versus-MW
 * chart, the mouse handlers let the user drag a cursor point that snaps to the nearest sample.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;

namespace SelviVex.Hmi.Compounds
{
    public partial class PowerCurve : UserControl, IView
    {
        #region Constant

        private static readonly string SamplesCurveName = "Samples: ";
        /// <summary>
        /// Label prefix that marks user-cursor curves; the mouse handlers find those curves with
        /// StartsWith on this prefix.
        /// </summary>
        private static readonly string UserCursorName = "UserCursor: ";

        #endregion Constant

        #region Fields

        /// <summary>
        /// Each tap list starts with the single Resources.All entry until real taps are loaded.
        /// </summary>
        private string[] _furnaceTaps = new string[] { Resources.All };
        private string[] _reactorTaps = new string[] { Resources.All };
        private string[] _substationTaps = new string[] { Resources.All };
        /// <summary>
        /// Keyed by DataRow of the TapsCombination table, which compares by reference. Rows rebuilt
        /// by a reload are therefore new keys, which is why btnReload_Click carries enabled flags
        /// across by tap string instead. Entries are added through MapTapsPowerCurve when a row is
        /// enabled and removed when it is unchecked.
        /// </summary>
        private Dictionary<DataRow, DataSet> _powerCurvesMap = new Dictionary<DataRow, DataSet>();

        private List<string> _diagnostics = new List<string>();
        /// <summary>
        /// Graph panels by chart number; Load fills keys 1 to 4.
        /// </summary>
        private Dictionary<int, Panel> _graphsMap = new Dictionary<int, Panel>(4);
        private Dictionary<double, double> _slope = new Dictionary<double, double>();
        private double MinTotalPower = 0;
        private double MaxTotalPower = 150;
        private int _numGraphs = 1;
        private string _onScreen = "1";
        private PowerCurvePreferencesModel _preferences;

        //Indexes of tap combination
        private DataRow _actualTaps;
        /// <summary>
        /// Actual tap positions, read from ModelManager once in the constructor.
        /// </summary>
        private int _actualFurnaceTap;
        private int _actualReactorTap;
        private int _actualSubstationTap;
        /// <summary>
        /// Short variable names; fourteen of the fifteen are also keys of _seriesName.
        /// </summary>
        private string[] _variables = new string[] { "Isec", "Z_tot", "R_tot", "R_sec", "MVAR", "MW",
            "MVA", "PF", "Zsec", "Ysec", "Vsec", "Parc", "Varc", "Larc", "RWI" };

        /// <summary>
        /// Short variable name to sample-series path; paths starting with "!" are calculated values
        /// rather than live series.
        /// </summary>
        private Dictionary<string, string> _seriesName = new Dictionary<string, string>();
        /// <summary>
        /// Series path to a per-phase flag; true means the live series exist as path plus suffix 1,
        /// 2 and 3.
        /// </summary>
        private Dictionary<string, bool> _treePhaseSeries = new Dictionary<string, bool>();
        /// <summary>
        /// Series path to aggregation function name; an empty string means none.
        /// </summary>
        private Dictionary<string, string> _seriesAggrFunc = new Dictionary<string, string>();
        private SerieCollection _seriesCollection = new SerieCollection();

        private object _syncObject = new object();

        /// <summary>
        /// Chart in graph panel 1, and the only graph that gets the user-cursor mouse handlers.
        /// </summary>
        private CustomZedGraph _masterGraph;
        /// <summary>
        /// Current user-cursor point; each mouse handler does nothing while it is null. A completed
        /// snap in MouseMove replaces it.
        /// </summary>
        private PointPair _cursorPt;
        /// <summary>
        /// Screen point where the current drag began.
        /// </summary>
        private PointF startPt;
        /// <summary>
        /// Graph coordinates of the drag start, so MouseMove can offset the dragged point by the
        /// pointer's movement.
        /// </summary>
        private double startX;
        private double startY;
        /// <summary>
        /// True between a MouseDown that grabs a user-cursor point and the next MouseUp.
        /// </summary>
        private bool isDragPoint;
        /// <summary>
        /// Curve and point index being dragged, filled by FindNearestPoint in MouseDown or
        /// MouseMove.
        /// </summary>
        private CurveItem dragCurve;
        private int dragIndex;
        /// <summary>
        /// Value of the dragged point when the drag started.
        /// </summary>
        private PointPair startPair;
        private bool _active;
        private Dictionary<string, double> _userCursorData = new Dictionary<string, double>();
        private Color _userCursorColor = Color.Red;
        private DateTime _activeStamp = DateTime.Now;

        #endregion Fields

        #region Controls

        private System.ComponentModel.IContainer components;
        private CustomGroupBox mainGroupBox;
        private Panel pnlPowerCurvesTaps;
        private CustomLabel lblSubstationTapHeader;
        private CustomLabel lblReactorTapHeader;
        private CustomLabel lblFurnaceTapHeader;
        private CustomLabel lblData;
        private DataGridView dgTaps;
        private CustomLabel customLabel2;
        private Panel pnlPreferences;
        private System.Windows.Forms.Label label2;
        private Panel pnlCursorValues;
        private NumericDisplay dplyMVAR;
        private CustomLabel customLabel3;
        private NumericDisplay dplyMW;
        private CustomLabel customLabel4;
        private CustomButton btnChart1Preferences;
        private CustomButton btnChart4Preferences;
        private CustomButton btnChart3Preferences;
        private CustomButton btnChart2Preferences;
        private ComboBox cmbSubstTap;
        private ComboBox cmbReactorTap;
        private ComboBox cmbFurnaceTap;
        private Panel pnlControl;
        private CustomButton btnSave;
        private CustomButton btnRestore;
        private NumericDisplay dplyMVA;
        private CustomLabel customLabel5;
        private NumericDisplay dplyParc;
        private CustomLabel customLabel11;
        private NumericDisplay dplyVsec;
        private CustomLabel customLabel10;
        private NumericDisplay dplyRsec;
        private CustomLabel customLabel9;
        private NumericDisplay dplyZsec;
        private CustomLabel customLabel8;
        private NumericDisplay dplyRWI;
        private CustomLabel customLabel7;
        private NumericDisplay dplyPF;
        private CustomLabel customLabel6;
        private NumericDisplay dplyLarc;
        private CustomLabel customLabel13;
        private NumericDisplay dplyVarc;
        private CustomLabel customLabel12;
        private CustomButton btnReload;
        private DataGridViewCheckBoxColumn Enable;
        private DataGridViewTextBoxColumn Furnace;
        private DataGridViewTextBoxColumn Reactor;
        private DataGridViewTextBoxColumn Subst;
        private DataGridViewButtonColumn Data;
        private TableLayoutPanel masterPanel;
        private GroupBox groupBox1;
        private ColorDialog colorDialog;
        private CustomLabel customLabel15;
        private NumericDisplay dplyIsec;
        private CustomLabel customLabel14;
        private StringDisplay dplyTaps;
        private System.Windows.Forms.Label label4;
        private CustomCheckBox ckbTaps;
        private CustomButton btnGeneralPreferences;
        private ArrowButton btnGoForward;
        private ArrowButton btnGoBack;
        private ComboBox cmbCharts;
        private System.Windows.Forms.Label lblOnScreen;
        private DataHolder dhElectricalSystem;
        private DataHolder dhActualFurnaceTap;
        private DataHolder dhActualReactorTap;
        private DataHolder dhActualSubstationTap;
        private WorkingStateControl workingStateControl;
        private DataHolder dhSetpointActual;
        private DataHolder dhRegMode;
        private DataHolder dhReactorTapChanger;
        private SplitContainer splitContainer;
        private TextBox txtDiagnostics;

        #endregion Controls

        #region Ctor

        /// <summary>
        /// Constructor
        /// </summary>
        public PowerCurve()
        {
            // The maps and subscriptions below are built only outside the designer.
            InitializeComponent();
            if (!this.DesignMode)
            {
                //create variables-series names correspondance
                _seriesName.Add("Isec", "IOFrame.Current");
                // Short names become series paths, e.g. "MW" resolves to "IOFrame.MWTot". The two
                // "!" paths are skipped by the subscription loop below.
                _seriesName.Add("Z_tot", "!CalculateZ_tot");
                _seriesName.Add("R_tot", "!CalculateR_tot");
                _seriesName.Add("R_sec", "IOFrame.R");
                _seriesName.Add("MVAR", "IOFrame.MVARTot");
                _seriesName.Add("MW", "IOFrame.MWTot");
                _seriesName.Add("MVA", "IOFrame.MVATot");
                _seriesName.Add("PF", "IOFrame.TotPF");
                _seriesName.Add("Zsec", "IOFrame.Z");
                _seriesName.Add("Ysec", "IOFrame.Y");
                _seriesName.Add("Parc", "IOFrame.ArcMeanPower");
                _seriesName.Add("Varc", "IOFrame.ArcVoltage");
                _seriesName.Add("Larc", "IOFrame.L");
                _seriesName.Add("RWI", "IOFrame.RWI");
                //create tree phase series to send to model manager
                _treePhaseSeries.Add("IOFrame.Current", true);
                _treePhaseSeries.Add("!CalculateZ_tot", false);
                _treePhaseSeries.Add("!CalculateR_tot", false);
                _treePhaseSeries.Add("IOFrame.Z", true);
                _treePhaseSeries.Add("IOFrame.R", true);
                _treePhaseSeries.Add("IOFrame.MVARTot", false);
                _treePhaseSeries.Add("IOFrame.MWTot", false);
                _treePhaseSeries.Add("IOFrame.MVATot", false);
                _treePhaseSeries.Add("IOFrame.TotPF", false);
                _treePhaseSeries.Add("IOFrame.Y", true);
                _treePhaseSeries.Add("IOFrame.ArcMeanPower", true);
                _treePhaseSeries.Add("IOFrame.ArcVoltage", true);
                _treePhaseSeries.Add("IOFrame.L", true);
                _treePhaseSeries.Add("IOFrame.RWI", true);
                //create an aggregation function for "Isec", "Z" and "Y" and "Parc""
                //since these series are going to be obtained for three
                //phases, and phase is excluded.
                //Series with aggregation functions yield only three samples
                //per sampling period.
                _seriesAggrFunc.Add("IOFrame.Current", "Avg");
                // Totals and calculated values get an empty function. ArcMeanPower is the one
                // per-phase series summed rather than averaged.
                _seriesAggrFunc.Add("!CalculateZ_tot", "");
                _seriesAggrFunc.Add("!CalculateR_tot", "");
                _seriesAggrFunc.Add("IOFrame.Z", "Avg");
                _seriesAggrFunc.Add("IOFrame.R", "Avg");
                _seriesAggrFunc.Add("IOFrame.MVARTot", "");
                _seriesAggrFunc.Add("IOFrame.MWTot", "");
                _seriesAggrFunc.Add("IOFrame.MVATot", "");
                _seriesAggrFunc.Add("IOFrame.TotPF", "");
                _seriesAggrFunc.Add("IOFrame.Y", "Avg");
                _seriesAggrFunc.Add("IOFrame.ArcMeanPower", "Sum");
                _seriesAggrFunc.Add("IOFrame.ArcVoltage", "Avg");
                _seriesAggrFunc.Add("IOFrame.L", "Avg");
                _seriesAggrFunc.Add("IOFrame.RWI", "Avg");

                //
                //Load initial preferences
                //
                _actualFurnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
                _actualReactorTap = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");
                _actualSubstationTap = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");

                // A null load falls back to Default. The indexer returns null for a missing chart
                // number, and any missing slot 2 to 4 is filled with chart 1's preferences, so all
                // four charts have an entry.
                _preferences = PowerCurvePreferencesModel.Load();
                if (_preferences == null)
                    _preferences = PowerCurvePreferencesModel.Default;
                if (_preferences[2] == null)
                    _preferences.Add(2, _preferences[1]);
                if (_preferences[3] == null)
                    _preferences.Add(3, _preferences[1]);
                if (_preferences[4] == null)
                    _preferences.Add(4, _preferences[1]);
                // Slopes are restored before ResetSamplesSeries.
                RestorePFSlopes();

                ResetSamplesSeries();

                //register to data change only the master power curve
                foreach (string key in _treePhaseSeries.Keys)
                {
                    // Calculated "!" paths have no live series, so they get no ItemAdded handler.
                    if (!key.StartsWith("!"))
                    {
                        if (_treePhaseSeries[key])
                        {
                            // A per-phase path subscribes once per phase, e.g. IOFrame.Current1 to
                            // IOFrame.Current3. The eight per-phase paths give 24 subscriptions,
                            // and the four totals add 4 more, for 28 in all.
                            for (int i = 1; i <= 3; i++)
                            {
                                string phaseKey = key + i;
                                SerieCollection.Instance[phaseKey].ItemAdded += new EventHandler(PowerCurve_ItemAdded);
                            }
                        }
                        else
                        {
                            SerieCollection.Instance[key].ItemAdded += new EventHandler(PowerCurve_ItemAdded);
                        }
                    }
                }// eof key
            }
        }

        #endregion Ctor

        #region Event Handlers

        /// <summary>
        /// Called when the view is loaded
        /// </summary>
        /// <param name="sender">The view control</param>
        /// <param name="e">The event arguments</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Don't want app host stopped")]
        private void PowerCurve_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Graphs fill the 2x2 table by (column, row): chart 1 at (0,0), 2 at (0,1), 3 at
                // (1,0) and 4 at (1,1).
                Panel graphPanel1 = CreateGraphPanel(1);
                masterPanel.Controls.Add(graphPanel1, 0, 0);
                _graphsMap.Add(1, graphPanel1);

                // The first child of panel 1 becomes the master graph, which receives the cursor
                // mouse handlers below.
                _masterGraph = ((graphPanel1.Controls[0]) as CustomZedGraph);
                Panel graphPanel2 = CreateGraphPanel(2);
                masterPanel.Controls.Add(graphPanel2, 0, 1);
                _graphsMap.Add(2, graphPanel2);

                Panel graphPanel3 = CreateGraphPanel(3);
                masterPanel.Controls.Add(graphPanel3, 1, 0);
                _graphsMap.Add(3, graphPanel3);

                Panel graphPanel4 = CreateGraphPanel(4);
                masterPanel.Controls.Add(graphPanel4, 1, 1);
                _graphsMap.Add(4, graphPanel4);

                // Combos are filled and set to index 0 before their SelectedIndexChanged handlers
                // are attached, so these initial selections do not fire a reload.
                LoadTaps(this.cmbFurnaceTap);
                this.cmbFurnaceTap.SelectedIndex = 0;
                LoadTaps(this.cmbReactorTap);
                this.cmbReactorTap.SelectedIndex = 0;
                LoadTaps(this.cmbSubstTap);
                this.cmbSubstTap.SelectedIndex = 0;
                // Chart counts offered are 1, 2 and 4.
                this.cmbCharts.Items.AddRange(new string[] { "1", "2", "4" });
                this.cmbCharts.SelectedIndex = 0;

                // The reactor tap column is shown or hidden from the reactor tap changer's current
                // boolean value.
                bool showReactorTaps = ModelManager.Instance.GetBoolValue(this.dhReactorTapChanger.DataSourcePath);
                ShowReactorTaps(showReactorTaps);

                ModelManager.Instance.Subscribe(this.dhElectricalSystem);
                ModelManager.Instance.Subscribe(this.dhActualFurnaceTap);
                ModelManager.Instance.Subscribe(this.dhActualReactorTap);
                ModelManager.Instance.Subscribe(this.dhActualSubstationTap);
                ModelManager.Instance.Subscribe(this.dhSetpointActual);
                ModelManager.Instance.Subscribe(this.dhRegMode);
                ModelManager.Instance.Subscribe(this.dhReactorTapChanger);

                //Event handlers
                this.cmbFurnaceTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                this.cmbReactorTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                this.cmbSubstTap.SelectedIndexChanged += new EventHandler(cmbTap_SelectedIndexChanged);
                this.cmbCharts.SelectedIndexChanged += new EventHandler(cmbCharts_SelectedIndexChanged);
                this.dhElectricalSystem.ValueChanged += new EventHandler(dhElectricalSystem_ValueChanged);
                // Only the master graph gets drag handling; the other three charts have no cursor
                // handlers.
                _masterGraph.MouseDownEvent += new CustomZedGraph.CustomZedMouseEventHandler(_graphCursor_MouseDown);
                _masterGraph.MouseMoveEvent += new CustomZedGraph.CustomZedMouseEventHandler(_graphCursor_MouseMove);
                _masterGraph.MouseUpEvent += new CustomZedGraph.CustomZedMouseEventHandler(_graphCursor_MouseUp);

                // Tap combinations are built and preferences restored only after all four graph
                // panels exist.
                UpdateTapCombination();
                RestorePreferences();

                this.btnGoBack.Cursor =
                    this.btnGoForward.Cursor = Cursors.Hand;

                // The actual-tap, regulation-mode, setpoint and reactor-tap-changer handlers are
                // attached last, after the initial setup is complete.
                dhActualFurnaceTap.ValueChanged += new EventHandler(dhActualTap_ValueChanged);
                dhActualReactorTap.ValueChanged += new EventHandler(dhActualTap_ValueChanged);
                dhActualSubstationTap.ValueChanged += new EventHandler(dhActualTap_ValueChanged);

                dhRegMode.ValueChanged += new EventHandler(dhRegMode_ValueChanged);
                dhSetpointActual.ValueChanged += new EventHandler(dhSetpointActual_ValueChanged);
                dhReactorTapChanger.ValueChanged += new EventHandler(dhReactorTapChanger_ValueChanged);
            }
        }
        #endregion Event Handlers

        #region Private
        #region Tap Cobmination //

        #region Event handlers

        /// <summary>
        /// Owner-draws a tap combo entry on a vertical SteelBlue-to-Navy gradient, with a white
        /// top/left edge and a SteelBlue bottom/right edge.
        /// </summary>
        private void cmbTap_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            e.DrawBackground();
            Rectangle rect = e.Bounds;
            Rectangle back = e.Bounds;
            using (LinearGradientBrush lbr = new LinearGradientBrush(back, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(lbr, back);
            }
            using (Pen pen = new Pen(Color.White, 1f))
            {
                e.Graphics.DrawLine(pen, back.X, back.Y, back.X, back.Bottom - 1);
                e.Graphics.DrawLine(pen, back.X, back.Y, back.Right - 1, back.Y);
                pen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pen, back.X + 1, back.Bottom - 1, back.Right - 1, back.Bottom - 1);
                e.Graphics.DrawLine(pen, back.Right - 1, back.Y + 1, back.Right - 1, back.Bottom - 1);
            }
            // A negative index has no item text, so only the background and edges are drawn.
            if (e.Index < 0)
                return;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            string text = (string)combo.Items[e.Index];
            // The shadow is drawn five times before the real text. Cumulative offsets from rect
            // are (0,1), (1,0), (1,1), (0,2) and (2,0), with the first two at alpha 50 and the
            // rest at alpha 20.
            Rectangle shadowText = rect;
            using (Brush lb = new SolidBrush(Color.FromArgb(50, Color.Black)))
            using (Brush db = new SolidBrush(Color.FromArgb(20, Color.Black)))
            {
                shadowText.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, lb, shadowText, format);
                shadowText.Offset(1, -1);
                e.Graphics.DrawString(text, e.Font, lb, shadowText, format);
                shadowText.Offset(0, 1);
                e.Graphics.DrawString(text, e.Font, db, shadowText, format);
                shadowText.Offset(-1, 1);
                e.Graphics.DrawString(text, e.Font, db, shadowText, format);
                shadowText.Offset(2, -2);
                e.Graphics.DrawString(text, e.Font, db, shadowText, format);
                using (Brush br = new SolidBrush(e.ForeColor))
                {
                    // The real text is drawn last, unshifted, in the item's fore colour, over the
                    // shadow.
                    e.Graphics.DrawString(text, e.Font, br, rect, format);
                }
                format.Dispose();
                e.DrawFocusRectangle();
            }
            return;
        }

        private void cmbTap_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tap filter change goes through the same path as the Reload button.
            PerformReloadClick();
        }

        /// <summary>
        /// Applies the header checkbox to every TapsCombination row: enabled rows are mapped to
        /// power-curve data and disabled rows are dropped from _powerCurvesMap.
        /// </summary>
        private void ckbTaps_CheckedChanged(object sender, EventArgs e)
        {
            ShowWorkingState(true);
            DataSet tcData = dgTaps.DataSource as DataSet;
            DataTable tcTable = tcData.Tables["TapsCombination"];

            foreach (DataRow row in tcTable.Rows)
            {
                bool value = ckbTaps.Checked;
                row["Enable"] = value;
                if (value)
                {
                    MapTapsPowerCurve(row);
                }
                else if (_powerCurvesMap.ContainsKey(row))
                {
                    _powerCurvesMap.Remove(row);
                }
            }
            // The new state is persisted before the grid is refreshed and the charts are redrawn.
            SaveTapCombinaionState(tcData);
            dgTaps.Refresh();
            UpdateCharts(true);
            ShowWorkingState(false);
        }

        private void dgTaps_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // the first column of our Data Grid View is our checkbox column
            //When the user clicks the checkbox cell once, the grid does not commit the edit (and the the CheckBoxCell's EditingFormattedValue remains unchanged)
            //until the cell loses focus. If you attempt a second click right away the grid tries to commit the edit before the checkbox has been toggled and an exception is raised.
            if (0 == dgTaps.CurrentCell.ColumnIndex &&
                 dgTaps.IsCurrentCellDirty)
            {
                // Committing here makes CellValueChanged fire on the click itself instead of on
                // focus loss.
                dgTaps.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Reacts only when the current cell is in the checkbox column. It mirrors the header
        /// checkbox, but for a single row.
        /// </summary>
        private void dgTaps_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // the first column of our Data Grid View is our checkbox column
            if (0 == dgTaps.CurrentCell.ColumnIndex)
            {
                ShowWorkingState(true);
                //user checkbox value
                bool value = (bool)dgTaps.CurrentCell.Value;
                //the row in which the user checkbox is
                int rowIndex = dgTaps.CurrentCell.RowIndex;

                DataSet tcData = dgTaps.DataSource as DataSet;
                // The grid row index is used directly as the table row index, so grid rows are
                // assumed to appear in table order.
                DataRow row = tcData.Tables["TapsCombination"].Rows[rowIndex];
                TapsString(row);

                if (value)
                {
                    MapTapsPowerCurve(row);
                }
                else if (_powerCurvesMap.ContainsKey(row))
                {
                    _powerCurvesMap.Remove(row);
                }

                SaveTapCombinaionState(dgTaps.DataSource as DataSet);
                UpdateCharts(true);
                ShowWorkingState(false);
            }
        }

        /// <summary>
        /// Clicking the Data button opens the viewer with that row's mapped data set. A row that is
        /// not enabled has no entry in _powerCurvesMap, so a message popup is shown instead.
        /// </summary>
        private void dgTaps_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //the fifth column is the button column
            if (4 == e.ColumnIndex)
            {
                DataSet tcData = dgTaps.DataSource as DataSet;
                DataRow row = tcData.Tables["TapsCombination"].Rows[e.RowIndex];
                if (_powerCurvesMap.ContainsKey(row))
                {
                    PowerCurveDataViewer.Show(row, _powerCurvesMap[row]);
                }
                else
                {
                    MessagePopup.Show(SelviVex.Hmi.Properties.Messages.NoAvailableData);
                    return;
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor only over the Data button column.
        /// </summary>
        private void dgTaps_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            //the fifth column is the button column
            if (4 == e.ColumnIndex)
            {
                dgTaps.Cursor = Cursors.Hand;
            }
            else
            {
                dgTaps.Cursor = Cursors.Default;
            }
        }

        private void dgTaps_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            //the fifth column is the button column
            if (4 == e.ColumnIndex)
            {
                dgTaps.Cursor = Cursors.Default;
            }
        }

        #endregion Event handlers

        /// <summary>
        /// Runs the reload on the UI thread. Off-thread callers queue it with BeginInvoke and
        /// return at once; UI-thread callers run it synchronously.
        /// </summary>
        private void PerformReloadClick()
        {
            MethodInvoker updateTaps = new MethodInvoker(() =>
            {
                btnReload_Click(this, EventArgs.Empty);
            });

            if (this.InvokeRequired)
            {
                this.BeginInvoke(updateTaps);
            }
            else
            {
                updateTaps();
            }
        }

        /// <summary>
        /// Rebuilds the tap combination table and charts while keeping the enabled flags of the
        /// rows that were mapped before the reload.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            ShowWorkingState(true);    //show the circle

            //Save the check box status for individual taps to not lost it
            Dictionary<string, bool> enabledCombinationMap = new Dictionary<string, bool>();
            // Flags are saved under TapsString keys, because the DataRow keys are discarded when
            // the table is rebuilt. Dictionary.Add throws if two mapped rows produce the same
            // string.
            foreach (DataRow oldRow in _powerCurvesMap.Keys)
            {
                string tcKey = TapsString(oldRow);
                bool enabled = Convert.ToBoolean(oldRow["Enable"]);
                enabledCombinationMap.Add(tcKey, enabled);
            }

            // Order matters. The map is cleared before the table is rebuilt, the persisted
            // checkbox state is restored next, and the in-session flags saved above are overlaid
            // last, so they win.
            _powerCurvesMap.Clear();
            ClearDiagnosticMessage();
            UpdateTapCombination();
            ResetSamplesSeries();

            //First restore the state of checkboxes
            RestoreTapCombinationState(dgTaps.DataSource as DataSet);

            //Second assign check boxes from saved combinations
            DataSet tcData = dgTaps.DataSource as DataSet;
            foreach (DataRow row in tcData.Tables["TapsCombination"].Rows)
            {
                foreach (KeyValuePair<string, bool> pair in enabledCombinationMap)
                {
                    bool enabled = pair.Value;
                    // A saved key is parsed only when its flag differs from the row's current
                    // value, since an equal flag would change nothing.
                    if (enabled != Convert.ToBoolean(row["Enable"]))
                    {
                        // Two parts mean furnace and substation, with the reactor taken as -1. For
                        // example, "5,2" matches furnace 5, reactor -1, substation 2, while
                        // "5,3,2" matches furnace 5, reactor 3, substation 2.
                        string[] taps = pair.Key.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        int furnace = Convert.ToInt32(taps[0]);
                        int reactor = -1;
                        int substation = -1;
                        if (taps.Length == 2)
                        {
                            substation = Convert.ToInt32(taps[1]);
                        }
                        else
                        {
                            reactor = Convert.ToInt32(taps[1]);
                            substation = Convert.ToInt32(taps[2]);
                        }
                        // The row takes the saved flag only when all three taps match.
                        if (furnace == Convert.ToInt32(row["FurnaceTap"]))
                            if (reactor == Convert.ToInt32(row["ReactorTap"]))
                                if (substation == Convert.ToInt32(row["SubstationTap"]))
                                {
                                    row["Enable"] = enabled;
                                }
                    }
                }
            }// eof for each

            ShowWorkingState(false);    //hide the circle

            // Charts are redrawn with false, unlike the true used by the checkbox handlers. A full
            // garbage collection is then forced after the old data sets are released.
            UpdateCharts(false);
            System.GC.Collect();
        }



        #endregion //Tap Cobmination //

        #region MVAR X MW ( plain chart ) Cursor Events

        /// <summary>
        /// Starts a drag when the press lands near a point of a user-cursor curve on the left Y
        /// axis of an MVAR-versus-MW chart. It returns true only when a drag begins.
        /// </summary>
        private bool _graphCursor_MouseDown(CustomZedGraph graph, MouseEventArgs e)
        {
            // Nothing happens until a cursor point exists and the user-cursor preference is on.
            if (_cursorPt != null && _preferences.UserCursor)
            {
                GraphPane pane = graph.GraphPane;
                PointF currentPt = new PointF(e.X, e.Y);
                //operate only on MVAR X MW
                if (graph.GraphPane.XAxis.Title.Text == "MVAR" &&
                    graph.GraphPane.YAxis.Title.Text == "MW")
                {
                    try
                    {
                        foreach (CurveItem cur in pane.CurveList)
                        {
                            //user cursor & left y axis
                            if (cur.Label.Text.StartsWith(UserCursorName) &&
                                pane.FindNearestPoint(currentPt, cur, out dragCurve, out dragIndex) &&
                                dragCurve.Points is PointPairList &&
                                dragCurve.YAxisIndex == 0)
                            {
                                startPt = currentPt;
                                startPair = dragCurve.Points[dragIndex];
                                isDragPoint = true;
                                // The start position is kept in graph coordinates so MouseMove can
                                // apply the pointer's movement as a delta.
                                pane.ReverseTransform(currentPt, out startX, out startY);
                                return true;
                            }
                        }
                    }
                    catch { }
                }
            }
            return false;
        }

        /// <summary>
        /// While dragging, snaps the user cursor to the sample point nearest the pointer and
        /// updates the displays. When not dragging, it only switches the mouse cursor to a hand
        /// over a user-cursor point.
        /// </summary>
        private bool _graphCursor_MouseMove(CustomZedGraph graph, MouseEventArgs e)
        {
            if (_cursorPt != null && _preferences.UserCursor)
            {
                GraphPane pane = graph.GraphPane;
                PointF currentPt = new PointF(e.X, e.Y);
                //operate only on MVAR X MW
                if (graph.GraphPane.XAxis.Title.Text == "MVAR" &&
                    graph.GraphPane.YAxis.Title.Text == "MW")
                {
                    try
                    {
                        if (isDragPoint)
                        {
                            double x, y;
                            // Delta example: a start pair of (10,40), start position (12,41) and
                            // pointer at (15,45) give (13,44). The snap below then overwrites both
                            // values.
                            pane.ReverseTransform(currentPt, out x, out y);
                            //Modify a copy
                            PointPair destPt = new PointPair(startPair.X + x - startX,
                                startPair.Y + y - startY);
                            CurveItem sourceCurve;
                            int sourceIndex;
                            // Only curves backed by CustomPointPairList on the first Y axis count
                            // as sample curves to snap to.
                            if (pane.FindNearestPoint(currentPt, out sourceCurve, out sourceIndex) && sourceCurve.Points is CustomPointPairList &&
                                sourceCurve.YAxisIndex == 0)
                            {   //test if source belongs to current graph
                                try
                                {
                                    object axis = sourceCurve.GetYAxis(pane);
                                    // A nearest sample on a different Y axis from the dragged
                                    // curve ends the move as handled, without changing the point.
                                    if (dragCurve.IsY2Axis ? axis != pane.Y2Axis : axis != pane.YAxis)
                                        return true;
                                    //copy X label and Y value from sourcCurve.Points
                                    destPt.X = sourceCurve[sourceIndex].X;
                                    destPt.Y = sourceCurve[sourceIndex].Y;
                                    //commit a new PointPair
                                    (dragCurve.Points as PointPairList)[dragIndex] = destPt;
                                    //retrieve taps from current source ([taps] Series #)
                                    string cLabel = sourceCurve.Label.Text;
                                    // Splitting a label such as "[5,3,2] Series 1" on '[', ',' and
                                    // ']' gives "", "5", "3", "2" and " Series 1", so tokens 1 to
                                    // 3 hold the three taps.
                                    string[] tokens = cLabel.Split(new char[] { '[', ',', ']' });
                                    UpdateCursorDisplays(destPt, Convert.ToInt32(tokens[1]),
                                        Convert.ToInt32(tokens[2]), Convert.ToInt32(tokens[3]));
                                    UpdateUserCursor(graph, dragCurve.Label.Text);
                                    //update reference for future use
                                    _cursorPt = destPt;
                                    graph.Cursor = Cursors.Hand;
                                    graph.Refresh();
                                    return true;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // Hover feedback only: a hand cursor over a user-cursor point, and the
                            // default cursor when a user-cursor curve has no point near the
                            // pointer.
                            foreach (CurveItem cur in pane.CurveList)
                            {
                                if (cur.Label.Text.StartsWith(UserCursorName))
                                {
                                    if (pane.FindNearestPoint(currentPt, cur, out dragCurve, out dragIndex))
                                    {
                                        graph.Cursor = Cursors.Hand;
                                        return true;
                                    }
                                    else
                                    {
                                        graph.Cursor = Cursors.Default;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            return false;
        }

        /// <summary>
        /// Ends a drag. It returns true only if a drag was in progress, so plain clicks fall
        /// through to the graph.
        /// </summary>
        private bool _graphCursor_MouseUp(CustomZedGraph sender, MouseEventArgs e)
        {
            if (_cursorPt != null && _preferences.UserCursor)
            {
                if (isDragPoint)
                {
                    isDragPoint = false;
                    return true;
                }
            }
            return false;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Persists the current preferences and tells the user through a popup whether saving
            // succeeded.
            if (PowerCurvePreferencesModel.Save(_preferences))
                MessagePopup.Show(SelviVex.Hmi.Properties.Messages.PreferencesSaved);
            else
                MessagePopup.Show(SelviVex.Hmi.Properties.Messages.PreferencesNotSaved);
        }
        #endregion Private
    }
}
