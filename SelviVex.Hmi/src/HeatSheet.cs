/*
 * Wraps a heat's message Composite and reads its heat number, start time and end time only when
 * first asked, caching each value once it is found. Equality, hashing and the text form are built
 * from the heat number and start time, so comparing two sheets makes both read those values from
 * their models. HeatSheetException carries a search type and a user-triggered flag along with the
 * message and inner exception. It writes both into serialization data so they survive a round
 * trip.
 */
using System;
using Kernel.Message;

namespace SelviVex.Hmi
{
	public class HeatSheet
	{
		#region fields

		/// <summary>
		/// -1 marks the heat number as not yet read, so a HeatID that converts to a negative number
		/// is read again on every access.
		/// </summary>
		private long _heatNumber = -1;
		/// <summary>
		/// default(DateTime) means not yet read; while the model has no timestamp, each access asks
		/// the model again.
		/// </summary>
		private DateTime _start = default(DateTime);
		private DateTime _end = default(DateTime);
		private Composite _model;

		#endregion

		#region properties

		public Composite Model { get { return _model; } private set { _model = value; } }
		public long HeatNumber
		{
			get
			{
				if(_heatNumber < 0)
				{
					// Convert.ToInt64 returns 0 for null, so a missing HeatID gives 0 and caches
					// it instead of throwing.
					_heatNumber = Convert.ToInt64(KernelMessageUtils.GetValue(_model, "HeatID"));
				}
				return _heatNumber;
			}
		}
        public DateTime StartTime
        {
            get
            {
                if (_start == default(DateTime))
                {
                    object value = KernelMessageUtils.GetValue(_model, "General.TimeStamp");
                    if (value != null)
                    {
                        // The cast throws if the stored value is not a DateTime; SpecifyKind only
                        // labels the value as UTC and does not shift its clock time.
                        _start = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc);
                    }
                }
                return _start;
            }
        }
        public DateTime EndTime
        {
            get
            {
                if (_end == default(DateTime))
                {
                    object value = KernelMessageUtils.GetValue(_model, "General.EndTimeStamp");
                    if (value != null)
                    {
                        // The end time stays default until the model holds an end timestamp.
                        _end = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc);
                    }
                }
                return _end;
            }
        }

		#endregion

		#region constructors

		private HeatSheet() { }

		public HeatSheet(Composite model)
		{
			_model = model;
		}

		#endregion

        #region System.Object Members

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            HeatSheet hsheet = obj as HeatSheet;
            if (hsheet == null) { return false; }

            // DateTime equality compares ticks and ignores Kind, so the same heat number with the
            // same start clock time counts as equal.
            return hsheet.HeatNumber == HeatNumber && hsheet.StartTime == StartTime;
        }

        public override int GetHashCode()
        {
            // The hash uses heat number plus start time, consistent with Equals.
            return HeatNumber.GetHashCode() ^ StartTime.GetHashCode();
        }

        public override string ToString()
        {
            // For heat 1234 this gives "1234 at " followed by the start time in the current
            // culture's format.
            return string.Format("{0} at {1}", HeatNumber, StartTime);
        }

        #endregion
    }

    #region exceptions
    [global::System.Serializable]
    public class HeatSheetException : Exception
    {
        #region Fields
        private HeatSheetSearchType _searchType;
        #endregion
        #region Properties
        public HeatSheetSearchType SearchType { get { return _searchType; } set { _searchType = value; } }
        #endregion
        #region Fields
        private bool _userTriggered;
        #endregion
        #region Properties
        public bool UserTriggered { get { return _userTriggered; } set { _userTriggered = value; } }
        #endregion
        /// <summary>
        /// The two short constructors leave SearchType at its default and UserTriggered false.
        /// </summary>
        public HeatSheetException() { }
        public HeatSheetException(string message) : base(message) { }

        public HeatSheetException(string message, Exception innerException, HeatSheetSearchType searchType, bool userTriggered)
            : base(message, innerException) 
        {
            _searchType = searchType;
            _userTriggered = userTriggered;
        }

        #region implements ISerializable
        protected HeatSheetException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext ctx)
            : base(info, ctx)
        {
            // The keys must match those written in GetObjectData, or SerializationInfo throws when
            // a key is missing.
            SearchType = (HeatSheetSearchType)info.GetInt32("SearchType");
            UserTriggered = info.GetBoolean("UserTriggered");
        }

        public override void GetObjectData(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SearchType", SearchType);
            info.AddValue("UserTriggered", UserTriggered);
        }
        #endregion
    }
    #endregion
}
