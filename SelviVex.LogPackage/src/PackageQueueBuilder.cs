/*
 * Buffers incoming sample rows in a bounded FIFO queue, dropping the oldest row when the queue is
 * full. Rows reach the inherited byte buffer only when ToPackage is called. ToPackage drains the
 * queue into the buffer, so rows already built stay in later packages.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.LogPackage
{
    public class PackageQueueBuilder : PackageBuilder
    {
        #region Constructors

        protected Int32 _capacity;
        /// <summary>
        /// Holds one byte array per sample row until ToPackage moves the rows into _buffer.
        /// </summary>
        protected readonly Queue<Byte[]> _queue;

        /// <summary>
        /// Creates a new instance of <seealso cref="PackageQueueBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="definition"></param>
        /// <param name="rawData"></param>
        public PackageQueueBuilder(Int32 version, PackageDefinition definition, Byte[] rawData)
            : base(version, definition)
        {
            // Capacity is the number of two-byte values in the initial row: a 20-byte row gives a
            // capacity of 10. This overload needs rawData to be non-null.
            _capacity = rawData.Length / 2;
            _queue = new Queue<Byte[]>(_capacity);
            _queue.Enqueue(rawData);
        }

        /// <summary>
        /// Creates a new instance of <seealso cref="PackageQueueBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="definition"></param>
        /// <param name="rawData"></param>
        /// <param name="capacity"></param>
        public PackageQueueBuilder(Int32 version, PackageDefinition definition, Byte[] rawData, Int32 capacity)
            : base(version, definition)
        {
            _capacity = capacity;
            _queue = new Queue<Byte[]>(_capacity);

            if (rawData != null)
            {
                _queue.Enqueue(rawData);
            }
        }
        #endregion

        #region Properties

        public Int32 Capacity
        {
            get { return _capacity; }
        }

        public Int32 Count
        {
            get { return _queue.Count; }
        }
        #endregion

        public override void Attach(byte[] rawData)
        {
            if (rawData == null)
            {
                throw new ArgumentNullException("rawData");
            }

            Int32 fieldsCount = _definition.FieldsCount;

            // A row must hold FieldsCount two-byte values; a definition with 12 fields expects 24
            // bytes.
            if (fieldsCount != rawData.Length / 2)
            {
                throw new ArgumentException("No valid row data. Raw data has no the same number of fields.");
            }

            // When the queue is full, the oldest row is dropped: with capacity 3 holding A, B, C,
            // attaching D leaves B, C, D.
            if (Count >= Capacity)
            {
                _queue.Dequeue();
            }

            _queue.Enqueue(rawData);
        }

        public override IPackage ToPackage()
        {
            // Moves the stream to its end, so the drained rows are appended after anything already
            // in the buffer.
            _buffer.Position = _buffer.Length;

            // Draining the queue means a later ToPackage call does not write the same rows again.
            while (_queue.Count > 0)
            {
                Byte[] rawData = _queue.Dequeue();
                _buffer.Write(rawData, 0, rawData.Length);
            }

            return base.ToPackage();
        }
    }
}
