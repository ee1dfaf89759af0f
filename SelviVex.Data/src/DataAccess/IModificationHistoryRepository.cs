/*
 * Declares version and modification-history storage. Versions are keyed by code name and carry a
 * base version, description, user, timestamp and file buffer. Model names carry numbered revisions
 * that can also be tied to a version code name. Two string field tables describe the version and
 * history data, and lookups return VersionInfo or RevisionInfo objects.
 */
using Kernel.Message;
using System;
using SelviVex.Data.Entities;
using System.Collections.Generic;
using SelviVex.LogPackage;

namespace SelviVex.Data.DataAccess
{
    public interface IModificationHistoryRepository : IRepository 
    {
        string[,] VersionFields { get; }
        string NextCodeName { get; }
        VersionInfo GetVersionInfo(string codeName);
        VersionInfo[] GetVersions();
        VersionInfo[] GetVersions(string modelName);
        VersionInfo GetLastVersion();
        byte[] GetVersionFile(string codeName);
        string SaveVersion(string codeName, string baseVersion, string description, string user, DateTime Timestamp, byte[] buffer);
        /// <summary>
        /// This overload omits the codeName argument but still returns a string.
        /// </summary>
        string SaveVersion(string baseVersion, string description, string user, DateTime Timestamp, byte[] buffer);
        
        bool DeleteVersion(string codeName);
        void SaveVersionFile(VersionInfo info, byte[] buffer);
        bool DeleteVersionFile(string codeName);
        /// <summary>
        /// UpdateVersion and IntegrateVersion take the same arguments, a code name, a dictionary of
        /// named values and a buffer, and both report their outcome as a bool.
        /// </summary>
        bool UpdateVersion(string codeName, Dictionary<string, object> @params, byte[] buffer);
        bool IntegrateVersion(string codeName, Dictionary<string, object> @params, byte[] buffer);
        
        string[,] ModificationHistoryFields { get; }
        /// <summary>
        /// NextRevisionWithVersion takes a code name in addition to the model name.
        /// </summary>
        int NextRevision(string modelName);
        int NextRevisionWithVersion(string modelName, string codeName);
        /// <summary>
        /// One AddModification overload takes an explicit revision number and the other omits it.
        /// </summary>
        void AddModification(string codeName, string modelName, int revision, string userName, DateTime utcModified, byte[] buffer);        
        void AddModification(string codeName, string modelName, string userName, DateTime utcModified, byte[] buffer);        

        RevisionInfo GetRevisionInfo(string modelName, int rev);
        RevisionInfo GetRevisionInfoWithModel(string modelName, int rev, string version);
        RevisionInfo[] GetRevisions(DateTime utcTimestamp, bool grouped);
        RevisionInfo[] GetVersionModels(string codeName);
        RevisionInfo[] GetModels();
        RevisionInfo[] GetModelRevisions(string modelName);
        RevisionInfo[] GetModelRevisions(string codeName, string modelName);
        RevisionInfo GetLastModification();
        RevisionInfo GetLastModification(string modelName, int rev);        
        void SaveRevisionFile(string codeName, string modelName, int rev, string userName, DateTime utcModified, byte[] model);        
        byte[] GetRevisionFile(string modelName, int rev);
    }
}
