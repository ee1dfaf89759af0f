/*
 * A modal WinForms dialog that shows one heat sheet composite: ten numeric profile values, a start
 * time, an end time and a heat id. Each tagged numeric display is coloured by a per-variable alarm
 * limit object held in _alarmLimits. The constructor fills the displays, then fetches limit XML
 * from the web client, rebuilds the dictionary and redraws so the colours use the fetched limits.
 * Back, next and heat-id buttons replace _heatSheetCmp through WebClient and redraw. An
 * administrator can double-click a profile to edit its limits; the edited set replaces the
 * dictionary, is serialised back to the server and is redrawn. Every display write is marshalled
 * to the control's UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// This represents the HeatSheetProfiles dialog.
    /// </summary>
    public class HeatSheetProfiles : Form
    {
        // global
        private Composite _heatSheetCmp;
        /// <summary>
        /// Keyed by variable name, which is the same string as a NumericDisplay's Tag.
        /// EvaluateHeatSheetAlarm adds a default entry for any unknown name. UpdateAlarmLimits
        /// overwrites entries from server XML. dply_DoubleClick replaces the whole dictionary with
        /// the editor's result.
        /// </summary>
        private Dictionary<string, HeatSheetAlarmLimit> _alarmLimits = new Dictionary<string, HeatSheetAlarmLimit>();

        /// <summary>
        /// Public constructor that takes a heat sheetcmp as input
        /// </summary>
        /// <param name="heatSheetCmp"></param>
        public HeatSheetProfiles(Composite heatSheetCmp)
        {
            // Must come first, because every display and button used below is created here.
            InitializeComponent();
            // set end time date format to have it stay the same after formatting with den-DK culture
            dplyTimeStamp.Format = "MMM dd, yyyy " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            dplyEndTime.Format = "MMM dd, yyyy " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // The order matters. The first UpdateDisplays colours each tag against default limits
            // and adds them to _alarmLimits. UpdateAlarmLimits then swaps in the server's limits
            // and redraws, but only when connected.
            _heatSheetCmp = heatSheetCmp;
            UpdateDisplays();
            UpdateAlarmLimits();
        }

        #region Private methods
        /// <summary>
        /// This updates the displays
        /// </summary>
        private void UpdateDisplays()
        {
            // reset
            ResetDisplays();
            // With a null composite the displays keep the values ResetDisplays gave them, and only
            // the popup is shown.
            if (_heatSheetCmp != null)
            {
                // update the heat sheet profiles
                if (_heatSheetCmp.ContainsKey("Profiles"))
                {
                    // Any key missing from the collection makes SetDisplayValue show 0. A zero
                    // value is still run through alarm evaluation.
                    Collection profilesColl = _heatSheetCmp["Profiles"] as Collection;
                    SetDisplayValue(dplyAdvancedControlProfile, profilesColl, "AdvancedControlProfile");
                    SetDisplayValue(dplyAutoLowerProfile, profilesColl, "AutoLowerProfile");
                    SetDisplayValue(dplyCaveInProfile, profilesColl, "CaveInProfile");
                    SetDisplayValue(dplyExtLoopProfile, profilesColl, "ExtLoopProfile");
                    SetDisplayValue(dplyIntegralProfile, profilesColl, "IntegralProfile");
                    SetDisplayValue(dplyIOFiltersProfile, profilesColl, "IOFiltersProfile");
                    SetDisplayValue(dplyMasterGainProfile, profilesColl, "MasterGainProfile");
                    SetDisplayValue(dplyNCCProfile, profilesColl, "NCCProfile");
                    SetDisplayValue(dplyRampsProfile, profilesColl, "RampsProfile");
                    SetDisplayValue(dplyShaperProfile, profilesColl, "ShaperProfile");
                }
                
                // update the general heat sheet info (time stamps)
                if (_heatSheetCmp.ContainsKey("General"))
                {
                    Collection generalColl = _heatSheetCmp["General"] as Collection;
                    // The stored start time is read as UTC and converted to local time for
                    // display.
                    SetDisplayValue(dplyTimeStamp, generalColl, "TimeStamp", false, true);
                    if (generalColl.ContainsKey("EndTimeStamp"))
                    {
                        SetDisplayValue(dplyEndTime, generalColl, "EndTimeStamp", false, true);
                    }
                    else
                    {
                        // With no EndTimeStamp, the end is the start plus TapToTap minutes. For
                        // example, start 10:00 with TapToTap 45 gives 10:45, and a missing
                        // TapToTap gives end equal to start. The cast needs the stored value to be
                        // a boxed double.
                        double tapToTap = generalColl.ContainsKey("TapToTap") ? (double)generalColl["TapToTap"] : 0;
                        // dplyTimeStamp.Value is already local here. The result therefore goes
                        // through the overload that applies no UTC conversion.
                        DateTime endTime = dplyTimeStamp.Value.AddMinutes(tapToTap);
                        SetDisplayValue(dplyEndTime, endTime);
                    }
                }

                // update heat id
                btnHeatID.Text = Convert.ToInt64(_heatSheetCmp.Properties["HeatID"]).ToString();
            }
            else
            {
                MessagePopup.Show(Properties.Messages.NoAvailableData);
            }
        }

        /// <summary>
        /// Fetches alarm-limit XML and merges one HeatSheetAlarmLimit entry per element into
        /// _alarmLimits. The element text is the variable name. The four limit attributes default
        /// to 0 when absent or empty. A ContainsBothValues attribute of "y" (any case, spaces
        /// trimmed) also reads a V2 set of four limits. When disconnected, nothing is fetched and
        /// nothing is redrawn.
        /// </summary>
        private void UpdateAlarmLimits()
        {
            if (WebClient.Instance.Connected)
            {
                lock (_alarmLimits)
                {
                    string heatSheetAlarmsXmlString = WebClient.Instance.GetHeatSheetAlarms();
                    if (!string.IsNullOrEmpty(heatSheetAlarmsXmlString))
                    {
                        StringReader stringReader = new StringReader(heatSheetAlarmsXmlString);
                        // DTDs are ignored and the resolver is null, so parsing never fetches
                        // external resources.
                        XPathDocument doc = new XPathDocument(XmlReader.Create(stringReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
                        XPathNavigator nav = doc.CreateNavigator();
                        // The "//" axis matches HeatSheetAlarmLimit elements at any depth, not
                        // just under the root.
                        XPathNodeIterator nodes = nav.Select("//HeatSheetAlarmLimit");

                        if (nodes.Count != 0)
                        {
                            while (nodes.MoveNext())
                            {
                                // Value is the concatenated text of the element and its
                                // descendants, trimmed, and it becomes the dictionary key.
                                string varName = nodes.Current.Value.Trim();
                                string temp = nodes.Current.GetAttribute("CriticalLow", string.Empty);
                                // Parsed with the invariant culture, so "1.5" always means one and
                                // a half whatever the UI culture. A non-numeric value throws a
                                // FormatException, and this method does not catch it.
                                double criticalLow = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);
                                temp = nodes.Current.GetAttribute("CriticalHigh", string.Empty);
                                double criticalHigh = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);
                                temp = nodes.Current.GetAttribute("NormalLow", string.Empty);
                                double normalLow = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);
                                temp = nodes.Current.GetAttribute("NormalHigh", string.Empty);
                                double normalHigh = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);

                                // The V2 limits stay 0 unless the flag is set. GetAttribute
                                // returns an empty string for a missing attribute, so ToLower
                                // cannot hit null.
                                double criticalLowV2 = 0, criticalHighV2 = 0, normalLowV2 = 0, normalHighV2 = 0;
                                
                                // Check if this is a variable that contains both old and new range
                                if (nodes.Current.GetAttribute("ContainsBothValues", string.Empty).ToLower().Trim() == "y")
                                {
                                    temp = nodes.Current.GetAttribute("CriticalLowV2", string.Empty);
                                    criticalLowV2 = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);
                                    temp = nodes.Current.GetAttribute("CriticalHighV2", string.Empty);
                                    criticalHighV2 = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);
                                    temp = nodes.Current.GetAttribute("NormalLowV2", string.Empty);
                                    normalLowV2 = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);
                                    temp = nodes.Current.GetAttribute("NormalHighV2", string.Empty);
                                    normalHighV2 = Convert.ToDouble(string.IsNullOrEmpty(temp) ? "0" : temp, CultureInfo.InvariantCulture);

                                    // The constructor takes limits in the order criticalLow,
                                    // normalLow, normalHigh, criticalHigh. This differs from the
                                    // order they were read in.
                                    HeatSheetAlarmLimit alarmValueItem = new HeatSheetAlarmLimit(varName, criticalLow, normalLow, normalHigh, criticalHigh, 
                                                                                                criticalLowV2, normalLowV2, normalHighV2, criticalHighV2);
                                    // Dictionary.Add throws on a duplicate key. Removing first
                                    // lets server values overwrite earlier entries, and a later
                                    // element with the same name overwrites an earlier one.
                                    if (_alarmLimits.ContainsKey(varName))
                                    {
                                        _alarmLimits.Remove(varName);
                                    }
                                    _alarmLimits.Add(varName, alarmValueItem);
                                }
                                else
                                {
                                    // This is the single-range form of the same overwrite as the
                                    // V2 branch.
                                    HeatSheetAlarmLimit alarmValueItem = new HeatSheetAlarmLimit(varName, criticalLow, normalLow, normalHigh, criticalHigh);
                                    if (_alarmLimits.ContainsKey(varName))
                                    {
                                        _alarmLimits.Remove(varName);
                                    }
                                    _alarmLimits.Add(varName, alarmValueItem);
                                }
                                
                            }
                        }
                    }
                }
                // Runs whether or not any XML arrived, so the colours are re-evaluated against
                // whatever the dictionary now holds.
                UpdateDisplays();
            }
        }

        /// <summary>
        /// Records actualValue on the limit object and returns that object's colour. isV2 selects
        /// both the value slot and the colour. An unseen name gets a default limit built with
        /// containsV2, so the dictionary grows with each new tag evaluated. The colour itself is
        /// computed inside HeatSheetAlarmLimit.
        /// </summary>
        private Color EvaluateHeatSheetAlarm(string varName, double actualValue, bool containsV2, bool isV2)
        {
            if (!_alarmLimits.ContainsKey(varName))
            {
                _alarmLimits.Add(varName, new HeatSheetAlarmLimit(varName, containsV2));
            }
            if (isV2)
            {
                _alarmLimits[varName].ActualValueV2 = actualValue;
            }
            else
            {
                _alarmLimits[varName].ActualValue = actualValue;
            }

            if (isV2)
            {
                return _alarmLimits[varName].ColorCodeV2;
            }
            
            return _alarmLimits[varName].ColorCode;
        }

        /// <summary>
        /// This resets the displays
        /// </summary>
        private void ResetDisplays()
        {
            // A null collection makes every numeric display 0, still evaluated for colour. Both
            // date displays show the current TimeClient time unconverted, because both flags are
            // false.
            SetDisplayValue(dplyAdvancedControlProfile, null, string.Empty);
            SetDisplayValue(dplyAutoLowerProfile, null, string.Empty);
            SetDisplayValue(dplyCaveInProfile, null, string.Empty);
            SetDisplayValue(dplyEndTime, null, string.Empty, false, false);
            SetDisplayValue(dplyExtLoopProfile, null, string.Empty);
            SetDisplayValue(dplyIntegralProfile, null, string.Empty);
            SetDisplayValue(dplyIOFiltersProfile, null, string.Empty);
            SetDisplayValue(dplyMasterGainProfile, null, string.Empty);
            SetDisplayValue(dplyNCCProfile, null, string.Empty);
            SetDisplayValue(dplyRampsProfile, null, string.Empty);
            SetDisplayValue(dplyShaperProfile, null, string.Empty);
            SetDisplayValue(dplyTimeStamp, null, string.Empty, false, false);
            // The button text doubles as state. ShowHeatSheetProfiles and btnHeatID_Click parse it
            // back, treating non-numeric text as "no heat shown".
            btnHeatID.Text = Properties.Resources.Load;
        }
        /// <summary>
        /// This sets the display value.
        /// </summary>
        /// <param name="dply"></param>
        /// <param name="coll"></param>
        /// <param name="value"></param>
        private void SetDisplayValue(NumericDisplay dply, Collection coll, string value)
        {
            // The value is computed on the calling thread. Only the assignment and the colour
            // update run on the control's thread.
            double dplyValue = 0;
            if ((coll != null) && !string.IsNullOrEmpty(value) && coll.ContainsKey(value))
            {
                dplyValue = Convert.ToDouble(coll[value]);
            }

            MethodInvoker method = new MethodInvoker(delegate()
            {
                dply.Value = dplyValue;
                // Only displays with a non-empty Tag are coloured. The designer sets each profile
                // display's Tag to its collection key.
                if ((dply.Tag != null) && 
                    (!string.IsNullOrEmpty(dply.Tag.ToString())))
                {
                	// Passes DoubleValue read back from the display after the assignment, rather
                	// than the local dplyValue.
                	dply.NumberColor = EvaluateHeatSheetAlarm(dply.Tag.ToString(), 
                	    							          dply.DoubleValue, 
                	    							          false, 	/* All tag values are to go to V1 */
                	    							          false);  /* All tag values are to go to V1 */
                }
            });

            // Invoke is synchronous, so the display is updated before this method returns, even
            // when called off the UI thread.
            if (dply.InvokeRequired)
            {
                dply.Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// This sets the display value.
        /// </summary>
        /// <param name="dply"></param>
        /// <param name="coll"></param>
        /// <param name="value"></param>
        /// <param name="displayAsUtc"></param>
        /// <param name="valueIsUtc"></param>
        private void SetDisplayValue(DateTimeDisplay dply, Collection coll, string value, bool displayAsUtc, bool valueIsUtc)
        {
            // Falls back to the current TimeClient time when the key is missing. The cast requires
            // the stored value to be a boxed DateTime.
            DateTime timeStamp = Client.TimeClient.Instance.DateTimeNow;
            if ((coll != null) && !string.IsNullOrEmpty(value) && coll.ContainsKey(value))
            {
                timeStamp = (DateTime)coll[value];
            }

            // There are three cases. A local value to be shown as UTC is converted to UTC. A UTC
            // value to be shown locally is converted to local. Any other flag pair leaves the time
            // unchanged.
            if (!valueIsUtc)
            {
                if (displayAsUtc)
                {
                    timeStamp = Util.ToUniversalTime(timeStamp);
                }
            }

            // This is the path UpdateDisplays uses, with valueIsUtc true and displayAsUtc false.
            if (valueIsUtc && !displayAsUtc)
            {
                timeStamp = Util.ToLocalTime(timeStamp);
            }

            MethodInvoker method = new MethodInvoker(delegate()
            {
                dply.Value = timeStamp;
            });

            if (dply.InvokeRequired)
            {
                dply.Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// This sets the display value.
        /// </summary>
        /// <param name="dply"></param>
        /// <param name="value"></param>
        private void SetDisplayValue(DateTimeDisplay dply, DateTime value)
        {
            // Shows the given time exactly as passed, with no UTC or local conversion, marshalled
            // to the UI thread like the other overloads.
            MethodInvoker method = new MethodInvoker(delegate()
            {
                dply.Value = value;
            });

            if (dply.InvokeRequired)
            {
                dply.Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// Turns a display tag into the text of its matching label, which is given to the limit
        /// editor as a readable name. An unknown tag is returned unchanged.
        /// </summary>
        private string ResolveAlarmName(string varName)
        {
            switch (varName)
            {
                case "AdvancedControlProfile":
                    return lblAdvancedControlProfile.Text;
                case "AutoLowerProfile":
                    return lblAutoLowerProfile.Text;
                case "CaveInProfile":
                    return lblCaveInProfile.Text;
                case "ExtLoopProfile":
                    return lblExtLoopProfile.Text;
                case "IntegralProfile":
                    return lblIntegralProfile.Text;
                case "IOFiltersProfile":
                    return lblIOFiltersProfile.Text;
                case "MasterGainProfile":
                    return lblMasterGainProfile.Text;
                case "NCCProfile":
                    return lblNCCProfile.Text;
                case "RampsProfile":
                    return lblRampsProfile.Text;
                case "ShaperProfile":
                    return lblShaperProfile.Text;
                default:
                    return varName;
            }
        }

        /// <summary>
        /// Asks the server for the heat just after or just before the one shown. The displayed
        /// local start is converted back to UTC as the reference time.
        /// </summary>
        private void UpdateSelectedHeat(bool nextHeat)
        {
            if (WebClient.Instance.Connected)
            {
               
                // This is the fallback reference when no real start time is shown. The designer
                // initialises the display to DateTime(0), which is year 1.
                DateTime time = TimeClient.Instance.DateTimeUtcNow;

                if (dplyTimeStamp.Value.Year > 1900) // showing epoch time means it was nonsense
                {
                    time = Util.ToUniversalTime(dplyTimeStamp.Value);
                }

                // Shifting one second past the current start keeps the request from matching the
                // heat already shown. For a start of 10:00:00 UTC, next asks from 10:00:01 and
                // previous from 09:59:59.
                RequestHeatSheet(time.AddSeconds(nextHeat ? 1 : -1), nextHeat);
            }
            else
            {
                MessagePopup.Show(Properties.Messages.WebServerNotAvailable);
            }
        }
        /// <summary>
        /// This requests the heat sheet based on the date time
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="nextHeat"></param>
        private void RequestHeatSheet(DateTime dateTime, bool nextHeat)
        {
            // request heat sheet       
            Composite heatSheetCmp = WebClient.Instance.Connected ? WebClient.Instance.LoadHeatSheet(dateTime, false, nextHeat) : null;
            // On failure the current composite and displays are kept, and only a
            // direction-specific popup appears.
            if (heatSheetCmp != null)
            {
                _heatSheetCmp = heatSheetCmp;
                UpdateDisplays();
            }
            else
            {
                if (nextHeat)
                {
                    MessagePopup.Show(Properties.Messages.CannotLoadNextHeatSheet);
                }
                else
                {
                    MessagePopup.Show(Properties.Messages.CannotLoadPreviousHeatSheet);
                }
            }
        }

        /// <summary>
        /// Asks for the header list of a heat id, takes the first HeatSheet element, parses its id
        /// and times, and loads that sheet by id and UTC start. An empty reply gives a popup. A
        /// reply with no HeatSheet element changes nothing.
        /// </summary>
        private void RequestHeatSheet(long heatId)
        {
            string heatSheetHeaders = WebClient.Instance.Connected ? WebClient.Instance.GetHeatSheetList(heatId) : string.Empty;
            if (string.IsNullOrEmpty(heatSheetHeaders))
            {
                MessagePopup.Show(string.Format(Properties.Messages.CannotLoadHeatSheet, heatId));
            }
            else
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(heatSheetHeaders);
                XPathNavigator nav = doc.CreateNavigator();
                nav = nav.SelectSingleNode("/HeatSheetRequestResult");
                XPathNavigator heatSheet = nav.SelectSingleNode("HeatSheet[1]");
                HeatSheetHeader header = new HeatSheetHeader();
                if (heatSheet != null)
                {
                    string temp = heatSheet.GetAttribute("id", string.Empty);
                    header.HeatId = long.Parse(temp);
                    temp = heatSheet.GetAttribute("startTime", string.Empty);
                    // The pattern expects compact UTC text ending in a literal Z. RoundtripKind
                    // makes the parsed DateTime's Kind Utc.
                    header.UtcStartTime = DateTime.ParseExact(temp, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    temp = heatSheet.GetAttribute("endTime", string.Empty);
                    header.UtcEndTime = DateTime.ParseExact(temp, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                    // Only the id and start time are used to load. If the load returns null,
                    // _heatSheetCmp becomes null and UpdateDisplays shows the no-data popup.
                    _heatSheetCmp = WebClient.Instance.Connected ? WebClient.Instance.LoadHeatSheet(header.HeatId, header.UtcStartTime, false) : null;

                    UpdateDisplays();
                }
            }
        }

        /// <summary>
        /// Does nothing when disconnected, so edits made then stay only in this dialog's
        /// dictionary.
        /// </summary>
        private void SendHeatSheetAlarmLimitsToServer()
        {
            if (WebClient.Instance.Connected)
            {
                WebClient.Instance.SaveHeatSheetsAlarmsConfiguration(RetrieveHeatSheetAlarmLimitsXMLString());
            }
        }

        /// <summary>
        /// Wraps each limit's ToXML fragment in a HeatSheetAlarmLimits root after an XML
        /// declaration. The order follows dictionary enumeration, and the fragment format belongs
        /// to HeatSheetAlarmLimit.
        /// </summary>
        public string RetrieveHeatSheetAlarmLimitsXMLString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            sb.Append("<HeatSheetAlarmLimits>");

            lock (_alarmLimits)
            {
                foreach (string key in _alarmLimits.Keys)
                {
                    sb.Append(_alarmLimits[key].ToXML);
                }
            }
            sb.Append("</HeatSheetAlarmLimits>");
            return sb.ToString();
        }

        #endregion
        
        #region public static methods
        /// <summary>
        /// This shows heat sheet profiles dialog and returns the dialog result.
        /// </summary>
        /// <param name="heatSheetCmp"></param>
        /// <param name="heatId"></param>
        /// <returns></returns>
        public static DialogResult ShowHeatSheetProfiles(Composite heatSheetCmp, ref long heatId)
        {
            // Blocks until the dialog closes. It then reports the heat id left on the button
            // through the ref parameter.
            HeatSheetProfiles info;
            info = new HeatSheetProfiles(heatSheetCmp);
            DialogResult result = info.ShowDialog();
            info.Dispose();
            long shownHeatId;
            // heatId changes only when the button text parses as a long. Reset text leaves the
            // caller's value as it was.
            if (long.TryParse(info.btnHeatID.Text, out shownHeatId))
            {
                heatId = shownHeatId;
            }
            return result;
        }
        #endregion

        #region private events
        /// <summary>
        /// This handles the close button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the modal loop. The designer also gives btnClose DialogResult.Cancel and
            // makes it the CancelButton, so Escape closes the dialog too.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// This handles the numeric display double click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dply_DoubleClick(object sender, EventArgs e)
        {
            // Requires the sender's exact type to be NumericDisplay, so subclasses are ignored. It
            // also requires the Administrator role and a connected web client.
            if (!sender.GetType().Equals(typeof(NumericDisplay)) || 
                    HmiClient.Instance.UserRole != UserRoleStr.Administrator ||
                    !WebClient.Instance.Connected)
            {
                return;
            }


            if (WebClient.Instance.Connected && HmiClient.Instance.UserRole == UserRoleStr.Administrator)
            {
                NumericDisplay ctrl = sender as NumericDisplay;
                // Only tags already in the dictionary can be edited. After construction every
                // profile tag is present, because evaluation adds default entries.
                if(!string.IsNullOrEmpty(ctrl.Tag.ToString()) &&
                    (_alarmLimits != null) &&
                    _alarmLimits.ContainsKey(ctrl.Tag.ToString()))
                {
                    // The editor receives the tag, the label text and XML of all current limits. A
                    // non-null result is a complete replacement dictionary.
                    Dictionary<string, HeatSheetAlarmLimit> limits = HeatSheetAlarmLimitEditor.Request(  ctrl.Tag.ToString(), 
                                                                                                  ResolveAlarmName(ctrl.Tag.ToString()), 
                                                                                                  HeatSheetAlarmLimitEditor.GetHeatSheetAlarmLimitsXML(_alarmLimits));

                    if(limits != null)
                    {
                        // Replaces the whole dictionary, then pushes it to the server and redraws
                        // so the new colours appear at once.
                        _alarmLimits = limits;
                        
                        SendHeatSheetAlarmLimitsToServer();
                        UpdateDisplays();
                    }
                }
            }
        }

        /// <summary>
        /// This handles the mouse enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dply_MouseEnter(object sender, EventArgs e)
        {
            // Shows a hand cursor whenever connected, including for users whose double-click will
            // be ignored.
            NumericDisplay dply = sender as NumericDisplay;
            if (dply != null)
            {
                bool webClientConnected = SelviVex.Hmi.Client.WebClient.Instance.Connected;
                dply.Cursor = webClientConnected ? Cursors.Hand : Cursors.Default;
            }
        }

        /// <summary>
        /// This handles the back button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // false means step to the previous heat.
            UpdateSelectedHeat(false);
        }

        /// <summary>
        /// This handles the next button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // true means step to the next heat.
            UpdateSelectedHeat(true);
        }

        /// <summary>
        /// This handles the heat ID click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHeatID_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                // The keypad accepts 0 up to 10000000000000000. It starts at the shown heat id, or
                // at 0 when the button shows the literal text "Load".
                KeypadResult result = Keypad.CaptureLong(0, 10000000000000000L, (btnHeatID.Text != "Load") ? Convert.ToInt64(btnHeatID.Text) : 0, "Heat Id");
                if (result.DialogResult == DialogResult.OK)
                {
                    // Only an OK result triggers a load. Cancelling leaves the current sheet
                    // shown.
                    RequestHeatSheet(result.IntValue);
                }
            }
            else
            {
                MessagePopup.Show(Properties.Messages.WebServerNotAvailable);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// This cleans up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components. The form's own controls
            // are disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The end time is either read from EndTimeStamp or derived from the start plus TapToTap.
        /// </summary>
        private DateTimeDisplay dplyEndTime;
        /// <summary>
        /// The start time shown here is also the reference for back and next navigation.
        /// </summary>
        private DateTimeDisplay dplyTimeStamp;
        private Label label1;
        private Label lblTimeStamp;
        private ArrowButton btnBack;
        private ArrowButton btnNext;
        /// <summary>
        /// Its text stores the shown heat id, or reset text when no sheet is loaded.
        /// </summary>
        private CustomButton btnHeatID;
        private Label label104;
        private CustomButton btnClose;
        private CustomGroupBox gpbProfiles;
        /// <summary>
        /// Like every profile display, its Tag names both its collection key and its alarm-limit
        /// key.
        /// </summary>
        private NumericDisplay dplyShaperProfile;
        private Label lblShaperProfile;
        private NumericDisplay dplyIOFiltersProfile;
        private Label lblIOFiltersProfile;
        private NumericDisplay dplyNCCProfile;
        private Label lblNCCProfile;
        private NumericDisplay dplyExtLoopProfile;
        private Label lblExtLoopProfile;
        private NumericDisplay dplyIntegralProfile;
        private Label lblIntegralProfile;
        private NumericDisplay dplyRampsProfile;
        private Label lblRampsProfile;
        private NumericDisplay dplyMasterGainProfile;
        private Label lblMasterGainProfile;
        private NumericDisplay dplyAdvancedControlProfile;
        private Label lblAdvancedControlProfile;
        private NumericDisplay dplyCaveInProfile;
        private Label lblCaveInProfile;
        private NumericDisplay dplyAutoLowerProfile;
        private Label lblAutoLowerProfile;
        

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetProfiles));
            dplyEndTime = new SelviVex.Widgets.Data.DateTimeDisplay();
            dplyTimeStamp = new SelviVex.Widgets.Data.DateTimeDisplay();
            label1 = new System.Windows.Forms.Label();
            lblTimeStamp = new System.Windows.Forms.Label();
            btnBack = new SelviVex.Widgets.ArrowButton();
            btnNext = new SelviVex.Widgets.ArrowButton();
            btnHeatID = new SelviVex.Widgets.CustomButton();
            label104 = new System.Windows.Forms.Label();
            btnClose = new SelviVex.Widgets.CustomButton();
            gpbProfiles = new SelviVex.Widgets.CustomGroupBox();
            dplyAdvancedControlProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblAdvancedControlProfile = new System.Windows.Forms.Label();
            dplyCaveInProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblCaveInProfile = new System.Windows.Forms.Label();
            dplyAutoLowerProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblAutoLowerProfile = new System.Windows.Forms.Label();
            dplyShaperProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblShaperProfile = new System.Windows.Forms.Label();
            dplyIOFiltersProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblIOFiltersProfile = new System.Windows.Forms.Label();
            dplyNCCProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblNCCProfile = new System.Windows.Forms.Label();
            dplyExtLoopProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblExtLoopProfile = new System.Windows.Forms.Label();
            dplyIntegralProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblIntegralProfile = new System.Windows.Forms.Label();
            dplyRampsProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblRampsProfile = new System.Windows.Forms.Label();
            dplyMasterGainProfile = new SelviVex.Widgets.Data.NumericDisplay();
            lblMasterGainProfile = new System.Windows.Forms.Label();
            gpbProfiles.SuspendLayout();
            SuspendLayout();
            // 
            // dplyEndTime
            // 
            resources.ApplyResources(dplyEndTime, "dplyEndTime");
            dplyEndTime.FontSize = 9.75F;
            dplyEndTime.Name = "dplyEndTime";
            dplyEndTime.Value = new System.DateTime(0);
            // 
            // dplyTimeStamp
            // 
            resources.ApplyResources(dplyTimeStamp, "dplyTimeStamp");
            dplyTimeStamp.FontSize = 9.75F;
            dplyTimeStamp.Name = "dplyTimeStamp";
            dplyTimeStamp.Value = new System.DateTime(0);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Name = "label1";
            // 
            // lblTimeStamp
            // 
            resources.ApplyResources(lblTimeStamp, "lblTimeStamp");
            lblTimeStamp.BackColor = System.Drawing.Color.Transparent;
            lblTimeStamp.ForeColor = System.Drawing.Color.Black;
            lblTimeStamp.Name = "lblTimeStamp";
            // 
            // btnBack
            // 
            resources.ApplyResources(btnBack, "btnBack");
            btnBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Prev;
            btnBack.Name = "btnBack";
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(btnNext, "btnNext");
            btnNext.Name = "btnNext";
            btnNext.Click += new System.EventHandler(btnNext_Click);
            // 
            // btnHeatID
            // 
            resources.ApplyResources(btnHeatID, "btnHeatID");
            btnHeatID.Name = "btnHeatID";
            btnHeatID.Click += new System.EventHandler(btnHeatID_Click);
            // 
            // label104
            // 
            resources.ApplyResources(label104, "label104");
            label104.BackColor = System.Drawing.Color.Transparent;
            label104.ForeColor = System.Drawing.Color.Black;
            label104.Name = "label104";
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Name = "btnClose";
            btnClose.Tag = "";
            btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // gpbProfiles
            // 
            resources.ApplyResources(gpbProfiles, "gpbProfiles");
            gpbProfiles.Controls.Add(dplyAdvancedControlProfile);
            gpbProfiles.Controls.Add(lblAdvancedControlProfile);
            gpbProfiles.Controls.Add(dplyCaveInProfile);
            gpbProfiles.Controls.Add(lblCaveInProfile);
            gpbProfiles.Controls.Add(dplyAutoLowerProfile);
            gpbProfiles.Controls.Add(lblAutoLowerProfile);
            gpbProfiles.Controls.Add(dplyShaperProfile);
            gpbProfiles.Controls.Add(lblShaperProfile);
            gpbProfiles.Controls.Add(dplyIOFiltersProfile);
            gpbProfiles.Controls.Add(lblIOFiltersProfile);
            gpbProfiles.Controls.Add(dplyNCCProfile);
            gpbProfiles.Controls.Add(lblNCCProfile);
            gpbProfiles.Controls.Add(dplyExtLoopProfile);
            gpbProfiles.Controls.Add(lblExtLoopProfile);
            gpbProfiles.Controls.Add(dplyIntegralProfile);
            gpbProfiles.Controls.Add(lblIntegralProfile);
            gpbProfiles.Controls.Add(dplyRampsProfile);
            gpbProfiles.Controls.Add(lblRampsProfile);
            gpbProfiles.Controls.Add(dplyMasterGainProfile);
            gpbProfiles.Controls.Add(lblMasterGainProfile);
            gpbProfiles.Name = "gpbProfiles";
            // 
            // dplyAdvancedControlProfile
            // 
            resources.ApplyResources(dplyAdvancedControlProfile, "dplyAdvancedControlProfile");
            dplyAdvancedControlProfile.Format = "0";
            dplyAdvancedControlProfile.Name = "dplyAdvancedControlProfile";
            dplyAdvancedControlProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyAdvancedControlProfile.Tag = "AdvancedControlProfile";
            dplyAdvancedControlProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyAdvancedControlProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblAdvancedControlProfile
            // 
            resources.ApplyResources(lblAdvancedControlProfile, "lblAdvancedControlProfile");
            lblAdvancedControlProfile.BackColor = System.Drawing.Color.Transparent;
            lblAdvancedControlProfile.ForeColor = System.Drawing.Color.Black;
            lblAdvancedControlProfile.Name = "lblAdvancedControlProfile";
            // 
            // dplyCaveInProfile
            // 
            resources.ApplyResources(dplyCaveInProfile, "dplyCaveInProfile");
            dplyCaveInProfile.Format = "0";
            dplyCaveInProfile.Name = "dplyCaveInProfile";
            dplyCaveInProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyCaveInProfile.Tag = "CaveInProfile";
            dplyCaveInProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyCaveInProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblCaveInProfile
            // 
            resources.ApplyResources(lblCaveInProfile, "lblCaveInProfile");
            lblCaveInProfile.BackColor = System.Drawing.Color.Transparent;
            lblCaveInProfile.ForeColor = System.Drawing.Color.Black;
            lblCaveInProfile.Name = "lblCaveInProfile";
            // 
            // dplyAutoLowerProfile
            // 
            resources.ApplyResources(dplyAutoLowerProfile, "dplyAutoLowerProfile");
            dplyAutoLowerProfile.Format = "0";
            dplyAutoLowerProfile.Name = "dplyAutoLowerProfile";
            dplyAutoLowerProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyAutoLowerProfile.Tag = "AutoLowerProfile";
            dplyAutoLowerProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyAutoLowerProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblAutoLowerProfile
            // 
            resources.ApplyResources(lblAutoLowerProfile, "lblAutoLowerProfile");
            lblAutoLowerProfile.BackColor = System.Drawing.Color.Transparent;
            lblAutoLowerProfile.ForeColor = System.Drawing.Color.Black;
            lblAutoLowerProfile.Name = "lblAutoLowerProfile";
            // 
            // dplyShaperProfile
            // 
            resources.ApplyResources(dplyShaperProfile, "dplyShaperProfile");
            dplyShaperProfile.Format = "0";
            dplyShaperProfile.Name = "dplyShaperProfile";
            dplyShaperProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyShaperProfile.Tag = "ShaperProfile";
            dplyShaperProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyShaperProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblShaperProfile
            // 
            resources.ApplyResources(lblShaperProfile, "lblShaperProfile");
            lblShaperProfile.BackColor = System.Drawing.Color.Transparent;
            lblShaperProfile.ForeColor = System.Drawing.Color.Black;
            lblShaperProfile.Name = "lblShaperProfile";
            // 
            // dplyIOFiltersProfile
            // 
            resources.ApplyResources(dplyIOFiltersProfile, "dplyIOFiltersProfile");
            dplyIOFiltersProfile.Format = "0";
            dplyIOFiltersProfile.Name = "dplyIOFiltersProfile";
            dplyIOFiltersProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyIOFiltersProfile.Tag = "IOFiltersProfile";
            dplyIOFiltersProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyIOFiltersProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblIOFiltersProfile
            // 
            resources.ApplyResources(lblIOFiltersProfile, "lblIOFiltersProfile");
            lblIOFiltersProfile.BackColor = System.Drawing.Color.Transparent;
            lblIOFiltersProfile.ForeColor = System.Drawing.Color.Black;
            lblIOFiltersProfile.Name = "lblIOFiltersProfile";
            // 
            // dplyNCCProfile
            // 
            resources.ApplyResources(dplyNCCProfile, "dplyNCCProfile");
            dplyNCCProfile.Format = "0";
            dplyNCCProfile.Name = "dplyNCCProfile";
            dplyNCCProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyNCCProfile.Tag = "NCCProfile";
            dplyNCCProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyNCCProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblNCCProfile
            // 
            resources.ApplyResources(lblNCCProfile, "lblNCCProfile");
            lblNCCProfile.BackColor = System.Drawing.Color.Transparent;
            lblNCCProfile.ForeColor = System.Drawing.Color.Black;
            lblNCCProfile.Name = "lblNCCProfile";
            // 
            // dplyExtLoopProfile
            // 
            resources.ApplyResources(dplyExtLoopProfile, "dplyExtLoopProfile");
            dplyExtLoopProfile.Format = "0";
            dplyExtLoopProfile.Name = "dplyExtLoopProfile";
            dplyExtLoopProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyExtLoopProfile.Tag = "ExtLoopProfile";
            dplyExtLoopProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyExtLoopProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblExtLoopProfile
            // 
            resources.ApplyResources(lblExtLoopProfile, "lblExtLoopProfile");
            lblExtLoopProfile.BackColor = System.Drawing.Color.Transparent;
            lblExtLoopProfile.ForeColor = System.Drawing.Color.Black;
            lblExtLoopProfile.Name = "lblExtLoopProfile";
            // 
            // dplyIntegralProfile
            // 
            resources.ApplyResources(dplyIntegralProfile, "dplyIntegralProfile");
            dplyIntegralProfile.Format = "0";
            dplyIntegralProfile.Name = "dplyIntegralProfile";
            dplyIntegralProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyIntegralProfile.Tag = "IntegralProfile";
            dplyIntegralProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyIntegralProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblIntegralProfile
            // 
            resources.ApplyResources(lblIntegralProfile, "lblIntegralProfile");
            lblIntegralProfile.BackColor = System.Drawing.Color.Transparent;
            lblIntegralProfile.ForeColor = System.Drawing.Color.Black;
            lblIntegralProfile.Name = "lblIntegralProfile";
            // 
            // dplyRampsProfile
            // 
            resources.ApplyResources(dplyRampsProfile, "dplyRampsProfile");
            dplyRampsProfile.Format = "0";
            dplyRampsProfile.Name = "dplyRampsProfile";
            dplyRampsProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyRampsProfile.Tag = "RampsProfile";
            dplyRampsProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyRampsProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblRampsProfile
            // 
            resources.ApplyResources(lblRampsProfile, "lblRampsProfile");
            lblRampsProfile.BackColor = System.Drawing.Color.Transparent;
            lblRampsProfile.ForeColor = System.Drawing.Color.Black;
            lblRampsProfile.Name = "lblRampsProfile";
            // 
            // dplyMasterGainProfile
            // 
            resources.ApplyResources(dplyMasterGainProfile, "dplyMasterGainProfile");
            dplyMasterGainProfile.Format = "0";
            dplyMasterGainProfile.Name = "dplyMasterGainProfile";
            dplyMasterGainProfile.NumberColor = System.Drawing.Color.DarkGreen;
            dplyMasterGainProfile.Tag = "MasterGainProfile";
            dplyMasterGainProfile.DoubleClick += new System.EventHandler(dply_DoubleClick);
            dplyMasterGainProfile.MouseEnter += new System.EventHandler(dply_MouseEnter);
            // 
            // lblMasterGainProfile
            // 
            resources.ApplyResources(lblMasterGainProfile, "lblMasterGainProfile");
            lblMasterGainProfile.BackColor = System.Drawing.Color.Transparent;
            lblMasterGainProfile.ForeColor = System.Drawing.Color.Black;
            lblMasterGainProfile.Name = "lblMasterGainProfile";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            CancelButton = btnClose;
            ControlBox = false;
            Controls.Add(gpbProfiles);
            Controls.Add(btnClose);
            Controls.Add(dplyEndTime);
            Controls.Add(dplyTimeStamp);
            Controls.Add(label1);
            Controls.Add(lblTimeStamp);
            Controls.Add(btnBack);
            Controls.Add(btnNext);
            Controls.Add(btnHeatID);
            Controls.Add(label104);
            Name = "HeatSheetProfiles";
            gpbProfiles.ResumeLayout(false);
            gpbProfiles.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
