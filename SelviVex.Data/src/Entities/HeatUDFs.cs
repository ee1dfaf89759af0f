/*
 * Holds aggregation definitions (variable name, path, function name, phase) read from XML, and
 * computes each one over sample values supplied either as a dictionary of arrays or through an
 * `IPackage`. The ON and OFF function variants first keep only the sample indexes where the three
 * current series are above or all below 5.0, then aggregate the selected variable at those
 * indexes. Unrecognised function names yield NaN. A collection class stores the definitions in an
 * `ArrayList`. Its enumerator walks a snapshot copy taken when enumeration starts, so later
 * changes to the collection are not seen by that enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.Xml.XPath;
using System.IO;
using SelviVex.LogPackage;

namespace SelviVex.Data.Entities
{
    public class HeatUDFDefinition
    {
        /// <summary>
        /// Keys of the three current series that both filters read. Sample dictionaries must
        /// contain all three for the ON and OFF functions.
        /// </summary>
        public const string IOFrameCurrent1_SerieName = "IOFrame.Current1";
        public const string IOFrameCurrent2_SerieName = "IOFrame.Current2";
        public const string IOFrameCurrent3_SerieName = "IOFrame.Current3";

        private readonly string _varName;
        private readonly string _varPath;
        private readonly string _aggegateFunc;
        private readonly int _phase;

        public HeatUDFDefinition(string varName, string varPath, string aggegateFunc, int phase)
        {
            _varName = varName;
            _varPath = varPath;
            _aggegateFunc = aggegateFunc;
            _phase = phase;
        }

        public string VarName
        {
            get { return _varName; }
        }
        public string VarPath
        {
            get { return _varPath; }
        }
        public string Aggregation
        {
            get { return _aggegateFunc; }
        }
        public int Phase
        {
            get { return _phase; }
        }

        /// <summary>
        /// Evaluates over in-memory arrays. The unfiltered functions `AVG`, `MAX`, `MIN`, `LAST`
        /// and `LASTBR` return straight from the second switch. The ON and OFF variants collect
        /// filtered values and reach the last switch. Any other name leaves `valuesCount` 0 and
        /// returns NaN.
        /// </summary>
        public double Aggregate(Dictionary<string, double[]> series)
        {
            int valuesCount = 0;
            Dictionary<string, List<double>> filteredSeries = new Dictionary<string, List<double>>();
            foreach (var item in series.Keys)
            {
                // One empty list per input key. `_varPath` must be among the keys, or the later
                // `filteredSeries[_varPath]` lookup throws `KeyNotFoundException`.
                filteredSeries.Add(item, new List<double>());
            }

            {
                {
                    {
                        {
                            {
                                switch (this._aggegateFunc)
                                {
                                    case "AVGON":
                                    case "MAXON":
                                    case "MINON":
                                        {
                                            // The sample count comes from the `Current1` array's
                                            // length, so the other current arrays and the
                                            // `_varPath` array must be at least that long.
                                            long[] filteredIndexes = PowerOnFilter(series, series[IOFrameCurrent1_SerieName].Length);
                                            valuesCount = filteredIndexes.Length;

                                            foreach (long item in filteredIndexes)
                                            {
                                                filteredSeries[_varPath].Add(series[_varPath][item]);
                                            }
                                            break;
                                        }
                                    case "AVGOFF":
                                    case "MAXOFF":
                                    case "MINOFF":
                                        {
                                            long[] filteredIndexes = PowerOffFilter(series, series[IOFrameCurrent1_SerieName].Length);
                                            valuesCount = filteredIndexes.Length;

                                            foreach (long item in filteredIndexes)
                                            {
                                                filteredSeries[_varPath].Add(series[_varPath][item]);
                                            }
                                            break;
                                        }
                                }

                                // These cases return before the empty-selection check, so an
                                // unfiltered function aggregates the whole `_varPath` array even
                                // when it is empty.
                                switch (_aggegateFunc)
                                {
                                    case "AVG":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Average(series[this._varPath]);
                                    case "MAX":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Max(series[this._varPath]);
                                    case "MIN":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Min(series[this._varPath]);
                                    case "LAST":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Last(series[this._varPath]);
                                    case "LASTBR":
                                        // `LASTBR` passes 0.5 as the second argument to
                                        // `LastBeforeReset`.
                                        return SYNOLIO.Utilities.AggregateMathFunctions.LastBeforeReset(series[this._varPath], 0.5);
                                    default:
                                        break;
                                }

                                // A filter that selected no samples returns NaN rather than
                                // aggregating an empty list.
                                if (filteredSeries.Count <= 0 || valuesCount <= 0)
                                    return double.NaN;

                                switch (_aggegateFunc)
                                {
                                    case "AVG":
                                    case "AVGON":
                                    case "AVGOFF":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Average(filteredSeries[_varPath].ToArray());
                                    case "MAX":
                                    case "MAXON":
                                    case "MAXOFF":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Max(filteredSeries[_varPath].ToArray());
                                    case "MIN":
                                    case "MINON":
                                    case "MINOFF":
                                        return SYNOLIO.Utilities.AggregateMathFunctions.Min(filteredSeries[_varPath].ToArray());
                                    default:
                                        return double.NaN;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Evaluates against a package. The ON and OFF variants build a `PackageFilter` over the
        /// three current variables with the same `PowerOnFilter` or `PowerOffFilter` delegate and
        /// fetch `_varPath` only at the filtered indexes. Other names fetch all values, with the
        /// count taken from `TotalSamples`.
        /// </summary>
        public double Aggregate(IPackage package)
        {
            int valuesCount = 0;

            string[] filterVariables = new string[] { IOFrameCurrent1_SerieName, IOFrameCurrent2_SerieName, IOFrameCurrent3_SerieName };


            Dictionary<string, double[]> values = null;
            switch (_aggegateFunc)
            {
                case "AVGON":
                case "MAXON":
                case "MINON":
                    {
                        PackageFilter pFilter = new PackageFilter(package, filterVariables , new PackageFilter.VariableFilterHandler(PowerOnFilter));
                        valuesCount = pFilter.FilteredIndexes.Length;
                        values = package.GetValues(new string[] { _varPath }, pFilter.FilteredIndexes);
                        break;
                    }
                case "AVGOFF":
                case "MAXOFF":
                case "MINOFF":
                    {
                        PackageFilter pFilter = new PackageFilter(package, filterVariables, new PackageFilter.VariableFilterHandler(PowerOffFilter));
                        valuesCount = pFilter.FilteredIndexes.Length;
                        values = package.GetValues(new string[] { _varPath }, pFilter.FilteredIndexes);
                        break;
                    }
                default:
                    {
                        values = package.GetValues(new string[] { _varPath });
                        // `TotalSamples` is cast to `int`, and a count of zero makes the method
                        // return NaN below.
                        valuesCount = (int)package.TotalSamples;
                        break;
                    }
            }

            // No values, no key entries or no selected samples all give NaN before any aggregation
            // runs.
            if (values == null || values.Count <= 0 || valuesCount <= 0)
                return double.NaN;

            switch (_aggegateFunc)
            {
                case "AVG":
                case "AVGON":
                case "AVGOFF":
                    return SYNOLIO.Utilities.AggregateMathFunctions.Average(values[_varPath]);
                case "MAX":
                case "MAXON":
                case "MAXOFF":
                    return SYNOLIO.Utilities.AggregateMathFunctions.Max(values[_varPath]);
                case "MIN":
                case "MINON":
                case "MINOFF":
                    return SYNOLIO.Utilities.AggregateMathFunctions.Min(values[_varPath]);
                case "LAST":
                    return SYNOLIO.Utilities.AggregateMathFunctions.Last(values[_varPath]);
                case "LASTBR":
                    return SYNOLIO.Utilities.AggregateMathFunctions.LastBeforeReset(values[_varPath], 0.5);
                default:
                    // Unknown function names reach this case after values were fetched, and also
                    // return NaN.
                    return double.NaN;
            }
        }

        /// <summary>
        /// Returns indexes where any of the three currents is strictly above 5.0. For example,
        /// (3.0, 6.0, 0.0) counts as on.
        /// </summary>
        private long[] PowerOnFilter(Dictionary<string, double[]> series, int samplesCount)
        {
            List<long> onIndexes = new List<long>();

            for (int index = 0; index < samplesCount; index++)
            {
                bool isPowerOn = false;

                if (series[IOFrameCurrent1_SerieName][index] > 5.0 ||
                    series[IOFrameCurrent2_SerieName][index] > 5.0 ||
                    series[IOFrameCurrent3_SerieName][index] > 5.0)
                {
                    isPowerOn = true;
                }

                if (isPowerOn == true)
                {
                    onIndexes.Add(index);
                }
            }

            return onIndexes.ToArray();
        }
        /// <summary>
        /// Returns indexes where all three currents are strictly below 5.0. A sample such as (5.0,
        /// 5.0, 5.0) falls in neither the on set nor the off set.
        /// </summary>
        private long[] PowerOffFilter(Dictionary<string, double[]> series, int samplesCount)
        {
            List<long> offIndexes = new List<long>();

            for (int index = 0; index < samplesCount; index++)
            {
                bool isPowerOff = false;

                if (series[IOFrameCurrent1_SerieName][index] < 5.0 &&
                    series[IOFrameCurrent2_SerieName][index] < 5.0 &&
                    series[IOFrameCurrent3_SerieName][index] < 5.0)
                {
                    isPowerOff = true;
                }

                if (isPowerOff == true)
                {
                    offIndexes.Add(index);
                }
            }

            return offIndexes.ToArray();
        }

        /// <summary>
        /// Parses definitions from XML. Null or empty input returns an empty collection. DTDs are
        /// ignored and no resolver is set, so external references are not fetched. The
        /// `HeatSheetsUDFFields` root must be present, since `SelectSingleNode` returns null
        /// otherwise and the next `Select` call fails on it.
        /// </summary>
        public static HeatUDFDefinitionCollection Load(string xml)
        {
            HeatUDFDefinitionCollection definitions = new HeatUDFDefinitionCollection();

            if (!string.IsNullOrEmpty(xml))
            {
                StringReader sr = new StringReader(xml);

                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                XPathDocument document = new XPathDocument(XmlReader.Create(sr, settings));
                XPathNavigator navigator = document.CreateNavigator();

                // Select the parent MAIN node
                navigator = navigator.SelectSingleNode("/HeatSheetsUDFFields");

                // Obtain a node set by selecting
                // all child nodes of the MAIN node
                XPathNodeIterator nodeIterator = navigator.Select("HeatSheetUDF");

                // Loop through the child nodes of the MAIN
                // node and obtain the values
                while (nodeIterator.MoveNext())
                {
                    // `GetAttribute` returns an empty string for a missing attribute. A missing or
                    // non-numeric `Phase` therefore makes `Convert.ToInt32` throw, while the other
                    // missing attributes become empty strings.
                    string varPath = nodeIterator.Current.GetAttribute("VarPath", string.Empty);
                    string func = nodeIterator.Current.GetAttribute("AggregateFunction", string.Empty);
                    string varName = nodeIterator.Current.GetAttribute("VarName", string.Empty);
                    string phase = nodeIterator.Current.GetAttribute("Phase", string.Empty);

                    HeatUDFDefinition heatDefinition = new HeatUDFDefinition(varName, varPath, func, Convert.ToInt32(phase));
                    definitions.Add(heatDefinition);
                }
            }
            return definitions;
        }
    }

    /// <summary>
    /// Definition list kept in an untyped `ArrayList` and cast on the way out. Duplicates are
    /// allowed, since `Add` does no checks.
    /// </summary>
    public class HeatUDFDefinitionCollection : ICollection<HeatUDFDefinition>
    {
        protected ArrayList _arrayList;
        protected bool _IsReadOnly;

        public HeatUDFDefinitionCollection()
        {
            _arrayList = new ArrayList();
        }

        public virtual HeatUDFDefinition this[int index]
        {
            get
            {
                return (HeatUDFDefinition)_arrayList[index];
            }
            set
            {
                _arrayList[index] = value;
            }
        }
        #region ICollection Member

        public int Count
        {
            get { return _arrayList.Count; }
        }

        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
        }

        public void Add(HeatUDFDefinition item)
        {
            _arrayList.Add(item);
        }

        /// <summary>
        /// Removes only the first entry whose `VarName` matches, ignoring path, function and phase,
        /// and reports whether anything was removed.
        /// </summary>
        public bool Remove(HeatUDFDefinition item)
        {
            bool removed = false;

            for (int i = 0; i < _arrayList.Count; i++)
            {
                HeatUDFDefinition heatItem = (HeatUDFDefinition)_arrayList[i];
                if (heatItem.VarName == item.VarName)
                {
                    _arrayList.RemoveAt(i);
                    removed = true;
                    break;
                }
            }
            return removed;
        }

        public void Clear()
        {
            _arrayList.Clear();
        }

        /// <summary>
        /// Unlike `Remove`, equality here requires all four properties to match.
        /// </summary>
        public bool Contains(HeatUDFDefinition item)
        {
            foreach (HeatUDFDefinition instance in _arrayList)
                if (instance.VarName == item.VarName && instance.VarPath == item.VarPath && instance.Aggregation == item.Aggregation && instance.Phase == item.Phase)
                    return true;
            return false;
        }

        public void CopyTo(HeatUDFDefinition[] array, int arrayIndex)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Shallow copy: a new list that refers to the same definition instances.
        /// </summary>
        public HeatUDFDefinitionCollection Clone()
        {
            HeatUDFDefinitionCollection myCol = new HeatUDFDefinitionCollection();

            for (int i = 0; i < _arrayList.Count; i++)
            {
                myCol.Add((HeatUDFDefinition)_arrayList[i]);
            }
            return myCol;
        }

        #endregion

        #region IEnumerable<HeatUDFDefinition> Members

        public IEnumerator<HeatUDFDefinition> GetEnumerator()
        {
            return new HeatUDFDefinitionCollectionEnumerator(this);
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new HeatUDFDefinitionCollectionEnumerator(this);
        }
        #endregion

    }

    /// <summary>
    /// Iterates a clone taken in the constructor, so adding to or removing from the source
    /// collection during enumeration doesn't affect it.
    /// </summary>
    public class HeatUDFDefinitionCollectionEnumerator : IEnumerator<HeatUDFDefinition>
    {
        protected HeatUDFDefinitionCollection _coll;
        protected int _idx;

        public HeatUDFDefinitionCollectionEnumerator(HeatUDFDefinitionCollection coll)
        {
            _coll = coll.Clone();
            Reset();
        }
        #region IEnumerator<HeatUDFDefinition> Members

        /// <summary>
        /// Reading before the first `MoveNext`, with `_idx` at -1, or after the end throws from the
        /// `ArrayList` indexer.
        /// </summary>
        public HeatUDFDefinition Current
        {
            get { return _coll[_idx]; }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Clears only the cloned list, leaving the source collection untouched. Afterwards `_coll`
        /// is null, so `MoveNext` returns false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Reset();
                if (_coll != null)
                {
                    _coll.Clear();
                    _coll = null;
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region IEnumerator Members

        object IEnumerator.Current
        {
            get { return _coll[_idx]; }
        }

        public bool MoveNext()
        {
            // Pre-increments, so the first call moves from -1 to index 0.
            return _coll != null ? ++_idx < _coll.Count : false;
        }

        public void Reset()
        {
            _idx = -1;
        }
        #endregion
    }
}
