using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Diagnostics;
using SelviVex.LogPackage;
using Kernel.Message;
using System;
using System.Collections.Generic;

namespace SelviVex.Data.Services
{
    /// <summary>
    /// Use this class to process HeatSheet UDF values
    /// </summary>
    public class HeatSheetUDFService : IDisposable
    {
        protected readonly DataAccess.ILogsRepository _heatLogsRepository;

        protected readonly IHeatSheetRepository _heatSheetRepository;

        private bool disposed;


        public HeatSheetUDFService(IHeatSheetRepository heatSheetRepository, DataAccess.ILogsRepository heatLogsRepository)
        {
            this._heatSheetRepository = heatSheetRepository;
            this._heatLogsRepository = heatLogsRepository;
        }

        /// <summary>
        /// Create and return a new empty UDF table
        /// </summary>
        public static Table NewUDFTable
        {
            get
            {
                // A new table is built on every access, so callers never share an instance.
                Table udfTable = new Table("UDF");
                ColumnSet columns = new ColumnSet();

                columns.Add("VarPath", typeof(string));
                columns.Add("Aggregation", typeof(string));
                columns.Add("VarName", typeof(string));
                columns.Add("Phase", typeof(int));
                columns.Add("Value", typeof(double));
                udfTable.Columns.Add(columns);

                return udfTable;
            }
        }

        /// <summary>
        /// Obtain the current HeatSheetUDF Definitions.
        /// </summary>
        public HeatUDFDefinitionCollection UDFDefinitions
        {
            get
            {
                // The definitions are loaded again from the repository XML on every access, so a
                // caller making several checks should read them once and pass them in.
                return HeatUDFDefinition.Load(this._heatSheetRepository.GetUDFXml());
            }
        }

        /// <summary>
        /// Check if the heat UDF needs to be processed
        /// </summary>
        public bool HeatSheetUDFOutOfDate(Composite heatSheet)
        {
            return HeatSheetUDFOutOfDate(heatSheet, UDFDefinitions);
        }

        /// <summary>
        /// Check if the heat UDF needs to be processed
        /// </summary>
        public bool HeatSheetUDFOutOfDate(Composite heatSheet, HeatUDFDefinitionCollection udfDefinitions)
        {
            //make sure there is a UDF table
            if (!heatSheet.ContainsKey("UDF"))
                return true;

            //make sure the current UDF processed time exists
            if (!heatSheet.PathExist("General.UDF_ProcessedTime"))
                return true;
            // The stored time is read and tagged as UTC but is not used in the comparison below,
            // so a bad value here throws instead of returning true.
            DateTime udfProcessedTime = DateTime.SpecifyKind(Convert.ToDateTime(heatSheet.GetValue("General.UDF_ProcessedTime")), DateTimeKind.Utc);

            //determine the number of UDF expected (api read might fail on old heat sheets)
            Table storedUDF = heatSheet["UDF"] as Table;
            // The stored rows are rebuilt as definitions so they can be compared with the current
            // list using the collection's own Contains test.
            HeatUDFDefinitionCollection storedUDFDef = new HeatUDFDefinitionCollection();
            try
            {
                foreach (DataLine udfItem in storedUDF)
                {
                    string varName = Convert.ToString(udfItem["VarName"]);
                    string varPath = Convert.ToString(udfItem["VarPath"]);
                    string aggregation = Convert.ToString(udfItem["Aggregation"]);
                    int phase = Convert.ToInt32(udfItem["Phase"]);
                    HeatUDFDefinition udf = new HeatUDFDefinition(varName, varPath, aggregation, phase);
                    storedUDFDef.Add(udf);
                }
            }
            catch
            {
                return true;
            }

            //check the number of currently required
            if (udfDefinitions.Count != storedUDFDef.Count)
                return true;

            //Verify every required UDF on the list, in case the list has the right number of items but different definitions
            bool udfDefinitionsValid = true;
            // Counts already match, so checking that every required definition is present in the
            // stored set is enough to find a changed or replaced entry.
            foreach (HeatUDFDefinition requiredUDF in udfDefinitions)
            {
                if (!storedUDFDef.Contains(requiredUDF))
                {                  
                    udfDefinitionsValid = false;
                    break;
                }
            }

            // Out of date means at least one required definition was not found among the stored
            // rows.
            return !udfDefinitionsValid;
        }

        /// <summary>
        /// Calculate the Heat Sheet UDF
        /// </summary>
        public Table ProcessHeatSheetUDF(Composite heatSheet)
        {
            return ProcessHeatSheetUDF(heatSheet, this.UDFDefinitions);
        }

        public Table ProcessHeatSheetUDF(Composite heatSheet, HeatUDFDefinitionCollection udfDefinitions)
        {
            Table udfTable = HeatSheetUDFService.NewUDFTable;
            DateTime heatStartTime;
            DateTime heatEndTime;
            // The start and end times set by this call are overwritten right after, so only the
            // recovery steps below decide the log window.
            HeatSheetUDFService.GetHeatSheetTimes(heatSheet, out heatStartTime, out heatEndTime);
            long heatId = Convert.ToInt64(heatSheet.Properties["HeatID"]);

            /// 11.0.2 - Heat Sheets created from a log file may not have valid HeatStartTime
            /// and HeatEndTime value. We need to recover those values from the HeatSheet
            /// contents before proceeding.
            /// 
            heatStartTime = DateTime.SpecifyKind(Convert.ToDateTime(heatSheet.GetValue("General.TimeStamp")), DateTimeKind.Utc);
            // TapToTap is read as minutes, so a value of 45 gives an end time 45 minutes after the
            // TimeStamp when no EndTimeStamp exists.
            double heatDuration = Convert.ToDouble(heatSheet.GetValue("General.TapToTap"));
            if (heatSheet.PathExist("General.EndTimeStamp"))
            {
                heatEndTime = DateTime.SpecifyKind(Convert.ToDateTime(heatSheet.GetValue("General.EndTimeStamp")), DateTimeKind.Utc);
            }
            else
            {
                heatEndTime = heatStartTime.AddMinutes(heatDuration);
            }            
            
            //obtain data from database
            List<string> paths = new List<string>();
            // The three current channels are always requested, in addition to the paths used by
            // the definitions.
            paths.Add("IOFrame.Current1");
            paths.Add("IOFrame.Current2");
            paths.Add("IOFrame.Current3");
            // A path is added only once even when several definitions share it, so each path is
            // fetched from the logs a single time.
            foreach (HeatUDFDefinition udf in udfDefinitions)
                if (!paths.Contains(udf.VarPath))
                    paths.Add(udf.VarPath);
            
            // The iterator yields the log packages between the heat start and end times and is
            // disposed when the loop finishes.
            using (LogPackageIterator logPackages = new LogPackageIterator(this._heatLogsRepository, heatStartTime, heatEndTime, "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier"))
            {
                //extract the logs into a log dictionary, accumulate all log data into the dictionary
                Dictionary<string, double[]> logPackageDictionary = new Dictionary<string, double[]>();
                foreach (SelviVex.LogPackage.LogPackage logPackage in logPackages)
                {
                    if (logPackage == null)
                    {
                        // A null package is logged and skipped, and the remaining packages are
                        // still combined.
                        Util.PublishDiagnostic(Priority.Error, "HeatSheetUDFService: Heat will not be processed (Package is empty)", "Heat Id=" + heatId);
                    }
                    else
                    {
                        //get latest log data that matches the path list
                        Dictionary<string, double[]> logData = logPackage.GetValues(paths.ToArray());
                        // Data for each path is appended in the order the packages arrive, so the
                        // combined array keeps the time order of the packages.
                        foreach (string path in logData.Keys)
                        {
                            //dictionary contains the path as key
                            if (!logPackageDictionary.ContainsKey(path))
                                logPackageDictionary.Add(path, logData[path]);
                            //concatenate the array
                            else if (logPackageDictionary[path] == null || logPackageDictionary[path].Length <= 0)
                                logPackageDictionary[path] = logData[path];
                            else
                            {
                                // Two packages holding 100 and 60 samples for one path give a
                                // combined array of 160, with the second package's values starting
                                // at index 100.
                                double[] logValue = logData[path];
                                double[] newValue = new double[logPackageDictionary[path].Length + logValue.Length];
                                Array.Copy(logPackageDictionary[path], 0, newValue, 0, logPackageDictionary[path].Length);
                                Array.Copy(logValue, 0, newValue, logPackageDictionary[path].Length, logValue.Length);
                                logPackageDictionary[path] = newValue;
                            }
                        }
                    }
                }

                // With no log data at all, the table is returned with columns but no rows, which
                // leaves a heat sheet whose stored count will not match the definitions.
                if (logPackageDictionary.Count > 0)
                {
                    foreach (HeatUDFDefinition udf in udfDefinitions)
                    {
                        DataLine udfDataLine = udfTable.NewDataLine();
                        udfDataLine["VarName"] = udf.VarName;
                        udfDataLine["VarPath"] = udf.VarPath;
                        udfDataLine["Aggregation"] = udf.Aggregation;
                        udfDataLine["Phase"] = udf.Phase;
                        // Each definition aggregates over the full dictionary and picks its own
                        // path and phase from it.
                        udfDataLine["Value"] = udf.Aggregate(logPackageDictionary);
                        udfTable.Add(udfDataLine);
                    }
                }
                else
                {
                    Util.PublishDiagnostic(Priority.High, "HeatSheetUDFService: No log data found for heat report", "Heat Id=" + Convert.ToString(heatId));
                }
            }
            return udfTable;
        }

        /// <summary>
        /// Read the Heat Start and Heat End times from the heat sheet metadata.
        /// </summary>
        public static bool GetHeatSheetTimes(Composite heatSheet, out DateTime heatStartTime, out DateTime heatEndTime)
        {
            // Any failure while reading the metadata returns false, and both times are set to the
            // same current UTC instant, giving an empty window.
            try
            {
                /// 11.0.2 - Heat Sheets created from a log file may not have valid HeatStartTime
                /// and HeatEndTime value. We need to recover those values from the HeatSheet
                /// contents before proceeding.
                /// 
                heatStartTime = DateTime.SpecifyKind(Convert.ToDateTime(heatSheet.GetValue("General.TimeStamp")), DateTimeKind.Utc);
                double heatDuration = Convert.ToDouble(heatSheet.GetValue("General.TapToTap"));
                if (heatSheet.PathExist("General.EndTimeStamp"))
                {
                    heatEndTime = DateTime.SpecifyKind(Convert.ToDateTime(heatSheet.GetValue("General.EndTimeStamp")), DateTimeKind.Utc);
                }
                else
                {
                    heatEndTime = heatStartTime.AddMinutes(heatDuration);
                }
                return true;
            }
            catch
            {
                heatStartTime = DateTime.UtcNow;
                heatEndTime = heatStartTime;
                return false;
            }
        }
        #region IDisposable Standard Code
        protected virtual void Dispose(bool disposing)
        {
            // The service holds no resources of its own, so disposing only sets the flag, and
            // repeated calls have no effect.
            if (!disposed)
            {
                disposed = true;
            }
        }

        /// <summary>
        /// Dispose the service
        /// </summary>
        public void Dispose()
        {         
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
