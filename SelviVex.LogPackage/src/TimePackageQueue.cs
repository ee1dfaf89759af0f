/*
 * A timestamped package that keeps at most Capacity samples and drops the oldest when a new batch
 * would overflow. AddSamples runs under _syncObj. When the batch fits, it appends normally;
 * otherwise it rebuilds the raw byte stream and the timestamp list from the newest old samples
 * plus the new batch. Clear empties both under the same lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Kernel.Message;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Uses a queue to persist data into package.
    /// </summary>
    public class TimePackageQueue : TimePackage
    {
        #region Constructors

        private Int32 _capacity;

        /// <summary>
        /// Creates a new instance of <seealso cref="TimePackageQueue"/> class.
        /// </summary>
        /// <param name="definition"></param>
        /// <param name="capacity">Maximum number of samples persisted.</param>
        public TimePackageQueue(Int32 version, PackageDefinition definition, Int32 capacity)
            : base(version, definition)
        {
            _capacity = capacity;
        }
        #endregion

        #region Properties

        public Int32 Capacity
        {
            get { return _capacity; }
        }
        #endregion

        public override void AddSamples(Byte[] rawdata, params DateTime[] timestamps)
        {
            lock (_syncObj)
            {
                Int32 newSamplesCount;
                Int32 oldSamplesCount;
                Int32 skipOldSamples;
                // Each sample takes two bytes per field.
                Int32 sampleLength = Definition.FieldsCount * 2;

                // When a batch is at least as large as the capacity, only its last Capacity
                // samples are kept.
                if (timestamps.Length >= Capacity)
                {
                    // For example, with capacity 5 and a batch of 8, only samples 3 to 7 of the
                    // batch are kept and all old samples are dropped.
                    newSamplesCount = Capacity;
                    oldSamplesCount = 0;
                    skipOldSamples = 0;
                }
                else if (timestamps.Length + TotalSamples > Capacity)
                {
                    // For example, with capacity 10, 8 stored samples and a batch of 4, the newest
                    // 6 old samples are kept and the first 2 are skipped.
                    newSamplesCount = timestamps.Length;
                    oldSamplesCount = Capacity - timestamps.Length;
                    skipOldSamples = (Int32)TotalSamples - oldSamplesCount;
                }
                else
                {
                    // The batch fits, so the base class checks it and appends it in place.
                    base.AddSamples(rawdata, timestamps);
                    return; //No need to serialize.
                }

                Int32 totalSamples = oldSamplesCount + newSamplesCount;

                Byte[] newRawData = new Byte[totalSamples * sampleLength];

                DateTime[] newTimestamps = new DateTime[totalSamples];

                if (oldSamplesCount > 0)
                {
                    // GetBuffer returns the stream's underlying array, so the kept old samples are
                    // copied straight from byte offset skip × sampleLength.
                    Array.Copy(_rawData.GetBuffer(), skipOldSamples * sampleLength, newRawData, 0, oldSamplesCount * sampleLength);
                    Array.Copy(Timestamps, skipOldSamples, newTimestamps, 0, oldSamplesCount);
                }

                // The new samples come from the end of the batch and are placed right after the
                // kept old samples.
                Array.Copy(rawdata, (timestamps.Length - newSamplesCount) * sampleLength, newRawData, oldSamplesCount * sampleLength, newSamplesCount * sampleLength);
                Array.Copy(timestamps, timestamps.Length - newSamplesCount, newTimestamps, oldSamplesCount, newSamplesCount);

                // The stream and the timestamp list are replaced as a whole, so bytes and
                // timestamps stay aligned by index.
                _rawData.Dispose();
                _rawData = null;

                _rawData = new MemoryStream();
                _rawData.Write(newRawData, 0, newRawData.Length);

                _timestamps = new List<DateTime>(newTimestamps);
            }
        }

        /// <summary>
        /// Clears the package samples.
        /// </summary>
        public void Clear()
        {
            // Takes the same lock as AddSamples, so a clear cannot interleave with a rebuild.
            lock (_syncObj)
            {
                _rawData.Dispose();
                _rawData = null;

                _rawData = new MemoryStream();

                _timestamps = new List<DateTime>();
            }
        }
    }
}
