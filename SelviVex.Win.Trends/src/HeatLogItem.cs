/*
 * Immutable record of one binary log entry: the constructor stores every value once and the
 * read-only properties only return them, with no checks or conversion.
 */
using System;

namespace SelviVex.Win.Trends
{
    /// <summary>
    /// Класс, описывающий одну запись бинарного лога
    /// </summary>
    public class HeatLogItem
    {
        private DateTime _startTime;
        /// <summary>
        /// Seconds, while the increment below is in milliseconds; the two are never converted into
        /// each other.
        /// </summary>
        private double _durationSecs;
        private double _incrementMilis;
        private byte[] _logData;
        private string _definition;

        /// <summary>
        /// Возвращает время начала записи(UTC)
        /// </summary>
        public DateTime StartTime
        {
            get { return _startTime; }
        }
        /// <summary>
        /// Возвращает длительность записи в секундах
        /// </summary>
        public double Duration
        {
            get { return _durationSecs; }
        }
        /// <summary>
        /// Возвращает интервал записи
        /// </summary>
        public double Increment
        {
            get { return _incrementMilis; }
        }
        /// <summary>
        /// Возвращает бинарный образ записи
        /// </summary>
        public byte[] LogData
        {
            // Returns the stored array itself, so changes made through it are seen by every holder
            // of this item.
            get { return _logData; }
        }
        /// <summary>
        /// Возвращает XML спецификацию сырья
        /// </summary>
        public string Definition
        {
            get { return _definition; }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public HeatLogItem(DateTime startTime, double durationSecs, double incrementMilis, string xmlDefinition, byte[] logData)
        {
            _startTime = startTime;
            _durationSecs = durationSecs;
            _incrementMilis = incrementMilis;
            // Keeps the caller's array reference as given; null and empty arrays are accepted
            // unchanged.
            _logData = logData;
            _definition = xmlDefinition;
        }
    }
}
