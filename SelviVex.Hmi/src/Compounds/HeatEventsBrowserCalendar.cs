using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its caller (BrowseHeatEventsCalendar): a calendar day and its heats from the web services, one
    /// button each, and an "all day" button. Picking a heat raises heatChanged with it; the all-day button sets
    /// AllDay and raises AllDayEventsSelected; finishedPaiting follows each listing of a day.
    /// </summary>
    public class HeatEventsBrowserCalendar : UserControl
    {
        private readonly MonthCalendar _calendar = new MonthCalendar();
        private readonly FlowLayoutPanel _heats = new FlowLayoutPanel();
        private readonly List<HeatSheetHeader> _listed = new List<HeatSheetHeader>();
        private bool _allDay;

        public event HeatSelectedChangedEventHandler heatChanged;
        public event AllDayEvents AllDayEventsSelected;
        public event FinishedPainting finishedPaiting;

        public HeatEventsBrowserCalendar()
        {
            _calendar.Dock = DockStyle.Top;
            _calendar.MaxSelectionCount = 1;
            _calendar.DateSelected += (s, e) => ListHeats();
            _heats.Dock = DockStyle.Fill;
            _heats.AutoScroll = true;
            Controls.Add(_heats);
            Controls.Add(_calendar);
        }

        public bool ScreenRezising { get; set; }

        public DateTime DateSelected
        {
            get { return _calendar.SelectionStart.Date; }
            set { _calendar.SetDate(value); ListHeats(); }
        }

        public bool AllDay
        {
            get { return _allDay; }
        }

        /// <summary>The heats listed for the day shown.</summary>
        public IList<HeatSheetHeader> Heats
        {
            get { return _listed; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                ListHeats();
            }
        }

        /// <summary>Lists the heats ending on the local day shown.</summary>
        public void ListHeats()
        {
            _heats.Controls.Clear();
            _listed.Clear();
            DateTime day = DateSelected;
            string xml = WebClient.Instance.Connected
                ? WebClient.Instance.GetHeatSheetList(day.ToUniversalTime(), day.AddDays(1).ToUniversalTime())
                : null;
            CustomButton all = new CustomButton();
            all.Text = Properties.Resources.AllDay;
            all.Click += (s, e) => SelectAllDay();
            _heats.Controls.Add(all);
            if (!string.IsNullOrEmpty(xml))
            {
                _listed.AddRange(MultiDayHeatsBrowser.ParseHeats(xml));
                _listed.Reverse();
                for (int i = 0; i < _listed.Count; i++)
                {
                    int index = i;
                    CustomButton b = new CustomButton();
                    b.Text = _listed[i].HeatId.ToString(CultureInfo.CurrentCulture);
                    b.Click += (s, e) => PickHeat(index);
                    _heats.Controls.Add(b);
                }
            }
            if (finishedPaiting != null)
            {
                finishedPaiting(this, EventArgs.Empty);
            }
        }

        /// <summary>Raises heatChanged with the listed heat at index.</summary>
        public void PickHeat(int index)
        {
            _allDay = false;
            Control button = _heats.Controls[index + 1];
            if (heatChanged != null)
            {
                heatChanged(this, new CustomHeatEventArgs(_listed[index], button.Left, button.Top, button.Width, button.Height));
            }
        }

        private void SelectAllDay()
        {
            _allDay = true;
            if (AllDayEventsSelected != null)
            {
                AllDayEventsSelected(this, EventArgs.Empty);
            }
        }
    }
}
