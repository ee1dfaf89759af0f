/*
 * Builds a dialog that shows one logged event and charts data around it. The constructors fill the
 * header displays (heat, type, phase, start, finish, duration) from an EventInfo and fill the
 * chart-type and click-action combos. The list-based constructor also records where the event sits
 * in a list, so the Load handler can show or hide the previous and next buttons. The Load handler
 * runs only at run time: it pairs colour swatches with checkboxes and radio buttons, and sets
 * visibility and formats by chart model type. It loads heat-sheet sub-keys for production plots,
 * hooks collapsible option group boxes, loads expression definitions and finally starts the update
 * timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Hmi.Compounds;
using ZedGraph;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Log viewer screen.
    /// </summary>
    public partial class EventLogViewer : Form
    {

        #region Constructors

        /// <summary>
        /// Creates a new instance of EventLogViewer.
        /// </summary>
        public EventLogViewer(EventInfo info, List<EventInfo> eventsList)
        {
            InitializeComponent();

            // event handlers
            this._bgwEssencialVars.DoWork += new DoWorkEventHandler(this._bgwEssencialVars_DoWork);
            // The background worker's work and completion handlers are attached once per
            // constructed form; each constructor does this separately.
            this._bgwEssencialVars.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._bgwEssencialVars_RunWorkerCompleted);

            GenerateMarkersPaths();

            _eventsList = eventsList;
            // IndexOf uses the list's equality for EventInfo, and gives -1 when info is not in the
            // list; the Load handler derives navigation button visibility from this index.
            _selectedIndex = eventsList.IndexOf(info);

            _info = info;

            // Every time marker (requested span, request stamp and on-screen window) starts at the
            // event start; they are all the same value until later code moves them.
            _timeSpanIni = _timeSpanEnd = _timeStampRequest = _timeInScreenStart = _timeInScreenEnd = _info.StartTime;

            dplyEventHeatId.Value = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix,
                                                                       ModelManager.Instance.HeatNumberDigits,
                                                                       info.HeatId);
            dplyEventHeat.Value = info.HeatId;
            // Description is trimmed before the emptiness test, so a description made only of
            // spaces falls back to the type name, while a non-blank one is shown untrimmed.
            if (!string.IsNullOrEmpty(_info.Description.Trim()))
            {
                dplyEventType.Value = _info.Description;
            }
            else
            {
                dplyEventType.Value = info.TypeName;
            }
            // The tooltip always carries the raw description, even when the display fell back to
            // the type name.
            toolTip1.SetToolTip(this.dplyEventType, _info.Description);

            // Only the three regulator phases set a phase label; any other phase value leaves
            // dplyEventPhase as the designer set it.
            switch (_info.Phase)
            {
                case RegulatorPhase.Phase1:
                    dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase1");
                    break;
                case RegulatorPhase.Phase2:
                    dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase2");
                    break;
                case RegulatorPhase.Phase3:
                    dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase3");
                    break;
            }

            string timeFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            dplyTimeStamp.Format = "MMM dd, yyyy " + timeFormat;
            // In this constructor the finish display reuses the full date-and-time format of the
            // start display.
            dplyTimeFinished.Format = dplyTimeStamp.Format;

            // Duration is end minus start; a negative span (end before start) shows an empty
            // duration instead of a negative number.
            TimeSpan duration = _info.EndTime.Subtract(_info.StartTime);
            dplyTimeStamp.Value = Util.ToLocalTime(_info.StartTime);
            dplyTimeFinished.Value = Util.ToLocalTime(_info.EndTime);
            if (duration.Ticks < 0)
            {
                dplyDuration.Value = "";
            }
            else if (duration.TotalHours >= 1.0)
            {
                dplyDuration.Value = string.Format("{0} hrs", Math.Round(duration.TotalHours, 1));
            }
            else if (duration.TotalMinutes >= 1.0)
            {
                dplyDuration.Value = string.Format("{0} min", Math.Round(duration.TotalMinutes, 1));
            }
            else if (duration.TotalSeconds >= 1.0)
            {
                dplyDuration.Value = string.Format("{0} sec", Math.Round(duration.TotalSeconds, 1));
            }
            else
            {
                dplyDuration.Value = string.Format("{0} ms", Math.Round(duration.TotalMilliseconds, 1));
            }

            graphEvent.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            // The wave-log override of _chartModelType comes later in this constructor, so this
            // test sees the field's value from before that change.
            if (_chartModelType == ChartModelType.ProductionConditionPlot)
            {
                graphEvent.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "\n" + DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            }

            // fill the chart type combobox
            foreach (ChartType value in Enum.GetValues(typeof(ChartType)))
            {
                cmbChartType.Items.Add(value);
            }
            // Selects the first ChartType value in enum order as the starting chart type.
            cmbChartType.SelectedIndex = 0;

            // fill the click action combobox
            foreach (ClickAction action in Enum.GetValues(typeof(ClickAction)))
            {
                // Point (the last action) is left out of the list.
                if (action != ClickAction.Point)
                {
                    cmbClickAction.Items.Add(action);
                }
            }
            // Index 1 is the second entry of the filtered list, so the starting action is the
            // second ClickAction value other than Point. The same index is stored in
            // _lastClickActionIndex so both start equal.
            cmbClickAction.SelectedIndex = _lastClickActionIndex = 1;

            _isWaveLog = info.IsWaveType;
            // Only a wave-type event changes the model type; otherwise the field keeps its current
            // value.
            _chartModelType = _isWaveLog ? ChartModelType.WaveLog : _chartModelType;

            btnSaveAnnotations.Visible = true;
            pnlPencil1.Cursor = HandCursors.OpenHandCursor;
            pnlPencil2.Cursor = HandCursors.OpenHandCursor;
            pnlPencil3.Cursor = HandCursors.OpenHandCursor;
            pnlPencil4.Cursor = HandCursors.OpenHandCursor;

            // Only this constructor fixes the border style, so the dialog opened through it cannot
            // be resized by dragging.
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        /// <summary>
        /// Creates a new instance of EventLogViewer.
        /// </summary>
        public EventLogViewer(EventInfo info)
        {
            InitializeComponent();
            
            // event handlers
            this._bgwEssencialVars.DoWork += new DoWorkEventHandler(this._bgwEssencialVars_DoWork);
            this._bgwEssencialVars.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._bgwEssencialVars_RunWorkerCompleted);

            GenerateMarkersPaths();

            // This constructor leaves _eventsList and _selectedIndex unset and does not apply the
            // wave-log model type.
            _info = info;

            _timeSpanIni = _timeSpanEnd = _timeStampRequest = _timeInScreenStart = _timeInScreenEnd = _info.StartTime;

            dplyEventHeatId.Value = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix,
                                                                       ModelManager.Instance.HeatNumberDigits,
                                                                       info.HeatId);
            dplyEventHeat.Value = info.HeatId;
            // Same blank-description fallback as the list-based constructor, written as a
            // conditional expression.
            dplyEventType.Value = !string.IsNullOrEmpty(info.Description.Trim()) ? info.Description : info.TypeName;
            toolTip1.SetToolTip(this.dplyEventType, _info.Description);

            switch (_info.Phase)
            {
                case RegulatorPhase.Phase1:
                    dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase1");
                    break;
                case RegulatorPhase.Phase2:
                    dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase2");
                    break;
                case RegulatorPhase.Phase3:
                    dplyEventPhase.Value = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase3");
                    break;
            }

            string timeFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            dplyTimeStamp.Format = "MMM dd, yyyy " + timeFormat;
            // Unlike the list-based constructor, the finish display here shows only the time,
            // without the date.
            dplyTimeFinished.Format = timeFormat;

            TimeSpan duration = _info.EndTime.Subtract(_info.StartTime);
            dplyTimeStamp.Value = Util.ToLocalTime(_info.StartTime);
            dplyTimeFinished.Value = Util.ToLocalTime(_info.EndTime);
            if (duration.Ticks < 0)
            {
                dplyDuration.Value = "";
            }
            else if (duration.TotalHours >= 1.0)
            {
                dplyDuration.Value = string.Format("{0} hrs", Math.Round(duration.TotalHours, 1));
            }
            else if (duration.TotalMinutes >= 1.0)
            {
                dplyDuration.Value = string.Format("{0} min", Math.Round(duration.TotalMinutes, 1));
            }
            else if (duration.TotalSeconds >= 1.0)
            {
                dplyDuration.Value = string.Format("{0} sec", Math.Round(duration.TotalSeconds, 1));
            }
            else
            {
                dplyDuration.Value = string.Format("{0} ms", Math.Round(duration.TotalMilliseconds, 1));
            }

            graphEvent.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            if (_chartModelType == ChartModelType.ProductionConditionPlot)
            {
                graphEvent.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "\n" + DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            }

            // fill the chart type combobox
            foreach (ChartType value in Enum.GetValues(typeof(ChartType)))
            {
                cmbChartType.Items.Add(value);
            }
            cmbChartType.SelectedIndex = 0;

            // fill the click action combobox
            foreach (ClickAction action in Enum.GetValues(typeof(ClickAction)))
            {
                if (action != ClickAction.Point)
                {
                    cmbClickAction.Items.Add(action);
                }
            }
            cmbClickAction.SelectedIndex = _lastClickActionIndex = 1;

            btnSaveAnnotations.Visible = true;
            pnlPencil1.Cursor = HandCursors.OpenHandCursor;
            pnlPencil2.Cursor = HandCursors.OpenHandCursor;
            pnlPencil3.Cursor = HandCursors.OpenHandCursor;
            pnlPencil4.Cursor = HandCursors.OpenHandCursor;
        }
        #endregion

        /// <summary>
        /// Form load event handler.
        /// </summary>
        private void EventLogViewer_Load(object sender, EventArgs e)
        {
            // All setup inside this block runs only at run time, so the designer can open the form
            // without touching models, services or server connections.
            if (!this.DesignMode)
            {
                // Pairs each colour swatch with the checkbox it belongs to; the swatch colour is
                // later copied to that checkbox's ForeColor. Each pencil has Ph1, Ph2, Ph3, A and
                // a colour swatch mapped to its S checkbox.
                _mapBvlCkb.Add(bvlPencil1Ph1, ckbPencil1Ph1);
                _mapBvlCkb.Add(bvlPencil1Ph2, ckbPencil1Ph2);
                _mapBvlCkb.Add(bvlPencil1Ph3, ckbPencil1Ph3);
                _mapBvlCkb.Add(bvlPencil1A, ckbPencil1A);
                _mapBvlCkb.Add(bvlColorP1, ckbPencil1S);
                _mapBvlCkb.Add(bvlPencil2Ph1, ckbPencil2Ph1);
                _mapBvlCkb.Add(bvlPencil2Ph2, ckbPencil2Ph2);
                _mapBvlCkb.Add(bvlPencil2Ph3, ckbPencil2Ph3);
                _mapBvlCkb.Add(bvlPencil2A, ckbPencil2A);
                _mapBvlCkb.Add(bvlColorP2, ckbPencil2S);
                _mapBvlCkb.Add(bvlPencil3Ph1, ckbPencil3Ph1);
                _mapBvlCkb.Add(bvlPencil3Ph2, ckbPencil3Ph2);
                _mapBvlCkb.Add(bvlPencil3Ph3, ckbPencil3Ph3);
                _mapBvlCkb.Add(bvlPencil3A, ckbPencil3A);
                _mapBvlCkb.Add(bvlColorP3, ckbPencil3S);
                _mapBvlCkb.Add(bvlPencil4Ph1, ckbPencil4Ph1);
                _mapBvlCkb.Add(bvlPencil4Ph2, ckbPencil4Ph2);
                _mapBvlCkb.Add(bvlPencil4Ph3, ckbPencil4Ph3);
                _mapBvlCkb.Add(bvlPencil4A, ckbPencil4A);
                _mapBvlCkb.Add(bvlColorP4, ckbPencil4S);

                // Pairs swatches with radio buttons for pencils 1 to 3 only. Each colour swatch
                // (bvlColorP*) shares the A radio button of its pencil, so two keys lead to the
                // same radio button.
                _mapBvlRdb.Add(bvlPencil1Ph1, rdbPencil1Ph1);
                _mapBvlRdb.Add(bvlPencil1Ph2, rdbPencil1Ph2);
                _mapBvlRdb.Add(bvlPencil1Ph3, rdbPencil1Ph3);
                _mapBvlRdb.Add(bvlPencil1A, rdbPencil1A);
                _mapBvlRdb.Add(bvlColorP1, rdbPencil1A);
                _mapBvlRdb.Add(bvlPencil2Ph1, rdbPencil2Ph1);
                _mapBvlRdb.Add(bvlPencil2Ph2, rdbPencil2Ph2);
                _mapBvlRdb.Add(bvlPencil2Ph3, rdbPencil2Ph3);
                _mapBvlRdb.Add(bvlPencil2A, rdbPencil2A);
                _mapBvlRdb.Add(bvlColorP2, rdbPencil2A);
                _mapBvlRdb.Add(bvlPencil3Ph1, rdbPencil3Ph1);
                _mapBvlRdb.Add(bvlPencil3Ph2, rdbPencil3Ph2);
                _mapBvlRdb.Add(bvlPencil3Ph3, rdbPencil3Ph3);
                _mapBvlRdb.Add(bvlPencil3A, rdbPencil3A);
                _mapBvlRdb.Add(bvlColorP3, rdbPencil3A);

                // Links curve-fit checkboxes of pencils 2 to 4 to their formula controls, numbered
                // 5 to 16 in pencil order, four per pencil.
                _fitCurveFormula.Add(ckbCurveFit2Ph1, fitCurveFormula5);
                _fitCurveFormula.Add(ckbCurveFit2Ph2, fitCurveFormula6);
                _fitCurveFormula.Add(ckbCurveFit2Ph3, fitCurveFormula7);
                _fitCurveFormula.Add(ckbCurveFit2A, fitCurveFormula8);
                _fitCurveFormula.Add(ckbCurveFit3Ph1, fitCurveFormula9);
                _fitCurveFormula.Add(ckbCurveFit3Ph2, fitCurveFormula10);
                _fitCurveFormula.Add(ckbCurveFit3Ph3, fitCurveFormula11);
                _fitCurveFormula.Add(ckbCurveFit3A, fitCurveFormula12);
                _fitCurveFormula.Add(ckbCurveFit4Ph1, fitCurveFormula13);
                _fitCurveFormula.Add(ckbCurveFit4Ph2, fitCurveFormula14);
                _fitCurveFormula.Add(ckbCurveFit4Ph3, fitCurveFormula15);
                _fitCurveFormula.Add(ckbCurveFit4A, fitCurveFormula16);

                // List of backcolors used by controls which implement DragDrop previews.
                _highLightDropAreas.Clear();
                // Each pencil panel's two background colours are saved here so a drag-and-drop
                // highlight can restore them afterwards. The list is cleared first so a repeated
                // load does not add the panels twice.
                _highLightDropAreas.Add(this.pnlPencil1, new Color[] { this.pnlPencil1.BackColor, this.pnlPencil1.BackColor2 });
                _highLightDropAreas.Add(this.pnlPencil2, new Color[] { this.pnlPencil2.BackColor, this.pnlPencil2.BackColor2 });
                _highLightDropAreas.Add(this.pnlPencil3, new Color[] { this.pnlPencil3.BackColor, this.pnlPencil3.BackColor2 });
                _highLightDropAreas.Add(this.pnlPencil4, new Color[] { this.pnlPencil4.BackColor, this.pnlPencil4.BackColor2 });

                // Groups the checkboxes of all four pencils by channel key (Ph1, Ph2, Ph3, AVG,
                // SGL), so one channel can be reached on every pencil at once.
                _dictOfPencilCkbs = new Dictionary<string, List<Control>>
                {
                    {
                        "Ph1", new List<Control>
                        {
                            ckbPencil1Ph1,
                            ckbPencil2Ph1,
                            ckbPencil3Ph1,
                            ckbPencil4Ph1
                        }
                    },
                    {
                        "Ph2", new List<Control>
                        {
                            ckbPencil1Ph2,
                            ckbPencil2Ph2,
                            ckbPencil3Ph2,
                            ckbPencil4Ph2
                        }
                    },
                    {
                        "Ph3", new List<Control>
                        {
                            ckbPencil1Ph3,
                            ckbPencil2Ph3,
                            ckbPencil3Ph3,
                            ckbPencil4Ph3
                        }
                    },
                    {
                        "AVG", new List<Control>
                        {
                            ckbPencil1A,
                            ckbPencil2A,
                            ckbPencil3A,
                            ckbPencil4A
                        }
                    },
                    {
                        "SGL", new List<Control>
                        {
                            ckbPencil1S,
                            ckbPencil2S,
                            ckbPencil3S,
                            ckbPencil4S
                        }
                    }
                };

                // argbColors holds each swatch colour with alpha forced to 0, in ARGB integer form
                // for the colour dialog. pencilForeRGB keeps the full colours as the defaults.
                List<int> argbColors = new List<int>();
                List<Color> pencilForeRGB = new List<Color>();
                foreach (BevelControl bvlControl in _mapBvlCkb.Keys)
                {
                    argbColors.Add(Color.FromArgb(0, bvlControl.BackColor).ToArgb());
                    pencilForeRGB.Add(bvlControl.BackColor);
                }
                // _defaultColors is taken from the designer colours before any saved colours in
                // _colors are applied below, so it keeps the original palette.
                _defaultColors = pencilForeRGB.ToArray();
                pencilForeRGB.Clear();

                // Set colors used by Color Picker Dialog to default colors used to plot charts. The dialog
                // holds 16 custom colours (the first 16 are kept; Mono's dialog throws on more).
                colorDialog.CustomColors = argbColors.Take(16).ToArray();
                // Saved colours are applied only when there is exactly one per swatch (twenty
                // here). They are assigned by position in the map's key order, the same order used
                // to build _defaultColors, and each colour also becomes the paired checkbox's text
                // colour.
                if (_colors != null && _colors.Length == _mapBvlCkb.Count)
                {
                    int PENCIL_COLOR_INDEX = 0;
                    foreach (BevelControl bvlControl in _mapBvlCkb.Keys)
                    {
                        bvlControl.BackColor = _colors[PENCIL_COLOR_INDEX];
                        _mapBvlCkb[bvlControl].ForeColor = _colors[PENCIL_COLOR_INDEX];
                        PENCIL_COLOR_INDEX++;
                    }
                }

                // Relabels the three phase checkboxes of each pencil, and the phase radio buttons
                // of pencils 1 to 3, with the full phase names.
                ScreenManager.SetFullNamePhaseLabels(ckbPencil1Ph1, ckbPencil1Ph2, ckbPencil1Ph3);
                ScreenManager.SetFullNamePhaseLabels(ckbPencil2Ph1, ckbPencil2Ph2, ckbPencil2Ph3);
                ScreenManager.SetFullNamePhaseLabels(ckbPencil3Ph1, ckbPencil3Ph2, ckbPencil3Ph3);
                ScreenManager.SetFullNamePhaseLabels(ckbPencil4Ph1, ckbPencil4Ph2, ckbPencil4Ph3);
                ScreenManager.SetFullNamePhaseLabels(rdbPencil1Ph1, rdbPencil1Ph2, rdbPencil1Ph3);
                ScreenManager.SetFullNamePhaseLabels(rdbPencil2Ph1, rdbPencil2Ph2, rdbPencil2Ph3);
                ScreenManager.SetFullNamePhaseLabels(rdbPencil3Ph1, rdbPencil3Ph2, rdbPencil3Ph3);

                graphEvent.ClickAction = 0;
                // Drag-zoom on the chart is the opposite of the toggle button's checked state.
                graphEvent.DragZoom = !btnDragZoom.Checked;

                // Installs the popup editors used when line, box and text objects on the chart are
                // edited.
                graphEvent.InnerZedGraph.LineObjEditor = SelviVex.Widgets.LineObjEditorPopup.Default;
                graphEvent.InnerZedGraph.BoxObjEditor = SelviVex.Widgets.BoxObjEditorPopup.Default;
                graphEvent.InnerZedGraph.TextObjEditor = SelviVex.Widgets.TextObjEditorPopup.Default;
                
                // The view is drawn during load only when the default setup is requested.
                if (_load_default)
                {
                    UpdateView();
                }

                // A lower index counts as the next event. With 5 events, index 0 hides Next and
                // shows Previous, and index 4 does the opposite. An index of -1 (event not in
                // list) shows both, and production condition plots always show both.
                btnNextEvent.Visible = (_selectedIndex != 0) || (_chartModelType == ChartModelType.ProductionConditionPlot);
                btnPreviousEvent.Visible = (_selectedIndex < _eventsList.Count - 1) || (_chartModelType == ChartModelType.ProductionConditionPlot);
                lblEvents.Visible = btnNextEvent.Visible || btnPreviousEvent.Visible ? true : false;

                // Wave logs have a numeric x axis, so point labels use "0.###"; other logs show
                // time of day with fractional seconds, and heat sheets also put the date first.
                graphEvent.PointDateFormat = _info.IsWaveType ? "0.###" : "h:mm:ss.[ffffff] tt";
                if (_isHeatSheet)
                    graphEvent.PointDateFormat = "yyyy-MM-dd " + graphEvent.PointDateFormat;

                // The filtering option applies only to scatter, histogram and XY-colour charts.
                chbFiltering.Visible = (_mode == ChartType.Scatter || _mode == ChartType.Histogram || _mode == ChartType.XYColor);

                ScreenManager.Instance.UserRoleChanged += this.ScreenManager_UserRoleChanged;

                // Event markers can be shown only on trend charts of event views, events or
                // production condition plots; the remove button follows the show button.
                btnShowEvents.Visible = ((_chartModelType == ChartModelType.EventView || _chartModelType == ChartModelType.ProductionConditionPlot || _chartModelType == ChartModelType.Event) && _mode == ChartType.Trend);
                btnRemoveEventsMarkers.Visible = btnShowEvents.Visible;
                if (_chartModelType == ChartModelType.Event || _chartModelType == ChartModelType.WaveLog)
                {
                    // For events and wave logs, the first colour entry whose EventId equals the
                    // event's type id sets the event's light and dark colours. With no match, the
                    // event keeps its existing colours.
                    this.LoadHeatEventsColors();
                    foreach (HeatEventsColor eventColor in _eventsColors)
                    {
                        if (eventColor.EventId == _info.TypeId)
                        {
                            _info.LightColor = Color.FromArgb(eventColor.LightAlpha, eventColor.LightR, eventColor.LightG, eventColor.LightB);
                            _info.DarkColor = Color.FromArgb(eventColor.DarkAlpha, eventColor.DarkR, eventColor.DarkG, eventColor.DarkB);
                            break;
                        }
                    }

                    // The event is added to the on-screen selection, and rulers are cleared before
                    // being created, so old rulers are not left next to the new ones.
                    _inScreenSelectedEvents.Add(_info);
                    this.ClearEventsRulers();
                    this.CreateEventRulers();
                }
                lblStorageType.Visible = btnTypeOfStorage.Visible = (_chartModelType == ChartModelType.Event || _chartModelType == ChartModelType.WaveLog);
                if (_chartModelType == ChartModelType.WaveLog)
                {
                    // Wave logs plot against a linear numeric x axis instead of time.
                    graphEvent.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
                    graphEvent.XTickValuesFormat = "0.###";
                }
                else if (_chartModelType == ChartModelType.ProductionConditionPlot)
                {
                    graphEvent.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "\n" + DateTimeFormatInfo.CurrentInfo.LongTimePattern;

                    // Sub-keys are requested for the first two selected dates of the heat sheet
                    // model; when the web client is not connected the list is empty. The cast
                    // requires _chartingModel to be a HeatSheetManager for this model type.
                    string[] getKeys = SelviVex.Hmi.Client.WebClient.Instance.Connected ? SelviVex.Hmi.Client.WebClient.Instance.GetHeatSheetsSubKeys(((HeatSheetManager)_chartingModel).SelectedDates[0], ((HeatSheetManager)_chartingModel).SelectedDates[1]) : new string[] { };

                    var list = new Dictionary<string, string>();
                    for (int i = 0; i < getKeys.Length; i++)
                    {
                        string key = getKeys[i];
                        // Builds a display text from each raw key: separators become " - " and
                        // known words become localized resource text. For example, "Melting/Main"
                        // becomes the Melting text, " - ", then the AllHeat text.
                        key = key.Replace("/", " - ");
                        key = key.Replace(",", " - ");

                        key = key.Replace("Charge", Resources.Charge + " ");
                        key = key.Replace("BoreIn", Resources.BoreIn);
                        key = key.Replace("Melting", Resources.Melting);
                        key = key.Replace("Refining", Resources.Refining);
                        key = key.Replace("FurnaceTap", Resources.FurnaceTap + " ");
                        key = key.Replace("ReactorTap", Resources.ReactorTap + " ");
                        key = key.Replace("SubstationTap", Resources.SubstationTap + " ");
                        key = key.Replace("Main", Resources.AllHeat);

                        // The raw key stays the dictionary key and the combo value; a duplicate
                        // raw key keeps its first display text.
                        if (!list.ContainsKey(getKeys[i]))
                            list.Add(getKeys[i], key);
                    }
                    if (list.Count > 0)
                    {
                        // The combo binds to the key and value pairs, showing the localized text
                        // while SelectedValue keeps the raw key.
                        cmbSubKey.DataSource = new BindingSource(list, null);
                        cmbSubKey.ValueMember = "Key";
                        cmbSubKey.DisplayMember = "Value";
                    }

                    // Tries to preselect the raw key "Main"; if no such key was returned, the
                    // selection depends on how the bound combo handles an unknown value.
                    if (getKeys.Length > 0)
                        cmbSubKey.SelectedValue = "Main";

                    cmbSubKey.Visible = getKeys.Length > 0;
                    // Set only after the combo's data source and selection are assigned, since
                    // those assignments can raise selection-change events before loading is
                    // complete.
                    _finishLoadingSubKeys = true;

                    gpbChartDisplayType.Visible = true;

                    // Fixed default pencil colours are applied only when none of the four pencil
                    // scales holds additional data, so saved pencil settings are not overwritten.
                    if (_scalePencil1.IsAdditionalDataEmpty &&
                        _scalePencil2.IsAdditionalDataEmpty &&
                        _scalePencil3.IsAdditionalDataEmpty &&
                        _scalePencil4.IsAdditionalDataEmpty)
                    {
                        ChangePencilColor(Color.MediumBlue, bvlColorP1);
                        ChangePencilColor(Color.Red, bvlColorP2);
                        ChangePencilColor(Color.LimeGreen, bvlColorP3);
                        ChangePencilColor(Color.DarkGoldenrod, bvlColorP4);
                    }
                }

                // Time buttons belong only to production condition plots; the custom-series button
                // always ends up visible.
                pnlTimeButtons.Visible = _chartModelType == ChartModelType.ProductionConditionPlot;
                if (!btnCustomSerie.Visible)
                    btnCustomSerie.Visible = true;

                // The chart-type editor button is turned on only for production condition plots
                // and is never turned off here.
                if (!btnEditChartTypes.Visible)
                    btnEditChartTypes.Visible = (_chartModelType == ChartModelType.ProductionConditionPlot);
                if (_chartModelType == ChartModelType.ProductionConditionPlot)
                {
                    UpdateUserCharts();
                }

                this.Text = Util.GetTitle(Resources.LogViewer);

                if (_chartModelType != ChartModelType.Event && _chartModelType != ChartModelType.WaveLog)
                {
                    if (_chartModelType == ChartModelType.ProductionConditionPlot)
                    {
                        graphEvent.XTickValuesFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern + "\n" + DateTimeFormatInfo.CurrentInfo.LongTimePattern;
                    }

                }
                // Creating events from the chart is offered for every model type except uploads
                // and flux events.
                graphEvent.ShowCreateEvent = !((_chartModelType == ChartModelType.Upload) || (_chartModelType == ChartModelType.FluxEvent));

                // Set the default rendering value.
                if (_defaultRendering != default(CurvesRendering) && _chartModelType == ChartModelType.ProductionConditionPlot)
                {
                    switch (_defaultRendering)
                    {
                        case (CurvesRendering.Line):
                            rdbLine.Checked = true;
                            break;
                        case (CurvesRendering.Symbols):
                            rdbSymbol.Checked = true;
                            break;
                        case (CurvesRendering.LineAndSymbols):
                            rdbSymbolBoth.Checked = true;
                            break;
                    }
                }

                if (_chartModelType == ChartModelType.Event || _chartModelType == ChartModelType.WaveLog)
                {
                    // The essential-variables group is shown for events and wave logs; for other
                    // types it keeps its designer visibility.
                    gpbEssencialVariables.Visible = _chartModelType == ChartModelType.Event || _chartModelType == ChartModelType.WaveLog;
                }

                gpbDataGrouping.Visible = true;
                // Starts data grouping at half a second.
                dplyGroupSeconds.Value = 0.5;

                foreach (Control c in fpnlOptionsControls.Controls)
                {
                    // The exact type test leaves out subclasses of CustomGroupBox. Each group
                    // box's full height is recorded once, and the ContainsKey test stops its mouse
                    // handlers from being attached twice.
                    if (c.GetType().Equals(typeof(CustomGroupBox)))
                    {
                        if (!_optionsGroupBoxesHeight.ContainsKey(c))
                        {
                            _optionsGroupBoxesHeight.Add(c, c.Height);
                            (c as CustomGroupBox).MouseDown += new MouseEventHandler(gpbOptions_MouseDown);
                            (c as CustomGroupBox).MouseMove += new MouseEventHandler(gpbOptions_MouseMove);
                        }
                    }
                }

                // Restores the checked state of each saved checkbox through setCheckboxStatus.
                if (!_load_default || _checkedListStatus != null)
                {
                    foreach (CheckBox checkBox in _checkedListStatus)
                    {
                        setCheckboxStatus(checkBox);
                    }
                }

                // Subscribes this dialog's drive-based data holder to model updates.
                ModelManager.Instance.Subscribe(this.dataHolderDrivesBased);
            }

            //Adding Expression List
            string[] ExpressionVarConfigList = SelviVex.Hmi.Client.WebClient.Instance.GetExpressionsDefinitions((int)_chartModelType);
            foreach (string expression in ExpressionVarConfigList)
            {
                ExpressionVarConfig exp = new ExpressionVarConfig(expression, true);
                if (exp != null)
                {
                    AddExpressionVarConfig(exp);
                }
            }

            // The update timer starts last, after every map, combo and subscription above is in
            // place.
            tmrUpdateView.Start();
        }

        /// <summary>
        /// Shows a hand cursor while the pointer is in the top 28-pixel header band of an options
        /// group box, marking where a click collapses or expands it.
        /// </summary>
        private void gpbOptions_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender.GetType().Equals(typeof(CustomGroupBox)))
            {
                CustomGroupBox gpb = (sender as CustomGroupBox);
                if ((e.Y > 0) && (e.Y <= 28))
                {
                    gpb.Cursor = Cursors.Hand;
                }
                else
                {
                    gpb.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Toggles a registered options group box when its 28-pixel header band is clicked. At
        /// height 28 it grows back to the height recorded during load, otherwise it collapses to
        /// 28. For example, a 150-pixel box becomes 28 and then 150 again; a box recorded at 28
        /// stays 28.
        /// </summary>
        private void gpbOptions_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender.GetType().Equals(typeof(CustomGroupBox)))
            {
                if (_optionsGroupBoxesHeight.ContainsKey(sender as Control))
                {
                    if ((e.Y >= 0) && (e.Y <= 28))
                    {
                        if ((sender as Control).Height == 28)
                            (sender as Control).Size = new Size((sender as Control).Width, _optionsGroupBoxesHeight[sender as Control]);
                        else
                            (sender as Control).Size = new Size((sender as Control).Width, 28);
                    }
                }
            }
        }

    }
}
