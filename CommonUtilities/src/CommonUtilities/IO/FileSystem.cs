/*
 * Static helpers for directories and gzip-compressed tar archives. CreateDirectory and CopyFolder
 * call themselves to walk a directory tree. UnZip and GetLastModTime each read the given stream
 * through their own gzip and tar readers. UnZip writes each file entry under a target folder and
 * gives it the entry's modification time, while GetLastModTime only reads entry headers and
 * returns the newest time found.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace CommonUtilities.IO {
    public static class FileSystem {

        // use recursion to create directory
        public static void CreateDirectory(DirectoryInfo directory) {
            // The missing ancestors are created first, through recursion. Each directory is
            // created as the calls return, so the parents always exist before their children.
            if (!directory.Parent.Exists) {
                CreateDirectory(directory.Parent);
            }
            directory.Create();
        }

        // copy directory and all child directories
        public static void CopyFolder(string sourceFolder, string destFolder) {
            // Uses File.Copy without overwrite, so the copy throws if a file with the same name
            // already exists in the destination.
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] files = Directory.GetFiles(sourceFolder);
            foreach (string file in files) {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                File.Copy(file, dest);
            }
            // Each subfolder is copied by recursion into a subfolder of the same name under the
            // destination.
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders) {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                CopyFolder(folder, dest);
            }
        }
        
        /// <summary>
        /// Tar entries are read in order. An entry whose last path segment is empty, such as a
        /// directory entry ending in a separator, is skipped. Its folders are created only when a
        /// file inside it needs them.
        /// </summary>
        public static void UnZip(string tmpDir, Stream stream) {
            using (Stream s = new GZipInputStream(stream)) {
                using (TarInputStream tarInputStream = new TarInputStream(s)) {
                    TarEntry entry = null;
                    while ((entry = tarInputStream.GetNextEntry()) != null) {
                        string directoryName = tmpDir;
                        // Holds only the last segment of the entry name, not a directory.
                        string pathToDirectory = Path.GetFileName(entry.Name);

                        // tmpDir is created again for every entry. An empty tmpDir skips this
                        // step.
                        if (directoryName != string.Empty) {
                            Directory.CreateDirectory(directoryName);
                        }

                        if (pathToDirectory != string.Empty) {
                            // The entry name is joined with a backslash, and any backslash
                            // followed by a space loses the space. For example, "out\ a.txt"
                            // becomes "out\a.txt".
                            string newFile = directoryName + "\\" + entry.Name;
                            newFile = newFile.Replace("\\ ", "\\");

                            // Both paths are resolved to full form. An entry such as "../x.txt"
                            // resolves outside tmpDir, fails the prefix test and is skipped
                            // without error.
                            string basePath = Path.GetFullPath(directoryName + "\\");
                            newFile = Path.GetFullPath(newFile);
                            if (!newFile.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                                continue;

                            // Creates the intermediate folders for nested entries such as
                            // "a/b/c.txt".
                            string directoryNameNew = Path.GetDirectoryName(newFile);
                            if (!Directory.Exists(directoryNameNew))
                                Directory.CreateDirectory(directoryNameNew);

                            // The tar stream's Read returns data of the current entry only. It is
                            // copied in 2048-byte chunks until Read returns 0.
                            using (FileStream writer = File.Create(newFile)) {
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true) {
                                    size = tarInputStream.Read(data, 0, data.Length);
                                    if (size > 0) {
                                        writer.Write(data, 0, size);
                                    } else {
                                        break;
                                    }
                                }

                            }
                            // The time is set after the using block has closed the file, so no
                            // later write changes it.
                            if (File.Exists(newFile))
                                File.SetLastWriteTime(newFile, entry.ModTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only entry headers are inspected. For an archive with no entries, the result stays at
        /// the default DateTime, which is DateTime.MinValue.
        /// </summary>
        public static DateTime GetLastModTime(Stream stream) {
            DateTime lastModTime = new DateTime();
            using (Stream s = new GZipInputStream(stream)) {
                using (TarInputStream tarInputStream = new TarInputStream(s)) {
                    TarEntry entry = null;
                    while ((entry = tarInputStream.GetNextEntry()) != null) {
                        if (entry.ModTime > lastModTime)
                            lastModTime = entry.ModTime;
                    }
                }
            }

            return lastModTime;
        }
    }
}
