/*
 * Keeps configuration files and small identifier files under the context's BasePath and guards
 * their reads and writes with a named system mutex. The constructor creates the Configuration and
 * Other folders and starts a recursive watcher that forwards changes and deletions of .info files
 * as ResourceChanged. UpdateCacheConfiguration unpacks incoming configuration archives into the
 * Configuration folder, then rebuilds config.tgz from that folder's top-level files, and
 * GetLastConfiguration hands out those bytes. Models are deserialised from files found by name
 * under Configuration/model. The regulator id members keep a running id and a stored id in two
 * one-line files in Other and report whether they match.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using ICSharpCode.SharpZipLib.GZip;
using CommonUtilities.IO;

using Kernel.Message;
using ICSharpCode.SharpZipLib.Tar;
using System.Security.AccessControl;
namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Manage cached configurations and solutions
    /// </summary>
    public class ConfigurationCache : IDisposable
    {
        //cache config
        public static string ConfigurationDir = "Configuration";
        /// <summary>
        /// The folder names are public, static and mutable; every path is rebuilt from them on each
        /// call, so a change affects every later call on every instance.
        /// </summary>
        public static string OtherDir = "Other";


        public static readonly string RunningRegulatorIdFileName = "RunningRegulatorId.info";
        public static readonly string StoredRegulatorIdFileName = "StoredRegulatorId.info";

        /// <summary>
        /// A named mutex is visible to other processes on the same machine, so instances of this
        /// class in separate processes take turns on the cached files.
        /// </summary>
        public static readonly string ConfigurationCacheMutexName = "ConfigurationCacheMutex";

        /// <summary>
        /// Milliseconds to wait for the mutex. When the wait expires, the guarded methods return
        /// null or false, or do nothing, instead of throwing.
        /// </summary>
        private const int MaxMutexTimeout = 5000;
        public event FileSystemEventHandler ResourceChanged;

        private DataAccessContext _ctx;

        private FileSystemWatcher _watcher;
        private Mutex _mutex;
        /// <summary>
        /// Created lazily on first use. An existing named mutex is opened, and a missing one is
        /// created unowned. If access to the named one is denied, a private unnamed mutex is used
        /// instead, which only orders calls made through this instance.
        /// </summary>
        protected Mutex Mutex{
            get
            {
                if (_mutex == null)
                {
                    try
                    {
                        _mutex = Mutex.OpenExisting(ConfigurationCacheMutexName);
                    }
                    catch (System.Threading.WaitHandleCannotBeOpenedException)
                    {
                        Console.WriteLine("ConfigurationCache: Mutex does not exist.");
                        _mutex = new Mutex(false, ConfigurationCacheMutexName);
                    }
                    catch (System.UnauthorizedAccessException e)
                    {
                        Console.WriteLine("ConfigurationCache: Unauthorized access: {0}", e.Message);
                        _mutex = new Mutex(false);
                    }
                }
                return _mutex;
            }
        }

        /// <summary>
        /// Both id files live in BasePath/Other and end in .info, so writing them raises
        /// ResourceChanged through the watcher.
        /// </summary>
        public string RunningRegulatorIdPath
        {
            get
            {
                return Path.Combine(Path.Combine(_ctx.BasePath, OtherDir), RunningRegulatorIdFileName);
            }
        }

        public string StoredRegulatorIdPath
        {
            get
            {
                return Path.Combine(Path.Combine(_ctx.BasePath, OtherDir), StoredRegulatorIdFileName);
            }
        }

        public DateTime LastModTime
        {
            get;
            set;
        }


        public ConfigurationCache(DataAccessContext ctx)
        {

            _ctx = ctx;

            string configurationDir = Path.Combine(_ctx.BasePath, ConfigurationDir);
            if (!File.Exists(configurationDir))
                Directory.CreateDirectory(configurationDir);

            configurationDir = Path.Combine(_ctx.BasePath, OtherDir);
            if (!Directory.Exists(configurationDir))
                Directory.CreateDirectory(configurationDir);

            // Watches the whole BasePath tree but only names matching *.info. Only Changed and
            // Deleted are forwarded; Created and Renamed are not subscribed. The handlers run on
            // the watcher's own threads, not on the caller's thread.
            _watcher = new FileSystemWatcher(_ctx.BasePath);
            _watcher.IncludeSubdirectories = true;
            _watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite;


            _watcher.Filter = "*.info";
            _watcher.Changed += new FileSystemEventHandler(OtherDirSystemWatcher_Changed);

            _watcher.Deleted += new FileSystemEventHandler(OtherDirSystemWatcher_Deleted);
            _watcher.EnableRaisingEvents = true;

        }

        /// <summary>
        /// Closes the mutex handle and the watcher, then nulls both fields so a second Dispose does
        /// nothing. A later use of Mutex would lazily open a fresh handle.
        /// </summary>
        protected virtual void Dispose(bool disposing) { 
            if (disposing){
                if (_mutex != null) { _mutex.Close(); _mutex = null; }
                if (_watcher != null) { _watcher.Dispose(); _watcher = null; }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Models
        /// <summary>
        /// Looks in BasePath/Configuration/model.
        /// </summary>
        public Composite GetModel(string name)
        {
            return GetModel(Path.Combine(Path.Combine(_ctx.BasePath, ConfigurationDir),"model"), name);
        }

        /// <summary>
        /// Returns null without reading when the mutex isn't obtained within the timeout. Otherwise
        /// MessageHandler deserialises the chosen file while the mutex is held. The stream is
        /// closed and the mutex released even when deserialisation throws.
        /// </summary>
        private Composite GetModel(string path, string name)
        {
            FileStream fs = null; 
            Composite model = null;
            if (Mutex.WaitOne(MaxMutexTimeout))
            {
                try
                {
                    FileInfo info = GetModelFileInfo(path, name);

                    fs = info.OpenRead();
                    model = MessageHandler.Unserialize(fs);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (fs != null)
                        fs.Close();

                    Mutex.ReleaseMutex();
                }
            }
            return model;
        }

        protected FileInfo GetModelFileInfo(string name)
        {
            return GetModelFileInfo(Path.Combine(Path.Combine(_ctx.BasePath, ConfigurationDir), "model"), name);
        }

        /// <summary>
        /// CreateDirectory returns the existing folder or creates it, so the search below never
        /// fails on a missing model folder. Files are matched by base name with any extension in
        /// any subfolder: the name pump matches pump.xml and sub/pump.bin.
        /// </summary>
        protected static FileInfo GetModelFileInfo(string path, string name)
        {
            FileInfo fileInfo = null;
            try
            {
                DirectoryInfo info = Directory.CreateDirectory(path);

                FileInfo[] files = info.GetFiles(name + ".*", SearchOption.AllDirectories);

                if (files != null && files.Length > 0)
                    fileInfo = files[0];
                else
                    return null;

                // With several matches, only the first two are compared and the newer of them
                // wins; later matches are not looked at. The order of the files comes from the
                // file system.
                if (files.Length > 1)
                    if (files[1].LastWriteTimeUtc > files[0].LastWriteTimeUtc)
                        fileInfo = files[1];

                return fileInfo;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Configurations
        /// <summary>
        /// dispone del file tgz cache
        /// </summary>
        /// <returns></returns>
        public byte[] GetLastConfiguration()
        {
            // Rebuilds config.tgz before reading it, so the bytes returned reflect the folder's
            // current top-level files. Returns null only if the archive is missing after the
            // rebuild.
            string configurationDir = Path.Combine(_ctx.BasePath, ConfigurationDir);
            string configPath = Path.Combine(configurationDir, "config.tgz");

            UpdateConfiguration();

            if (System.IO.File.Exists(configPath))
                return System.IO.File.ReadAllBytes(configPath);

            return null;
        }

        /// <summary>
        /// rigenera il file di cache 
        /// </summary>
        public void UpdateConfiguration()
        {
            // The old archive is deleted first, so the new one is written from scratch.
            string configurationDir = Path.Combine(_ctx.BasePath, ConfigurationDir);

            string configPath = Path.Combine(configurationDir, "config.tgz");
            if (System.IO.File.Exists(configPath))
                System.IO.File.Delete(configPath);

            // The tar stream goes through gzip straight into config.tgz inside the folder being
            // archived, which is why AddDirectoryFilesToTar skips .tgz and .tar files.
            GZipOutputStream cacheOutputStream = new GZipOutputStream(System.IO.File.Create(configPath));
            TarArchive tarArchive = TarArchive.CreateOutputTarArchive(cacheOutputStream);

            // RootPath is normalised to forward slashes with no trailing slash.
            tarArchive.RootPath = configurationDir.Replace("\\", "/");
            if (tarArchive.RootPath.EndsWith("/"))
                tarArchive.RootPath = tarArchive.RootPath.Remove(tarArchive.RootPath.Length - 1);

            // recurse is false, so only files directly in Configuration go into the archive; the
            // model folder and any other subfolders are left out.
            AddDirectoryFilesToTar(tarArchive, configurationDir, false, configurationDir);


            // The gzip file is only complete once the archive is closed, so reading config.tgz
            // before this point would see a partial file.
            tarArchive.CloseArchive();

            return;
        }

        private static void AddDirectoryFilesToTar(TarArchive tarArchive, string sourceDirectory, bool recurse, string basePath)
        {
            // Write each file to the tar.
            string[] filenames = Directory.GetFiles(sourceDirectory);
            foreach (string filename in filenames)
            {
                if (filename.EndsWith(".tgz") || filename.EndsWith(".tar"))
                    continue;

                TarEntry tarEntry = TarEntry.CreateEntryFromFile(filename);
                // Entry names are made relative with forward slashes. With base
                // C:\app\Configuration, the file C:\app\Configuration\a.xml gives \a.xml, then
                // /a.xml, then a.xml once the leading slash is dropped.
                tarEntry.Name = filename.Replace(basePath, "").Replace("\\", "/");
                if (tarEntry.Name.StartsWith("/"))
                    tarEntry.Name = tarEntry.Name.Remove(0, 1);

                tarArchive.WriteEntry(tarEntry, true);
            }

            // Recursion passes the same basePath, so a file in a subfolder keeps its folder in the
            // entry name, such as sub/b.xml.
            if (recurse)
            {
                // Recurse.
                string[] directories = Directory.GetDirectories(sourceDirectory);
                foreach (string directory in directories)
                    AddDirectoryFilesToTar(tarArchive, directory, recurse, basePath);
            }
        }


        /// <summary>
        /// Does nothing, and reports nothing, if the mutex can't be taken within the timeout. Under
        /// the mutex the incoming archive is unpacked over the Configuration folder. Then any
        /// config.bin found there, whether just unpacked or left from before, is unpacked into the
        /// same folder as a second archive. Read access for Everyone is added next, and config.tgz
        /// is rebuilt while the mutex is still held. Exceptions from unpacking propagate after the
        /// mutex is released.
        /// </summary>
        public void UpdateCacheConfiguration(Stream stream)
        {
            string configurationDir = Path.Combine(_ctx.BasePath, ConfigurationDir);
            string configPath = Path.Combine(configurationDir, "config.bin");


            if (Mutex.WaitOne(MaxMutexTimeout))
            {
                try
                {
                    FileSystem.UnZip(configurationDir, stream);

                    if (File.Exists(configPath))
                    {
                        using (FileStream fs = File.OpenRead(configPath))
                            FileSystem.UnZip(configurationDir, fs);
                    }

                    // Mono has no Windows access rules (PlatformNotSupportedException): there the
                    // unpacked files keep the access the file system gives them.
                    try
                    {
                        DirectoryInfo configurationDirInfo = new DirectoryInfo(configurationDir);
                        DirectorySecurity dirSecurity;
                        FileSecurity fileSecurity;

                        FileSystemInfo[] infos = configurationDirInfo.GetFileSystemInfos();
                        // The access rule reaches top-level entries and the files directly inside
                        // each top-level folder; deeper levels keep their existing rules. If the
                        // platform throws partway through, entries not yet visited are left as
                        // they are.
                        foreach (FileSystemInfo info in infos)
                        {
                            if (info is DirectoryInfo)
                            {
                                configurationDirInfo = info as DirectoryInfo;
                                dirSecurity = configurationDirInfo.GetAccessControl();
                                dirSecurity.AddAccessRule(new FileSystemAccessRule(@"Everyone", FileSystemRights.Read, AccessControlType.Allow));
                                configurationDirInfo.SetAccessControl(dirSecurity);


                                FileInfo[] fileInfos = configurationDirInfo.GetFiles();
                                foreach (FileInfo fileInfo in fileInfos)
                                {
                                    fileSecurity = fileInfo.GetAccessControl();
                                    fileSecurity.AddAccessRule(new FileSystemAccessRule(@"Everyone", FileSystemRights.Read, AccessControlType.Allow));
                                    fileInfo.SetAccessControl(fileSecurity);
                                }
                            }
                            else if (info is FileInfo)
                            {
                                FileInfo fileInfo = info as FileInfo;
                                fileSecurity = fileInfo.GetAccessControl();
                                fileSecurity.AddAccessRule(new FileSystemAccessRule(@"Everyone", FileSystemRights.Read, AccessControlType.Allow));
                                fileInfo.SetAccessControl(fileSecurity);
                            }
                        }
                    }
                    catch (PlatformNotSupportedException)
                    {
                    }

                    UpdateConfiguration();

                }
                catch
                {
                    throw;
                }
                finally
                {
                    Mutex.ReleaseMutex();
                }

            }

        }
        #endregion

        #region RegulatorId
        /// <summary>
        /// Missing, unreadable or empty id files count as a match, so the check only fails when
        /// both ids are present and differ. The comparison is ordinal and case-sensitive: A1 and a1
        /// don't match.
        /// </summary>
        public bool IsMatchRegulatorId
        {
            get
            {
                string runningRegulatorId = ReadSingleLine(RunningRegulatorIdPath);
                string storedRegulatorId = ReadSingleLine(StoredRegulatorIdPath);

                if (string.IsNullOrEmpty(runningRegulatorId) || string.IsNullOrEmpty(storedRegulatorId))
                    return true;

                return runningRegulatorId.Equals(storedRegulatorId);
            }
        }

        /// <summary>
        /// Always rewrites the running id. The stored id is seeded with the same value only when it
        /// is missing or empty, so the first run reports a match and later runs compare against the
        /// first id kept. The write results are not checked; the return value is the match state
        /// read back from disk.
        /// </summary>
        public bool SaveRunningRegulatorId( string id)
        {
            SaveString(RunningRegulatorIdPath, new string[] {id});

            string storedRegualtorId = ReadSingleLine(StoredRegulatorIdPath);

            if (string.IsNullOrEmpty(storedRegualtorId))
                SaveString(StoredRegulatorIdPath, new string[] { id });

            return IsMatchRegulatorId;
        }

        /// <summary>
        /// Copies the running id over the stored one, so later checks read them as equal when the
        /// write succeeds.
        /// </summary>
        public bool AcceptRunningRegulatorId()
        {
            string runningRegulatorId = ReadSingleLine(RunningRegulatorIdPath);

            SaveString(StoredRegulatorIdPath, new string[] { runningRegulatorId });

            return IsMatchRegulatorId;
        }


        /// <summary>
        /// Looks only inside BasePath/Other. Because fileName goes through Path.Combine, a rooted
        /// fileName replaces the folder entirely.
        /// </summary>
        public bool FileExist(string fileName)
        {
            string path = Path.Combine(Path.Combine(_ctx.BasePath, OtherDir), fileName);

            return File.Exists(path);
        }

        /// <summary>
        /// Returns true only when the folder exists after the create attempt, the mutex is taken
        /// within the timeout and the write succeeds; any write error becomes false. Each string
        /// becomes one line, which is how ReadSingleLine reads the ids back.
        /// </summary>
        public bool SaveString(string path, params string[] content)
        {
            string saveDir = System.IO.Path.GetDirectoryName(path);

            CommonUtilities.IO.FileSystem.CreateDirectory(new System.IO.DirectoryInfo(saveDir));
            if (System.IO.Directory.Exists(saveDir))
            {
                if (Mutex.WaitOne(MaxMutexTimeout))
                {
                    try
                    {
                        System.IO.File.WriteAllLines(path, content);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                    finally
                    {
                        Mutex.ReleaseMutex();
                    }
                }
                else
                    return false;
            }

            return false;

        }

        /// <summary>
        /// Same rules as SaveString, but the bytes are written unchanged.
        /// </summary>
        public bool SaveBinary(string path, byte[] content)
        {
            string saveDir = System.IO.Path.GetDirectoryName(path);

            CommonUtilities.IO.FileSystem.CreateDirectory(new System.IO.DirectoryInfo(saveDir));
            if (System.IO.Directory.Exists(saveDir))
            {
                if (Mutex.WaitOne(MaxMutexTimeout))
                {
                    try
                    {
                        System.IO.File.WriteAllBytes(path, content);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                    finally
                    {
                        Mutex.ReleaseMutex();
                    }
                }
                else
                    return false;
            }

            return false;

        }

        /// <summary>
        /// Returns null for a missing file, a mutex timeout or a read error, so callers can't tell
        /// these cases apart.
        /// </summary>
        public string[] ReadString(string path)
        {
            if (System.IO.File.Exists(path))
            {
                if (Mutex.WaitOne(MaxMutexTimeout))
                {
                    try
                    {
                        return System.IO.File.ReadAllLines(path);
                    }
                    catch
                    {
                        return null;
                    }
                    finally
                    {
                        Mutex.ReleaseMutex();
                    }
                }
                else
                    return null;
            }

            return null;

        }

        /// <summary>
        /// An empty file gives an empty array with no first element; that case is caught and also
        /// reported as null.
        /// </summary>
        public string ReadSingleLine(string path)
        {
            try
            {
                string[] lines = ReadString(path);

                if (lines == null)
                    return null;

                return lines[0];
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null in the same cases as ReadString.
        /// </summary>
        public byte[] ReadBinary(string path)
        {

            if (System.IO.File.Exists(path))
            {
                if (Mutex.WaitOne(MaxMutexTimeout))
                {
                    try
                    {
                        return System.IO.File.ReadAllBytes(path);
                    }
                    catch
                    {
                        return null;
                    }
                    finally
                    {
                        Mutex.ReleaseMutex();
                    }
                }
                else
                    return null;
            }

            return null;
        }



        #endregion

        /// <summary>
        /// Re-raises the watcher event with this cache as sender, so subscribers see the cache
        /// rather than the watcher.
        /// </summary>
        private void OtherDirSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            if (ResourceChanged != null)
                ResourceChanged(this, e);
        }

        private void OtherDirSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            if (ResourceChanged != null)
                ResourceChanged(this, e);
        }

    }
}
