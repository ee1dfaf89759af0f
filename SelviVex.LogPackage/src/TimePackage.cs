using System;
using System.Collections.Generic;
using System.IO;
using Kernel.Message;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Base class used to add timestamp to an IPackage
    /// </summary>
    public class TimePackage : BaseTimePackage
    {
        /// <summary>
        /// Serialized time data
        /// </summary>
        protected List<DateTime> _timestamps = null;

        /// <summary>
        /// Creates an instance of <seealso cref="TimePackage"/> class
        /// </summary>
        /// <param name="definition"></param>
        public TimePackage(Int32 version, PackageDefinition definition)
            : base(version, definition, new Byte[0])
        {
            _timestamps = new List<DateTime>();
        }

        /// <summary>
        /// Creates an instance of <seealso cref="TimePackage"/> class using a model information.
        /// </summary>
        /// <param name="model"></param>
        public TimePackage(Composite model)
            : base(model)
        {
            _timestamps = new List<DateTime>();

            if (!model.Properties.ContainsKey("StartTime"))
            {
                throw new ArgumentException("StartTime property did not found in model.");
            }

            if (!model.ContainsKey("Timespan"))
            {
                throw new ArgumentException("Timespan Binary submodel did not found in model.");
            }

            DateTime startTime = (DateTime)model.Properties["StartTime"];
            Binary timespan = model["Timespan"] as Binary;
            // Each sample has one Double of milliseconds elapsed since StartTime; the stream must
            // hold TotalSamples of them.
            BinaryReader timespanReader = new BinaryReader(new MemoryStream(timespan.Memory));

            for (Int64 idx = 0; idx < TotalSamples; idx++)
            {
                Double elapsed = timespanReader.ReadDouble();
                DateTime timestamp = startTime.AddMilliseconds(elapsed);

                _timestamps.Add(timestamp);
            }
        }

        #region IPackage Members

        public override object Clone()
        {
            return (TimePackage)GetPackage(0, TotalSamples - 1);
        }

        public override DateTime[] Timestamps
        {
            get { return _timestamps.ToArray(); }
        }

        /// <summary>
        /// Gets a instance of <seealso cref="IPackage"/>
        /// </summary>
        /// <param name="from">First index.</param>
        /// <param name="to">Last index</param>
        /// <returns></returns>
        public override IPackage GetPackage(Int64 from, Int64 to)
        {

            TimePackage clipPack = new TimePackage(Version, Definition);

            DateTime[] stamps = GetTimestamps(from, to);

            Int64 totalSamples = 0;
            Byte[] rawData = CropRawData(from, to, out totalSamples);

            clipPack.AddSamples(rawData, stamps);

            return clipPack;
        }

        /// <summary>
        /// Gets an package which contains more samples between this dates.
        /// </summary>
        /// <param name="from">Lower date in time</param>
        /// <param name="to">Upper date in time</param>
        /// <returns></returns>
        public override ITimePackage GetPackage(DateTime from, DateTime to)
        {
            return GetPackage(from, to, TimePeekOption.Exact, TimePeekOption.Exact);
        }

        public override ITimePackage GetPackage(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo)
        {
            // Both bounds are resolved to sample indexes and then cropped by index, so timestamps
            // and raw data stay paired.
            Int32 fromIdx = GetDateTimeIdx(Timestamps, from, optFrom);
            Int32 toIdx = GetDateTimeIdx(Timestamps, to, optTo);

            return (TimePackage)GetPackage(fromIdx, toIdx);
        }

        /// <summary>
        /// Adds bundles of samples to the package.
        /// </summary>
        /// <param name="rawdata">Array of bytes to attach.</param>
        /// <param name="timestamps"></param>
        public override void AddSamples(Byte[] rawdata, params DateTime[] timestamps)
        {
            Int32 samples = timestamps.Length;

            // Each timestamp must match exactly one sample of FieldsCount 16-bit words.
            if (samples != rawdata.Length / (Definition.FieldsCount * 2))
            {
                throw new ArgumentException("rawdata lenght do not match with number of timestamps.");
            }

            // Bytes and timestamps are appended under the same lock so their counts stay equal.
            lock (_syncObj)
            {
                _rawData.Position = _rawData.Length;
                _rawData.Write(rawdata, 0, rawdata.Length);

                _timestamps.AddRange(timestamps);
            }
        }

        /// <summary>
        /// Adds some samples from another package
        /// </summary>
        /// <param name="pack"></param>
        public override void Add(ITimePackage pack)
        {
            base.Add((IPackage)pack);
            // The samples are appended before the timestamps. The two lists only stay in step if
            // the base add takes every sample of pack.
            _timestamps.AddRange(pack.Timestamps);
        }
        #endregion
    }
}
