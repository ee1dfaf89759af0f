using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its caller (HeatEventsFinder): the search form of heat events, a local time range, a comment
    /// text and one check box per event type (Tag the type id). Browse lists the events of the checked types from
    /// the web services on a worker thread (BrowseClicked, then EventListFilled or, when nothing answers,
    /// TimeOutRequest); Search hands the checked types to the caller (SearchClicked).
    /// </summary>
    public class SearchHeatEvents : UserControl
    {
        public delegate void BrowseEvent(object sender, EventArgs e);
        public delegate void SearchEvent(object sender, EventArgs e);
        public delegate void FillListEvent(object sender, EventArgs e);
        public delegate void RequestTimedOut(object sender, EventArgs e);

        public event BrowseEvent BrowseClicked;
        public event SearchEvent SearchClicked;
        public event FillListEvent EventListFilled;
        public event RequestTimedOut TimeOutRequest;

        private readonly DateTimePicker _start = new DateTimePicker();
        private readonly DateTimePicker _end = new DateTimePicker();
        private readonly TextBox _comment = new TextBox();
        private readonly FlowLayoutPanel _types = new FlowLayoutPanel();
        private readonly List<CustomCheckBox> _checkBoxes = new List<CustomCheckBox>();
        private List<string> _selectedEvent = new List<string>();

        public SearchHeatEvents()
        {
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.Height = 36;
            _start.Format = _end.Format = DateTimePickerFormat.Custom;
            _start.CustomFormat = _end.CustomFormat = "yyyy-MM-dd HH:mm";
            _start.Width = _end.Width = 140;
            _comment.Width = 160;
            CustomButton browse = new CustomButton();
            browse.Text = Properties.Resources.Browse;
            browse.Click += (s, e) => Browse();
            CustomButton search = new CustomButton();
            search.Text = Properties.Resources.Search;
            search.Click += (s, e) => Search();
            top.Controls.AddRange(new Control[] { _start, _end, _comment, browse, search });
            _types.Dock = DockStyle.Fill;
            Controls.Add(_types);
            Controls.Add(top);
        }

        public DateTime StartTime
        {
            get { return _start.Value; }
            set { if (value >= _start.MinDate && value <= _start.MaxDate) _start.Value = value; }
        }

        public DateTime EndTime
        {
            get { return _end.Value; }
            set { if (value >= _end.MinDate && value <= _end.MaxDate) _end.Value = value; }
        }

        public DateTime UTCStart { get; set; }
        public DateTime UTCEnd { get; set; }

        /// <summary>The ids (as text) of the event types checked when the types are listed.</summary>
        public List<string> SelectedEvent
        {
            get { return _selectedEvent; }
            set { _selectedEvent = value ?? new List<string>(); }
        }

        public string CommentQuery
        {
            get { return _comment.Text; }
        }

        public List<EventInfoType> TypesOfEvents { get; set; }
        public List<EventInfoType> SelectedTypesOfEvents { get; set; }
        public List<EventInfo> EventsList { get; set; }

        public List<CustomCheckBox> EventsCheckBox
        {
            get { return _checkBoxes; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                LoadTypes(new List<EventInfoType>(EventInfoType.GetTypes(null)));
            }
        }

        /// <summary>Shows one check box per type, checked when its id is in SelectedEvent.</summary>
        public void LoadTypes(List<EventInfoType> types)
        {
            TypesOfEvents = types;
            _types.Controls.Clear();
            _checkBoxes.Clear();
            foreach (EventInfoType t in types)
            {
                CustomCheckBox c = new CustomCheckBox();
                c.Text = t.EventName;
                c.Tag = t.EventId;
                c.AutoSize = true;
                c.Checked = _selectedEvent.Contains(t.EventId.ToString(CultureInfo.InvariantCulture));
                _checkBoxes.Add(c);
                _types.Controls.Add(c);
            }
        }

        private List<EventInfoType> CheckedTypes()
        {
            List<EventInfoType> list = new List<EventInfoType>();
            foreach (CustomCheckBox c in _checkBoxes)
            {
                if (c.Checked)
                {
                    list.Add(TypesOfEvents.Find(t => t.EventId == (int)c.Tag));
                }
            }
            return list;
        }

        private void SetRange()
        {
            UTCStart = StartTime.ToUniversalTime();
            UTCEnd = EndTime.ToUniversalTime();
        }

        private void Search()
        {
            SetRange();
            SelectedTypesOfEvents = CheckedTypes();
            if (SearchClicked != null)
            {
                SearchClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>Lists the events of the checked types in the range; raises EventListFilled, or TimeOutRequest when the query gives nothing.</summary>
        public void Browse()
        {
            SetRange();
            SelectedTypesOfEvents = CheckedTypes();
            List<string> ids = SelectedTypesOfEvents.ConvertAll(t => t.EventId.ToString(CultureInfo.InvariantCulture));
            string comment = CommentQuery;
            if (BrowseClicked != null)
            {
                BrowseClicked(this, EventArgs.Empty);
            }
            ThreadPool.QueueUserWorkItem(state =>
            {
                string xml = null;
                try
                {
                    if (WebClient.Instance.Connected)
                    {
                        xml = string.IsNullOrEmpty(comment)
                            ? WebClient.Instance.GetHeatEventListV2(UTCStart, UTCEnd, ids)
                            : WebClient.Instance.GetHeatEventListV2(UTCStart, UTCEnd, ids, comment);
                    }
                }
                catch (Exception)
                {
                    xml = null;
                }
                if (string.IsNullOrEmpty(xml))
                {
                    if (TimeOutRequest != null) TimeOutRequest(this, EventArgs.Empty);
                    return;
                }
                EventsList = ParseEvents(xml, TypesOfEvents);
                if (EventListFilled != null) EventListFilled(this, EventArgs.Empty);
            });
        }

        internal static List<EventInfo> ParseEvents(string xml, List<EventInfoType> types)
        {
            List<EventInfo> list = new List<EventInfo>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            foreach (XmlElement el in doc.SelectNodes("/HeatEventsRequestResult/Event"))
            {
                EventInfo ev = new EventInfo();
                ev.HeatId = long.Parse(el.GetAttribute("heat"), CultureInfo.InvariantCulture);
                ev.TypeId = int.Parse(el.GetAttribute("type"), CultureInfo.InvariantCulture);
                EventInfoType type = types == null ? null : types.Find(t => t.EventId == ev.TypeId);
                ev.Type = (HeatEventType)ev.TypeId;
                ev.TypeName = type != null ? type.EventName : string.Empty;
                ev.StartTime = DateTime.ParseExact(el.GetAttribute("startTime"), "yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                ev.EndTime = DateTime.ParseExact(el.GetAttribute("endTime"), "yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                ev.Phase = (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), el.GetAttribute("phase"));
                ev.Description = el.GetAttribute("comment");
                ev.IsWaveType = el.GetAttribute("isWaveType") == "1";
                list.Add(ev);
            }
            return list;
        }
    }
}
