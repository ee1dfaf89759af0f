/*
 * Holds the time span and kind flags of one log package, and orders packages by start time with
 * the newest first.
 */
using System;
using System.Web;

namespace SelviVex.Hmi.Compounds
{
    public class LogPackage : IComparable<LogPackage>
    {
        private DateTime _startTime;

        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private DateTime _endTime;

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private Int32 _duration;

        public Int32 Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        private bool _isWaveLog;

        public bool IsWaveLog
        {
            get { return _isWaveLog; }
            set { _isWaveLog = value; }
        }

        private bool _isPermanentLog;

        public bool IsPermanentLog
        {
            get { return _isPermanentLog; }
            set { _isPermanentLog = value; }
        }

        public LogPackage()
        { }

        /// <summary>
        /// The operands are reversed, so sorting is descending. A package starting at 10:00
        /// compared with one starting at 11:00 gives a positive result and is placed after it.
        /// </summary>
        public int CompareTo(LogPackage other)
        {
            return other.StartTime.CompareTo(this.StartTime);
        }
    }
}
