/*
 * Plain mutable record of one heat's summary values, read and written only through property pairs
 * over private fields, with no validation or derived values.
 */
using System;

namespace SelviVex.Hmi.Compounds
{
    public class HeatSheetHeader
    {

        #region Data Members

        long _heatId;
        DateTime _startTime;
        DateTime _endTime;
        Double _tapToTap;
        int _ladleNumber;
        int _matchesFound;
        bool _isAllDay;
        int _shell;
       
        #endregion

        /// <summary>
        /// Stored exactly as given; nothing here computes or bounds the count.
        /// </summary>
        public int MatchesFound
        {
            get { return _matchesFound; }
            set { _matchesFound = value; }
        }

       
        public long HeatId
        {
            get { return _heatId; }
            set { _heatId = value; }
        }

        /// <summary>
        /// The Utc prefix is the only time-zone hint; the setter stores whatever DateTime it
        /// receives without converting its Kind.
        /// </summary>
        public DateTime UtcStartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public DateTime UtcEndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public Double TapToTap
        {
            get { return _tapToTap; }
            set { _tapToTap = value; }
        }

        public int LadleNumber
        {
            get { return _ladleNumber; }
            set { _ladleNumber = value; }
        }

        public bool IsAllDay
        {
            get { return _isAllDay; }
            set { _isAllDay = value; }
        }

        public int Shell
        {
            get { return _shell; }
            set { _shell = value; }
        }
    }
}
