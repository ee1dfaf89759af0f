// Stand-in for the server PC's SOAP web services (not in this repository): Overcurrent.asmx,
// GeneralHmiSettings.asmx, HeatLogs.asmx and HeatEvents.asmx. Relay shapes come from 001's SQLite overcurrent
// repository, HMI preference files from 001's user-preferences repository, log packages from 001's SQLite log
// repositories. Operations not served here answer as an unknown web method.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Kernel.Message;
using SelviVex.Data.DataAccess;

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

        /// <summary>
        /// The bare Table frame the client reads back with Table.Unserialize. Kernel.Message offers no public
        /// Table writer, so the table is written as the only child of an empty Composite and the message header
        /// (magic, composite kind, property count 0, child count 1: 13 bytes) is cut off.
        /// </summary>
        internal static byte[] TableBytes(Table table)
        {
            if (table == null) return null;
            Composite holder = new Composite("Table");
            holder.Add(table.Name ?? "Table", table);
            byte[] message = MessageHandler.Serialize(holder);
            byte[] frame = new byte[message.Length - 13];
            Array.Copy(message, 13, frame, 0, frame.Length);
            return frame;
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

    /// <summary>Heat events are not kept by any repository of the tree: only the ping is served.</summary>
    public sealed class HeatEventsService
    {
        public byte[] Ping(byte[] data)
        {
            return data;
        }
    }
}
