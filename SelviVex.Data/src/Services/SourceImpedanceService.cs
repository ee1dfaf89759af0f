/*
 * Computes source impedance figures for each tap configuration seen during a heat and saves one
 * result row per configuration. ProcessHeat loads the ElectricalSystem model, then
 * GetSourceImpedanceFilteredSeries reads the heat's log packages and keeps only the samples that
 * pass the regulation filters. GetSourceImpedanceHeatValues groups the kept samples by their
 * furnace, reactor and substation tap numbers, gets paired x and voltage series for each group
 * from GetSourceImpedanceSeries, fits a line and derives the impedance and short-circuit values.
 * SaveSourceImpedance stores each group's values, and a row of -1 values is stored when no group
 * qualifies. Derived services change the behaviour by overriding Variables, Method and
 * GetSourceImpedanceSeries.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using SelviVex.Data.DataAccess;
using SelviVex.LogPackage;
using SelviVex.Diagnostics;
using SelviVex.Data.Entities;
using Kernel.Message;
using SYNOLIO.Utilities;
#endregion

namespace SelviVex.Data.Services
{
    /// <summary>
    /// SourceImpedance service used to calculate the source impedance for a given taps configuration.
    /// (Source Impedance)
    /// </summary>
    public class SourceImpedanceService : ISourceImpedanceService, IDisposable
    {
        #region Member variables
        /// <summary>
        /// Dependencies are assigned once in the constructor and are not checked for null, so a
        /// missing one only fails when the step that uses it runs.
        /// </summary>
        protected readonly IHeatSheetRepository _heatSheetRepository;
        protected readonly DataAccess.ILogsRepository _heatLogsRepository;
        protected readonly ConfigurationCache _configurationCache;
        protected readonly IPrimarySCRepository _primarySCRepository;

        /// <summary>
        /// This variable is virtualized, now it is a property, this can allow use polymorhism 
        /// derivating properties methods and can use access them changin derivated behavior
        /// </summary>
        private List<string> _variables = new List<string>(
        new string[] {
            "RegStatus.FurnaceZeroCurrent",
            "IOFrame.PriVoltage",
            "TapStatus.FurnaceTapActual",
            "TapStatus.ReactorTapActual",
            "TapStatus.SubstationTapActual",
            "RegStatus.ZeroCurrentPhase1",
            "RegStatus.ZeroCurrentPhase2",
            "RegStatus.ZeroCurrentPhase3",
            "RegMonitor.SmartFactor1",
            "RegMonitor.SmartFactor2",
            "RegMonitor.SmartFactor3",
            "IOFrame.Current1",
            "IOFrame.Current2",
            "IOFrame.Current3"
        });
        #endregion

        #region Constructor
        public SourceImpedanceService(ConfigurationCache configurationCache, IPrimarySCRepository primarySCRepository,
            IHeatSheetRepository heatSheetRepository, DataAccess.ILogsRepository heatLogsRepository )
        {
            this._heatSheetRepository = heatSheetRepository;
            this._heatLogsRepository = heatLogsRepository;
            this._configurationCache = configurationCache;
            this._primarySCRepository = primarySCRepository;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Names of the columns read from every log package, which are also the keys of the
        /// filtered dictionary. The filter step indexes the tap, zero-current, smart-factor and
        /// current names directly, so an override must still list them. If one is missing, the
        /// lookup throws KeyNotFoundException, which reaches the general catch in ProcessHeat, and
        /// no result row is written.
        /// </summary>
        protected virtual List<string> Variables
        {
            get { return _variables; }
        }

        /// <summary>
        /// Gets the transformer tap values existing into the data received
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static double[] GetSourceImpedanceTaps(System.Collections.IEnumerable data)
        {
            // Keeps distinct values in first-seen order, so [3, 5, 3, 7] gives [3, 5, 7]. Each
            // element is cast to double by the foreach, so a sequence holding any other type
            // throws InvalidCastException.
            var taps = new List<double>();

            // Add distinct values to taps
            foreach (double val in data)
            {
                if (!taps.Contains(val))
                    taps.Add(val);
            }
            return taps.ToArray();
        }

        /// <summary>
        /// Gets the series of the source impedance associated to indexes given,
        /// keeping only samples whose mean secondary current is valid and at least 5, and counting them
        /// </summary>
        /// <param name="electricalSystemModel"></param>
        /// <param name="indexes"></param>
        /// <param name="series"></param>
        /// <param name="secISerie"></param>
        /// <param name="priVSerie"></param>
        /// <returns></returns>
        protected virtual int GetSourceImpedanceSeries(Composite electricalSystemModel, List<int> indexes, Dictionary<string, List<double>> series, out double[] secISerie, out double[] priVSerie)
        {
            // The count is kept unsigned and cast back to int on return, so -1 can only come from
            // the catch block.
            uint numberOfSamples = 0;
            List<double> secISeries = new List<double>();
            List<double> priVSeries = new List<double>();
            double val;
            double secI;

            // Any exception here, such as a missing key or an index past the end of a list, makes
            // the method return -1 with empty arrays. The caller treats -1 the same as 0 and skips
            // that tap group.
            try
            {
                foreach (int index in indexes)
                {
                    val = series["IOFrame.PriVoltage"][index];
                    // Mean of the three phase currents. For currents 4, 6 and 8 the mean is 6, and
                    // the sample is kept. For 3, 4 and 5 the mean is 4, which is below 5, so the
                    // sample is dropped. A NaN mean also fails the >= 5 test.
                    secI = (series["IOFrame.Current1"][index] + series["IOFrame.Current2"][index] + series["IOFrame.Current3"][index]) / 3;
                    if (!Double.IsNaN(secI) && !Double.IsInfinity(secI) && (secI >= 5))
                    {
                        secISeries.Add(secI);
                        priVSeries.Add(val);
                        numberOfSamples += 1;
                    }
                }
            }
            catch
            {
                secISerie = new double[0];
                priVSerie = new double[0];
                return -1;
            }

            // Both arrays are filled in the same step, so element k of each comes from the same
            // sample and they always have the same length.
            secISerie = secISeries.ToArray();
            priVSerie = priVSeries.ToArray();

            return ((int)numberOfSamples);
        }

        /// <summary>
        /// Filters the complete series of variables given and returns a filtered one (ofc containing same count of values)
        /// This filter depends on (Regulation mode and zeroCurrents falg)
        /// </summary>
        /// <param name="electricalSystemModel"></param>
        /// <param name="heatId"></param>
        /// <param name="utcHeatStartTime"></param>
        /// <param name="utcHeatEndTime"></param>
        /// <returns></returns>
        protected virtual Dictionary<string, List<double>> GetSourceImpedanceFilteredSeries(Composite electricalSystemModel, long heatId, DateTime utcHeatStartTime, DateTime utcHeatEndTime)
        {
            // Every sample that passes the filters appends one value to every variable's list, so
            // all lists stay the same length and share sample positions.
            Dictionary<string, List<double>> processedDictionary = new Dictionary<string, List<double>>();
            Dictionary<string, double[]> dictionaryColumns = new Dictionary<string, double[]>();

            try
            {
                foreach (string variable in Variables)
                {
                    // The guards stop the setup from throwing if a name appears more than once in
                    // Variables.
                    if (!dictionaryColumns.ContainsKey(variable))
                        dictionaryColumns.Add(variable, null);

                    if (!processedDictionary.ContainsKey(variable))
                        processedDictionary.Add(variable, new List<double>());
                }

                // Walks the heat's log packages between the start and end times. The using block
                // disposes the iterator even when an exception leaves the loop.
                using (LogPackageIterator logPackages = new LogPackageIterator(_heatLogsRepository, utcHeatStartTime, utcHeatEndTime,
                    "RegStatus.RegulationMode",
                    "RegStatus.ExtMultiplier",
                    "RegStatus.IntMultiplier"))
                {
                    foreach (SelviVex.LogPackage.LogPackage logPackage in logPackages)
                    {
                        // A null package is logged, and only that package is skipped; the loop
                        // goes on with the next one.
                        if (logPackage == null)
                        {
                            Util.PublishDiagnostic(Priority.Medium, this.Method.ToString() + ": Heat will not be processed (Package is empty)", "Heat Id=" + heatId, false, 1);
                            continue;
                        }

                        foreach (string variable in Variables)
                        {
                            // The columns are replaced for each package, so index i addresses the
                            // same sample in every column of the current package. A column shorter
                            // than TotalSamples raises the IndexOutOfRangeException handled below.
                            dictionaryColumns[variable] = logPackage.GetValues(variable);
                        }

                        for (int i = 0; i < logPackage.TotalSamples; ++i)
                        {
                            //  [Filtro a muestras que se consideraran]

                            double zeroCurrent = dictionaryColumns["RegStatus.FurnaceZeroCurrent"][i];
                            double furnTap = dictionaryColumns["TapStatus.FurnaceTapActual"][i];

                            // Pre-filter: the furnace zero-current flag must be exactly 0 and the
                            // furnace tap must be non-zero. Only these samples go on to the model
                            // lookup and the current checks.
                            if (zeroCurrent == 0 && furnTap != 0)
                            {
                                double meanSmartFactor;
                                double currentImbalance;
                                double regOutputCurrent;

                                double IM1 = dictionaryColumns["IOFrame.Current1"][i];
                                double IM2 = dictionaryColumns["IOFrame.Current2"][i];
                                double IM3 = dictionaryColumns["IOFrame.Current3"][i];
                                double SM1 = dictionaryColumns["RegMonitor.SmartFactor1"][i];
                                double SM2 = dictionaryColumns["RegMonitor.SmartFactor2"][i];
                                double SM3 = dictionaryColumns["RegMonitor.SmartFactor3"][i];
                                // Convert.ToBoolean on a double gives true for any non-zero value,
                                // so the phase flags only pass when they are exactly 0.
                                bool zeroPhase1 = Convert.ToBoolean(dictionaryColumns["RegStatus.ZeroCurrentPhase1"][i]);
                                bool zeroPhase2 = Convert.ToBoolean(dictionaryColumns["RegStatus.ZeroCurrentPhase2"][i]);
                                bool zeroPhase3 = Convert.ToBoolean(dictionaryColumns["RegStatus.ZeroCurrentPhase3"][i]);

                                // Looks up LV_AL for this sample's furnace tap. The path is built
                                // from the double's text, so tap 4.0 becomes
                                // "Furnace.[Number=4].LV_AL". The value is then divided by 1000 to
                                // give the lower bound of the current window.
                                double referenceCodeALVL = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Furnace.[Number=" + dictionaryColumns["TapStatus.FurnaceTapActual"][i] + "].LV_AL");
                                referenceCodeALVL = referenceCodeALVL / 1000;

                                // Calculations previous to filter
                                meanSmartFactor = (SM1 + SM2 + SM3) / 3;

                                // CurrentImbalance

                                double max = IM1;
                                // Max and min of the three phase currents feed the imbalance
                                // measure below.
                                double min = IM1;
                                max = Math.Max(max, IM2);
                                max = Math.Max(max, IM3);

                                min = Math.Min(min, IM2);
                                min = Math.Min(min, IM3);

                                double addedCurrents = (IM1 + IM2 + IM3);
                                // Equals 100 times the spread divided by the mean current. For
                                // 100, 105 and 95 the result is 300 × 10 / 300 = 10, which passes.
                                // For 100, 110 and 90 it is 20, which fails the strict < 20 test.
                                // A zero current sum gives Infinity or NaN, and both fail.
                                currentImbalance = (300 * (max - min) / (addedCurrents));

                                bool currentImbalanceFilter = (currentImbalance < 20) ? true : false;
                                // The mean smart factor must be strictly below 60.
                                bool smartFactorFilter = (meanSmartFactor < 60) ? true : false;

                                regOutputCurrent = addedCurrents / 3;
                                // The mean current must lie inclusively between LV_AL/1000 and 2.5
                                // times that value. An LV_AL of 40000 gives the window 40 to 100.
                                bool regOutCurrentFilter = ((regOutputCurrent >= referenceCodeALVL) && (regOutputCurrent <= referenceCodeALVL * 2.5)) ? true : false;

                                // Along with the three computed filters, all three per-phase
                                // zero-current flags must be false for the sample to be kept.
                                if ((zeroCurrent == 0 && zeroPhase1 == false && zeroPhase2 == false && zeroPhase3 == false)
                                    && currentImbalanceFilter
                                    && (smartFactorFilter)
                                    && (regOutCurrentFilter))
                                {
                                    // Copies every listed variable at index i, which keeps all
                                    // lists aligned by sample.
                                    foreach (string variable in Variables)
                                    {
                                        processedDictionary[variable].Add(dictionaryColumns[variable][i]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException exOut)
            {
                // Only IndexOutOfRangeException is handled here. The samples gathered before the
                // failure are still returned, and other exceptions go up to ProcessHeat.
                Util.PublishDiagnostic(Priority.Low, this.Method.ToString() + ": Heat (Id=" + heatId + ") packages may be corrupted. Heat will not be processed.", exOut.Message + ": " + exOut.StackTrace, false, 1);
            }
            return processedDictionary;
        }

        /// <summary>
        /// This function retrieves the impedance values per tap configuration stating the possible distinct taps values and
        /// iterating each of them to calculate the source impedance
        /// </summary>
        /// <param name="electricalSystemModel"></param>
        /// <param name="series"></param>
        /// <param name="tapsValues"></param>
        /// <returns></returns>
        protected virtual bool GetSourceImpedanceHeatValues(Composite electricalSystemModel, Dictionary<string, List<double>> series, out Dictionary<string, Dictionary<string, double>> tapsValues)
        {
            // Keys have the form "furnace,reactor,substation", for example "3,1,2". Each value
            // holds the results for one tap configuration.
            tapsValues = new Dictionary<string, Dictionary<string, double>>();
            var furnaceTaps = GetSourceImpedanceTaps(series["TapStatus.FurnaceTapActual"]);
            var reactorTaps = GetSourceImpedanceTaps(series["TapStatus.ReactorTapActual"]);
            var substationTaps = GetSourceImpedanceTaps(series["TapStatus.SubstationTapActual"]);

            // The loop bound is the shortest of the three tap lists. The filter step makes them
            // equal in length, so the bound is their shared length.
            var totalSize = Math.Min(series["TapStatus.FurnaceTapActual"].Count, series["TapStatus.ReactorTapActual"].Count);
            totalSize = Math.Min(totalSize, series["TapStatus.SubstationTapActual"].Count);

            var tapsSeriesDictionary = new Dictionary<string, List<int>>();

            for (var i = 0; i < totalSize; i++)
            {
                // Convert.ToUInt32 rounds a double to the nearest integer, with ties going to
                // even, so 2.5 becomes 2. Values below -0.5 throw OverflowException.
                var furnace = Convert.ToUInt32((double)series["TapStatus.FurnaceTapActual"][i]);
                var reactor = Convert.ToUInt32((double)series["TapStatus.ReactorTapActual"][i]);
                var substation = Convert.ToUInt32((double)series["TapStatus.SubstationTapActual"][i]);

                string key = string.Format("{0},{1},{2}", furnace, reactor, substation);
                if (!tapsSeriesDictionary.ContainsKey(key))
                {
                    tapsSeriesDictionary.Add(key, new List<int>());
                }

                // Stores positions into the filtered series. These index lists are what
                // GetSourceImpedanceSeries reads for each configuration.
                tapsSeriesDictionary[key].Add(i);
            }

            foreach (var values in tapsSeriesDictionary)
            {
                // Avoid the id numbers excess and empty strings
                var taps = values.Key.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Convert to number each value
                double furnaceTap = Convert.ToDouble(taps[0]);
                // The tap numbers are parsed back from the key. The key always holds three parts,
                // because it is built from three unsigned integers.
                double reactorTap = Convert.ToDouble(taps[1]);
                double substationTap = Convert.ToDouble(taps[2]);
                double[] priVSerie, secISerie;
                // A virtual call. The base version returns the mean secondary current as the x
                // series, and overrides may return a different one. Only a positive sample count
                // goes on to the fit.
                int totalSamples = GetSourceImpedanceSeries(electricalSystemModel, values.Value, series, out secISerie, out priVSerie);
                if (totalSamples > 0)
                {
                    // Fits the voltage series against the x series with FitType.Linear. The fit's
                    // b, a and r2 members and its GetY(0) value feed the results below.
                    CurveFit curveFit = new CurveFit(secISerie, priVSerie, FitType.Linear);
                    Dictionary<string, double> valuesPerTap = new Dictionary<string, double>(10);
                    double b = curveFit.b;

                    double r2 = curveFit.r2;

                    double y0 = curveFit.GetY(0);

                    // Model lookups use the tap numbers from the key, so the substation's Ksc and
                    // voltages come from that configuration's substation tap.
                    double mvaScPCCDefault = (double)KernelMessageUtils.GetValue(electricalSystemModel, "ShortCircuit.PCCMVA");
                    double mvaScIncomingDefault = (double)KernelMessageUtils.GetValue(electricalSystemModel, "ShortCircuit.IncomingPointMVA");
                    double ktTemp = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Substation.[Number=" + taps[2] + "].Ksc");

                    // Line voltages are divided by 1000 before use in the ratios and the current
                    // formula.
                    double furnaceLvValue = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Furnace.[Number=" + taps[0] + "].LV_VLL") / 1000;
                    double furnaceHvValue = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Furnace.[Number=" + taps[0] + "].HV_VLL") / 1000;
                    double substationLvValue = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Substation.[Number=" + taps[2] + "].LV_VLL") / 1000;
                    double substationHvValue = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Substation.[Number=" + taps[2] + "].HV_VLL") / 1000;

                    double transFactor = (furnaceHvValue / furnaceLvValue);
                    double transFactor2 = (substationHvValue / substationLvValue);

                    // Ratio of the PCC short-circuit MVA to the incoming-point MVA, used to scale
                    // the plant figure to the PCC.
                    double mvaScRate = (mvaScPCCDefault / mvaScIncomingDefault);
                    // b is scaled by the furnace HV/LV ratio, and that scaled b is what gets saved
                    // as ZSys. zsys is |100 / b|, and it only feeds mvaScPlant. For example, a
                    // scaled b of 2 gives zsys 50. With Ksc 10 the plant figure is 500. With a
                    // rate of 1.2 the PCC figure is 600. With LV 1 kV the short-circuit current is
                    // about 500 / 1.732 × 1000 ≈ 288675.
                    b *= transFactor;
                    double zsys = Math.Abs((1.0 / b) * 100);
                    double mvaScPlant = zsys * ktTemp;
                    double mvaScPCC = mvaScPlant * mvaScRate;
                    double iscShort = mvaScPlant / (Math.Sqrt(3) * furnaceLvValue) * 1000;

                    // Calculate saturation
                    double isaturation = Math.Abs((substationLvValue - curveFit.a) / b);

                    // Eleven named values are stored per configuration. ProcessHeat writes the
                    // same names with -1 when nothing qualifies, and SaveSourceImpedance adds
                    // OtherLoads.
                    valuesPerTap.Add("SubstationTap", substationTap);
                    valuesPerTap.Add("FurnaceTap", furnaceTap);
                    valuesPerTap.Add("ReactorTap", reactorTap);
                    valuesPerTap.Add("ControlledPriV", y0);
                    valuesPerTap.Add("ZSys", b);
                    valuesPerTap.Add("ISaturation", isaturation);
                    valuesPerTap.Add("IShortCircuit", iscShort);
                    valuesPerTap.Add("R2", r2);
                    valuesPerTap.Add("MVAscPlant", mvaScPlant);
                    valuesPerTap.Add("MVAscPCC", mvaScPCC);
                    valuesPerTap.Add("NumberOfSamples", Convert.ToDouble(totalSamples));

                    // Only NaN is rejected. Infinite values, such as those from a b of zero, and
                    // the saturation value are not checked.
                    if (!Double.IsNaN(y0) && !Double.IsNaN(b) && !Double.IsNaN(iscShort) && !Double.IsNaN(r2) && !Double.IsNaN(mvaScPCC) && !Double.IsNaN(mvaScPlant))
                    {
                        tapsValues.Add(values.Key, valuesPerTap);
                    }
                }
            }
            // Returns true whenever no exception escapes, so ProcessHeat decides validity from
            // tapsValues.Count.
            return true;
        }

        /// <summary>
        /// Adds OtherLoads to the caller's dictionary before saving. Any failure, including Add
        /// throwing because OtherLoads is already present, is logged and not rethrown, so
        /// ProcessHeat goes on to the next configuration.
        /// </summary>
        protected virtual void SaveSourceImpedance(long heatId, DateTime utcStartTime, DateTime utcEndTime, double otherLoads, Dictionary<string, double> valuesToSave)
        {
            try
            {
                valuesToSave.Add("OtherLoads", otherLoads);
                _primarySCRepository.SavePrimarySC(Method, heatId, utcStartTime, utcEndTime, valuesToSave);
            }
            catch (Exception ex)
            {
                Util.PublishDiagnostic(Priority.Low, this.Method.ToString() + ": Processed Heat (Id=" + heatId + ") could not be saved.", ex.Message + ": " + ex.StackTrace, false, 1);
            }
        }
        #endregion

        #region IPrimarySCService Members
        /// <summary>
        /// Used as the prefix of every diagnostic message and passed to SavePrimarySC along with
        /// each result.
        /// </summary>
        public virtual PrimarySCMethod Method
        {
            get { return PrimarySCMethod.SourceImpedance; }
        }

        /// <summary>
        /// The heat fields are converted before the try block, so a missing or malformed Id, time
        /// or load throws to the caller.
        /// </summary>
        public void ProcessHeat(Kernel.Message.DataLine heat, params object[] args)
        {
            // Read Heats
            long heatId = Convert.ToInt64(heat["Id"]);
            DateTime utcHeatStartTime = DateTime.SpecifyKind(Convert.ToDateTime(heat["StartTime"]), DateTimeKind.Utc);
            DateTime utcHeatEndTime = DateTime.SpecifyKind(Convert.ToDateTime(heat["EndTime"]), DateTimeKind.Utc);
            // PredominantLoad is saved under OtherLoads with every configuration's results.
            double otherLoads = Convert.ToDouble(heat["PredominantLoad"]);

            try
            {
                // A null model only logs and returns, and no placeholder row is saved.
                Composite electricalSystemModel = this._configurationCache.GetModel("ElectricalSystem");
                if (electricalSystemModel == null)
                {
                    Util.PublishDiagnostic(Priority.Medium, this.Method.ToString() + ": No Electrical System model found", string.Empty, false, 1);
                    return;
                }

                bool validForProcessFlag = false;
                try
                {
                    // Filtered Incomplete Source serie containing filters
                    Dictionary<string, List<double>> dataSerie = GetSourceImpedanceFilteredSeries(electricalSystemModel, heatId, utcHeatStartTime, utcHeatEndTime);

                    // Filled Complete Source serie
                    Dictionary<string, Dictionary<string, double>> tapsValues;
                    // dataSerie.Count counts variables, not samples. When no sample passes, the
                    // fitting step runs on empty lists, produces no configurations, and the flag
                    // stays false.
                    if ((dataSerie != null) && (dataSerie.Count > 0) && GetSourceImpedanceHeatValues(electricalSystemModel, dataSerie, out tapsValues) && (tapsValues.Count > 0))
                    {
                        validForProcessFlag = true;

                        foreach (var valuesPerTap in tapsValues)
                        {
                            // save source impedance to database
                            SaveSourceImpedance(heatId, utcHeatStartTime, utcHeatEndTime, otherLoads, valuesPerTap.Value);
                        }
                    }
                }
                catch (Kernel.Message.PathNotFoundException exPE)
                {
                    // A PathNotFoundException raised during filtering or fitting is logged here.
                    // The flag stays false, so the -1 placeholder row is still saved.
                    Util.PublishDiagnostic(Priority.Medium, this.Method.ToString() + ": Heat (Id=" + heatId + "). A tap configuration in Electrical System Model does not exist anymore.", exPE.Message + ": " + exPE.StackTrace, false, 1);
                }

                // if no valid data found save empty values ( -1 ) to avoid to process again
                if (!validForProcessFlag)
                {
                    // The placeholder uses -1 for every value, and OtherLoads is passed as -1 as
                    // well.
                    Dictionary<string, double> valuesPerTap = new Dictionary<string, double>();
                    valuesPerTap.Add("SubstationTap", -1);
                    valuesPerTap.Add("FurnaceTap", -1);
                    valuesPerTap.Add("ReactorTap", -1);
                    valuesPerTap.Add("ControlledPriV", -1);
                    valuesPerTap.Add("ZSys", -1);
                    valuesPerTap.Add("ISaturation", -1);
                    valuesPerTap.Add("IShortCircuit", -1);
                    valuesPerTap.Add("R2", -1);
                    valuesPerTap.Add("MVAscPlant", -1);
                    valuesPerTap.Add("MVAscPCC", -1);
                    valuesPerTap.Add("NumberOfSamples", -1);
                    SaveSourceImpedance(heatId, utcHeatStartTime, utcHeatEndTime, -1, valuesPerTap);

                    Util.PublishDiagnostic(Priority.None, this.Method.ToString() + ": Heat (Id=" + heatId + ") did not pass filters.", string.Empty, false, 1);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any other exception is logged here, and no placeholder row is saved in that
                // case.
                Util.PublishDiagnostic(Priority.Low, this.Method.ToString() + ": Heat (Id=" + heatId + ") could not be processed.", ex.Message + ": " + ex.StackTrace, false, 1);
            }
        }
        #endregion

        #region Dispose Methods
        /// <summary>
        /// Only the base list is cleared and set to null. A derived class keeps its own list, but
        /// the base Variables property returns null after disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._variables != null)
                {
                    this._variables.Clear();
                    this._variables = null;
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
