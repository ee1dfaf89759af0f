/*
 * Declares a repository of log packages addressed by UTC timestamp. Callers query tables for one
 * time or a range, fetch raw package bytes, save a Composite package model, and read or change
 * each package's LogStorageType.
 */
using System;
using System.Collections;
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{    
    public interface ILogsRepository : IRepository
    {
        string[,] Fields { get; }        
        string FileFormat { get; }
        bool AllowChangeStorageType { get; }
        bool AllowsAnnotations { get; }

        /// <summary>
        /// This follows the Try pattern: the bool reports success and the out parameter carries the
        /// time that was found.
        /// </summary>
        bool TryGetLogPackageTime(string field, DateTime utcTimestamp, out DateTime result);
        Table GetLogsTable(DateTime utcTimesatmp);
        Table GetLogsTable(DateTime utcFrom, DateTime utcTo);        
        Table GetLogsByStartTimeTable(DateTime utcFrom, DateTime utcTo);
        Table GetLogsByStartTimeTable(DateTime utcFrom, DateTime utcTo, string orderBy);        
        byte[] GetPackage(DateTime utcTimestamp);        
        ArrayList GetPackages(DateTime utcFrom, DateTime utcTo);
        void SavePackage(Composite packageModel);
        bool ContainsPackage(DateTime utcTimestamp);
        DateTime GetPackageStartTime(DateTime utcTimestamp);   
        DateTime GetPackageEndTime(DateTime utcTimestamp);

        /// <summary>
        /// Storage type can be set or read either by timestamp or by the Composite package model.
        /// Setting it returns a bool.
        /// </summary>
        bool SetLogStorageType(DateTime utcTimestamp, LogStorageType type);
        bool SetLogStorageType(Composite packageModel, LogStorageType type);

        LogStorageType GetLogStorageType(DateTime utcTimestamp);
        LogStorageType GetLogStorageType(Composite packageModel);
    }
}
