// Stand-in for the server PC's SOAP web services (not in this repository): ConfigurationManager.asmx,
// VersionControl.asmx and ModificationsHistory.asmx. Configuration versions and model revisions are kept by
// SelviVex.Data's SQLite modification-history repository; the actual configuration and the regulator id by SelviVex.Data's
// ConfigurationCache. Infos travel in the '$' forms of VersionInfo/RevisionInfo.ToString, which the client parses;
// revision diffs compare the values of stored revisions path by path (SelviVex.Model's ModelUtil.GetAll).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Kernel.Message;
using SelviVex.Data.Entities;
using SelviVex.LogPackage;
using SelviVex.Model;

namespace WebServices
{
    public sealed class ConfigurationManagerService
    {
        private readonly Store _store;

        public ConfigurationManagerService(Store store)
        {
            _store = store;
        }

        /// <summary>Answers the web server version and the id of the running regulator.</summary>
        public byte[] Ping(byte[] data)
        {
            Composite cmp = new Composite("Ping");
            cmp.Properties["WebServerVersion"] = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            cmp.Properties["RegulatorId"] = _store.Configuration.ReadSingleLine(_store.Configuration.RunningRegulatorIdPath) ?? string.Empty;
            return MessageHandler.Serialize(cmp);
        }

        public bool AcceptRunningRegulatorId()
        {
            return _store.Configuration.AcceptRunningRegulatorId();
        }

        public byte[] GetActualConfiguration()
        {
            return _store.Configuration.GetLastConfiguration();
        }

        public string SaveVersion(string baseVersion, string description, string userName, DateTime utcTimestamp, byte[] buffer)
        {
            return _store.History.SaveVersion(baseVersion, description, userName, utcTimestamp, buffer);
        }

        public bool DeleteVersion(string codename)
        {
            return _store.History.DeleteVersion(codename);
        }

        public string GetVersionCodeName(string version)
        {
            VersionInfo info = _store.History.GetVersionInfo(version);
            return info == null ? null : info.CodeName;
        }

        public void AddModification(string version, string modelName, string userName, DateTime utcTimestamp, byte[] buffer)
        {
            _store.History.AddModification(version, modelName, userName, utcTimestamp, buffer);
        }

        /// <summary>True when a model was modified after the last version was saved (or no version was saved yet).</summary>
        public bool UnversionedModifications()
        {
            RevisionInfo last = _store.History.GetLastModification();
            VersionInfo version = _store.History.GetLastVersion();
            return last != null && (version == null || SoapHost.Utc(last.Modified) > SoapHost.Utc(version.Timestamp));
        }

        public string GetVersionInfo(string codeName)
        {
            VersionInfo info = _store.History.GetVersionInfo(codeName);
            return info == null ? null : info.ToString();
        }

        public object[] GetVersionsInfo()
        {
            return Strings(_store.History.GetVersions());
        }

        public byte[] GetVersion(string codename)
        {
            return _store.History.GetVersionFile(codename);
        }

        public byte[] GetLastVersion()
        {
            VersionInfo info = _store.History.GetLastVersion();
            return info == null ? null : _store.History.GetVersionFile(info.CodeName);
        }

        public object[] GetModelVersionsInfo(string modelName)
        {
            return Strings(_store.History.GetVersions(modelName));
        }

        public object[] GetRevisionsInfo(DateTime utcTimestamp)
        {
            return Strings(_store.History.GetRevisions(utcTimestamp, false));
        }

        public object[] GetVersionModelsInfo(string codeName)
        {
            return Strings(_store.History.GetVersionModels(codeName));
        }

        public object[] GetModelsInfo()
        {
            return Strings(_store.History.GetModels());
        }

        public object[] GetModelRevisionsInfo(string modelName)
        {
            return Strings(_store.History.GetModelRevisions(modelName));
        }

        public object[] GetVersionModelRevisionsInfo(string codeName, string modelName)
        {
            return Strings(_store.History.GetModelRevisions(codeName, modelName));
        }

        public string GetLastModelModification(string modelName, int revision)
        {
            RevisionInfo info = _store.History.GetLastModification(modelName, revision);
            return info == null ? null : info.ToString();
        }

        internal static object[] Strings(Array infos)
        {
            List<object> list = new List<object>();
            if (infos != null)
            {
                foreach (object info in infos)
                {
                    list.Add(info.ToString());
                }
            }
            return list.ToArray();
        }
    }

    public sealed class VersionControlService
    {
        private readonly Store _store;

        public VersionControlService(Store store)
        {
            _store = store;
        }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public string[] GetList()
        {
            return Array.ConvertAll(ConfigurationManagerService.Strings(_store.History.GetVersions()), o => (string)o);
        }

        /// <summary>Versions saved in [utcFrom, utcTo]; allVersions lists them all.</summary>
        public string[] GetVersionsList(DateTime utcFrom, DateTime utcTo, bool allVersions)
        {
            List<string> list = new List<string>();
            foreach (VersionInfo info in _store.History.GetVersions() ?? new VersionInfo[0])
            {
                DateTime t = SoapHost.Utc(info.Timestamp);
                if (allVersions || (t >= utcFrom && t <= utcTo))
                {
                    list.Add(info.ToString());
                }
            }
            return list.ToArray();
        }

        public bool Delete(string codename)
        {
            return _store.History.DeleteVersion(codename);
        }

        public byte[] GetVersion(string codename)
        {
            return _store.History.GetVersionFile(codename);
        }
    }

    public sealed class ModificationsHistoryService
    {
        private readonly Store _store;

        public ModificationsHistoryService(Store store)
        {
            _store = store;
        }

        public byte[] Ping(byte[] data)
        {
            return data;
        }

        public void Add(string version, string modelName, string userName, DateTime utcTimestamp, byte[] model)
        {
            _store.History.AddModification(version, modelName, userName, utcTimestamp, model);
        }

        /// <summary>
        /// Revisions of every model, of the given version or (all) of every version, newest first, each as
        /// "yyyyMMddTHHmmssZ$Revision$ModelName$User", the columns of the HMI's modifications list.
        /// </summary>
        public string[] GetList(string version, bool all)
        {
            List<string> list = new List<string>();
            foreach (RevisionInfo model in _store.History.GetModels() ?? new RevisionInfo[0])
            {
                RevisionInfo[] revisions = all ? _store.History.GetModelRevisions(model.ModelName) : _store.History.GetModelRevisions(version, model.ModelName);
                foreach (RevisionInfo r in revisions ?? new RevisionInfo[0])
                {
                    list.Add(string.Format(CultureInfo.InvariantCulture, "{0:yyyyMMddTHHmmssZ}${1}${2}${3}", SoapHost.Utc(r.Modified), r.Revision, r.ModelName, r.User));
                }
            }
            list.Sort((a, b) => string.CompareOrdinal(b, a));
            return list.ToArray();
        }

        public byte[] GetRevision(string version, string modelPath, int revision)
        {
            return _store.History.GetRevisionFile(modelPath, revision);
        }

        /// <summary>
        /// The values that differ between stored revisions, each asked as "ModelName$Revision" (a revision not stored
        /// has no values): one row "Path$value in the first$value in the second..." per differing path, the columns of
        /// the HMI's diff viewer, dates as "[Timestamp]yyyyMMddTHHmmssZ".
        /// </summary>
        public string[] DiffPofiles(string version, string[] modelPaths)
        {
            List<Dictionary<string, object>> models = new List<Dictionary<string, object>>();
            SortedSet<string> paths = new SortedSet<string>(StringComparer.Ordinal);
            foreach (string modelPath in modelPaths)
            {
                int cut = modelPath.LastIndexOf('$');
                byte[] buffer = GetRevision(version, modelPath.Substring(0, cut), int.Parse(modelPath.Substring(cut + 1), CultureInfo.InvariantCulture));
                FrameBase model = buffer == null ? null : MessageHandler.Unserialize(buffer);
                Dictionary<string, object> values = model == null ? new Dictionary<string, object>() : ModelUtil.GetAll(null, ref model);
                models.Add(values);
                paths.UnionWith(values.Keys);
            }
            List<string> rows = new List<string>();
            foreach (string path in paths)
            {
                string[] cells = models.ConvertAll(m => m.ContainsKey(path) ? Text(m[path]) : string.Empty).ToArray();
                if (Array.Exists(cells, c => c != cells[0]))
                {
                    rows.Add(path + "$" + string.Join("$", cells));
                }
            }
            return rows.ToArray();
        }

        private static string Text(object value)
        {
            if (value is DateTime)
                return "[Timestamp]" + SoapHost.Utc((DateTime)value).ToString("yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture);
            if (value is Array)
            {
                List<string> items = new List<string>();
                foreach (object item in (Array)value)
                    items.Add(Convert.ToString(item, CultureInfo.InvariantCulture));
                return string.Join(",", items.ToArray());
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
