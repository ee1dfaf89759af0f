using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its callers (HeatEventsFinder, BrowseHeatEventsCalendar): one row per event type, a check box with the type's name and
    /// the events of that type over the heat's UTC span, gathered into clusters of events that fall on the
    /// same one-hundredth of the span. A cluster is a circle sized against MediumSize and MaxSize (shared by
    /// every row); clicking a cluster of one event raises eventRange with it, checking the box raises
    /// TypeSelectedChanged.
    /// </summary>
    public class HeatEventsGroupBox : UserControl
    {
        private const int Slots = 100;
        private const int LabelWidth = 150;
        private readonly HeatSheetHeader _heat;
        private List<EventInfoType> _typesOfEvents;
        private List<EventInfo> _events;
        private readonly CustomCheckBox _check = new CustomCheckBox();
        private readonly SortedDictionary<int, List<EventInfo>> _clusters = new SortedDictionary<int, List<EventInfo>>();

        public event EventRangeSelectedChanged eventRange;
        public event EventTypeSelected TypeSelectedChanged;

        public HeatEventsGroupBox(HeatSheetHeader heat, List<EventInfoType> typesOfEvents)
            : this(heat, typesOfEvents, new List<EventInfo>())
        {
        }

        public HeatEventsGroupBox(HeatSheetHeader heat, List<EventInfoType> typesOfEvents, List<EventInfo> events)
        {
            _heat = heat;
            _typesOfEvents = typesOfEvents;
            _events = events;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Height = 48;
            _check.SetBounds(0, 12, LabelWidth - 4, 24);
            _check.CheckedChanged += (s, e) =>
            {
                if (TypeSelectedChanged != null)
                {
                    TypeSelectedChanged(this, new CustomEventTypeArgs(TypeOfEvents(), _check.Checked));
                }
            };
            Controls.Add(_check);
        }

        public List<HeatEventsColor> EventsColors { get; set; }
        public int MaxSize { get; set; }
        public int MediumSize { get; set; }

        public bool Checked
        {
            get { return _check.Checked; }
            set { _check.Checked = value; }
        }

        public List<EventInfo> HeatEvents
        {
            get { return _events; }
            set { _events = value; }
        }

        public List<EventInfoType> TypesOfEvents
        {
            get { return _typesOfEvents; }
            set { _typesOfEvents = value; }
        }

        private EventInfoType TypeOfEvents()
        {
            foreach (EventInfoType t in _typesOfEvents)
            {
                if (_events.Count > 0 && t.EventId == _events[0].TypeId)
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>Gathers the events into their slots of the span; MaxSize is the largest cluster, MediumSize the mean.</summary>
        public void ClusterEvents()
        {
            _clusters.Clear();
            _check.Text = _events.Count > 0 ? _events[0].TypeName : string.Empty;
            double span = Math.Max(1, (_heat.UtcEndTime - _heat.UtcStartTime).TotalSeconds);
            foreach (EventInfo ev in _events)
            {
                int slot = (int)((ev.StartTime - _heat.UtcStartTime).TotalSeconds / span * Slots);
                slot = Math.Max(0, Math.Min(Slots - 1, slot));
                List<EventInfo> cluster;
                if (!_clusters.TryGetValue(slot, out cluster))
                {
                    _clusters[slot] = cluster = new List<EventInfo>();
                }
                cluster.Add(ev);
            }
            MaxSize = 1;
            foreach (List<EventInfo> c in _clusters.Values)
            {
                MaxSize = Math.Max(MaxSize, c.Count);
            }
            MediumSize = _clusters.Count == 0 ? 1 : (int)Math.Ceiling((double)_events.Count / _clusters.Count);
            Invalidate();
        }

        private Rectangle ClusterBounds(int slot, int count)
        {
            int full = Height - 8;
            int size = count >= MaxSize ? full : count >= MediumSize ? full * 2 / 3 : full / 3;
            int x = LabelWidth + (Width - LabelWidth - full) * slot / (Slots - 1);
            return new Rectangle(x, (Height - size) / 2, size, size);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.Gainsboro, LabelWidth, Height / 2, Width, Height / 2);
            Color color = Color.SteelBlue;
            if (EventsColors != null && _events.Count > 0)
            {
                HeatEventsColor c = EventsColors.Find(x => x.EventId == _events[0].TypeId);
                if (c != null)
                {
                    color = Color.FromArgb(c.DarkAlpha, c.DarkR, c.DarkG, c.DarkB);
                }
            }
            using (Brush brush = new SolidBrush(color))
            {
                foreach (KeyValuePair<int, List<EventInfo>> c in _clusters)
                {
                    Rectangle r = ClusterBounds(c.Key, c.Value.Count);
                    e.Graphics.FillEllipse(brush, r);
                    if (c.Value.Count > 1)
                    {
                        e.Graphics.DrawString(c.Value.Count.ToString(), Font, Brushes.White, r.X + 2, r.Y + r.Height / 2 - Font.Height / 2);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<int, List<EventInfo>> c in _clusters)
            {
                Rectangle r = ClusterBounds(c.Key, c.Value.Count);
                if (r.Contains(e.Location) && c.Value.Count == 1 && eventRange != null)
                {
                    eventRange(this, new CustomEventRangeArgs(c.Value[0], r.X, r.Y, r.Width, r.Height, 1));
                    return;
                }
            }
        }
    }
}
