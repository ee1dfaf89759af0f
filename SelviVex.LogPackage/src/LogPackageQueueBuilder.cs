/*
 * Collects sample rows in the inherited bounded queue and turns them into a LogPackage with a
 * fixed start time, increment and regulation aliases. ToPackage first lets the base class drain
 * the queue into the byte buffer. It then wraps that plain package, with the duration derived from
 * the sample count.
 */
using System;

namespace SelviVex.LogPackage
{
    public class LogPackageQueueBuilder : PackageQueueBuilder
    {
        #region Constructors

        /// <summary>
        /// Timing and alias settings copied unchanged into every LogPackage this builder produces.
        /// </summary>
        protected DateTime _utcStartTime;
        protected Double _incrementMillisecs;
        private String _regModeAlias;
        private String _extMultAlias;
        private String _intMultAlias;

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackageQueueBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="utcStartTime"></param>
        /// <param name="incrementMillisecs"></param>
        /// <param name="durationSecs"></param>
        /// <param name="definition"></param>
        /// <param name="rawData"></param>
        public LogPackageQueueBuilder(Int32 version, DateTime utcStartTime, Double incrementMillisecs, Double durationSecs, PackageDefinition definition, String regModeAlias, String extMultAlias, String intMultAlias, Byte[] rawData)
            : base(version, definition, rawData)
        {
            _utcStartTime = utcStartTime;
            _incrementMillisecs = incrementMillisecs;
            _regModeAlias = regModeAlias;
            _extMultAlias = extMultAlias;
            _intMultAlias = intMultAlias;
        }

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackageQueueBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="utcStartTime"></param>
        /// <param name="incrementMillisecs"></param>
        /// <param name="durationSecs"></param>
        /// <param name="definition"></param>
        /// <param name="capacity"></param>
        public LogPackageQueueBuilder(Int32 version, DateTime utcStartTime, Double incrementMillisecs, Double durationSecs, PackageDefinition definition, String regModeAlias, String extMultAlias, String intMultAlias, Int32 capacity)
            : base(version, definition, null, capacity)
        {
            // No initial row is queued here; the queue starts empty with the given capacity.
            _utcStartTime = utcStartTime;
            _incrementMillisecs = incrementMillisecs;
            _regModeAlias = regModeAlias;
            _extMultAlias = extMultAlias;
            _intMultAlias = intMultAlias;
        }
        #endregion

        public override IPackage ToPackage()
        {
            // This call drains the queue into the inherited buffer and builds a plain package from
            // all rows buffered so far.
            IPackage basePack = base.ToPackage();

            // Duration in seconds: an increment of 250 ms with 40 samples gives 0.25 × 40 = 10.
            Double ts = _incrementMillisecs / 1000.0 * basePack.TotalSamples;

            // By now the queue is already empty, so this call builds from the same buffer contents
            // as the one above.
            return new LogPackage(base.ToPackage(), _utcStartTime, _incrementMillisecs, ts, _regModeAlias, _extMultAlias, _intMultAlias);
        }
    }
}
