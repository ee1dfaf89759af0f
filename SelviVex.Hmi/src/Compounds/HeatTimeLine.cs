using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its callers (LoadHeatSheet, HeatsEventsSelector): the heats of one day, from the web services,
    /// as buttons over the 24 hours of a HeatTimeLinePanel (seven rows of 33 pixels from y 18). A click raises
    /// HeatSelected with that heat; with MultiSelection the buttons toggle and SelectedHeats gives the checked ones.
    /// </summary>
    public class HeatTimeLine : UserControl
    {
        private readonly DateTimePicker _date = new DateTimePicker();
        private readonly HeatTimeLinePanel _panel = new HeatTimeLinePanel();
        private readonly List<CheckBox> _buttons = new List<CheckBox>();
        private bool _multiSelection;

        public event HeatSelectedEventHandler HeatSelected;

        public HeatTimeLine()
        {
            _date.Dock = DockStyle.Top;
            _date.Format = DateTimePickerFormat.Short;
            _date.ValueChanged += (s, e) => ListHeats();
            _panel.Dock = DockStyle.Fill;
            Controls.Add(_panel);
            Controls.Add(_date);
        }

        public bool MultiSelection
        {
            get { return _multiSelection; }
            set { _multiSelection = value; }
        }

        /// <summary>The local day shown.</summary>
        public DateTime DateSelected
        {
            get { return _date.Value.Date; }
            set
            {
                if (value >= _date.MinDate && value <= _date.MaxDate)
                {
                    _date.Value = value.Date;
                }
            }
        }

        public IList<HeatSheetHeader> SelectedHeats
        {
            get
            {
                List<HeatSheetHeader> heats = new List<HeatSheetHeader>();
                foreach (CheckBox b in _buttons)
                {
                    if (b.Checked)
                    {
                        heats.Add((HeatSheetHeader)b.Tag);
                    }
                }
                return heats;
            }
        }

        /// <summary>The heats shown, in the order of the list served.</summary>
        public IList<HeatSheetHeader> Heats
        {
            get { return _buttons.ConvertAll(b => (HeatSheetHeader)b.Tag); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                ListHeats();
            }
        }

        /// <summary>Lists the heats ending on the day shown and lays them out.</summary>
        public void ListHeats()
        {
            foreach (CheckBox b in _buttons)
            {
                _panel.Controls.Remove(b);
                b.Dispose();
            }
            _buttons.Clear();
            DateTime day = DateSelected;
            string xml = WebClient.Instance.Connected
                ? WebClient.Instance.GetHeatSheetList(day.ToUniversalTime(), day.AddDays(1).ToUniversalTime())
                : null;
            if (!string.IsNullOrEmpty(xml))
            {
                foreach (HeatSheetHeader header in MultiDayHeatsBrowser.ParseHeats(xml))
                {
                    CheckBox b = new CheckBox();
                    b.Appearance = Appearance.Button;
                    b.AutoCheck = _multiSelection;
                    b.Text = header.HeatId.ToString(CultureInfo.CurrentCulture);
                    b.Tag = header;
                    b.Click += (s, e) => Pick((CheckBox)s);
                    _buttons.Add(b);
                    _panel.Controls.Add(b);
                }
            }
            UpdateView();
        }

        /// <summary>Places each heat's button from its local start to its end hour, on rows taken in turn.</summary>
        public void UpdateView()
        {
            DateTime day = DateSelected;
            double hourWidth = _panel.Width / 24.0;
            for (int i = 0; i < _buttons.Count; i++)
            {
                HeatSheetHeader h = (HeatSheetHeader)_buttons[i].Tag;
                double from = Math.Max(0, (h.UtcStartTime.ToLocalTime() - day).TotalHours);
                double to = Math.Min(24, (h.UtcEndTime.ToLocalTime() - day).TotalHours);
                _buttons[i].SetBounds(1 + (int)(from * hourWidth), 18 + (i % 7) * 33, Math.Max(40, (int)((to - from) * hourWidth)), 33);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateView();
        }

        private void Pick(CheckBox button)
        {
            if (!_multiSelection && HeatSelected != null)
            {
                HeatSelected(this, new HeatSelectedEventArgs((HeatSheetHeader)button.Tag));
            }
        }
    }
}
