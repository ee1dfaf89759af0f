// Stand-in for the server PC's SOAP web services (not in this repository): Overcurrent.asmx,
// GeneralHmiSettings.asmx and HeatLogs.asmx. Relay shapes come from 001's SQLite overcurrent
// repository, HMI settings (preference files, pencil sets, expressions, chart annotations, trends maps, user-data
// backups) from 001's user-preferences repository, whether upgrade scripts run (through sh), log packages and source impedance results from 001's
// SQLite log and primary short-circuit repositories. Operations not served here answer as an unknown web method.
using System;
using System.Collections;
using System.Collections.Generic;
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
        private readonly Store _store;

        public GeneralHmiSettingsService(Store store)
        {
            _store = store;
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

        // Chart annotations of a heat or wave log, per user, where 001's UserPreferencesPath puts them.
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

        /// <summary>Unpacks a backup of GetUserDataBackup over the user-preferences folder (001's CommonUtilities unzip).</summary>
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

        /// <summary>Source impedance (primary short-circuit) results of the method in [utcFrom, utcTo], from 001's SQLite repository.</summary>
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
