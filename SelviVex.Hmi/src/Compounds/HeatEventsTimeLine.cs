using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its caller (BrowseHeatEventsCalendar): the heat picked (heatSheetHeader) over a time scale,
    /// with its events read from the web services on a worker thread by updateView (PaitingEvents while it runs,
    /// eventsFinished after, HeatEventsList the events). "All events" raises selectAllEvents; "current heat"
    /// shows the newest heat of today (CurrentHeatSelected, then CurrentHeatSelectionFinished).
    /// </summary>
    public class HeatEventsTimeLine : UserControl
    {
        private readonly CustomTimeLine _scale = new CustomTimeLine();
        private readonly Label _heat = new Label();
        private List<EventInfo> _events = new List<EventInfo>();
        private volatile bool _painting;

        public event EventsFinishedPainting eventsFinished;
        public event SelectAllEvents selectAllEvents;
        public event CurrHeatSel CurrentHeatSelected;
        public event CurrHeatSelFinished CurrentHeatSelectionFinished;

        public HeatEventsTimeLine()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Right;
            buttons.Width = 220;
            CustomButton all = new CustomButton();
            all.Text = Properties.Resources.AllEvents;
            all.Click += (s, e) => { if (heatSheetHeader != null && selectAllEvents != null) selectAllEvents(this, EventArgs.Empty); };
            CustomButton current = new CustomButton();
            current.Text = Properties.Resources.CurrentHeat;
            current.Click += (s, e) => SelectCurrentHeat();
            buttons.Controls.Add(all);
            buttons.Controls.Add(current);
            _heat.Dock = DockStyle.Top;
            _scale.Dock = DockStyle.Fill;
            Controls.Add(_scale);
            Controls.Add(_heat);
            Controls.Add(buttons);
        }

        public HeatSheetHeader heatSheetHeader { get; set; }
        public bool AllDay { get; set; }
        public bool ScreenResizing { get; set; }
        public DateTime SelectedDate { get; set; }
        public List<HeatEventsColor> EventsColors { get; set; }
        public List<EventInfoType> TypesOfEvents { get; set; }

        public bool PaitingEvents
        {
            get { return _painting; }
        }

        public List<EventInfo> HeatEventsList
        {
            get { return _events; }
        }

        /// <summary>Shows the heat's span and reads its events; eventsFinished follows on the worker thread.</summary>
        public void updateView()
        {
            HeatSheetHeader heat = heatSheetHeader;
            if (heat == null)
            {
                return;
            }
            _heat.Text = heat.HeatId.ToString(CultureInfo.CurrentCulture);
            _scale.TimeStarted = heat.UtcStartTime.ToLocalTime();
            _scale.TimeFinished = heat.UtcEndTime.ToLocalTime();
            _painting = true;
            ThreadPool.QueueUserWorkItem(state =>
            {
                List<EventInfo> events = new List<EventInfo>();
                try
                {
                    string xml = WebClient.Instance.Connected ? WebClient.Instance.GetHeatEventList(heat.UtcStartTime, heat.UtcEndTime) : null;
                    if (!string.IsNullOrEmpty(xml))
                    {
                        events = SearchHeatEvents.ParseEvents(xml, TypesOfEvents);
                    }
                }
                catch (Exception)
                {
                }
                _events = events;
                _painting = false;
                if (eventsFinished != null)
                {
                    eventsFinished(this, EventArgs.Empty);
                }
            });
        }

        private void SelectCurrentHeat()
        {
            if (CurrentHeatSelected != null)
            {
                CurrentHeatSelected(this, EventArgs.Empty);
            }
            DateTime today = DateTime.Today;
            string xml = WebClient.Instance.Connected
                ? WebClient.Instance.GetHeatSheetList(today.ToUniversalTime(), today.AddDays(1).ToUniversalTime())
                : null;
            List<HeatSheetHeader> heats = string.IsNullOrEmpty(xml) ? new List<HeatSheetHeader>() : MultiDayHeatsBrowser.ParseHeats(xml);
            if (heats.Count > 0)
            {
                heatSheetHeader = heats[0];
                SelectedDate = today;
                AllDay = false;
                updateView();
            }
            if (CurrentHeatSelectionFinished != null)
            {
                CurrentHeatSelectionFinished(this, EventArgs.Empty);
            }
        }
    }
}
