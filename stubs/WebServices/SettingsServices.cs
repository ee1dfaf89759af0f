// Stand-in for the server PC's SOAP web services (not in this repository): Overcurrent.asmx,
// GeneralHmiSettings.asmx and HeatLogs.asmx. Relay shapes come from SelviVex.Data's SQLite overcurrent
// repository, HMI settings (preference files, pencil sets, expressions, chart annotations, trends maps, user-data
// backups) from SelviVex.Data's user-preferences repository, whether upgrade scripts run (through sh), log packages and source impedance results from SelviVex.Data's
// SQLite log and primary short-circuit repositories. The electrode (valve) test analyses and baselines, which no
// repository of the tree keeps, live in ValveTests/ValveTests.sqlite of the data folder; the data directory the HMI
// sets is kept in the folder the program started on and the services move there; the proxy settings go to the file
// SelviVex.Win.ProxyServer reads; the log quota (LogQuota.txt of the data folder) deletes the oldest normal log packages above it.
// Operations not served here answer as an unknown web method.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using CommonUtilities.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;

namespace WebServices
{
    public sealed class OvercurrentService
    {
        private readonly Store _store;

        public OvercurrentService(Store store)
        {
            _store = store;
        }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public byte[] GetStandards()
        {
            return TableBytes(_store.Overcurrent.GetStandards());
        }

        public byte[] GetShapes(string standard)
        {
            return TableBytes(_store.Overcurrent.GetShapes(standard));
        }

        public byte[] GetShape(string standard, string shape)
        {
            return TableBytes(_store.Overcurrent.GetShape(standard, shape));
        }

        /// <summary>The Table frame the client reads back with Table.Unserialize.</summary>
        internal static byte[] TableBytes(Table table)
        {
            if (table == null) return null;
            MemoryStream ms = new MemoryStream();
            table.Serialize(ms);
            return ms.ToArray();
        }
    }

    public sealed class GeneralHmiSettingsService
    {
        private const string ValveDateFormat = "yyyyMMddTHHmmssZ";
        private readonly Store _store;
        private readonly SoapHost _host;
        private readonly string _startFolder;
        private readonly string _valveTests;

        /// <summary>The services of host run over store; startFolder is the data folder the program started on.</summary>
        public GeneralHmiSettingsService(Store store, SoapHost host, string startFolder)
        {
            _store = store;
            _host = host;
            _startFolder = Path.GetFullPath(startFolder).TrimEnd(Path.DirectorySeparatorChar);
            string dir = Path.Combine(store.BasePath, "ValveTests");
            Directory.CreateDirectory(dir);
            _valveTests = "Data Source=" + Path.Combine(dir, "ValveTests.sqlite");
            ValveSql("CREATE TABLE IF NOT EXISTS Tests (Id INTEGER PRIMARY KEY AUTOINCREMENT, Date TEXT, Name TEXT, Type TEXT, Command TEXT, Status INTEGER, Package BLOB)");
            ValveSql("CREATE TABLE IF NOT EXISTS Baselines (Type TEXT PRIMARY KEY, Package BLOB)");
        }

        private IUserPreferencesRepository Prefs { get { return _store.Preferences; } }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        /// <summary>Whether this server can run the scripts of a services upgrade (PreUpgrade/PostUpgrade): a script is run through sh.</summary>
        public bool ValidateScriptExecution()
        {
            using (System.Diagnostics.Process sh = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sh", "-c \"exit 0\"") { UseShellExecute = false }))
            {
                return sh.WaitForExit(10000) && sh.ExitCode == 0;
            }
        }

        public string RetrievePreferenceStringFile(string screenName, string userName, string fileName)
        {
            return Prefs.GetPreferenceAsString(UserPreferencesPath.CrateScreenPath(userName, fileName, screenName));
        }

        public string[] RetrieveAllPreferenceStringFiles(string screenName, string userName, string relativePath)
        {
            return Prefs.GetAllPreferencesAsString(UserPreferencesPath.CreateRelativePath(userName, relativePath, screenName));
        }

        public byte[] RetrievePreferenceFileBytes(string screenName, string userName, string fileName)
        {
            return Prefs.GetPreference(UserPreferencesPath.CrateScreenPath(userName, fileName, screenName));
        }

        public bool PreferenceFileExists(string screenName, string userName, string fileName)
        {
            return Prefs.PreferenceFileExists(UserPreferencesPath.CrateScreenPath(userName, fileName, screenName));
        }

        public bool SavePreferenceFile(string screenName, string userName, string fileName, string fileContent)
        {
            Prefs.SavePreference(UserPreferencesPath.CrateScreenPath(userName, fileName, screenName), fileContent);
            return true;
        }

        public bool SavePreference(string screenName, string userName, string fileName, byte[] fileBuffer)
        {
            Prefs.SavePreference(UserPreferencesPath.CrateScreenPath(userName, fileName, screenName), fileBuffer);
            return true;
        }

        public string GetSVNVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string GetDataDirectory()
        {
            return _store.BasePath;
        }

        /// <summary>Keeps the new data directory in the start folder and serves every service over a store there.</summary>
        public bool ChangeDataDirectory(string newDataDirectory)
        {
            string dir = Path.GetFullPath(newDataDirectory).TrimEnd(Path.DirectorySeparatorChar);
            if (dir == _store.BasePath.TrimEnd(Path.DirectorySeparatorChar)) return true;
            Store moved = new Store(dir);
            File.WriteAllText(Path.Combine(_startFolder, Program.DataDirectoryFile), dir);
            Program.Serve(_host, moved, _startFolder);
            _store.Dispose();
            return true;
        }

        /// <summary>Back to the folder the program started on.</summary>
        public bool ResetDataDirectory()
        {
            File.Delete(Path.Combine(_startFolder, Program.DataDirectoryFile));
            if (_store.BasePath.TrimEnd(Path.DirectorySeparatorChar) != _startFolder)
            {
                Program.Serve(_host, new Store(_startFolder), _startFolder);
                _store.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Writes the proxy settings where SelviVex.Win.ProxyServer reads them, a line each (its regulator's address, whether the power
        /// meter goes through the proxy, the meter's address and port): Cache/Other/ProxySettings.bin of the
        /// installation, the folder above the data folder the program started on (the default data directory of the
        /// GeneralSettings is the installation's Web folder, SelviVex.Win.ProxyServer runs from its Win/Proxy folder).
        /// </summary>
        public bool Set_ProxySettings(string qnxIPAddress, bool useProxyForPowerMeter, string powerMeterIPAddress, string powerMeterPort)
        {
            string other = Path.Combine(Path.Combine(Path.GetDirectoryName(_startFolder), "Cache"), ConfigurationCache.OtherDir);
            Directory.CreateDirectory(other);
            File.WriteAllLines(Path.Combine(other, "ProxySettings.bin"), new[] { qnxIPAddress, useProxyForPowerMeter.ToString(), powerMeterIPAddress, powerMeterPort });
            return true;
        }

        // Electrode (valve) test analyses: a test is found by its Id and Date (to the second, as the HMI lists it);
        // its name is unique within its test type. One baseline per test type.
        public bool AddValveTestPackage(DateTime utcDate, string name, string type, string command, byte[] package)
        {
            if (ValveTestId(name, type) != null) return false;
            ValveSql("INSERT INTO Tests (Date, Name, Type, Command, Status, Package) VALUES (@d, @n, @t, @c, @s, @p)",
                "@d", ValveDate(utcDate), "@n", name, "@t", type, "@c", command, "@s", ValveStatus(package), "@p", package);
            return true;
        }

        /// <summary>Saves the test as newName over the one called name (a new one if none); no other test of the type keeps newName.</summary>
        public void SaveOrReplaceValveTestPackage(DateTime utcDate, string name, string newName, string type, string command, byte[] package)
        {
            object id = ValveTestId(name, type);
            ValveSql("DELETE FROM Tests WHERE Type = @t AND Name = @n AND Id IS NOT @i", "@t", type, "@n", newName, "@i", id);
            ValveSql(id == null
                ? "INSERT INTO Tests (Date, Name, Type, Command, Status, Package) VALUES (@d, @n, @t, @c, @s, @p)"
                : "UPDATE Tests SET Date = @d, Name = @n, Command = @c, Status = @s, Package = @p WHERE Id = @i",
                "@d", ValveDate(utcDate), "@n", newName, "@t", type, "@c", command, "@s", ValveStatus(package), "@p", package, "@i", id);
        }

        public void RemoveValveTest(DateTime utcDate, int id)
        {
            ValveSql("DELETE FROM Tests WHERE Id = @i AND Date = @d", "@i", id, "@d", ValveDate(utcDate));
        }

        public byte[] GetValveTestPackage(DateTime utcDate, int id)
        {
            byte[] package = null;
            ValveRead("SELECT Package FROM Tests WHERE Id = @i AND Date = @d", r => package = (byte[])r[0], "@i", id, "@d", ValveDate(utcDate));
            return package;
        }

        /// <summary>&lt;ValveTestRequestResult&gt;&lt;ValveTest Id Name Type Date Command Status/&gt;: the last count tests of the type, newest first.</summary>
        public string GetValveLastXSpecificTestList(string testType, int count)
        {
            StringBuilder sb = new StringBuilder("<ValveTestRequestResult>");
            ValveRead("SELECT Id, Name, Type, Date, Command, Status FROM Tests WHERE Type = @t ORDER BY Date DESC, Id DESC LIMIT @n", r =>
                sb.AppendFormat(CultureInfo.InvariantCulture, "<ValveTest Id=\"{0}\" Name=\"{1}\" Type=\"{2}\" Date=\"{3}\" Command=\"{4}\" Status=\"{5}\" />",
                    r.GetInt64(0), System.Security.SecurityElement.Escape(r.GetString(1)), System.Security.SecurityElement.Escape(r.GetString(2)),
                    r.GetString(3), System.Security.SecurityElement.Escape(r.IsDBNull(4) ? string.Empty : r.GetString(4)), r.GetInt32(5)),
                "@t", testType, "@n", count);
            return sb.Append("</ValveTestRequestResult>").ToString();
        }

        public void AddValveBasePackage(string type, byte[] package)
        {
            ValveSql("INSERT OR REPLACE INTO Baselines (Type, Package) VALUES (@t, @p)", "@t", type, "@p", package);
        }

        public byte[] GetValveBasePackage(string type)
        {
            byte[] package = null;
            ValveRead("SELECT Package FROM Baselines WHERE Type = @t", r => package = (byte[])r[0], "@t", type);
            return package;
        }

        private object ValveTestId(string name, string type)
        {
            object id = null;
            ValveRead("SELECT Id FROM Tests WHERE Type = @t AND Name = @n", r => id = r.GetInt64(0), "@t", type, "@n", name);
            return id;
        }

        private static string ValveDate(DateTime utc)
        {
            return utc.ToString(ValveDateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>The test's finished status (SelviVex.Model's ElectrodeTestFinishedStatus; 0, Unknown, when it has none).</summary>
        private static int ValveStatus(byte[] package)
        {
            Composite test = MessageHandler.Unserialize(package);
            return test.Properties.ContainsKey("Status") ? Convert.ToInt32(test.Properties["Status"], CultureInfo.InvariantCulture) : 0;
        }

        private void ValveSql(string sql, params object[] parameters)
        {
            HeatEventsService.ExecuteOn(_valveTests, sql, parameters);
        }

        private void ValveRead(string sql, Action<SQLiteDataReader> row, params object[] parameters)
        {
            HeatEventsService.ReadOn(_valveTests, sql, row, parameters);
        }

        // Pencil sets: one "PencilSets" table (Name, ChartMode, Target, Pencil1..4) kept as a shared preference.
        private static readonly UserPreferencesPath PencilSetsPath = UserPreferencesPath.CreateRelativePath(SharedUser, "PencilSets.bin");
        private const string SharedUser = "Shared";

        public byte[] GetPencilSets()
        {
            return MessageHandler.Serialize(PencilSets());
        }

        public bool AddPencilSet(string name, string chartMode, int target, string[] pencils)
        {
            Composite sets = PencilSets();
            Table t = (Table)sets["PencilSets"];
            RemoveRows(t, name);
            DataLine l = t.NewDataLine();
            l["Name"] = name;
            l["ChartMode"] = chartMode;
            l["Target"] = target;
            for (int i = 0; i < 4; i++)
            {
                l["Pencil" + (i + 1)] = pencils != null && i < pencils.Length ? pencils[i] : null;
            }
            t.Add(l);
            Prefs.SavePreference(PencilSetsPath, MessageHandler.Serialize(sets));
            return true;
        }

        public void DeletePencilSet(string name)
        {
            Composite sets = PencilSets();
            RemoveRows((Table)sets["PencilSets"], name);
            Prefs.SavePreference(PencilSetsPath, MessageHandler.Serialize(sets));
        }

        private Composite PencilSets()
        {
            byte[] saved = Prefs.GetPreference(PencilSetsPath);
            if (saved != null && saved.Length > 0)
            {
                return MessageHandler.Unserialize(saved);
            }
            Table t = new Table("PencilSets");
            ColumnSet cs = new ColumnSet();
            cs.Add("Name", typeof(string));
            cs.Add("ChartMode", typeof(string));
            cs.Add("Target", typeof(int));
            for (int i = 1; i <= 4; i++) cs.Add("Pencil" + i, typeof(string));
            t.Columns = cs;
            Composite sets = new Composite("PencilSets");
            sets.Add("PencilSets", t);
            return sets;
        }

        private static void RemoveRows(Table t, string name)
        {
            foreach (DataLine l in new List<DataLine>(t))
            {
                if ((string)l["Name"] == name) t.Remove(l);
            }
        }

        // Expressions: one shared preference file per name under Expressions/<dataType>.
        private static UserPreferencesPath ExpressionPath(string name, int dataType)
        {
            return UserPreferencesPath.CreateRelativePath(SharedUser, name + ".xml", "Expressions", dataType.ToString(CultureInfo.InvariantCulture));
        }

        public bool AddExpression(string name, string xmlDefinition, int dataType, bool overwrite)
        {
            UserPreferencesPath path = ExpressionPath(name, dataType);
            if (!overwrite && Prefs.PreferenceFileExists(path)) return false;
            Prefs.SavePreference(path, xmlDefinition);
            return true;
        }

        public bool AddOrUpdateExpressions(string[] names, string[] xmlDefinitions, int dataType)
        {
            for (int i = 0; i < names.Length; i++)
            {
                Prefs.SavePreference(ExpressionPath(names[i], dataType), xmlDefinitions[i]);
            }
            return true;
        }

        public string GetExpression(string name, int dataType)
        {
            UserPreferencesPath path = ExpressionPath(name, dataType);
            return Prefs.PreferenceFileExists(path) ? Prefs.GetPreferenceAsString(path) : null;
        }

        public string[] GetExpressions(int dataType)
        {
            return Prefs.GetAllPreferencesAsString(UserPreferencesPath.CreateRelativePath(SharedUser, dataType.ToString(CultureInfo.InvariantCulture), "Expressions")) ?? new string[0];
        }

        public bool ExpressionExists(string name, int dataType)
        {
            return Prefs.PreferenceFileExists(ExpressionPath(name, dataType));
        }

        public bool DeleteExpression(string name, int dataType)
        {
            UserPreferencesPath path = ExpressionPath(name, dataType);
            if (!Prefs.PreferenceFileExists(path)) return false;
            Prefs.DeletePreference(path);
            return true;
        }

        // Chart annotations of a heat or wave log, per user, where SelviVex.Data's UserPreferencesPath puts them.
        private static UserPreferencesPath AnnotationPath(string userName, DateTime utcTime, bool isWaveLog)
        {
            return UserPreferencesPath.CreateChartAnnotationsPath(userName, utcTime.ToString("yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture) + ".bin", utcTime,
                isWaveLog ? LogRepositoryType.Wave : LogRepositoryType.Standard);
        }

        public bool SaveHeatLogAnnotation(byte[] annotation, string userName, DateTime utcTime, bool isWaveLog)
        {
            Prefs.SavePreference(AnnotationPath(userName, utcTime, isWaveLog), annotation);
            return true;
        }

        public byte[] RetrieveHeatLogAnnotation(string userName, DateTime utcTime, bool isWaveLog)
        {
            UserPreferencesPath path = AnnotationPath(userName, utcTime, isWaveLog);
            return Prefs.PreferenceFileExists(path) ? Prefs.GetPreference(path) : null;
        }

        public bool DeleteHeatLogAnnotation(string userName, DateTime utcTime, bool isWaveLog)
        {
            UserPreferencesPath path = AnnotationPath(userName, utcTime, isWaveLog);
            if (!Prefs.PreferenceFileExists(path)) return false;
            Prefs.DeletePreference(path);
            return true;
        }

        // The trends map and its custom exceptions, as the HMI last saved them.
        public string RetrieveXMLMap()
        {
            return ReadSetting("TrendsMap.xml");
        }

        public bool SaveXMLMap(byte[] buffer, long length)
        {
            return WriteSetting("TrendsMap.xml", buffer, length);
        }

        public string RetrieveCustomTrendsXMLMap()
        {
            return ReadSetting("CustomTrends.xml");
        }

        public bool SaveCustomTrendsXML(byte[] buffer, long length)
        {
            return WriteSetting("CustomTrends.xml", buffer, length);
        }

        private string ReadSetting(string file)
        {
            UserPreferencesPath path = UserPreferencesPath.CreateRelativePath(SharedUser, file, "Trends");
            return Prefs.PreferenceFileExists(path) ? Prefs.GetPreferenceAsString(path) : null;
        }

        private bool WriteSetting(string file, byte[] buffer, long length)
        {
            byte[] data = new byte[length];
            Array.Copy(buffer, data, length);
            Prefs.SavePreference(UserPreferencesPath.CreateRelativePath(SharedUser, file, "Trends"), data);
            return true;
        }

        /// <summary>The whole user-preferences folder as a gzip'd tar.</summary>
        public byte[] GetUserDataBackup()
        {
            string root = Prefs.Context.BasePath;
            MemoryStream ms = new MemoryStream();
            using (TarOutputStream tar = new TarOutputStream(new GZipOutputStream(ms), Encoding.UTF8))
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    byte[] data = File.ReadAllBytes(file);
                    TarEntry entry = TarEntry.CreateTarEntry(file.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar).Replace('\\', '/'));
                    entry.Size = data.Length;
                    tar.PutNextEntry(entry);
                    tar.Write(data, 0, data.Length);
                    tar.CloseEntry();
                }
            }
            return ms.ToArray();
        }

        /// <summary>Unpacks a backup of GetUserDataBackup over the user-preferences folder (SelviVex.Data's CommonUtilities unzip).</summary>
        public bool RestoreUserDataBackup(byte[] buffer)
        {
            FileSystem.UnZip(Prefs.Context.BasePath, new MemoryStream(buffer));
            return true;
        }

        public bool RemovePreferencesFile(string screenName, string userName, string fileName)
        {
            UserPreferencesPath path = UserPreferencesPath.CrateScreenPath(userName, fileName, screenName);
            if (!Prefs.PreferenceFileExists(path)) return false;
            Prefs.DeletePreference(path);
            return true;
        }
    }

    public sealed class HeatLogsService
    {
        private readonly Store _store;

        public HeatLogsService(Store store)
        {
            _store = store;
            ApplyLogQuota();
        }

        private string LogQuotaFile { get { return Path.Combine(_store.BasePath, "LogQuota.txt"); } }

        /// <summary>Keeps the quota (MB) of the log packages and applies it.</summary>
        public void SetLogQuota(int quotaMB)
        {
            File.WriteAllText(LogQuotaFile, quotaMB.ToString(CultureInfo.InvariantCulture));
            ApplyLogQuota();
        }

        /// <summary>
        /// Deletes the oldest package files of the normal (not permanent) standard and wave logs until they take no
        /// more than the quota kept; a package whose file is gone is no longer found by SelviVex.Data's repositories.
        /// </summary>
        private void ApplyLogQuota()
        {
            if (!File.Exists(LogQuotaFile)) return;
            long quota = long.Parse(File.ReadAllText(LogQuotaFile).Trim(), CultureInfo.InvariantCulture) * 1024 * 1024;
            List<FileInfo> files = new List<FileInfo>();
            long total = 0;
            foreach (ILogsRepository logs in new[] { _store.StandardLogs, _store.WaveLogs })
            {
                foreach (FileInfo f in new DirectoryInfo(logs.Context.BasePath).GetFiles("*.bin", SearchOption.AllDirectories))
                {
                    files.Add(f);
                    total += f.Length;
                }
            }
            // A package file's name starts with the package's start time.
            files.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
            for (int i = 0; i < files.Count && total > quota; i++)
            {
                total -= files[i].Length;
                files[i].Delete();
            }
        }

        /// <summary>
        /// &lt;HeatLogPackages&gt;&lt;LogPackage isWaveType startTime duration isPermanentLog/&gt;: the standard and wave
        /// packages over [utcStart, utcEnd] that SelviVex.Data's repositories hold (normal or permanent), oldest first (the HMI's
        /// CreateCustomEvent takes the first package that holds the event's start or, in a gap, its next seconds).
        /// </summary>
        public string GetPackageInfo(DateTime utcStart, DateTime utcEnd)
        {
            StringBuilder sb = new StringBuilder("<HeatLogPackages>");
            foreach (bool wave in new[] { false, true })
            {
                Table rows = Logs(wave).GetLogsByStartTimeTable(utcStart, utcEnd);
                if (rows == null) continue;
                foreach (DataLine row in rows)
                {
                    DateTime start = DateTime.SpecifyKind((DateTime)row["StartTime"], DateTimeKind.Utc);
                    LogStorageType storage = Logs(wave).GetLogStorageType(start);
                    if (storage == LogStorageType.Unkown) continue;
                    sb.AppendFormat(CultureInfo.InvariantCulture, "<LogPackage isWaveType=\"{0}\" startTime=\"{1}\" duration=\"{2}\" isPermanentLog=\"{3}\" />",
                        wave, start.ToString(wave ? "yyyyMMddTHHmmssfffZ" : "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture),
                        Convert.ToDouble(row["Duration"], CultureInfo.InvariantCulture), storage == LogStorageType.Permanent);
                }
            }
            return sb.Append("</HeatLogPackages>").ToString();
        }

        private ILogsRepository Logs(bool isWave)
        {
            return isWave ? _store.WaveLogs : _store.StandardLogs;
        }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public byte[] GetPackage(DateTime utcTimestamp)
        {
            return GetPackageV2(utcTimestamp, false);
        }

        public byte[] GetPackageV2(DateTime utcTimestamp, bool isWaveType)
        {
            return Logs(isWaveType).ContainsPackage(utcTimestamp) ? Logs(isWaveType).GetPackage(utcTimestamp) : null;
        }

        public byte[][] GetHeatLogPackages(DateTime utcFrom, DateTime utcTo)
        {
            return GetPackages(utcTo, utcFrom, false);
        }

        public byte[][] GetPackages(DateTime utcTo, DateTime utcFrom, bool isWaveType)
        {
            List<byte[]> packages = new List<byte[]>();
            ArrayList found = Logs(isWaveType).GetPackages(utcFrom, utcTo);
            if (found != null)
            {
                foreach (object p in found)
                {
                    packages.Add((byte[])p);
                }
            }
            return packages.ToArray();
        }

        /// <summary>Source impedance (primary short-circuit) results of the method in [utcFrom, utcTo], from SelviVex.Data's SQLite repository.</summary>
        public byte[] GetSourceImpedanceTable(int method, DateTime utcStart, DateTime utcEnd)
        {
            return OvercurrentService.TableBytes(_store.PrimarySC.GetPrimarySCTable((PrimarySCMethod)method, utcStart, utcEnd));
        }

        public bool ContainsPackage(DateTime utcTimestamp)
        {
            return _store.StandardLogs.ContainsPackage(utcTimestamp);
        }

        public bool ContainsWavePackage(DateTime utcTimestamp)
        {
            return _store.WaveLogs.ContainsPackage(utcTimestamp);
        }

        public string TypeOfStorage(DateTime utcTimestamp, bool isWaveLog)
        {
            return Logs(isWaveLog).GetLogStorageType(utcTimestamp).ToString();
        }

        public bool NormalToPermanentLog(DateTime utcTimestamp, bool isWaveLog)
        {
            return Logs(isWaveLog).SetLogStorageType(utcTimestamp, LogStorageType.Permanent);
        }

        public bool PermanentToNormalLog(DateTime utcTimestamp, bool isWaveLog)
        {
            return Logs(isWaveLog).SetLogStorageType(utcTimestamp, LogStorageType.Temporal);
        }
    }
}
