/*
 * Groups chart samples into fixed-length time buckets and reduces each measured series to one
 * value per bucket, and also handles the viewer's options panel, heat browsing, subkey changes,
 * variable selection and drive-based labels. CreateAndRetrieveTimeStampGroupedSerie must run
 * before CreateAndRetrieveGroupedSerie. It rebuilds _groupIndexes, the shared map from group
 * number to the row indexes in that group, and the second method reads that map to compute count,
 * sum, average, standard deviation, minimum or maximum per group. The grouping handlers set
 * _ticksInGroup and _typeOfGroup, clear the graph, raise _updateFromGroupingFunctions and trigger
 * a view update. The two heat handlers share the _updatingData flag so a second heat load cannot
 * start while one is running.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Common;
using SelviVex.Domain;
using SelviVex.Hmi.Properties;
using Messages = SelviVex.Hmi.Properties.Messages;
using SynapticEffect;
using SynapticEffect.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Models;
using NCalc;
using SelviVex.LogPackage;
using Kernel.Message;
using SelviVex.Model;
using Syncfusion.Windows.Forms.Grid;
using SYNOLIO.CommonUtilities;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Diagnostics;
using Syncfusion.Windows.Forms.Diagram;
using Syncfusion.Windows.Forms.Diagram.Controls;

using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
#endregion

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Button Events
        private void rdbDisplayChart_CheckedChanged(object sender, EventArgs e)
        {
            // The both-checked button takes precedence over symbol-only, and with neither checked
            // the curves are drawn as plain lines; symbols, when shown, are circles of size 6.
            graphEvent.UpdateCurvesRendering((rdbSymbolBoth.Checked ? CurvesRendering.LineAndSymbols : (rdbSymbol.Checked ? CurvesRendering.Symbols : CurvesRendering.Line)), ZedGraph.SymbolType.Circle, 6);
            graphEvent.UpdateView(false);
        }

        private void lblOptions_Click(object sender, EventArgs e)
        {
            // The width test tells the two states apart: collapsed, the panel is only as wide as
            // its label; expanded, it is 530 pixels wide.
            if (pnlOptions.Width < 100)
            {
                pnlOptions.Size = new Size(530, pnlOptions.Size.Height);
                // Widening while moving 500 pixels left makes the panel grow towards the left; the
                // collapse branch moves it right by the same 500, so each pair of clicks returns
                // it to its starting location.
                pnlOptions.Location = new Point(pnlOptions.Location.X - 500, pnlOptions.Location.Y);
            }
            else
            {
                pnlOptions.Size = new Size(lblOptions.Width, pnlOptions.Size.Height);
                pnlOptions.Location = new Point(pnlOptions.Location.X + 500, pnlOptions.Location.Y);
            }
        }
        #endregion

        /// <summary>
        /// Builds the timestamp series for the grouped chart and, as a side effect, replaces
        /// _groupIndexes. For EventLog and PlantPerformance the rows are samples decoded from the
        /// raw data of each pack in _packs; for other types they are the sorted timestamps of the
        /// charting model. The returned serie holds one timestamp per group, which is what keeps
        /// the value series from CreateAndRetrieveGroupedSerie aligned with it.
        /// </summary>
        public Serie CreateAndRetrieveTimeStampGroupedSerie()
        {
            if (_chartModelType == ChartModelType.EventLog || _chartModelType == ChartModelType.PlantPerformance)
            {
                // Rebuilt on every call, so groups from an earlier grouping length never survive
                // into the new one.
                _groupIndexes = new Dictionary<int, List<int>>();
                // The second argument picks the wave or non-wave size limit according to
                // _info.IsWaveType.
                Serie spsReturn = new Serie(TimestampsSerieName, (_info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize));
                // firstTick anchors the relative PlantPerformance axis; lastTick is the time of
                // the sample that opened the current group.
                bool isFirstValueSet = true;
                long firstTick = 0;
                long lastTick = 0;
                long tmpTicks = 0;
                // arrayIndex counts samples across all packs, so row indexes keep rising from pack
                // to pack instead of restarting at zero for each one.
                int arrayIndex = 0;
                int groupIndex = 0;

                Kernel.Message.Binary currBinary;
                long arrayLenth;
                double increment;
                long incrementTicksLong;
                DateTime startTime, currDateTime;
                int channels;

                // Each pack carries its raw samples plus its own StartTime and Increment, and
                // sample n of a pack is placed at StartTime plus n increments.
                foreach (Composite compItem in _packs)
                {
                    currBinary = compItem["RawData"] as Kernel.Message.Binary;
                    // The loop below steps through this buffer channels positions at a time, so a
                    // pack has arrayLenth divided by channels samples, rounded up: a length of 40
                    // with FieldsCount 4 gives channels 8 and samples at 0, 8, 16, 24 and 32.
                    arrayLenth = currBinary.Memory.LongLength;
                    increment = (double)compItem.Properties["Increment"];
                    // The factor 10,000 is the number of ticks in a millisecond, so Increment is
                    // treated as milliseconds: 0.5 becomes 5,000 ticks, and the cast drops any
                    // fraction of a tick.
                    incrementTicksLong = (long)(increment * 10000);
                    startTime = (DateTime)compItem.Properties["StartTime"];
                    channels = (int)compItem.Properties["FieldsCount"];
                    channels *= 2; // for time stamps we want 2 bytes for each channel, since the time stamp data comes in RawData of the Composite, there is not multiplicator like in the normal data.
                    // Sample times are converted to local time, and firstTick and lastTick come
                    // from these local values, so every tick difference below uses one time base.
                    currDateTime = Util.ToLocalTime(startTime);
                    // Only the first pack seeds the anchors; later packs continue the same group
                    // sequence, so a group that is still open at the end of one pack goes on
                    // collecting samples from the next.
                    if (isFirstValueSet)
                    {
                        firstTick = currDateTime.Ticks;
                        lastTick = currDateTime.Ticks;
                        isFirstValueSet = false;
                    }
                    long indexer = 0;
                    double valueToAdd = 0;
                    while (indexer < arrayLenth)
                    {
                        // By default the X value is the chart's custom date encoding of the sample
                        // time.
                        valueToAdd = CustomZedGraph.DateTimeToCustomFormat(currDateTime);

                        if (_chartModelType == ChartModelType.PlantPerformance)
                        {
                            // PlantPerformance plots milliseconds since the first sample instead:
                            // a sample 2.5 seconds later is 25,000,000 ticks, divided by 10,000
                            // gives 2500.
                            valueToAdd = (currDateTime.Ticks - firstTick) / 10000d;
                        }

                        // tmpTicks is always 0 at this point, so a new group opens once the sample
                        // is at least _ticksInGroup past the sample that opened the last one. The
                        // very first sample opens group 0 and adds its timestamp here.
                        if (arrayIndex == 0)
                        {
                            spsReturn.Add(valueToAdd);
                        }
                        // With _ticksInGroup of 10 seconds and samples every 4 seconds from t=0:
                        // t=0, 4 and 8 stay in group 0; t=12 is 12 s past lastTick, so it opens
                        // group 1 and lastTick becomes 12; t=16 and 20 join group 1; t=24 opens
                        // group 2.
                        if ((currDateTime.Ticks - lastTick - tmpTicks) >= _ticksInGroup)
                        {
                            spsReturn.Add(valueToAdd);
                            tmpTicks = 0;
                            lastTick = currDateTime.Ticks;
                            groupIndex++;
                        }

                        // The time is advanced before the bookkeeping below, but the row index
                        // recorded there belongs to the sample just tested.
                        currDateTime = currDateTime.AddTicks(incrementTicksLong);

                        // A group is created the first time a sample lands in it, and the sample
                        // that opens a group is recorded in it at once, so in this branch no group
                        // ends up empty.
                        if (!_groupIndexes.ContainsKey(groupIndex))
                        {
                            _groupIndexes.Add(groupIndex, new List<int>());
                        }

                        _groupIndexes[groupIndex].Add(arrayIndex);

                        arrayIndex++;
                        // Moves to the next sample, channels positions further in the raw buffer.
                        indexer += channels;
                    }
                    if (tmpTicks != 0)
                    {
                        spsReturn.Add(valueToAdd);
                    }
                }
                
                return spsReturn;
            }
            else
            {
                // Other chart types group the model's own timestamp serie; when it is absent or
                // empty, both the map and the returned serie are left empty.
                if (_chartingModel != null && _chartingModel.TimeStampSerie != null
                    && _chartingModel.TimeStampSerie.Items.Length > 0)
                {
                    Serie spsReturn = new Serie(TimestampsSerieName, (_info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize));

                    double[] currSeries = _chartingModel.TimeStampSerie.Items;
                    // Sorting is needed for the single forward pass below, and the row indexes
                    // stored in _groupIndexes refer to positions in this sorted array.
                    Array.Sort(currSeries);

                    // The earliest timestamp starts group 0.
                    DateTime date = CustomZedGraph.CustomFormatToDateTime(currSeries[0]);
                    long auxTime = date.Ticks;
                    _groupIndexes = new Dictionary<int, List<int>>();
                    
                    //now create a row groups     
                    
                    long min = CustomZedGraph.CustomFormatToDateTime(currSeries[currSeries.Length - 1]).Ticks;
                    // min holds the latest timestamp, so diff is the span in ticks covered by the
                    // data.
                    long diff = min - auxTime;
                    // Ceiling division: a 25 s span with 10 s groups gives 2 full groups plus a
                    // remainder, so 3 groups. When all timestamps are equal, diff is 0 and no
                    // group is made.
                    long groups = diff / _ticksInGroup + (diff % _ticksInGroup > 0 ? 1 : 0);

                    int currSerieIndex = 0;
                    for (int i = 0; i < groups; ++i)
                    {
                        // Each group is labelled with its end time, the start plus i+1 group
                        // lengths; with 10 s groups, group 0 is labelled 10 s after the first
                        // timestamp.
                        double auxDateTime = CustomZedGraph.DateTimeToCustomFormat(date.AddTicks(_ticksInGroup * (i + 1)));

                        spsReturn.Add(auxDateTime);

                        List<int> currGroupRows = new List<int>();
                        // Because the array is sorted, one moving index assigns each timestamp to
                        // the first group whose end time is not earlier than it, and a timestamp
                        // exactly on a boundary goes to the earlier group. A group with no samples
                        // still gets its timestamp and an empty row list.
                        while (currSerieIndex < currSeries.Length && currSeries[currSerieIndex] <= auxDateTime)
                        {
                            currGroupRows.Add(currSerieIndex);
                            currSerieIndex++;
                        }

                        _groupIndexes.Add(i, currGroupRows);
                    }
                    return spsReturn;
                }
                else
                {
                    //first create the group indexes
                    _groupIndexes = new Dictionary<int, List<int>>();
                    // With no timestamps the map is emptied, so every grouped value serie built
                    // afterwards is empty as well.
                    return new Serie(TimestampsSerieName);
                }
            }
        }

        /// <summary>
        /// Reduces one named series to one value per entry of _groupIndexes, using the function
        /// chosen in _typeOfGroup. It depends on CreateAndRetrieveTimeStampGroupedSerie having
        /// filled _groupIndexes first, and it adds exactly one value per group for every function,
        /// which keeps the result aligned with the timestamp serie.
        /// </summary>
        public Serie CreateAndRetrieveGroupedSerie(string serieName)
        {
            // Row indexes from _groupIndexes are used directly as positions in this array, so it
            // must list its rows in the order used when the groups were built.
            double[] currSeries = CreateSerieAndRetrieve(serieName, true).Items;
            Serie spsReturn = new Serie(serieName, (_info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize));
            double currMeasuredValue = 0;
            // With no data an empty serie is returned, even for Count, which would not otherwise
            // need the values.
            if (currSeries == null || currSeries.Length == 0)
            {
                return spsReturn;
            }

            // A _typeOfGroup value that no case below handles leaves the serie empty.
            switch (_typeOfGroup)
            {
                case SerieGroupType.Avg:
                    {
                        foreach (int group in _groupIndexes.Keys)
                        {
                            currMeasuredValue = 0;
                            for (int i = 0; i < _groupIndexes[group].Count; i++)
                            {
                                int groupRowIndex = _groupIndexes[group][i];
                                double currRowMeasuredValue = currSeries[groupRowIndex];
                                currMeasuredValue += currRowMeasuredValue;
                            }
                            // Rows 2, 4 and 9 give 15 / 3 = 5.
                            currMeasuredValue = currMeasuredValue / _groupIndexes[group].Count;
                            spsReturn.Add(currMeasuredValue);
                        }
                        break;
                    }
                case SerieGroupType.Count:
                    {
                        foreach (int group in _groupIndexes.Keys)
                        {
                            // Count ignores the values and reports the group sizes, so an empty
                            // group gives 0 rather than NaN.
                            spsReturn.Add(_groupIndexes[group].Count);
                        }
                        break;
                    }
                case SerieGroupType.Max:
                    {
                        foreach (int group in _groupIndexes.Keys)
                        {
                            // An empty group adds NaN for Max and Min, as it does for Avg.
                            currMeasuredValue = Double.MinValue;
                            // Starting from Double.MinValue lets any real value replace it: rows
                            // 3, -1 and 7 give 7. A NaN row never wins the comparison, so it is
                            // passed over.
                            for (int i = 0; i < _groupIndexes[group].Count; i++)
                            {
                                int groupRowIndex = _groupIndexes[group][i];
                                double currRowMeasuredValue = currSeries[groupRowIndex];
                                if (currRowMeasuredValue > currMeasuredValue)
                                {
                                    currMeasuredValue = currRowMeasuredValue;
                                }
                            }
                            spsReturn.Add(_groupIndexes[group].Count > 0 ? currMeasuredValue : Double.NaN);
                        }
                        break;
                    }
                case SerieGroupType.Min:
                    {
                        foreach (int group in _groupIndexes.Keys)
                        {
                            currMeasuredValue = Double.MaxValue;
                            // Starting from Double.MaxValue lets any real value replace it: rows
                            // 3, -1 and 7 give -1.
                            for (int i = 0; i < _groupIndexes[group].Count; i++)
                            {
                                int groupRowIndex = _groupIndexes[group][i];
                                double currRowMeasuredValue = currSeries[groupRowIndex];
                                if (currRowMeasuredValue < currMeasuredValue)
                                {
                                    currMeasuredValue = currRowMeasuredValue;
                                }
                            }
                            spsReturn.Add(_groupIndexes[group].Count > 0 ? currMeasuredValue : Double.NaN);
                        }
                        break;
                    }
                case SerieGroupType.Stdev:
                    {
                        foreach (int group in _groupIndexes.Keys)
                        {
                            double sumTmp = 0;
                            double xIndex = 0;
                            // Sample standard deviation from one pass of running sums, sqrt((n·Σx²
                            // − (Σx)²) / (n·(n−1))). Rows 2, 4 and 6: n=3, Σx²=56, Σx=12, (168 −
                            // 144) / 6 = 4, result 2.
                            int count = _groupIndexes[group].Count;
                            for (int i = 0; i < count; i++)
                            {
                                int groupRowIndex = _groupIndexes[group][i];
                                double currRowMeasuredValue = currSeries[groupRowIndex];
                                double xi = currRowMeasuredValue;
                                sumTmp += xi * xi;
                                xIndex += xi;
                            }
                            if (count > 1)
                            {
                                currMeasuredValue = Math.Sqrt((count * sumTmp - xIndex * xIndex) / (count * (count - 1)));
                                // Groups with 0 or 1 rows add NaN instead, so this series stays
                                // aligned with the timestamp series.
                                spsReturn.Add(currMeasuredValue);
                            }
                            else
                            {
                                spsReturn.Add(Double.NaN);
                            }
                        }
                        break;
                    }
                case SerieGroupType.Sum:
                    {
                        foreach (int group in _groupIndexes.Keys)
                        {
                            // An empty group sums to 0, not NaN.
                            currMeasuredValue = 0;
                            for (int i = 0; i < _groupIndexes[group].Count; i++)
                            {
                                int groupRowIndex = _groupIndexes[group][i];
                                double currRowMeasuredValue = currSeries[groupRowIndex];
                                currMeasuredValue += currRowMeasuredValue;
                            }
                            spsReturn.Add(currMeasuredValue);
                        }
                        break;
                    }
            }
            return spsReturn;
        }

        #region Options Controls

        private void dplyGroupSeconds_ValueChangedUI(object sender, EventArgs e)
        {
            // Seconds become ticks at 10,000,000 per second, so 2.5 s gives 25,000,000 ticks; zero
            // or negative input is treated as 1 second.
            _ticksInGroup = (Convert.ToInt64(10000000 * (dplyGroupSeconds.DoubleValue > 0 ? dplyGroupSeconds.DoubleValue : 1)));
            // Only an exact zero is written back to the control, as 1.0.
            if (dplyGroupSeconds.DoubleValue == 0)
            {
                dplyGroupSeconds.Value = 1.0;
            }
            // The label shows the number of groups and the row counts of the first and last
            // groups, read from the _groupIndexes left by the last grouping run.
            lblTotalGroups.Text = String.Format(
                            Messages.InfoChartGroups,
                            _groupIndexes.Count,
                            (_groupIndexes.Count > 0 ? _groupIndexes[0].Count : 0),
                            Environment.NewLine,
                            (_groupIndexes.Count > 0 ? _groupIndexes[_groupIndexes.Count - 1].Count : 0));
            // Only a change made through the control itself redraws; when
            // ckbApplyGrouping_CheckedChanged calls this method it passes its own sender, so only
            // the tick length and label are refreshed here, and the redraw is left to that
            // handler.
            if (sender == dplyGroupSeconds)
            {
                if (ckbApplyGrouping.Checked)
                {
                    // The graph is cleared before the redraw, and _updateFromGroupingFunctions
                    // marks the coming update as caused by a grouping change.
                    graphEvent.HideAllCurves();
                    graphEvent.RemoveAll(false, true);
                    _updateFromGroupingFunctions = true;
                    UpdateView();
                }
            }
        }

        private void ckbApplyGrouping_CheckedChanged(object sender, EventArgs e)
        {
            // If the group label was never filled or is hidden, the length handler runs first so
            // that _ticksInGroup comes from the current control value before the view is rebuilt.
            if (String.IsNullOrEmpty(lblTotalGroups.Text) || !lblTotalGroups.Visible)
            {
                dplyGroupSeconds_ValueChangedUI(sender, EventArgs.Empty);
            }

            // Chart types other than EventLog and PlantPerformance also get RemoveAll(true, true)
            // before the common clear.
            if (_chartModelType != ChartModelType.EventLog && _chartModelType != ChartModelType.PlantPerformance)
            {
                graphEvent.RemoveAll(true, true);
            }
            graphEvent.HideAllCurves();
            graphEvent.RemoveAll(false);
            _updateFromGroupingFunctions = true;
            UpdateView();
        }

        private void rdbDataGrouping_Click(object sender, EventArgs e)
        {
            // The radio button's Tag holds 1 to 6, mapped to Count, Sum, Avg, Stdev, Min and Max;
            // any other number keeps the current function, and a non-numeric Tag makes
            // Convert.ToInt32 throw.
            int currCheck = Convert.ToInt32((sender as CustomRadioButton).Tag.ToString());
            SerieGroupType currSerieGroup = _typeOfGroup;
            switch (currCheck)
            {
                case 1:
                    _typeOfGroup = SerieGroupType.Count;
                    break;
                case 2:
                    _typeOfGroup = SerieGroupType.Sum;
                    break;
                case 3:
                    _typeOfGroup = SerieGroupType.Avg;
                    break;
                case 4:
                    _typeOfGroup = SerieGroupType.Stdev;
                    break;
                case 5:
                    _typeOfGroup = SerieGroupType.Min;
                    break;
                case 6:
                    _typeOfGroup = SerieGroupType.Max;
                    break;
            }

            if (ckbApplyGrouping.Checked)
            {
                // The graph is rebuilt only when grouping is on and the function actually changed,
                // so clicking the already selected button does nothing.
                if (currSerieGroup != _typeOfGroup)
                {
                    graphEvent.HideAllCurves();
                    graphEvent.RemoveAll(false, true);
                    _updateFromGroupingFunctions = true;
                    InvokeUpdateView();
                }
            }
        }

        #endregion

        #region HeatSheet

        /// <summary>
        /// Asks for a heat id on the keypad, in the range 0 to 10^16, and loads that heat.
        /// _updatingData stops this handler from starting while another load is running, and
        /// dplyHeatInfoHeatId_ValueChangedUI checks the same flag.
        /// </summary>
        private void btnHeatInfoHeatId_Click(object sender, EventArgs e)
        {
            if (!_updatingData)
            {
                _updatingData = true;
                // During an export no heat is loaded; the user is only told that an export is in
                // progress.
                if (!_exporting)
                {
                    // Only the TimeVsEventAndHeatLog chart has heats to browse; for other chart
                    // types the click has no effect.
                    if (_chartModelType == ChartModelType.TimeVsEventAndHeatLog)
                    {
                        KeypadResult kbr = Keypad.CaptureLong(0, 10000000000000000L, dplyHeatInfoHeatId.LongValue, "Heat Id");
                        if (kbr.DialogResult == DialogResult.OK)
                        {
                            // The working indicator is shown for the load and hidden again
                            // afterwards, whether the heat was found, not found, or the load
                            // threw.
                            this.workingStateControl1.BringToFront();
                            this.workingStateControl1.Show();
                            try
                            {
                                // MoveToSpecificHeat returning false means no heat was found; on
                                // success the header button, id, heat time and the local start and
                                // end times are refreshed from TwoSecondHeatSheetModel.
                                if (TwoSecondHeatSheetHelper.Instance.MoveToSpecificHeat(kbr.LongValue))
                                {
                                    this.btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, TwoSecondHeatSheetModel.Instance.HeatNumber);
                                    this.dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                                    this.dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                                    this.dplyHeatInfoTimeStarted.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                                    this.dplyHeatInfoTimeFinished.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);
                                    // XYColor charts are rebuilt through the chart type handler;
                                    // every other mode redraws the two-second heat chart.
                                    if (_mode == ChartType.XYColor)
                                    {
                                        this.cmbChartType_SelectedIndexChanged(this.cmbChartType, EventArgs.Empty);
                                    }
                                    else
                                    {
                                        UpdateTwoSecondLogHeatChart();
                                    }
                                }
                                else
                                {
                                    MessagePopup.Show(Messages.NoMoreHeatsFound);
                                }

                            }
                            catch (Exception err)
                            {
                                // A failure while loading or redrawing is logged at medium
                                // priority and reported to the user as no available data.
                                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", "The selected heat could not be retrieved.", err);
                                MessagePopup.Show(Messages.NoAvailableData);
                            }
                            this.workingStateControl1.Hide();
                            this.workingStateControl1.SendToBack();
                        }
                    }

                }
                else
                {
                    MessagePopup.Show(Messages.ExportInProgress);
                }
                _updatingData = false;
            }

        }

        /// <summary>
        /// Performs the same heat load as btnHeatInfoHeatId_Click, but takes the heat id from the
        /// display control instead of the keypad.
        /// </summary>
        private void dplyHeatInfoHeatId_ValueChangedUI(object sender, EventArgs e)
        {
            // A value change that arrives while a heat is already loading is ignored.
            if (this._updatingData)
                return;

            this._updatingData = true;
            if (!this._exporting)
            {
                if (this._chartModelType == ChartModelType.TimeVsEventAndHeatLog)
                {
                    this.workingStateControl1.BringToFront();
                    this.workingStateControl1.Show();

                    try
                    {
                        if (TwoSecondHeatSheetHelper.Instance.MoveToSpecificHeat(this.dplyHeatInfoHeatId.LongValue))
                        {

                            this.btnHeatInfoHeatId.Text = SYNOLIO.CommonUtilities.Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, TwoSecondHeatSheetModel.Instance.HeatNumber);
                            this.dplyHeatInfoHeatId.Value = TwoSecondHeatSheetModel.Instance.HeatNumber;
                            this.dplyHeatInfoHeatTime.Value = TwoSecondHeatSheetModel.Instance.HeatTime.ToString("0.00");
                            this.dplyHeatInfoTimeStarted.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatStartTime);
                            this.dplyHeatInfoTimeFinished.Value = TimeClient.Instance.ToLocalTime(TwoSecondHeatSheetModel.Instance.HeatEndTime);

                            if (this._mode == ChartType.XYColor)
                            {
                                this.cmbChartType_SelectedIndexChanged(this.cmbChartType, EventArgs.Empty);
                            }
                            else
                            {
                                this.UpdateTwoSecondLogHeatChart();
                            }
                        }
                        else
                        {
                            MessagePopup.Show(Messages.NoMoreHeatsFound);
                        }

                    }
                    catch (Exception err)
                    {
                        Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", "The selected heat could not be retrieved.", err);
                        MessagePopup.Show(Messages.NoAvailableData);
                    }
                    this.workingStateControl1.Hide();
                    this.workingStateControl1.SendToBack();
                }
            }
            else
            {
                MessagePopup.Show(Messages.ExportInProgress);
            }
            this._updatingData = false;
        }
        #endregion
        #region HeatSheets Filtering Conditions and SubKey Change
        /// <summary>
        /// Switches the HeatSheetManager to the chosen subkey and reloads the date range already
        /// selected.
        /// </summary>
        private void cmbSubKey_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored until the form exists and the subkeys have finished loading, so filling the
            // combo does not trigger reloads.
            if (this.Created && this._finishLoadingSubKeys)
            {
                if (cmbSubKey.Items.Count > 0)
                {
                    // The cast requires the charting model to be a HeatSheetManager in this mode;
                    // any other model throws InvalidCastException.
                    HeatSheetManager manager = (HeatSheetManager)this._chartingModel;
                    manager.Subkey = cmbSubKey.SelectedValue.ToString();
                    // Event rulers and the on-screen selection are cleared and the view refreshed
                    // before the new subkey's data is requested.
                    ClearEventsRulers();
                    _inScreenSelectedEvents.Clear();
                    graphEvent.UpdateView(true);
                    // Without a selected range only the clearing above is done.
                    if (manager.SelectedDates == null || manager.SelectedDates.Length == 0)
                    {
                        return;
                    }
                    // SelectedDates holds the start date at index 0 and the end date at index 1.
                    DateTime startDate = manager.SelectedDates[0];
                    DateTime endDate = manager.SelectedDates[1];

                    UpdateHeatSheetManager(startDate, endDate);
                }
            }
        }

        #endregion

        #region Events Variable Links

        /// <summary>
        /// Returns a sorted list where the internal variable name is the key and the colum name or the modbus name is the value.
        /// </summary>
        private SortedList<string, string> GetVariablesInternalName()
        {
            SortedList<string, string> varNames = new SortedList<string, string>();
            System.Resources.ResourceManager rm = Hmi.Properties.Variables.ResourceManager;
            System.Resources.ResourceSet resourceSet = rm.GetResourceSet(System.Threading.Thread.CurrentThread.CurrentUICulture, false, true);
            SortedList<string, string> sort = new SortedList<string, string>();
            foreach (System.Collections.DictionaryEntry entry in resourceSet)
            {
                // sort is a reverse map from each resource value to its resource key, with
                // underscores turned into dots; two entries with the same value make Add throw
                // ArgumentException.
                string key = entry.Key.ToString().Replace("_", ".");
                sort.Add(entry.Value.ToString(), key);
            }
            // Each configured variable is resolved through GetVarNameAndPath, and the length of
            // the result decides which of three cases applies.
            foreach (VarConfig conf in this._chartingModel.VarManager.GetVarsConfig())
            {
                string[] infos = this._chartingModel.VarManager.GetVarNameAndPath(conf.Id);

                // Composite variables list their parts from index 1 onward. A part that is
                // already present is skipped.
                if (infos.Length > 2) // the variable contains compositions
                {
                    // Each part becomes a key whose value is the name found through sort, or else
                    // the part itself with underscores turned into dots.
                    for (int i = 1; i < infos.Length; i++) // the first index contains the variable itself without composition
                    {
                        string val = infos[i];
                        if (varNames.ContainsKey(val)) continue;
                        if (!sort.ContainsKey(val))
                        {
                            varNames.Add(val, val.Replace("_", "."));
                        }
                        else
                        {
                            varNames.Add(val, sort[val]);
                        }
                    }
                }
                else if (infos.Length > 1)
                {
                    // Here infos.Length is 2, so infos[1] holds the path.
                    string sortKey = infos[1];
                    // A part that is already a key is left as it is, so the first mapping added
                    // for a name wins.
                    if (!sort.ContainsKey(sortKey))
                    {
                        if (!varNames.ContainsKey(sortKey))
                        {
                            varNames.Add(sortKey, sortKey.Replace("_", "."));
                        }
                    }
                    else
                    {
                        if (!varNames.ContainsKey(sortKey))
                        {
                            varNames.Add(sortKey, sort[sortKey]);
                        }
                    }
                }
                else
                {
                    // A result with fewer than two entries falls back to the configuration id,
                    // mapped to itself.
                    if (!varNames.ContainsKey(conf.Id))
                    {
                        varNames.Add(conf.Id, conf.Id);
                    }
                }
            }
            return varNames;
        }

        /// <summary>
        /// Returns a vars manager with the variables aveliable on the 'log'.
        /// </summary>
        private MemorySeriesVarsManager GetLogMemoryVarsManager()
        {
            // Collects the paths of every field of the objects marked logged='y' in the outputs
            // map file, with no path listed twice.
            List<string> varsPaths = new List<string>();
            try
            {
                XPathDocument output;
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Parse;
                readerSettings.XmlResolver = null;
                // With XmlResolver set to null, external resources referenced by the file are not
                // fetched, while a DTD inside it is still parsed.
                using (XmlReader reader = XmlReader.Create(ModbusListener.OutputsMapFile, readerSettings))
                {
                    output = new XPathDocument(reader);
                }
                XPathNavigator nav = output.CreateNavigator();
                XPathNodeIterator iterator = nav.Select("//object[@logged='y']/field");
                while (iterator.MoveNext())
                {
                    // A field that throws is skipped and the scan goes on; a failure in loading or
                    // querying the file leaves the paths gathered so far, so the manager may be
                    // built from an empty list.
                    try
                    {
                        // Type s is a single variable whose text is its path; type m holds one
                        // path per child element, and empty children are skipped. Other types add
                        // nothing.
                        switch (iterator.Current.GetAttribute("type", String.Empty))
                        {
                            case "s":
                                {
                                    string name = iterator.Current.Value.Trim();
                                    if (!varsPaths.Contains(name))
                                    {
                                        varsPaths.Add(name);
                                    }
                                    break;
                                }
                            case "m":
                                {
                                    XPathNodeIterator subIter = iterator.Current.SelectChildren(XPathNodeType.Element);
                                    int counter = 1;
                                    while (subIter.MoveNext())
                                    {
                                        string varpath = subIter.Current.Value.Trim();
                                        if (varpath.Length > 0)
                                        {
                                            if (!varsPaths.Contains(varpath))
                                            {
                                                varsPaths.Add(varpath);
                                            }
                                        }
                                        counter++;
                                    }
                                    break;
                                }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

            return new MemorySeriesVarsManager(varsPaths.ToArray());
        }

        /// <summary>
        /// Returns true if the share of missing variables stays within the tolerance, false otherwise.
        /// </summary>
        /// <param name="internalVarNames">A sorted list where the internal variable is the key and the csv header is the value</param>
        private bool IsEventAndHeatLogExternalChartModel(SortedList<string, string> internalVarNames, MemorySeriesVarsManager memoryVarsManager)
        {
            // A name counts as missing only if neither it nor it followed by 1, 2 or 3 exists, so
            // a variable stored as Abc1, Abc2 or Abc3 counts Abc as present.
            double badVars = 0;
            double percent = 0;
            foreach (KeyValuePair<string, string> kv in internalVarNames)
            {
                string varName = kv.Value;
                // The names arrive with underscores, while the vars manager is queried with dots.
                if (varName.Contains("_"))
                {
                    varName = varName.Replace('_', '.');
                }
                if (!memoryVarsManager.VarExists(varName))
                {
                    bool foundVar = false;
                    for (int i = 1; i <= 3; i++)
                    {
                        if (memoryVarsManager.VarExists(varName + i))
                        {
                            foundVar = true;
                            break;
                        }
                    }

                    if (!foundVar)
                    {
                        badVars++;
                        // percent is recomputed at each miss, and the method stops at the first
                        // miss that pushes it over MAX_MISS_VAR_TOLERANCE; with 20 names, each
                        // miss adds 5 percent.
                        percent = (badVars / internalVarNames.Count) * 100;
                        if (percent > MAX_MISS_VAR_TOLERANCE)
                        {
                            return false;
                        }
                    }
                }
            }
            // An empty list returns true because no miss is ever counted.
            return true;
        }
        #endregion

        #region custom Charts Trends
        /// <summary>
        /// Calls the internal variable selector if the external one cannot be used
        /// </summary>
        private bool CallExternalTrendsVariableSelector(ref string selectedVariable, string[] missingVariables = null)
        {
            // A null missingVariables keeps the list from the previous call in _missingVariables,
            // and that list is still passed to the selector.
            if (missingVariables != null)
            {
                _missingVariables = missingVariables;
            }
            TrendVariableSelectorResult kbr = CustomTrendVariableSelector.Request(_chartingModel.VarManager, _missingVariables);
            if (kbr.DialogResult == DialogResult.OK)
            {
                selectedVariable = kbr.Variable;
                // A value containing ';' is returned without any mapping.
                if (selectedVariable.Contains(";")) // means is a package (preassure)
                {
                    return true;
                }
                else if (!_chartingModel.VarManager.VarExists(selectedVariable))
                {
                    // For a name unknown to the chart's manager, the global VarsManager supplies
                    // the path; the last dotted segment is taken and a trailing 1, 2 or 3 is
                    // dropped, so a path ending in Abc2 gives Abc.
                    string[] ids = VarsManager.Instance.GetVarNameAndPath(selectedVariable);
                    if (ids != null && ids.Length > 1)
                    {
                        string[] tmp = ids[1].Split('.');
                        selectedVariable = tmp[tmp.Length - 1];
                        if (selectedVariable.EndsWith("1") || selectedVariable.EndsWith("2") || selectedVariable.EndsWith("3"))
                        {
                            selectedVariable = selectedVariable.Substring(0, selectedVariable.Length - 1);
                        }
                    }
                    // If that name is still unknown, it is replaced by the global VarsManager's
                    // GetVarName result for it.
                    if (!_chartingModel.VarManager.VarExists(selectedVariable))
                    {
                        selectedVariable = VarsManager.Instance.GetVarName(selectedVariable);
                    }
                }
                // OK returns true even when no mapping succeeded; only cancelling returns false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Calls the event variable selector with the variables of the given vars manager and the expressions.
        /// </summary>
        private bool CallExternalEventAndHeatVariableSelector(Boolean extended, IVarsManager memoryVarsManager, bool isTwoSecondChart, ref string selectedVariable)
        {
            // The selector lists the ids of the given manager followed by the names of the
            // expressions in _ExpressionPackVarName.
            List<string> internalNames = new List<string>();

            foreach (VarConfig v in memoryVarsManager.GetVarsConfig())
            {
                internalNames.Add(v.Id);
            }
            internalNames.AddRange(_ExpressionPackVarName.Keys);
            // The using block disposes the dialog on every way out of it.
            using (EventVariableSelector selector = new EventVariableSelector(internalNames, isTwoSecondChart))
            {
                if (selector.ShowDialog() == DialogResult.OK)
                {
                    selectedVariable = selector.SelectedVariable;
                    if (selectedVariable.Contains(";"))
                    {
                        // For a value with ';', the part after the first ';' is kept: a;b;c gives
                        // b.
                        selectedVariable = selectedVariable.Split(';')[1];
                    }
                    else if (!memoryVarsManager.VarExists(selectedVariable))
                    {
                        // Unlike the trends selector, the lookup goes to the given manager, and
                        // the last segment replaces the selection only when it ends in 1, 2 or 3,
                        // with that digit removed.
                        string[] ids = memoryVarsManager.GetVarNameAndPath(selectedVariable);
                        if (ids != null && ids.Length > 1)
                        {
                            string[] tmp = ids[1].Split('.');
                            string lastName = tmp[tmp.Length - 1];
                            if (lastName.EndsWith("1") || lastName.EndsWith("2") || lastName.EndsWith("3"))
                            {
                                selectedVariable = lastName.Substring(0, lastName.Length - 1);
                            }
                        }
                        if (!memoryVarsManager.VarExists(selectedVariable))
                        {
                            selectedVariable = memoryVarsManager.GetVarName(selectedVariable);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Calls the generic variable selector
        /// </summary>
        private bool CallExternalGenericVariableSelector(ref string selectedVariable)
        {
            // The chosen variable is returned exactly as picked, with no name mapping.
            using (GenericVariableSelector genVarSel = new GenericVariableSelector(_chartingModel.VarManager))
            {
                if (genVarSel.ShowDialog() == DialogResult.OK)
                {
                    selectedVariable = genVarSel.SelectedVar;
                    return true;
                }
            }
            return false;
        }

        public bool CallHeatSheetsVariableSelector(ref string selectedVariable)
        {
            // All three transient tables must be present in HeatSheet; if any is missing no dialog
            // is shown and false is returned.
            if (HeatSheet != null && HeatSheet.ContainsKey("TransientMasterType") &&  HeatSheet.ContainsKey("TransientClassification") && HeatSheet.ContainsKey("TransientType"))
            {
                TransientsCatalogs transientsCatalogs = new TransientsCatalogs((Table)HeatSheet["TransientMasterType"], (Table)HeatSheet["TransientType"], (Table)HeatSheet["TransientClassification"]);

                // When expressions exist, a copy of their names is passed to the dialog as an
                // extra argument; otherwise the shorter constructor is used. The current
                // selectedVariable is passed in both cases.
                if (_ExpressionPackVarName.Keys.Count > 0)
                {
                    List<string> expressionsCopy = new List<string>(_ExpressionPackVarName.Keys);

                    using (HeatSheetVariableSelector heatVarSel = new HeatSheetVariableSelector(_varsManager, HeatSheet, transientsCatalogs, selectedVariable, expressionsCopy))
                    {
                        if (heatVarSel.ShowDialog() == DialogResult.OK)
                        {
                            selectedVariable = heatVarSel.SelectedVar;
                            return true;
                        }
                    }
                }
                else
                {
                    using (HeatSheetVariableSelector heatVarSel = new HeatSheetVariableSelector(_varsManager, HeatSheet, transientsCatalogs, selectedVariable))
                    {
                        if (heatVarSel.ShowDialog() == DialogResult.OK)
                        {
                            selectedVariable = heatVarSel.SelectedVar;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Maps a name that _varsManager does not know to a related name, first by looking up the
        /// name with _Old appended in the global VarsManager and then, if that finds nothing, the
        /// plain name. A known name is returned unchanged, and so is a name that no lookup
        /// resolves.
        /// </summary>
        private string ValidateVariable(string variable)
        {
            string newVar = variable;
            if (!_varsManager.VarExists(variable))
            {
                string[] ids = VarsManager.Instance.GetVarNameAndPath(variable + "_Old");
                if (ids != null && ids.Length > 0)
                {
                    // With more than two entries, ids[0] is used if the local manager has it;
                    // otherwise the last dotted segment of ids[1] with its final character
                    // removed, so a segment Abc1 gives Abc.
                    if (ids.Length > 2)
                    {
                        if (_varsManager.VarExists(ids[0]))//_old and comp1 or _old and comp2, both exists
                        {
                            newVar = ids[0];
                        }
                        else // comp1vs2
                        {
                            string[] names = ids[1].Split('.');
                            newVar = names[names.Length - 1];
                            newVar = newVar.Substring(0, newVar.Length - 1);
                        }
                    }
                    else if (ids.Length > 1) // compsAndOld
                    {
                        // With exactly two entries, the last segment of ids[1] is taken; if the
                        // manager lacks it, that segment is looked up once more and the last
                        // segment of its own path is used.
                        string[] names = ids[1].Split('.');
                        newVar = names[names.Length - 1];
                        if (!_varsManager.VarExists(newVar))
                        {
                            ids = VarsManager.Instance.GetVarNameAndPath(newVar);
                            if (ids != null && ids.Length > 1)
                            {
                                names = ids[1].Split('.');
                                newVar = names[names.Length - 1];
                            }
                        }
                    }
                }
                else // Not found version of the variable
                {
                    // Without an _Old entry the same branches run on the plain name, except that
                    // the two-entry case does no second lookup.
                    ids = VarsManager.Instance.GetVarNameAndPath(newVar);
                    if (ids != null && ids.Length > 0)
                    {
                        if (ids.Length > 2)
                        {
                            if (_varsManager.VarExists(ids[0]))//_old and comp1
                            {
                                newVar = ids[0];
                            }
                            else // comp1vs2
                            {
                                string[] names = ids[1].Split('.');
                                newVar = names[names.Length - 1];
                                newVar = newVar.Substring(0, newVar.Length - 1);
                            }
                        }
                        else if (ids.Length > 1) // compsAndOld
                        {
                            string[] names = ids[1].Split('.');
                            newVar = names[names.Length - 1];
                        }
                    }
                }
            }
            return newVar;
        }
        #endregion

        #region Drives Based

        private void dataHolderDrivesBased_ValueChanged(object sender, EventArgs e)
        {
            // When drives based is on, the blocking valve label shows the start command text and
            // the fast raise label and its three LEDs are hidden; when it is off they return.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                bool based = (bool)dataHolderDrivesBased.Value;
                this.lblBlockingValve.Text = (based) ? Resources.StartCommand : Resources.BlockingValve;
                this.lblFastRaise.Visible = !based;
                this.ledFastRaisePh1.Visible = !based;
                this.ledFastRaisePh2.Visible = !based;
                this.ledFastRaisePh3.Visible = !based;
            });
            // The value change may be raised on a thread other than the form's, so the update is
            // posted with BeginInvoke when needed and run directly otherwise.
            if (InvokeRequired)
                BeginInvoke(mi);
            else
                mi();
        }
        #endregion

    }
}
