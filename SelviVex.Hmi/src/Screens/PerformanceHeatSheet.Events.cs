/*
 * Event handlers and helpers for a heat-sheet screen. They switch between the main report and
 * extra sub-reports, fetch an error histogram and alarm limits from the web client in the
 * background, save edited limits, colour numeric displays against those limits, clear the view and
 * label the chart buttons from a shared XML preference. Each background job follows the same path:
 * a Request/Save method starts a BackgroundWorker, its DoWork handler calls a Load method on the
 * worker thread, and the completed handler moves back to the UI thread. The limit dictionary
 * _alarmLimits is shared across threads and is read and written under _alarmLimitsSync. A
 * successful save always chains into a reload, and loaded limits end in UpdateDisplayColors.
 */
using System;
using System.ComponentModel;

using SelviVex.Diagnostics;
using SelviVex.Widgets;
using Kernel.Message;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using System.Xml;
using System.Web;
using System.Xml.XPath;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Dialogs;
using Syncfusion.Windows.Forms.Grid.Grouping;
using SelviVex.Data;


using SelviVex.Hmi.Properties;
using Syncfusion.Windows.Forms.Diagram;
using System.Windows.Forms;
using System.Linq;
using SelviVex.LogPackage;
using System.Xml.Linq;

namespace SelviVex.Hmi.Screens
{
    partial class PerformanceHeatSheet
    {
        /// <summary>
        /// Runs before a preview request goes out. It shows both wscHeatSheet and wscHeatTrends,
        /// which the error-histogram completion handler hides again in its finally block. It also
        /// hides the histogram button until a new histogram arrives.
        /// </summary>
        void HeatSheetLoader_RequestPreview(object sender, LoaderRequestEventArg e)
        {
            wscHeatSheet.Show();
            wscHeatTrends.Show();
            btnErrorHistogram.Visible = false;

            // Only on the statistics tab does the request carry "UDF" = true. The flag is added if
            // absent or overwritten if present, so a repeated request never throws on a duplicate
            // key.
            if (tabControlHeatSheet.SelectedTab == tabPageStatistics)
            {
                if (!e.Request.Parameters.ContainsKey("UDF"))
                    e.Request.Parameters.Add("UDF", true);
                else
                    e.Request.Parameters["UDF"] = true;
            }
        }

        /// <summary>
        /// Combo index 0 stands for the heat sheet's main model. Index n &gt; 0 stands for entry n
        /// - 1 of the model's "ExtraReports" composite. For example, SelectedIndex 2 shows
        /// ExtraReports[1]. A cleared selection (-1) or a sender that is not a ComboBox does
        /// nothing.
        /// </summary>
        void HeatSheetBrowser_SubReportSelected(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null && cb.SelectedIndex != -1)
            {
                // When the model has no "ExtraReports" key, an index above 0 falls into the else
                // branch and fails its index-0 test, so nothing is shown.
                if (heatSheetBrowser.SelectedHeatSheet.Model.ContainsKey("ExtraReports")
                    && cb.SelectedIndex > 0)
                {
                    // The bounds check keeps an index past the end of the extra-report list from
                    // throwing; such a selection is ignored.
                    if ((heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"] as Composite).Count > cb.SelectedIndex - 1)
                    {
                        // The chosen sub-report is renamed to "HeatSheet" before it is passed to
                        // UpdateView. This rename changes the shared composite inside the model,
                        // not a copy made here.
                        Composite com = (heatSheetBrowser.SelectedHeatSheet.Model["ExtraReports"] as Composite)[cb.SelectedIndex - 1] as Composite;
                        com.Name = "HeatSheet";
                        UpdateView(com);
                    }
                }
                else
                {
                    // Index 0 re-displays the main model. It is reached only through the else
                    // branch, either because the index is 0 or because there are no extra reports.
                    if (cb.SelectedIndex == 0)
                    {
                        UpdateView(heatSheetBrowser.SelectedHeatSheet.Model);
                    }
                }
            }
        }

        /// <summary>
        /// Completion handler for the error-histogram worker. Any exception thrown in DoWork
        /// arrives here as e.Error. The UI work is wrapped in one delegate so the same code runs
        /// whether or not the caller is on the UI thread.
        /// </summary>
        void heatErrorHistWorker_UpdateHistErrorView(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.MethodInvoker invoker = delegate
            {
                try
                {
                    // A failed load is logged and reported to the user, and any previous
                    // _errorHist is kept as it was.
                    if (e.Error != null)
                    {
                        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet - Err. Histogram", e.Error);
                        ConfirmDialog.Ask(ConfirmationType.Warning, Messages.ErrorGettingErrorHist, Title);
                    }
                    else if (e.Result != null && e.Result is Composite)
                    {
                        // A null result, which comes back when the web client is offline, or a
                        // result of another type skips this branch. _errorHist and the button then
                        // stay as they were. Because the branch needs a Composite result, the next
                        // line always makes the button visible.
                        _errorHist = e.Result as Composite;
                        btnErrorHistogram.Visible = _errorHist == null ? false : true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet", ex);
                }
                finally
                {
                    // These hides sit in finally, so they run on success, on a load error and on
                    // an exception thrown here. They close the pair shown by
                    // HeatSheetLoader_RequestPreview.
                    wscHeatTrends.Hide();
                    wscHeatSheet.Hide(); 
                }
            };
            // BeginInvoke queues the delegate and returns at once. The UI update therefore runs
            // later on the UI thread, not before this handler returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(invoker);
            }
            else
                invoker();
        }

        /// <summary>
        /// Runs on the worker thread. It unpacks the object[] { long, DateTime } built by
        /// RequestHeatErrorHist and stores the histogram in e.Result for the completion handler.
        /// </summary>
        void heatErrorHistWorker_LoadHeatErrorHist(object sender, DoWorkEventArgs e)
        {
            long heatId = 0L;
            DateTime heatEndTime;
            try
            {
                // The (Int64) unbox needs a boxed long exactly, which RequestHeatErrorHist
                // supplies. A boxed int, a wrong array or a null argument all fail in this block.
                object[] parameters = e.Argument as object[];
                heatId = (Int64)parameters[0];
                heatEndTime = (DateTime)parameters[1];
            }
            catch
            {
                // Every unpacking failure becomes a bare ArgumentException, which the completion
                // handler receives as e.Error.
                throw new ArgumentException();
            }
            e.Result = LoadHeatErrorHist(heatId, heatEndTime);
        }

        /// <summary>
        /// Returns null without calling the server when the web client is not connected. Any
        /// exception from the call is replaced by one that carries
        /// Resources.WebServerConnectionError, so the original exception does not reach e.Error.
        /// </summary>
        private Composite LoadHeatErrorHist(long heatId, DateTime utcHeatEndTime)
        {
            Composite errorHist = null;
            try
            {
                if (WebClient.Instance.Connected)
                {
                    errorHist = WebClient.Instance.LoadHeatErrorHist(heatId, utcHeatEndTime);
                }
            }
            catch
            {
                // The original exception object is dropped here; only the resource message travels
                // on.
                throw new Exception(Resources.WebServerConnectionError);
            }
            return errorHist;
        }

        /// <summary>
        /// Starts the histogram worker with the heat id and end time. A request made while the
        /// worker is busy is dropped, not queued, so only the first of several quick requests is
        /// served.
        /// </summary>
        private void RequestHeatErrorHist(long heatId, DateTime heatEndTime)
        {
            if (!heatErrorHistWorker.IsBusy)
            {
                lock (heatErrorHistWorkerLock)
                {
                    object[] parameters = new object[] { heatId, heatEndTime };
                    heatErrorHistWorker.RunWorkerAsync(parameters);
                }
            }
        }

        /// <summary>
        /// Completion handler for the alarm-limit load. It merges the new limits into _alarmLimits
        /// on the UI thread and then recolours the displays.
        /// </summary>
        void alarmLimitsWorker_UpdateAlarmLimits(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.MethodInvoker invoker = delegate
            {
                try
                {
                    if (e.Error != null)
                    {
                        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet - Request Alarms Limits", e.Error);
                        ConfirmDialog.Ask(ConfirmationType.Warning, Messages.ErrorGettingAlarmsLimits, Title);
                    }
                    else if (e.Result != null)
                    {
                        // Reached only with a non-null result. LoadAlarmLimits returns null when
                        // offline, so in that case the stored limits are left untouched.
                        Dictionary<string, HeatSheetAlarmLimit> alarms = (Dictionary<string, HeatSheetAlarmLimit>)e.Result;
                        lock (_alarmLimitsSync)
                        {
                            // The new limits are merged, not swapped in: a name already present is
                            // overwritten, a new name is added, and names missing from the
                            // server's answer stay in _alarmLimits. UpdateLimitsDictionary, by
                            // contrast, replaces the whole dictionary.
                            foreach (KeyValuePair<string, HeatSheetAlarmLimit> kvp in alarms)
                            {
                                if (!_alarmLimits.ContainsKey(kvp.Key))
                                {
                                    _alarmLimits.Add(kvp.Key, kvp.Value);
                                }
                                else
                                {
                                    _alarmLimits[kvp.Key] = kvp.Value;
                                }
                            }
                        }
                        // Called after the lock is released. UpdateDisplayColors takes
                        // _alarmLimitsSync itself for each display.
                        UpdateDisplayColors();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet", ex);
                }
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(invoker);
            }
            else
                invoker();
        }

        /// <summary>
        /// Runs on the worker thread. The local named _alarmLimits hides the field, so this handler
        /// only fills e.Result and never touches the shared dictionary.
        /// </summary>
        void alarmLimitsWorker_LoadAlarmLimits(object sender, DoWorkEventArgs e)
        {
            Dictionary<String, HeatSheetAlarmLimit> _alarmLimits = LoadAlarmLimits();
            e.Result = _alarmLimits;
        }

        /// <summary>
        /// Fetches the limits XML and parses it. It returns null when offline. Any failure,
        /// including a bad number in the XML, surfaces as an exception with
        /// Resources.WebServerConnectionError, because the parse runs inside this try.
        /// </summary>
        private Dictionary<String, HeatSheetAlarmLimit> LoadAlarmLimits()
        {
            try
            {
                if (WebClient.Instance.Connected)
                {
                    string heatSheetAlarmLimitsXML = WebClient.Instance.GetHeatSheetAlarms();
                    return LoadAlarmLimits(heatSheetAlarmLimitsXML);
                }
            }
            catch
            {
                throw new Exception(Resources.WebServerConnectionError);
            }
            return null;
        }

        /// <summary>
        /// Parses every HeatSheetAlarmLimit element anywhere in the XML into a dictionary keyed by
        /// the element's trimmed text. Null or empty input gives an empty dictionary, not null.
        /// </summary>
        private Dictionary<string, HeatSheetAlarmLimit> LoadAlarmLimits(string xmlDefinition)
        {
            Dictionary<string, HeatSheetAlarmLimit> _alarmLimits = new Dictionary<string, HeatSheetAlarmLimit>();

            if (!String.IsNullOrEmpty(xmlDefinition))
            {
                StringReader xmlStreamReader = new StringReader(xmlDefinition);
                XPathDocument xmlDocument = new XPathDocument(xmlStreamReader);
                XPathNavigator navigator = xmlDocument.CreateNavigator();
                // "//" selects matching elements at any depth, not only direct children of the
                // root.
                XPathNodeIterator xpathSelectHeatSheetAlarmLimit = navigator.Select(@"//HeatSheetAlarmLimit");

                if (xpathSelectHeatSheetAlarmLimit.Count != 0)
                {
                    while (xpathSelectHeatSheetAlarmLimit.MoveNext())
                    {
                        // Value is the element's text content, trimmed. That text, not an
                        // attribute, is the dictionary key.
                        String Name = xpathSelectHeatSheetAlarmLimit.Current.Value.Trim();
                        string sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("CriticalLow", String.Empty);
                        // A missing attribute comes back as an empty string and becomes 0. Parsing
                        // uses the invariant culture, so "12.5" reads as 12.5 whatever the
                        // machine's regional settings are. Text that is not a number throws
                        // FormatException.
                        Double CriticalLow = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                        sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("CriticalHigh", String.Empty);
                        Double CriticalHigh = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                        sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("NormalLow", String.Empty);
                        Double NormalLow = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                        sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("NormalHigh", String.Empty);
                        Double NormalHigh = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                        // The V2 fields stay 0 unless ContainsBothValues is "y", compared after
                        // lower-casing and trimming, so "Y " also counts. In that case the
                        // nine-argument constructor gets both sets of limits; otherwise the
                        // five-argument one is used.
                        Double CriticalLowV2 = 0, CriticalHighV2 = 0, NormalLowV2 = 0, NormalHighV2 = 0;
                        if (xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("ContainsBothValues", String.Empty).ToLower().Trim() == "y")
                        {
                            sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("CriticalLowV2", String.Empty);
                            CriticalLowV2 = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                            sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("CriticalHighV2", String.Empty);
                            CriticalHighV2 = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                            sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("NormalLowV2", String.Empty);
                            NormalLowV2 = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                            sValue = xpathSelectHeatSheetAlarmLimit.Current.GetAttribute("NormalHighV2", String.Empty);
                            NormalHighV2 = System.Convert.ToDouble(String.IsNullOrEmpty(sValue) ? "0" : sValue, System.Globalization.CultureInfo.InvariantCulture);

                            HeatSheetAlarmLimit lim = new HeatSheetAlarmLimit(Name, CriticalLow, NormalLow, NormalHigh, CriticalHigh,
                                                                    CriticalLowV2, NormalLowV2, NormalHighV2, CriticalHighV2);
                            // If an element repeats a name, the later element replaces the
                            // earlier, so the last occurrence in the document wins.
                            if (_alarmLimits.ContainsKey(Name))
                                _alarmLimits.Remove(Name);
                            _alarmLimits.Add(Name, lim);
                        }
                        else
                        {
                            HeatSheetAlarmLimit lim = new HeatSheetAlarmLimit(Name, CriticalLow, NormalLow, NormalHigh, CriticalHigh);
                            if (_alarmLimits.ContainsKey(Name))
                                _alarmLimits.Remove(Name);
                            _alarmLimits.Add(Name, lim);
                        }
                    }
                }
            }
            return _alarmLimits;
        }

        /// <summary>
        /// Starts the alarm-limit load. As with the other workers, a call made while it is busy is
        /// ignored.
        /// </summary>
        private void RequestAlarmLimits()
        {
            if (!alarmLimitsWorker.IsBusy)
            {
                lock (alarmLimitsWorkerLock)
                {
                    alarmLimitsWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Completion handler for the save worker. On success it reloads the limits from the
        /// server, so the colours follow what is now stored there, not the local edit.
        /// </summary>
        void alarmLimitsSaveWorker_UpdateAlarmLimits(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.MethodInvoker invoker = delegate
            {
                if (e.Error != null)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.HeatSheet - Save Alarms Limits", e.Error);
                    ConfirmDialog.Ask(ConfirmationType.Warning, Messages.ErrorSavingAlarmsLimits, Title);
                }
                else
                {
                    // This also runs when the save was skipped because the client was offline,
                    // since no error is raised in that case. The reload is then skipped for the
                    // same reason.
                    RequestAlarmLimits();
                }
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(invoker);
            }
            else
                invoker();
        }

        /// <summary>
        /// Runs on the worker thread. It sends the XML only when connected. Offline it returns
        /// without error, and nothing is saved.
        /// </summary>
        void alarmLimitsSaveWorker_SaveAlarmLimits(object sender, DoWorkEventArgs e)
        {
            // A null argument throws here, and the completion handler reports that as a save
            // error.
            string xmlDefinition = e.Argument.ToString();
            if (WebClient.Instance.Connected)
            {
                WebClient.Instance.SaveHeatSheetsAlarmsConfiguration(xmlDefinition);
            }
        }

        /// <summary>
        /// Starts the save worker with the XML text. A save requested while a previous save is
        /// running is dropped, not queued.
        /// </summary>
        private void SaveAlarmLimits(String xmlDefinition)
        {
            if (!alarmLimitsSaveWorker.IsBusy)
            {
                lock (alarmLimitsSaveWorkerLock)
                {
                    alarmLimitsSaveWorker.RunWorkerAsync(xmlDefinition);
                }
            }
        }

        /// <summary>
        /// Sets a display's value from any thread.
        /// </summary>
        private void SetDplyText(NumericDisplay dply, object value)
        {
            if (dply.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has set the value.
                dply.Invoke((MethodInvoker)delegate() { dply.Value = value; });
                return;
            }
            dply.Value = value;
        }

        private void SetDplyText(StringDisplay dply, string value)
        {
            if (dply.InvokeRequired)
            {
                dply.Invoke((MethodInvoker)delegate() { dply.Value = value; });
                return;
            }
            dply.Value = value;
        }

        /// <summary>
        /// Stores actualValue on the named limit and returns the colour the limit object gives for
        /// it: ColorCodeV2 when isV2 is true, otherwise ColorCode. A name with no entry gets a
        /// fresh HeatSheetAlarmLimit first, so this call can grow the dictionary. All of this
        /// happens under _alarmLimitsSync.
        /// </summary>
        private Color EvaluateHeatSheetAlarm(String varName, Double actualValue, Boolean containsV2, Boolean isV2)
        {
            Color cRes;
            lock (_alarmLimitsSync)
            {
                // A null dictionary, which UpdateLimitsDictionary may install, gives
                // Color.Transparent instead of an exception.
                if (_alarmLimits != null)
                {
                    if (!_alarmLimits.ContainsKey(varName))
                        _alarmLimits.Add(varName, new HeatSheetAlarmLimit(varName, containsV2));

                    if (isV2)
                        _alarmLimits[varName].ActualValueV2 = actualValue;
                    else
                        _alarmLimits[varName].ActualValue = actualValue;

                    if (isV2)
                        cRes = _alarmLimits[varName].ColorCodeV2;
                    else
                        cRes = _alarmLimits[varName].ColorCode;
                }
                else
                    cRes = Color.Transparent;
            }
            return cRes;
        }

        /// <summary>
        /// Resets the screen to an empty state. It hides the histogram button, ends the wait state,
        /// clears timestamps and mode, zeroes every numeric display, unbinds the events grid and
        /// disables summary printing. It touches controls directly, so it must run on the UI
        /// thread.
        /// </summary>
        private void ClearView()
        {
            btnErrorHistogram.Hide();
            TurnoffWaitState();
            dplyTimeStamp.Value = new DateTime();
            dplyEndTime.Value = new DateTime();
            dplyControlMode.Value = Resources.None;
            // Passing this walks the whole control tree of the screen.
            SetNumericDisplaysToZero(this);
            gridEvents.DataSource = null;
            btnPrintOnlySummary.Enabled = false;
        }

        /// <summary>
        /// Recursively zeroes NumericDisplay controls. Only controls without children are tested,
        /// so a NumericDisplay that contains child controls would be descended into instead of
        /// being zeroed.
        /// </summary>
        private static void SetNumericDisplaysToZero(Control ctrl)
        {
            if (ctrl.HasChildren)
            {
                foreach (Control cl in ctrl.Controls)
                    SetNumericDisplaysToZero(cl);
                return;
            }
            NumericDisplay nd = ctrl as NumericDisplay;
            if (nd != null)
            {
                nd.Value = 0;
            }
        }

        /// <summary>
        /// Labels up to five chart buttons from the shared preference "ChartsConfiguration.xml". It
        /// does nothing when offline. A button whose Tag or Name comes out empty keeps its current
        /// Tag or Text.
        /// </summary>
        private void UpdateUserCharts()
        {
            if (WebClient.Instance.Connected)
            {
                String strChartConfigs = String.Empty;

                String sTag1 = String.Empty;
                String sTag2 = String.Empty;
                String sTag3 = String.Empty;
                String sTag4 = String.Empty;
                String sTag5 = String.Empty;

                String sBtn1 = String.Empty;
                String sBtn2 = String.Empty;
                String sBtn3 = String.Empty;
                String sBtn4 = String.Empty;
                String sBtn5 = String.Empty;

                // An empty or missing preference skips parsing and leaves every button unchanged.
                // Malformed XML throws from LoadXml, and the exception goes to the caller.
                strChartConfigs = WebClient.Instance.RetrieveSharedPreferenceAsString("PerformanceHeatSheet", "ChartsConfiguration.xml");
                if (!String.IsNullOrEmpty(strChartConfigs))
                {
                    XmlDocument xmlFrom = new XmlDocument();
                    xmlFrom.LoadXml(strChartConfigs);
                    XPathNavigator navigator = xmlFrom.CreateNavigator();
                    XPathNodeIterator xPathChartConfig = navigator.Select(@"//ChartConfig");

                    while (xPathChartConfig.MoveNext())
                    {
                        // int.Parse throws on a missing or non-numeric Id, and that ends the whole
                        // update before any button is changed.
                        int tmpIdBtn = int.Parse(xPathChartConfig.Current.GetAttribute("Id", String.Empty));
                        String tmpTag = xPathChartConfig.Current.GetAttribute("Tag", String.Empty);
                        String tmpBtn = xPathChartConfig.Current.GetAttribute("Name", String.Empty);

                        // Ids 1 to 5 map to buttons 1 to 5; any other Id is ignored. A repeated Id
                        // keeps the last element's values. For example, Id 3 fills btnChartType3
                        // and slot 2 of _currentButtonsText.
                        switch (tmpIdBtn)
                        {
                            case 1:
                                sTag1 = tmpTag;
                                sBtn1 = tmpBtn;
                                break;

                            case 2:
                                sTag2 = tmpTag;
                                sBtn2 = tmpBtn;
                                break;

                            case 3:
                                sTag3 = tmpTag;
                                sBtn3 = tmpBtn;
                                break;

                            case 4:
                                sTag4 = tmpTag;
                                sBtn4 = tmpBtn;
                                break;

                            case 5:
                                sTag5 = tmpTag;
                                sBtn5 = tmpBtn;
                                break;
                        }
                    }
                }
                // Tag and Text are applied separately, so a config with only a Tag changes that
                // button's Tag and keeps its Text.
                if (!String.IsNullOrEmpty(sTag1)) btnChartType1.Tag = sTag1;
                if (!String.IsNullOrEmpty(sTag2)) btnChartType2.Tag = sTag2;
                if (!String.IsNullOrEmpty(sTag3)) btnChartType3.Tag = sTag3;
                if (!String.IsNullOrEmpty(sTag4)) btnChartType4.Tag = sTag4;
                if (!String.IsNullOrEmpty(sTag5)) btnChartType5.Tag = sTag5;

                // _currentButtonsText is zero-based, so button n writes slot n - 1.
                if (!String.IsNullOrEmpty(sBtn1))
                {
                    btnChartType1.Text = sBtn1;
                    _currentButtonsText[0] = sBtn1;
                }
                if (!String.IsNullOrEmpty(sBtn2))
                {
                    btnChartType2.Text = sBtn2;
                    _currentButtonsText[1] = sBtn2;
                }
                if (!String.IsNullOrEmpty(sBtn3))
                {
                    btnChartType3.Text = sBtn3;
                    _currentButtonsText[2] = sBtn3;
                }
                if (!String.IsNullOrEmpty(sBtn4))
                {
                    btnChartType4.Text = sBtn4;
                    _currentButtonsText[3] = sBtn4;
                }
                if (!String.IsNullOrEmpty(sBtn5))
                {
                    btnChartType5.Text = sBtn5;
                    _currentButtonsText[4] = sBtn5;
                }
            }
        }

        /// <summary>
        /// Replaces the whole limit dictionary with the one parsed from imported XML and then
        /// recolours the displays. Unlike the load handler, it does not merge, so names absent from
        /// the import are gone afterwards.
        /// </summary>
        private void UpdateLimitsDictionary(String importedXML)
        {
            lock (_alarmLimitsSync)
            {
                // The assignment is under the lock so no colour evaluation sees the swap half
                // done. Recolouring runs after the lock is released.
                _alarmLimits = HeatSheetAlarmLimitEditor.GetLimitsDictionary(importedXML);
            }
            UpdateDisplayColors();
        }

        /// <summary>
        /// Maps an alarm variable name to the text of its label on this screen. An unknown name is
        /// returned unchanged.
        /// </summary>
        private string ResolveAlarmName(string varName)
        {
            switch (varName)
            {
                // Several keys map to labels with different names, such as EnergyPerChargeTon to
                // lblKwhTon and MoldSize to lblCasterTonHr. The mapping therefore has to be edited
                // here by hand and cannot be derived from the key.
                case "TapToTap":
                    return lblTapToTap.Text;
                case "PowerOn":
                    return lblPowerOn.Text;
                case "PowerOff":
                    return lblPowerOff.Text;
                case "Turnaround":
                    return lblTurnaround.Text;
                case "Utilization":
                    return lblUtilization.Text;
                case "HeatAvgMW":
                    return lblHeatAvgMW.Text;
                case "EnergyPerChargeTon":
                    return lblKwhTon.Text;
                case "EnergyPerHeat":
                    return lblMwh.Text;
                case "OffLoadPriV":
                    return lblOffLoadPriV.Text;
                case "OnLoadPriV":
                    return lblOnLoadPriV.Text;
                case "AvgCurrent":
                    return lblCurrent.Text;
                case "PowerFactor":
                    return lblPowerFactor.Text;
                case "RealPower":
                    return lblRealPower.Text;
                case "ReactivePower":
                    return lblReactivePower.Text;
                case "ApparentPower":
                    return lblApparentPower.Text;
                case "NonConductor":
                    return lblNccCount.Text;
                case "SinglePhasing":
                    return lblSingleCount.Text;
                case "CaveIn":
                    return lblCaveInCount.Text;
                case "AutoLower":
                    return lblAutoLowerCount.Text;
                case "ShortElectrode":
                    return lblShortElectrodeCount.Text;
                case "ArcingOnTop":
                    return lblArcingOnTopCount.Text;
                case "CrossArc":
                    return lblCrossArcCount.Text;
                case "I2t":
                    return lblI2t.Text;
                case "FoamySlagIndex":
                    return lblFoamySlagIndex.Text;
                case "RWI":
                    return lblRwi.Text;
                case "I2tMWh":
                    return lblI2tMHw.Text;
                case "ExtLoopAvgError":
                    return lblExtLoopAvgError.Text;
                case "AvgOverload":
                    return lblPercOverload.Text;
                case "IntLoopAvgError":
                    return lblIntLoopAvgError.Text;
                case "AvgRegOut":
                    return lblAvgRegOut.Text;
                case "AvgPressure":
                    return lblAvgPressure.Text;
                case "FinalIntegAcc":
                    return lblFinalIntegAcc.Text;
                case "ClampTimeIntegAcc":
                    return lblClampTimeIntegAcc.Text;
                case "HeatFceTapChanges":
                    return lblHeatFceTapChanges.Text;
                case "HistoricalFceTapChanges":
                    return lblHistoricalFceTapChanges.Text;
                case "HeatReactorTapChanges":
                    return lblHeatReactorTapChanges.Text;
                case "HistoricalReactorTapChanges":
                    return lblHistoricalReactorTapChanges.Text;
                case "HeatSubstationTapChanges":
                    return lblHeatSubstationTapChanges.Text;
                case "HistoricalSubstationTapChanges":
                    return lblHistoricalSubstationTapChanges.Text;
                case "HeatFurnaceSwitchOnCtr":
                    return lblHeatFurnaceSwitchOnCtr.Text;
                case "HistoricalFurnaceSwitchOnCtr":
                    return lblHistoricalFurnaceSwitchOnCtr.Text;
                case "BurnerO2":
                    return lblBurnerO2.Text;
                case "BurnerGas":
                    return lblBurnerGas.Text;
                case "LanceO2":
                    return lblLanceO2.Text;
                case "ChargeCarbon":
                    return lblChargeCarbon.Text;
                case "InjectionCarbon":
                    return lblInjectionCarbon.Text;
                case "Lime":
                    return lblLime.Text;
                case "DolomiticLime":
                    return lblDolomiticLime.Text;
                case "SteelGrade":
                    return lblSteelGrade.Text;
                case "ScrapMix":
                    return lblScrapMix.Text;
                case "MoldSize":
                    return lblCasterTonHr.Text;
                case "PigIronWeight":
                    return lblPigIronWeight.Text;
                case "DRIWeight":
                    return lblDRIWeight.Text;
                case "AbnormalInCount":
                    return lblAbnormalInPct.Text;
                case "AbnormalVnCount":
                    return lblAbnormalVnPct.Text;
                case "SteelTemperature":
                    return lblSteelTemperature.Text;
                case "I2TTriphase":
                    return lblI2TTriphase.Text;
                case "RWITriphase":
                    return lblRWITriphase.Text;
                case "PredominantLoad":
                    return lblPredominantLoad.Text;
                // Falling back to the raw name means callers always get a non-null string for a
                // non-null input.
                default:
                    return varName;
            }
        }

        /// <summary>
        /// Recolours a fixed set of numeric displays against the current limits. It can be called
        /// from any thread: each display's colour is set on its own UI thread, and the dictionary
        /// is read under _alarmLimitsSync.
        /// </summary>
        private void UpdateDisplayColors()
        {
            // This set lists which displays take part. A display left out of it is never
            // recoloured, even when its Tag names a known limit.
            Dictionary<NumericDisplay, Boolean> diplayList = new Dictionary<NumericDisplay, Boolean>() {
                { dplyTapToTap, false },
                { dplyPowerOn, false },
                { dplyPowerOff, false },
                { dplyTurnaround, false },
                { dplyUtilization, false },
                { dplyRWI, false },
                { dplySlagIndex, false },
                { dplyAvgOverload, false }, 
                { dplyExtLoopAvgError, false }, 
                { dplyIntLoopAvgError1, false }, 
                { dplyIntLoopAvgError2, false }, 
                { dplyIntLoopAvgError3 , false},

                { dplyNonConductorCount1, false}, 
                { dplyNonConductorCount2, false},
                { dplyNonConductorCount3, false},                
                { dplyNonConductorTime1, true },
                { dplyNonConductorTime2, true },
                { dplyNonConductorTime3, true },

                { dplySinglePhasingCount1, false }, 
                { dplySinglePhasingCount2, false }, 
                { dplySinglePhasingCount3, false },
                { dplySinglePhasingTime1, true }, 
                { dplySinglePhasingTime2, true }, 
                { dplySinglePhasingTime3, true },

                { dplyCaveInCount1, false }, 
                { dplyCaveInCount2, false }, 
                { dplyCaveInCount3, false },
                { dplyCaveInTime1, true }, 
                { dplyCaveInTime2, true }, 
                { dplyCaveInTime3, true },

                { dplyAutoLowerCount1, false }, 
                { dplyAutoLowerCount2, false }, 
                { dplyAutoLowerCount3, false }, 
                { dplyAutoLowerTime1, true }, 
                { dplyAutoLowerTime2, true }, 
                { dplyAutoLowerTime3, true },

                { dplyShortElectrodeCount1, false }, 
                { dplyShortElectrodeCount2, false }, 
                { dplyShortElectrodeCount3, false }, 
                { dplyShortElectrodeTime1, true }, 
                { dplyShortElectrodeTime2, true }, 
                { dplyShortElectrodeTime3, true },

                { dplyArcingOnTopCount1, false }, 
                { dplyArcingOnTopCount2, false }, 
                { dplyArcingOnTopCount3, false }, 
                { dplyArcingOnTopTime1, true }, 
                { dplyArcingOnTopTime2, true }, 
                { dplyArcingOnTopTime3, true },

                { dplyCrossArcCount1, false }, 
                { dplyCrossArcCount2, false }, 
                { dplyCrossArcCount3, false }, 
                { dplyCrossArcTime1, true }, 
                { dplyCrossArcTime2, true }, 
                { dplyCrossArcTime3, true },

                { dplyHeatAvgMW, false }, 
                { dplyEnergyPerHeat, false }, 
                { dplyOffLoadPriV, false }, 
                { dplyOnLoadPriV, false }, 
                { dplyI2t, false }, 
                { dplyI2tMWh, false },

                { dplyRealPowerPh1, false }, 
                { dplyRealPowerPh2, false }, 
                { dplyRealPowerPh3, false }, 

                { dplyReactivePowerPh1, false }, 
                { dplyReactivePowerPh2, false }, 
                { dplyReactivePowerPh3, false },

                { dplyApparentPowerPh1, false }, 
                { dplyApparentPowerPh2, false }, 
                { dplyApparentPowerPh3, false }, 

                { dplyPowerFactorPh1, false }, 
                { dplyPowerFactorPh2, false }, 
                { dplyPowerFactorPh3, false }, 

                { dplyAverageSecI1, false }, 
                { dplyAverageSecI2, false }, 
                { dplyAverageSecI3, false },

                { dplyAvgRegOut1, false }, 
                { dplyAvgRegOut2, false }, 
                { dplyAvgRegOut3, false },

                { dplyAvgPressure1, false }, 
                { dplyAvgPressure2, false }, 
                { dplyAvgPressure3, false },

                { dplyFinalIntegAcc1, false }, 
                { dplyFinalIntegAcc2, false }, 
                { dplyFinalIntegAcc3, false },
                
                { dplyClampTimeIntegAcc1, false }, 
                { dplyClampTimeIntegAcc2, false }, 
                { dplyClampTimeIntegAcc3, false },
                
                { dplyHeatFceTapChanges, false }, 
                { dplyHeatReactorTapChanges, false }, 
                { dplyHeatSubstationTapChanges, false },
                { dplyHeatFurnaceSwitchOnCtr, false },

                { dplyBurnerO2, false }, 
                { dplyBurnerGas, false }, 
                { dplyLanceO2, false }, 
                { dplyChargeCarbon, false }, 
                { dplyInjectionCarbon, false },

                { dplyLime, false }, 
                { dplyDolomiticLime, false }, 

                { dplySteelGrade, false },
                { dplyScrapMix, false }, 
                { dplyCasterTonHr, false }, 
                { dplyPigIronWeight, false }, 
                { dplyDRIWeight, false },
                { dplyAbnormalInPct, false }, 
                { dplyAbnormalVnPct, false } };

            // Only the dictionary's keys are walked.
            foreach (NumericDisplay di in diplayList.Keys)
            {
                // Displays whose window handle is not yet created are skipped, since Invoke and
                // InvokeRequired need a handle.
                if (di.Created)
                {
                    try
                    {
                        System.Windows.Forms.MethodInvoker invoker = null;
                        // DarkGreen is the colour used when a display has no Tag or its name has
                        // no limit entry.
                        Color displayColor = Color.DarkGreen;
                        if (di.Tag != null)
                        {
                            // The Tag has the form "name,containsV2,isV2". The two flags are
                            // parsed by Convert.ToBoolean and are read only when the name has a
                            // limit, so a Tag of just a name is enough to get the default colour.
                            string[] tokens = di.Tag.ToString().Split(',');
                            string varName = tokens[0];
                            bool containsV2, isV2;
                            bool exists;
                            lock (_alarmLimitsSync)
                            {
                                exists = _alarmLimits != null && _alarmLimits.ContainsKey(varName);
                            }
                            if (exists)
                            {
                                containsV2 = System.Convert.ToBoolean(tokens[1]);
                                isV2 = System.Convert.ToBoolean(tokens[2]);
                                // Tag tokens are read as name, then tokens[1] into containsV2 and
                                // tokens[2] into isV2, the order (containsV2, isV2) of the
                                // EvaluateHeatSheetAlarm signature, so tokens[2] selects the V2
                                // value. Keep the Tag layout and this call order in step; changing
                                // either alone changes which value gets coloured.
                                displayColor = EvaluateHeatSheetAlarm(varName, di.DoubleValue, containsV2, isV2);
                            }
                        }

                        // Invoke waits for the UI thread, so each display has been repainted
                        // before the loop moves on.
                        if (di.InvokeRequired)
                        {
                            di.Invoke(
                                invoker =
                                    delegate
                                    {
                                        di.NumberColor = displayColor;
                                        di.Invalidate();
                                    }
                            );
                        }
                        else
                        {
                            di.NumberColor = displayColor;
                            di.Invalidate();
                        }
                    }
                    catch (System.NullReferenceException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the edit-charts button from any thread. Off the UI thread it re-enters
        /// itself through BeginInvoke, so the change happens later and the call returns at once.
        /// </summary>
        private void ShowHideBtnEditPredefCharts(Boolean showButton)
        {
            if (btnEditCharts.InvokeRequired)
            {
                // The recursive call then runs on the UI thread, where InvokeRequired is false, so
                // it takes the direct branch and does not loop.
                btnEditCharts.BeginInvoke((MethodInvoker)delegate() { ShowHideBtnEditPredefCharts(showButton); });
            }
            else
            {
                btnEditCharts.Visible = showButton;
            }
        }

    }
}
