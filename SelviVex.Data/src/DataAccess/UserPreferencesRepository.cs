using System;
using System.IO;
using System.Text;

namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// User preferences kept as files under the context base path, at each preference's relative
    /// path (user\[folders\]file name). It has no data source.
    /// </summary>
    public class UserPreferencesRepository : IUserPreferencesRepository
    {
        public const short _Version = 0;
        private readonly DataAccessContext _ctx;

        public UserPreferencesRepository(DataAccessContext ctx)
        {
            _ctx = ctx;
        }

        public short RepoVersion { get { return _Version; } }
        public IDataSource DataSource { get { return null; } }
        public DataAccessContext Context { get { return _ctx; } }

        private string FullPath(UserPreferencesPath upp)
        {
            return Path.Combine(_ctx.BasePath, upp.RelativePath);
        }

        public bool PreferenceFileExists(UserPreferencesPath upp)
        {
            return File.Exists(FullPath(upp));
        }

        public void SavePreference(UserPreferencesPath upp, String content)
        {
            SavePreference(upp, Encoding.UTF8.GetBytes(content));
        }

        public void SavePreference(UserPreferencesPath upp, byte[] fileBuffer)
        {
            string path = FullPath(upp);
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllBytes(path, fileBuffer);
        }

        /// <summary>
        /// Every file in the folder the path names (or, for a file path, in its folder), by name.
        /// </summary>
        public String[] GetAllPreferencesAsString(UserPreferencesPath upp)
        {
            string dir = FullPath(upp);
            if (!Directory.Exists(dir))
                dir = Path.GetDirectoryName(dir);
            if (!Directory.Exists(dir))
                return new String[0];

            string[] files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            String[] contents = new String[files.Length];
            for (int i = 0; i < files.Length; i++)
                contents[i] = File.ReadAllText(files[i], Encoding.UTF8);
            return contents;
        }

        public String GetPreferenceAsString(UserPreferencesPath upp)
        {
            byte[] data = GetPreference(upp);
            return data == null ? null : Encoding.UTF8.GetString(data);
        }

        /// <summary>Null when the preference does not exist.</summary>
        public byte[] GetPreference(UserPreferencesPath upp)
        {
            string path = FullPath(upp);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public void DeletePreference(UserPreferencesPath upp)
        {
            string path = FullPath(upp);
            if (File.Exists(path))
                File.Delete(path);
        }
    }
}
