/*
 * Builds per-group histograms of transient values from a message composite's "Transients" table.
 * The catalogs group together the transient types that share a master type. Histograms and
 * Histograms_Types are built lazily on first read, while UpdateValues and the ColumnWithValues
 * setter clear both dictionaries and rebuild at once. CreateHistograms takes each uncovered type
 * plus its siblings, filters and sorts the table's default view, and passes it to CreateHistogram.
 * CreateHistogram sizes the bins from the row count and counts values per type with GetBinIndex.
 * Both dictionaries use the same integer keys, so Histograms_Types[k] lists the type ids behind
 * Histograms[k].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelviVex.Hmi {
    public class TransientHistogramBuilder {

        #region Properties
        /// <summary>
        /// Read from the composite on each access, so it follows whichever composite was stored
        /// last.
        /// </summary>
        public long HeatNumber { get { return Convert.ToInt64(_cmp.Properties["HeatID"]); } }

        public DateTime TimeStarted { get { return (DateTime)((Kernel.Message.Collection)_cmp["General"])["TimeStamp"]; } }
        /// <summary>
        /// An explicit EndTimeStamp wins. Otherwise TapToTap minutes are added to the start; for
        /// example, a 10:00 start with TapToTap 55.5 gives 10:55:30.
        /// </summary>
        public DateTime TimeFinished {
            get {
                Kernel.Message.Collection genericData = (Kernel.Message.Collection)_cmp["General"];
                if (genericData.ContainsKey("EndTimeStamp")) {
                    return (DateTime)genericData["EndTimeStamp"];
                } else {
                    // This unboxing cast needs TapToTap stored as a double.
                    double tapToTap = (double)genericData["TapToTap"];
                    return TimeStarted.AddMinutes(tapToTap);
                }
            }
        }

        private string _columnWithValues = "TransientValue1";
        public string ColumnWithValues {
            get { return _columnWithValues; }
            // A name that is not a column of the transient table is ignored without error. An
            // accepted name triggers a full rebuild so the histograms reflect the new column.
            set {
                if (_data_transients.Columns.Contains(value)) {
                    _columnWithValues = value;
                    UpdateValues();
                }
            }
        }

        public Dictionary<int, TransientHistogramHelper> Histograms {
            get {
                // This is a lazy build. UpdateValues clears the flag, and ProcessHistograms sets
                // it only after CreateHistograms returns.
                if (!_dataProssesed) {
                    ProcessHistograms();
                }
                return _data_histograms;
            }
        }

        public Dictionary<int, int[]> Histograms_Types {
            get {
                if (!_dataProssesed) {
                    ProcessHistograms();
                }
                return _data_histograms_types;
            }
        }
        #endregion

        DataTable _data_transients;
        Dictionary<int, TransientHistogramHelper> _data_histograms;
        Dictionary<int, int[]> _data_histograms_types;
        TransientsCatalogs _transient_catalogs;
        /// <summary>
        /// True once the dictionaries match the current table and value column. The two dictionary
        /// getters test it to avoid rebuilding.
        /// </summary>
        bool _dataProssesed;
        Kernel.Message.Composite _cmp;

        /// <summary>
        /// Builds nothing here; the first read of Histograms or Histograms_Types does the work.
        /// </summary>
        public TransientHistogramBuilder(Kernel.Message.Composite cmp, TransientsCatalogs catalogs) {
            _data_histograms = new Dictionary<int, TransientHistogramHelper>();
            _data_histograms_types = new Dictionary<int, int[]>();
            _data_transients = (DataTable)(Kernel.Message.Table)cmp["Transients"];
            _transient_catalogs = catalogs;
            _cmp = cmp;
        }
        /// <summary>
        /// Swaps in a new composite and rebuilds at once. The catalogs are replaced only when all
        /// three catalog tables are present; otherwise the previous catalogs keep grouping the
        /// types.
        /// </summary>
        public void UpdateValues(Kernel.Message.Composite cmp) {
            _dataProssesed = false;
            _data_histograms = new Dictionary<int, TransientHistogramHelper>();
            _data_histograms_types = new Dictionary<int, int[]>();
            _data_transients = (DataTable)(Kernel.Message.Table)cmp["Transients"];
            _cmp = cmp;
            if (cmp.ContainsKey("TransientClassification") && cmp.ContainsKey("TransientMasterType") && cmp.ContainsKey("TransientType")) {
                Kernel.Message.Table transChClass = ((Kernel.Message.Table)cmp["TransientClassification"]);
                Kernel.Message.Table transMasterType = ((Kernel.Message.Table)cmp["TransientMasterType"]);
                Kernel.Message.Table transType = ((Kernel.Message.Table)cmp["TransientType"]);
                _transient_catalogs = new TransientsCatalogs(transMasterType, transType, transChClass);
            }
            ProcessHistograms();
        }

        private void UpdateValues() {
            _dataProssesed = false;
            _data_histograms = new Dictionary<int, TransientHistogramHelper>();
            _data_histograms_types = new Dictionary<int, int[]>();
            ProcessHistograms();
        }

        public void ProcessHistograms() {
            CreateHistograms();
            _dataProssesed = true;
        }

        #region helper methods
        private void CreateHistograms() {
            List<int> coveredTypes = new List<int>();
            // Walks every catalogued type, but a type already pulled into an earlier group is
            // skipped. Each master-type group therefore yields at most one histogram.
            foreach (short type in _transient_catalogs.Types.Keys) {
                short actualType = type;
                short actualMasterType = 0;
                if (_transient_catalogs.TypeMasterRelation.ContainsKey(type)) {
                    //find master type for the current type
                    actualMasterType = _transient_catalogs.TypeMasterRelation[type];
                }

                List<int> typesInvolved = new List<int>();
                typesInvolved.Add(actualType);
                //check for types that have the same master types, so that they are shown together
                //eg. transient types 2,3,4 are represented in catalog with master type 1 , so types 3 and 4 will be 
                //added to types involved
                if (actualMasterType != 0) {
                    // Collects the sibling types that share this master type. A type with master 0
                    // or no relation stays in a group by itself.
                    foreach (short checkType in _transient_catalogs.Types.Keys) {
                        if (_transient_catalogs.TypeMasterRelation.ContainsKey(checkType)) {
                            if (_transient_catalogs.TypeMasterRelation[checkType] == actualMasterType && checkType != actualType) {
                                typesInvolved.Add(checkType);
                            }
                        }
                    }
                }

                //if the actual type was not already covered , then create a histogram from all types that have the 
                //same master type with the actual type
                if (!coveredTypes.Contains(actualType)) {
                    // This is the table's shared DefaultView, so its RowFilter and Sort stay set
                    // after the build. The filter ORs all types in the group; types 2, 3 and 4
                    // give "TransientType=2 OR TransientType=3 OR TransientType=4".
                    DataView dv = _data_transients.DefaultView;
                    string rowFilter = string.Format("TransientType={0}", typesInvolved[0]);
                    if (typesInvolved.Count > 1) {
                        for (int i = 1; i < typesInvolved.Count; i++) {
                            rowFilter += string.Format(" OR TransientType={0}", typesInvolved[i]);
                        }
                    }
                    dv.RowFilter = rowFilter;
                    // The ascending sort lets CreateHistogram read the minimum and maximum from
                    // the first and last rows.
                    dv.Sort = string.Format("{0} ASC", _columnWithValues);

                    //create histogram only if one of the types was in data table
                    if (dv.Count > 0) {
                        CreateHistogram(dv, typesInvolved, actualMasterType);
                    }
                    // The whole group is marked covered even when no rows matched, so its siblings
                    // are not tried again.
                    coveredTypes.AddRange(typesInvolved.ToArray());
                }
            }
        }

        /// <summary>
        /// Makes an empty table named after the master type, with string columns MasterType and
        /// TypeId and integer columns Bin1 to BinN.
        /// </summary>
        private TransientHistogramHelper CreateHistogramsDataTable(int numberOfBins, string masterTypeName, double minValue, double maxValue, double binStep) {
            TransientHistogramHelper thelper = new TransientHistogramHelper();
            DataTable dt = new DataTable(masterTypeName);
            dt.Columns.Add("MasterType", typeof(string));
            dt.Columns.Add("TypeId", typeof(string));
            for (int i = 1; i <= numberOfBins; i++) {
                dt.Columns.Add(string.Format("Bin{0}", i), typeof(int));
            }
            thelper.Data = dt;
            thelper.MinData = minValue;
            thelper.MaxData = maxValue;
            thelper.Step = binStep;
            return thelper;
        }

        private void CreateHistogram(DataView dv, List<int> typesInvolved, int masterType) {
            string masterTypeName = GetMasterType((short)masterType, (short)typesInvolved[0]);
            // The bin count is floor(sqrt(rows)) + 1, capped at 200. For example, 50 rows give 7 +
            // 1 = 8 bins, and 50000 rows give 200.
            int number_of_bins = Convert.ToInt32(Math.Min(Math.Truncate(Math.Sqrt(dv.Count)) + 1, 200));
            // The new key is the current count, so keys run 0, 1, 2 in creation order and line up
            // across both dictionaries.
            int index_type_bin = _data_histograms.Count;
            _data_histograms_types.Add(index_type_bin, typesInvolved.ToArray());
            // Min and max come from the combined, sorted group view, so all types in a group share
            // one bin scale. For example, min 2 and max 10 with 8 bins give a step of 1.
            double min = Convert.ToDouble(dv[0][(string.Format("{0}", _columnWithValues))]);
            double max = Convert.ToDouble(dv[dv.Count - 1][(string.Format("{0}", _columnWithValues))]);
            double diff = max - min;
            double binStep = diff / number_of_bins;

            _data_histograms.Add(index_type_bin, CreateHistogramsDataTable(number_of_bins, masterTypeName, min, max, binStep));

            for (int i = 0; i < typesInvolved.Count; i++) {
                // Each type in the group gets its own row, and every bin starts at 0 so the
                // increments below can cast safely.
                DataRow dr = _data_histograms[index_type_bin].Data.NewRow();

                for (int j = 1; j <= number_of_bins; j++) {
                    dr[(string.Format("Bin{0}", j))] = 0;
                }
                dr["TypeId"] = GetTypeName((short)typesInvolved[i]);
                dr["MasterType"] = GetMasterType((short)masterType, (short)typesInvolved[i]);
                // The same view is refiltered to one type at a time, so each row counts only that
                // type's values. The earlier sort still applies.
                dv.RowFilter = string.Format("TransientType={0}", typesInvolved[i]);
                for (int j = 0; j < dv.Count; j++) {
                    double value = Convert.ToDouble(dv[j][(string.Format("{0}", _columnWithValues))]);
                    int binInd = GetBinIndex(value, min, max, binStep, number_of_bins);
                    // Bin columns are numbered from 1, matching the index GetBinIndex returns.
                    dr[(string.Format("Bin{0}", binInd))] = ((int)dr[(string.Format("Bin{0}", binInd))]) + 1;
                }
                _data_histograms[index_type_bin].Data.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Ungrouped types (master 0) are labeled with their own type name. A master id missing
        /// from the catalog falls back to the number as text.
        /// </summary>
        private string GetMasterType(short masterType, short typeId) {
            if (masterType == 0) {
                return GetTypeName(typeId);
            } else {
                if (_transient_catalogs.MasterTypes.ContainsKey(masterType)) {
                    return _transient_catalogs.GetMasterType(masterType);
                } else {
                    return masterType.ToString();
                }
            }
        }

        /// <summary>
        /// An id missing from the catalog is shown as its number.
        /// </summary>
        private string GetTypeName(short typeId) {
            if (_transient_catalogs.Types.ContainsKey(typeId)) {
                return _transient_catalogs.GetType(typeId);
            } else {
                return typeId.ToString();
            }
        }

        /// <summary>
        /// Values at or below min go to bin 1, and values at or above max go to the last bin. Any
        /// other value is found by walking half-open intervals [binMin, binMax). With min 2, step 1
        /// and 8 bins, the value 4.5 falls in [4,5) and gets bin 3. If accumulated rounding lets no
        /// interval match, binInd ends one past the last bin and is clamped back to numberOfBins.
        /// </summary>
        private int GetBinIndex(double currentValue, double minValue, double maxValue, double binStep, int numberOfBins) {
            //index of the bin for current value
            if (currentValue <= minValue) {
                return 1;
            }
            if (currentValue >= maxValue) {
                return numberOfBins;
            }
            int binInd = 1;
            double binMin = minValue;
            double binMax = minValue + binStep;
            for (int i = 1; i <= numberOfBins; i++) {
                if (currentValue >= binMin && currentValue < binMax) {
                    return binInd;
                }
                binMin = binMin + binStep;
                binMax = binMax + binStep;
                binInd++;
            }
            if (binInd > numberOfBins) {
                binInd = numberOfBins;
            }
            return binInd;
        }
        #endregion
    }

    /// <summary>
    /// Holds one histogram's count table together with the value range and bin width used to fill
    /// it. Bin k (counted from 1) covers MinData + (k-1)*Step up to MinData + k*Step.
    /// </summary>
    public class TransientHistogramHelper {
        DataTable _data;
        double _minData;
        double _maxData;
        double _step;
        int _numberOfBins;

        public DataTable Data { get { return _data; } set { _data = value; } }
        public double MinData { get { return _minData; } set { _minData = value; } }
        public double MaxData { get { return _maxData; } set { _maxData = value; } }
        public double Step { get { return _step; } set { _step = value; } }
        public int NumberOfBins { get { return _numberOfBins; } set { _numberOfBins = value; } }
        public TransientHistogramHelper() {
        }
    }
}
