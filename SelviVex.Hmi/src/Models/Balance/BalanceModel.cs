/*
 * Turns tabular balance measurements into plot series and coordinate records for each tap
 * combination. AddTapsData stores the incoming Table, and ProcessData must run afterwards to
 * rebuild three caches from it. These caches are point lists per tap key and variable, coordinate
 * records keyed by tap key and X/Y, and FreqPct min/max per tap key. Readers only see what the
 * last ProcessData built. GetSerie and GetCoordinateValues are scoped by SelectedTaps. A tap key
 * is the furnace, reactor and substation taps joined with '|'.
 */
using System;
using System.Collections.Generic;
using Kernel.Message;
using ZedGraph;
using System.Linq;
using System.Globalization;

namespace SelviVex.Hmi.Models.Balance
{
    public class BalanceModel
    {
        /// <summary>
        /// Tap key in the same "furnace|reactor|substation" form that ProcessData builds. It is the
        /// initial selection and matches data only if a line has all three taps at zero.
        /// </summary>
        public const string AllTaps = "0|0|0";
        /// <summary>
        /// Each name here except the RWIeu ones must exist as a column in every data line, because
        /// ProcessData reads all of them for each accepted point.
        /// </summary>
        public const string Variables = "MW1,MW2,MW3,V1,V2,V3,Z1,Z2,Z3,RWI1,RWI2,RWI3,RWIeu1,RWIeu2,RWIeu3,Freq,FreqPct";
        /// <summary>
        /// Inclusive bounds on both X and Y used by SinglePhasingFilter. A point outside them, e.g.
        /// X = 88.5, is dropped before any cache is filled.
        /// </summary>
        public const double IBalanceMinLimit = 89;
        public const double IBalanceMaxLimit = 111;

        /// <summary>
        /// Source rows. While this is null, ProcessData only clears the caches.
        /// </summary>
        private Table _tblData;
        /// <summary>
        /// Coordinate records keyed by "tapKey|X|Y"; only the first line for a given key is kept.
        /// </summary>
        private Dictionary<String, BalanceCoordinate> _coords = new Dictionary<string, BalanceCoordinate>();
        /// <summary>
        /// Per tap key, one PointPairList for each name in Variables. Each list gets one point per
        /// accepted line in the same order, so index i refers to the same line across all lists of
        /// a key.
        /// </summary>
        private Dictionary<String, Dictionary<String, PointPairList>> _tapsPP = new Dictionary<string, Dictionary<string,PointPairList>>();
        /// <summary>
        /// Per tap key, a two-slot array of [min, max] over the normalized FreqPct values.
        /// </summary>
        private Dictionary<String, double[]> _tapsMinMax = new Dictionary<string, double[]>();
        private int[] _filteredIndexes = new int[0];
        private String _selectedTap = AllTaps;

        public String SelectedTaps
        {
            get 
            {
                return _selectedTap;
            }
            set 
            {
                // Null or empty values are ignored, so the selection stays a non-empty string.
                if (!_selectedTap.Equals(value) && !String.IsNullOrEmpty(value))
                {
                    _selectedTap = value;
                }
            }
        }

        /// <summary>
        /// Returns NaN when the key was not loaded by the last ProcessData, so callers can test it
        /// with Double.IsNaN.
        /// </summary>
        public double GetMin(String taps)
        {
            if (_tapsMinMax.ContainsKey(taps))
            {
                return _tapsMinMax[taps][0];
            }
            return Double.NaN;
        }

        public double GetMax(String taps)
        {
            if (_tapsMinMax.ContainsKey(taps))
            {
                return _tapsMinMax[taps][1];
            }
            return Double.NaN;
        }

        /// <summary>
        /// Returns the tap keys that have at least one accepted point, in dictionary enumeration
        /// order.
        /// </summary>
        public String[] GetLoadedTaps()
        {
            String[] taps = new String[_tapsPP.Count];
            _tapsPP.Keys.CopyTo(taps, 0);
            return taps;
        }

        /// <summary>
        /// Builds a fresh column-oriented copy of the coordinate records on each get, across every
        /// tap key and not just SelectedTaps. Every array has one slot per record, and index i
        /// refers to the same record in each column.
        /// </summary>
        public IDictionary<String, Double[]> DataTable
        {
            get
            {
                Dictionary<String, Double[]> dataset = new Dictionary<string, double[]>();
                dataset.Add("FurnaceTap", new Double[_coords.Count]);
                dataset.Add("ReactorTap", new Double[_coords.Count]);
                dataset.Add("SubstationTap", new Double[_coords.Count]);
                dataset.Add("X", new Double[_coords.Count]);
                dataset.Add("Y", new Double[_coords.Count]);
                dataset.Add("MW1", new Double[_coords.Count]);
                dataset.Add("MW2", new Double[_coords.Count]);
                dataset.Add("MW3", new Double[_coords.Count]);
                dataset.Add("V1", new Double[_coords.Count]);
                dataset.Add("V2", new Double[_coords.Count]);
                dataset.Add("V3", new Double[_coords.Count]);
                dataset.Add("Z1", new Double[_coords.Count]);
                dataset.Add("Z2", new Double[_coords.Count]);
                dataset.Add("Z3", new Double[_coords.Count]);
                dataset.Add("RWI1", new Double[_coords.Count]);
                dataset.Add("RWI2", new Double[_coords.Count]);
                dataset.Add("RWI3", new Double[_coords.Count]);
                dataset.Add("RWIeu1", new Double[_coords.Count]);
                dataset.Add("RWIeu2", new Double[_coords.Count]);
                dataset.Add("RWIeu3", new Double[_coords.Count]);
                dataset.Add("Freq", new Double[_coords.Count]);
                dataset.Add("FreqPct", new Double[_coords.Count]);

                int i = 0;
                foreach(BalanceCoordinate item in _coords.Values)
                {
                    dataset["FurnaceTap"][i] = item.FurnaceTap;
                    dataset["ReactorTap"][i] = item.ReactorTap;
                    dataset["SubstationTap"][i] = item.SubstationTap;
                    dataset["X"][i] = item.X;
                    dataset["Y"][i] = item.Y;
                    dataset["MW1"][i] = item.MW1;
                    dataset["MW2"][i] = item.MW2;
                    dataset["MW3"][i] = item.MW3;
                    dataset["V1"][i] = item.V1;
                    dataset["V2"][i] = item.V2;
                    dataset["V3"][i] = item.V3;
                    dataset["Z1"][i] = item.Z1;
                    dataset["Z2"][i] = item.Z2;
                    dataset["Z3"][i] = item.Z3;
                    dataset["RWI1"][i] = item.RWI1;
                    dataset["RWI2"][i] = item.RWI2;
                    dataset["RWI3"][i] = item.RWI3;
                    dataset["RWIeu1"][i] = item.RWIeu1;
                    dataset["RWIeu2"][i] = item.RWIeu2;
                    dataset["RWIeu3"][i] = item.RWIeu3;
                    dataset["Freq"][i] = item.Freq;
                    dataset["FreqPct"][i] = item.FreqPct;

                    i++;
                }

                return dataset;
            }
        }

        /// <summary>
        /// A null table is ignored. Adding data does not rebuild the caches; ProcessData must be
        /// called afterwards.
        /// </summary>
        public void AddTapsData(Table tblData)
        {
            if (tblData != null)
            {
                if (_tblData == null)
                {
                    _tblData = tblData;
                }
                else
                { 
                    _tblData.Union(tblData);
                }
            }
        }

        /// <summary>
        /// Predicate on a point's X and Y that decides whether ProcessData accepts the line.
        /// </summary>
        public delegate Boolean BalanceDataFilterDelegate(Double x, Double y);

        public static readonly BalanceDataFilterDelegate DefaultFilterFunc = delegate(Double x, Double y) { return true; };
        /// <summary>
        /// Accepts a point only if X and Y both lie in [89, 111]; e.g. (95, 110) passes, (95, 112)
        /// does not.
        /// </summary>
        public static readonly BalanceDataFilterDelegate SinglePhasingFilter = delegate(Double x, Double y) 
        { 
            return x >= IBalanceMinLimit
            && x <= IBalanceMaxLimit
            && y >= IBalanceMinLimit
            && y <= IBalanceMaxLimit;};

        /// <summary>
        /// Rebuilds every cache from the stored table. Clearing first keeps points from an earlier
        /// run out of the new results.
        /// </summary>
        public void ProcessData()
        {
            _tapsPP.Clear();
            _coords.Clear();
            _tapsMinMax.Clear();
            if (_tblData != null)
            {
                Dictionary<String, Double> dicTapsTotalFreq = new Dictionary<string, double>();

                // Only the single-phasing filter is applied here; DefaultFilterFunc is not used by
                // this method.
                BalanceDataFilterDelegate balanceDataFilter = SinglePhasingFilter;

                foreach (DataLine dl in _tblData)
                {
                    // Tap numbers are parsed with the invariant culture. A value that isn't
                    // numeric or doesn't fit Int16 makes Convert throw, which ends the rebuild
                    // with the caches partly filled.
                    Int16 furTap = Convert.ToInt16(dl["FurnaceTap"], CultureInfo.InvariantCulture);
                    Int16 reaTap = Convert.ToInt16(dl["ReactorTap"], CultureInfo.InvariantCulture);
                    Int16 subTap = Convert.ToInt16(dl["SubstationTap"], CultureInfo.InvariantCulture);
                    Double x = Convert.ToDouble(dl["X"], CultureInfo.InvariantCulture);
                    Double y = Convert.ToDouble(dl["Y"], CultureInfo.InvariantCulture);

                    if (balanceDataFilter(x, y))
                    {
                        String taps = String.Format("{0}|{1}|{2}", furTap, reaTap, subTap);
                        if (!_tapsPP.ContainsKey(taps))
                        {
                            _tapsPP.Add(taps, new Dictionary<string,PointPairList>());
                        }
                        if (!_tapsMinMax.ContainsKey(taps))
                        {
                            // Starts at [MaxValue, MinValue] so the first FreqPct seen replaces
                            // both; MinValue is the most negative double.
                            _tapsMinMax.Add(taps, new double[] { Double.MaxValue, Double.MinValue });
                        }
                        if (!dicTapsTotalFreq.ContainsKey(taps))
                        {
                            dicTapsTotalFreq.Add(taps, 0);
                        }
                        String varName = "";
                        // Appends one point per variable at (X, Y), with that variable's value
                        // from the line as Z.
                        foreach (String s in Variables.Split(','))
                        {
                            varName = s;

                            PointPairList ppl = null;
                            if (!_tapsPP[taps].ContainsKey(s))
                            {
                                ppl = new PointPairList();
                                _tapsPP[taps].Add(s, ppl);
                            }
                            ppl = _tapsPP[taps][s];

                            PointPair pair = new PointPair();
                            pair.X = x;
                            pair.Y = y;
                            try
                            {
                                pair.Z = Convert.ToDouble(dl[varName], CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                                // Only the RWIeu columns may be missing or unreadable, and they
                                // fall back to 100.0. Any other failure propagates out of
                                // ProcessData.
                                if (!varName.StartsWith("RWIeu", StringComparison.Ordinal))
                                {
                                    throw;
                                }
                                pair.Z = 100.0;
                            }

                            ppl.Add(pair);
                        }

                        // String.Format uses the current culture for X and Y here and in every
                        // other key built from them. A later lookup matches only if it formats the
                        // same doubles the same way.
                        String key = String.Format("{0}|{1}|{2}", taps, x, y);
                        BalanceCoordinate coord = new BalanceCoordinate();
                        coord.FurnaceTap = furTap;
                        coord.ReactorTap = reaTap;
                        coord.SubstationTap = subTap;
                        coord.X = x;
                        coord.Y = y;
                        coord.MW1 = Convert.ToDouble(dl["MW1"], CultureInfo.InvariantCulture);
                        coord.MW2 = Convert.ToDouble(dl["MW2"], CultureInfo.InvariantCulture);
                        coord.MW3 = Convert.ToDouble(dl["MW3"], CultureInfo.InvariantCulture);
                        coord.V1 = Convert.ToDouble(dl["V1"], CultureInfo.InvariantCulture);
                        coord.V2 = Convert.ToDouble(dl["V2"], CultureInfo.InvariantCulture);
                        coord.V3 = Convert.ToDouble(dl["V3"], CultureInfo.InvariantCulture);
                        coord.Z1 = Convert.ToDouble(dl["Z1"], CultureInfo.InvariantCulture);
                        coord.Z2 = Convert.ToDouble(dl["Z2"], CultureInfo.InvariantCulture);
                        coord.Z3 = Convert.ToDouble(dl["Z3"], CultureInfo.InvariantCulture);
                        coord.RWI1 = Convert.ToDouble(dl["RWI1"], CultureInfo.InvariantCulture);
                        coord.RWI2 = Convert.ToDouble(dl["RWI2"], CultureInfo.InvariantCulture);
                        coord.RWI3 = Convert.ToDouble(dl["RWI3"], CultureInfo.InvariantCulture);
                        // If any of the three RWIeu reads fails, all three become 100.0, including
                        // values already read.
                        try
                        {
                            coord.RWIeu1 = Convert.ToDouble(dl["RWIeu1"], CultureInfo.InvariantCulture);
                            coord.RWIeu2 = Convert.ToDouble(dl["RWIeu2"], CultureInfo.InvariantCulture);
                            coord.RWIeu3 = Convert.ToDouble(dl["RWIeu3"], CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            coord.RWIeu1 = 100.0;
                            coord.RWIeu2 = 100.0;
                            coord.RWIeu3 = 100.0;
                        }
                        coord.Freq = Convert.ToDouble(dl["Freq"], CultureInfo.InvariantCulture);
                        coord.FreqPct = Convert.ToDouble(dl["FreqPct"], CultureInfo.InvariantCulture);

                        // Every accepted line adds to the total, including lines whose key is
                        // already in _coords.
                        dicTapsTotalFreq[taps] += coord.Freq;

                        // Duplicate tap/X/Y lines keep the first record here, although each one
                        // has still added points to the series.
                        if (!_coords.ContainsKey(key))
                        {
                            _coords.Add(key, coord);
                        }
                    }
                }

                //normaliza Freq para %Freq
                foreach (String taps in dicTapsTotalFreq.Keys)
                {
                    // Normalization needs the complete per-tap total, so it runs after all lines
                    // are read. Example: with a total of 40, a point whose Freq is 10 gets FreqPct
                    // 25. A total of zero makes the division yield NaN or infinity.
                    for (int i = 0; i < _tapsPP[taps]["Freq"].Count; i++)
                    {
                        _tapsPP[taps]["FreqPct"][i].Z = 100.0 * _tapsPP[taps]["Freq"][i].Z / dicTapsTotalFreq[taps];
                        // Rebuilding the key from the point's X and Y finds its stored record.
                        // When several points share a key, the last point's percentage is the one
                        // left on the record.
                        String key = String.Format("{0}|{1}|{2}", taps, _tapsPP[taps]["FreqPct"][i].X, _tapsPP[taps]["FreqPct"][i].Y);
                        _coords[key].FreqPct = _tapsPP[taps]["FreqPct"][i].Z;
                        // Min and max are taken over FreqPct only, and these are the values GetMin
                        // and GetMax report.
                        if (_tapsPP[taps]["FreqPct"][i].Z < _tapsMinMax[taps][0])
                        {
                            _tapsMinMax[taps][0] = _tapsPP[taps]["FreqPct"][i].Z;
                        }
                        if (_tapsPP[taps]["FreqPct"][i].Z > _tapsMinMax[taps][1])
                        {
                            _tapsMinMax[taps][1] = _tapsPP[taps]["FreqPct"][i].Z;
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Returns null when the selected tap key has no data. A variable name that isn't in
        /// Variables throws KeyNotFoundException from the inner dictionary.
        /// </summary>
        public PointPairList GetSerie(String variable)
        {
            if (!String.IsNullOrEmpty(SelectedTaps) && _tapsPP.ContainsKey(SelectedTaps))
            {
                return _tapsPP[SelectedTaps][variable];
            }
            return null;
        }

        /// <summary>
        /// Needs an exact match on the selected tap key and on the formatted X and Y. On a miss it
        /// returns a new BalanceCoordinate rather than null.
        /// </summary>
        public BalanceCoordinate GetCoordinateValues(Double x, Double y)
        {
            String key = String.Format("{0}|{1}|{2}", SelectedTaps, x, y);
            if (_coords.ContainsKey(key))
            {
                return _coords[key];
            }
            
            return new BalanceCoordinate();
        }

        /// <summary>
        /// A result with X and Y both 0 is treated as not found. Every record of every tap key with
        /// exactly the same Y is then scanned, and the smallest |x - X| wins, with the first one
        /// kept on ties. If no record shares Y, the not-found result is returned. Example: with y =
        /// 100 and records at X 95 and 104, x = 98 picks 95.
        /// </summary>
        public BalanceCoordinate FindNearestCoordinateByX(Double x, Double y)
        {
             BalanceCoordinate coord = GetCoordinateValues(x, y);
            Double diff = Double.MaxValue;
            double d = 0.0;
            if (coord.X == 0 && coord.Y == 0)
            {
                foreach (BalanceCoordinate c in _coords.Values)
                {
                    if (c.Y == y)
                    {
                        d = Math.Abs(x - c.X);
                        if (d < diff)
                        {
                            diff = d;
                            coord = c;
                        }
                    }
                }
            }
        	return coord;
        }

        /// <summary>
        /// Mirror of FindNearestCoordinateByX: it filters on an exact X match and minimizes the
        /// distance in Y.
        /// </summary>
        public BalanceCoordinate FindNearestCoordinateByY(Double x, Double y)
        {
            BalanceCoordinate coord = GetCoordinateValues(x, y);
            Double diff = Double.MaxValue;
            double d = 0.0;
            if (coord.X == 0 && coord.Y == 0)
            {
                foreach (BalanceCoordinate c in _coords.Values)
                {
                    if (c.X == x)
                    {
                        d = Math.Abs(y - c.Y);
                        if (d < diff)
                        {
                            diff = d;
                            coord = c;
                        }
                    }

                }
            }

            return coord;
        }
    }
}
