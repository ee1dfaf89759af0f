/*
 * Builds relative paths for per-user preference files, always rooted at the user name with the
 * file name as the last segment. Instances come only from the static factories, which combine the
 * segments with Path.Combine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;

namespace SelviVex.Data.DataAccess
{
    public sealed class UserPreferencesPath
    {
        string _path;
        string _fileName;
        /// <summary>
        /// The private constructors mean only the factory methods can create instances.
        /// </summary>
        UserPreferencesPath() { }//ctor

        UserPreferencesPath(string relativePath, string fileName)
        {
            _path = relativePath;
            _fileName = fileName;
        }//ctor

        public string RelativePath { get { return _path; } }

        public string FileName { get { return _fileName; } }

        /// <summary>
        /// Combines userName, each extra segment in order, then fileName. For example, ("user1",
        /// "a.xml", "Main") gives user1\Main\a.xml on Windows, and FileName stays "a.xml".
        /// </summary>
        public static UserPreferencesPath CreateRelativePath(string userName, string fileName, params string[] args)
        {
            string path = userName;
            foreach (string arg in args)
            {
                path = System.IO.Path.Combine(path, arg);
            }
            path = System.IO.Path.Combine(path, fileName);
            return new UserPreferencesPath(path, fileName);
        }//CreateRelativePath

        public static UserPreferencesPath CrateScreenPath(string userName, string fileName, string screenName)
        {
            return CreateRelativePath(userName, fileName, screenName);
        }//CrateScreenPath

        public static UserPreferencesPath CreateChartAnnotationsPath(string userName, string filename, DateTime timestamp, DataAccess.LogRepositoryType type)
        {
            List<string> paramsArgs = new List<string>(5);
            paramsArgs.Add("ChartAnnotations");

            // LogRepositoryType values not listed here add no repository folder, so the path goes
            // straight to the date segment.
            switch (type)
            {
                case LogRepositoryType.Standard:
                    paramsArgs.Add("HeatLogs");
                    break;
                case LogRepositoryType.Heat:
                    paramsArgs.Add("TwoSecLogs");
                    break;
                case LogRepositoryType.Wave:
                    paramsArgs.Add("WaveLogs");
                    break;
            }
            // The date segment is always built with backslashes, as year\monthday\hour\,
            // independent of Path.Combine's separator; its trailing backslash makes Combine append
            // the file name directly.
            paramsArgs.Add(string.Format(CultureInfo.InvariantCulture, "{0:yyyy}\\{0:MMdd}\\{0:HH}\\", timestamp));
            return CreateRelativePath(userName, filename, paramsArgs.ToArray());
        }//CreateChartAnnotationsPath
    }
}
