using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its caller (HeatsBrowser): the heats of the days picked on a calendar, listed from the web
    /// services; picking one sets SelectedHeat and raises HeatChanged.
    /// </summary>
    public class MultiDayHeatsBrowser : UserControl
    {
        private readonly MonthCalendar _calendar = new MonthCalendar();
        private readonly ListView _heats = new ListView();
        private HeatSheetHeader _selectedHeat;

        public event HeatSelectedChanged HeatChanged;

        public MultiDayHeatsBrowser()
        {
            _calendar.Dock = DockStyle.Top;
            _calendar.MaxSelectionCount = 31;
            _calendar.DateSelected += (s, e) => ListHeats(e.Start, e.End);
            _heats.Dock = DockStyle.Fill;
            _heats.View = View.Details;
            _heats.FullRowSelect = true;
            _heats.MultiSelect = false;
            _heats.Columns.Add(Properties.Resources.HeatId, 90);
            _heats.Columns.Add(Properties.Resources.StartTime, 150);
            _heats.Columns.Add(Properties.Resources.EndTime, 150);
            _heats.ItemActivate += (s, e) => PickHeat();
            Controls.Add(_heats);
            Controls.Add(_calendar);
        }

        public HeatSheetHeader SelectedHeat
        {
            get { return _selectedHeat; }
        }

        /// <summary>The heats listed for the days last picked.</summary>
        public ListView.ListViewItemCollection Heats
        {
            get { return _heats.Items; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                ListHeats(_calendar.SelectionStart, _calendar.SelectionEnd);
            }
        }

        /// <summary>Lists the heats ending from the first local day picked to the end of the last one.</summary>
        public void ListHeats(DateTime firstDay, DateTime lastDay)
        {
            _heats.Items.Clear();
            string xml = WebClient.Instance.Connected
                ? WebClient.Instance.GetHeatSheetList(firstDay.Date.ToUniversalTime(), lastDay.Date.AddDays(1).ToUniversalTime())
                : null;
            if (string.IsNullOrEmpty(xml))
            {
                return;
            }
            foreach (HeatSheetHeader header in ParseHeats(xml))
            {
                ListViewItem item = new ListViewItem(new string[] {
                    header.HeatId.ToString(CultureInfo.CurrentCulture),
                    header.UtcStartTime.ToLocalTime().ToString(CultureInfo.CurrentCulture),
                    header.UtcEndTime.ToLocalTime().ToString(CultureInfo.CurrentCulture) });
                item.Tag = header;
                _heats.Items.Add(item);
            }
        }

        /// <summary>The heats of a HeatSheetRequestResult list.</summary>
        internal static List<HeatSheetHeader> ParseHeats(string xml)
        {
            List<HeatSheetHeader> heats = new List<HeatSheetHeader>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            foreach (XmlElement heat in doc.SelectNodes("/HeatSheetRequestResult/HeatSheet"))
            {
                HeatSheetHeader header = new HeatSheetHeader();
                header.HeatId = long.Parse(heat.GetAttribute("id"), CultureInfo.InvariantCulture);
                header.UtcStartTime = DateTime.ParseExact(heat.GetAttribute("startTime"), "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                header.UtcEndTime = DateTime.ParseExact(heat.GetAttribute("endTime"), "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                heats.Add(header);
                string tapToTap = heat.GetAttribute("tapToTap");
                if (tapToTap.Length > 0)
                {
                    header.TapToTap = double.Parse(tapToTap, CultureInfo.InvariantCulture);
                }
            }
            return heats;
        }

        /// <summary>Makes the listed heat at index the selected one and raises HeatChanged.</summary>
        public void PickHeat(int index)
        {
            _selectedHeat = (HeatSheetHeader)_heats.Items[index].Tag;
            if (HeatChanged != null)
            {
                HeatChanged(this, EventArgs.Empty);
            }
        }

        private void PickHeat()
        {
            if (_heats.SelectedIndices.Count > 0)
            {
                PickHeat(_heats.SelectedIndices[0]);
            }
        }
    }
}
