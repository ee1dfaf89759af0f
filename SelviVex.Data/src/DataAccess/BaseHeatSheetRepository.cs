/*
 * Stores heat sheets, partial heat sheets and error histograms as serialized Composite files in
 * date folders under the context's base path, and reads and writes the UDF and alarm XML settings
 * kept at that base path. Save methods take the folder and file name from values inside the model,
 * while readers rebuild the same names from a heat id and a UTC time, so both sides must use the
 * same formats. A final .heat save replaces the .pheat partial, and a histogram save first copies
 * the previous file to .xhist before overwriting it. DeleteAllFiles removes that set of files for
 * one heat. Table queries, timelines, UDF tables and database sync are left abstract for
 * subclasses.
 */
namespace SelviVex.Data.DataAccess
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;

    using Kernel.Message;

    /// <summary>
    /// Base for heat sheet repositories that store heat sheets, partial sheets and error histograms
    /// as files in base\yyyy\MM\dd\ folders, and keep the alarm and UDF XML settings at the base
    /// path.
    /// </summary>
    public abstract class BaseHeatSheetRepository : IHeatSheetRepository
    {
        /// <summary>
        /// RepoVersion returns this value. Being a const, it is compiled into any caller that reads
        /// it directly.
        /// </summary>
        public const short _Version = 0;

        /// <summary>
        /// Context is read from this source on every access, so the base path always follows the
        /// source's current context.
        /// </summary>
        protected IDataSource _dataSource;

        /// <summary>
        /// No null check is made here, so a null source only fails at the first Context read.
        /// </summary>
        public BaseHeatSheetRepository(IDataSource ds)
        {
            this._dataSource = ds;
        }

        #region Protected 

        /// <summary>
        /// Protected, for subclasses. The whole model is serialized with MessageHandler.Serialize,
        /// and isPartial only changes the extension to .pheat while keeping the same folder and
        /// name.
        /// </summary>
        protected void SaveHeatSheetFile(Composite model, bool isPartial)
        {
            // The timestamp comes from the "General.TimeStamp" value and the id from "HeatID".
            // Both go into the file name, so the readers must be given the same values.
            DateTime timestamp = (DateTime)KernelMessageUtils.GetValue(model, "General.TimeStamp");
            // For a timestamp on 2020-01-01 this gives base\2020\01\01\.
            string pathAndDate = string.Format(
                                    CultureInfo.InvariantCulture,
                                    @"{0}\{1:yyyy}\{1:MM}\{1:dd}\",
                                    this.Context.BasePath,
                                    timestamp);
            // The check only skips the create call when the day folder is already there.
            if (!Directory.Exists(pathAndDate))
            {
                Directory.CreateDirectory(pathAndDate);
            }

            // The 0000000 format only pads, so an id longer than seven digits is written in full.
            long id = Convert.ToInt64(model.Properties["HeatID"]);
            // Names are a seven-digit zero-padded id, '$', then a second-resolution UTC stamp; for
            // example id 42 gives 0000042$20200101T103000Z.heat.
            string path = string.Format(
                                    CultureInfo.InvariantCulture,
                                    @"{0}{1:0000000}${2:yyyyMMddTHHmmssZ}.heat",
                                    pathAndDate,
                                    id,
                                    timestamp);
            // The partial name is built even for a final save, because it is the file to delete
            // then.
            string partialPath = string.Format(
                                    CultureInfo.InvariantCulture,
                                    @"{0}{1:0000000}${2:yyyyMMddTHHmmssZ}.pheat",
                                    pathAndDate,
                                    id,
                                    timestamp);

            if (isPartial)
            {
                path = partialPath;
            }
            else
            {
                // A final save removes the partial file. Failing to delete it is ignored, so the
                // final sheet is still written.
                try
                {
                    if (File.Exists(partialPath))
                    {
                        File.Delete(partialPath);
                    }
                }
                catch
                {
                }
            }

            // An existing file with the same id and second is overwritten, so repeated saves
            // within one second keep only the last model.
            File.WriteAllBytes(path, MessageHandler.Serialize(model));
        }

        #endregion

        #region IRepository Members

        public short RepoVersion
        {
            get { return _Version; }
        }

        public IDataSource DataSource
        {
            get { return this._dataSource; }
        }

        #endregion

        #region IHeatSheetRepository Members

        public DataAccessContext Context
        {
            get { return this._dataSource.Context; }
        }

        public Composite GetHeatSheet(long heatId, DateTime utcStartTime)
        {
            // A missing sheet throws inside GetHeatSheetBuffer before Unserialize is reached.
            return MessageHandler.Unserialize(this.GetHeatSheetBuffer(heatId, utcStartTime));
        }

        public byte[] GetHeatSheetBuffer(long heatId, DateTime utcStartTime)
        {
            // Only the Kind is checked and nothing is converted, so a Local value for the same
            // instant is rejected.
            if (utcStartTime.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentException("The given start time must be UTC kind.");
            }

            // %A: Starttime based directory
            string startTimeDir = string.Format(
                                        CultureInfo.InvariantCulture,
                                        @"{0}\{1:yyyy}\{1:MM}\{1:dd}\",
                                        this.Context.BasePath,
                                        utcStartTime);
            // No culture is given for these names, unlike the writer; the fixed digit formats keep
            // them the same in practice.
            string fullName = string.Format(
                                    "{0}{1:0000000}${2:yyyyMMddTHHmmssZ}.heat",
                                    startTimeDir,
                                    heatId,
                                    utcStartTime);
            // The name matches only when utcStartTime equals the saved timestamp to the second,
            // because the format drops fractions of a second.
            if (File.Exists(fullName))
            {
                return File.ReadAllBytes(fullName);
            }

            // Falls back to a date-only name so that sheets saved under that earlier naming can
            // still be read.
            string fullNameOld = string.Format(
                                    "{0}{1:0000000}${2:yyyyMMdd}.heat",
                                    startTimeDir,
                                    heatId,
                                    utcStartTime);
            if (File.Exists(fullNameOld))
            {
                return File.ReadAllBytes(fullNameOld);
            }

            // A missing sheet throws, unlike GetHistogramBuffer, which returns null.
            throw new DataAccessException("Heat file not found in path: " + fullName + " neither in " + fullNameOld);
        }

        public Composite GetHistogram(long heatId, DateTime utcDate)
        {
            return MessageHandler.Unserialize(this.GetHistogramBuffer(heatId, utcDate));
        }

        /// <summary>
        /// Unlike GetHeatSheetBuffer, this method has no UTC-kind check, so utcDate is formatted as
        /// given.
        /// </summary>
        public byte[] GetHistogramBuffer(long heatId, DateTime utcDate)
        {
            // %A: Starttime based directory
            string startTimeDir = string.Format(
                                        CultureInfo.InvariantCulture,
                                        @"{0}\{1:yyyy}\{1:MM}\{1:dd}\",
                                        this.Context.BasePath,
                                        utcDate);
            // Histogram names only carry the hour, so all saves for one heat within an hour share
            // a single file.
            string fullName = string.Format(
                                    "{0}{1:0000000}${2:yyyyMMddTHHZ}.hist",
                                    startTimeDir,
                                    heatId,
                                    utcDate);
            if (File.Exists(fullName))
            {
                return File.ReadAllBytes(fullName);
            }

            // A missing histogram gives null rather than an exception.
            return null;
        }

        public void SaveHeatErrorHistogram(Composite model)
        {
            // The key here is "HeatId", not the "HeatID" that SaveHeatSheetFile reads.
            long heatId = Convert.ToInt64(model.Properties["HeatId"]);
            // The cast needs a boxed DateTime under "Timestamp", otherwise an InvalidCastException
            // is thrown before any folder is created.
            DateTime timestamp = (DateTime)model.Properties["Timestamp"];

            // %A: Starttime based directory
            string startTimeDir = string.Format(
                                        CultureInfo.InvariantCulture,
                                        @"{0}\{1:yyyy}\{1:MM}\{1:dd}\",
                                        this.Context.BasePath,
                                        timestamp);
            if (!Directory.Exists(startTimeDir))
            {
                Directory.CreateDirectory(startTimeDir);
            }

            // For example, heat 42 saved at 10:30 on 2020-01-01 gives 0000042$20200101T10Z.hist.
            string path = string.Format(
                                    CultureInfo.InvariantCulture,
                                    @"{0}{1:0000000}${2:yyyyMMddTHHZ}.hist",
                                    startTimeDir,
                                    heatId,
                                    timestamp);

            // %A: Before overwriting save the existing hist file
            if (File.Exists(path))
            {
                // Only one backup is kept, because the copy overwrites any earlier .xhist for the
                // same heat and hour.
                string path2 = string.Format(
                                    CultureInfo.InvariantCulture,
                                    @"{0}{1:0000000}${2:yyyyMMddTHHZ}.xhist",
                                    startTimeDir,
                                    heatId,
                                    timestamp);
                File.Copy(path, path2, true);
            }

            // The copy runs before this write, so the backup holds the old contents.
            File.WriteAllBytes(path, MessageHandler.Serialize(model));
        }

        public string GetUDFXml()
        {
            // No culture is needed because the name holds no date or number.
            string path = string.Format(@"{0}\UDFFields.xml", this.Context.BasePath);
            if (File.Exists(path))
            {
                return File.ReadAllText(path);
            }

            // An empty string means no settings file exists yet.
            return string.Empty;
        }

        public void SaveUDFXml(string xml)
        {
            string path = string.Format(@"{0}\UDFFields.xml", this.Context.BasePath);
            // Creates or overwrites the file. Write errors propagate here, unlike in
            // SaveHeatSheetAlarmsConfiguration.
            File.WriteAllText(path, xml);
        }

        public bool SaveHeatSheetAlarmsConfiguration(string xml)
        {
            try
            {
                // Any write error is reported as false instead of being thrown.
                File.WriteAllText(this.Context.BasePath + @"\HeatSheetAlarmConfig.xml", xml);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public string GetHeatSheetAlarmsConfiguration()
        {
            string path = string.Format(@"{0}\HeatSheetAlarmConfig.xml", this.Context.BasePath);
            if (File.Exists(path))
            {
                return File.ReadAllText(path);
            }

            // A missing file gives an empty string, the same as in GetUDFXml.
            return string.Empty;
        }

        /// <summary>
        /// Every name is built from utcStartTime, so it must match the saved timestamp to the
        /// second for the .heat and .pheat names, and to the hour for the histogram names.
        /// </summary>
        public bool DeleteAllFiles(long heatId, DateTime utcStartTime)
        {
            string startTimeDir = string.Format(
                                        CultureInfo.InvariantCulture,
                                        @"{0}\{1:yyyy}\{1:MM}\{1:dd}\",
                                        this.Context.BasePath,
                                        utcStartTime);

            // Delete Heat
            string fullName = string.Format(
                                "{0}{1:0000000}${2:yyyyMMddTHHmmssZ}.heat",
                                startTimeDir,
                                heatId,
                                utcStartTime);
            // The .heat delete is the only failure that returns false. Errors on the partial,
            // histogram and backup files are ignored one by one, so each is attempted.
            try
            {
                if (File.Exists(fullName))
                {
                    File.Delete(fullName);
                }

                try
                {
                    // The partial name comes from the heat name by swapping its extension for
                    // .pheat.
                    File.Delete(fullName.Replace(".heat", ".pheat"));
                }
                catch
                {
                }

                try
                {
                    // The .hist name uses the hour-only form that SaveHeatErrorHistogram writes.
                    File.Delete(string.Format(CultureInfo.InvariantCulture, @"{0}{1:0000000}${2:yyyyMMddTHHZ}.hist", startTimeDir, heatId, utcStartTime));
                }
                catch
                {
                }

                try
                {
                    File.Delete(string.Format(CultureInfo.InvariantCulture, @"{0}{1:0000000}${2:yyyyMMddTHHZ}.xhist", startTimeDir, heatId, utcStartTime));
                }
                catch
                {
                }
            }
            catch (Exception)
            {
                // Reached only when the .heat existence check or delete throws; the later deletes
                // sit in their own try blocks.
                return false;
            }

            // True also when none of the files existed.
            return true;
        }

        #endregion

        #region Abstracts

        /// <summary>
        /// Subclasses supply the field grids.
        /// </summary>
        public abstract string[,] Fields { get; }

        public abstract string[,] TimeLineFields { get; }

        /// <summary>
        /// The table queries below are served by subclasses; this base class only handles the file
        /// storage above.
        /// </summary>
        public abstract Table GetHeatsTable(long heatId, DateTime utcFrom, int ladleNumber, string subKey);

        public abstract Table GetHeatsTable(string select, long heatId, DateTime utcFrom, int ladleNumber, string subKey);

        public abstract Table GetHeatsFullTable(long heatId, DateTime utcFrom, int ladleNumber, string subKey);

        public abstract Table GetHeatsTable(DateTime utcFrom, DateTime utcTo);

        public abstract Table GetHeatsTable(string select, DateTime utcFrom, DateTime utcTo);

        public abstract Table GetHeatsTable(DateTime utcFrom, DateTime utcTo, string orderBy);

        public abstract Table GetHeatsTable(string select, DateTime utcFrom, DateTime utcTo, string orderBy);

        public abstract Table GetHeatsTable(long heatId, DateTime utcDate);

        public abstract Table GetHeatsTable(string select, long heatId, DateTime utcDate);

        public abstract Table GetHeatsTableByRowId(int rowid, DateTime utcDate);

        public abstract Table GetHeatExtraReportsTable(long heatId, DateTime utcDate);

        public abstract Table GetHeatExtraReportsTable(string select, long heatId, DateTime utcDate);

        public abstract void SaveHeatSheet(Composite model);

        public abstract Table GetTimeLine(DateTime utcFrom, DateTime utcTo);

        public abstract Table GetTimeLine(long heatId, DateTime utcFrom, DateTime utcTo);

        /// <summary>
        /// Timeline storage is implemented only in subclasses.
        /// </summary>
        public abstract void SaveTimeLine(long heatId, int ladleNumber, DateTime startTime, DateTime endTime, DateTime frameStartTime);

        public abstract void SaveTimeLine(IDbTransaction trans, long heatId, int ladleNumber, DateTime startTime, DateTime endTime, DateTime frameStartTime);

        public abstract Table GetNotProcessedHeatUDFTable(DateTime utcFrom, DateTime utcTo);

        public abstract Table GetNotEndedProcessHeatUDFTable(DateTime utcFrom, DateTime utcTo);

        public abstract Table GetHeatUDFMasterTable(int rowid, DateTime utcDate);

        public abstract Table GetHeatUDFDetailTable(int rowid, DateTime utcDate);

        /// <summary>
        /// UDF saves and the processed state are stored by subclasses.
        /// </summary>
        public abstract void SaveHeatUDF(Composite heatSheet, bool processed, DateTime utcProcessedTime, Table udfs);

        public abstract void SaveHeatUDF(int rowid, DateTime utcHeatStartTime, bool processed, DateTime utcProcessedTime, Table udfs);

        public abstract void SaveHeatUDF(int rowid, Composite heatSheet, bool processed, DateTime utcProcessedTime, Table udfs);

        /// <summary>
        /// Each method returns an int count whose meaning is set by the subclass.
        /// </summary>
        public abstract int SyncHeatSheetDB(DateTime utcDate);

        public abstract int ReconstructHeatSheetDB(DateTime utcDate);

        #endregion
    }
}
