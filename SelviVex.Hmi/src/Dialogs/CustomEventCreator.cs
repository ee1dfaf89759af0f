/*
 * A dialog for marking a custom event on a timeline of recorded log packages and sending it to the
 * server through WebClient. btnDisplayLogs_Click turns the chosen day and time range into a
 * window. GetAvailableLogs asks the server for packages in that window and splits them into heat
 * and wave lists, and FillCoordinates turns those lists into merged pixel bars that the two panels
 * paint. Mouse handlers on the panels map pixels back to UTC times and keep the selection in label
 * texts and control Tags; in zoom mode they push a new range on _zoomStack, which btnUnzoom_Click
 * pops. btnCreate_Click checks that a package covers the selected start, asking the user
 * otherwise, before adding the event; the static CreateCustomEvent does the same for callers
 * outside the dialog, querying the server itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml;
using SelviVex.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using System.Xml.XPath;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Dialogs
{
    public class CustomEventCreator : Form
    {
        #region Fields. (6)

        /// <summary>
        /// Non-wave packages from the last GetAvailableLogs call; their count fills the total
        /// label, FillCoordinates turns them into bars, and btnCreate_Click checks the selected
        /// start against them when the wave box is clear.
        /// </summary>
        private List<Compounds.LogPackage> _availableHeatLogs = new List<Compounds.LogPackage>();
        /// <summary>
        /// Wave packages from the same call, used instead of the heat list when the wave box is
        /// checked.
        /// </summary>
        private List<Compounds.LogPackage> _availableWaveLogs = new List<Compounds.LogPackage>();
        /// <summary>
        /// Bars for the heat panel, each a four-value array of x, y, width and height in panel
        /// pixels, rebuilt by FillCoordinates and drawn by pnlAvailableLogs_Paint.
        /// </summary>
        private List<float[]> _availableHeatLogsCoords = new List<float[]>();
        private List<float[]> _availableWaveLogsCoords = new List<float[]>();
        /// <summary>
        /// Set once a drag goes left of the selection start. While it is set, MouseMove moves the
        /// left edge for points inside the selection; otherwise it moves the right edge.
        /// </summary>
        private bool _crossedZero = false;
        /// <summary>
        /// Used as a stack of timeline ranges in local time, keyed by depth from 0. Entry 0 is the
        /// range shown by btnDisplayLogs_Click and is never removed by unzoom; the top entry is the
        /// range now shown.
        /// </summary>
        private Dictionary<int, DateTime[]> _zoomStack = new Dictionary<int, DateTime[]>();

        #endregion Fields. 

        #region Constructors. (2)

        /// <summary>
        /// Loads packages for the calendar's default date and the time boxes right away, so the
        /// panels are filled when the form first shows.
        /// </summary>
        public CustomEventCreator()
        {
            InitializeComponent();
            btnDisplayLogs_Click(btnDisplayLogs, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the calendar to the given date before the first load, so the panels open on that
        /// day.
        /// </summary>
        public CustomEventCreator(DateTime selectedDate)
        {
            InitializeComponent();
            dateCalendar.SelectionStart = selectedDate;
            dateCalendar.SelectionEnd = selectedDate;
            dateCalendar.SetDate(selectedDate);
            btnDisplayLogs_Click(btnDisplayLogs, EventArgs.Empty);
        }
        #endregion Constructors. 

        #region Methods. (16)

        // Public Methods. (1) 

        public static bool CreateCustomEvent(DateTime utcStartTime, TimeSpan eventDuration, bool isWaveType, string description)
        {
            // Works without the dialog. It asks the server for packages around the event, keeps
            // those of the requested type and checks that one covers the start. It then records
            // the event with the heat number of the heat sheet found at the start. The query
            // window is widened by 31 seconds on each side.
            DateTime utcEndTime = utcStartTime.Add(eventDuration);
            //Get the packages list that are within a 1-minute range of the selected time, whether before or after
            List<Compounds.LogPackage> availableLogs = new List<Compounds.LogPackage>();
            string retval;
            StringReader logPackageStream;
            XPathDocument logPackageDoc;
            XPathNavigator logPackageNav;
            XPathNodeIterator logPackageIterator;
            Compounds.LogPackage logPackage;
            string buffer;
            double duration;
            bool anyPackageAvailable = false;
            DialogResult continueAnyway = DialogResult.No;
            // Any failure in the query or the XML read is swallowed by the outer catch, leaving
            // the list as filled so far; an empty list leads to the prompt below.
            try
            {
                if (WebClient.Instance.Connected)
                {
                    retval = WebClient.Instance.GetExistingLogPackages(utcStartTime.AddSeconds(-31.0), utcEndTime.AddSeconds(31.0));
                    logPackageStream = new StringReader(retval);
                    logPackageDoc = new XPathDocument(XmlReader.Create(logPackageStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
                    logPackageNav = logPackageDoc.CreateNavigator();
                    // Expects a HeatLogPackages root holding LogPackage elements, whose attributes
                    // are read one by one.
                    logPackageNav = logPackageNav.SelectSingleNode("/HeatLogPackages");
                    logPackageIterator = logPackageNav.Select("LogPackage");
                    while (logPackageIterator.MoveNext())
                    {
                        logPackage = new Compounds.LogPackage();
                        // A package whose attributes don't convert is dropped by the empty catch,
                        // and the loop goes on with the next one.
                        try
                        {
                            buffer = logPackageIterator.Current.GetAttribute("isWaveType", string.Empty);
                            logPackage.IsWaveLog = Convert.ToBoolean(buffer);
                            buffer = logPackageIterator.Current.GetAttribute("startTime", string.Empty);
                            // Wave start times carry milliseconds (fff) while heat start times are
                            // whole seconds, so the format is chosen from isWaveType before the
                            // start is parsed.
                            if (logPackage.IsWaveLog)
                            {
                                logPackage.StartTime = DateTime.ParseExact(buffer, "yyyyMMddTHHmmssfffZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                            }
                            else
                            {
                                logPackage.StartTime = DateTime.ParseExact(buffer, "yyyyMMddTHHmmssZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                            }
                            buffer = logPackageIterator.Current.GetAttribute("duration", string.Empty);
                            duration = Convert.ToDouble(buffer);
                            // Duration is stored rounded and at least 1, but EndTime below adds
                            // the raw value: a duration of 0.4 gives Duration 1 and an EndTime 0.4
                            // s after the start.
                            logPackage.Duration = duration > 1.0 ? Convert.ToInt32(duration) : 1;
                            buffer = logPackageIterator.Current.GetAttribute("isPermanentLog", string.Empty);
                            logPackage.IsPermanentLog = Convert.ToBoolean(buffer);
                            logPackage.EndTime = logPackage.StartTime.AddSeconds(duration);
                            // Only packages whose type matches the requested event type are kept.
                            if (logPackage.IsWaveLog && isWaveType == true)
                            {
                                availableLogs.Add(logPackage);
                            }
                            else if (!logPackage.IsWaveLog && (isWaveType == false))
                            {
                                availableLogs.Add(logPackage);
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch { }
            //If an event lasts more than a minute, then there's the possibility that 
            //it will start in between two packages
            for (int i = 0; i < availableLogs.Count; i++)
            {
                logPackage = availableLogs[i];
                // The comparisons are strict, so a package starting exactly at the event start
                // doesn't count as covering it and the probe below is tried.
                if (logPackage.StartTime < utcStartTime && logPackage.EndTime > utcStartTime)
                {
                    anyPackageAvailable = true;
                    break;
                }
                else
                {
                    // Drops the fraction of a second from the start and probes later points.
                    // Because j is added to the already moved time, the offsets tried are 0, 100,
                    // 300, 600, 1000 and so on up to 4500 ms past the whole second. The first
                    // covered probe becomes the event start.
                    DateTime tempStartTime = new DateTime(utcStartTime.Year, utcStartTime.Month, utcStartTime.Day,
                                                          utcStartTime.Hour, utcStartTime.Minute, utcStartTime.Second);
                    for (int j=0; j<999; j+=100)
                    {
                        tempStartTime = tempStartTime.AddMilliseconds(j);
                        if (logPackage.StartTime < tempStartTime && logPackage.EndTime > tempStartTime)
                        {
                            utcStartTime = tempStartTime;
                            anyPackageAvailable = true;
                            break;
                        }
                    }
                }
            }
            if (!anyPackageAvailable)
            {
                // When no package covers the start, the user is asked whether to go on anyway;
                // only a Yes answer lets the event be sent.
                continueAnyway = ConfirmDialog.Ask(ConfirmationType.OK, Resources.NoPackageToDisplayEvent, Resources.NoPackageAvailable);
            }
            if (anyPackageAvailable || continueAnyway == DialogResult.Yes)
            {
                try
                {
                    if (WebClient.Instance.Connected)
                    {
                        // The heat sheet at the possibly shifted start supplies the heat number;
                        // when none is found, the event goes out with heat number 0.
                        Kernel.Message.Composite heatSheet = WebClient.Instance.LoadHeatSheet(utcStartTime, false, false);
                        if (heatSheet != null)
                        {
                            HeatSheet toAddArgs = new HeatSheet(heatSheet);
                            // The first argument is 12 for a wave event and 7 otherwise. The end
                            // time was computed from the start before any probe shifted it.
                            WebClient.Instance.AddHeatEvent(isWaveType ? (byte)12 : (byte)7, 0, (ulong)toAddArgs.HeatNumber, utcStartTime, utcEndTime, description, isWaveType);

                        }
                        else
                        {
                            WebClient.Instance.AddHeatEvent(isWaveType ? (byte)12 : (byte)7, 0, 0, utcStartTime, utcEndTime, description, isWaveType);
                        }
                    }
                    // Returns true whenever this block ends without an exception; a throw from the
                    // server calls gives false.
                    return true;
                }
                catch (Exception) { return false; }
            }
            else
            {
                return false;
            }
        }

        // Protected Methods. (1) 

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, then the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods. (14) 

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form with Cancel as the result when it is shown
            // modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Creation needs a connection and a non-zero selection. The duration box is compared
            // with its literal separators, as its masked text reads back.
            if (WebClient.Instance.Connected && txtDuration.Text != "00:00:00.000")
            {
                // Any parse or server error inside is swallowed, so the dialog stays open with no
                // message.
                try
                {
                    // The UTC selection start comes from the Tag set by the mouse handlers, not
                    // from the visible text, which shows only whole seconds.
                    DateTime utcEventStartTime = Convert.ToDateTime(txtEventStartTime.Tag);
                    // Reads hours, minutes, seconds and milliseconds at offsets 0, 3, 6 and 9. A
                    // text such as 00:01:30.250 gives 0 h, 1 min, 30 s and 250 ms.
                    double durationHour = double.Parse(txtDuration.Text.Substring(0, 2));
                    double durationMinute = double.Parse(txtDuration.Text.Substring(3, 2));
                    double durationSecond = double.Parse(txtDuration.Text.Substring(6, 2));
                    double durationMiliSecond = double.Parse(txtDuration.Text.Substring(9, 3));

                    DateTime utcEventEndTime = Convert.ToDateTime(txtEventStartTime.Tag).AddHours(durationHour).AddMinutes(durationMinute).AddSeconds(durationSecond).AddMilliseconds(durationMiliSecond);

                    bool anyPackageAvailable = false;
                    // The list checked is the one for the type chosen by the wave box, which
                    // MouseDown sets from the panel pressed.
                    List<Compounds.LogPackage> availableLogs = _availableWaveLogs;
                    if (!chbIsWaveType.Checked)
                    {
                        availableLogs = _availableHeatLogs;
                    }
                    //If an event lasts more than a minute, then there's the possibility that 
                    //it will start in between two packages
                    for (int i = 0; i < availableLogs.Count; i++)
                    {
                        Compounds.LogPackage aLog = availableLogs[i];
                        if (aLog.StartTime < utcEventStartTime && aLog.EndTime > utcEventStartTime)
                        {
                            anyPackageAvailable = true;
                            break;
                        }
                        else
                        {
                            DateTime tempStartTime = new DateTime(utcEventStartTime.Year, utcEventStartTime.Month, utcEventStartTime.Day,
                                                                  utcEventStartTime.Hour, utcEventStartTime.Minute, utcEventStartTime.Second);
                            for (int j = 0; j < 999; j += 100)
                            {
                                tempStartTime = tempStartTime.AddMilliseconds(j);
                                if (aLog.StartTime < tempStartTime && aLog.EndTime > tempStartTime)
                                {
                                    utcEventStartTime = tempStartTime;
                                    anyPackageAvailable = true;
                                    break;
                                }
                            }
                        }
                    }
                    DialogResult continueAnyway = DialogResult.No;
                    if (!anyPackageAvailable)
                    {
                        continueAnyway = ConfirmDialog.Ask(ConfirmationType.OK, Resources.NoPackageToDisplayEvent, Resources.NoPackageAvailable);
                    }
                    if (anyPackageAvailable || continueAnyway == DialogResult.Yes)
                    {
                        if (WebClient.Instance.Connected)
                        {
                            // The event is sent with the start read again from the Tag, so the
                            // probed start above only decides whether the user is asked. The heat
                            // number is always 0 here.
                            WebClient.Instance.AddHeatEvent(chbIsWaveType.Checked ? (byte)12 : (byte)7, 0, 0, Convert.ToDateTime(txtEventStartTime.Tag), utcEventEndTime, this.dplyEventDescription.Value, chbIsWaveType.Checked);

                            // Clearing the duration and both selection edges removes the red
                            // selection from the panels on the next paint.
                            txtDuration.Text = "000000000";
                            lblEndX.Text = "0";
                            lblStartX.Text = "0";

                            pnlAvailableHeatLogs.Invalidate();
                            pnlAvailableWaveLogs.Invalidate();

                            MessagePopup.Show("Event Created");
                        }
                        else
                        {
                            MessagePopup.Show(SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
                        }
                    }
                }
                catch { }
            }
        }

        private void btnDisplayLogs_Click(object sender, EventArgs e)
        {
            // A new range discards all zoom levels; the range shown here is pushed as entry 0 at
            // the end.
            _zoomStack.Clear();
            // Both times are built from the calendar's date plus the time box text and are parsed
            // in the current culture as local times.
            string strStartTime = string.Format("{0} {1}", dateCalendar.SelectionStart.ToShortDateString(), txtStartTime.Text);
            string strEndTime = string.Format("{0} {1}", dateCalendar.SelectionStart.ToShortDateString(), txtEndTime.Text);
            bool isConvertable = true;

            DateTime startTime = DateTime.UtcNow;
            DateTime endTime = DateTime.UtcNow.AddSeconds(1.0);
            try
            {
                startTime = Convert.ToDateTime(strStartTime);
                endTime = Convert.ToDateTime(strEndTime);
                // A reversed range is swapped, so typing 12:00:00 to 08:00:00 shows 08:00 to
                // 12:00.
                if (startTime > endTime)
                {
                    DateTime temp = startTime;
                    startTime = endTime;
                    endTime = temp;
                }
            }
            catch
            {
                isConvertable = false;
            }
            // If either text fails to parse, the whole selected day from 00:00:00 to 23:59:59 is
            // shown instead.
            if (!isConvertable)
            {
                startTime = Convert.ToDateTime(dateCalendar.SelectionStart.ToShortDateString() + " 00:00:00");
                endTime = Convert.ToDateTime(dateCalendar.SelectionStart.ToShortDateString() + " 23:59:59");
            }
            customTimeLine.TimeFinished = endTime;
            customTimeLine.TimeStarted = startTime;

            customTimeLine.Invalidate();

            // The server is queried in UTC, while the timeline and the zoom stack keep local
            // times.
            GetAvailableLogs(Util.ToUniversalTime(startTime), Util.ToUniversalTime(endTime));
            // The format gives at least two digits with group separators, so 5 shows as 05 and
            // 1234 as 1,234 where the culture groups with commas.
            lblTotalWavePacks.Text = string.Format("{0:0,0}", _availableWaveLogs.Count);
            lblTotalHeatPacks.Text = string.Format("{0:0,0}", _availableHeatLogs.Count);

            // Clears the selection start, since it was computed against the previous range.
            txtEventStartTime.Tag = null;
            pnlAvailableHeatLogs.Invalidate();
            pnlAvailableWaveLogs.Invalidate();
            _zoomStack.Add(0, new DateTime[] { startTime, endTime });
        }

        private void btnUnzoom_Click(object sender, EventArgs e)
        {
            // Acts only when at least one zoom level sits above the base range, so entry 0 is
            // never popped.
            if (_zoomStack.Count >= 2)
            {
                lblStartX.Text = "0";
                lblEndX.Text = "0";
                // Keys run from 0 to Count-1, so Count-2 is the range below the top, and the top
                // is removed by its key Count-1. With keys 0, 1 and 2, range 1 is shown again and
                // key 2 is removed.
                DateTime[] aRange = _zoomStack[_zoomStack.Count - 2];
                _zoomStack.Remove(_zoomStack.Count - 1);
                customTimeLine.TimeStarted = aRange[0];
                customTimeLine.TimeFinished = aRange[1];

                // Only the bars are recomputed, from the packages already loaded; no new server
                // query is made.
                FillCoordinates(Util.ToUniversalTime(aRange[0]), Util.ToUniversalTime(aRange[1]));
                customTimeLine.Invalidate();
                pnlAvailableHeatLogs.Invalidate();
                pnlAvailableWaveLogs.Invalidate();
            }
        }

        private void dateCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Resets the time boxes to the whole day so the next display covers the new date. Logs
            // aren't reloaded until the display button is pressed.
            txtStartTime.Text = "000000";
            txtEndTime.Text = "235959";
        }

        /// <summary>
        /// Rebuilds both bar lists for a UTC range from the loaded packages and writes the range
        /// back to the time boxes in local time. Each package is clipped to the range and mapped
        /// linearly to pixels: with a 60 s range and a 600 px panel, a package from 15 s to 30 s
        /// gives x 150 and width 150.
        /// </summary>
        private void FillCoordinates(DateTime utcStartTime, DateTime utcEndTime)
        {
            _availableWaveLogsCoords.Clear();
            _availableHeatLogsCoords.Clear();

            long ticksStart = utcStartTime.Ticks;
            long ticksEnd = utcEndTime.Ticks;

            DateTime utcLogStart = utcStartTime;
            DateTime utcLogEnd = utcEndTime;

            DateTime startTime = Util.ToLocalTime(utcStartTime);
            DateTime endTime = Util.ToLocalTime(utcEndTime);
            txtStartTime.Text = string.Format("{0:00}{1:00}{2:00}", startTime.Hour, startTime.Minute, startTime.Second);
            txtEndTime.Text = string.Format("{0:00}{1:00}{2:00}", endTime.Hour, endTime.Minute, endTime.Second);

            // The list is sorted with the package type's own ordering and walked from the end.
            // Each bar merges into the last one added when they touch, so the walk order decides
            // which bars merge.
            _availableHeatLogs.Sort();
            for (int i = _availableHeatLogs.Count - 1; i >= 0; i--)
            {
                Compounds.LogPackage aPackage = _availableHeatLogs[i];
                DateTime startLog = aPackage.StartTime;
                DateTime endLog = aPackage.EndTime;
                // Packages starting at or after the range end are skipped. One that ended before
                // the range start is clipped to x 0 but gets a negative width, and the check below
                // drops it.
                if (startLog < utcLogEnd)
                {
                    if (startLog < utcLogStart)
                    {
                        startLog = new DateTime(ticksStart);
                    }
                    if (endLog > utcLogEnd)
                    {
                        endLog = new DateTime(ticksEnd);
                    }
                    int width = pnlAvailableHeatLogs.Width;
                    // The tick difference is multiplied by the pixel width as a long before the
                    // float division.
                    float x = (startLog.Ticks - ticksStart) * width / (float)(ticksEnd - ticksStart);
                    float endX = (endLog.Ticks - ticksStart) * width / (float)(ticksEnd - ticksStart);
                    List<float> aPackageCoords = new List<float>();
                    aPackageCoords.Add(x);
                    aPackageCoords.Add(0);
                    aPackageCoords.Add(endX - x);
                    aPackageCoords.Add(pnlAvailableHeatLogs.Height);
                    if (!(endX - x < 0))
                    {
                        if (_availableHeatLogsCoords.Count > 0)
                        {
                            float[] previousCoords = _availableHeatLogsCoords[_availableHeatLogsCoords.Count - 1];
                            // Merge example: the last bar is at x 50 with width 20, and the new
                            // package runs from x 30 to endX 55. Since 55 ≥ 50, the bar moves to x
                            // 30 and its width grows by 25 to 45, covering 30 to 75.
                            if (endX >= previousCoords[0]) //Is in the same line
                            {
                                if (previousCoords[0] > x)
                                {
                                    _availableHeatLogsCoords[_availableHeatLogsCoords.Count - 1][0] = x;
                                }
                                _availableHeatLogsCoords[_availableHeatLogsCoords.Count - 1][2] += endX - x;
                            }
                            else
                            {
                                _availableHeatLogsCoords.Add(aPackageCoords.ToArray());
                            }
                        }
                        else
                        {
                            _availableHeatLogsCoords.Add(aPackageCoords.ToArray());
                        }
                    }
                }
            }
            // Wave bars are computed the same way, with the heat panel's width and height as the
            // scale.
            _availableWaveLogs.Sort();
            for (int i = _availableWaveLogs.Count - 1; i >= 0; i--)
            {
                Compounds.LogPackage aPackage = _availableWaveLogs[i];
                DateTime startLog = aPackage.StartTime;
                DateTime endLog = aPackage.EndTime;
                if (startLog < utcLogEnd)
                {
                    if (startLog < utcLogStart)
                    {
                        startLog = new DateTime(ticksStart);
                    }
                    if (endLog > utcLogEnd)
                    {
                        endLog = new DateTime(ticksEnd);
                    }
                    int width = pnlAvailableHeatLogs.Width;
                    float x = (startLog.Ticks - ticksStart) * width / (float)(ticksEnd - ticksStart);
                    float endX = (endLog.Ticks - ticksStart) * width / (float)(ticksEnd - ticksStart);
                    List<float> aPackageCoords = new List<float>();
                    aPackageCoords.Add(x);
                    aPackageCoords.Add(0);
                    aPackageCoords.Add(endX - x);
                    aPackageCoords.Add(pnlAvailableHeatLogs.Height);
                    if (!(endX - x < 0))
                    {
                        if (_availableWaveLogsCoords.Count > 0)
                        {
                            float[] previousCoords = _availableWaveLogsCoords[_availableWaveLogsCoords.Count - 1];
                            if (endX >= previousCoords[0]) //Is in the same line
                            {
                                if (previousCoords[0] > x)
                                {
                                    _availableWaveLogsCoords[_availableWaveLogsCoords.Count - 1][0] = x;
                                }
                                _availableWaveLogsCoords[_availableWaveLogsCoords.Count - 1][2] += endX - x;
                            }
                            else
                            {
                                _availableWaveLogsCoords.Add(aPackageCoords.ToArray());
                            }
                        }
                        else
                        {
                            _availableWaveLogsCoords.Add(aPackageCoords.ToArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queries a UTC range widened by one minute on each side and keeps packages whose start
        /// falls inside the widened window. A package that began up to a minute before the range
        /// can therefore still cover its start.
        /// </summary>
        private void GetAvailableLogs(DateTime utcStartTime, DateTime utcEndTime)
        {
            utcStartTime = utcStartTime.AddMinutes(-1);
            utcEndTime = utcEndTime.AddMinutes(1);
            _availableWaveLogs.Clear();
            _availableHeatLogs.Clear();
            string strLogPackages = string.Empty;
            if (WebClient.Instance.Connected)
            {
                strLogPackages = WebClient.Instance.GetExistingLogPackages(utcStartTime, utcEndTime);
                // An empty reply returns at once, leaving both package lists empty and
                // FillCoordinates uncalled.
                if (string.IsNullOrEmpty(strLogPackages))
                {
                    return;
                }
                StringReader logPackageStream = new StringReader(strLogPackages);
                XPathDocument logPackageDoc = new XPathDocument(XmlReader.Create(logPackageStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
                XPathNavigator logPackageNav = logPackageDoc.CreateNavigator();
                logPackageNav = logPackageNav.SelectSingleNode("/HeatLogPackages");
                XPathNodeIterator logPackageIterator = logPackageNav.Select("LogPackage");
                while (logPackageIterator.MoveNext())
                {
                    Compounds.LogPackage logPackage = new Compounds.LogPackage();
                    try
                    {
                        string buffer = logPackageIterator.Current.GetAttribute("isWaveType", string.Empty);
                        logPackage.IsWaveLog = Convert.ToBoolean(buffer);
                        buffer = logPackageIterator.Current.GetAttribute("startTime", string.Empty);
                        if (logPackage.IsWaveLog)
                        {
                            logPackage.StartTime = DateTime.ParseExact(buffer, "yyyyMMddTHHmmssfffZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                        }
                        else
                        {
                            logPackage.StartTime = DateTime.ParseExact(buffer, "yyyyMMddTHHmmssZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                        }
                        buffer = logPackageIterator.Current.GetAttribute("duration", string.Empty);
                        double duration = Convert.ToDouble(buffer);
                        // Same rounding as in CreateCustomEvent: Duration is at least 1, while
                        // EndTime uses the raw seconds.
                        logPackage.Duration = duration > 1 ? Convert.ToInt32(duration) : 1;
                        buffer = logPackageIterator.Current.GetAttribute("isPermanentLog", string.Empty);
                        logPackage.IsPermanentLog = Convert.ToBoolean(buffer);
                        logPackage.EndTime = logPackage.StartTime.AddSeconds(duration);
                        // Both bounds are inclusive and apply to the widened window.
                        if (logPackage.StartTime <= utcEndTime && logPackage.StartTime >= utcStartTime)
                        {
                            if (logPackage.IsWaveLog)
                            {
                                _availableWaveLogs.Add(logPackage);
                            }
                            else
                            {
                                _availableHeatLogs.Add(logPackage);
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            // Undoes the widening so the bars and time boxes show the requested range itself.
            utcStartTime = utcStartTime.AddMinutes(1);
            utcEndTime = utcEndTime.AddMinutes(-1);
            FillCoordinates(utcStartTime, utcEndTime);
        }

        /// <summary>
        /// Builds the controls and wires their events. Both log panels share the same handlers and
        /// are told apart by Tag h for heat and w for wave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomEventCreator));
            this.btnCreate = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlBackground = new SelviVex.Widgets.CustomPanel();
            this.btnUnzoom = new SelviVex.Widgets.CustomButton();
            this.chbZoomMode = new SelviVex.Widgets.CustomCheckBox();
            this.lblZoomStartTime = new System.Windows.Forms.Label();
            this.lblZoomEndTime = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEndX = new System.Windows.Forms.Label();
            this.lblStartX = new System.Windows.Forms.Label();
            this.lblTotalWavePacks = new System.Windows.Forms.Label();
            this.lblTotalHeatPacks = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chbIsWaveType = new SelviVex.Widgets.CustomCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEventStartTime = new System.Windows.Forms.MaskedTextBox();
            this.dplyEventDescription = new SelviVex.Widgets.Data.StringInput();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblEventDescription = new System.Windows.Forms.Label();
            this.customTimeLine = new SelviVex.Hmi.Compounds.CustomTimeLine();
            this.pnlAvailableWaveLogs = new System.Windows.Forms.Panel();
            this.btnDisplayLogs = new SelviVex.Widgets.CustomButton();
            this.txtEndTime = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.MaskedTextBox();
            this.dateCalendar = new System.Windows.Forms.MonthCalendar();
            this.pnlAvailableHeatLogs = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreate
            // 
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.VisualStyle = SelviVex.Widgets.ButtonStyle.VistaBlueTemplate1;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Negative;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Controls.Add(this.btnUnzoom);
            this.pnlBackground.Controls.Add(this.chbZoomMode);
            this.pnlBackground.Controls.Add(this.lblZoomStartTime);
            this.pnlBackground.Controls.Add(this.lblZoomEndTime);
            this.pnlBackground.Controls.Add(this.txtDuration);
            this.pnlBackground.Controls.Add(this.label6);
            this.pnlBackground.Controls.Add(this.lblEndX);
            this.pnlBackground.Controls.Add(this.lblStartX);
            this.pnlBackground.Controls.Add(this.lblTotalWavePacks);
            this.pnlBackground.Controls.Add(this.lblTotalHeatPacks);
            this.pnlBackground.Controls.Add(this.label9);
            this.pnlBackground.Controls.Add(this.label8);
            this.pnlBackground.Controls.Add(this.chbIsWaveType);
            this.pnlBackground.Controls.Add(this.label7);
            this.pnlBackground.Controls.Add(this.txtEventStartTime);
            this.pnlBackground.Controls.Add(this.dplyEventDescription);
            this.pnlBackground.Controls.Add(this.label5);
            this.pnlBackground.Controls.Add(this.label4);
            this.pnlBackground.Controls.Add(this.lblEventDescription);
            this.pnlBackground.Controls.Add(this.customTimeLine);
            this.pnlBackground.Controls.Add(this.pnlAvailableWaveLogs);
            this.pnlBackground.Controls.Add(this.btnDisplayLogs);
            this.pnlBackground.Controls.Add(this.txtEndTime);
            this.pnlBackground.Controls.Add(this.label3);
            this.pnlBackground.Controls.Add(this.label2);
            this.pnlBackground.Controls.Add(this.txtStartTime);
            this.pnlBackground.Controls.Add(this.dateCalendar);
            this.pnlBackground.Controls.Add(this.pnlAvailableHeatLogs);
            this.pnlBackground.Controls.Add(this.label1);
            this.pnlBackground.Name = "pnlBackground";
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.Delete;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.VistaYellowTemplate1;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // chbZoomMode
            // 
            resources.ApplyResources(this.chbZoomMode, "chbZoomMode");
            this.chbZoomMode.BackColor2 = System.Drawing.Color.Empty;
            this.chbZoomMode.Font2 = new System.Drawing.Font("Tahoma", 10F);
            this.chbZoomMode.Name = "chbZoomMode";
            this.chbZoomMode.UseVisualStyleBackColor = true;
            // 
            // lblZoomStartTime
            // 
            resources.ApplyResources(this.lblZoomStartTime, "lblZoomStartTime");
            this.lblZoomStartTime.Name = "lblZoomStartTime";
            // 
            // lblZoomEndTime
            // 
            resources.ApplyResources(this.lblZoomEndTime, "lblZoomEndTime");
            this.lblZoomEndTime.Name = "lblZoomEndTime";
            // 
            // txtDuration
            // 
            resources.ApplyResources(this.txtDuration, "txtDuration");
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblEndX
            // 
            resources.ApplyResources(this.lblEndX, "lblEndX");
            this.lblEndX.Name = "lblEndX";
            // 
            // lblStartX
            // 
            resources.ApplyResources(this.lblStartX, "lblStartX");
            this.lblStartX.Name = "lblStartX";
            // 
            // lblTotalWavePacks
            // 
            resources.ApplyResources(this.lblTotalWavePacks, "lblTotalWavePacks");
            this.lblTotalWavePacks.Name = "lblTotalWavePacks";
            // 
            // lblTotalHeatPacks
            // 
            resources.ApplyResources(this.lblTotalHeatPacks, "lblTotalHeatPacks");
            this.lblTotalHeatPacks.Name = "lblTotalHeatPacks";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // chbIsWaveType
            // 
            resources.ApplyResources(this.chbIsWaveType, "chbIsWaveType");
            this.chbIsWaveType.BackColor2 = System.Drawing.Color.Empty;
            this.chbIsWaveType.Font2 = new System.Drawing.Font("Tahoma", 10F);
            this.chbIsWaveType.Name = "chbIsWaveType";
            this.chbIsWaveType.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtEventStartTime
            // 
            resources.ApplyResources(this.txtEventStartTime, "txtEventStartTime");
            this.txtEventStartTime.Name = "txtEventStartTime";
            // 
            // dplyEventDescription
            // 
            resources.ApplyResources(this.dplyEventDescription, "dplyEventDescription");
            this.dplyEventDescription.Name = "dplyEventDescription";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblEventDescription
            // 
            resources.ApplyResources(this.lblEventDescription, "lblEventDescription");
            this.lblEventDescription.Name = "lblEventDescription";
            // 
            // customTimeLine
            // 
            resources.ApplyResources(this.customTimeLine, "customTimeLine");
            this.customTimeLine.BackColor = System.Drawing.Color.White;
            this.customTimeLine.Name = "customTimeLine";
            this.customTimeLine.TimeFinished = new System.DateTime(2010, 6, 24, 23, 59, 59, 0);
            this.customTimeLine.TimeStarted = new System.DateTime(2010, 6, 24, 23, 59, 0, 0);
            // 
            // pnlAvailableWaveLogs
            // 
            resources.ApplyResources(this.pnlAvailableWaveLogs, "pnlAvailableWaveLogs");
            this.pnlAvailableWaveLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAvailableWaveLogs.Name = "pnlAvailableWaveLogs";
            this.pnlAvailableWaveLogs.Tag = "w";
            this.pnlAvailableWaveLogs.SizeChanged += new System.EventHandler(this.pnlAvailableLogs_SizeChanged);
            this.pnlAvailableWaveLogs.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAvailableLogs_Paint);
            this.pnlAvailableWaveLogs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseDoubleClick);
            this.pnlAvailableWaveLogs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseDown);
            this.pnlAvailableWaveLogs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseMove);
            this.pnlAvailableWaveLogs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseUp);
            // 
            // btnDisplayLogs
            // 
            resources.ApplyResources(this.btnDisplayLogs, "btnDisplayLogs");
            this.btnDisplayLogs.Name = "btnDisplayLogs";
            this.btnDisplayLogs.VisualStyle = SelviVex.Widgets.ButtonStyle.VistaYellowTemplate1;
            this.btnDisplayLogs.Click += new System.EventHandler(this.btnDisplayLogs_Click);
            // 
            // txtEndTime
            // 
            resources.ApplyResources(this.txtEndTime, "txtEndTime");
            this.txtEndTime.Name = "txtEndTime";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtStartTime
            // 
            resources.ApplyResources(this.txtStartTime, "txtStartTime");
            this.txtStartTime.Name = "txtStartTime";
            // 
            // dateCalendar
            // 
            resources.ApplyResources(this.dateCalendar, "dateCalendar");
            this.dateCalendar.MaxSelectionCount = 1;
            this.dateCalendar.Name = "dateCalendar";
            this.dateCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.dateCalendar_DateSelected);
            // 
            // pnlAvailableHeatLogs
            // 
            resources.ApplyResources(this.pnlAvailableHeatLogs, "pnlAvailableHeatLogs");
            this.pnlAvailableHeatLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAvailableHeatLogs.Name = "pnlAvailableHeatLogs";
            this.pnlAvailableHeatLogs.Tag = "h";
            this.pnlAvailableHeatLogs.SizeChanged += new System.EventHandler(this.pnlAvailableLogs_SizeChanged);
            this.pnlAvailableHeatLogs.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAvailableLogs_Paint);
            this.pnlAvailableHeatLogs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseDoubleClick);
            this.pnlAvailableHeatLogs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseDown);
            this.pnlAvailableHeatLogs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseMove);
            this.pnlAvailableHeatLogs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlAvailableLogs_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Name = "label1";
            // 
            // CustomEventCreator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CustomEventCreator";
            this.pnlBackground.ResumeLayout(false);
            this.pnlBackground.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// In zoom mode, pushes a 30-second range on the zoom stack and redraws; outside zoom mode
        /// a double-click does nothing.
        /// </summary>
        private void pnlAvailableLogs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (chbZoomMode.Checked)
            {
                // A double-click zooms to a fixed 30 seconds starting at the last press or drag
                // start, kept in lblZoomStartTime.Tag; that Tag is set by MouseDown and MouseMove.
                DateTime startTime = (DateTime)lblZoomStartTime.Tag;
                customTimeLine.TimeStarted = Util.ToLocalTime((DateTime)lblZoomStartTime.Tag);
                customTimeLine.TimeFinished = Util.ToLocalTime(((DateTime)lblZoomStartTime.Tag).AddSeconds(30));
                // The end tag stays in UTC like the start tag, while the timeline and the stack
                // take local times.
                lblZoomEndTime.Tag = ((DateTime)lblZoomStartTime.Tag).AddSeconds(30);
                // The next key is Count, which keeps keys contiguous from 0 as btnUnzoom_Click
                // expects.
                _zoomStack.Add(_zoomStack.Count, new DateTime[] { customTimeLine.TimeStarted, customTimeLine.TimeFinished });
                // Zeroing both edges hides the red selection after the zoom.
                lblStartX.Text = lblEndX.Text = "0";
                FillCoordinates(Util.ToUniversalTime(_zoomStack[_zoomStack.Count - 1][0]), Util.ToUniversalTime(_zoomStack[_zoomStack.Count - 1][1]));
                customTimeLine.Invalidate();
                pnlAvailableHeatLogs.Invalidate();
                pnlAvailableWaveLogs.Invalidate();
            }
        }

        /// <summary>
        /// Starts a selection at the pressed pixel: both edges go to that x, the duration to zero,
        /// and the pixel is mapped to a UTC time within the shown range. On a 600 px panel showing
        /// 60 s, a press at x 300 gives a start 30 s in.
        /// </summary>
        private void pnlAvailableLogs_MouseDown(object sender, MouseEventArgs e)
        {
            int eX = e.X;
            lblStartX.Text = eX.ToString();
            lblEndX.Text = eX.ToString();
            txtDuration.Text = "000000000";
            int width = pnlAvailableHeatLogs.Width;
            long timeStart = Util.ToUniversalTime(customTimeLine.TimeStarted).Ticks;
            long timeEnd = Util.ToUniversalTime(customTimeLine.TimeFinished).Ticks;
            // Integer tick arithmetic truncates toward the range start.
            long eventStartTime = ((eX * (timeEnd - timeStart)) / width) + timeStart;
            DateTime utcEventStartTime = new DateTime(eventStartTime);
            DateTime localEventStartTime = Util.ToLocalTime(utcEventStartTime);
            txtEventStartTime.Text = string.Format("{0:00}{1:00}{2:00}", localEventStartTime.Hour, localEventStartTime.Minute, localEventStartTime.Second);
            txtEventStartTime.Tag = utcEventStartTime;
            // Both zoom tags take the pressed time, so a release without a drag finds them equal.
            lblZoomStartTime.Tag = utcEventStartTime;
            lblZoomEndTime.Tag = utcEventStartTime;
            // Pressing on the wave panel checks the wave box and pressing on the heat panel clears
            // it; this picks the event type and which panel paints the selection.
            chbIsWaveType.Checked = (sender as Panel).Tag.ToString() == "w";
            pnlAvailableHeatLogs.Invalidate();
            pnlAvailableWaveLogs.Invalidate();
        }

        private void pnlAvailableLogs_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button changes the selection.
            if (e.Button == MouseButtons.Left)
            {
                int eX = e.X;
                int startX = int.Parse(lblStartX.Text);
                int endX = int.Parse(lblEndX.Text);
                int width = pnlAvailableHeatLogs.Width;
                // Clamping to 0 through width pins the selection to the range ends when the
                // pointer leaves the panel.
                if (eX < 0)
                {
                    eX = 0;
                }
                else if (eX > width)
                {
                    eX = width;
                }
                long timeStart = Util.ToUniversalTime(customTimeLine.TimeStarted).Ticks;
                long timeEnd = Util.ToUniversalTime(customTimeLine.TimeFinished).Ticks;
                // Trace: a press at 100 sets start and end to 100. Moving to 150 sets end to 150,
                // and moving back to 120 moves end to 120. Moving to 80 sets start to 80 and the
                // flag; moving then to 110 moves start to 110 while end stays 120.
                if (eX > endX)
                {
                    endX = eX;
                    _crossedZero = false;
                }
                else if ((eX >= startX) && (eX <= endX))
                {
                    if (!_crossedZero)
                    {
                        endX = eX;
                    }
                    else
                    {
                        startX = eX;
                    }
                }
                else if (eX < startX)
                {
                    startX = eX;
                    _crossedZero = true;
                }
                DateTime utcStartTime = new DateTime(((startX * (timeEnd - timeStart)) / width) + timeStart);
                DateTime utcEndTime = new DateTime(((endX * (timeEnd - timeStart)) / width) + timeStart);
                DateTime startTime = Util.ToLocalTime(utcStartTime);
                DateTime endTime = Util.ToLocalTime(utcEndTime);
                TimeSpan duration = utcEndTime - utcStartTime;

                lblStartX.Text = startX.ToString();
                lblEndX.Text = endX.ToString();
                // The duration box gets hhmmssfff digits taken from the span's Hours, Minutes,
                // Seconds and Milliseconds components.
                txtDuration.Text = string.Format("{0:00}{1:00}{2:00}{3:000}", duration.Hours, duration.Minutes, duration.Seconds, duration.Milliseconds);

                // Start is never later than end here, since the branches above keep startX ≤ endX.
                lblZoomStartTime.Tag = utcStartTime;
                lblZoomEndTime.Tag = utcEndTime;
                txtEventStartTime.Text = string.Format("{0:00}{1:00}{2:00}", startTime.Hour, startTime.Minute, startTime.Second);
                txtEventStartTime.Tag = utcStartTime;
                pnlAvailableHeatLogs.Invalidate();
                pnlAvailableWaveLogs.Invalidate();
            }
        }

        /// <summary>
        /// Bars depend on the panel width, so a resize recomputes them for the top zoom range
        /// before repainting.
        /// </summary>
        private void pnlAvailableLogs_SizeChanged(object sender, EventArgs e)
        {
            if (_zoomStack.Count > 0)
            {
                FillCoordinates(Util.ToUniversalTime(_zoomStack[_zoomStack.Count - 1][0]), Util.ToUniversalTime(_zoomStack[_zoomStack.Count - 1][1]));
            }
            (sender as Panel).Invalidate();
        }

        /// <summary>
        /// In zoom mode, makes the pressed or dragged span the new timeline range and pushes it on
        /// the zoom stack. Outside zoom mode the selection stays for btnCreate_Click.
        /// </summary>
        private void pnlAvailableLogs_MouseUp(object sender, MouseEventArgs e)
        {
            if (chbZoomMode.Checked)
            {
                // The tags are swapped so that start comes first; MouseDown sets both to the
                // pressed point, so a plain click without a drag zooms from that point.
                if ((DateTime)lblZoomEndTime.Tag < (DateTime)lblZoomStartTime.Tag)
                {
                    DateTime bkpEndTime = ((DateTime)lblZoomEndTime.Tag);
                    lblZoomStartTime.Tag = (DateTime)lblZoomEndTime.Tag;
                    lblZoomEndTime.Tag = bkpEndTime;
                }
                // An empty span is widened to 30 seconds, the same length a double-click zooms to.
                if ((DateTime)lblZoomEndTime.Tag == (DateTime)lblZoomStartTime.Tag)
                {
                    lblZoomEndTime.Tag = ((DateTime)lblZoomEndTime.Tag).AddSeconds(30);
                }
                customTimeLine.TimeStarted = Util.ToLocalTime((DateTime)lblZoomStartTime.Tag);
                customTimeLine.TimeFinished = Util.ToLocalTime((DateTime)lblZoomEndTime.Tag);
                _zoomStack.Add(_zoomStack.Count, new DateTime[] { customTimeLine.TimeStarted, customTimeLine.TimeFinished });
                lblStartX.Text = lblEndX.Text = "0";
                FillCoordinates(Util.ToUniversalTime(_zoomStack[_zoomStack.Count - 1][0]), Util.ToUniversalTime(_zoomStack[_zoomStack.Count - 1][1]));
                customTimeLine.Invalidate();
                pnlAvailableHeatLogs.Invalidate();
                pnlAvailableWaveLogs.Invalidate();
            }
        }

        /// <summary>
        /// Paints only a sender of exactly type Panel. Bars narrower than one pixel are drawn one
        /// pixel wide so a short package stays visible.
        /// </summary>
        private void pnlAvailableLogs_Paint(object sender, PaintEventArgs e)
        {
            if (sender.GetType().Equals(typeof(Panel)))
            {
                Panel aPanel = sender as Panel;
                List<float[]> logs = (aPanel.Tag.ToString() == "h") ? this._availableHeatLogsCoords : this._availableWaveLogsCoords;
                foreach (float[] log in logs)
                {
                    e.Graphics.FillRectangle(Brushes.Navy, log[0], log[1], log[2] < 1f ? 1f : log[2], log[3]);
                }
                // The red selection is drawn only on the panel matching the wave box, from the
                // pixel edges kept as text in lblStartX and lblEndX; text that doesn't convert
                // skips the drawing.
                if ((aPanel.Tag.ToString() == "h" && !chbIsWaveType.Checked) || (aPanel.Tag.ToString() == "w" && chbIsWaveType.Checked))
                {
                    try
                    {
                        int startX = Convert.ToInt32(lblStartX.Text);
                        int endX = Convert.ToInt32(lblEndX.Text);
                        e.Graphics.FillRectangle(Brushes.Red, startX, 0, endX - startX, aPanel.Height);
                    }
                    catch { }
                }
            }
        }

        #endregion Methods. 

        private CustomButton btnCreate;
        private CustomButton btnCancel;
        private CustomPanel pnlBackground;
        private MonthCalendar dateCalendar;
        private Panel pnlAvailableHeatLogs;
        private IContainer components = null;
        private CustomButton btnDisplayLogs;
        private MaskedTextBox txtEndTime;
        private Label label3;
        private Label label2;
        private MaskedTextBox txtStartTime;
        private Label label1;
        private Panel pnlAvailableWaveLogs;
        private Label label4;
        private Label lblEventDescription;
        private CustomTimeLine customTimeLine;
        private CustomCheckBox chbIsWaveType;
        private Label label7;
        /// <summary>
        /// Its Tag holds the selection start as a UTC DateTime, while the text shows the local time
        /// to the second.
        /// </summary>
        private MaskedTextBox txtEventStartTime;
        private StringInput dplyEventDescription;
        private Label label5;
        private Label lblTotalWavePacks;
        private Label lblTotalHeatPacks;
        private Label label9;
        private Label label8;
        /// <summary>
        /// lblStartX and lblEndX hold the selection's pixel edges as text. MouseMove and Paint read
        /// them back, and the zoom and create paths reset them to 0.
        /// </summary>
        private Label lblEndX;
        private Label lblStartX;
        private MaskedTextBox txtDuration;
        private Label label6;
        /// <summary>
        /// The Tags of lblZoomStartTime and lblZoomEndTime hold the UTC ends of the press or drag,
        /// set by the mouse handlers and read by the zoom handlers.
        /// </summary>
        private Label lblZoomStartTime;
        private Label lblZoomEndTime;
        /// <summary>
        /// When checked, releasing or double-clicking on a panel zooms the timeline as well as
        /// selecting.
        /// </summary>
        private CustomCheckBox chbZoomMode;
        private CustomButton btnUnzoom;
    }
}
