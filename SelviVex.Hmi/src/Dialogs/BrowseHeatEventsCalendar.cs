/*
 * Lets the user pick a day or heat from a calendar, shows that heat's timeline, and lists the
 * heat's events grouped by type so that one event, one heat or a whole day can be chosen. Control
 * flows from the calendar's heatChanged into the timeline's updateView, whose eventsFinished
 * callback builds one HeatEventsGroupBox per event type and places them in pnlHeatEvents. While
 * loading, the calendar and OK button are disabled and a wait overlay is shown until ShowControls
 * runs. The choice is returned through SelectedEvent, ShowAllEvents and DialogResult, and
 * GetHeatEventList then turns it into a web query. Each UI change is marshalled through Invoke
 * when called off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs
{
    public partial class BrowseHeatEventsCalendar : Form, IEventsLogsResult
    {
        #region Private Members

        /// <summary>
        /// Cleared while a group box is being placed in PaintClusteredEvents and set again
        /// afterwards; a box is only placed while it is true.
        /// </summary>
        private bool _paintAvailable = true;
        /// <summary>
        /// These four fields record the geometry of the selected heat as reported by the calendar's
        /// heatChanged arguments, plus the timeline's position in screen coordinates.
        /// </summary>
        private int _HeatSelectedWidth = 0;
        private int _HeatSelectedHeight = 0;
        private Point _HeatSelectedLocation = new Point(0, 0);
        private Point _TimeLineLocation = new Point(0, 0);
        /// <summary>
        /// All known event types, set by the caller; used to name events and handed to every group
        /// box.
        /// </summary>
        private List<EventInfoType> _typesOfEvents = new List<EventInfoType>();
        /// <summary>
        /// Types the user has ticked, kept in step by hegb_TypeSelectedChanged and emptied whenever
        /// a new heat is chosen.
        /// </summary>
        private List<EventInfoType> _selectedTypesOfEvents = new List<EventInfoType>();
        /// <summary>
        /// Colours pushed to the timeline on Load and on every heat change, and to each group box.
        /// </summary>
        private List<HeatEventsColor> _eventsColors = new List<HeatEventsColor>();
        /// <summary>
        /// Result read by the caller and by GetHeatEventList, which takes its time range and type
        /// from it.
        /// </summary>
        private EventInfo _selectedEvent;
        /// <summary>
        /// When true, GetHeatEventList requests every event type instead of only
        /// SelectedEvent.TypeId.
        /// </summary>
        private bool _showAllEvents;
        /// <summary>
        /// Set by a Shift+Cancel and while the timeline's current-heat selection is running;
        /// exposed as WindowRestartRequested.
        /// </summary>
        private bool _currentHeatButtonStatus;
        /// <summary>
        /// Rebuilt from scratch on each eventsFinished; boxes are created here first and only added
        /// to the panel by PaintClusteredEvents.
        /// </summary>
        private List<HeatEventsGroupBox> _currentHeatEventsGroupBoxes = new List<HeatEventsGroupBox>();
        #endregion

        #region Properties
        /// <summary>
        /// Returns the same flag as _currentHeatButtonStatus, so it also reads true while a
        /// current-heat selection is still in progress.
        /// </summary>
        public bool WindowRestartRequested
        {
            get { return _currentHeatButtonStatus; }
            set { _currentHeatButtonStatus = value; }
        }
        public bool ShowAllEvents
        {
            get { return _showAllEvents; }
            set { _showAllEvents = value; }
        }

        public EventInfo SelectedEvent
        {
            get { return _selectedEvent; }
            set { _selectedEvent = value; }
        }

        public List<EventInfoType> TypesOfEvents
        {
            get { return _typesOfEvents; }
            set { _typesOfEvents = value; }
        }
        public List<HeatEventsColor> EventsColors
        {
            get { return _eventsColors; }
            set { _eventsColors = value; }
        }

        public List<EventInfoType> SelectedTypeOfEvents
        {
            get { return _selectedTypesOfEvents; }
            set { _selectedTypesOfEvents = value; }
        }



        #endregion

        #region Form

        public BrowseHeatEventsCalendar()
        {
            InitializeComponent();
        }

        #endregion

        #region Events Form

        /// <summary>
        /// The comparison is against the whole modifier set, so only Shift on its own flags the
        /// restart request; Ctrl+Shift just cancels.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                _currentHeatButtonStatus = true;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Ignored while the timeline is still painting. Otherwise it feeds the timeline the new
        /// date, heat header, colours and AllDay flag, clears the previous group boxes and ticked
        /// types, and locks the calendar and OK button until loading ends.
        /// </summary>
        private void heatEventsBrowserCalendar1_heatChanged(object sender, Compounds.CustomHeatEventArgs e)
        {
            // Paired with the ResumeLayout at the end, which runs whether or not the body is
            // skipped.
            this.SuspendLayout();
            if(!this.heatEventsTimeLine1.PaitingEvents)
            {
                this.heatEventsTimeLine1.SelectedDate = this.heatEventsBrowserCalendar1.DateSelected;
                this.heatEventsTimeLine1.heatSheetHeader = e.heatHeader;
                this.heatEventsTimeLine1.EventsColors = this._eventsColors;
                this.heatEventsTimeLine1.AllDay = this.heatEventsBrowserCalendar1.AllDay;
                // Starts loading the heat; the timeline later raises eventsFinished, which
                // rebuilds the panel contents.
                this.heatEventsTimeLine1.updateView();

                if (this.pnlHeatEvents.InvokeRequired)
                {
                    this.pnlHeatEvents.Invoke(new MethodInvoker(() => { 
                            this.pnlHeatEvents.Controls.Clear();
                            this._selectedTypesOfEvents.Clear();}));
                }else
                    {
                        this.pnlHeatEvents.Controls.Clear();
                        this._selectedTypesOfEvents.Clear();
                    }
                
                if(this.btnOk.InvokeRequired)
                {
                    this.btnOk.Invoke(new MethodInvoker(()=>{this.btnOk.Enabled = false;}));
                } else
                    {
                        this.btnOk.Enabled = false;
                    }

                this._TimeLineLocation = this.PointToScreen(this.heatEventsTimeLine1.Location);

                _HeatSelectedLocation = new Point(e.PositionX, e.PositionY);
                _HeatSelectedHeight = e.Height;
                _HeatSelectedWidth = e.Width;

                // The calendar stays disabled until ShowControls runs, from PaintClusteredEvents,
                // the calendar's finishedPaiting, the wait timeout or the end of a current-heat
                // selection.
                if(this.heatEventsBrowserCalendar1.InvokeRequired)
                {
                    this.heatEventsBrowserCalendar1.Invoke(new MethodInvoker(() => { this.heatEventsBrowserCalendar1.Enabled = false; }));
                } else
                    {
                        this.heatEventsBrowserCalendar1.Enabled = false;
                    }
                this.HideControls();
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Ends the wait state: hides the overlay and re-enables the calendar. The OK button is
        /// left as is, since its state follows the ticked group boxes.
        /// </summary>
        private void ShowControls()
        {
            pnlContainer.HideWait();
            if(this.heatEventsBrowserCalendar1.InvokeRequired)
            {
                this.heatEventsBrowserCalendar1.Invoke(new MethodInvoker(() => { this.heatEventsBrowserCalendar1.Enabled = true; }));
            }else
                {
                this.heatEventsBrowserCalendar1.Enabled = true;
                }
            
        }

        private void HideControls()
        {
            // If nothing ends the wait before this timeout argument runs out, pnlContainer raises
            // WaitTimedOut, which calls ShowControls.
            pnlContainer.ShowWait(15000);
        }

        /// <summary>
        /// Wired to the Paint event of both the timeline and the calendar; it draws nothing.
        /// </summary>
        private void DrawHeatLineIndicator_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Gives every group box the same scale, then stacks them in 50-pixel rows. Both maxima
        /// start at 1, so boxes with MaxSize 3 and 7 both end up with 7, and with no larger value
        /// they stay at 1.
        /// </summary>
        private void PaintClusteredEvents()
        {
           
            int controlsAdded = 1;
            int maxSize = 1;
            int mediumSize = 1;
            foreach (HeatEventsGroupBox hegb in _currentHeatEventsGroupBoxes)
            {

                if (hegb.MaxSize > maxSize)
                {
                    maxSize = hegb.MaxSize;
                }
                if (hegb.MediumSize > mediumSize)
                {
                    mediumSize = hegb.MediumSize;
                }
            }

            // When the rows are taller than the panel, an empty label goes just below the last
            // row: 6 boxes give 300 pixels, so the label sits at y = 301.
            if ((_currentHeatEventsGroupBoxes.Count * 50) > pnlHeatEvents.Height)
            {
                Label lblTemp = new Label();
                lblTemp.Text = "";
                lblTemp.Location = new Point(0, (_currentHeatEventsGroupBoxes.Count * 50) + 1);
                if (pnlHeatEvents.InvokeRequired)
                {
                    this.pnlHeatEvents.Invoke(new MethodInvoker(() => { this.pnlHeatEvents.Controls.Add(lblTemp); }));
                }else { pnlHeatEvents.Controls.Add(lblTemp); }
               
            }
            // The first box goes at y = 0 and the second at y = 50; each spans the panel width
            // less 21 pixels and is anchored so it follows width changes.
            foreach (HeatEventsGroupBox hegb in _currentHeatEventsGroupBoxes)
            {
                MethodInvoker method = null;
                hegb.MaxSize = maxSize;
                hegb.MediumSize = mediumSize;
                if (_paintAvailable)
                {
                    _paintAvailable = false;
                    if (this.pnlHeatEvents.InvokeRequired)
                        {
                            this.pnlHeatEvents.Invoke(method = new MethodInvoker(() =>
                            {
                                hegb.Location = new Point(0, (controlsAdded - 1) * 50);
                                hegb.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                                hegb.Width = this.pnlHeatEvents.Width - 20 - 1;
                                this.pnlHeatEvents.Controls.Add(hegb);
                            }
                            ));
                        }
                    else
                        {
                            hegb.Location = new Point(0, (controlsAdded - 1) * 50);
                            hegb.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                            hegb.Width = this.pnlHeatEvents.Width - 20 - 1;
                            this.pnlHeatEvents.Controls.Add(hegb);
                        }
                    _paintAvailable = true;
                    controlsAdded++;

                }
            }

            // Once all boxes are placed the overlay is hidden and the calendar re-enabled.
            ShowControls();
        }


        /// <summary>
        /// Collects the heat's events whose Type value equals the type's EventId, wraps them in a
        /// new group box wired to this dialog's selection handlers, clusters them and queues the
        /// box for PaintClusteredEvents.
        /// </summary>
        private void AddEventType(EventInfoType type, List<EventInfo> currentHeatEvents, int controlsAdded)
        {
            List<EventInfo> eventList = new List<EventInfo>();
            foreach (EventInfo evt in currentHeatEvents)
            {
                if ((int)evt.Type == type.EventId)
                {
                    eventList.Add(evt);
                }
            }
            HeatEventsGroupBox hegb = new HeatEventsGroupBox(this.heatEventsTimeLine1.heatSheetHeader, _typesOfEvents);
            hegb.eventRange += new EventRangeSelectedChanged(hegb_eventRange);
            hegb.TypeSelectedChanged += new EventTypeSelected(hegb_TypeSelectedChanged);
            hegb.HeatEvents = eventList;
            hegb.EventsColors = _eventsColors;
            hegb.TypesOfEvents = _typesOfEvents;
            hegb.ClusterEvents();
            this._currentHeatEventsGroupBoxes.Add(hegb);

        }

        /// <summary>
        /// Keeps _selectedTypesOfEvents in step by EventId: ticking adds the type if it is absent,
        /// unticking removes the matching entry, and a duplicate tick changes nothing.
        /// </summary>
        private void hegb_TypeSelectedChanged(object sender, CustomEventTypeArgs e)
        {
            bool add = true;
            foreach (EventInfoType evtType in this._selectedTypesOfEvents)
            {
                if(evtType.EventId == e.EvtInfoType.EventId)
                {
                    add=false;
                    if (!e.Checked)
                    {
                        this._selectedTypesOfEvents.Remove(evtType);
                        // Leaving the loop right after Remove is needed, because continuing a
                        // foreach over a list changed during enumeration throws
                        // InvalidOperationException.
                        break;
                    }
                }
            }
            if(add && e.Checked)
            {
                this._selectedTypesOfEvents.Add(e.EvtInfoType);
            }

            bool enabled = false;

            // OK is enabled when any group box in the panel is ticked, judged from the boxes
            // rather than from the list above.
            foreach(Control ctr in pnlHeatEvents.Controls)
            {
                if (ctr is HeatEventsGroupBox && ((HeatEventsGroupBox)ctr).Checked)
                {
                    enabled = true;
                    break;
                }
            }
            if (this.btnOk.InvokeRequired)
            {
                this.btnOk.Invoke(new MethodInvoker(()=> { btnOk.Enabled = enabled; }));
            } else
                {
                this.btnOk.Enabled = enabled;
                }
            
        }

        /// <summary>
        /// A single event was picked inside a group box; TypeId is copied from its Type so
        /// GetHeatEventList filters to that one type.
        /// </summary>
        private void hegb_eventRange(object sender, CustomEventRangeArgs e)
        {
            this._selectedEvent = e.Event;
            this._selectedEvent.TypeId = (int)e.Event.Type;
            DialogResult = DialogResult.OK;
            this.Hide();
            
        }

        /// <summary>
        /// Runs when the timeline has loaded a heat: clears the old boxes, disables OK, names each
        /// event, finds the distinct types present and builds one group box per type. With no
        /// events it only ends the wait.
        /// </summary>
        private void heatEventsTimeLine1_eventsFinished(object sender, EventArgs e)
        {

            this.SuspendLayout();
            List<EventInfo> currentHeatEvents = this.heatEventsTimeLine1.HeatEventsList;
            if (this.pnlHeatEvents.InvokeRequired)
            {
                pnlHeatEvents.Invoke(new MethodInvoker(() => 
                {
                    pnlHeatEvents.Controls.Clear();
                   
                    pnlHeatEvents.Refresh();
                
                }));
            }else
                {
                    pnlHeatEvents.Controls.Clear();
                 
                    pnlHeatEvents.Refresh();
                }
            if (this.btnOk.InvokeRequired)
            {
                this.btnOk.Invoke(new MethodInvoker(()=>{this.btnOk.Enabled = false; }));
            }
            else
            {
                this.btnOk.Enabled = false;
            }

            if (currentHeatEvents.Count > 0)
            {
                List<EventInfoType> typesWihEvents = new List<EventInfoType>();
                // First pass names events by their existing TypeId.
                foreach (EventInfo evt in currentHeatEvents)
                {
                    foreach (EventInfoType evtType in this._typesOfEvents)
                    {
                        if (evtType.EventId == evt.TypeId)
                        {
                            evt.TypeName = evtType.EventName;
                            break;
                        }
                    }
                }

                // Second pass matches on the Type value and overwrites both TypeId and TypeName,
                // so this match wins when both passes find a type.
                foreach (EventInfo evt in currentHeatEvents)
                {
                    foreach (EventInfoType evtType in this._typesOfEvents)
                    {
                        if ((int)evt.Type == evtType.EventId)
                        {
                            evt.TypeId = evtType.EventId;
                            evt.TypeName = evtType.EventName;
                            break;
                        }
                    }
                }

                // One entry per distinct TypeId: events with TypeIds 4, 2, 4 yield two types,
                // ordered by EventInfoType's default comparison after Sort.
                foreach (EventInfo evt in currentHeatEvents)
                {
                    bool add = true;
                    foreach (EventInfoType evtTypes in typesWihEvents)
                    {
                        if (evtTypes.EventId == evt.TypeId)
                        {
                            add = false;
                            break;
                        }

                    }
                    if (add)
                    {
                        EventInfoType evtType = new EventInfoType();
                        evtType.EventId = evt.TypeId;
                        evtType.EventName = evt.TypeName;
                        typesWihEvents.Add(evtType);
                    }
                }
                typesWihEvents.Sort();
                int controlsAdded = 0;

                // Emptied before rebuilding so boxes from the previous heat are not placed again.
                _currentHeatEventsGroupBoxes.Clear();
                foreach (EventInfoType type in typesWihEvents)
                {
                    controlsAdded++;
                    AddEventType(type, currentHeatEvents, controlsAdded);
                }
                PaintClusteredEvents();
            }
            else
            {
                ShowControls();
            }
            this.ResumeLayout();

        }

        /// <summary>
        /// Chooses every event of the whole heat, taking the heat's UTC start and end from the
        /// timeline's header.
        /// </summary>
        private void heatEventsTimeLine1_selectAllEvents(object sender, EventArgs e)
        {
            this._selectedEvent = new EventInfo();
            this._showAllEvents = true;
            this._selectedEvent.StartTime = heatEventsTimeLine1.heatSheetHeader.UtcStartTime;
            this._selectedEvent.EndTime = heatEventsTimeLine1.heatSheetHeader.UtcEndTime;
            this._selectedEvent.HeatId = heatEventsTimeLine1.heatSheetHeader.HeatId;
            DialogResult = DialogResult.OK;
            this.Hide();
            

        }

        /// <summary>
        /// Also wired to customButton1. Without a heat header the dialog returns Cancel; otherwise
        /// it returns the heat's time range with DialogResult.Yes, which sets it apart from the OK
        /// results of the other selection paths.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this._selectedEvent = new EventInfo();
            this._showAllEvents = false;
            if (this.heatEventsTimeLine1.heatSheetHeader == null)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                this._selectedEvent.StartTime = heatEventsTimeLine1.heatSheetHeader.UtcStartTime;
                this._selectedEvent.EndTime = heatEventsTimeLine1.heatSheetHeader.UtcEndTime;
                this._selectedEvent.HeatId = heatEventsTimeLine1.heatSheetHeader.HeatId;
                DialogResult = DialogResult.Yes;
            }
            this.Hide();

        }

        /// <summary>
        /// Picks the whole selected day: next local midnight is converted to UTC as the end, and
        /// the start is taken as 24 hours before it. For example, if next midnight maps to 22:00
        /// UTC, the range runs from 22:00 UTC the day before to that 22:00. HeatId 0 marks the
        /// range as not tied to a heat.
        /// </summary>
        private void heatEventsBrowserCalendar1_AllDayEventsSelected(object sender, EventArgs e)
        {
            DateTime selDateStart = heatEventsBrowserCalendar1.DateSelected;
            DateTime localStartDateTime = new DateTime(selDateStart.Year, heatEventsBrowserCalendar1.DateSelected.Month, heatEventsBrowserCalendar1.DateSelected.Day, 0, 0, 0);
            DateTime selDateEnd = Util.ToUniversalTime(localStartDateTime.Date.AddDays(1));
            DateTime selDateStartD = selDateEnd.AddDays(-1);
            this._selectedEvent = new EventInfo();
            this._showAllEvents = true;
            this._selectedEvent.StartTime = selDateStartD;
            this._selectedEvent.EndTime = selDateEnd;
            this._selectedEvent.HeatId = 0;
            DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// The caller is expected to set EventsColors before showing the dialog, because the
        /// timeline receives the list here.
        /// </summary>
        private void BrowseHeatEventsCalendar_Load(object sender, EventArgs e)
        {
            this.heatEventsTimeLine1.EventsColors = this._eventsColors;
        }

        private void heatEventsBrowserCalendar1_finishedPaiting(object sender, EventArgs e)
        {
            ShowControls();
        }
        /// <summary>
        /// Covers the case where loading never reports completion, so the calendar cannot stay
        /// locked.
        /// </summary>
        private void customPanel1_WaitTimedOut(object sender, EventArgs e)
        {
            ShowControls();
        }

        /// <summary>
        /// While the timeline selects the current heat, the restart flag is raised and the calendar
        /// and OK are locked behind the wait overlay.
        /// </summary>
        private void heatEventsTimeLine1_CurrentHeatSelected(object sender, EventArgs e)
        {
            _currentHeatButtonStatus = true;

            if (heatEventsBrowserCalendar1.InvokeRequired)
            {
                this.heatEventsBrowserCalendar1.Invoke(new MethodInvoker(() => { this.heatEventsBrowserCalendar1.Enabled = false; }));
            }else
                {
                this.heatEventsBrowserCalendar1.Enabled = false;
                }
            
            if (this.btnOk.InvokeRequired)
            {
                this.btnOk.Invoke(new MethodInvoker(() => { this.btnOk.Enabled = false; }));
            } else
                {
                this.btnOk.Enabled = false;
                }
           
            this.HideControls();
        }

        /// <summary>
        /// Undoes CurrentHeatSelected and enables OK directly, regardless of which types are
        /// ticked.
        /// </summary>
        private void heatEventsTimeLine1_CurrentHeatSelectionFinished(object sender, EventArgs e)
        {
            _currentHeatButtonStatus = false;

            if (heatEventsBrowserCalendar1.InvokeRequired)
            {
                this.heatEventsBrowserCalendar1.Invoke(new MethodInvoker(() => { this.heatEventsBrowserCalendar1.Enabled = true; }));
            }else
                {
                this.heatEventsBrowserCalendar1.Enabled = true;
                }

            if (this.btnOk.InvokeRequired)
            {
                this.btnOk.Invoke(new MethodInvoker(() => { this.btnOk.Enabled = true; }));
            } else
                {
                this.btnOk.Enabled = true;
                }
            
            ShowControls();
        }
        #endregion

        #region IEventsLogsResult implementation
        /// <summary>
        /// Returns the event list string. 
        /// </summary>
        public string GetHeatEventList()
        {
            // Builds the type IDs as strings from the product's type list: all of them when
            // ShowAllEvents is set, otherwise only the one equal to SelectedEvent.TypeId. With
            // types 1, 2, 3 and TypeId 2 the list is "2". SelectedEvent must be set beforehand.
            List<string> typeIDs = new List<string>();
            List<EventInfoType> typesOfEvents;
            typesOfEvents = new List<EventInfoType>(EventInfoType.GetTypes(((SelviVex.Hmi.Client.HmiClient.Instance.ProductType).ToString())));
            foreach (EventInfoType type in typesOfEvents)
            {
                if (this.ShowAllEvents)
                {
                    typeIDs.Add(type.EventId.ToString());
                }
                else
                {
                    if (type.EventId == this.SelectedEvent.TypeId)
                    {
                        typeIDs.Add(type.EventId.ToString());
                    }
                }
            }
            // When the web client is disconnected, no query is made and null is returned.
            if (WebClient.Instance.Connected)
            {
                return WebClient.Instance.GetHeatEventListV2(_selectedEvent.StartTime, _selectedEvent.EndTime, typeIDs);
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
