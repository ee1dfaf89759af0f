/*
 * Wraps evenly spaced sample data with a UTC start time, a millisecond increment and a duration,
 * so each sample's timestamp is computed rather than stored. A package is built either from
 * explicit values or from a Composite model that carries StartTime, Increment and an optional
 * Duration. Both paths require the three regulation aliases to exist in the data and cache their
 * per-sample values. GetDivisor uses those cached values to turn the definition's negative
 * placeholder divisors into real per-sample divisors. Cropping, cloning and appending keep the
 * same increment and aliases and derive the duration from the sample count.
 */
using System;
using System.Globalization;
using Kernel.Message;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Base Package to persist into LogFile
    /// </summary>
    public class LogPackage : BaseTimePackage, IFixedTimePackage
    {
        #region Constructors

        /// <summary>
        /// Default names for the three variables a LogPackage must contain; the constructors take
        /// the aliases as parameters rather than reading these constants.
        /// </summary>
        public const String DefaultRegModeAlias = "RegStatus.RegulationMode";

        public const String DefaultExtMultAlias = "RegStatus.ExtMultiplier";

        public const String DefaultIntMultAlias = "RegStatus.IntMultiplier";

        /// <summary>
        /// Samples are spaced _incrementMillisecs apart starting at _utcStartTime, and
        /// _durationSecs is usually increment / 1000 × sample count.
        /// </summary>
        protected DateTime _utcStartTime;
        protected Double _durationSecs;
        protected Double _incrementMillisecs;
        private String _regModeAlias;
        private String _extMultAlias;
        private String _intMultAlias;
        /// <summary>
        /// Per-sample values of the three alias variables, indexed by sample number in GetDivisor;
        /// Add reloads them so they also cover appended samples.
        /// </summary>
        private Double[] _regModeData;
        private Double[] _extMultData;
        private Double[] _intMultData;

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackage"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="utcStartTime"></param>
        /// <param name="incrementMillisecs"></param>
        /// <param name="durationSecs"></param>
        /// <param name="definition"></param>
        /// <param name="rawData"></param>
        /// <param name="regModeAlias"></param>
        /// <param name="extMultAlias"></param>
        /// <param name="intMultAlias"></param>
        public LogPackage(Int32 version, DateTime utcStartTime, Double incrementMillisecs, Double durationSecs, PackageDefinition definition, Byte[] rawData, String regModeAlias, String extMultAlias, String intMultAlias)
            : base(version, definition, rawData)
        {
            _utcStartTime = utcStartTime;
            _incrementMillisecs = incrementMillisecs;
            _durationSecs = durationSecs;
            _regModeAlias = regModeAlias;
            _extMultAlias = extMultAlias;
            _intMultAlias = intMultAlias;

            // Each alias must name a variable in the data, or construction fails with an
            // ApplicationException that names the missing alias; the checks run before GetValues
            // reads the values.
            if (!Contains(_regModeAlias))
            {
                throw new ApplicationException(_regModeAlias + " is required.");
            }

            if (!Contains(_extMultAlias))
            {
                throw new ApplicationException(_extMultAlias + " is required.");
            }

            if (!Contains(_intMultAlias))
            {
                throw new ApplicationException(_intMultAlias + " is required.");
            }

            // The values are cached here once, so GetDivisor indexes these arrays instead of
            // reading the data on every call.
            _regModeData = GetValues(_regModeAlias);
            _extMultData = GetValues(_extMultAlias);
            _intMultData = GetValues(_intMultAlias);
        }

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackage"/> class.
        /// </summary>
        /// <param name="pack"></param>
        public LogPackage(LogPackage pack)
            : this(pack.Version, pack.StartTime, pack.Increment, pack.Duration, pack.Definition, pack.RawData, pack.RegModeAlias, pack.ExtMultAlias, pack.IntMultAlias)
        { }

        /// <summary>
        /// Combines any IPackage's version, definition and raw bytes with the given timing and
        /// aliases; the builders' ToPackage methods create packages through this constructor.
        /// </summary>
        public LogPackage(IPackage pack, DateTime utcStartTime, Double incrementMillisecs, Double durationSecs, String regModeAlias, String extMultAlias, String intMultAlias)
            : this(pack.Version, utcStartTime, incrementMillisecs, durationSecs, pack.Definition, pack.RawData, regModeAlias, extMultAlias, intMultAlias)
        { }

        /// <summary>
        /// Creates a new instance of <seealso cref="LogPackage"/> class.
        /// </summary>
        /// <param name="model"></param>
        public LogPackage(Composite model, String regModeAlias, String extMultAlias, String intMultAlias)
            : base(model)
        {
            // StartTime and Increment are required in the model, while Duration is optional and
            // handled below.
            if (!model.PathExist("StartTime"))
            {
                throw new ApplicationException("StartTime in model parameter is required.");
            }

            if (!model.PathExist("Increment"))
            {
                throw new ApplicationException("Increment in model parameter is required.");
            }

            // SpecifyKind only marks the value as UTC and does not convert it from local time.
            // Increment is parsed with the invariant culture, so "0.5" reads the same on every
            // machine.
            _utcStartTime = DateTime.SpecifyKind(Convert.ToDateTime(model.GetValue("StartTime")), DateTimeKind.Utc);
            _incrementMillisecs = Convert.ToDouble(model.GetValue("Increment"), CultureInfo.InvariantCulture);
            _regModeAlias = regModeAlias;
            _extMultAlias = extMultAlias;
            _intMultAlias = intMultAlias;

            if (!Contains(regModeAlias))
            {
                throw new ApplicationException(regModeAlias + " is required.");
            }

            if (!Contains(extMultAlias))
            {
                throw new ApplicationException(extMultAlias + " is required.");
            }

            if (!Contains(intMultAlias))
            {
                throw new ApplicationException(intMultAlias + " is required.");
            }

            _regModeData = GetValues(regModeAlias);
            _extMultData = GetValues(extMultAlias);
            _intMultData = GetValues(intMultAlias);

            // When the model has no Duration, it is derived from the sample count: an increment of
            // 200 ms with 30 samples gives 200 / 1000 × 30 = 6 seconds.
            if ((model.PathExist("Duration")))
            {
                _durationSecs = Convert.ToDouble(model.GetValue("Duration"), CultureInfo.InvariantCulture);
            }
            else
            {
                _durationSecs = _incrementMillisecs / 1000.0 * TotalSamples;
            }
        }
        #endregion

        #region Variable Names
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

        #region Properties

        public Double Duration
        {
            get { return _durationSecs; }
        }

        public DateTime StartTime
        {
            get { return _utcStartTime; }
        }

        public Double Increment
        {
            get { return _incrementMillisecs; }
        }

        /// <summary>
        /// Timestamps are rebuilt on every read from the start time and increment; nothing per
        /// sample is stored.
        /// </summary>
        public override DateTime[] Timestamps
        {
            get
            {
                // A package with no samples returns null, not an empty array.
                if (TotalSamples == 0)
                {
                    return null;
                }

                DateTime[] timestamps = new DateTime[TotalSamples];

                for (Int64 iSample = 0; iSample < TotalSamples; iSample++)
                {
                    // Sample i falls at start + increment × i; with a 100 ms increment, sample 3
                    // is 300 ms after the start.
                    timestamps[iSample] = _utcStartTime.AddMilliseconds(_incrementMillisecs * iSample);
                }

                return timestamps;
            }
        }
        #endregion

        /// <summary>
        /// Positive divisors from the definition pass through unchanged. Names the definition does
        /// not know get 1. Negative placeholder values are resolved per sample from the cached
        /// regulation data.
        /// </summary>
        protected override Double GetDivisor(String name, Int64 sample)
        {
            Double div = _definition.GetDivisor(name);

            if (div <= 0)
            {
                // Placeholder resolution needs all three cached arrays, so an empty array throws
                // even if only one of them would be used.
                if ((_regModeData == null) || (_regModeData.Length <= 0))
                {
                    throw new InvalidOperationException("Regulation Mode is not defined, can't get divisor for " + name);
                }

                if ((_intMultData == null) || (_intMultData.Length <= 0))
                {
                    throw new InvalidOperationException("Internal Multiplier is not defined, can't get divisor for " + name);
                }

                if ((_extMultData == null) || (_extMultData.Length <= 0))
                {
                    throw new InvalidOperationException("External Multiplier is not defined, can't get divisor for " + name);
                }

                // For "I|E", the regulation mode picks the source: a value below 100 selects the
                // internal multiplier, and any other value selects the external one.
                if (div == PackageDefinition.IEDivisor)
                {
                    div = (_regModeData[sample] < 100) ? PackageDefinition.IDivisor : PackageDefinition.EDivisor;
                }

                // For example, with div "I|E" and _regModeData[5] = 50, the divisor becomes
                // IDivisor and then _intMultData[5].
                if (div == PackageDefinition.IDivisor)
                {
                    div = _intMultData[sample];
                }
                else if (div == PackageDefinition.EDivisor)
                {
                    div = _extMultData[sample];
                }
                else
                {
                    // Any other non-positive value falls back to a divisor of 1.
                    div = 1;
                }
            }

            return div;
        }

        /// <summary>
        /// Crops samples by index and keeps the increment and aliases; the new duration comes from
        /// the number of samples kept.
        /// </summary>
        public override IPackage GetPackage(Int64 from, Int64 to)
        {
            Int64 totalSamples;
            Byte[] rawData = CropRawData(from, to, out totalSamples);

            // For example, 50 kept samples at 100 ms give 0.1 × 50 = 5 seconds.
            Double timeSpanSecs = Increment / 1000.0 * totalSamples;

            // The new start time is the timestamp of the first kept sample: with from = 10 and 100
            // ms spacing, that is 1 second after this package's start.
            DateTime timestamp = Timestamps[from];

            return new LogPackage(Version, timestamp, Increment, timeSpanSecs, Definition, rawData, RegModeAlias, ExtMultAlias, IntMultAlias);
        }

        public override object Clone()
        {
            return new LogPackage(this);
        }

        /// <summary>
        /// The crop by time range is done in the base class's CropRawData, and the timing is
        /// rebuilt the same way as in the index overload.
        /// </summary>
        public override ITimePackage GetPackage(DateTime from, DateTime to)
        {
            Int64 totalSamples;
            Byte[] rawData = CropRawData(from, to, out totalSamples);

            Double timeSpanSecs = Increment / 1000.0 * totalSamples;

            return new LogPackage(Version, StartTime, Increment, timeSpanSecs, Definition, rawData, RegModeAlias, ExtMultAlias, IntMultAlias);
        }

        public override ITimePackage GetPackage(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo)
        {
            Int64 totalSamples;
            Byte[] rawData = CropRawData(from, to, optFrom, optTo, out totalSamples);

            Double timeSpanSecs = Increment / 1000.0 * totalSamples;

            return new LogPackage(Version, StartTime, Increment, timeSpanSecs, Definition, rawData, RegModeAlias, ExtMultAlias, IntMultAlias);
        }

        /// <summary>
        /// Adds StartTime, Increment and Duration to the base model under the same keys the
        /// Composite constructor reads, so a model round-trips back into a LogPackage.
        /// </summary>
        public override Composite ToModel()
        {
            Composite model = base.ToModel();

            model.Properties.Add("StartTime", StartTime);
            model.Properties.Add("Increment", Increment);
            model.Properties.Add("Duration", Duration);

            return model;
        }

        public override void AddSamples(byte[] rawdata, params DateTime[] timestamps)
        {
            // Timestamps here are derived from the increment, so explicit per-sample timestamps
            // cannot be taken; samples are appended through Add instead.
            throw new InvalidOperationException("AddSamples not supported.");
        }

        /// <summary>
        /// Adds some samples from model received and this package overtake the duration time of <seealso cref="Duration"/>
        /// </summary>
        /// <param name="model"></param>
        public override void Add(Composite model)
        {
            // After the base append, the duration is recomputed from the new sample count and the
            // alias arrays are reloaded, so GetDivisor can index the new samples.
            base.Add(model);
            _durationSecs = _incrementMillisecs / 1000.0 * TotalSamples;
            _regModeData = GetValues(_regModeAlias);
            _extMultData = GetValues(_extMultAlias);
            _intMultData = GetValues(_intMultAlias);
        }

        /// <summary>
        /// Adds some samples from another package
        /// </summary>
        /// <param name="pack"></param>
        public override void Add(ITimePackage pack)
        {
            // Routes through the model overload, so the duration and alias data are refreshed the
            // same way.
            Add(pack.ToModel());
        }
    }
}
