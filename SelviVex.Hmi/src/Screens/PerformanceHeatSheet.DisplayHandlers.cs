/*
 * Handles user actions on the heat sheet screen: editing alarm limits from numeric displays, chart
 * controls, detaching trends into a separate viewer, header toggles, charge panels, grid export
 * and tracking of expanded grid groups. The paging handlers move the shared
 * _chartStartTime/_chartEndtime window according to the first selected button in _timeButtons,
 * register the new interval with _heatSheetLogs and then call CallUpdateHeatTrends(false) to
 * redraw. Detach reads the same window, the selected chart-type button and the four pencil configs
 * _scalePencil1 to _scalePencil4, which the scaling dialog edits. Alarm limits live in
 * _alarmLimits, which is read and replaced only while holding _alarmLimitsSync. Each header toggle
 * adds or removes one events-grid column and then re-requests the selected heat sheet.
 */
#region Using Directives

using SelviVex.Diagnostics;
using Kernel.Message;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds.PerformanceHeatSheet;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;
using SelviVex.Hmi.Compounds;
using System.Globalization;
using SelviVex.Domain;

using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.GroupingGridExcelConverter;
#endregion

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// PerformanceHeatSheet
    /// </summary>
    public partial class PerformanceHeatSheet : BaseScreen, IView
    {
        #region Event Handlers

        #region Alarm Limits

        /// <summary>
        /// Called when the user double click on a numeric display.
        /// </summary>
        private void dplyDisplay_DoubleClick(object sender, EventArgs e)
        {
            // Exact type comparison: a class derived from NumericDisplay does not pass this test,
            // so the editor opens only for plain NumericDisplay senders.
            if (sender.GetType().Equals(typeof(NumericDisplay)))
            {
                // Open the window only if the user is logged in with the correct profile.
                if (HmiClient.Instance.UserRole != UserRoleStr.Administrator)
                {
                    return; // Nothing to do!
                }

                // Both defaults mean that when the variable has no entry in _alarmLimits, no
                // editor opens and nothing is saved.
                string limitsXMLIn = String.Empty;
                bool isAlarmLimitManaged = false;
                NumericDisplay dply = sender as NumericDisplay;
                // Find the HeatSheetAlarmLimit
                if (!String.IsNullOrEmpty(dply.Tag.ToString()))
                {
                    // The Tag holds a comma-separated variable list, and only its first entry is
                    // the alarm-limit key; for example, a Tag of "A,B" uses "A".
                    string[] variables = dply.Tag.ToString().Split(',');
                    string variable = variables[0];
                    // The key lookup and the XML snapshot are taken together under the lock, while
                    // the modal editor at the Request call runs outside it, so the lock is not
                    // held while the user edits.
                    lock (_alarmLimitsSync)
                    {
                        isAlarmLimitManaged = _alarmLimits != null && _alarmLimits.ContainsKey(variable);
                        // Extract XML
                        if (isAlarmLimitManaged)
                        {
                            // All limits are serialized, not just the clicked variable, so the
                            // editor receives the whole set.
                            limitsXMLIn = HeatSheetAlarmLimitEditor.GetHeatSheetAlarmLimitsXML(_alarmLimits);
                        }
                    }
                    // Request
                    if (isAlarmLimitManaged)
                    {
                        // A null result leaves the current limits untouched; a non-null result
                        // replaces the whole dictionary.
                        Dictionary<string, HeatSheetAlarmLimit> editResult = HeatSheetAlarmLimitEditor.Request(variable, ResolveAlarmName(variable), limitsXMLIn);
                        if (editResult != null) 
                        {   // Save the results if something has been edited
                            lock (_alarmLimitsSync)
                            {
                                // The swap and the save run under one lock, so no other code
                                // holding _alarmLimitsSync can run between them.
                                _alarmLimits = editResult;
                                SaveAlarmLimits(HeatSheetAlarmLimitEditor.GetHeatSheetAlarmLimitsXML(_alarmLimits));
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Chart Controls

        /// <summary>
        /// Called when the user click on edit charts button.
        /// </summary>
        private void btnEditCharts_Click(object sender, EventArgs e)
        {
            // The button toggles between two states. Press style means it currently reads "Edit
            // Charts"; clicking switches it to "Done" with Tag "d" and NoPress style, and the
            // other branch reverses that with Tag "e".
            if ((sender as CustomButton).VisualStyle == ButtonStyle.Press)
            {
                (sender as CustomButton).Text = Hmi.Properties.Resources.Done;
                (sender as CustomButton).Tag = "d";
                (sender as CustomButton).VisualStyle = ButtonStyle.NoPress;

                // Detaching trends is disabled while charts are being edited and is enabled again
                // when the user presses Done.
                btnDetachHeatTrends.Enabled = false;
            }
            else if ((sender as CustomButton).VisualStyle == ButtonStyle.NoPress)
            {
                (sender as CustomButton).Text = Hmi.Properties.Resources.EditCharts;
                (sender as CustomButton).Tag = "e";
                (sender as CustomButton).VisualStyle = ButtonStyle.Press;

                btnDetachHeatTrends.Enabled = true;
            }

            // Runs in both branches, and also when the button is in neither style, in which case
            // its text, tag and style stay unchanged.
            SetChartButtonsVisualStyle(sender as CustomButton);
        }

        /// <summary>
        /// Called when the changeing on chart's symbol option.
        /// </summary>
        private void rdbChartSymbol_CheckedChanged(object sender, EventArgs e)
        {
            // Both checked gives LineAndSymbols; otherwise rdbSymbol gives Symbols, and anything
            // else gives Line. Symbols are circles of size 6.
            graphControl.UpdateCurvesRendering(rdbSymbolBoth.Checked ? CurvesRendering.LineAndSymbols : (rdbSymbol.Checked ? CurvesRendering.Symbols : CurvesRendering.Line), SymbolType.Circle, 6f);
            graphControl.UpdateView(false);
        }

        /// <summary>
        /// Called when the user click on scaling button.
        /// </summary>
        private void btnScaling_Click(object sender, EventArgs e)
        {
            // The dialog works on the four pencil configs; scales are reapplied only when it
            // closes with OK.
            DialogResult res = ScaleSelector.SelectConfig(true, _scalePencil1, _scalePencil2, _scalePencil3, _scalePencil4);

            if (res == DialogResult.OK)
            {
                UpdateScales();
            }
        }

        /// <summary>
        /// Called when the user wants to move the visualization to a older date.
        /// </summary>
        private void btnPreviousWeek_Click(object sender, EventArgs e)
        {
            // Stepping back makes the old start the new end, so consecutive windows touch without
            // overlapping; for example, with "1w", a window from 8 Jan to 15 Jan becomes 1 Jan to
            // 8 Jan.
            _chartEndtime = _chartStartTime;

            // The pressed time button, the one in Selected style, decides the span. Only the first
            // one found is used. If none is pressed, start and end become equal.
            foreach (CustomButton item in _timeButtons)
            {
                if (item.VisualStyle == ButtonStyle.Selected)
                {
                    if (item == btnTimeCustom)
                    {
                        if (item.Tag != null && item.Tag is TimeSpan)
                        {
                            //Parse Date under TimeSpan                            
                            TimeSpan timeInterval = (TimeSpan)item.Tag;
                            // Custom span: start is the new end minus the span in days; for
                            // example, a 3-day span with end 8 Jan gives 5 Jan.
                            _chartStartTime = _chartEndtime.AddDays(timeInterval.TotalDays * -1);
                            // Clamps to the current UTC time and rebuilds the start from it, so
                            // the window keeps its width. Since end is the old start, this applies
                            // only when the old start was at or after now.
                            if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                            {
                                _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                _chartStartTime = _chartEndtime.AddDays(-timeInterval.TotalDays);
                            }
                        }
                    }
                    else
                    {
                        // When the Tag matches no case, start stays equal to the new end and the
                        // requested interval is empty.
                        switch (item.Tag.ToString())
                        {
                            case "1w":
                                _chartStartTime = _chartStartTime.AddDays(-7);
                                break;

                            case "2w":
                                _chartStartTime = _chartStartTime.AddDays(-14);
                                break;

                            case "1m":
                                // AddMonths keeps the day where it can and otherwise uses the
                                // month's last day; for example, 31 Mar minus one month gives 28
                                // or 29 Feb.
                                _chartStartTime = _chartStartTime.AddMonths(-1);
                                break;

                            case "2m":
                                _chartStartTime = _chartStartTime.AddMonths(-2);
                                break;

                            case "6m":
                                _chartStartTime = _chartStartTime.AddMonths(-6);
                                break;

                            case "1y":
                                _chartStartTime = _chartStartTime.AddYears(-1);
                                break;
                        }
                    }

                    // Only the first selected button is used; the loop stops here.
                    break;
                }
            }

            // Runs even when no time button is selected, in which case start equals end.
            _heatSheetLogs.AddHeatSheetsInterval(_chartStartTime, _chartEndtime);
            CallUpdateHeatTrends(false);
        }

        /// <summary>
        /// Called when the user wants to move the visualization to a most recent date.
        /// </summary>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            // Unlike stepping back, stepping forward shifts both ends by the span and then clamps
            // the end to the current UTC time.
            foreach (CustomButton item in _timeButtons)
            {
                if (item.VisualStyle == ButtonStyle.Selected)
                {
                    if (item == btnTimeCustom)
                    {
                        if (item.Tag != null && item.Tag is TimeSpan)
                        {
                            //Parse Date under TimeSpan                            
                            TimeSpan timeInterval = (TimeSpan)item.Tag;
                            // Custom span: the old end becomes the new start, and the end moves
                            // forward by the span in days.
                            _chartStartTime = _chartEndtime;
                            _chartEndtime = _chartEndtime.AddDays(timeInterval.TotalDays);
                            // Clamping keeps the width: with a 3-day span, if now is 10 Jan and
                            // the end became 12 Jan, the result is 7 Jan to 10 Jan.
                            if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                            {
                                _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                _chartStartTime = _chartEndtime.AddDays(-timeInterval.TotalDays);
                            }
                        }
                    }
                    else
                    {
                        // When the Tag matches no case, the window stays as it was, but it is
                        // still registered and redrawn below.
                        switch (item.Tag.ToString())
                        {
                            case "1w":
                                _chartStartTime = _chartStartTime.AddDays(7);
                                _chartEndtime = _chartEndtime.AddDays(7);

                                // Example: the window 29 Dec to 5 Jan shifts to 5 Jan to 12 Jan;
                                // if now is 10 Jan, it becomes 3 Jan to 10 Jan.
                                if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                                {
                                    _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                    _chartStartTime = _chartEndtime.AddDays(-7);
                                }
                                break;

                            case "2w":
                                _chartStartTime = _chartStartTime.AddDays(14);
                                _chartEndtime = _chartEndtime.AddDays(14);

                                if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                                {
                                    _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                    _chartStartTime = _chartEndtime.AddDays(-14);
                                }
                                break;

                            case "1m":
                                _chartStartTime = _chartStartTime.AddMonths(1);
                                _chartEndtime = _chartEndtime.AddMonths(1);

                                if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                                {
                                    _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                    // After clamping, the start is recomputed from the clamped
                                    // end, so month-based windows follow calendar months back from
                                    // now, not the shifted start.
                                    _chartStartTime = _chartEndtime.AddMonths(-1);
                                }
                                break;

                            case "2m":
                                _chartStartTime = _chartStartTime.AddMonths(2);
                                _chartEndtime = _chartEndtime.AddMonths(2);

                                if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                                {
                                    _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                    _chartStartTime = _chartEndtime.AddMonths(-2);
                                }
                                break;

                            case "6m":
                                _chartStartTime = _chartStartTime.AddMonths(6);
                                _chartEndtime = _chartEndtime.AddMonths(6);

                                if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                                {
                                    _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                    _chartStartTime = _chartEndtime.AddMonths(-6);
                                }
                                break;

                            case "1y":
                                _chartStartTime = _chartStartTime.AddYears(1);
                                _chartEndtime = _chartEndtime.AddYears(1);

                                if (_chartEndtime >= TimeClient.Instance.DateTimeUtcNow)
                                {
                                    _chartEndtime = TimeClient.Instance.DateTimeUtcNow;
                                    // The same clamp appears in each preset case, so a forward
                                    // step never leaves the end after the current UTC time.
                                    _chartStartTime = _chartEndtime.AddYears(-1);
                                }
                                break;
                        }
                    }

                    break;
                }
            }

            // The interval is registered before the redraw, in the same order as stepping back.
            _heatSheetLogs.AddHeatSheetsInterval(_chartStartTime, _chartEndtime);
            CallUpdateHeatTrends(false);
        }

        /// <summary>
        /// Called when the Detach heat trends button have been selected.
        /// It display the chart viewer with the current heat logs inside.
        /// </summary>
        private void btnDetachHeatTrends_Click(object sender, EventArgs e)
        {
            // Alt-click path: loads raw heat log packages for the current window from the web
            // client into the two-second model and opens it in its own viewer; the normal detach
            // below is skipped.
            if (Control.ModifierKeys == Keys.Alt)  // The Alt modifier key is currently held.
            {
                #region ALT detach
                try
                {
                    DateTime inicialDateTime = _chartStartTime;
                    DateTime finalDateTime = _chartEndtime;

                    // When the web client is not connected, the viewer still opens, showing
                    // whatever the model already holds.
                    if (WebClient.Instance.Connected)
                    {
                        List<Composite> heatLogs = WebClient.Instance.GetHeatLogPackages(inicialDateTime, finalDateTime, false);

                        TwoSecondHeatSheetModel.Instance.LoadHeatLog(heatLogs);

                        // The window is set and the heat number and time are reset to zero after
                        // loading and before ProcessHeatLogs runs.
                        TwoSecondHeatSheetModel.Instance.HeatStartTime = inicialDateTime;
                        TwoSecondHeatSheetModel.Instance.HeatEndTime = finalDateTime;
                        TwoSecondHeatSheetModel.Instance.HeatNumber = 0;
                        TwoSecondHeatSheetModel.Instance.HeatTime = 0f;

                        TwoSecondHeatSheetModel.Instance.ProcessHeatLogs();
                    }

                    EventLogViewer log = new EventLogViewer(TwoSecondHeatSheetModel.Instance,
                                                            ChartModelType.TwoSecondHeatSheets);
                    log.Show();
                }
                catch (Exception ex)
                {
                    // Any failure is shown as a popup and logged at high priority with message and
                    // stack trace.
                    MessagePopup.Show(Messages.UnableDetach);
                    Logger.Instance.Publish(Priority.High,
                                            DateTime.UtcNow,
                                            "Screen.PerformanceHeatSheet",
                                            "Unable to ALT Detach Heat Trends",
                                            "Screen: PerformanceHeatSheet, Error: " + ex.Message + ". " + ex.StackTrace);
                }
                // Stops here so the Alt path never falls through to the normal detach.
                return;
                #endregion
            }

            // Defaults used when no chart-type button is selected or its Tag is empty: no
            // variables and no title.
            string[] variablesToShow = new string[0];
            string title = null;
            object argument = null;

            // argument is the Tag of the first selected time button, either a preset string such
            // as "1w" or, for the custom button, a TimeSpan; it stays null if none is selected.
            foreach (CustomButton item in _timeButtons)
            {
                if (item.VisualStyle == ButtonStyle.Selected)
                {
                    argument = item.Tag;
                    break;
                }
            }

            // Only the first selected chart-type button, checked in order 1 to 5, supplies the
            // title and variable list.
            if (btnChartType1.VisualStyle == ButtonStyle.Selected)
            {
                if (!object.ReferenceEquals(btnChartType1.Tag, null) && !String.IsNullOrEmpty(btnChartType1.Tag.ToString()))
                {
                    title = btnChartType1.Text;
                    variablesToShow = btnChartType1.Tag.ToString().Split(',');
                }
            }
            else if (btnChartType2.VisualStyle == ButtonStyle.Selected)
            {
                if (!object.ReferenceEquals(btnChartType2.Tag, null) && !String.IsNullOrEmpty(btnChartType2.Tag.ToString()))
                {
                    title = btnChartType2.Text;
                    variablesToShow = btnChartType2.Tag.ToString().Split(',');
                }
            }
            else if (btnChartType3.VisualStyle == ButtonStyle.Selected)
            {
                if (!object.ReferenceEquals(btnChartType3.Tag, null) && !String.IsNullOrEmpty(btnChartType3.Tag.ToString()))
                {
                    title = btnChartType3.Text;
                    variablesToShow = btnChartType3.Tag.ToString().Split(',');
                }
            }
            else if (btnChartType4.VisualStyle == ButtonStyle.Selected)
            {
                if (!object.ReferenceEquals(btnChartType4.Tag, null) && !String.IsNullOrEmpty(btnChartType4.Tag.ToString()))
                {
                    title = btnChartType4.Text;
                    variablesToShow = btnChartType4.Tag.ToString().Split(',');
                }
            }
            else if (btnChartType5.VisualStyle == ButtonStyle.Selected)
            {
                if (!object.ReferenceEquals(btnChartType5.Tag, null) && !String.IsNullOrEmpty(btnChartType5.Tag.ToString()))
                {
                    title = btnChartType5.Text;
                    variablesToShow = btnChartType5.Tag.ToString().Split(',');
                }
            }

            // The pencils are kept in order, so index j pairs pencil j with variable j below.
            PencilConfig[] pencilConfig = new PencilConfig[]
                                              {
                                                  _scalePencil1,
                                                  _scalePencil2,
                                                  _scalePencil3,
                                                  _scalePencil4
                                              };

            // A single null pencil config cancels the detach with a popup and a log entry.
            foreach (PencilConfig item in pencilConfig)
            {
                if (item == null)
                {
                    MessagePopup.Show(Messages.UnableDetach);
                    Logger.Instance.Publish(Priority.High,
                                            DateTime.UtcNow,
                                            "Screen.PerformanceHeatSheet",
                                            "Unable to detach Heat Trends",
                                            "Screen: PerformanceHeatSheet, Error: PencilConfig returned a null parameter");
                    return;
                }
            }


            // Bounded by both lengths, so at most four variables are replaced; for example, a Tag
            // of five variables keeps its fifth, and a Tag of two uses only the first two pencils.
            for (int j = 0; j < pencilConfig.Length && j < variablesToShow.Length; j++)
            {
                // A pencil with no variable inside that range cancels the detach the same way a
                // null config does.
                if (pencilConfig[j].Variable != null)
                {
                    //Update with last config
                    variablesToShow[j] = pencilConfig[j].Variable;
                }
                else
                {
                    MessagePopup.Show(Messages.UnableDetach);
                    Logger.Instance.Publish(Priority.High,
                                            DateTime.UtcNow,
                                            "Screen.PerformanceHeatSheet",
                                            "Unable to detach Heat Trends",
                                            "Screen: PerformanceHeatSheet, Error: PencilConfig returned a null parameter");
                    return;
                }
            }

            try
            {
                // The last argument carries the selected chart title and time-button Tag, in that
                // order.
                EventLogViewer viewer = new EventLogViewer(_heatSheetLogs.Clone(),
                                                           ChartModelType.HeatSheet,
                                                           variablesToShow,
                                                           pencilConfig,
                                                           true,
                                                           rdbLine.Checked ? CurvesRendering.Line : (rdbSymbol.Checked ? CurvesRendering.Symbols : CurvesRendering.LineAndSymbols),
                                                           new object[] { title, argument });

                // The viewer also receives the currently loaded heat composite.
                viewer.HeatSheet = this._currentHeatComposite;
                viewer.Show();
            }
            catch (Exception ex)
            {
                MessagePopup.Show(Messages.UnableDetach);
                Logger.Instance.Publish(Priority.High,
                                        DateTime.UtcNow,
                                        "Screen.PerformanceHeatSheet",
                                        "Unable to detach Heat Trends",
                                        "Screen: PerformanceHeatSheet, Error: " + ex.Message + ". " + ex.StackTrace);
            }

        }
        #endregion

        #region Header

        /// <summary>
        /// Called when the user wants to change the tap changer value.
        /// </summary>
        private void dataHolderFurnaceTapChanger_ValueChanged(object sender, EventArgs e)
        {
            // This handler tests the furnace tap holder when deciding whether to show the
            // furnace tap column.
            if ((bool)dataHolderFurnaceTapChanger.Value)
            {
                // Add and Remove are each guarded by Contains, so the column name never appears
                // twice and removing a missing column is skipped.
                if (!gridEvents.TableDescriptor.VisibleColumns.Contains("colFurnaceTap"))
                {
                    gridEvents.TableDescriptor.VisibleColumns.Add("colFurnaceTap");
                }
            }
            else
            {
                if (gridEvents.TableDescriptor.VisibleColumns.Contains("colFurnaceTap"))
                {
                    gridEvents.TableDescriptor.VisibleColumns.Remove("colFurnaceTap");
                }
            }

            // Heat number 0 is treated as no heat, so nothing is requested for it.
            if (heatSheetBrowser.SelectedHeatSheet != null
                && heatSheetBrowser.SelectedHeatSheet.HeatNumber != 0)
            {
                // Requests the heat again using the browser's own StartTime for the selected heat.
                heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(heatSheetBrowser.SelectedHeatSheet.HeatNumber, heatSheetBrowser.SelectedHeatSheet.StartTime, false);
            }
        }

        private void dataHolderSubstChanger_ValueChanged(object sender, EventArgs e)
        {
            // Same add-or-remove pattern as the furnace tap handler, for the substation tap
            // column.
            if ((bool)dataHolderSubstChanger.Value)
            {
                if (!gridEvents.TableDescriptor.VisibleColumns.Contains("colSubstationTap"))
                {
                    gridEvents.TableDescriptor.VisibleColumns.Add("colSubstationTap");
                }
            }
            else
            {
                if (gridEvents.TableDescriptor.VisibleColumns.Contains("colSubstationTap"))
                {
                    gridEvents.TableDescriptor.VisibleColumns.Remove("colSubstationTap");
                }
            }

            if (heatSheetBrowser.SelectedHeatSheet != null
                && heatSheetBrowser.SelectedHeatSheet.HeatNumber != 0)
            {
                // Here the header object only carries the id and a start time taken from the
                // displayed timestamp converted to UTC, which are then passed to the loader.
                HeatSheetHeader item = new HeatSheetHeader();
                item.HeatId = heatSheetBrowser.SelectedHeatSheet.HeatNumber;
                item.UtcStartTime = Util.ToUniversalTime(dplyTimeStamp.Value);
                heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(item.HeatId, item.UtcStartTime, false);
            }
        }

        /// <summary>
        /// Called when the user wants to change the reactor setting
        /// </summary>
        private void dataHolderReactorChanger_ValueChanged(object sender, EventArgs e)
        {
            // Same add-or-remove pattern for the reactor tap column, followed by the same reload
            // as the substation handler.
            if ((bool)dataHolderReactorChanger.Value)
            {
                if (!gridEvents.TableDescriptor.VisibleColumns.Contains("colReactorTap"))
                {
                    gridEvents.TableDescriptor.VisibleColumns.Add("colReactorTap");
                }
            }
            else
            {
                if (gridEvents.TableDescriptor.VisibleColumns.Contains("colReactorTap"))
                {
                    gridEvents.TableDescriptor.VisibleColumns.Remove("colReactorTap");
                }
            }

            if (heatSheetBrowser.SelectedHeatSheet != null
                && heatSheetBrowser.SelectedHeatSheet.HeatNumber != 0)
            {
                HeatSheetHeader item = new HeatSheetHeader();
                item.HeatId = heatSheetBrowser.SelectedHeatSheet.HeatNumber;
                item.UtcStartTime = Util.ToUniversalTime(dplyTimeStamp.Value);
                heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(item.HeatId, item.UtcStartTime, false);
            }
        }
        #region State of Charges
        /// <summary>
        /// Called when the maximum number of charges to display changes.
        /// </summary>
        private void dataHolderMaxNumOfCharges_ValueChanged(object sender, EventArgs e)
        {
            // The value is converted with the invariant culture. More than six charges shows the
            // second weight label and removes the panel's left padding.
            short chargeDisplayNum = Convert.ToInt16(dataHolderMaxNumOfCharges.Value, CultureInfo.InvariantCulture);

            if (chargeDisplayNum > 6)
            {
                this.lblChWeigntTons2.Visible = true;
            }
            else
            {
                this.lblChWeigntTons2.Visible = false;
            }
            // Panels are named "panel1" to "panel12"; those numbered up to the count are shown.
            // For example, a count of 8 shows panel1 to panel8 and hides panel9 to panel12.
            for (short i = 1; i <= 12; i++)
            {
                try
                {
                    Control[] ctrls = pnlCharges.Controls.Find("panel" + i, false);
                    // If no panel has that name, Find returns an empty array and indexing it
                    // throws; the catch below ignores this, so that number is skipped.
                    Control control = ctrls[0];

                    if (i <= chargeDisplayNum)
                    {
                        control.Visible = true;
                    }
                    else
                    {
                        control.Visible = false;
                    }
                }
                catch
                {
                }
            }

            if (chargeDisplayNum > 6)
            {
                pnlCharges.Padding = new Padding(0);
            }
            else
            {
                // With six or fewer charges, a 55-pixel left padding is applied.
                pnlCharges.Padding = new Padding(55, 0, 0, 0);
            }
        }
        #endregion
        private void dataHolderWeb_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is undone on disconnect. The handler is removed before it is added, so it
            // stays subscribed only once.
            if (WebClient.Instance.Connected)
            {
                // The browser's link button is shown with the power curves label and is wired to
                // heatSheetBrowser_LinkToClick.
                heatSheetBrowser.ShowLinkToButton = true;
                heatSheetBrowser.LinkToButtonText = Resources.PowerCurves;
                heatSheetBrowser.LinkToClick -= new EventHandler(heatSheetBrowser_LinkToClick);
                heatSheetBrowser.LinkToClick += new EventHandler(heatSheetBrowser_LinkToClick);
            }
        }

        /// <summary>
        /// Called when the user wants to see de error histogram.
        /// </summary>
        private void btnErrorHistogram_Click(object sender, EventArgs e)
        {
            // With no histogram data a popup is shown. With data but no selected heat, nothing
            // happens.
            if (_errorHist != null)
            {
                if (heatSheetBrowser.SelectedHeatSheet != null)
                {
                    long id = heatSheetBrowser.SelectedHeatSheet.HeatNumber;
                    // The id is passed by ref, so the viewer can return a different heat number.
                    // Any non-zero value is loaded afterwards, so an unchanged id of 1234 reloads
                    // heat 1234.
                    ErrorHistViewer.Show(_errorHist, _currentHeatComposite, ref id);
                    if (id != 0)
                    {
                        heatSheetBrowser.HeatSheetLoader.RequestHeatSheet(id,false);
                    }
                }
            }
            else
            {
                MessagePopup.Show(Messages.NoAvailableData);
            }
        }

        private void dplyDisplay_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                NumericDisplay dply = sender as NumericDisplay;
                if (dply != null)
                {
                    // The hand cursor appears only for administrators, matching the role check
                    // that gates the alarm-limit editor on double-click.
                    bool isAdmin = HmiClient.Instance.UserRole == UserRoleStr.Administrator;
                    dply.Cursor = isAdmin ? Cursors.Hand : Cursors.Default;
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Called when the user check or uncheck the transients analysis flag.
        /// </summary>
        private void dataHolderTransientAnalysis_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when the user click on the export button.
        /// </summary>
        private void btnExportTable_Click(object sender, EventArgs e)
        {
            // The button's Tag is an index into both arrays: 0 selects "Events" with gridEvents,
            // and 1 selects "Statistics" with gridStatistics.
            string[] fileName = { "Events", "Statistics" };
            GridGroupingControl[] gridControl = { gridEvents, gridStatistics };

            CustomButton control = sender as CustomButton;

            string fileNameField = fileName[Convert.ToInt32(control.Tag)];
            GridGroupingControl gridControlField = gridControl[Convert.ToInt32(control.Tag)];

            // Shift is read at click time, before the save dialog opens.
            bool openFileExcel = Control.ModifierKeys == Keys.Shift;  // The Shift modifier key is currently held
            // Example name: "Events_Heat_1234_" followed by the selected sub-report's text, then
            // ".xls".
            string savedFileName = string.Format("{0}_Heat_{1}_{2}.xls", fileNameField, this.heatSheetBrowser.SelectedHeatSheet.HeatNumber, this.heatSheetBrowser.SelectedSubReportItem.ToString());

            using (SaveFileDialog sfdExportToExcel = new SaveFileDialog())
            {
                try
                {

                    sfdExportToExcel.DefaultExt = "xls";
                    sfdExportToExcel.FileName = savedFileName;
                    sfdExportToExcel.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls|All Files|*.*";
                    sfdExportToExcel.Title = this.gpbHeatSheet.Title;

                    if (sfdExportToExcel.ShowDialog().Equals(DialogResult.OK))
                    {
                        using (GroupingGridExcelConverterControl converter = new GroupingGridExcelConverterControl())
                        {
                            // The grid is always written through the Excel converter, whatever
                            // extension or filter the user picked.
                            converter.GroupingGridToExcel(gridControlField, sfdExportToExcel.FileName, ConverterOptions.Default);
                        }

                        MessagePopup.Show(string.Format(Messages.ExportDone, heatSheetBrowser.SelectedHeatSheet.HeatNumber));

                        if (openFileExcel)
                        {
                            // Reuses the ExportDone format, this time with the file name instead
                            // of the heat number, and offers to open the saved file.
                            OpenFilePopup.Show(String.Format(CultureInfo.InvariantCulture, Messages.ExportDone, System.IO.Path.GetFileName(sfdExportToExcel.FileName)), sfdExportToExcel.FileName);
                        }
                    }
                }
                finally
                {
                    if (sfdExportToExcel != null)
                    {
                        sfdExportToExcel.Dispose();
                    }
                }
            }
        }

        #region Group Expande/Collapsed

        /// <summary>
        /// Collapsing removes the group's key from the list for the grid that raised the event;
        /// senders other than the two grids are ignored.
        /// </summary>
        private void gridContorl_GroupCollapsed(object sender, Syncfusion.Grouping.GroupEventArgs e)
        {
            List<KeyValuePair<int, string>> lstGroupExpanded;
            GridGroupingControl gridGroupingField = sender as GridGroupingControl;
            if (gridGroupingField == gridEvents)
            {
                lstGroupExpanded = this._lstEventsExpGroups;
            }
            else if (gridGroupingField == gridStatistics)
            {
                lstGroupExpanded = this._lstStatisticsExpGroups;
            }
            else
            {
                return;
            }

            if(e.Group.Category != null)
            {
                // The key pairs the group level with the category text, so the same category at
                // different levels is tracked separately; groups with a null category are not
                // tracked.
                KeyValuePair<int, string> groupKey = new KeyValuePair<int, string>(e.Group.GroupLevel, e.Group.Category.ToString());

                if (lstGroupExpanded.Contains(groupKey))
                {
                    lstGroupExpanded.Remove(groupKey);
                }
            }
            
        }

        /// <summary>
        /// Expanding adds the key only if it is absent, so each list holds no duplicates.
        /// </summary>
        private void gridContorl_GroupExpanded(object sender, Syncfusion.Grouping.GroupEventArgs e)
        {
            List<KeyValuePair<int, string>> lstGroupExpanded;
            GridGroupingControl gridGroupingField = sender as GridGroupingControl;

            if (gridGroupingField == gridEvents)
            {
                lstGroupExpanded = this._lstEventsExpGroups;
            }
            else if (gridGroupingField == gridStatistics)
            {
                lstGroupExpanded = this._lstStatisticsExpGroups;
            }
            else
            {
                return;
            }

            if (e.Group.Category != null)
            {
                KeyValuePair<int, string> groupKey = new KeyValuePair<int, string>(e.Group.GroupLevel, e.Group.Category.ToString());

                if (!lstGroupExpanded.Contains(groupKey))
                {
                    lstGroupExpanded.Add(groupKey);
                }
            }
            
        }
        #endregion

        #region Visualization
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            // The arrow points down while the trends box is visible and up while it is hidden.
            this.gpbHeatsTrends.Visible = !this.gpbHeatsTrends.Visible;
            this.btnFullScreen.Direction = this.gpbHeatsTrends.Visible ? ArrowButtonDirection.Down : ArrowButtonDirection.Up;

            // Invalidate(true) also repaints child controls, and both tab pages are repainted for
            // the new layout.
            this.gpbHeatsTrends.Invalidate(true);
            tabPageOperation.Invalidate();
            tabPageRegulation.Invalidate();
        }
        #endregion

        private void gpbTransients_Click(object sender, EventArgs e)
        {
            // Only a Shift-click toggles the panel; a plain click does nothing.
            if (Control.ModifierKeys == Keys.Shift)  // The Shift modifier key is currently held
            {
                this.pnlTransientsHC.Visible = !this.pnlTransientsHC.Visible;
            }
        }
        #endregion
    }
}
