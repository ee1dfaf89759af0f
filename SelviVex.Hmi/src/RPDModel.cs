/*
 * Reads a binary recording file into the model's data set. Header fields go into the file info,
 * each track becomes one double column in three tables, and each sample becomes one row, followed
 * by a timestamp serie, a totals count and statistics computed through the base class. Parse is
 * the override that handles the current file name. It polls the worker's cancellation flag during
 * the sample and timestamp loops and, when data-ready subscribers exist, publishes an early copy
 * of the first rows. Variable definitions come from a manager built lazily from the model's XML
 * definition.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.ComponentModel;

namespace SelviVex.Hmi
{
    internal class RPDModel : BaseExternalDataModel
    {
        #region Constructors

        /// <summary>
        /// Single-file construction is reachable only inside this class; other code passes an array
        /// of file names.
        /// </summary>
        private RPDModel(string fileName) : base(fileName) { }

        public RPDModel(string[] fileNames) : base(fileNames) { }

        #endregion

        #region Methods

        /// <summary>
        /// Reads a string as written by BinaryWriter.Write(string), a 7-bit encoded length followed
        /// by the characters, and turns a null result into an empty string.
        /// </summary>
        private string RreadString(BinaryReader reader)
        {
            string ret = null;
            ret = reader.ReadString();
            if (ret != null)
                return ret;
            else
                return string.Empty;
        }

        protected override void Parse(DoWorkEventArgs e)
        {
            string fileName = this.CurrentFileName;
            FileStream file = null;

            try
            {
                file = File.Open(fileName, FileMode.Open, FileAccess.Read);
                using (BinaryReader reader = new BinaryReader(file))
                {
                    // The reader now owns the stream. The finally block disposes the stream only
                    // if creating the reader failed; otherwise disposing the reader closes it.
                    file = null;
                    FileInfo fInfo = new FileInfo(fileName);
                    _info.FileName = fInfo.Name;
                    // Each parse builds a fresh data set and clears the series collection, so
                    // columns and rows from a previous file are not kept.
                    _dataSet = new System.Data.DataSet();
                    _seriesCollection.Clear();
                    _dataSet.Tables.Add(MainTableName);
                    _dataSet.Tables.Add(BufferTableName);
                    _dataSet.Tables.Add(StatisticsTableName);

                    // Magic Number
                    UInt32 magicNumber = reader.ReadUInt32();
                    // A wrong magic number throws out of Parse before any further field is read.
                    if (magicNumber != ExternalDataFileInfo.MagicNumber)
                    {
                        throw new ApplicationException("Not valid file. Not valid Magic Number.");
                    }

                    // Kind of file
                    _info.KindOfFile = reader.ReadUInt32();

                    // Init time
                    UInt32 startedTime = reader.ReadUInt32();
                    // Header times are whole seconds counted from the IsoTime base; both may be
                    // replaced further down by the first and last timestamps.
                    _info.InitTime = ExternalDataFileInfo.IsoTime.AddSeconds(startedTime);

                    // End time
                    UInt32 endedTime = reader.ReadUInt32();
                    _info.EndTime = ExternalDataFileInfo.IsoTime.AddSeconds(endedTime);

                    // Event scan
                    _info.Scan = reader.ReadUInt32();

                    // Source
                    _info.Source = RreadString(reader);

                    // Trends count
                    _info.TrendsCount = reader.ReadUInt16();
                    // Track names are read in order and fix the column order; sample values
                    // further down are matched to columns only by position.
                    for (int trend = 0; trend < _info.TrendsCount; trend++)
                    {
                        // Read track name
                        string seriesName = RreadString(reader);
                        // A series with an empty name is named from its position, so every track
                        // gets a column and the samples, which hold one value per track by
                        // position, stay in line with the columns.
                        if (string.IsNullOrEmpty(seriesName))
                            seriesName = "Track " + (trend + 1).ToString();
                        if (!string.IsNullOrEmpty(seriesName))
                        {
                            // The name returned by FilterSerieName is used in all three tables, so
                            // rows line up across them column by column.
                            seriesName = FilterSerieName(_dataSet.Tables[MainTableName], seriesName);
                            _dataSet.Tables[MainTableName].Columns.Add(seriesName, Type.GetType("System.Double"));
                            _dataSet.Tables[BufferTableName].Columns.Add(seriesName, Type.GetType("System.Double"));
                            _dataSet.Tables[StatisticsTableName].Columns.Add(seriesName, Type.GetType("System.Double"));
                        }
                    }

                    // Samples count
                    _info.SamplesCount = reader.ReadUInt32();

                    // Samples
                    _dataSet.Tables[MainTableName].BeginLoadData();
                    for (int sample = 0; sample < _info.SamplesCount; sample++)
                    {
                        // Cancellation is polled once per sample; on cancel the method returns
                        // with the rows read so far, and the using block closes the reader.
                        if (parseWorker != null && e != null && parseWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Each sample carries its own value count. Values fill columns 0 to
                        // tracks-1, so tracks must not exceed the number of columns created from
                        // the header; a smaller count leaves the remaining cells of the row empty.
                        UInt16 tracks = reader.ReadUInt16();
                        System.Data.DataRow dr = _dataSet.Tables[MainTableName].NewRow();
                        for (int i = 0; i < tracks; i++)
                        {
                            dr[i] = Convert.ToDouble(reader.ReadSingle());
                        }
                        _dataSet.Tables[MainTableName].Rows.Add(dr);
                        // Runs once, after the 102nd row (index 101), and only when someone
                        // listens. Loading is suspended, the main table is copied into the buffer
                        // table with Upsert, subscribers are notified, and main-table loading
                        // resumes. A file with 101 samples or fewer never reaches this point.
                        if (sample == 101 && HasDataReadySubscribers)
                        {
                            _dataSet.Tables[MainTableName].EndLoadData();

                            // + load to buffer
                            _dataSet.Tables[BufferTableName].BeginLoadData();
                            System.Data.DataTableReader read = new System.Data.DataTableReader(_dataSet.Tables[MainTableName]);
                            _dataSet.Tables[BufferTableName].Load(read, System.Data.LoadOption.Upsert);
                            _dataSet.Tables[BufferTableName].EndLoadData();

                            CallDataReady();// notify buffer

                            _dataSet.Tables[MainTableName].BeginLoadData();
                        }
                    }
                    // Ends the load mode begun above, so notifications, index maintenance and
                    // constraints resume for the full table.
                    _dataSet.Tables[MainTableName].EndLoadData();

                    // Timestamps
                    _info.TimestampsCount = reader.ReadUInt16();
                    _timestampSerie = new Serie("Timestamps", Convert.ToInt32(_info.TimestampsCount));
                    List<DateTime> dates = new List<DateTime>();
                    for (int timestamp = 0; timestamp < _info.TimestampsCount; timestamp++)
                    {
                        if (parseWorker != null && e != null && parseWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Each timestamp is seconds plus milliseconds from IsoTime, converted to
                        // local time and stored in the serie's custom format. The year, month and
                        // day fields are read only to keep the stream aligned with the next
                        // record.
                        DateTime time = ExternalDataFileInfo.IsoTime;
                        uint seconds = reader.ReadUInt32();
                        ushort miliSeconds = reader.ReadUInt16();
                        uint year = reader.ReadUInt16();
                        uint month = reader.ReadUInt16();
                        uint day = reader.ReadUInt16();
                        time = time.AddSeconds(seconds);
                        time = time.AddMilliseconds(miliSeconds);
                        _timestampSerie.Add(CustomZedGraph.DateTimeToCustomFormat(time.ToLocalTime()));
                    }
                    // With two or more timestamps, the header start and end times are replaced by
                    // the first and last timestamps, parsed back from the custom format and marked
                    // as local time.
                    if (_info.TimestampsCount > 1)
                    {
                        _info.InitTime = DateTime.SpecifyKind(CustomZedGraph.CustomFormatToDateTime(_timestampSerie[0]), DateTimeKind.Local);
                        _info.EndTime = DateTime.SpecifyKind(CustomZedGraph.CustomFormatToDateTime(_timestampSerie[_timestampSerie.Items.Length - 1]), DateTimeKind.Local);
                    }

                    // Audit trail
                    _info.Totals = reader.ReadInt32();

                    // Statistics
                    base.LoadStatistics(e);
                }
            }
            finally
            {
                if (file != null)
                {
                    file.Dispose();
                }
            }
        }

        #endregion

        #region Properties

        public override Model.ChartModelType ChartModelType
        {
            get { return SelviVex.Model.ChartModelType.External; }
        }

        /// <summary>
        /// Built on first access from XmlDefinition and cached in _varsManager, so malformed XML
        /// makes the first access throw, and later accesses reuse the same manager.
        /// </summary>
        public override IVarsManager VarManager
        {
            get
            {
                if (_varsManager == null)
                {
                    _varsManager = new ExternalDataVarsManager(XmlDefinition);
                }
                return _varsManager;
            }
        }

        #endregion
    }
}
