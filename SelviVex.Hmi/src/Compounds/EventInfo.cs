using System;
using System.Drawing;
using SelviVex.Model;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Object used to store/describe information on events for the event table
    /// </summary>
    [Serializable]
    public class EventInfo : IComparable<EventInfo>
    {
        //flag used to determine if the file exists or if we should request it
        //to avoid over-requests/checks
        private bool _packageIsAvailable;
        private bool _packageIsAvailableSet;
        private long _heatId;
        private RegulatorPhase _phase;
        private HeatEventType _type;
        private int _typeId;
        private string _typeName;
        private DateTime _startTime;
        private DateTime _endTime;
        private string _description = string.Empty;

        private static EventInfoSort _sortType;
        /// <summary>
        /// Events that are never given colours show red on the light palette and black on the dark
        /// one.
        /// </summary>
        private Color _lightColor = Color.Red;
        private Color _darkColor = Color.Black;
        private bool _isWaveType;
        private bool _isPermanent;

        public Color LightColor
        {
            get => _lightColor;
            set => _lightColor = value;
        }

        public Color DarkColor
        {
            get => _darkColor;
            set => _darkColor = value;
        }

        public bool IsWaveType
        {
            get => _isWaveType;
            set => _isWaveType = value;
        }

        public bool IsPermanentLog
        {
            get => _isPermanent;
            set => _isPermanent = value;
        }

        public long HeatId
        {
            get => _heatId;
            set => _heatId = value;
        }

        /// <summary>
        /// Heat Event Type ID for DigitArc
        /// </summary>
        public int TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        /// <summary>
        /// Heat event type from database
        /// </summary>
        public string TypeName
        {
            get => _typeName;
            set => _typeName = value;
        }

        public RegulatorPhase Phase
        {
            get => _phase;
            set => _phase = value;
        }

        public HeatEventType Type
        {
            get => _type;
            set => _type = value;
        }

        public DateTime StartTime
        {
            get => _startTime;
            set => _startTime = value;
        }

        public DateTime EndTime
        {
            get => _endTime;
            set => _endTime = value;
        }

        public string Description
        {
            get => _description;
            set => _description = value;
        }


        public static EventInfoSort SortOrder
        {
            get => _sortType;
            set => _sortType = value;
        }

        /// <summary>
        /// Flag used to toggle display of "play wave" button in list
        /// Reset by HMI on connect and refreshed on access of log folder
        /// If Package file exists or is being used to display an ongoing event, this event is true
        /// </summary>
        public bool PackageIsAvailable
        {
            get => _packageIsAvailable;
            set => _packageIsAvailable = value;
        }

        public bool PackageIsAvailableAssigned
        {
            get => _packageIsAvailableSet;
            set => _packageIsAvailableSet = value;
        }


        public string Duration
        {
            get
            {
                // An end before the start, such as an ongoing event whose end is still the default
                // value, shows a blank duration.
                if (EndTime < StartTime)
                    return string.Empty;
                var dt = EndTime.Subtract(StartTime);
                // Each unit is used once its total reaches 1, for example 90 minutes shows as "1.5
                // hrs." and 59.96 seconds rounds to "60 secs.".
                if (dt.TotalHours >= 1)
                    return Math.Round(dt.TotalHours, 1) + @" hrs.";
                if (dt.TotalMinutes >= 1)
                    return Math.Round(dt.TotalMinutes, 1) + @" mins.";
                if (dt.TotalSeconds >= 1)
                    return Math.Round(dt.TotalSeconds, 1) + @" secs.";
                return Math.Round(dt.TotalMilliseconds, 1) + @" ms.";
            }
        }

        public EventInfo()
        {
        }

        /// <summary>
        /// TypeId and TypeName stay at their defaults with this overload, so the Name sort compares
        /// null names.
        /// </summary>
        public EventInfo(long heatId, RegulatorPhase phase, HeatEventType type, DateTime startTime, DateTime endTime, string description)
        {
            _heatId = heatId;
            _phase = phase;
            _type = type;
            _startTime = startTime;
            _endTime = endTime;
            _description = description;
        }

        public EventInfo(long heatId, RegulatorPhase phase, HeatEventType type, DateTime startTime, DateTime endTime, string description, int typeId, string typeName)
        {
            _heatId = heatId;
            _phase = phase;
            _type = type;
            _startTime = startTime;
            _endTime = endTime;
            _description = description;
            _typeId = typeId;
            _typeName = typeName;
        }

        public string CreateKey()
        {
            // Forwards to the static overload so the key rule lives in one place.
            return CreateKey(this);
        }


        /// <summary>
        /// Creates a unique key - start time + wave flag + phase
        /// </summary>
        public static string CreateKey(EventInfo info)
        {
            // Key holds only start ticks, wave flag and phase, so two events starting at the same
            // tick in the same phase with the same wave flag share a key even if their type or
            // description differs.
            return $"{info.StartTime.Ticks}|{(info.IsWaveType ? 1 : 0)}|{info._phase}";
        }

        public int CompareTo(EventInfo other)
        {
            // The sort order is static, so changing SortOrder re-sorts every list of events.
            switch (_sortType)
            {
                case EventInfoSort.Name:
                    // Arguments are swapped, so names sort in descending order, and a null
                    // TypeName sorts after all others.
                    return string.Compare(other.TypeName, TypeName);
                case EventInfoSort.Date:
                    return other.EndTime.CompareTo(EndTime); //reverse order
                case EventInfoSort.StartDate:
                    return other.StartTime.CompareTo(StartTime); //reverse order
                // This is the only date sort that runs oldest first.
                case EventInfoSort.InvStartDate:
                    return StartTime.CompareTo(other.StartTime);
                case EventInfoSort.Description:
                    return string.Compare(other.Description, Description); //reverse order
                case EventInfoSort.Duration:
                    // Duration is compared as a time span, so longer events sort first.
                    return other.EndTime.Subtract(other.StartTime).CompareTo(EndTime.Subtract(StartTime)); //reverse order
                case EventInfoSort.Phase:
                    return other.Phase.CompareTo(Phase);
                default:
                    // Any unlisted sort value falls back to the descending name order.
                    return string.Compare(other.TypeName, TypeName);

            }

        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Equality compares the stored event fields and does not depend on the sort order.
            var other = obj as EventInfo;
            return other != null && _heatId == other._heatId && Equals(_phase, other._phase) &&
                   Equals(_type, other._type) && _typeId == other._typeId &&
                   _typeName == other._typeName && _startTime == other._startTime &&
                   _endTime == other._endTime && _description == other._description &&
                   _isWaveType == other._isWaveType;
        }

        public override int GetHashCode()
        {
            // The hash comes from fields that Equals compares.
            return _heatId.GetHashCode() ^ _startTime.GetHashCode();
        }
    }

    public class EventInfoDisplayArgs : EventArgs
    {
        private EventInfo _info;

        public EventInfo Info
        {
            get => _info;
            set => _info = value;
        }

        public EventInfoDisplayArgs()
        {
        }

        public EventInfoDisplayArgs(EventInfo info)
        {
            _info = info;
        }
    }
}
