/*
 * Describes one log recording by its start time, duration in seconds and repository type, and
 * derives its end time and whether it is a wave log from those values.
 */
using System;
using SelviVex.Data.DataAccess;

namespace SelviVex.Data.Entities
{
    public class LogInfo
    {
        #region 属性
                   
        public DateTime StartTime { get; set; }
        public double Duration { get; set; }
        public LogRepositoryType LogType { get; set; }

        /// <summary>
        /// Computed on every read, so changing StartTime or Duration moves it; a Duration of 90.5
        /// gives a time 90.5 seconds after StartTime.
        /// </summary>
        public DateTime EndTime
        {
            get { return StartTime.AddSeconds(Duration); }
        }

        public bool IsWaveLog { get { return LogType == LogRepositoryType.Wave; } }

        #endregion

        #region 方法

        public LogInfo(DateTime startTime, double duration, LogRepositoryType type)
        {
            StartTime = startTime;
            Duration = duration;
            LogType = type;
        }

        /// <summary>
        /// Shows only the long time of the start, without the date, followed by the raw duration in
        /// brackets.
        /// </summary>
        public override string ToString()
        {
            return StartTime.ToLongTimeString() + " [" + Duration + "]";
        }

        #endregion
    }
}
