/*
 * Shows the regulation system's logged heat events as a paged list of rows and sends user and wave
 * log event triggers to the server. A query starts in UpdateList, which locks the buttons and runs
 * _RetrieveEventsWorker; that worker works out a time window and a heat list, then fetches the
 * event XML from WebClient. Its completion handler passes the XML to _LoadEventInfosWorker, which
 * parses it into _allEvents; that worker's completion builds the current page with UpdatePageView,
 * unlocks the buttons and restarts the one-minute refresh timer. Heat navigation goes through
 * HeatSheetLoader, whose preview and loaded events count the requests in flight and call
 * UpdateList with the loaded heat. The calendar, finder and timeline dialogs fill the shared
 * window fields, _selectedHeats and _selectedTypeOfEvents before calling UpdateList, and the flags
 * _HeatNumberChanged, _SearchResult and _SearchDialogFunctions choose which server query the
 * worker makes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Diagnostics;
using SYNOLIO.CommonUtilities;
using Misc = SYNOLIO.CommonUtilities.Misc;

namespace SelviVex.Hmi.Compounds {

    /// <summary>
    ///  Lists the logged heat events of the regulation system and lets the operator trigger user and wave log events.
    /// </summary>
    public partial class EventsLogs : System.Windows.Forms.UserControl {       

        /// <summary>
        /// Number of event rows on one page; UpdatePageView and the page arithmetic in _maxIndex
        /// both divide _allEvents by this value.
        /// </summary>
        private const int maxEventsPerScreen = 18;

        #region Private members

        /// <summary>
        /// Fetches the raw event XML off the UI thread; its argument is the heat id passed to
        /// UpdateList, and its result is an object array of the XML string and that heat id.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _RetrieveEventsWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Parses the XML fetched by _RetrieveEventsWorker into _allEvents and returns the list of
        /// event keys, whose count decides how UpdatePageView is called.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _LoadEventInfosWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Rows of the current page keyed by EventInfo.CreateKey; because the key is used once, two
        /// events with the same key yield a single row.
        /// </summary>
        private Dictionary<string, EventInfoDisplay> _dplyEventControls = new Dictionary<string, EventInfoDisplay>();

        /// <summary>
        /// Heat number supplied from outside through ActualHeat; the trigger buttons attach it to
        /// their requests and the refresh timer only reloads when the shown heat equals it.
        /// </summary>
        private long _actualHeat = 0;
        private long _selectedHeat = 0;
        /// <summary>
        /// Start of the UTC query window; it begins at MaxValue and _endTime at MinValue so that
        /// the timeline dialog can widen them with plain less-than and greater-than comparisons.
        /// </summary>
        private DateTime _startTime = DateTime.MaxValue;
        private DateTime _endTime = DateTime.MinValue;

        /// <summary>
        /// Date last picked in the timeline dialog, handed back to it so the next opening starts on
        /// the same day.
        /// </summary>
        private DateTime _lastDateSelected = DateTime.MinValue;

        /// <summary>
        /// The calendar and finder dialogs are hidden rather than disposed after use, and the
        /// Hidding flags tell the click handlers to reuse the existing instance instead of creating
        /// a new one.
        /// </summary>
        private SelviVex.Hmi.Dialogs.BrowseHeatEventsCalendar _bec = null;
        private SelviVex.Hmi.Dialogs.HeatEventsFinder _hef = null;
        private bool _becHidding = false;
        private bool _hefHidding = false;

        /// <summary>
        /// True until the first UpdateList, which then loads the event types and colours and
        /// selects every type.
        /// </summary>
        private bool _firstLoad = true;
        /// <summary>
        /// All event types for the current product type, loaded by loadEventTypes; the parser uses
        /// it to look up each event's type name.
        /// </summary>
        private List<EventInfoType> _typesOfEvents = null;
        /// <summary>
        /// Events parsed from the last query, ordered by start date; pages are slices of this list.
        /// </summary>
        private List<EventInfo> _allEvents = new List<EventInfo>();
        /// <summary>
        /// Set when the calendar or finder dialog chose the events; the LMF path of the worker then
        /// queries with the stored window instead of reloading the heat sheet, and Refresh repeats
        /// that query.
        /// </summary>
        private bool _SearchResult = false;
        /// <summary>
        /// Set only by the comment finder; it forces the worker onto the time-window query,
        /// together with _commentQuery when that is not empty, even on LMF systems.
        /// </summary>
        private bool _SearchDialogFunctions = false;
        private bool _isLMF = false;

        /// <summary>
        /// True if the product type of the regulation system is LMF
        /// </summary>
        public bool IsLMF
        {
            // UpdateList overwrites this value from HmiClient's product type before each query, so
            // a value set from outside lasts only until the next refresh.
            get { return _isLMF; }
            set { _isLMF = value; }
        }        
        /// <summary>
        /// The dialog that produced the last search result; Refresh only checks that it is not null
        /// to decide between repeating the search and resetting the view.
        /// </summary>
        private IEventsLogsResult _iResult = null;
        /// <summary>
        /// Zero-based page index into _allEvents; _maxIndex is the highest valid index, and it is
        /// -1 when the list is empty.
        /// </summary>
        private int _selIndex = 0;
        private int _maxIndex = 0;
        /// <summary>
        /// When true, the LMF path of the worker loads the heat sheet of the first selected heat to
        /// get its window before asking for the events.
        /// </summary>
        private bool _HeatNumberChanged = true;
        private string _commentQuery = string.Empty;

        /// <summary>
        /// Raw XML of the last successful event query; the export button writes this text, not the
        /// parsed list, to a file.
        /// </summary>
        private string _xmlEventList = string.Empty;

        /// <summary>
        /// Heat ids as invariant strings; entry 0 is the heat shown on the heat button and used by
        /// the LMF queries, and more than one entry makes the completion handler list all heats in
        /// the label.
        /// </summary>
        private List<string> _selectedHeats = new List<string>();

        /// <summary>
        /// Event type ids sent with each query; the dialogs narrow it to one type or to their own
        /// selection, and UpdateView and the heat button reset it to every type.
        /// </summary>
        private List<EventInfoType> _selectedTypeOfEvents = new List<EventInfoType>();
        private List<HeatEventsColor> _eventsColors = new List<HeatEventsColor>();

        /// <summary>
        /// True while UpdatePageView builds rows; the page buttons beep and do nothing while it is
        /// set.
        /// </summary>
        private bool _creatingDplys = false;
        /// <summary>
        /// Last heat sheet delivered by the loader; the previous and next heat buttons step from
        /// its start time.
        /// </summary>
        private HeatSheet _heatSheet = null;
        /// <summary>
        /// Heat sheet requests started through the loader and not yet answered; RequestPreview
        /// cancels new requests while it is above zero.
        /// </summary>
        private int _countRequests = 0;

        #endregion 

        private List<EventInfoDisplay> _controlsList = new List<EventInfoDisplay>();

        private delegate void SetToolTipsDelegate(List<string> tempList);
        
      
        #region Constructors
        
        /// <summary>
        /// Starts the first load: the loader's RequestLatestHeatSheet triggers RequestPreview and
        /// later HeatSheetLoaded, which calls UpdateList with the latest heat.
        /// </summary>
        public EventsLogs()
        {
            InitializeComponent();
            // The setter writes the formatted id into both heat buttons and clears _selectedHeats,
            // so the first query starts with no heat list.
            SelectedHeat = -1;
            btnTimeAfter.Value = (UInt16)30;
            btnWaveLogTime.Value = 1.0;
            // Keeps the busy indicator above the list and buttons it covers while a query runs.
            workingStateControl1.BringToFront();


            // Both workers must be wired before the loader is asked for a heat sheet, because the
            // loader's answer leads to UpdateList, which starts _RetrieveEventsWorker.
            _LoadEventInfosWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(LoadEventInfosWorker_DoWork);
            _LoadEventInfosWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(LoadEventInfosWorker_RunWorkerCompleted);
            _RetrieveEventsWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(_RetrieveEventsWorker_DoWork);
            _RetrieveEventsWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(_RetrieveEventsWorker_RunWorkerCompleted);

            _loader.HeatSheetLoaded += new ResponseLoadedHandler(this.HeatSheetLoader_HeatSheetLoaded);
            _loader.RequestPreview += new RequestPreviewHandler(HeatSheetLoader_RequestPreview);
            _loader.RequestLatestHeatSheet(false);
        }

        #endregion

        #region Properties


        /// <summary>
        /// Reading parses the text of btnHeatID with the heat prefix rather than returning
        /// _selectedHeat, and gives 0 when the text does not parse; writing stores _selectedHeat
        /// and refreshes both heat buttons.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        private long SelectedHeat
        {
            get 
            { 
                object heatId = Misc.GetHeatId(ModelManager.Instance.HeatNumberPrefix, btnHeatID.Text);

                if (heatId == null)
                {
                    return 0;
                }
                return (long)heatId;
            }
            set
            {
                _selectedHeat = value;

                btnHeatID.Text = Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, value);
                btnHeatIDLong.Text = Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, value);

                // Ids of nine digits or more, that is from 100000000 up, are shown on the wider
                // btnHeatIDLong button; smaller ids use btnHeatID.
                if (value >= 100000000)
                {
                        btnHeatIDLong.Visible = true;
                        btnHeatID.Visible = false;
                }
                else
                {
                        btnHeatIDLong.Visible = false;
                        btnHeatID.Visible = true;
                }
                // Choosing a heat drops any multi-heat selection, so the next retrieval rebuilds
                // the heat list from the single selected heat.
                _selectedHeats.Clear();
            }
        }

        /// <summary>
        /// Written from outside the control; besides the trigger requests it is compared with
        /// SelectedHeat by the timer and by the worker, which treats it like no specific heat and
        /// uses the recent time window.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(0)]
        public long ActualHeat
        {
            get { return _actualHeat; }
            set { _actualHeat = value; }
        }

        #endregion
        #region Private Class Members
        private HeatSheetLoader _loader = new HeatSheetLoader();
        #endregion
        #region Public Methods

        /// <summary>
        /// Resets the view to the selected heat, or to the current heat when none is selected, with
        /// every event type and no search filter. A single-entry heat list is cleared so the worker
        /// rebuilds it, while a list of several heats from the timeline dialog is kept.
        /// </summary>
        public void UpdateView()
        {
            if (_selectedHeats.Count == 1)
            {
                _selectedHeats.Clear();
            }

            if (SelectedHeat <= 0)
            {
                // A heat id of zero or less, or text that does not parse, falls back to
                // ModelManager's current heat number.
                SelectedHeat = ModelManager.Instance.CurrentHeatNumber;
            }
            if (_selectedHeat != 0)
            {

                if (_typesOfEvents == null)
                {
                    loadEventTypes();
                }
                _selectedTypeOfEvents = new List<EventInfoType>(_typesOfEvents);

                _HeatNumberChanged = true;
                _SearchDialogFunctions = false;
                _SearchResult = false;
                _commentQuery = string.Empty;

                UpdateList(_selectedHeat);

            }
            else
            {
                // With no heat selected, long.MinValue makes the worker use the recent time window
                // instead of a heat sheet.
                UpdateList(long.MinValue);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Starts a query and returns at once; the result arrives through the two worker completion
        /// handlers. Callers that pass no id get long.MinValue, which resets the heat button text
        /// to "0" and leaves the window fields as the dialogs set them.
        /// </summary>
        private void UpdateList(long heatId = long.MinValue)
        {
            IsLMF = HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC;
            
            if (SelectedHeat < 0)
            {
                SelectedHeat = ActualHeat;
            }
            
            // A negative id, including the default long.MinValue, clears the selected heat so no
            // stale number is shown while the search result loads.
            if(heatId<0)
            {
                btnHeatID.Text = "0";
                _selectedHeat = 0;
            }

            if (_firstLoad)
            {
                _firstLoad = false;

                // Types and colours are loaded here on the first call so that the worker, which
                // reads _selectedTypeOfEvents, has a full type list to send.
                loadEventTypes();
                
                // TypeOfEvents have been loaded => select them all
                if (_typesOfEvents != null)
                {
                    _selectedTypeOfEvents = new List<EventInfoType>(_typesOfEvents);
                }
            }

            // disable all buttons while the history is being loaded
            btnBrowse.Enabled = btnExportResults.Enabled = btnFirst.Enabled = btnHeatID.Enabled = btnLast.Enabled = btnNewer.Enabled = btnOlder.Enabled = btnNextHeat.Enabled = btnPreviousHeat.Enabled = btnRefresh.Enabled = btnSearch.Enabled = btnTimeAfter.Enabled = btnTimeline.Enabled = false;
            // The timer is stopped so a periodic refresh cannot call RunWorkerAsync while this
            // worker is still busy; the LoadEventInfos completion restarts it.
            workingStateControl1.Show();
            tmrUpdateList.Stop();
            _RetrieveEventsWorker.RunWorkerAsync(heatId);
                
        }

        /// <summary>
        /// Hands the fetched XML to the parsing worker; the string may be empty, in which case no
        /// events are parsed and the previous _allEvents stays in place.
        /// </summary>
        private void LoadEventInfos(string xml)
        {
            _LoadEventInfosWorker.RunWorkerAsync(xml);
        }

        /// <summary>
        /// Disposing a child control removes it from fpnlEvents.Controls, so the loop runs from the
        /// last index down to keep the remaining indices valid; Clear then removes anything left.
        /// </summary>
        private void ClearPageView()
        {
            for (int i = fpnlEvents.Controls.Count - 1; i >= 0; i--)
            {
                fpnlEvents.Controls[i].Dispose();
            }
            fpnlEvents.Controls.Clear();            
        }

        /// <summary>
        /// Rebuilds the rows of page _selIndex from _allEvents, then refreshes the counters and
        /// page buttons. Example with 40 events and _selIndex 1: count starts at 18, events 0 to 17
        /// are skipped and events 18 to 35 become rows.
        /// </summary>
        private void UpdatePageView(bool clearEvents)
        {
            List<string> tempList = new List<string>();
            
            _dplyEventControls.Clear();

            _creatingDplys = true;

            try
            {
                #region Create all ctrls

                // count is both the index of the first event of the page and the running total of
                // rows made, so the loop stops after 18 rows or at the end of the list.
                int count = _selIndex * maxEventsPerScreen;
                int i = -1;
                while (i < _allEvents.Count && count < (_selIndex + 1) * maxEventsPerScreen)
                {
                    i++;
                    if (i == _allEvents.Count)
                    {
                        break;
                    }
                    // Skips events that belong to earlier pages; i + 1 > count is the same as i >=
                    // count.
                    if (i + 1 > count)
                    {
                        #region i + 1 > count

                        // Events sharing a key still advance count but add no row, so such a page
                        // shows fewer than 18 rows.
                        string key = _allEvents[i].CreateKey();
                        
                        if (!tempList.Contains(key))
                        {
                            tempList.Add(key);
                        }

                        EventInfoDisplay dply = new EventInfoDisplay(_allEvents[i], _allEvents[i].TypeName, _allEvents[i].TypeId);

                        // Default row colours for event types that have no entry in _eventsColors.
                        Color lightColor = Color.FromArgb(200, 255, 77, 0);
                        Color darkColor = Color.FromArgb(200, 166, 50, 0);

                        // The loop does not stop at the first match, so when several colour
                        // entries share a type id the last one wins.
                        foreach (HeatEventsColor hec in _eventsColors)
                        {
                            if (hec.EventId == _allEvents[i].TypeId)
                            {
                                lightColor = Color.FromArgb(hec.LightAlpha, hec.LightR, hec.LightG, hec.LightB);
                                darkColor = Color.FromArgb(hec.DarkAlpha, hec.DarkR, hec.DarkG, hec.DarkB);
                            }
                        }
                        dply.LightColor = lightColor;
                        dply.DarkColor = darkColor;
                        // Each row reports its view button and name edits back to this control;
                        // these handlers open the log viewer and re-query the event XML.
                        dply.ViewButtonClicked += new viewButtonClick(ctrl_ViewButtonClicked);
                        dply.EventNameUpdated += new eventNameUpdated(ctrl_EventNameUpdated);                        

                        // Rows are scaled here, before being added to the panel, so they take the
                        // screen's scale factor like the rest of the control.
                        ScreenManager.Instance.ScaleScreen(dply);
                        if (!_dplyEventControls.ContainsKey(key))
                        {
                            _dplyEventControls.Add(key, dply);
                        }
                        count++;

                        #endregion
                    } 
                }

                #endregion

                fpnlEvents.SuspendLayout();

                // UpdatePageView(true) is called when no event keys were loaded. The rows from
                // the previous query are removed in both cases before the header is added again.
                ClearPageView();
                fpnlEvents.Controls.Add(this.CreateHeaderControl());

                #region Paint and Set Tooltips
                    // Rows are striped in bands of three: rows 1 to 3 grey, 4 to 6 white, 7 to 9
                    // grey and so on. Trace: after the third grey row color2 is 3 and color1 is
                    // reset to 0, so startWithWhite becomes true; after the third white row color1
                    // is 3 and color2 is reset to 0, so it becomes false again.
                    int color1 = 0;
                    int color2 = 0;
                    bool startWithWhite = false;
                    Control ctrl;
                    foreach (EventInfoDisplay l in _dplyEventControls.Values)
                    {
                        ctrl = l;
                        if (startWithWhite)
                        {
                            ctrl.BackColor = Color.White;
                            color1++;
                            if (color1 == 3) color2 = 0;
                        }
                        else
                        {
                            ctrl.BackColor = Color.FromArgb(235, 235, 235);
                            color2++;
                            if (color2 == 3) color1 = 0;
                        }

                        // Computed after each row, so the colour chosen for the next row depends
                        // on the counters just updated.
                        startWithWhite = color2 == 3 && color1 < 3;

                        fpnlEvents.Controls.Add(ctrl);

                        // Force to indicate when theres a event log stored
                        l.ForceToCheckForLog();

                    }
                

                    fpnlEvents.ResumeLayout();

                    if (_allEvents.Count > 0)
                    {
                        // Shows only the total number of parsed events; the export button is
                        // enabled only when there is something to export.
                        lblEventsOf.Text = string.Format(CultureInfo.InvariantCulture, "{0}", _allEvents.Count);
                        btnExportResults.Enabled = true;
                    }
                    else
                    {
                        lblEventsOf.Text = string.Empty;
                        btnExportResults.Enabled = false;
                    }
                    // Highest page index. Examples: 40 events give 40 / 18 = 2 with a remainder,
                    // so 3 pages; 36 events give 2 then minus one, so 2 pages; 0 events give -1.
                    _maxIndex = _allEvents.Count / maxEventsPerScreen;
                    if ((_allEvents.Count % maxEventsPerScreen) == 0) _maxIndex--;
                    // The label counts pages in the opposite direction of _selIndex: with 40
                    // events, _selIndex 0 shows "3/3" and _selIndex 2 shows "1/3"; with no events
                    // it shows "0/0".
                    btnPageNumber.Value = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", _maxIndex - _selIndex + 1, _maxIndex + 1);

                    // The older buttons move to a higher index and the newer ones to a lower
                    // index; all page controls are hidden when there is only one page or none.
                    btnOlder.Enabled = (_selIndex < _maxIndex);
                    btnNewer.Enabled = (_selIndex > 0);
                    btnLast.Enabled = (_selIndex < _maxIndex);
                    btnFirst.Enabled = (_selIndex > 0);

                    btnLast.Visible = (_maxIndex > 0);
                    btnOlder.Visible = (_maxIndex > 0);
                    btnPageNumber.Visible = (_maxIndex > 0);
                    btnNewer.Visible = (_maxIndex > 0);
                    btnFirst.Visible = (_maxIndex > 0);
                #endregion
            }
            catch (Exception ex)
            {
                // Errors while building the page are logged only; the finally block still clears
                // the build flag and hides the busy indicator.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, ex);
            }
            finally
            {
                _creatingDplys = false;
                workingStateControl1.Hide();
            }
        }

        /// <summary>
        /// Builds the column header row, a panel of 824 by 25 pixels before scaling whose text is
        /// drawn in eventsListHeaderControl_Paint.
        /// </summary>
        System.Windows.Forms.Control CreateHeaderControl()
        {
            System.Windows.Forms.Panel ctrl = new System.Windows.Forms.Panel();
            ctrl.Size = new System.Drawing.Size(824, 25);
            ctrl.Paint += new System.Windows.Forms.PaintEventHandler(this.eventsListHeaderControl_Paint);

            ScreenManager.Instance.ScaleScreen(ctrl);

            return ctrl;
        }

        /// <summary>
        /// Reloads the event types for the current product type and the event colours; when a call
        /// returns null, the list already held is kept unchanged.
        /// </summary>
        private void loadEventTypes()
        {
            ICollection<EventInfoType> types = EventInfoType.GetTypes(HmiClient.Instance.ProductType.ToString());
            if (types != null)
            {
                _typesOfEvents = new List<EventInfoType>(types);
            }

            ICollection<HeatEventsColor> colors = HeatEventsColor.GetColors();
            if (colors != null)
            {
                _eventsColors = new List<HeatEventsColor>(colors);
            }
        }

        #endregion

        #region Background Workers
        /// <summary>
        /// Runs on a worker thread. It fixes the query window and heat list, then fetches the event
        /// XML from the web service; early returns leave e.Result null, which the completion
        /// handler reports as no available data.
        /// </summary>
        private void _RetrieveEventsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region Retrieve Events background worker

            long heatId = (long)e.Argument;

            List<string> tempList = new List<string>();

            // A new query always starts on page index 0.
            _selIndex = 0;
            
            // An existing heat list, set by the timeline or a finder dialog, is used as is
            // together with the window the dialog stored.
            if (_selectedHeats.Count == 0)
            {
                System.Xml.XPath.XPathNavigator heatSheetNavigator = null;

                // A specific heat other than ActualHeat takes its window from the first HeatSheet
                // node returned for that heat; the start and end attributes are UTC times such as
                // 20240101T120000Z.
                if (heatId != long.MinValue && heatId != ActualHeat)
                {
                    
                    if(!WebClient.Instance.Connected)
                    {
                        return;
                    }
                    
                    string heatSheetRequestResult = WebClient.Instance.Connected ? WebClient.Instance.GetHeatSheetList(heatId) : string.Empty;
                    if (String.IsNullOrEmpty(heatSheetRequestResult))
                        return;
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(heatSheetRequestResult);

                    System.Xml.XPath.XPathNavigator nav = xmlDoc.CreateNavigator();
                    nav = nav.SelectSingleNode("/HeatSheetRequestResult");

                    heatSheetNavigator = nav.SelectSingleNode("HeatSheet[1]");
                    if (heatSheetNavigator != null)
                    {
                        String dateString = heatSheetNavigator.GetAttribute("startTime", string.Empty);
                        _startTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                        dateString = heatSheetNavigator.GetAttribute("endTime", string.Empty);
                        _endTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    }
                    else
                    {
                        tempList.Clear();
                    }
                }
                else
                {
                    // show the events logs from DateTime.UtcNow - TapToTap;
                    double tapToTap = ModelManager.Instance.GetDoubleValue("RegStatus.TapToTap");
                    if (tapToTap < 0)
                    {
                        tapToTap = 24 * 60;
                    }
                    _startTime = TimeClient.Instance.DateTimeUtcNow.AddMinutes(-tapToTap);
                    _endTime = TimeClient.Instance.DateTimeUtcNow.AddMinutes(1);
                }

                // The heat id is recorded even when it is long.MinValue, so the list is never
                // empty after this point and the LMF path can read entry 0.
                _selectedHeats.Add(heatId.ToString(CultureInfo.InvariantCulture));
            }
             
            tempList.Clear();
           
            // Event type ids are sent as decimal strings; an empty type list is sent as it is.
            foreach (EventInfoType type in _selectedTypeOfEvents)
            {
                tempList.Add(type.EventId.ToString());
            }

            // Non-LMF systems, and the comment finder on any system, query by time window; the
            // comment query is added only when it is not empty. If the client is offline,
            // _xmlEventList keeps the XML of the previous query.
            if (!IsLMF || _SearchDialogFunctions)
            {
                    if (!string.IsNullOrEmpty(_commentQuery))
                    {
                        if (WebClient.Instance.Connected)
                        {
                            _xmlEventList = WebClient.Instance.GetHeatEventListV2(_startTime, _endTime, tempList, _commentQuery);
                        }
                    }
                    else
                    {
                        if (WebClient.Instance.Connected)
                        {
                            _xmlEventList = WebClient.Instance.GetHeatEventListV2(_startTime, _endTime, tempList);
                        }
                    }
            }
            else if (IsLMF)
            {
                // LMF systems reload the heat sheet of the heat passed in to get its window, but
                // keep the stored window when no HeatSheet node is returned, and then send an
                // empty type list.
                if (_HeatNumberChanged)
                {
                    System.Xml.XPath.XPathNavigator heatSheetNavigator = null;

                    if (!WebClient.Instance.Connected)
                    {
                        return;
                    }
                    
                    String heatSheetRequestResult = WebClient.Instance.Connected ? WebClient.Instance.GetHeatSheetList(heatId) : string.Empty;
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.XmlResolver = null;
                    if (String.IsNullOrEmpty(heatSheetRequestResult))
                        return;
                    xmlDoc.LoadXml(heatSheetRequestResult);

                    DateTime startTime = _startTime;
                    DateTime endTime = _endTime;


                    System.Xml.XPath.XPathNavigator nav = xmlDoc.CreateNavigator();
                    nav = nav.SelectSingleNode("/HeatSheetRequestResult");

                    heatSheetNavigator = nav.SelectSingleNode("HeatSheet[1]");
                    if (heatSheetNavigator != null)
                    {
                        String dateString = heatSheetNavigator.GetAttribute("startTime", string.Empty);
                        startTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                        dateString = heatSheetNavigator.GetAttribute("endTime", string.Empty);
                        endTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    }
                    else
                    {
                        tempList.Clear();
                    }
                    if (WebClient.Instance.Connected)
                    {
                        _xmlEventList = WebClient.Instance.GetHeatEventLMFList(Convert.ToInt64(_selectedHeats[0]), startTime, endTime, tempList);
                    }
                }
                else if(_SearchResult)
                {
                    if (WebClient.Instance.Connected)
                    {
                        _xmlEventList = WebClient.Instance.GetHeatLMFEventListV2(Convert.ToInt64(_selectedHeats[0]), _startTime, _endTime, tempList);
                    }
                }
            }

            // The heat id is returned so the completion handler, which runs on the UI thread, can
            // update the heat buttons.
            e.Result = new object[] { _xmlEventList, heatId };
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread after retrieval. It reports errors, updates the heat display, then
        /// always hands some XML, possibly empty, to the parsing worker so that the buttons are
        /// unlocked by its completion.
        /// </summary>
        private void _RetrieveEventsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
                #region Retrieve Events background worker

                string eventList = string.Empty;
                long heatId = long.MinValue;

                if (e.Error != null)
                {
                    Logger.Instance.Publish(Diagnostics.Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogs", e.Error);
                    MessagePopup.Show("Event Logs", Messages.CouldNotRetrieveEvents, MessagePopupIcon.Exclamation, System.Media.SystemSounds.Exclamation);
                }
                else if (e.Result != null)
                {
                    object[] result = e.Result as object[];

                    eventList = result[0] != null ? (string)result[0] : string.Empty;
                    heatId = (long)result[1];
                    // long.MinValue marks a window or dialog query with no single heat, so the
                    // heat buttons keep their current text.
                    if (heatId != long.MinValue)
                    {
                        SelectedHeat = heatId;
                    }
                }
                else
                {             
                    // there is no available Data. Display message
                    MessagePopup.Show(Resources.EventLogs, Messages.NoAvailableData, MessagePopupIcon.Exclamation, System.Media.SystemSounds.Exclamation);
                }
                // With several heats, the first one in the list is shown on the heat buttons and
                // the label lists every queried heat.
                if (_selectedHeats.Count > 1)
                {
                    _selectedHeat = Convert.ToInt64(_selectedHeats[0]);
                    btnHeatID.Text = Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, Convert.ToInt64(_selectedHeats[0]));
                    btnHeatIDLong.Text = Misc.GetFormatedHeatId(ModelManager.Instance.HeatNumberPrefix, ModelManager.Instance.HeatNumberDigits, Convert.ToInt64(_selectedHeats[0]));

                    if (Convert.ToInt64(_selectedHeats[0]) >= 100000000)
                    {
                            btnHeatIDLong.Visible = true;
                            btnHeatID.Visible = false;
                    }
                    else
                    {
                            btnHeatIDLong.Visible = false;
                            btnHeatID.Visible = true;
                    }
                    

                    lblQueriedHeats.Text = String.Format(Resources.ListingEventsInHeats, String.Join(", ", _selectedHeats.ToArray()));
                }
                else
                {
                    lblQueriedHeats.Text = "";
                }
                this.LoadEventInfos(eventList);
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogs", ex);
                // The check avoids calling RunWorkerAsync on a busy worker, which throws; calling
                // LoadEventInfos here still unlocks the screen after a failure.
                if (!_LoadEventInfosWorker.IsBusy)
                {
                    this.LoadEventInfos(string.Empty);
                }
            }

        }

        /// <summary>
        /// Builds the page from the parsed events and, whatever happens, unlocks the buttons, hides
        /// the busy indicator and restarts the refresh timer.
        /// </summary>
        private void LoadEventInfosWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            #region LoadEvent background worker
            try
            {
                List<string> temp = e.Result as List<string>;

                // UpdatePageView(false) is used when at least one event key was parsed, and
                // UpdatePageView(true) when the result is empty or unreadable.
                if (temp != null && temp.Count > 0)
                {
                    UpdatePageView(false);                    
                }
                else
                {
                    UpdatePageView(true);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // re-enable all buttons
                btnBrowse.Enabled = btnExportResults.Enabled = btnFirst.Enabled = btnHeatID.Enabled = btnLast.Enabled = btnNewer.Enabled = btnOlder.Enabled = btnNextHeat.Enabled = btnPreviousHeat.Enabled = btnRefresh.Enabled = btnSearch.Enabled = btnTimeAfter.Enabled = btnTimeline.Enabled = true;

                // The indicator is also hidden by UpdatePageView; hiding it here covers the case
                // where UpdatePageView throws before its own finally runs.
                workingStateControl1.Hide();
                
                tmrUpdateList.Start();
            }
            #endregion
        }

        /// <summary>
        /// Parses each Event element of the HeatEventsRequestResult root into an EventInfo. An
        /// element with a missing or malformed attribute is skipped, and a failure on the whole
        /// document is logged and leaves e.Result null.
        /// </summary>
        private void LoadEventInfosWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region LoadEvent background worker
            string eventsQueried = e.Argument as string;
            if (!string.IsNullOrEmpty(eventsQueried))
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(eventsQueried);

            

                List<string> keys = new List<string>();

                try
                {
                    //
                    // Load EventInfo instances from xml
                    // 
                    System.Xml.XPath.XPathDocument doc = new System.Xml.XPath.XPathDocument(System.Xml.XmlReader.Create(stringReader, new System.Xml.XmlReaderSettings { XmlResolver = null }));
                    System.Xml.XPath.XPathNavigator navigator = doc.CreateNavigator();
                    navigator = navigator.SelectSingleNode("/HeatEventsRequestResult");
                    System.Xml.XPath.XPathNodeIterator iter = navigator.Select("Event");
                    // _allEvents is replaced only once the root node was found; an empty string or
                    // a failure before this line leaves the previous events in place.
                    _allEvents = new List<EventInfo>();
                    while (iter.MoveNext())
                    {
                        EventInfo evInfo = new EventInfo();
                        try
                        {
                            String dateString = iter.Current.GetAttribute("heat", string.Empty);
                            evInfo.HeatId = Int64.Parse(dateString, CultureInfo.InvariantCulture);

                            dateString = iter.Current.GetAttribute("type", string.Empty);
                            evInfo.TypeId = Int32.Parse(dateString, CultureInfo.InvariantCulture);

                            // The type name comes from _typesOfEvents; an id not in that list
                            // keeps the EventInfo default name.
                            foreach (EventInfoType ty in _typesOfEvents)
                            {
                                if (ty.EventId == evInfo.TypeId)
                                {
                                    evInfo.TypeName = ty.EventName;
                                    break;
                                }
                            }
                            dateString = iter.Current.GetAttribute("startTime", string.Empty);
                            // Event times carry milliseconds, for example 20240101T120000.123Z,
                            // unlike the heat sheet times parsed by the retrieval worker.
                            evInfo.StartTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                            dateString = iter.Current.GetAttribute("endTime", string.Empty);
                            evInfo.EndTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                            dateString = iter.Current.GetAttribute("phase", string.Empty);
                            // The phase attribute must be a RegulatorPhase member name or number,
                            // otherwise the element is skipped.
                            evInfo.Phase = (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), dateString);

                            evInfo.Description = iter.Current.GetAttribute("comment", string.Empty);

                            dateString = iter.Current.GetAttribute("isWaveType", string.Empty);
                            evInfo.IsWaveType = (dateString == "1");

                            _allEvents.Add(evInfo);
                            
                            {
                                String key = evInfo.CreateKey();
                                keys.Add(key);
                            }

                            
                        }
                        catch
                        {

                        }
                    }

                    // The static sort order must be set before List.Sort, which compares events
                    // through EventInfo's own comparison.
                    EventInfo.SortOrder = EventInfoSort.StartDate;
                    _allEvents.Sort();

                    e.Result = keys;
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogs", ex);
                }
                finally
                {
                    stringReader.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Called when the loader answers. A loaded heat sheet starts a list update for its heat;
        /// without one, a popup is shown and the buttons are unlocked here.
        /// </summary>
        protected void HeatSheetLoader_HeatSheetLoaded(object sender, LoaderResponseEvenArg e)
        {
            // Each loader response reduces the count of requests in flight. SetWorkingState
            // disables the buttons whatever flag it receives, and they are re-enabled further
            // down, or by the started retrieval once it has completed.
            SetWorkingState(--_countRequests > 0);

            if (e.Response.Result != null)
            {
                // Keeping the sheet lets the previous and next heat buttons step from its start
                // time.
                _heatSheet = new HeatSheet((Composite)e.Response.Result);
                UpdateList(_heatSheet.HeatNumber);
            }
            else
            {
                // there is no available Data. Display message
                MessagePopup.Show(Resources.HeatSheet, Messages.HeatSheetNotFound);
            }

            // When UpdateList has started the retrieval worker, unlocking is left to the parsing
            // worker's completion handler.
            if (!_RetrieveEventsWorker.IsBusy)
            {
                // re-enable all buttons
                btnBrowse.Enabled = btnExportResults.Enabled = btnFirst.Enabled = btnHeatID.Enabled = btnLast.Enabled = btnNewer.Enabled = btnOlder.Enabled = btnNextHeat.Enabled = btnPreviousHeat.Enabled = btnRefresh.Enabled = btnSearch.Enabled = btnTimeAfter.Enabled = btnTimeline.Enabled = true;

                workingStateControl1.Hide();
                tmrUpdateList.Start();
            }
        }
        /// <summary>
        /// Called before the loader sends a request; cancelling keeps at most one request in flight
        /// through this path, so _countRequests stays at 0 or 1.
        /// </summary>
        protected void HeatSheetLoader_RequestPreview(object sender, LoaderRequestEventArg e)
        {
            // cancel the request if there is one request already being processed
            if (_countRequests > 0)
            {
                e.Cancel = true;
                return;
            }
            SetWorkingState(++_countRequests > 0);
        }

        /// <summary>
        /// Locks the screen during a heat sheet request; the buttons come back through
        /// HeatSheetLoaded or the parsing worker's completion.
        /// </summary>
        public void SetWorkingState(bool working)
        {
            // disable all buttons while the history is being loaded
            btnBrowse.Enabled = btnExportResults.Enabled = btnFirst.Enabled = btnHeatID.Enabled = btnLast.Enabled = btnNewer.Enabled = btnOlder.Enabled = btnNextHeat.Enabled = btnPreviousHeat.Enabled = btnRefresh.Enabled = btnSearch.Enabled = btnTimeAfter.Enabled = btnTimeline.Enabled = false;
            workingStateControl1.Show();
            tmrUpdateList.Stop();

        }

        #endregion

        #region UI Events

        #region btnHeatID
        /// <summary>
        /// Shared by btnHeatID and btnHeatIDLong. Clicks are refused with a sound while a query is
        /// shown as running or a heat sheet request is open; otherwise the keypad asks for a heat
        /// id between 0 and 10000000000000000.
        /// </summary>
        private void btnHeatID_Click(object sender, EventArgs e)
        {
            if (workingStateControl1.Visible)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }
            if (_countRequests > 0)
            {
                System.Media.SystemSounds.Asterisk.Play();
                return;
            }
		    
            if(WebClient.Instance.Connected)
            {
                // Both heat buttons get the same text, so reading btnHeatID works for long ids
                // too.
                object heatId = Misc.GetHeatId(ModelManager.Instance.HeatNumberPrefix, btnHeatID.Text);

                if (heatId != null)
                {
                    tmrUpdateList.Stop();
                    KeypadResult result = Keypad.CaptureLong(0, 10000000000000000, (long)heatId, Resources.HeatId);
                    if (result.DialogResult == DialogResult.OK)
                    {
                        // Events Types are added if not yet done
                        if (_typesOfEvents == null)
                        {
                            loadEventTypes();
                        }
                        _selectedTypeOfEvents = new List<EventInfoType>(_typesOfEvents);

                        _HeatNumberChanged = true;
                        _SearchDialogFunctions = false;
                        _SearchResult = false;
                        _commentQuery = string.Empty;

                        // The list is not queried here: the heat sheet request ends in
                        // HeatSheetLoaded, which calls UpdateList with the loaded heat.
                        SelectedHeat = result.LongValue;
                        _loader.RequestHeatSheet(result.LongValue, false);
                    }
                }
            }
        }
        #endregion

        #region HeatSheetNavigation
        /// <summary>
        /// Only acts when a heat is selected. The flags are reset before the busy check, so a
        /// refused click still switches the next query back to heat sheet mode.
        /// </summary>
        private void btnPreviousHeat_Click(object sender, EventArgs e)
        {
            if ((SelectedHeat > 0))
            {
                tmrUpdateList.Stop();

                _HeatNumberChanged = true;
                _SearchResult = false;
                _SearchDialogFunctions = false;
                if (_countRequests > 0)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                    return;
                }
                
                if (WebClient.Instance.Connected)
                {
                    if (_heatSheet != null)
                    {
                        // Asks the loader for the heat sheet at one second before the start of the
                        // shown heat.
                        _loader.RequestHeatSheet(_heatSheet.StartTime.AddSeconds(-1), false, false);
                        return;
                    }
                    else if (ModelManager.Instance.CurrentHeatNumber > 0)
                    {
                        // Without a loaded sheet, the step is by number from the current heat, for
                        // example 1200 gives 1199.
                        _loader.RequestHeatSheet(ModelManager.Instance.CurrentHeatNumber - 1, false);
                        return;
                    }

                }
                else
                {
                    MessagePopup.Show(SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
                    return;
                }
            }
            
        }
        /// <summary>
        /// Steps to the heat after the loaded sheet; when the shown heat is the current one there
        /// is nothing later, and the click only beeps.
        /// </summary>
        private void btnNextHeat_Click(object sender, EventArgs e)
        {
            tmrUpdateList.Stop();

            _HeatNumberChanged = true;
            _SearchDialogFunctions = false;
            _SearchResult = false;
            if (_countRequests > 0)
            {
                System.Media.SystemSounds.Asterisk.Play();
                return;
            }

            if (WebClient.Instance.Connected)
            {
                if (_heatSheet != null)
                {
                    if (_heatSheet.HeatNumber == ModelManager.Instance.CurrentHeatNumber)
                    {
                        System.Media.SystemSounds.Asterisk.Play();
                        return;
                    }
                    // Asks the loader with the shown heat's start time and the first flag set to
                    // true, in contrast to the previous heat request.
                    _loader.RequestHeatSheet(_heatSheet.StartTime, true, false);
                    return;
                }
                else
                {
                    System.Media.SystemSounds.Asterisk.Play();
                    return;
                }
            }
            else
            {
                MessagePopup.Show(SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
                return;
            }
        }
        #endregion

        #region btnTimeline
        /// <summary>
        /// Show Dialog to select more heats
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTimeline_Click(object sender, EventArgs e)
        {
            // On OK, the window becomes the earliest start and latest end of the chosen heats. The
            // heat that extends the end is moved to the front, so entry 0 is shown on the heat
            // button. Example: heats ending at 10, 20 and 15 in that order give the list [20, 10,
            // 15] by end time.
            SelviVex.Hmi.Dialogs.HeatsEventsSelector selector = new SelviVex.Hmi.Dialogs.HeatsEventsSelector();
            selector.SelectedDate = _lastDateSelected;
            if (selector.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _selectedHeats.Clear();
                _lastDateSelected = selector.SelectedDate;
                _startTime = DateTime.MaxValue;
                _endTime = DateTime.MinValue;
                foreach (HeatSheetHeader heat in selector.SelectedHeats)
                {
                    if (heat.UtcStartTime < _startTime)
                    {
                        _startTime = heat.UtcStartTime;
                        
                    }
                    if (heat.UtcEndTime > _endTime)
                    {
                        _endTime = heat.UtcEndTime;
                        _selectedHeats.Insert(0, heat.HeatId.ToString(CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        _selectedHeats.Add(heat.HeatId.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // No heat is passed, so the worker keeps this window and list; if no heat was
                // chosen the list is empty and the worker falls back to the recent time window.
                UpdateList();
            }
            selector.Dispose();
        }

        #endregion

        #region btnExport
        /// <summary>
        /// Export the xml used in the screen to a file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportResults_Click(object sender, EventArgs e)
        {
            // The timer stays stopped after export; it is restarted at the end of the next query.
            tmrUpdateList.Stop();
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.DefaultExt = "xml";
            dlg.FileName = "HeatEvents";
            dlg.Filter = "XML File (.xml)|*.xml|Text File (.txt)|*.txt";
            dlg.Title = Messages.ExportHeatEvents;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.XmlResolver = null;
                    // An empty or unreadable _xmlEventList makes LoadXml throw, which ends in the
                    // error popup.
                    doc.LoadXml(_xmlEventList);

                    System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(dlg.FileName, System.Text.Encoding.UTF8);
                    writer.Formatting = System.Xml.Formatting.Indented;
                    doc.WriteContentTo(writer);
                    writer.Close();

                    // Holding Shift when the dialog closes offers to open the saved file.
                    if (ModifierKeys == Keys.Shift)
                    {
                        OpenFilePopup.Show(String.Format(CultureInfo.InvariantCulture, Messages.ExportDone, System.IO.Path.GetFileName(dlg.FileName)), dlg.FileName);
                    }
                }
                catch
                {
                    MessagePopup.Show(Messages.ErrorTryingCreateFile);
                }
            }
            dlg.Dispose();
        }
        #endregion

        #region EventName
        private void btnDescribeUserEvent_Click(object sender, EventArgs e)
        {
            tmrUpdateList.Stop();
            // The keyboard starts from the button's text, not from the current description.
            KeyboardResult result = Keyboard.CaptureString(btnDescribeUserEvent.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                dplyUserEventDesc.Value = result.GetStringValue();
            }
        }
        #endregion

        #region Trigger UserEvent
        private void btnTimeAfter_Click(object sender, EventArgs e)
        {
            // Accepts 30 to 30000; the value fits the UInt16 the field stores.
            KeypadResult result = Keypad.CaptureInteger(30, 30000, label1.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                btnTimeAfter.Value = result.UShortValue;
            }
        }

        /// <summary>
        /// Sends the description and the time after which the event is logged, along with
        /// ActualHeat, as an asynchronous request; the description is then cleared.
        /// </summary>
        private void btnTriggerUserEvent_Click(object sender, EventArgs e)
        {
            // Trigger a User Event
            System.IO.StringWriter strWriter = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(strWriter);
            // XmlTextWriter.WriteString escapes characters such as ampersand and angle brackets,
            // so the description is sent as XML-safe text.
            xmlWriter.WriteString(dplyUserEventDesc.Value);

            uint timeAfter = Convert.ToUInt32(btnTimeAfter.Value);
            HmiClient.Instance.AsyncRequest(HmiRequestType.TriggerUserEvent, new object[] { (uint)30, timeAfter, strWriter.ToString(), (UInt64)_actualHeat });
            dplyUserEventDesc.Value = string.Empty;

            MessagePopup.Show(Messages.UserEventTriggered);
        }

        #endregion
        #region Trigger WaveLogEvent
        private void btnTriggerWaveLogEvent_Click(object sender, EventArgs e)
        {
            // Trigger a WaveLog Event
            System.IO.StringWriter strWriter = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(strWriter);
            xmlWriter.WriteString(dplyUserEventDesc.Value);

            // The field holds seconds; times 1000 gives milliseconds, so 1.5 becomes 1500. Convert
            // rounds to the nearest integer, so a value below 0.0005 seconds becomes 0 and is
            // refused.
            uint waveLogTime = Convert.ToUInt32(btnWaveLogTime.DoubleValue * 1000);
            if (waveLogTime > 0)
            {

                HmiClient.Instance.AsyncRequest(HmiRequestType.TriggerWaveLogEvent, new object[] { waveLogTime, (UInt32)0, strWriter.ToString(), (UInt64)_actualHeat });
                dplyUserEventDesc.Value = string.Empty;

                MessagePopup.Show(Messages.WaveLogEventTriggered);
            }
            else
            {
                MessagePopup.Show(Messages.WaveLogNotValidTime);
            }
        }

        #endregion

        #region Pagination

        /// <summary>
        /// The bound check keeps _selIndex at most _maxIndex; at the last index the click just
        /// redraws the same page.
        /// </summary>
        private void btnOlder_Click(object sender, EventArgs e)
        {
            if (_creatingDplys)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }
            tmrUpdateList.Stop();
            if (_selIndex + 1 <= _maxIndex)
            {
                _selIndex++;
            }

            UpdatePageView(false);
        }

        /// <summary>
        /// The index does not go below zero; on page index 0 the click redraws the same page.
        /// </summary>
        private void btnNewer_Click(object sender, EventArgs e)
        {
            if (_creatingDplys)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }
            tmrUpdateList.Stop();
            if (_selIndex - 1 >= 0)
            {
                _selIndex--;
            }

            UpdatePageView(false);
        }


        #endregion

        /// <summary>
        /// Fires every 60 seconds. The list is reloaded only while the shown heat is ActualHeat and
        /// the control is visible, so a historical heat or a search result is not replaced.
        /// </summary>
        private void tmrUpdateList_Tick(object sender, EventArgs e)
        {
            if (SelectedHeat == ActualHeat && this.Visible)
            {
                // Types and colours are reloaded first so types added on the server appear in the
                // periodic refresh.
                loadEventTypes();
                UpdateView();
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (_creatingDplys)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }
            tmrUpdateList.Stop();
            _selIndex = 0;

            UpdatePageView(false);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (_creatingDplys)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }
            tmrUpdateList.Stop();
            _selIndex = _maxIndex;

            UpdatePageView(false);
        }

        /// <summary>
        /// Converts the page number typed on the keypad back to the internal index. Example with 3
        /// pages (_maxIndex 2): typing 1 gives _selIndex 2 - 0 = 2, which the label shows as "1/3".
        /// </summary>
        private void btnPageNumber_Click(object sender, EventArgs e)
        {
            // to avoid to change page of events while the view is being updated by updateView method
            if (workingStateControl1.Visible)
            {
                System.Media.SystemSounds.Exclamation.Play();
                return;
            }

            tmrUpdateList.Stop();

            KeypadResult result = Keypad.CaptureInteger(1, _maxIndex + 1, _selIndex + 1,
                Resources.PageNumber);
            if (result.DialogResult == DialogResult.OK)
            {
                _selIndex = _maxIndex - (result.IntValue - 1);

                UpdatePageView(false);
            }
        }
        
        #region Finders
        #region Calendar Finder
        /// <summary>
        /// Show the searching dialog, so one heat event can be selected to query hist logs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {

            try
            {
                tmrUpdateList.Stop();

                // A new calendar dialog is made unless one is kept hidden from an earlier use, or
                // that one asked for a restart.
                if (!_becHidding)
                {
                    _bec = new SelviVex.Hmi.Dialogs.BrowseHeatEventsCalendar();
                }
                if (_bec.WindowRestartRequested)
                {
                    _bec = new SelviVex.Hmi.Dialogs.BrowseHeatEventsCalendar();

                }
                _bec.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                _bec.ShowAllEvents = false;
                _bec.SelectedTypeOfEvents = new List<EventInfoType>();

                if (_typesOfEvents == null || _typesOfEvents.Count == 0)
                {
                    loadEventTypes();
                }

                // Without event types the dialog cannot be filled, so a popup is shown and the
                // dialog is marked for recreation on the next click.
                if (_typesOfEvents == null || _typesOfEvents.Count == 0)
                {
                    MessagePopup.Show(Messages.NoEventTypeInfo);
                    if (_bec != null || _becHidding)
                    {
                        _bec.WindowRestartRequested = true;
                    }
                    return;
                }

                _bec.TypesOfEvents = _typesOfEvents;
                _bec.EventsColors = _eventsColors;
                _bec.SelectedEvent = new EventInfo();
                _SearchDialogFunctions = false;
                _commentQuery = string.Empty;

                _bec.ShowDialog();

                // OK means one event was chosen: the query uses that event's window and heat, and
                // either that event's type only or, when the dialog's ShowAllEvents is set, every
                // type.
                if (_bec.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    _selectedTypeOfEvents.Clear();

                    EventInfo eiSelected = _bec.SelectedEvent;
                    _HeatNumberChanged = false;
                    _SearchResult = true;
                    _selectedHeats.Clear();
                    _startTime = eiSelected.StartTime;
                    _endTime = eiSelected.EndTime;
                    _selectedHeats.Insert(0, eiSelected.HeatId.ToString(CultureInfo.InvariantCulture));

                    if (!_bec.ShowAllEvents)
                    {
                        // Select the type of event to query
                        EventInfoType eiType = new EventInfoType();
                        eiType.EventId = _bec.SelectedEvent.TypeId;
                        // Copies the type name from the full list; each matching entry adds one
                        // element to the query types.
                        foreach (EventInfoType typesEvent in _typesOfEvents)
                        {
                            if (typesEvent.EventId == eiType.EventId)
                            {
                                eiType.EventName = typesEvent.EventName;
                                _selectedTypeOfEvents.Add(eiType);
                            }
                        }

                    }
                    else
                    {
                        // Select all Events to query
                        loadEventTypes();
                        _selectedTypeOfEvents = new List<EventInfoType>(_typesOfEvents);
                    }

                    _iResult = _bec;
                    // Query for the events
                    UpdateList(eiSelected.HeatId);
                    _bec.Hide();
                    _becHidding = true;
                }
                else if (_bec.DialogResult == DialogResult.Yes)
                {
                    _selectedTypeOfEvents = new List<EventInfoType>(_bec.SelectedTypeOfEvents);

                    EventInfo ei = _bec.SelectedEvent;
                    _HeatNumberChanged = false;
                    _SearchResult = true;
                    _selectedHeats.Clear();
                    _startTime = ei.StartTime;
                    _endTime = ei.EndTime;
                    _selectedHeats.Insert(0, ei.HeatId.ToString(CultureInfo.InvariantCulture));

                    // the selected Type of events and heats are set on the Hmi so we just need to query for the events
                    // Query for the events
                    _iResult = _bec;
                    UpdateList(ei.HeatId);
                    _bec.Hide();
                    _becHidding = true;
                }
                // Focus goes back to the main screen and this control after the modal dialog.
                ScreenManager.Instance.MainScreen.Focus();
                ScreenManager.Instance.MainScreen.BringToFront();
                this.Focus();
                this.BringToFront();
            }
            catch (ArgumentException)
            {
                // An ArgumentException from the dialog leads to a fresh calendar dialog on the
                // next use.
                _bec = new SelviVex.Hmi.Dialogs.BrowseHeatEventsCalendar();
            }
        }
        #endregion

        #region Search Comments
        /// <summary>
        /// Show the heat events search finder and query comments by especific types
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The finder dialog is reused once it has been shown, so its fields survive between
            // searches.
            if (!_hefHidding)
            {
                _hef = new SelviVex.Hmi.Dialogs.HeatEventsFinder();
            }
            _hef.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            _hef.EventsColors = _eventsColors;
            _hef.ShowDialog();
            if (_hef.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Search mode makes the worker query by time window with the comment text, also on
                // LMF systems.
                this._commentQuery = _hef.CommentQuery;
                _SearchDialogFunctions = true;
                // Without a range, only the chosen event's type is queried; with a range, the
                // dialog's type list is used. Both use the chosen event's window and heat.
                if (!_hef.SelectingRange)
                {
                    _selectedTypeOfEvents.Clear();
                    EventInfo ei = _hef.SelectedEvent;
                    _selectedHeats.Clear();
                    _startTime = ei.StartTime;
                    _endTime = ei.EndTime;
                    _selectedHeats.Insert(0, ei.HeatId.ToString(CultureInfo.InvariantCulture));

                    EventInfoType eventType = new EventInfoType();
                    eventType.EventId = ei.TypeId;
                    eventType.EventName = ei.TypeName;
                    _selectedTypeOfEvents.Add(eventType);
                }
                else
                {
                    _selectedHeats.Clear();
                    
                    EventInfo ei3 = _hef.SelectedEvent;
                    _startTime = ei3.StartTime;
                    _endTime = ei3.EndTime;
                    _selectedHeats.Insert(0, ei3.HeatId.ToString(CultureInfo.InvariantCulture));
                    _selectedTypeOfEvents = new List<EventInfoType>(_hef.SelectedTypeOfEvent);

                }
                _HeatNumberChanged = false;
                _SearchResult = true;
                _iResult = _hef;
                // No heat is passed, so the heat button shows "0" and keeps that text because the
                // worker returns long.MinValue.
                UpdateList();
            }
            // The dialog is hidden and kept for reuse whatever the user answered.
            _hefHidding = true;
            _hef.Hide();

            ScreenManager.Instance.MainScreen.Focus();
            ScreenManager.Instance.MainScreen.BringToFront();
            this.Focus();
            this.BringToFront();
        }
 
        #endregion
        #endregion
        /// <summary>
        /// Repeats the last dialog query with the stored window, heat list and types, or otherwise
        /// resets to the selected or current heat with every type.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (_SearchResult && _iResult != null)
            {
                UpdateList();
            }
            else
            {
                UpdateView();
            }
        }

        private void btnWaveLogTime_Click(object sender, EventArgs e)
        {
            tmrUpdateList.Stop();

            // Accepts 0 to 15 seconds, the same limit as the field's MaxValue; the keypad title is
            // taken from label1.
            KeypadResult result = Keypad.CaptureDouble(0.0, 15, label1.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                btnWaveLogTime.Value = result.DoubleValue;
            }
        }

        /// <summary>
        /// Draws the column titles at fixed positions in unscaled pixels multiplied by the screen
        /// scale, for example the time column starts at 50 * 1.5 = 75 pixels at a scale of 1.5, and
        /// a light grey line along the bottom edge.
        /// </summary>
        private void eventsListHeaderControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Font headerFont = new Font("Tahoma", 8.25F, FontStyle.Bold);

            SizeF scale = ScreenManager.Instance.ScaleFactor;
            RectangleF timeRect = new RectangleF(50.0F * scale.Width, 5.0F * scale.Height, 115.0F * scale.Width, 15.0F * scale.Height);
            RectangleF heatRect = new RectangleF(170.0F * scale.Width, 5.0F * scale.Height, 120.0F * scale.Width, 15.0F * scale.Height);
            RectangleF phaseRect = new RectangleF(265.0F * scale.Width, 5.0F * scale.Height, 40.0F * scale.Width, 15.0F * scale.Height);
            RectangleF durationRect = new RectangleF(355.0F * scale.Width, 5.0F * scale.Height, 90.0F * scale.Width, 15.0F * scale.Height);           
            RectangleF descriptionRect = new RectangleF(580.0F * scale.Width, 5.0F * scale.Height, 100.0F * scale.Width, 15.0F * scale.Height);

            e.Graphics.DrawString(Resources.Description, headerFont, Brushes.Black, descriptionRect);
            e.Graphics.DrawString(Resources.Heat, headerFont, Brushes.Black, heatRect);
            e.Graphics.DrawString(Resources.Phase, headerFont, Brushes.Black, phaseRect);
            e.Graphics.DrawString(Resources.Time, headerFont, Brushes.Black, timeRect);
            e.Graphics.DrawString(Resources.Duration, headerFont, Brushes.Black, durationRect);

            using (Pen greyPen = new Pen(Color.Gainsboro))
            {
                e.Graphics.DrawLine(greyPen, 1, (sender as Control).Height - 1, (sender as Control).Width - 1, (sender as Control).Height - 1);
            }            
        }

        #region Update Heat Events

        /// <summary>
        /// Runs synchronously on the UI thread after a row's event name changes. It repeats the
        /// worker's query choice with the current window and types but only refreshes
        /// _xmlEventList, which the export uses; the rows on screen are not rebuilt here.
        /// </summary>
        private void ctrl_EventNameUpdated(object sender, EventArgs e)
        {
            List<string> types = new List<string>(); 
            foreach (EventInfoType type in _selectedTypeOfEvents)
            {
                types.Add(type.EventId.ToString());
            }

            if (!IsLMF || _SearchDialogFunctions)
            {
                if (WebClient.Instance.Connected)
                {
                    if (!string.IsNullOrEmpty(_commentQuery))
                    {
                        if (WebClient.Instance.Connected)
                        {
                            {
                                _xmlEventList = WebClient.Instance.GetHeatEventListV2(_startTime, _endTime, types, _commentQuery);
                            }
                        }
                    }
                    else
                    {
                        if (WebClient.Instance.Connected)
                        {
                            _xmlEventList = WebClient.Instance.GetHeatEventListV2(_startTime, _endTime, types);
                        }
                    }
                }
            }
            else if (IsLMF)
            {
                if (_HeatNumberChanged)
                {
                    System.Xml.XPath.XPathNavigator heatSheetNavigator = null;


                    // With no client connection the empty result ends the method before any query.
                    String heatSheetRequestResult = WebClient.Instance.Connected ? WebClient.Instance.GetHeatSheetList(SelectedHeat) : string.Empty;
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.XmlResolver = null;
                    if (String.IsNullOrEmpty(heatSheetRequestResult))
                        return;
                    xmlDoc.LoadXml(heatSheetRequestResult);

                    DateTime startTime = _startTime;
                    DateTime endTime = _endTime;


                    System.Xml.XPath.XPathNavigator nav = xmlDoc.CreateNavigator();
                    nav = nav.SelectSingleNode("/HeatSheetRequestResult");

                    heatSheetNavigator = nav.SelectSingleNode("HeatSheet[1]");
                    if (heatSheetNavigator != null)
                    {
                        String dateString = heatSheetNavigator.GetAttribute("startTime", string.Empty);
                        startTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                        dateString = heatSheetNavigator.GetAttribute("endTime", string.Empty);
                        endTime = DateTime.ParseExact(dateString, "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    }
                    else
                    {
                        types.Clear();
                    }
                    if (WebClient.Instance.Connected)
                    {
                        // Entry 0 of the heat list is used when present, otherwise the heat parsed
                        // from the heat button.
                        _xmlEventList = WebClient.Instance.GetHeatEventLMFList(_selectedHeats.Count > 0 ? Convert.ToInt64(_selectedHeats[0]) : SelectedHeat, startTime, endTime, types);
                    }
                }
                else if (_SearchResult)
                {
                    if (WebClient.Instance.Connected)
                    {
                        _xmlEventList = WebClient.Instance.GetHeatLMFEventListV2(_selectedHeats.Count > 0 ? Convert.ToInt64(_selectedHeats[0]) : SelectedHeat, _startTime, _endTime, types);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Holding Shift when the view button is clicked sets WebClient's AllVariables before the
        /// viewer opens; the viewer gets the clicked event and the whole event list and is shown
        /// without blocking, owned by the main screen.
        /// </summary>
        private void ctrl_ViewButtonClicked(object sender, EventInfoDisplayArgs e)
        {
            WebClient.Instance.AllVariables = (ModifierKeys == Keys.Shift);
            SelviVex.Hmi.Dialogs.EventLogViewer dlg = new SelviVex.Hmi.Dialogs.EventLogViewer(e.Info, _allEvents);
            dlg.Show(ScreenManager.Instance.MainScreen);
        }
        #endregion
    }

}
