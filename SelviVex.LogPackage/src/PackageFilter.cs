/*
 * Filters a package's samples by handing the requested variables' values to a caller-supplied
 * handler, which returns the indexes of the samples to keep. The indexes are computed on first
 * read of FilteredIndexes and cached until Package is replaced. GetFilteredValues reads one
 * variable over an index range and keeps only the values at cached indexes inside that range. With
 * the second constructor no package is set, so Package must be assigned before filtering or
 * reading values.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Create a base class to filter samples of package.
    /// </summary>
    public class PackageFilter
    {
        protected IPackage _pack;
        protected readonly VariableFilterHandler _filterHandler;
        protected readonly String[] _variables;
        protected Int64[] _filteredIndexes;

        public PackageFilter(IPackage pack, String[] variables, VariableFilterHandler filter)
        {
            _pack = pack;
            _variables = variables;
            _filterHandler = filter;
        }

        /// <summary>
        /// Without a package, Filter and GetFilteredValues throw until Package is assigned.
        /// </summary>
        public PackageFilter(String[] variables, VariableFilterHandler filter)
        {
            _variables = variables;
            _filterHandler = filter;
        }

        public String[] Variables
        {
            get { return _variables; }
        }

        public VariableFilterHandler FilterHandler
        {
            get { return _filterHandler; }
        }

        public IPackage Package
        {
            get { return _pack; }
            set
            {
                _pack = value;
                // A new package makes the cached indexes stale; they are recomputed on the next
                // read.
                _filteredIndexes = null;
            }
        }

        /// <summary>
        /// The first read runs Filter. Later reads return the same array until Package is set
        /// again.
        /// </summary>
        public Int64[] FilteredIndexes
        {
            get
            {
                if (_filteredIndexes == null)
                {
                    Filter();
                }

                return _filteredIndexes;
            }
        }

        public void Filter()
        {
            if (_pack == null)
            {
                throw new NullReferenceException("Package was not defined for filtering.");
            }

            Dictionary<String, Double[]> vars = _pack.GetValues(_variables);

            // An empty or null set of values passes 0 as the sample count, so the handler sees no
            // samples.
            _filteredIndexes = _filterHandler.Invoke(vars, vars != null && vars.Count > 0 ? (Int32)(_pack.TotalSamples) : 0);
        }

        public Double[] GetFilteredValues(String name, Int64 from, Int64 to)
        {
            List<Double> values = new List<Double>();

            if (_pack == null)
            {
                throw new NullReferenceException("Package was not defined for filtering.");
            }

            // Returned indexes are absolute; source starts at "from".
            Double[] source = _pack.GetValues(name, from, to);

            Int64[] indexesToSave = FilteredIndexes;

            // For example, with from 100 and to 199, index 150 reads source[50]. Indexes outside
            // the range are skipped, and the output keeps the handler's order.
            foreach (Int64 index in indexesToSave)
            {
                if ((index >= from) && (index <= to))
                {
                    values.Add(source[index - from]);
                }
            }

            return values.ToArray();
        }

        /// <summary>
        /// The range covers the whole package, 0 through TotalSamples - 1.
        /// </summary>
        public Double[] GetFilteredValues(String name)
        {
            return GetFilteredValues(name, 0, _pack.TotalSamples - 1);
        }

        /// <summary>
        /// The handler receives the values keyed by variable name and the sample count, and returns
        /// the sample indexes to keep.
        /// </summary>
        public delegate Int64[] VariableFilterHandler(Dictionary<String, Double[]> values, Int32 samplesCount);
    }
}
