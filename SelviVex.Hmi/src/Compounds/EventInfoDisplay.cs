using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One row of the events list (EventsLogs): time, heat, phase, duration and description of an event, with a
    /// button that opens its log when a package is stored for it. Columns follow EventsLogs' header.
    /// </summary>
    public class EventInfoDisplay : UserControl
    {
        private readonly EventInfo _info;
        private readonly Button _btnView;

        public event viewButtonClick ViewButtonClicked;
        public event eventNameUpdated EventNameUpdated;

        public Color LightColor { get; set; }
        public Color DarkColor { get; set; }
        public string TypeName { get; }
        public int TypeId { get; }

        public EventInfoDisplay(EventInfo info, string typeName, int typeId)
        {
            _info = info;
            TypeName = typeName;
            TypeId = typeId;
            Size = new Size(824, 25);
            _btnView = new Button { Location = new Point(5, 1), Size = new Size(40, 23), Text = ">", Enabled = false };
            _btnView.Click += (s, e) => ViewButtonClicked?.Invoke(this, new EventInfoDisplayArgs(_info));
            Controls.Add(_btnView);
            AddLabel(50, 115, info.StartTime.ToLocalTime().ToString("G", CultureInfo.CurrentCulture));
            AddLabel(170, 90, info.HeatId.ToString(CultureInfo.InvariantCulture));
            AddLabel(265, 85, info.Phase.ToString());
            AddLabel(355, 90, info.Duration);
            AddLabel(450, 125, typeName);
            AddLabel(580, 240, info.Description);
        }

        private Label AddLabel(int x, int width, string text)
        {
            var l = new Label { Location = new Point(x, 5), Size = new Size(width, 15), Text = text, AutoEllipsis = true };
            Controls.Add(l);
            return l;
        }

        /// <summary>Asks the web services whether a log package is stored for the event and enables its button.</summary>
        public void ForceToCheckForLog()
        {
            if (!_info.PackageIsAvailableAssigned && WebClient.Instance.Connected)
            {
                _info.PackageIsAvailable = _info.IsWaveType ? WebClient.Instance.WavePackageExists(_info.StartTime)
                                                            : WebClient.Instance.LogPackageExists(_info.StartTime);
                _info.PackageIsAvailableAssigned = true;
            }
            _btnView.Enabled = _info.PackageIsAvailable;
            _btnView.BackColor = _info.PackageIsAvailable ? LightColor : SystemColors.Control;
        }
    }
}
