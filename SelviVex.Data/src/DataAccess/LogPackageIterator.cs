/*
 * Walks the log packages whose start times fall in a UTC range. The constructor loads one table of
 * start-time rows from the repository, sorted ascending or descending. Each read of Current looks
 * up the row at the cursor, loads that package, unserializes it and wraps it with the three
 * aliases. The object is its own enumerator, so every enumeration shares one cursor and one table,
 * and Dispose clears that table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Kernel.Message;
using SelviVex.LogPackage;

namespace SelviVex.Data.DataAccess
{
    public class LogPackageIterator : IEnumerable<SelviVex.LogPackage.LogPackage>, IEnumerator<SelviVex.LogPackage.LogPackage>
    {
        private readonly ILogsRepository _repository;
        private readonly DateTime _from;
        private readonly DateTime _to;

        private Table _table;
        /// <summary>
        /// A value of -1 means the cursor sits before the first row, because MoveNext increments
        /// before it compares.
        /// </summary>
        private int _idx = -1;

        private string _regModeAlias;
        private string _extMultAlias;
        private string _intMultAlias;

        private LogPackageIterator()
        { }

        private LogPackageIterator(ILogsRepository repository, DateTime utcFrom, DateTime utcTo, bool reverse)
        {
            _repository = repository;
            _from = utcFrom;
            _to = utcTo;
            // The reverse flag only picks the sort order of the start-time rows.
            _table = repository.GetLogsByStartTimeTable(utcFrom, utcTo, reverse ? "StartTime DESC" : "StartTime ASC");
            Reset();
        }

        private LogPackageIterator(ILogsRepository repository, DateTime utcFrom, DateTime utcTo) : this(repository, utcFrom, utcTo, false)
        { }

        /// <summary>
        /// The private constructor chain runs first, so the table is loaded and the cursor reset
        /// before the aliases are set; the aliases are read only inside Current.
        /// </summary>
        public LogPackageIterator(ILogsRepository repository, DateTime utcFrom, DateTime utcTo, bool reverse, string regModeAlias, string extMultAlias, string intMultAlias) : this(repository, utcFrom, utcTo, reverse)
        {
            _regModeAlias = regModeAlias;
            _extMultAlias = extMultAlias;
            _intMultAlias = intMultAlias;
        }

        public LogPackageIterator(ILogsRepository repository, DateTime utcFrom, DateTime utcTo, string regModeAlias, string extMultAlias, string intMultAlias) : this(repository, utcFrom, utcTo, false, regModeAlias, extMultAlias, intMultAlias)
        { }

        public IEnumerator<SelviVex.LogPackage.LogPackage> GetEnumerator()
        {
            return this;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public SelviVex.LogPackage.LogPackage Current
        {
            get
            {
                try
                {
                    // The stored value is marked as UTC without any conversion, to match the UTC
                    // range used for the query.
                    var startTime = DateTime.SpecifyKind(Convert.ToDateTime(_table[_idx]["StartTime"]), DateTimeKind.Utc);
                    var result = _repository.GetPackage(startTime);

                    if (result != null)
                    {
                        var composite = MessageHandler.Unserialize(result);
                        var package = new SelviVex.LogPackage.LogPackage(composite, _regModeAlias, _extMultAlias, _intMultAlias);
                        // Only the first and last rows are trimmed to the requested range, and
                        // interior packages are returned whole; with a single row, index 0 meets
                        // both tests.
                        return (_idx == 0 || _idx == _table.Count - 1)
                            ? (SelviVex.LogPackage.LogPackage)package.GetPackage(_from, _to, TimePeekOption.RightNearest, TimePeekOption.RightNearest)
                            : package;
                    }
                    // When the repository has no package for that start time, the item is null and
                    // enumeration goes on, so callers must handle null items.
                    return null;
                }
                catch (Exception ex)
                {
                    // Any failure is wrapped here, including an out-of-range index when Current is
                    // read before MoveNext or after the end.
                    throw new InvalidOperationException("Could not walk through packages.", ex);
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            // After this the table is null, so MoveNext returns false for good.
            if (_table != null)
            {
                _table.Clear();
                _table = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            if (null == _table) return false;

            // With 3 rows, successive calls give indexes 0, 1 and 2 and return true, then 3 and
            // false; later calls keep incrementing and stay false.
            return (++_idx) < _table.Count;
        }

        public void Reset()
        {
            _idx = -1;
        }
    }
}
