/*
 * Stores and retrieves binary log packages as files whose location comes from each package's start
 * time and duration, while a subclass supplies the metadata table that says which packages exist.
 * A package can live in one of two trees: the temporary tree under the context's BasePath or a
 * permanent tree under a sibling UserLogs directory. Lookups try the temporary tree first.
 * SaveHeatLogFile writes a serialized package, and GetPackage, GetPackages and ContainsPackage
 * turn table rows back into file paths. SetLogStorageType moves a file between the two trees and
 * prunes folders the move leaves empty. The file-name format is read from the data source context
 * on every access, so it must match the one used when the file was written.
 */
namespace SelviVex.Data.DataAccess
{
    using System;
    using System.Globalization;
    using System.IO;

    using Kernel.Message;

    /// <summary>
    /// Subclasses decide which rows GetLogsTable returns and whether storage moves are allowed. All
    /// path building here relies on those rows carrying StartTime and Duration columns, plus
    /// EndTime for end-time queries.
    /// </summary>
    public abstract class BaseLogsRepository : ILogsRepository
    {
        /// <summary>
        /// Returned as RepoVersion.
        /// </summary>
        public const short _Version = 0;

        public const string PermanentDirName = "UserLogs";

        /// <summary>
        /// Only FileFormatContextKey is read in this class; RepositoryFactory writes the same three
        /// key strings into the context when it builds a logs repository.
        /// </summary>
        public const string FileFormatContextKey = "FileFormat";
        public const string DBFileNameContextKey = "DBFileName";
        public const string DBTableNameContextKey = "DBTableName";

        public static readonly string DefaultDBFileName = "LogsList";
        /// <summary>
        /// Used when the context has no FileFormat entry. T and Z are not custom DateTime
        /// specifiers, so they appear literally in file names.
        /// </summary>
        public static readonly string DefaultFileFormat = "yyyyMMddTHHmmssZ";
        public static readonly string DefaultDBTableName = "HeatLogs";

        /// <summary>
        /// Shared with subclasses; Context and FileFormat are read through it on every access
        /// rather than cached.
        /// </summary>
        protected IDataSource _dataSource;

        public BaseLogsRepository(IDataSource ds)
        {
            this._dataSource = ds;
        }

        // %A: File format property
        public string FileFormat
        {
            get
            {
                string format = DefaultFileFormat;

                if (this._dataSource.Context.Properties.ContainsKey(FileFormatContextKey))
                {
                    format = this._dataSource.Context.Properties[FileFormatContextKey];
                }

                return format;
            }
        }

        // %A: Get the permanent directory name
        protected string PermanentBasePath
        {
            get
            {
                // Example: BasePath Data\Logs gives basePath Data and dbFile Logs, so the
                // permanent root is Data\UserLogs\Logs. With a trailing separator, Data\Logs\
                // gives basePath Data\Logs and an empty dbFile, so the result becomes
                // Data\Logs\UserLogs.
                string basePath = Path.GetDirectoryName(this.Context.BasePath);
                string dbFile = Path.GetFileName(this.Context.BasePath.Replace(basePath, string.Empty));

                string perm = Path.Combine(
                        basePath,
                        PermanentDirName);

                return Path.Combine(perm, dbFile);
            }
        }

        protected void SaveHeatLogFile(Composite packageModel)
        {
            // The casts require StartTime to be stored as a DateTime and Duration as a double.
            DateTime startTime = (DateTime)packageModel.Properties["StartTime"];
            double duration = (double)packageModel.Properties["Duration"];

            // The folder is the year, month-day and hour of the start time, as in
            // base\yyyy\MMdd\HH\, the same layout the read methods rebuild from table rows.
            string path = string.Format(
                                CultureInfo.InvariantCulture,
                                @"{0}\{1:yyyy}\{1:MMdd}\{1:HH}\",
                                this.Context.BasePath,
                                startTime);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // %A: Create the Heat Log With the Timestamp and the duracion in the name
            string logName = string.Format(
                                CultureInfo.InvariantCulture,
                                @"{0:" + this.FileFormat + @"}${1:00}.bin",
                                startTime,
                                duration);
            logName = Path.Combine(path, logName);
            // WriteAllBytes replaces any existing file with the same name.
            File.WriteAllBytes(logName, MessageHandler.Serialize(packageModel));
        }

        // %A: Deletes the directory if it is empty and walks up the tree
        private void CleanUpEmptyDir(string directory)
        {
            string parent = Directory.GetParent(directory).Parent.FullName;
            if (!parent.EndsWith("\\"))
            {
                parent += "\\";
            }

            try
            {
                // Delete is non-recursive and runs only when the folder has neither files nor
                // subfolders, so the walk stops at the first folder still in use. Errors inside
                // the try end the walk silently and never fail the caller's move.
                if (Directory.GetFiles(directory).Length == 0 && Directory.GetDirectories(directory).Length == 0)
                {
                    Directory.Delete(directory, false);
                    CleanUpEmptyDir(parent);
                }
            }
            catch
            {
            }
        }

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

        #region ILogsRepository Members

        // %A: Get the Context
        public DataAccessContext Context
        {
            get { return this._dataSource.Context; }
        }

        public byte[] GetPackage(DateTime utcTimestamp)
        {
            // Local or Unspecified timestamps are rejected before any lookup.
            if (utcTimestamp.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentException("The given start time must be of UTC kind.");
            }

            string path;
            bool ret = this.ContainsPackage(utcTimestamp, out path);
            if (ret)
            {
                return File.ReadAllBytes(path);
            }

            // Null means no row matched or neither tree holds the file.
            return null;
        }

        // %A: Get the packages and return them as a list of byte arrays
        public System.Collections.ArrayList GetPackages(DateTime utcFrom, DateTime utcTo)
        {
            System.Collections.ArrayList packages = new System.Collections.ArrayList();

            DateTime tmp;
            // Reversed bounds are swapped, so (later, earlier) gives the same result as (earlier,
            // later).
            if (utcFrom > utcTo)
            {
                tmp = utcFrom;
                utcFrom = utcTo;
                utcTo = tmp;
            }

            Table logs = this.GetLogsTable(utcFrom, utcTo);

            if (logs != null)
            {
                string fullPath;
                foreach (DataLine line in logs)
                {
                    // The temporary base path is searched first, then the permanent one.
                    fullPath = string.Format(
                        CultureInfo.InvariantCulture,
                        @"{0}\{1:yyyy}\{1:MMdd}\{1:HH}\{1:" + this.FileFormat + @"}${2:00}.bin",
                        this.Context.BasePath,
                        line["StartTime"],
                        line["Duration"]);

                    // Rows whose file exists in neither tree are skipped. The list can therefore
                    // be shorter than the table, gives no hint which rows were missing, and keeps
                    // the table's row order.
                    if (!File.Exists(fullPath))
                    {
                        fullPath = string.Format(
                            CultureInfo.InvariantCulture,
                            @"{0}\{1:yyyy}\{1:MMdd}\{1:HH}\{1:" + this.FileFormat + @"}${2:00}.bin",
                            this.PermanentBasePath,
                            line["StartTime"],
                            line["Duration"]);
                    }

                    if (!string.IsNullOrEmpty(fullPath) && File.Exists(fullPath))
                    {
                        packages.Add(File.ReadAllBytes(fullPath));
                    }
                }
            }

            return packages;
        }

        // %A: Checks if the package list contains the package
        public bool ContainsPackage(DateTime utcTimestamp)
        {
            string path;
            return this.ContainsPackage(utcTimestamp, out path);
        }

        protected bool ContainsPackage(DateTime utcTimestamp, out string path)
        {
            bool ret;
            Table logs = this.GetLogsTable(utcTimestamp);

            if (logs != null && logs.Count > 0)
            {
                // Only the first row returned for the timestamp decides the file. The relative
                // path is joined to the temporary root first and then to the permanent one.
                string relPath = string.Format(
                    CultureInfo.InvariantCulture,
                    @"{0:yyyy}\{0:MMdd}\{0:HH}\{0:" + this.FileFormat + @"}${1:00}.bin",
                    (DateTime)logs[0]["StartTime"],
                    logs[0]["Duration"]);

                path = Path.Combine(this.Context.BasePath, relPath);
                if (File.Exists(path))
                {
                    return true;
                }

                // When neither file exists, path still holds this permanent candidate while the
                // result is false, so callers should use path only after a true result.
                path = Path.Combine(this.PermanentBasePath, relPath);
                ret = File.Exists(path);
            }
            else
            {
                ret = false;
                path = null;
            }

            return ret;
        }

        // %A: Returns the actual package start time
        public DateTime GetPackageStartTime(DateTime utcTimestamp)
        {
            Table logs = this.GetLogsTable(utcTimestamp);

            if (logs != null && logs.Count > 0)
            {
                return (DateTime)logs[0]["StartTime"];
            }

            // Without a matching row the input comes back unchanged, so a miss cannot be told from
            // a hit by value alone.
            return utcTimestamp;
        }

        // %A: Returns the actual package end time
        public DateTime GetPackageEndTime(DateTime utcTimestamp)
        {
            Table logs = this.GetLogsTable(utcTimestamp);

            if (logs != null && logs.Count > 0)
            {
                return (DateTime)logs[0]["EndTime"];
            }

            // Same fallback as GetPackageStartTime when no row matches.
            return utcTimestamp;
        }

        // %A: Stores the actual log in the specified storage type
        public bool SetLogStorageType(DateTime utcTimestamp, LogStorageType type)
        {
            // When moves are not allowed, false is returned before any lookup.
            if (!this.AllowChangeStorageType)
            {
                return false;
            }

            string found;

            switch (type)
            {
                case LogStorageType.Permanent:
                    if (this.ContainsPackage(utcTimestamp, out found))
                    {
                        // A file already in the permanent tree counts as success without moving.
                        if (!found.StartsWith(this.PermanentBasePath))
                        {
                            // The root prefix is swapped: base\yyyy\MMdd\HH\name.bin becomes
                            // permanent\yyyy\MMdd\HH\name.bin. The hour folders are therefore
                            // created under the new root before the move.
                            string foundDest = found.Replace(
                                                    this.Context.BasePath,
                                                    this.PermanentBasePath);
                            try
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(foundDest));
                                File.Move(found, foundDest);
                                // Cleanup starts at the hour folder the file left, pruning folders
                                // the move emptied.
                                this.CleanUpEmptyDir(Path.GetDirectoryName(found));
                            }
                            catch
                            {
                                // Any failure while creating, moving or cleaning up returns false.
                                // If the move itself completed before the error, the file stays at
                                // its new place.
                                return false;
                            }
                        }

                        return true;
                    }

                    break;
                case LogStorageType.Temporal:
                    if (this.ContainsPackage(utcTimestamp, out found))
                    {
                        // Mirror of the permanent case: a file already under BasePath is left
                        // where it is and reported as success.
                        if (!found.StartsWith(this.Context.BasePath))
                        {
                            string foundDest = found.Replace(
                                                    this.PermanentBasePath,
                                                    this.Context.BasePath);

                            try
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(foundDest));
                                File.Move(found, foundDest);
                                this.CleanUpEmptyDir(Path.GetDirectoryName(found));
                            }
                            catch
                            {
                                return false;
                            }
                        }

                        return true;
                    }

                    break;
                default:
                    return false;
            }

            // Reached when the package is found in neither tree.
            return false;
        }

        public bool SetLogStorageType(Composite packageModel, LogStorageType type)
        {
            if (packageModel == null)
            {
                throw new ArgumentNullException("packageModel");
            }

            // Only StartTime is used; the timestamp overload then looks up the row again.
            if (!packageModel.Properties.ContainsKey("StartTime"))
            {
                throw new ArgumentException("packageModel most have a StartTime property");
            }

            DateTime startTime = (DateTime)packageModel.Properties["StartTime"];

            return this.SetLogStorageType(startTime, type);
        }

        public LogStorageType GetLogStorageType(DateTime utcTimestamp)
        {
            string found;

            if (this.ContainsPackage(utcTimestamp, out found))
            {
                // Any found path outside the permanent root is treated as temporary.
                if (!found.StartsWith(this.PermanentBasePath))
                {
                    return LogStorageType.Temporal;
                }
                else
                {
                    return LogStorageType.Permanent;
                }
            }

            // Returned when no row matches or the file exists in neither tree.
            return LogStorageType.Unkown;
        }

        public LogStorageType GetLogStorageType(Composite packageModel)
        {
            if (packageModel == null)
            {
                throw new ArgumentNullException("packageModel");
            }

            if (!packageModel.Properties.ContainsKey("StartTime"))
            {
                throw new ArgumentException("packageModel most have a StartTime property");
            }

            DateTime startTime = (DateTime)packageModel.Properties["StartTime"];

            return this.GetLogStorageType(startTime);
        }

        #endregion

        #region Abstracts

        public abstract string[,] Fields { get; }

        public abstract bool AllowChangeStorageType { get; }

        public abstract bool AllowsAnnotations { get; }

        public abstract bool TryGetLogPackageTime(string field, DateTime utcTimestamp, out DateTime result);

        /// <summary>
        /// Single-timestamp lookup. The read methods here use only its first row and expect
        /// StartTime, Duration and EndTime columns.
        /// </summary>
        public abstract Table GetLogsTable(DateTime utcTimesatmp);

        /// <summary>
        /// Range lookup used by GetPackages; each row needs StartTime and Duration.
        /// </summary>
        public abstract Table GetLogsTable(DateTime utcFrom, DateTime utcTo);

        public abstract Table GetLogsByStartTimeTable(DateTime utcFrom, DateTime utcTo);

        public abstract Table GetLogsByStartTimeTable(DateTime utcFrom, DateTime utcTo, string orderBy);

        public abstract void SavePackage(Composite packageModel);

        #endregion
    }
}
