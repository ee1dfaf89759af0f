using System;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Builder that produces a LogPackage with a fixed time grid. The three aliases must exist in
    /// the definition, or ToPackage throws.
    /// </summary>
    public class LogPackageBuilder : PackageBuilder
    {
        #region Constructors

        protected DateTime _utcStartTime;
        protected Double _incrementMillisecs;
        private String _regModeAlias;
        private String _extMultAlias;
        private String _intMultAlias;

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackageBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="utcStartTime"></param>
        /// <param name="incrementMillisecs"></param>
        /// <param name="definition"></param>
        /// <param name="rawData"></param>
        public LogPackageBuilder(Int32 version, DateTime utcStartTime, Double incrementMillisecs, PackageDefinition definition, String regModeAlias, String extMultAlias, String intMultAlias, Byte[] rawData)
            : base(version, definition, rawData)
        {
            _utcStartTime = utcStartTime;
            _incrementMillisecs = incrementMillisecs;
            _regModeAlias = regModeAlias;
            _extMultAlias = extMultAlias;
            _intMultAlias = intMultAlias;
        }

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackageBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="utcStartTime"></param>
        /// <param name="incrementMillisecs"></param>
        /// <param name="definition"></param>
        public LogPackageBuilder(Int32 version, DateTime utcStartTime, Double incrementMillisecs, PackageDefinition definition, String regModeAlias, String extMultAlias, String intMultAlias)
            : this(version, utcStartTime, incrementMillisecs, definition, regModeAlias, extMultAlias, intMultAlias, null)
        { }

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackageBuilder"/> class.
        /// </summary>
        /// <param name="pack"></param>
        public LogPackageBuilder(LogPackage pack)
            : this(pack.Version, pack.StartTime, pack.Increment, new PackageDefinition(pack.Definition), pack.RegModeAlias, pack.ExtMultAlias, pack.IntMultAlias, pack.RawData)
        { }
        #endregion

        #region Properties

        public DateTime StartTime
        {
            get { return _utcStartTime; }
        }

        public Double Increment
        {
            get { return _incrementMillisecs; }
        }

        public string RegModeAlias
        {
            get { return _regModeAlias; }
        }

        public string ExtMultAlias
        {
            get { return _extMultAlias; }
        }

        public string IntMultAlias
        {
            get { return _intMultAlias; }
        }
        #endregion

        public override IPackage ToPackage()
        {
            // A copy of _definition is passed, so disposing this builder leaves the
            // definition used by the package intact.
            IPackage basePack = new Package(_version, new PackageDefinition(_definition), _buffer.ToArray());

            // Duration comes from the count of buffered samples, for example 10 ms * 500 = 5
            // seconds.
            Double ts = _incrementMillisecs / 1000.0 * basePack.TotalSamples;

            return new LogPackage(basePack, _utcStartTime, _incrementMillisecs, ts, _regModeAlias, _extMultAlias, _intMultAlias);
        }
    }
}
