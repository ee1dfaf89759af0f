/*
 * Runs a heat-event search dialog in which an embedded search control raises events and the form
 * reacts by rebuilding a panel of per-type group boxes, swapping a busy indicator with that panel,
 * and recording what the user picked. When the search control reports a filled event list, the
 * events are grouped by each checked event type, sorted by date, clustered and stacked in 50-pixel
 * rows. Picking one event, pressing OK or pressing Search stores the selection state and closes
 * the modal dialog with DialogResult.Yes. GetHeatEventList then turns that stored state into a web
 * client query. UI changes are routed through Invoke when InvokeRequired, so the handlers work on
 * or off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Model;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    public partial class HeatEventsFinder : Form, IEventsLogsResult
    {
        /// <summary>
        /// Event types for a range selection; rebuilt on each list fill and on OK, and replaced by
        /// the search control's own list on Search.
        /// </summary>
        private List<EventInfoType> _selectedEventInfoType = new List<EventInfoType>();
        /// <summary>
        /// Group boxes built by AddEventType during one list fill and laid out by
        /// PaintClusteredEvents; emptied at the start of every fill.
        /// </summary>
        private readonly List<HeatEventsGroupBox> _currentHeatEventsGroupBox = new List<HeatEventsGroupBox>();
        
        private bool _browsing;
        /// <summary>
        /// Copied from the search control at each user action, so GetHeatEventList uses the comment
        /// text that was active when the selection was made.
        /// </summary>
        private string _commentQuery = string.Empty;
        private List<HeatEventsColor> _eventsColors = new List<HeatEventsColor>();
        private EventInfo _selectedEvent;
        /// <summary>
        /// True when the result is a set of types over a time range (OK, Search, type checkbox
        /// change), false when a single event was picked or a new list was loaded; GetHeatEventList
        /// branches on it.
        /// </summary>
        private bool _selectingRange;

        public bool SelectingRange
        {
            get { return _selectingRange; }
        }

        /// <summary>
        /// Returns a list of selected types of events
        /// </summary>
        [ExcludeFromCodeCoverage]
        public List<EventInfoType> SelectedTypeOfEvent
        {
            get { return _selectedEventInfoType; }
        }

        /// <summary>
        /// Returns a list of all types of events
        /// </summary>
        [ExcludeFromCodeCoverage]
        public List<HeatEventsColor> EventsColors
        {
            get { return _eventsColors; }
            set { _eventsColors = value; }
        }

        /// <summary>
        /// Returns selected event
        /// </summary>
        [ExcludeFromCodeCoverage]
        public EventInfo SelectedEvent
        {
            get { return _selectedEvent; }
        }

        public string CommentQuery
        {
            get { return _commentQuery; }
            set { _commentQuery = value; }
        }
        /// <summary>
        /// Initializes a new instance of the HeatEventsFinder class.
        /// </summary>
        public HeatEventsFinder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the HeatEventsFinder class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public HeatEventsFinder(DateTime startTime, DateTime endTime, List<string> selectedEvents)
        {
            // Presets the search control's time bounds and preselected event names before the
            // dialog is shown.
            InitializeComponent();
            searchHeatEvents1.StartTime = startTime;
            searchHeatEvents1.EndTime = endTime;
            searchHeatEvents1.SelectedEvent = selectedEvents;
        }

        /// <summary>
        /// Scans every found event, not only this type's, so the end-time repair reaches the whole
        /// list on the first call; a group box is created only when at least one event matches, and
        /// the count passed in is returned as given.
        /// </summary>
        private int AddEventType(List<EventInfo> allEventsFound, EventInfoType currentType, List<EventInfoType> typeOfEvent, int controlsAdded, HeatSheetHeader hsh)
        {
            List<EventInfo> currentGroup = new List<EventInfo>();

            foreach (EventInfo eventInfo in allEventsFound)
            {
                // An end year below 1900 (for example a default DateTime, year 1) is replaced by
                // start plus one second, e.g. start 10:00:00 gives end 10:00:01, so every event
                // has a non-empty span; this changes the shared EventInfo objects.
                if (eventInfo.EndTime.Year < 1900)
                {
                    eventInfo.EndTime = eventInfo.StartTime.AddSeconds(1);
                }
                if (eventInfo.TypeId == currentType.EventId)
                {
                    // The type name comes from the checkbox text chosen by the caller, overwriting
                    // whatever name the event carried.
                    eventInfo.TypeName = currentType.EventName;
                    currentGroup.Add(eventInfo);
                }
            }

            if (currentGroup.Count > 0)
            {
                // SortOrder is a static setting used by the events' comparison, so it is switched
                // to Date only around this sort and then set to Name; anything sorting EventInfo
                // in between would see the Date order.
                EventInfo.SortOrder = EventInfoSort.Date;
                currentGroup.Sort();
                EventInfo.SortOrder = EventInfoSort.Name;

                // The header supplies the UTC span of the search, and the full type list is passed
                // along with this type's sorted events.
                var hegb = new HeatEventsGroupBox(hsh, typeOfEvent, currentGroup);
                
                // eventRange means one event was picked and closes the dialog; TypeSelectedChanged
                // re-evaluates whether OK can be enabled.
                hegb.eventRange += hegb_eventRange;
                hegb.TypeSelectedChanged += hegb_TypeSelectedChanged;
                // The colour list is shared by reference and must be assigned before ClusterEvents
                // runs.
                hegb.EventsColors = _eventsColors;
                hegb.ClusterEvents();

                _currentHeatEventsGroupBox.Add(hegb);
            }
            return controlsAdded;
        }

        /// <summary>
        /// Finds the largest MaxSize and MediumSize over all boxes (never below 1) and gives them
        /// to every box so all rows share one scale, then places box n at y = (n-1)*50, e.g. three
        /// boxes at 0, 50 and 100.
        /// </summary>
        private void PaintClusteredEvents()
        {
            int controlsAdded = 1;

            int max = 1;
            int med = 1;
            foreach (HeatEventsGroupBox control in _currentHeatEventsGroupBox)
            {
                if (control.MaxSize > max)
                    max = control.MaxSize;
                if (control.MediumSize > med)
                    med = control.MediumSize;
            }

            // When the rows are taller than the panel, an empty label is placed just below the
            // last row, e.g. 10 boxes in a 400-pixel panel puts it at y 501, extending the panel's
            // content past the last row.
            if (_currentHeatEventsGroupBox.Count * 50 > pnlClusteredEvents.Height)
            {
                Label lblTemp = new Label();
                lblTemp.Text = "";
                lblTemp.Location = new System.Drawing.Point(0, (_currentHeatEventsGroupBox.Count * 50) + 1);

                if (pnlClusteredEvents.InvokeRequired)
                {
                    pnlClusteredEvents.Invoke((MethodInvoker)(delegate()
                    {
                        pnlClusteredEvents.Controls.Add(lblTemp);
                    }));
                }
                else
                {
                    pnlClusteredEvents.Controls.Add(lblTemp);
                }
            }

            // controlsAdded counts from 1 so that (controlsAdded - 1) * 50 gives the row's top
            // edge.
            controlsAdded = 1;
            foreach (HeatEventsGroupBox hegb in _currentHeatEventsGroupBox)
            {
                hegb.MaxSize = max;
                hegb.MediumSize = med;
                if (pnlClusteredEvents.InvokeRequired)
                {
                    pnlClusteredEvents.Invoke((MethodInvoker)(delegate()
                    {
                        hegb.Location = new System.Drawing.Point(0, (controlsAdded - 1) * 50);
                        // Each row is 21 pixels narrower than the panel and anchored left and
                        // right so it stretches when the panel is resized.
                        hegb.Width = pnlClusteredEvents.Width - 20 - 1;
                        hegb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    }));
                }
                else
                {
                    hegb.Location = new System.Drawing.Point(0, (controlsAdded - 1) * 50);
                    hegb.Width = pnlClusteredEvents.Width - 20 - 1;
                    hegb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                if (pnlClusteredEvents.InvokeRequired)
                {
                    pnlClusteredEvents.Invoke((MethodInvoker)(delegate()
                    {
                        pnlClusteredEvents.Controls.Add(hegb);
                    }));
                }
                else
                {
                    pnlClusteredEvents.Controls.Add(hegb);
                }
                controlsAdded++;
            }
            // Only after all rows are added is the busy indicator swapped for the panel.
            ShowControls();
        }

        /// <summary>
        /// Hides the busy indicator and brings the events panel forward; the inverse of
        /// HideControls.
        /// </summary>
        private void ShowControls()
        {
            if (workingStateControl1.InvokeRequired)
            {
                workingStateControl1.Invoke((MethodInvoker)(() =>
                {
                    workingStateControl1.Visible = false;
                    workingStateControl1.SendToBack();
                }));
            }
            else
            {
                workingStateControl1.Visible = false;
                workingStateControl1.SendToBack();
            }
            if (pnlClusteredEvents.InvokeRequired)
            {
                pnlClusteredEvents.Invoke((MethodInvoker)(() =>
                {
                    pnlClusteredEvents.Visible = true;
                    pnlClusteredEvents.BringToFront();
                }));
            }
            else
            {
                pnlClusteredEvents.Visible = true;
                pnlClusteredEvents.BringToFront();
            }
        }

        /// <summary>
        /// Hide keeps the form and its fields alive instead of disposing it, so the same dialog can
        /// be shown again with its last results.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _selectingRange = false;
            Hide();
        }

        /// <summary>
        /// A browse starts a new load, so the busy indicator covers the panel until the list is
        /// filled or the request times out.
        /// </summary>
        private void searchHeatEvents1_BrowseClicked(object sender, EventArgs e)
        {
            HideControls();
        }

        private void HideControls()
        {
            if (pnlClusteredEvents.InvokeRequired)
            {
                pnlClusteredEvents.Invoke((MethodInvoker)(() => { pnlClusteredEvents.Visible = false; pnlClusteredEvents.SendToBack(); }));
            }
            else
            {
                pnlClusteredEvents.Visible = false;
                pnlClusteredEvents.SendToBack();
            }

            if (workingStateControl1.InvokeRequired)
            {
                workingStateControl1.Invoke((MethodInvoker)(() => { workingStateControl1.Visible = true; workingStateControl1.BringToFront(); }));
            }
            else
            {
                workingStateControl1.Visible = true;
                workingStateControl1.BringToFront();
            }
        }


        /// <summary>
        /// OK is enabled only while at least one group box in the panel is checked; the scan stops
        /// at the first checked box, and the filler label is skipped by the type test.
        /// </summary>
        private void hegb_TypeSelectedChanged(object sender, CustomEventTypeArgs e)
        {
            _commentQuery = searchHeatEvents1.CommentQuery;
            _selectingRange = true;

            bool Enabled = false;
            foreach (var control in pnlClusteredEvents.Controls)
            {
                if (control is HeatEventsGroupBox && ((HeatEventsGroupBox)control).Checked)
                {
                    Enabled = true;
                    break;
                }
            }
            if (btnOk.InvokeRequired)
            {
                btnOk.Invoke((MethodInvoker)(() => { btnOk.Enabled = Enabled; }));
            }
            else
            {
                btnOk.Enabled = Enabled;
            }
        }

        /// <summary>
        /// A single event picked from a group box becomes the result and the range flag is cleared,
        /// so GetHeatEventList queries only that event's type and span.
        /// </summary>
        private void hegb_eventRange(object sender, CustomEventRangeArgs e)
        {
            _commentQuery = searchHeatEvents1.CommentQuery;
            _selectingRange = false;
            
            _selectedEvent = e.Event;
            _selectedEvent.TypeId = e.Event.TypeId;
            _selectedEvent.TypeName = e.Event.TypeName;
            _selectedEvent.StartTime = e.Event.StartTime;
            _selectedEvent.EndTime = e.Event.EndTime;
            
            // Setting DialogResult on a modally shown form closes it and returns Yes to the
            // caller.
            DialogResult = DialogResult.Yes;
        }
        
        /// <summary>
        /// Builds a range result from the search control's UTC bounds with no heat and an undefined
        /// phase, then collects the types of the checked group boxes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _commentQuery = searchHeatEvents1.CommentQuery;
            _selectingRange = true;

            _selectedEvent = new EventInfo();
            _selectedEvent.HeatId = 0;
            _selectedEvent.Phase = RegulatorPhase.Undefined;
            _selectedEvent.StartTime = searchHeatEvents1.UTCStart;
            _selectedEvent.EndTime = searchHeatEvents1.UTCEnd;

            _selectedEventInfoType.Clear();
            List<EventInfoType> types = searchHeatEvents1.TypesOfEvents;
            foreach (Control control in pnlClusteredEvents.Controls)
            {
                // An exact type match excludes the filler label added by PaintClusteredEvents.
                if (control.GetType() == typeof(HeatEventsGroupBox))
                {
                    HeatEventsGroupBox heb = (HeatEventsGroupBox)control;
                    if (heb.Checked)
                    {
                        foreach (EventInfoType eit in types)
                        {
                            // A box's type is read from its first event; boxes exist only with at
                            // least one event, so index 0 is present, and the first matching type
                            // in TypesOfEvents is taken.
                            if (heb.HeatEvents[0].TypeId == eit.EventId)
                            {
                                _selectedEventInfoType.Add(eit);
                                break;
                            }
                        }
                    }
                }
            }


            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Clears the panel, resolves the checked types, builds a range result from the UTC bounds
        /// and closes with Yes; the type list finally kept is the search control's
        /// SelectedTypesOfEvents.
        /// </summary>
        private void searchHeatEvents1_SearchClicked(object sender, EventArgs e)
        {
            _commentQuery = searchHeatEvents1.CommentQuery;
            _browsing = false;
            _selectingRange = true;

            if (pnlClusteredEvents.InvokeRequired)
            {
                pnlClusteredEvents.Invoke((MethodInvoker)(() => { pnlClusteredEvents.Controls.Clear(); }));
            }
            else
            {
                pnlClusteredEvents.Controls.Clear();
            }
            List<EventInfoType> types = searchHeatEvents1.TypesOfEvents;
            List<CustomCheckBox> checkboxes = searchHeatEvents1.EventsCheckBox;

            _selectedEventInfoType.Clear();
            foreach (CustomCheckBox checkBox in checkboxes)
            {
                if (checkBox.Checked)
                {
                    EventInfoType currentType = new EventInfoType();
                    // -1 marks a checkbox whose Tag matches no known type, so such a checkbox adds
                    // nothing; Tag is cast to int and must hold a boxed int.
                    currentType.EventId = -1;
                    foreach (EventInfoType type in types)
                    {
                        if (type.EventId == (int)checkBox.Tag)
                        {
                            currentType = type;
                            currentType.EventName = checkBox.Text;
                            currentType.EventId = (int)checkBox.Tag;
                            break;
                        }
                    }
                    if (currentType.EventId != -1)
                    {
                        _selectedEventInfoType.Add(currentType);
                    }
                }
            }

            _selectedEvent = new EventInfo();
            _selectedEvent.HeatId = 0;
            _selectedEvent.Phase = RegulatorPhase.Undefined;
            _selectedEvent.StartTime = searchHeatEvents1.UTCStart;
            _selectedEvent.EndTime = searchHeatEvents1.UTCEnd;

            _selectedEventInfoType.Clear();
            _selectedEventInfoType = searchHeatEvents1.SelectedTypesOfEvents;

            DialogResult = DialogResult.Yes;
        }

        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the results view whenever the search control fills its list: clear the panel,
        /// disable OK until a type is checked, reset the timeline, build one group box per checked
        /// type with events, then lay them out.
        /// </summary>
        private void searchHeatEvents1_EventListFilled(object sender, EventArgs e)
        {
            _commentQuery = searchHeatEvents1.CommentQuery;
            _browsing = true;
            _selectingRange = false;

            if (pnlClusteredEvents.InvokeRequired)
            {
                pnlClusteredEvents.Invoke((MethodInvoker)(() => { pnlClusteredEvents.Controls.Clear(); }));
            }
            else
            {
                pnlClusteredEvents.Controls.Clear();
            }
            if (btnOk.InvokeRequired)
            {
                btnOk.Invoke((MethodInvoker)(() => { btnOk.Enabled = false; }));
            }
            else
            {
                btnOk.Enabled = false;
            }
            List<EventInfo> eventsInfo = searchHeatEvents1.EventsList;
            List<EventInfoType> types = searchHeatEvents1.TypesOfEvents;
            List<CustomCheckBox> checkboxes = searchHeatEvents1.EventsCheckBox;
            _currentHeatEventsGroupBox.Clear();

            //the HeatSheetHeader only to use UTC values is needed for clusters function
            HeatSheetHeader hsh = new HeatSheetHeader();
            hsh.HeatId = 0;
            hsh.UtcStartTime = searchHeatEvents1.UTCStart;
            hsh.UtcEndTime = searchHeatEvents1.UTCEnd;
            // TapToTap is the search span in minutes, e.g. a 02:00 to 04:00 UTC window gives 120.
            hsh.TapToTap = (searchHeatEvents1.UTCEnd - searchHeatEvents1.UTCStart).TotalMinutes;

            // The timeline shows the same window converted to local time by Util.ToLocalTime, and
            // Invalidate forces it to repaint with the new bounds.
            customTimeLine1.TimeStarted = Util.ToLocalTime(searchHeatEvents1.UTCStart);
            customTimeLine1.TimeFinished = Util.ToLocalTime(searchHeatEvents1.UTCEnd);
            if (customTimeLine1.InvokeRequired)
            {
                customTimeLine1.Invoke((MethodInvoker)(() => { customTimeLine1.Visible = true; }));
            }
            else
            {
                customTimeLine1.Visible = true;
            }
            customTimeLine1.Invalidate();

            int controlsAdded = 1;
            _selectedEventInfoType.Clear();
            foreach (CustomCheckBox checkBox in checkboxes)
            {
                if (checkBox.Checked)
                {
                    EventInfoType currentType = new EventInfoType();
                    currentType.EventId = -1;
                    foreach (EventInfoType type in types)
                    {
                        if (type.EventId == (int)checkBox.Tag)
                        {
                            currentType = type;
                            currentType.EventName = checkBox.Text;
                            currentType.EventId = (int)checkBox.Tag;
                            break;
                        }
                    }
                    if (currentType.EventId != -1)
                    {
                        // Types checked in the search control but with no events in the list are
                        // still recorded as selected, though they add no group box.
                        controlsAdded = AddEventType(eventsInfo, currentType, types, controlsAdded, hsh);
                        _selectedEventInfoType.Add(currentType);
                    }
                }
            }

            PaintClusteredEvents();
        }

        /// <summary>
        /// On a timed-out request the busy indicator is replaced by an emptied panel, so no stale
        /// rows from a previous search remain visible.
        /// </summary>
        private void searchHeatEvents1_TimeOutRequest(object sender, EventArgs e)
        {
            ShowControls();
            if (pnlClusteredEvents.InvokeRequired)
            {
                pnlClusteredEvents.Invoke((MethodInvoker)(() => { pnlClusteredEvents.Controls.Clear(); }));
            }
            else
            {
                pnlClusteredEvents.Controls.Clear();
            }
        }
        /// <summary>
        /// Returns the heat events list for the selected event types and time range
        /// </summary>
        /// <returns></returns>
        public string GetHeatEventList()
        {
            // Type ids are formatted with the invariant culture so the query text is the same on
            // every locale; a single pick sends its one type, a range sends every selected type.
            List<string> types = new List<string>();

            if (!SelectingRange)
            {
                types.Add(SelectedEvent.TypeId.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                foreach (EventInfoType eit in SelectedTypeOfEvent)
                {
                    types.Add(eit.EventId.ToString(CultureInfo.InvariantCulture));
                }
            }

            // Returns null when the web client is not connected; an empty comment selects the
            // overload without a comment filter.
            if (WebClient.Instance.Connected)
            {
                if (string.IsNullOrEmpty(CommentQuery))
                {
                    return WebClient.Instance.GetHeatEventListV2(_selectedEvent.StartTime, _selectedEvent.EndTime, types);
                }
                else
                {
                    return WebClient.Instance.GetHeatEventListV2(_selectedEvent.StartTime, _selectedEvent.EndTime, types, CommentQuery);
                }
            }
            return null;
        }
    }
}
