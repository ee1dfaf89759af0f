/*
 * Abstract repository base that stores named versions and per-model revisions: subclasses
 * implement the lookups, saves and deletes, while this class supplies the concrete file helpers
 * that keep the binary payloads under the base path of the data source's context. A version is
 * stored as a .bin payload plus a '$'-separated .info text file, both named from its code name. A
 * revision is a .bin file in a ModificationsHistory subfolder whose name carries the time, a
 * four-digit revision, the model and the user. That layout lets GetRevisionFile find it again by
 * revision and model alone.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SelviVex.Data.Entities;
using SelviVex.LogPackage;

namespace SelviVex.Data.DataAccess
{
    public abstract class BaseModificationHistoryRepository : IModificationHistoryRepository
    {
        #region Fields

        /// <summary>
        /// RepoVersion returns this constant, and because that property is not virtual every
        /// subclass reports the same value.
        /// </summary>
        public const short _Version = 0;

        /// <summary>
        /// Set once by the constructor without a null check; Context and every file helper read the
        /// base path through it, so a null source fails on first use of Context.
        /// </summary>
        protected IDataSource _dataSource;

        #endregion

        #region Properties

        public short RepoVersion
        {
            get { return _Version; }
        }

        public IDataSource DataSource
        {
            get { return _dataSource; }
        }

        public DataAccessContext Context
        {
            get { return _dataSource.Context; }
        }

        public abstract string[,] VersionFields { get; }

        public abstract string NextCodeName { get; }

        #endregion

        public abstract VersionInfo GetVersionInfo(string codeName);

        public abstract VersionInfo[] GetVersions();

        public abstract VersionInfo[] GetVersions(string modelName);

        public abstract VersionInfo GetLastVersion();
        
        public abstract string SaveVersion(string codeName, string baseVersion, string description, string user, DateTime Timestamp, byte[] buffer);


        public abstract string SaveVersion(string baseVersion, string description, string user, DateTime Timestamp, byte[] buffer);

        public abstract bool DeleteVersion(string codeName);
        public abstract bool UpdateVersion(string codeName, Dictionary<string, object> @params, byte[] buffer);


        public abstract bool IntegrateVersion(string codeName, Dictionary<string, object> @params, byte[] buffer);
        
        #region Properties

        public abstract string[,] ModificationHistoryFields { get; }

        #endregion

        public abstract int NextRevision(string modelName);
        public abstract int NextRevisionWithVersion(string modelName, string codeName);
        
        public abstract void AddModification(string codeName, string modelName, string userName, DateTime utcModified, byte[] buffer);

        public abstract void AddModification(string codeName, string modelName, int revision, string userName, DateTime utcModified, byte[] buffer);

        /// <summary>
        /// Recupera i dati su di una revisione di un modello.
        /// </summary>
        /// <param name="modelName">Il nome del modello.</param>
        /// <param name="rev">La revisione da recuperare.</param>
        /// <returns>Dati sulla revisione.</returns>
        public abstract RevisionInfo GetRevisionInfo(string modelName, int rev);

        public abstract RevisionInfo GetRevisionInfoWithModel(string modelName, int rev, string version);
        /// <summary>
        /// Recupera le varie revisioni, raggruppando le modifiche per sospensione temporanea.
        /// </summary>
        /// <param name="utcTimestamp">Memorizza l'ultima volta che venne aggiornata la lista.</param>
        /// <param name="grouped">Se impostato a true, le bacchette verranno raggruppate, altriementi, tutte le modifiche verranno restituite.</param>
        /// <returns>Array di informazioni sulle varie revisioni.</returns>
        public abstract RevisionInfo[] GetRevisions(DateTime utcTimestamp, bool grouped);

        public abstract RevisionInfo[] GetVersionModels(string codeName);
        
        public abstract RevisionInfo[] GetModels();
        public abstract RevisionInfo[] GetModelRevisions(string modelName);
        public abstract RevisionInfo[] GetModelRevisions(string codeName, string modelName);
        #region Metodi Astratti

        public abstract RevisionInfo GetLastModification();

        public abstract RevisionInfo GetLastModification(string modelName, int rev);
        
        #endregion

        public BaseModificationHistoryRepository(IDataSource ds)
        {
            _dataSource = ds;
        }

        #region File Getter

        /// <summary>
        /// Dots in the code name become underscores after a fixed '$'-terminated prefix, so "1.2"
        /// yields the prefix followed by "1_2". GetVersionFile, SaveVersionFile and
        /// DeleteVersionFile all build their paths through this method, which keeps them in
        /// agreement.
        /// </summary>
        public static string GetVersionFileName(string codeName)
        {
            return string.Format("DigitARCData${0}", codeName.Replace(".", "_"));
        }

        /// <summary>
        /// Dots in the model name become '+', so revision 7 of model "Plan.Main" by user "u" gives
        /// "&lt;time&gt;$0007$Plan+Main$u"; the fixed field order is what GetRevisionFile's
        /// wildcard relies on.
        /// </summary>
        public static string GetRevisionFileName(string codeName, string modelName, int rev, DateTime utcModified, string user)
        {
            modelName = modelName.Replace('.', '+');
            // InvariantCulture keeps the digits independent of the current culture; 'T' and 'Z'
            // are written as literal characters and the time is formatted as passed, with no
            // conversion to UTC.
            return string.Format(CultureInfo.InvariantCulture, "{0:yyyyMMddTHHmmssZ}${1:0000}${2}${3}", utcModified, rev, modelName, user);
        }
        #endregion

        /// <summary>
        /// Returns null rather than throwing when no payload exists for the code name.
        /// </summary>
        public byte[] GetVersionFile(string codeName)
        {
            string path = string.Format(CultureInfo.InvariantCulture, "{0}/{1}.bin",Context.BasePath, GetVersionFileName(codeName));
            if (!File.Exists(path))
            {
                return null;
            }
            return File.ReadAllBytes(path);
        }
        
        public void SaveVersionFile(VersionInfo info, byte[] buffer)
        {
            string basePath = Context.BasePath;

            // Creating the folder first keeps the following writes from failing on a fresh base
            // path.
            if (!Directory.Exists(basePath))
            {
                Directory.CreateDirectory(basePath);
            }

            string fileName = GetVersionFileName(info.CodeName);

            string finalPath = string.Format(CultureInfo.InvariantCulture, "{0}/{1}.bin",basePath, fileName);
            File.WriteAllBytes(finalPath, buffer);

            finalPath = string.Format(CultureInfo.InvariantCulture, "{0}/{1}.info",basePath, fileName);
            string condata;
            // SpecifyKind only relabels the value as UTC without shifting the clock time, and it
            // changes the caller's info object.
            if (info.Timestamp.Kind != DateTimeKind.Utc)
            {
                info.Timestamp = DateTime.SpecifyKind(info.Timestamp, DateTimeKind.Utc);
            }

            // Fields are code name, base version, time, description and user; any '$' in the
            // description becomes a space so it cannot add an extra field.
            condata = string.Format("{0}${1}${2:yyyyMMddTHHmmssZ}${3}${4}",
            info.CodeName, info.BaseVersion, info.Timestamp, info.Description.Replace("$", " "), info.User);
            
            File.WriteAllText(finalPath, condata);

        }

        /// <summary>
        /// Returns true on every path: a missing folder or missing files count as already deleted.
        /// </summary>
        public bool DeleteVersionFile(string codeName)
        {
            string basePath = Context.BasePath;

            if (!Directory.Exists(basePath))
            {
                return true;
            }

            string fileName = GetVersionFileName(codeName);

            string finalPath = string.Format(CultureInfo.InvariantCulture, "{0}/{1}.bin",basePath, fileName);
            if (File.Exists(finalPath))
            {
                File.Delete(finalPath);
            }

            finalPath = string.Format(CultureInfo.InvariantCulture, "{0}/{1}.info",basePath, fileName);
            if (File.Exists(finalPath))
            {
                File.Delete(finalPath);
            }

            return true;
        }
        
        public void SaveRevisionFile(string codeName, string modelName, int rev, string userName, DateTime utcModified, byte[] buffer)
        {
            // Revisions go to a subfolder separate from the version files, which is created on
            // first save.
            string basePath =  Context.BasePath + "\\ModificationsHistory\\";

            if (!Directory.Exists(basePath))
            {
                Directory.CreateDirectory(basePath);
            }

            string fileName = GetRevisionFileName(codeName, modelName, rev, utcModified, userName);

            string finalPath = string.Format(CultureInfo.InvariantCulture, "{0}{1}.bin", basePath, fileName);
            // WriteAllBytes replaces any existing file, so a second save with the same time,
            // revision, model and user overwrites the first.
            File.WriteAllBytes(finalPath, buffer);
        }

        public byte[] GetRevisionFile(string modelName, int rev)
        {
            // Applies the same '.'-to-'+' substitution as GetRevisionFileName so the pattern
            // matches the stored names.
            modelName = modelName.Replace('.', '+');
            string basePath = Context.BasePath + "\\ModificationsHistory";            
            // For revision 7 of "Plan.Main" the pattern is "*$0007$Plan+Main$*.bin", leaving the
            // time and user as wildcards.
            string searchPath = string.Format(CultureInfo.InvariantCulture, "*${0:0000}${1}$*.bin", rev, modelName);
            string[] files = Directory.GetFiles(basePath, searchPath);

            // Reads the first matching file that GetFiles returns and gives null when nothing
            // matches.
            if (files.Length > 0)
            {
                return File.ReadAllBytes(files[0]);
            }

            return null;
        }
    }
}
