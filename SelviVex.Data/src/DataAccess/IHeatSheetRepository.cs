/*
 * Declares storage for heat sheets, heats tables, time lines, histograms, UDF records, UDF XML and
 * an alarms configuration. Most lookups identify a heat by its id together with UTC times; some
 * also use a ladle number and sub key, or a row id. Composite models are saved and read back
 * either as Composite objects or as raw byte buffers. The interface also declares whole-database
 * sync and reconstruction for a UTC date, and deletion of a heat's files.
 */
using System;
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
    public interface IHeatSheetRepository : IRepository
    {
        /// <summary>
        /// Two separate field tables are exposed, one general and one for time line data.
        /// </summary>
        string[,] Fields { get; }
        string[,] TimeLineFields { get; }
        Composite GetHeatSheet(long heatId, DateTime utcStartTime);
        byte[] GetHeatSheetBuffer(long heatId, DateTime utcStartTime);
        Table GetHeatsTable(long heatId, DateTime utcFrom, int ladleNumber, string subKey);
        /// <summary>
        /// Each overload with a leading select string matches a sibling without it and differs only
        /// by that extra argument.
        /// </summary>
        Table GetHeatsTable(string select, long heatId, DateTime utcFrom, int ladleNumber, string subKey);
        Table GetHeatsFullTable(long heatId, DateTime utcFrom, int ladleNumber, string subKey);
        Table GetHeatsTable(DateTime utcFrom, DateTime utcTo);
        Table GetHeatsTable(string select, DateTime utcFrom, DateTime utcTo);
        Table GetHeatsTable(DateTime utcFrom, DateTime utcTo, string orderBy);
        Table GetHeatsTable(long heatId, DateTime utcDate);
        Table GetHeatsTable(string select, long heatId, DateTime utcDate);        
        Table GetHeatsTableByRowId(int rowid, DateTime utcDate);

        Table GetHeatExtraReportsTable(long heatId, DateTime utcDate);
        Table GetHeatExtraReportsTable(string select, long heatId, DateTime utcDate);

        void SaveHeatSheet(Composite model);
        bool SaveHeatSheetAlarmsConfiguration(string xml);

        Table GetTimeLine(DateTime utcFrom, DateTime utcTo);
        Table GetTimeLine(long heatId, DateTime utcFrom, DateTime utcTo);
        void SaveTimeLine(long heatId, int ladleNumber, DateTime startTime, DateTime endTime, DateTime frameStartTime);
        /// <summary>
        /// This overload takes an IDbTransaction, so the time line write can run inside a
        /// transaction the caller already holds, alongside its other writes.
        /// </summary>
        void SaveTimeLine(System.Data.IDbTransaction trans, long heatId, int ladleNumber, DateTime startTime, DateTime endTime, DateTime frameStartTime);

        byte[] GetHistogramBuffer(long heatId, DateTime utcDate);
        Composite GetHistogram(long heatId, DateTime utcDate);
        void SaveHeatErrorHistogram(Composite model);

        Table GetNotProcessedHeatUDFTable(DateTime utcFrom, DateTime utcTo);
        Table GetNotEndedProcessHeatUDFTable(DateTime utcFrom, DateTime utcTo);
        Table GetHeatUDFMasterTable(int rowid, DateTime utcDate);
        Table GetHeatUDFDetailTable(int rowid, DateTime utcDate);

        /// <summary>
        /// The three SaveHeatUDF overloads name the heat differently: by a Composite heat sheet, by
        /// a rowid with a UTC start time, or by both rowid and heat sheet. Every one also takes the
        /// processed flag, the processed time and the UDF table.
        /// </summary>
        void SaveHeatUDF(Composite heatSheet, bool processed, DateTime utcProcessedTime, Table udfs);
        void SaveHeatUDF(int rowid, DateTime utcHeatStartTime, bool processed, DateTime utcProcessedTime, Table udfs);
        void SaveHeatUDF(int rowid, Composite heatSheet, bool processed, DateTime utcProcessedTime, Table udfs);

        string GetUDFXml();
        void SaveUDFXml(string xml);

        string GetHeatSheetAlarmsConfiguration();

        int SyncHeatSheetDB(DateTime utcDate);
        int ReconstructHeatSheetDB(DateTime utcDate);
        bool DeleteAllFiles(long heatId, DateTime utcStartTime);
    }
}
