/*
 * Places triangle markers on the event log chart for the selected events and handles what happens
 * around them: double-clicking opens an event, dragging and the context menu look up heat numbers,
 * and a button removes the markers. In trend mode a marker sits at the event's start time. In
 * scatter and XY-color modes the event's time is matched to the nearest timestamp sample, and the
 * marker sits at pencil 1's variable value at that sample. The same partial class also loads a
 * package file by hand, edits an event description on the server, saves and restores user-drawn
 * annotations through the web client, and opens a dialog that creates a custom event at a clicked
 * time. All handlers share the form's chart control, the selected-event lists, _info and
 * _chartingModel, so CreateEventRulers depends on the visible time window and the loaded series
 * being current when it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using SYNOLIO.CommonUtilities;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using Kernel.Message;
using ZedGraph;
using SelviVex.Hmi;
using Microsoft.Win32;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Event log viewer form.
    /// </summary>
    public partial class EventLogViewer : Form
    {
        #region Methods

        #region Ruler

        /// <summary>
        /// Creates the event rulers.
        /// </summary>
        private void CreateEventRulers()
        {
            //Variables used for XY and Scatter charts
            bool monoVariable;
            string variableName;
            NCalc.Expression expression;
            Serie s1, s2, s3;
            Dictionary<EventInfo, int> timeEventsIndexs;
            int fromIndex, lastIndex;
            double timeInScreen;
            List<Ruler> rulers;
            int idx;
            double rulerValue;
            Ruler ruler;

            // Trend mode: the X axis is time, so each marker is placed at its event's start time
            // on the shared X scale.
            if (_mode == ChartType.Trend)
            {
                var scale = graphEvent.GraphPane.XAxis.Scale;
                foreach (EventInfo info in _inScreenSelectedEvents)
                {
                    // Each marker is a size-14 triangle with a transparent outline, filled with
                    // the event's light color.
                    Color outsideRulerColor = Color.Transparent;
                    Color innerRulerColor = info.LightColor;
                    float rulerSize = 14;

                    // Only events whose start lies inside the visible window, with both ends
                    // included, get a marker; events outside it are skipped, not clamped to an
                    // edge.
                    if (info.StartTime <= _timeInScreenEnd && info.StartTime >= _timeInScreenStart)
                    {
                        TimeSpan time = info.EndTime.Subtract(info.StartTime);

                        string heatEventDuration = string.Empty;
                        // A negative span gives an empty duration; otherwise the largest whole
                        // unit wins, rounded to one decimal: 5400 s gives "1.5 hrs", 90 s gives
                        // "1.5 min", 0.25 s gives "250 ms".
                        if (time.Ticks < 0)
                            heatEventDuration = "";
                        else if (time.TotalHours >= 1)
                            heatEventDuration = string.Format("{0} hrs", Math.Round(time.TotalHours, 1));
                        else if (time.TotalMinutes >= 1)
                            heatEventDuration = string.Format("{0} min", Math.Round(time.TotalMinutes, 1));
                        else if (time.TotalSeconds >= 1)
                            heatEventDuration = string.Format("{0} sec", Math.Round(time.TotalSeconds, 1));
                        else
                            heatEventDuration = string.Format("{0} ms", Math.Round(time.TotalMilliseconds, 1));

                        // The start time goes to local time and then into the chart's own date
                        // number, so the marker lines up with the trend's time axis.
                        rulerValue = CustomZedGraph.DateTimeToCustomFormat(TimeClient.Instance.ToLocalTime(info.StartTime));

                        if (_chartModelType == ChartModelType.SurgeWave)
                        {
                            // Surge-wave charts use milliseconds from the window start as X;
                            // 10,000 ticks make one millisecond, so an event 2.5 s after the start
                            // gives 25,000,000 / 10,000 = 2500.
                            rulerValue = (info.StartTime.Ticks - _timeInScreenStart.Ticks) / 10000d;
                        }


                        Ruler rul = new Ruler(rulerValue, scale, SymbolType.Triangle, outsideRulerColor, innerRulerColor, rulerSize, 1, 2, false, true);

                        rul.RulerType = RulerTypes.EventRuler;
                        //Mount tooltip text
                        string toolTipText = info.TypeName + System.Environment.NewLine;

                        // The tooltip is built line by line: type name, then the optional
                        // description, heat data, time, phase and duration, each line ending in a
                        // newline.
                        if (!String.IsNullOrEmpty(info.Description))
                        {
                            toolTipText += info.Description + System.Environment.NewLine;
                        }

                        // Only heat-sheet charts add the heat id and the start date, since those
                        // charts can span several days and heats.
                        if (_chartModelType == ChartModelType.HeatSheet)
                            toolTipText += "Heat Id: " + info.HeatId.ToString() + System.Environment.NewLine;

                        if (_chartModelType == ChartModelType.HeatSheet)
                            toolTipText += Util.ToLocalTime(info.StartTime).ToShortDateString() + System.Environment.NewLine;

                        // Three-second logs show milliseconds, for example "3:04:05.250 PM"; every
                        // other model shows whole seconds.
                        if (_chartModelType != ChartModelType.ThreeSecondsLog)
                        {
                            toolTipText += Util.ToLocalTime(info.StartTime).ToString("h:mm:ss tt") + System.Environment.NewLine;
                        }
                        else
                        {
                            toolTipText += Util.ToLocalTime(info.StartTime).ToString("h:mm:ss.fff tt") + System.Environment.NewLine;
                        }

                        // The phase appears as the enum's integer value, and Undefined adds no
                        // line.
                        if (info.Phase != RegulatorPhase.Undefined)
                        {
                            toolTipText += "Phase " + (int)info.Phase + System.Environment.NewLine;
                        }

                        toolTipText += "Duration: " + heatEventDuration + System.Environment.NewLine;
                        rul.TooltipTitle = toolTipText;
                        rul.Tag = info;

                        // By default the marker goes on the main pane's rulers; the three-phase
                        // view can redirect it below.
                        RulerList rul_ = graphEvent.GraphPane.XAxis.Scale.Rulers;

                        // In the three-phase view each phase has its own pane: Phase1 uses pane 0,
                        // Phase2 pane 1, Phase3 pane 2, and Undefined falls back to pane 0.
                        if (_threePhaseView)
                        {
                            switch (info.Phase)
                            {
                                case RegulatorPhase.Phase1:
                                    {
                                        rul_ = graphEvent.MasterPane[0].XAxis.Scale.Rulers;
                                        break;
                                    }
                                case RegulatorPhase.Phase2:
                                    {
                                        rul_ = graphEvent.MasterPane[1].XAxis.Scale.Rulers;
                                        break;
                                    }
                                case RegulatorPhase.Phase3:
                                    {
                                        rul_ = graphEvent.MasterPane[2].XAxis.Scale.Rulers;
                                        break;
                                    }
                                case RegulatorPhase.Undefined:
                                    {
                                        rul_ = graphEvent.MasterPane[0].XAxis.Scale.Rulers;
                                        break;
                                    }
                                default:
                                    break;
                            }
                        }

                        // Markers are matched to events through Tag equality, so redrawing an
                        // event that already has a marker only moves the existing marker to the
                        // new value and adds no second one.
                        bool addItem = false;
                        foreach (var item in rul_)
                        {
                            if (item.Tag is EventInfo)
                            {
                                EventInfo evtInfo = item.Tag as EventInfo;
                                if (rul.Tag.Equals(evtInfo))
                                {
                                    item.Value = rul.Value;
                                    addItem = true;
                                    break;
                                }
                            }
                        }

                        if (!addItem)
                        {
                            rul_.Add(rul);
                        }
                        else
                        {

                            // The new marker was never added to a pane, so it is disposed here.
                            rul.Dispose();
                            rul = null;
                        }
                    }
                }
                //Tells the control to update the view
                graphEvent.UpdateView();
            }
            else if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
            {
                //Create a serie with the timestamps and retrieve it for future look up.
                Serie timeStampSerie = CreateTimestampsSerieAndRetrieve();
                // If pencil 1 has no variable there is no Y value to place markers at, so nothing
                // is drawn; the timestamp series above has already been built by then.
                if (_scalePencil1.Variable == "None")
                {
                    return;
                }

                // The variable name comes from pencil 1's radio buttons, and each check below
                // overrides the one before it, so a checked phase button wins over the "A" button.
                variableName = "None";
                monoVariable = false;
                // The "A" button counts as a three-phase average only while the phase buttons are
                // visible; otherwise its tag names a single series.
                if (rdbPencil1A.Checked)
                {
                    if (rdbPencil1Ph1.Visible)
                    {
                        monoVariable = true;
                    }
                    variableName = rdbPencil1A.Tag.ToString();
                }

                if (rdbPencil1Ph1.Checked)
                {
                    variableName = rdbPencil1Ph1.Tag.ToString();
                }
                if (rdbPencil1Ph2.Checked)
                {
                    variableName = rdbPencil1Ph2.Tag.ToString();
                }
                if (rdbPencil1Ph3.Checked)
                {
                    variableName = rdbPencil1Ph3.Tag.ToString();
                }
                // Reaching here with "None" means no radio button was checked, so there is no
                // series to read.
                if (variableName == "None")
                {
                    return;
                }

                Serie monoDataSerie = null; //Variable 1 Serie.

                //If variable is Tri-Phase then create the serie manually.
                if (monoVariable)
                {

                    // The averaged series is sized for wave logs or event logs depending on the
                    // current event's wave flag.
                    monoDataSerie = new Serie(rdbPencil1A.Tag.ToString(), _info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize);

                    // Each sample is the mean of the three phase values, for example (10 + 12 +
                    // 14) / 3 = 12.
                    expression = new NCalc.Expression("([s1] + [s2] + [s3])/3");

                    //Create and retrieve mono channel serie.
                    s1 = CreateSerieAndRetrieve(rdbPencil1Ph1.Tag.ToString());
                    s2 = CreateSerieAndRetrieve(rdbPencil1Ph3.Tag.ToString());
                    s3 = CreateSerieAndRetrieve(rdbPencil1Ph2.Tag.ToString());

                    // The loop count comes from one phase series, and the same index n is read
                    // from all three.
                    Int32 count = s2.Items.Length;
                    for (Int32 n = 0; n < count; n++)
                    {
                        expression.Parameters["s1"] = s1[n];
                        expression.Parameters["s2"] = s2[n];
                        expression.Parameters["s3"] = s3[n];
                        monoDataSerie.Add(Convert.ToDouble(expression.Evaluate()));
                    }
                }
                else
                {
                    // In single-variable mode the named series is used as it is.
                    monoDataSerie = CreateSerieAndRetrieve(variableName);
                }

                // This maps each event to the timestamp sample index found for it; only events
                // with a usable index get a marker.
                timeEventsIndexs = new Dictionary<EventInfo, int>();

                // Events are sorted by EventInfo's static SortOrder, which is set here to
                // InvStartDate; that setting is shared by every later sort of EventInfo objects.
                if (_inScreenSelectedEvents.Count > 0)
                {
                    EventInfo.SortOrder = EventInfoSort.InvStartDate;
                    _inScreenSelectedEvents.Sort();
                }
                //Set initial index
                lastIndex = 0;
                foreach (var item in _inScreenSelectedEvents)
                {
                    // The event time is converted the same way as the timestamp series values, so
                    // the binary search compares like with like; surge-wave charts again use
                    // milliseconds from the window start.
                    timeInScreen = CustomZedGraph.DateTimeToCustomFormat(Util.ToLocalTime(item.StartTime));

                    if (_chartModelType == ChartModelType.SurgeWave)
                    {
                        timeInScreen = (item.StartTime.Ticks - _timeInScreenStart.Ticks) / 10000d;
                    }

                    //Binary search to find the exact time, else it gets the nearest index.
                    fromIndex = Array.BinarySearch(timeStampSerie.Items, lastIndex, timeStampSerie.Items.Length - lastIndex, timeInScreen);

                    // A negative result is the complement of the insertion point, and Math.Abs(r)
                    // - 1 recovers it. For an insertion point of 5, the search returns -6, which
                    // becomes 5 and then 4, the sample just before the event time. Insertion
                    // points of 0 and 1 are not stepped back.
                    if (fromIndex < 0)
                    {
                        //If finds the item, returns its index, else returns it negative with increment.
                        fromIndex = Math.Abs(fromIndex) - 1;
                        if (fromIndex > 1)
                        {
                            fromIndex--;
                        }
                    }

                    // Only indices above zero are kept, so an event matching the first sample gets
                    // no marker. The found index becomes the lower bound of the next event's
                    // search, and indices past the end of the data series are dropped.
                    // Dictionary.Add throws if an equal event is already a key.
                    if (fromIndex > 0)
                    {
                        lastIndex = fromIndex;
                        if (lastIndex != -1 && lastIndex < monoDataSerie.Items.Length)
                        {
                            timeEventsIndexs.Add(item, lastIndex);
                        }
                    }
                }
                rulers = new List<Ruler>();
                foreach (var item in timeEventsIndexs.Keys)
                {
                    idx = timeEventsIndexs[item];
                    // Here the marker's X value is pencil 1's data value at the event's sample,
                    // not a time, because the X axis of these charts is a variable.
                    rulerValue = monoDataSerie[idx];
                    ruler = new Ruler(rulerValue, graphEvent.GraphPane.XAxis.Scale, SymbolType.Triangle, Color.Transparent, item.LightColor, 14, 1, 1, false, true);
                    ruler.RulerType = RulerTypes.EventRuler;

                    //Mount tooltip text
                    TimeSpan timeSpan = item.EndTime.Subtract(item.StartTime);
                    string heatEventDuration2 = string.Empty;
                    // Duration and tooltip follow the same rules as in trend mode.
                    if (timeSpan.Ticks < 0)
                        heatEventDuration2 = "";
                    else if (timeSpan.TotalHours >= 1)
                        heatEventDuration2 = string.Format("{0} hrs", Math.Round(timeSpan.TotalHours, 1));
                    else if (timeSpan.TotalMinutes >= 1)
                        heatEventDuration2 = string.Format("{0} min", Math.Round(timeSpan.TotalMinutes, 1));
                    else if (timeSpan.TotalSeconds >= 1)
                        heatEventDuration2 = string.Format("{0} sec", Math.Round(timeSpan.TotalSeconds, 1));
                    else
                        heatEventDuration2 = string.Format("{0} ms", Math.Round(timeSpan.TotalMilliseconds, 1));

                    string toolTipText2 = item.TypeName + System.Environment.NewLine;

                    if (!String.IsNullOrEmpty(item.Description))
                    {
                        toolTipText2 += item.Description + System.Environment.NewLine;
                    }

                    if (_chartModelType == ChartModelType.HeatSheet)
                        toolTipText2 += "Heat Id: " + item.HeatId.ToString() + System.Environment.NewLine;

                    if (_chartModelType == ChartModelType.HeatSheet)
                        toolTipText2 += Util.ToLocalTime(item.StartTime).ToShortDateString() + System.Environment.NewLine;

                    if (_chartModelType != ChartModelType.ThreeSecondsLog)
                    {
                        toolTipText2 += Util.ToLocalTime(item.StartTime).ToString("h:mm:ss tt") + System.Environment.NewLine;
                    }
                    else
                    {
                        toolTipText2 += Util.ToLocalTime(item.StartTime).ToString("h:mm:ss.fff tt") + System.Environment.NewLine;
                    }

                    if (item.Phase != RegulatorPhase.Undefined)
                        toolTipText2 += "Phase " + (int)item.Phase + System.Environment.NewLine;

                    toolTipText2 += "Duration: " + heatEventDuration2 + System.Environment.NewLine;
                    
                    // Appends whatever GenerateRulerTooltip returns for the event's sample index
                    // after the fixed tooltip lines.
                    toolTipText2 += GenerateRulerTooltip(timeEventsIndexs[item]);
                    ruler.TooltipTitle = toolTipText2;
                    ruler.Tag = item;
                    rulers.Add(ruler);

                    // Scatter markers always go on the main pane and are not matched against
                    // existing rulers as in trend mode.
                    graphEvent.GraphPane.XAxis.Scale.Rulers.Add(ruler);
                }
                //Tells the control to update the view
                graphEvent.UpdateView();
            }
        }

        /// <summary>
        /// Generates the ruler tooltip.
        /// </summary>
        /// <param name="valuesIndex">Index of the values.</param>
        /// <returns></returns>
        private string GenerateRulerTooltip(int valuesIndex)
        {
            StringBuilder builder = new StringBuilder();
            
            return String.Empty;
        }

        /// <summary>
        /// Handles the Click event of the btnRemoveEventsMarkers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void btnRemoveEventsMarkers_Click(object sender, EventArgs e)
        {
            // Clears both event lists and the drawn rulers, then redraws once so the markers
            // disappear right away.
            _selectedEvents.Clear();
            ClearEventsRulers();
            _inScreenSelectedEvents.Clear();
            graphEvent.UpdateView();
        }

        /// <summary>
        /// Handles the RulerDoubleClick event of the graphEvent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <returns></returns>
        private bool graphEvent_RulerDoubleClick(object sender)
        {
            // The match is on the exact Ruler type, so a subclass of Ruler falls through and the
            // method returns true.
            if (sender.GetType().Equals(typeof(Ruler)))
            {
                Ruler ruler = (Ruler)sender;
                if (ruler.Tag != null && ruler.Tag.GetType().Equals(typeof(EventInfo)))
                {
                    EventInfo evtInfo = (EventInfo)ruler.Tag;
                    // The event opens in a nested viewer unless the chart is a three-second log.
                    // From a three-second log it opens only for wave-type events, and then only
                    // when the model is not SurgeWave.
                    if (_chartModelType != ChartModelType.ThreeSecondsLog || (evtInfo.IsWaveType && _chartModelType != ChartModelType.SurgeWave))
                    {
                        // The nested viewer gets the clicked event and the current in-screen
                        // selection, and it is disposed when its modal dialog closes.
                        using (EventLogViewer eventLogViewer = new EventLogViewer(evtInfo, _inScreenSelectedEvents))
                        {
                            eventLogViewer.ShowDialog();
                        }
                        // False is returned only after a nested viewer was shown; every other path
                        // returns true.
                        return false;
                    }
                }
                else if (_isHeatSheet && _chartingModel is HeatSheetManager)
                {
                    // Heat-sheet rulers without an event get their tooltip only once, on the first
                    // double-click, from the heat number series at the ruler's point index.
                    if (string.IsNullOrEmpty(ruler.TooltipTitle))
                    {
                        // A negative point index means no matching data point was found, and the
                        // tooltip is then left empty.
                        int index = ruler.GetPtIdx(graphEvent.GraphPane);
                        if (index >= 0)
                        {
                            HeatSheetManager heatSheet = _chartingModel as HeatSheetManager;
                            long heatNumber = Convert.ToInt64(heatSheet.HeatNumberSerie[index]);
                            ruler.TooltipTitle = SelviVex.Hmi.Properties.Resources.HeatId + ": " + heatNumber;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Handles the RulerDraged event of the graphEvent control.
        /// </summary>
        /// <param name="sender">The graph.</param>
        /// <param name="ruler">The ruler.</param>
        void graphEvent_RulerDraged(CustomZedGraph sender, Ruler ruler)
        {
            // Only rulers that already have a tooltip are refreshed while dragged, so the heat id
            // follows the point the ruler now sits on.
            if (ruler != null && !string.IsNullOrEmpty(ruler.TooltipTitle))
            {
                if (_isHeatSheet && _chartingModel is HeatSheetManager)
                {
                    int index = ruler.GetPtIdx(graphEvent.GraphPane);
                    if (index >= 0)
                    {
                        HeatSheetManager heatSheet = _chartingModel as HeatSheetManager;
                        long heatNumber = Convert.ToInt64(heatSheet.HeatNumberSerie[index]);
                        ruler.TooltipTitle = SelviVex.Hmi.Properties.Resources.HeatId + ": " + heatNumber;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Handles the ContextMenuEvent event of the graphEvent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="menuStrip">The menu strip.</param>
        /// <param name="mousePt">The mouse pt.</param>
        /// <param name="objState">State of the obj.</param>
        void graphEvent_ContextMenuEvent(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // FindPane uses the click position, so a pane is found only when the right-click falls
            // inside one.
            GraphPane pane = graphEvent.MasterPane.FindPane(mousePt);
            if (_isHeatSheet && _chartModelType == ChartModelType.HeatSheet && pane != null)
            {
                if (pane.Rect.Contains(pane.MousePt))
                {
                    Scale scale = null;
                    scale = graphEvent.MasterPane.FindScale(mousePt);
                    int i;
                    if (scale != null)
                    {
                        // The heat-chart item is offered only on a date scale with a ruler near
                        // the mouse; i is that ruler's index.
                        if (scale.IsDate && scale.FindNearestRuler(mousePt, out i))
                        {
                            // The ruler is read from the main pane's X-axis rulers by index i,
                            // whichever pane the scale was found in.
                            Ruler ruler = (graphEvent.GraphPane.XAxis).Scale.Rulers[i];
                            if (ruler != null)
                            {
                                int index = ruler.GetPtIdx(pane);
                                if (index >= 0)
                                {
                                    // The data point index rides in the menu item's Tag;
                                    // item_OpenHeatChart reads it back as an int.
                                    ToolStripMenuItem item = new ToolStripMenuItem();
                                    item.Name = "Open_heat_chart";
                                    item.Tag = index;
                                    item.Text = Messages.OpenHeatChart;
                                    // Each opening of the menu creates a new item with its own
                                    // handler.
                                    item.Click += new EventHandler(item_OpenHeatChart);
                                    menuStrip.Items.Add(item);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the XYColorBlured event of the graphEvent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        void graphEvent_XYColorBlured(object sender, EventArgs e)
        {
            // Shown curves are saved first. Then the first checked pencil-3 control, in the order
            // Ph1, Ph2, Ph3, A, S, is unchecked and checked again, so its checked-changed handling
            // runs once more.
            SaveShownCurves();
            if (rdbPencil3Ph1.Checked)
            {
                rdbPencil3Ph1.Checked = false;
                rdbPencil3Ph1.Checked = true;
            }
            else
                if (rdbPencil3Ph2.Checked)
                {
                    rdbPencil3Ph2.Checked = false;
                    rdbPencil3Ph2.Checked = true;
                }
                else
                    if (rdbPencil3Ph3.Checked)
                    {
                        rdbPencil3Ph3.Checked = false;
                        rdbPencil3Ph3.Checked = true;
                    }
                    else
                        if (rdbPencil3A.Checked)
                        {
                            rdbPencil3A.Checked = false;
                            rdbPencil3A.Checked = true;
                        }
                        else
                            if (ckbPencil3S.Checked)
                            {
                                ckbPencil3S.Checked = false;
                                ckbPencil3S.Checked = true;
                            }
        }

        /// <summary>
        /// Clicked on item to open heat chart.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        void item_OpenHeatChart(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null && item.Tag != null)
            {
                // The Tag holds the heat-sheet point index that graphEvent_ContextMenuEvent
                // stored.
                int index = (int)item.Tag;
                HeatSheetManager manager = _chartingModel as HeatSheetManager;
                if (manager != null)
                {
                    // Nothing loads while the two-second helper is busy; the user gets a busy
                    // message instead.
                    if (!TwoSecondHeatSheetHelper.Instance.IsBusy)
                    {
                        double heatNumber = manager.HeatNumberSerie[index];
                        // Timestamps are kept as XDate doubles, so the value is turned back into a
                        // DateTime and then into universal time before the loads.
                        double absoluteTime = manager.TimeStampSerie[index];
                        //Get timestamp from double absolute time.
                        DateTime timestamp = TimeClient.Instance.ToUniversalTime(XDate.XLDateToDateTime(absoluteTime));
                        //Load heat sheet
                        WebClient.Instance.LoadHeatSheet(Convert.ToInt64(heatNumber), timestamp, false);
                        //Load two seconds chart
                        TwoSecondHeatSheetHelper.Instance.CallLoadTwoSecondsChart(Convert.ToInt64(heatNumber), timestamp, 0);
                    }
                    else
                    {
                        // Tells the user that the two-second chart can't be loaded while the
                        // helper is busy.
                        MessageBox.Show(Messages.SystemBusy_LoadTwoSecondsChart);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnManualLoadPackage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void btnManualLoadPackage_Click(object sender, EventArgs e)
        {
            // Nothing changes unless a file is chosen and the dialog returns OK.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // A manually loaded package has no server event, so a stand-alone user event
                    // is created: 30 seconds starting now, heat 0, with its package marked as
                    // available. It becomes the only listed event and the current _info.
                    _eventsList = new List<EventInfo>();
                    EventInfo ei = new EventInfo();
                    ei.StartTime = DateTime.Now;
                    ei.EndTime = ei.StartTime.AddSeconds(30);
                    ei.TypeId = (Int32)HeatEventType.UserEvent;
                    ei.Type = HeatEventType.UserEvent;
                    ei.TypeName = "User Event";
                    ei.IsWaveType = false;
                    ei.HeatId = 0;
                    ei.PackageIsAvailable = true;
                    _eventsList.Add(ei);

                    _info =  ei;

                    // The graph and the loaded packs are cleared before the file is read, so any
                    // earlier data is gone even if reading fails later.
                    graphEvent.RemoveAll(true, true);
                    graphEvent.Clear(true);
                    graphEvent.ClickAction = ClickAction.NoAction;
                    // Drag zoom is on exactly when the drag-zoom button is not checked.
                    graphEvent.DragZoom = !btnDragZoom.Checked;

                    _packs.Clear();

                    // All window and request times collapse to the synthetic event's start, so
                    // later time arithmetic starts from that one point.
                    _timeSpanIni = _timeSpanEnd = _timeStampRequest = _timeInScreenStart = _timeInScreenEnd = _info.StartTime;

                    dplyEventHeatId.Value = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, _info.HeatId);
                    dplyEventHeat.Value = _info.HeatId;
                    if (!String.IsNullOrEmpty(_info.Description.Trim()))
                    {
                        dplyEventType.Value = _info.Description;
                    }
                    else
                    {
                        dplyEventType.Value = _info.TypeName;
                    }

                    // The whole file is read into memory and unserialized into a Composite.
                    Composite packageData = MessageHandler.Unserialize(File.ReadAllBytes(ofd.FileName));

                    if (packageData.Properties.ContainsKey("Version"))
                        _packageVersion = (Int32)packageData.Properties["Version"];

                    // Packages of version 3 or higher are merged by MergeWaveLogPack before use;
                    // lower versions are kept as read.
                    if (packageData.Properties.ContainsKey("Version") && (Int32)packageData.Properties["Version"] >= 3)
                    {
                        packageData = MergeWaveLogPack(packageData);
                    }
                    _packageData = packageData;

                    _packs.Add(packageData);

                    // Only versioned packages are passed to UpdatePackVersion1; an unversioned
                    // package is stored in _packs and _packageData but not processed further here.
                    if (packageData.Properties.ContainsKey("Version"))
                    {
                        // The two name dictionaries are created only the first time and kept
                        // afterwards, so later loads reuse their contents.
                        if (_packVarNameToIndex == null)
                        {
                            _packVarNameToIndex = new Dictionary<string, int>();
                            _packVarNameToType = new Dictionary<string, string>();
                        }

                        Int32 version = Convert.ToInt32(packageData.Properties["Version"]);
                        UpdatePackVersion1(packageData, true);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the dplyEventType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void dplyEventType_Click(object sender, EventArgs e)
        {
            //Edit user events descriptions.
            try
            {
                // Editing needs a server connection; when offline the click does nothing.
                if (WebClient.Instance.Connected)
                {
                    KeyboardResult result = Keyboard.CaptureString(SelviVex.Hmi.Properties.Resources.EditEventDescriptionCaptionTitle, _info.Description);

                    if (result.DialogResult == DialogResult.OK)
                    {
                        // The text passes through XmlTextWriter.WriteString, so markup characters
                        // are escaped, for example "a<b" becomes "a&lt;b".
                        StringWriter stream = new StringWriter();
                        XmlWriter data = new XmlTextWriter(stream);
                        data.WriteString(result.GetStringValue());

                        // The escaped text is sent to the server along with the event's type,
                        // phase, heat and times, so the server stores the escaped form.
                        WebClient.Instance.AddHeatEvent(_info.TypeId, (Int16)_info.Phase, (ulong)_info.HeatId, _info.StartTime, _info.EndTime, stream.ToString(), _info.IsWaveType);
                        // Locally the description keeps the raw text, and the label shows it, or
                        // the type name if it is blank. If anything above throws, the empty catch
                        // leaves both unchanged.
                        _info.Description = result.GetStringValue();
                        if (!String.IsNullOrEmpty(_info.Description.Trim()))
                        {
                            dplyEventType.Value = _info.Description;
                        }
                        else
                        {
                            dplyEventType.Value = _info.TypeName;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the MouseEnter event of the dplyEventType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void dplyEventType_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor marks the event type label as clickable for editing; MouseLeave
            // restores the default.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseLeave event of the dplyEventType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void dplyEventType_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btnSaveAnnotations control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void btnSaveAnnotations_Click(object sender, EventArgs e)
        {
            // If the pane has graph objects they are stored on the server; if it has none, the
            // stored annotation is deleted. When offline, neither happens.
            if (graphEvent.GraphPane.GraphObjList.Count > 0)
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                MemoryStream buffer = new MemoryStream();

                // The whole graph object list is serialized, not just the user-drawn objects;
                // LoadAnnotations picks those out by their tag.
                binFormatter.Serialize(buffer, graphEvent.GraphPane.GraphObjList);

                if (WebClient.Instance.Connected)
                {
                    // Annotations are keyed by the request timestamp and the wave flag, the same
                    // key used by the delete call below.
                    WebClient.Instance.SaveHeatEventAnnotation(_timeStampRequest, _info.IsWaveType, buffer.ToArray());
                }
            }
            else
            {
                if (WebClient.Instance.Connected)
                {
                    WebClient.Instance.DeleteHeatEventAnnotation(_timeStampRequest, _info.IsWaveType);
                }
            }
        }

        /// <summary>
        /// Loads the annotations.
        /// </summary>
        /// <param name="buffer"></param>
        private void LoadAnnotations(byte[] buffer)
        {
            // A null buffer means there is nothing to restore, and the pane is left as it is.
            if (buffer == null)
                return;
            GraphObjList utcGraphObjList = null;
            try
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                // The binder limits which types the stream may resolve to; a refused type throws,
                // which lands in the catch below and is logged.
                binFormatter.Binder = new AnnotationBinder();
                MemoryStream memoryStream = new MemoryStream(buffer);

                Object graphObjList = binFormatter.Deserialize(memoryStream);

                utcGraphObjList = graphObjList as GraphObjList;

                if (utcGraphObjList != null)
                {
                    // Only objects tagged as user-drawn are restored; any other saved objects are
                    // ignored.
                    Predicate<GraphObj> p = delegate(GraphObj obj) { return obj.Tag != null && obj.Tag.ToString() == "USER_DRAWN_OBJECTS_TAG"; };
                    List<GraphObj> sourceGraphObjListToCopy = utcGraphObjList.FindAll(p);

                    List<GraphObj> graphObjList1 = new List<GraphObj>();

                    foreach (GraphObj go in sourceGraphObjListToCopy)
                    {
                        GraphObj tmpGO = null;
                        // ArrowObj is tested before LineObj because in ZedGraph ArrowObj derives
                        // from LineObj, and testing LineObj first would copy arrows as plain
                        // lines.
                        if (go is ArrowObj)
                        {
                            ArrowObj source = go as ArrowObj;
                            tmpGO = new ArrowObj(source);
                        }
                        else if (go is LineObj)
                        {
                            LineObj source = go as LineObj;
                            tmpGO = new LineObj(source);
                        }
                        else if (go is EllipseObj)
                        {
                            EllipseObj source = go as EllipseObj;
                            tmpGO = new EllipseObj(source);
                        }
                        else if (go is BoxObj)
                        {
                            BoxObj source = go as BoxObj;
                            tmpGO = new BoxObj(source);
                        }
                        else if (go is TextObj)
                        {
                            TextObj source = go as TextObj;
                            tmpGO = new TextObj(source);
                        }

                        graphObjList1.Add(tmpGO);
                    }

                    // The copies are added to the objects already on the pane, not swapped in for
                    // them, so loading the same buffer twice shows each annotation twice.
                    graphEvent.GraphPane.GraphObjList.AddRange(graphObjList1);
                    graphEvent.Refresh();
                }
            }
            catch (Exception ex)
            {
                //Log exception
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer.LoadAnnotations", ex, false, true);
            }
            finally
            {
                utcGraphObjList = null;
            }

        }

        /// <summary>
        /// Binds the annotation bytes only to the types btnSaveAnnotations_Click writes with the pane's graph objects:
        /// ZedGraph's own types and the drawing values they hold. Any other type is refused.
        /// </summary>
        private sealed class AnnotationBinder : SerializationBinder
        {
            /// <summary>
            /// Besides ZedGraph's own types, only these drawing value types may appear in the
            /// stream.
            /// </summary>
            private static readonly Type[] DrawingTypes = { typeof(Color), typeof(SizeF), typeof(StringAlignment), typeof(DashStyle), typeof(WrapMode) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the simple assembly name is compared, so the version and key parts of the
                // stored name don't matter.
                string assembly = new System.Reflection.AssemblyName(assemblyName).Name;
                // Type names from ZedGraph's assembly resolve through that assembly; any other
                // name must match a listed drawing type by both full name and assembly name.
                Type type = assembly == typeof(GraphObj).Assembly.GetName().Name ? typeof(GraphObj).Assembly.GetType(typeName)
                    : Array.Find(DrawingTypes, t => t.FullName == typeName && t.Assembly.GetName().Name == assembly);
                // An unknown type stops deserialization at once with a SerializationException.
                if (type == null)
                    throw new SerializationException("Annotations do not hold the type " + typeName);
                return type;
            }
        }

        /// <summary>
        /// Handles the RulerEventCreated event of the graphEvent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DigitArcPX3.Widgets.CustomRulerEvents"/> instance containing the event data.</param>
        private void graphEvent_RulerEventCreated(object sender, CustomRulerEvents e)
        {
            // The clicked X value is converted from the chart's date number back to a DateTime.
            DateTime selectedTime = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);

            //Convert timespace to datetime
            if (_chartModelType == ChartModelType.SurgeWave)
            {
                // On surge-wave charts X is milliseconds from _timeSpanIni, so the time is that
                // start plus the value, converted to local time.
                selectedTime = Util.ToLocalTime(_timeSpanIni.AddMilliseconds(e.SelectedValue));
            }
            // The dialog gets the chosen time, the value 30 and whether the chart is a surge wave,
            // and it is shown modally at the center of this form.
            using (CustomEventDialog customEventDialog = new CustomEventDialog(selectedTime, 30, _chartModelType == ChartModelType.SurgeWave))
            {
                customEventDialog.StartPosition = FormStartPosition.CenterParent;
                customEventDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRemoveAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Clears all four pencils in order by calling the per-pencil remove handler with each
            // pencil's own remove button as sender.
            btnRemovePencil_Click(btnRemove1, EventArgs.Empty);
            btnRemovePencil_Click(btnRemove2, EventArgs.Empty);
            btnRemovePencil_Click(btnRemove3, EventArgs.Empty);
            btnRemovePencil_Click(btnRemove4, EventArgs.Empty);
        }

        #endregion
    }
}
