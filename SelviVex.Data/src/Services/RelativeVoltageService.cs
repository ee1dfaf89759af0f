/*
 * Computes a per-tap source impedance for one heat and saves it through the primary short-circuit
 * repository. ProcessHeat reads the heat row and calls ProcessSourceImpedance. That method first
 * builds a tap map from the heat's extra-report table. If the table gives nothing, it builds the
 * map from logged tap, zero-current and MVAR samples instead. GetSourceImpedanceHeatValues then
 * turns each tap entry into impedance figures using the ElectricalSystem model, and each result
 * row is saved. If nothing could be computed, a row filled with -1 is saved instead.
 */
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Diagnostics;
using Kernel.Message;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviVex.Data.Services
{
    /// <summary>
    /// Implements ISourceImpedanceService for the RelativeVoltage method. It relies on the two
    /// voltages of a heat, and the same Method value tags every diagnostic and saved row.
    /// </summary>
    public class RelativeVoltageService : ISourceImpedanceService, IDisposable
    {
        protected readonly IHeatSheetRepository _heatSheetRepository;
        protected readonly DataAccess.ILogsRepository _heatLogsRepository;
        protected readonly IPrimarySCRepository _primarySCRepository;
        protected readonly ConfigurationCache _configurationCache;
        /// <summary>
        /// Log variables read from each package and joined in time order. The log path indexes all
        /// seven names directly, so any list must keep them.
        /// </summary>
        private List<string> _variables = new List<string> { "TapStatus.FurnaceTapActual",
            "TapStatus.ReactorTapActual",
            "TapStatus.SubstationTapActual",
            "RegStatus.ZeroCurrentPhase1",
            "RegStatus.ZeroCurrentPhase2",
            "RegStatus.ZeroCurrentPhase3",
            "PrimaryFrame.MVAR" };

        public RelativeVoltageService(ConfigurationCache configurationCache, IPrimarySCRepository primarySCRepository, IHeatSheetRepository heatSheetRepository, DataAccess.ILogsRepository heatLogsRepository)
        {
            _heatSheetRepository = heatSheetRepository;
            _heatLogsRepository = heatLogsRepository;
            _configurationCache = configurationCache;
            _primarySCRepository = primarySCRepository;
        }

        /// <summary>
        /// A derived class can override this to read a different set of log variables. After
        /// Dispose it returns null, so the log path must not run after disposal.
        /// </summary>
        protected virtual List<string> Variables { get { return _variables; } }

        /// <summary>
        /// Returns a new, empty dictionary.
        /// </summary>
        protected virtual Dictionary<string, List<double>> GetSourceImpedanceFilteredSeries(Composite electricalSystemModel, long heatId, DateTime utcHeatStartTime, DateTime utcHeatEndTime)
        {
            return new Dictionary<string, List<double>>();
        }

        /// <summary>
        /// Gets the taps, Controlled PriV and approximate MVA for portions were there is no tap change
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, double>> GetSourceImpedanceTapsOnLoadPriV(long heatId, DateTime utcHeatStartTime, DateTime utcHeatEndTime, double onLoadPriV)
        {
            // Maps a key of the form "furnace,reactor,substation" to OnLoadPriV, MVAOn_Sum,
            // Samples and the running mean MVAOn.
            Dictionary<string, Dictionary<string, double>> tapsOnLoadPriV = new Dictionary<string, Dictionary<string, double>>();
            // Holds every sample of each variable over the whole window, with packages appended in
            // the order the iterator returns them.
            Dictionary<string, double[]> variables = new Dictionary<string, double[]>();

            var iterator = new DataAccess.LogPackageIterator(_heatLogsRepository, utcHeatStartTime, utcHeatEndTime, "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier");
            foreach (SelviVex.LogPackage.LogPackage package in iterator)
            {
                // A null package is logged and skipped, so the arrays join only the packages that
                // exist.
                if (package == null)
                {
                    Util.PublishDiagnostic(Priority.Warning, this.Method.ToString() + ": Heat will not be processed (Package is empty)", String.Format("Heat Id={0}", heatId));
                    continue;
                }

                Dictionary<string, double[]> packageVars = package.GetValues(this.Variables.ToArray());

                foreach (var variableName in this.Variables)
                {
                    // A missing or empty entry takes the package's array as it is. Otherwise both
                    // arrays are copied into a new one; for example, 3 stored values plus 2 new
                    // ones give an array of 5.
                    if (!variables.ContainsKey(variableName))
                    {
                        variables.Add(variableName, packageVars[variableName]);
                    }
                    else if (variables[variableName] == null || variables[variableName].Length <= 0)
                    {
                        variables[variableName] = packageVars[variableName];
                    }
                    else
                    {
                        var values = packageVars[variableName];
                        var newValues = new double[variables[variableName].Length + values.Length];
                        Array.Copy(variables[variableName], 0, newValues, 0, variables[variableName].Length);
                        Array.Copy(values, 0, newValues, variables[variableName].Length, values.Length);
                        variables[variableName] = newValues;
                    }
                }
            }

            // This is true only if at least one package was read, and then all seven names must be
            // present.
            if (variables.Count > 0)
            {
                SourceImpedanceService.GetSourceImpedanceTaps(variables["TapStatus.FurnaceTapActual"]);
                SourceImpedanceService.GetSourceImpedanceTaps(variables["TapStatus.ReactorTapActual"]);
                SourceImpedanceService.GetSourceImpedanceTaps(variables["TapStatus.SubstationTapActual"]);
                // Rows are limited by the shortest of the three tap arrays. The zero-current and
                // MVAR arrays are indexed with the same i, so they must be at least that long.
                int rowcount = Math.Min(variables["TapStatus.FurnaceTapActual"].Length, variables["TapStatus.ReactorTapActual"].Length);
                rowcount = Math.Min(rowcount, variables["TapStatus.SubstationTapActual"].Length);

                for (int i = 0; i < rowcount; ++i)
                {
                    var fTap = Convert.ToUInt32(variables["TapStatus.FurnaceTapActual"][i]);
                    var rTap = Convert.ToUInt32(variables["TapStatus.ReactorTapActual"][i]);
                    var sTap = Convert.ToUInt32(variables["TapStatus.SubstationTapActual"][i]);
                    // Convert.ToBoolean on a double is true for any non-zero value.
                    var zeroCurrentPhase1 = Convert.ToBoolean(variables["RegStatus.ZeroCurrentPhase1"][i]);
                    var zeroCurrentPhase2 = Convert.ToBoolean(variables["RegStatus.ZeroCurrentPhase2"][i]);
                    var zeroCurrentPhase3 = Convert.ToBoolean(variables["RegStatus.ZeroCurrentPhase3"][i]);
                    // The magnitude is rounded to a whole number by Convert.ToUInt32, which rounds
                    // to nearest with ties going to even.
                    var sMVA = Convert.ToUInt32(Math.Abs(variables["PrimaryFrame.MVAR"][i]));
                    var keyTap = $"{fTap},{rTap},{sTap}";

                    // The first sample of a tap combination is stored whatever the zero-current
                    // flags say. Later samples are added only when no phase reports zero current.
                    // Example: a first value of 30 gives sum 30 and 1 sample; a later 34 with
                    // current gives sum 64, 2 samples and MVAOn 32.
                    if (!tapsOnLoadPriV.ContainsKey(keyTap))
                    {
                        var tempTap = new Dictionary<string, double>();
                        tempTap.Add("OnLoadPriV", onLoadPriV);
                        tempTap.Add("MVAOn_Sum", sMVA);
                        tempTap.Add("Samples", 1);
                        tempTap.Add("MVAOn", sMVA);
                        tapsOnLoadPriV.Add(keyTap, tempTap);
                    }
                    else if (!zeroCurrentPhase1 && !zeroCurrentPhase2 && !zeroCurrentPhase3)
                    {
                        var mva_Sum = tapsOnLoadPriV[keyTap]["MVAOn_Sum"];
                        var samples = tapsOnLoadPriV[keyTap]["Samples"];

                        samples++;
                        tapsOnLoadPriV[keyTap]["Samples"] = samples;

                        mva_Sum += sMVA;
                        tapsOnLoadPriV[keyTap]["MVAOn_Sum"] = mva_Sum;

                        mva_Sum = mva_Sum / samples;
                        tapsOnLoadPriV[keyTap]["MVAOn"] = mva_Sum;
                    }
                }
            }

            return tapsOnLoadPriV;
        }

        /// <summary>
        /// Gets the taps, Controlled PriV and approximate MVA for portions were there is no tap change
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, double>> GetSourceImpedanceTapsOnLoadPriV(long heatId, DateTime utcHeatStartTime)
        {
            // Holds one entry per tap key with OnLoadPriV and MVAOn. There is no sample count
            // here; the log-based overload does track one.
            Dictionary<string, Dictionary<string, double>> tapsOnLoadPriV = new Dictionary<string, Dictionary<string, double>>();

            string columns = "`Id`, `StartTime`, `EndTime`, `TapToTap`, `Tag`, `PowerOn`, `PredominantLoad`, `SubKey`, `OffLoadPriV`, `OnLoadPriV`, `ApparentPower1`, `ApparentPower2`, `ApparentPower3` ";
            // Only SubKey, OnLoadPriV and ApparentPower1–3 are read from the columns requested. A
            // null table gives an empty map, which sends the caller to the log path.
            var table = this._heatSheetRepository.GetHeatExtraReportsTable(columns, heatId, utcHeatStartTime);
            if (table != null)
            {
                foreach (DataLine line in table)
                {
                    var subKey = System.Convert.ToString(line["SubKey"]);

                    if (subKey.Contains("Tap"))
                    {
                        // Stripping the three tap prefixes leaves the key text.
                        // GetSourceImpedanceHeatValues splits that text on commas and expects
                        // furnace, reactor and substation numbers in that order.
                        var key = subKey.Replace("FurnaceTap", string.Empty).Replace("ReactorTap", string.Empty).Replace("SubstationTap", string.Empty);
                        var onLoadPriV = System.Convert.ToDouble(line["OnLoadPriV"]);
                        var fMVA = System.Convert.ToDouble(line["ApparentPower1"]);
                        var rMVA = System.Convert.ToDouble(line["ApparentPower2"]);
                        var sMVA = System.Convert.ToDouble(line["ApparentPower3"]);
                        // MVAOn is the sum of the three apparent powers in the row.
                        var mva = fMVA + rMVA + sMVA;

                        // Only the first row for each tap key is kept, and later duplicates are
                        // ignored.
                        if (!tapsOnLoadPriV.ContainsKey(key))
                        {
                            var temp = new Dictionary<string, double>();
                            temp.Add("OnLoadPriV", onLoadPriV);
                            temp.Add("MVAOn", mva);
                            tapsOnLoadPriV.Add(key, temp);
                        }
                    }
                }
            }

            return tapsOnLoadPriV;
        }

        protected bool GetSourceImpedanceHeatValues(Composite electricalSystemModel, Dictionary<string, Dictionary<string, double>> taps, double offLoadPriV, out Dictionary<string, Dictionary<string, double>> tapsValues)
        {
            tapsValues = new Dictionary<string, Dictionary<string, double>>();

            foreach (var tap in taps)
            {
                // A key with fewer than three comma-separated parts makes the indexing below
                // throw. That exception is caught in ProcessSourceImpedance.
                var key = tap.Key.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var furnaceTap = Convert.ToDouble(key[0]);
                var reactorTap = Convert.ToDouble(key[1]);
                var substationTap = Convert.ToDouble(key[2]);
                var onLoadPriV = tap.Value["OnLoadPriV"];
                var mva = tap.Value["MVAOn"];
                // NumberOfSamples is always reported as 100, whatever number of samples built the
                // entry.
                var samples = 100;

                // A model path that does not exist throws PathNotFoundException.
                // ProcessSourceImpedance catches it and saves the -1 row.
                var mva_SC = (double)KernelMessageUtils.GetValue(electricalSystemModel, "ShortCircuit.PCCMVA");
                var mva_T = (double)KernelMessageUtils.GetValue(electricalSystemModel, "ShortCircuit.IncomingPointMVA");
                // The substation number from the key selects the substation entry, and its LV_VLL
                // is divided by 1000 to give kV.
                var kV_secSubstation = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Substation.[Number=" + key[2] + "].LV_VLL") / 1000.0;
                var mva_fNominal = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Furnace.RatedMVA");
                var fOverload = (double)KernelMessageUtils.GetValue(electricalSystemModel, "Furnace.RatedOverloadPct");

                // Example: a PCCMVA of 2000 over an IncomingPointMVA of 1000 gives 2, so the PCC
                // value below is twice the plant value.
                var perUnitIsc = mva_SC / mva_T;

                /*
                 * MVAscT = MVAn * PriVCC / (PriVCC - PriVn)
                 * where MVAn is the obtained MVA for that tap
                 * where PriVn is the on-load PriV of the corresponding tap
                 * where PriVCC is the off-load PriV of the corresponding tap
                 */
                var mvaSCPlant = mva * offLoadPriV / (offLoadPriV - onLoadPriV);
                // Example: mva 40, offLoadPriV 110 and onLoadPriV 100 give 40*110/10 = 440 for the
                // plant and 880 for the PCC.
                var mvaSCPCC = mvaSCPlant * perUnitIsc;

                /*
                 * ZSys denotes the system impedance in percent and is a function of the network configuration, actual kV, and rated MVA.
                 * It is equal to:
                 * kV / ( sqrt(3)*Isc ) * 100 / KV_Base
                 * Or in MVA
                 * 100 / MVAscT
                 */
                var impedanceSys = 100.0 * System.Math.Pow(kV_secSubstation, 2) / mvaSCPlant;

                var values = new Dictionary<string, double>();
                values.Add("SubstationTap", substationTap);
                values.Add("FurnaceTap", furnaceTap);
                values.Add("ReactorTap", reactorTap);
                values.Add("ControlledPriV", offLoadPriV);
                values.Add("ZSys", impedanceSys);
                // The saturation current, short-circuit current and R2 are not computed by this
                // method and are saved as 0.
                values.Add("ISaturation", 0);
                values.Add("IShortCircuit", 0);
                values.Add("R2", 0);
                values.Add("MVAscPlant", mvaSCPlant);
                values.Add("MVAscPCC", mvaSCPCC);
                values.Add("NumberOfSamples", Convert.ToDouble(samples));

                // Entries whose figures are NaN, or whose impedance is infinite, are left out. The
                // call can therefore succeed with an empty result.
                if (!double.IsInfinity(impedanceSys) && !double.IsNaN(impedanceSys) && !double.IsNaN(mvaSCPCC) && !double.IsNaN(mvaSCPlant))
                {
                    tapsValues.Add(tap.Key, values);
                }
            }

            // This returns true on every path, so the caller decides success by the size of
            // tapsValues.
            return true;
        }

        protected virtual void ProcessSourceImpedance(long heatId, DateTime utcHeatStartTime, DateTime utcHeatEndTime, double offLoadPriV, double onLoadPriV, double otherLoads)
        {
            try
            {
                // Without the ElectricalSystem model nothing is saved, not even the -1 row.
                Composite electricalSystemModel = _configurationCache.GetModel("ElectricalSystem");
                if (electricalSystemModel == null)
                {
                    Diagnostics.Util.PublishDiagnostic(Diagnostics.Priority.Warning, this.Method.ToString() + ": No Electrical System model found");
                    return;
                }

                bool processed = false;
                try
                {
                    // Gets the intervals from the tables
                    var tapsOnLoadPriV = GetSourceImpedanceTapsOnLoadPriV(heatId, utcHeatStartTime);
                    // Report-table entries take priority. The logged samples are read only when
                    // the table yields no tap keys.
                    if (tapsOnLoadPriV.Count <= 0)
                    {
                        // Gets the intervals by verifying the log files
                        tapsOnLoadPriV = GetSourceImpedanceTapsOnLoadPriV(heatId, utcHeatStartTime, utcHeatEndTime, onLoadPriV);
                    }

                    if (GetSourceImpedanceHeatValues(electricalSystemModel, tapsOnLoadPriV, offLoadPriV, out Dictionary<string, Dictionary<string, double>> tapsValues) && tapsValues.Count > 0)
                    {
                        processed = true;

                        foreach (var tapValue in tapsValues)
                        {
                            // Each valid tap combination becomes its own saved row with the same
                            // heat window and otherLoads.
                            SaveSourceImpedance(heatId, utcHeatStartTime, utcHeatEndTime, otherLoads, tapValue.Value);
                        }
                    }
                }
                catch (Kernel.Message.PathNotFoundException ex)
                {
                    Diagnostics.Util.PublishDiagnostic(Diagnostics.Priority.Warning, this.Method.ToString() + ": Heat (Id=" + heatId + "). A tap configuration in Electrical System Model does not exist anymore.", ex);
                }

                // The -1 row records that the heat was tried. It is written when no tap produced
                // valid values or a model path was missing. Other exceptions go to the outer catch
                // and skip this row.
                if (!processed)
                {
                    var values = new Dictionary<string, double>();
                    values.Add("SubstationTap", -1);
                    values.Add("FurnaceTap", -1);
                    values.Add("ReactorTap", -1);
                    values.Add("ControlledPriV", -1);
                    values.Add("ZSys", -1);
                    values.Add("ISaturation", -1);
                    values.Add("IShortCircuit", -1);
                    values.Add("R2", -1);
                    values.Add("MVAscPlant", -1);
                    values.Add("MVAscPCC", -1);
                    values.Add("NumberOfSamples", -1);
                    SaveSourceImpedance(heatId, utcHeatStartTime, utcHeatEndTime, -1, values);
                    Diagnostics.Util.PublishDiagnostic(Diagnostics.Priority.Information, this.Method.ToString() + ": Heat (Id=" + heatId + ") did not pass filters.");
                }
            }
            catch (Exception ex)
            {
                Diagnostics.Util.PublishDiagnostic(Diagnostics.Priority.Error, this.Method.ToString() + ": Heat (Id=" + heatId + ") could not be processed.", ex);
            }
        }

        protected virtual void SaveSourceImpedance(long heatId, DateTime utcStartTime, DateTime utcEndTime, double otherLoads, Dictionary<string, double> valuesToSave)
        {
            try
            {
                // Add throws if OtherLoads is already present, and the catch below then logs the
                // row as not saved.
                valuesToSave.Add("OtherLoads", otherLoads);

                this._primarySCRepository.SavePrimarySC(this.Method, heatId, utcStartTime, utcEndTime, valuesToSave);
            }
            catch (Exception ex)
            {
                Diagnostics.Util.PublishDiagnostic(Diagnostics.Priority.Error, this.Method.ToString() + ": Processed Heat (Id=" + heatId + ") could not be saved.", ex);
            }
        }

        /// <summary>
        /// Identifies this service's rows to SavePrimarySC and prefixes every diagnostic message.
        /// </summary>
        public PrimarySCMethod Method { get { return PrimarySCMethod.RelativeVoltage; } }

        public void ProcessHeat(DataLine heat, params object[] args)
        {
            var heatId = Convert.ToInt64(heat["Id"]);
            // Database times are marked as UTC without any conversion.
            var utcStartTime = DateTime.SpecifyKind(Convert.ToDateTime(heat["StartTime"]), DateTimeKind.Utc);
            var utcEndTime = DateTime.SpecifyKind(Convert.ToDateTime(heat["EndTime"]), DateTimeKind.Utc);
            var predominantLoad = Convert.ToDouble(heat["PredominantLoad"]);
            var offLoadPriV = Convert.ToDouble(heat["OffLoadPriV"]);
            var onLoadPriV = Convert.ToDouble(heat["OnLoadPriV"]);

            // PredominantLoad is passed as the otherLoads value that is saved with each row.
            ProcessSourceImpedance(heatId, utcStartTime, utcEndTime, offLoadPriV, onLoadPriV, predominantLoad);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Clearing the variable list happens only once. Later calls find it null and do
            // nothing.
            if (disposing && _variables != null)
            {
                _variables.Clear();
                _variables = null;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
