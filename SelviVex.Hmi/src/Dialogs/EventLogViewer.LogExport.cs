/*
 * Exports the viewer's data to the file named in saveFileDialog1, either as a binary trend file
 * (.rph, and for chart data also .rpd and .rpm) or as separated text (tab for .xls, comma
 * otherwise). HeatChart takes its rows from the chart model's series, and EventLogExport decodes
 * fixed-size records of 16-bit words from each pack's raw data. Both open the file through
 * GetRphWriter or GetCsvWriter, which show a message and return null on failure, so the export
 * methods then only return false. In binary output the caller writes the trend count and names
 * after the header, and FillRphWriter then lays out the records and their timestamps. Progress
 * goes through UpdateProgressBar in steps of 5, posted to the UI thread when needed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Properties;
using SelviVex.LogPackage;
using SelviVex.Model;
using SelviVex.Widgets;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using KeyEventHandler = System.Windows.Forms.KeyEventHandler;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Event log viewer
    /// </summary>
    public partial class EventLogViewer : Form
    {
        /// <summary>
        /// Exports the chart model's series and returns true when the file was written, or false
        /// when the item limit is hit or the file cannot be created. Progress reaches 20 before the
        /// row loop, which then adds up to 75 more.
        /// </summary>
        private bool HeatChart()
        {
            int progressBarFase = 5;
            UpdateProgressBar(progressBarFase);
            Thread.Sleep(30);

            // The extension test ignores case, so ".RPH" also takes the binary branch.
            if ((saveFileDialog1.FileName.EndsWith(".rph", StringComparison.OrdinalIgnoreCase)) ||
                (saveFileDialog1.FileName.EndsWith(".rpd", StringComparison.OrdinalIgnoreCase)) ||
                (saveFileDialog1.FileName.EndsWith(".rpm", StringComparison.OrdinalIgnoreCase)))
            {
                // FillRphWriter stores the timestamp count as a ushort, so a series of 65535 items
                // or more is refused before the file is opened.
                if (CreateTimestampsSerieAndRetrieve().Items.Length >= ushort.MaxValue)
                {
                    MessagePopup.Show( Messages.ItemsAreTooLarge);

                    // The button is only re-enabled here when this runs off the UI thread; Invoke
                    // blocks until the UI thread has set it.
                    if (this.btnExport.InvokeRequired)
                        this.btnExport.Invoke((MethodInvoker)(()=>this.btnExport.Enabled = true));

                    return false;
                }
                // A null writer means GetRphWriter has already shown its message. The using block
                // closes the file once the records are written.
                using (BinaryWriter writer = GetRphWriter())
                {
                    if (writer == null)
                    {
                        return false;
                    }

                    int numOfTrends = 0;
                    int numOfHeat = 0;

                    progressBarFase += 5;
                    UpdateProgressBar(progressBarFase);
                    Thread.Sleep(30);

                    #region Join data

                    // First pass: counts every path of every pack variable that will become a
                    // column, so the count can be written before the names.
                    foreach (string packVarName in _packVarNameToIndex.Keys)
                    {
                        string[] parts = _chartingModel.VarManager.GetVarNameAndPath(packVarName);
                        for (int i = 1; i < parts.Length; ++i)
                        {
                            string path = parts[i];
                            // A path that is a pack variable of its own (another phase of the
                            // variable) is taken under its own name, not once per phase.
                            if (path != packVarName && _packVarNameToIndex.ContainsKey(path)) continue;
                            // The test lowers the case, so "TimeStamp" and "timestamp" both match;
                            // heat-number paths are only left out for campaign models.
                            if (path.ToLower().Contains("timestamp") || (path.ToLower().Contains("heatnumber") && _chartModelType == ChartModelType.Campaign))
                            {
                                numOfHeat++;
                            }
                            
                            numOfTrends++;
                        }
                    }

                    // Example: 4 paths counted of which 1 is a timestamp gives 3 value columns; a
                    // heat sheet then adds 1 for the HeatNumber column written first.
                    numOfTrends -= numOfHeat;

                    if (_isHeatSheet)
                    {
                        numOfTrends++;
                    }

                    // The count precedes the names and must equal the number of floats added per
                    // record below, because FillRphWriter groups the values by it.
                    writer.Write((ushort)numOfTrends);

                    if (_isHeatSheet)
                    {
                        Util.WriteString(writer, "HeatNumber");
                    }

                    progressBarFase += 5;
                    UpdateProgressBar(progressBarFase);
                    Thread.Sleep(30);

                    // Second pass: writes the names using the same loops and skip rules as the
                    // value loop below, so the i-th name belongs to the i-th value of each record.
                    foreach (string packVarName in _packVarNameToIndex.Keys)
                    {
                        string[] parts = _chartingModel.VarManager.GetVarNameAndPath(packVarName);
                        for (int i = 1; i < parts.Length; ++i)
                        {
                            if (parts[i] != packVarName && _packVarNameToIndex.ContainsKey(parts[i])) continue;
                            // The skip test uses the raw path, while the written name and the text
                            // filters use the user-facing name.
                            string path = VarsManager.GetUserPathName(parts[i]);
                            if (path.ToLower().Contains("timestamp")) continue;
                            if (path.ToLower().Contains("heatnumber") && _chartModelType == ChartModelType.Campaign) continue;
                            Util.WriteString(writer, path);
                        }
                    }

                    progressBarFase += 5;
                    UpdateProgressBar(progressBarFase);
                    Thread.Sleep(30);

                    List<DateTime> Fech = new List<DateTime>();
                    List<float> values = new List<float>();
                    // Seeds the time with the first timestamp, or DateTime.MinValue when the
                    // series is empty, so that a failed conversion of the first item still has a
                    // value.
                    DateTime offset = _chartingModel.TimeStampSerie.Items.Length > 0 ? SelviVex.Widgets.Data.CustomZedGraph.CustomFormatToDateTime(_chartingModel.TimeStampSerie[0]) : DateTime.MinValue;

                    int uiProgValue = _chartingModel.TimeStampSerie.Items.Length;
                    // Example: 1500 timestamps give a step of 100, so every 100 rows add 5, which
                    // is 75 points over the loop. Below 15 items the step is 0, and since the
                    // counter is compared with == after incrementing, the bar does not move in
                    // this loop.
                    int progBarStep = (uiProgValue * 5) / 75;
                    int progBarCount = 0;
                    for (int i = 0; i < _chartingModel.TimeStampSerie.Items.Length; i++)
                    {
                        // A conversion failure keeps the previous record's time, so every record
                        // still gets one timestamp and the time list stays aligned with the
                        // values.
                        try
                        {
                            offset = SelviVex.Widgets.Data.CustomZedGraph.CustomFormatToDateTime(_chartingModel.TimeStampSerie[i]);
                        }
                        catch
                        {
                        }

                        Fech.Add(offset);

                        // On a heat sheet the heat number is the first value of each record,
                        // matching the "HeatNumber" name written first.
                        if (_isHeatSheet)
                        {
                            values.Add(Convert.ToSingle(((HeatSheetManager) _chartingModel).HeatNumberSerie[i]));
                        }

                        foreach (string packVarName in _packVarNameToIndex.Keys)
                        {
                            string[] parts = _chartingModel.VarManager.GetVarNameAndPath(packVarName);
                            for (int c = 1; c < parts.Length; ++c)
                            {
                                string Name = parts[c];
                                if (Name != packVarName && _packVarNameToIndex.ContainsKey(Name)) continue;
                                if (Name.ToLower().Contains("timestamp")) continue;
                                if (Name.ToLower().Contains("heatnumber") && _chartModelType == ChartModelType.Campaign) continue;
                                // Appends one float per column in header order; a record's values
                                // are contiguous in the flat list, as FillRphWriter expects.
                                values.Add(Convert.ToSingle((_chartingModel.GetSeriePoint(Name, i))));
                            }
                        }

                        if (++progBarCount == progBarStep)
                        {
                            progBarCount = 0;
                            progressBarFase += 5;
                            UpdateProgressBar(progressBarFase);
                        }
                    }

                    // FillRphWriter takes the index modulo the trend count, so it is only called
                    // with at least one column.
                    if (numOfTrends > 0)
                    {
                        FillRphWriter(writer, numOfTrends, Fech, values);
                    }
                    #endregion
                }
            }
            else
            {

                // Series values are keyed by raw variable names, while the header holds the
                // user-facing names.
                Dictionary<string, double[]> seriesValues = new Dictionary<string, double[]>();
                List<string> varstoplot = new List<string>();
                using (StreamWriter writer = GetCsvWriter())
                {
                    if (writer == null)
                    {
                        return false;
                    }

                    // ".xls" output is tab-separated text with the same layout as the
                    // comma-separated one.
                    char columnSeparator = saveFileDialog1.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? '\t' : ',';
                    StringBuilder sb = new StringBuilder();
                    // Campaign models label the time column "FinishedTime"; other models use
                    // TimestampsSerieName.
                    if (_chartModelType != ChartModelType.Campaign) {
                        sb.Append(TimestampsSerieName + columnSeparator);
                    }
                    else
                    {
                        sb.Append("FinishedTime" + columnSeparator);
                    }
                    sb.Append("TimeZone" + columnSeparator);

                    if (_isHeatSheet)
                    {
                        sb.Append("HeatNumber" + columnSeparator);
                    }

                    progressBarFase += 5;
                    UpdateProgressBar(progressBarFase);
                    Thread.Sleep(30);

                    foreach (string packVarName in _packVarNameToIndex.Keys)
                    {
                        string[] parts = _chartingModel.VarManager.GetVarNameAndPath(packVarName);
                        for (int i = 1; i < parts.Length; ++i)
                        {
                            if (parts[i] != packVarName && _packVarNameToIndex.ContainsKey(parts[i])) continue;
                            string path = VarsManager.GetUserPathName(parts[i]);
                            if (path.ToLower().Contains("timestamp")) continue;
                            if (path.ToLower().Contains("heatnumber") && _chartModelType == ChartModelType.Campaign) continue;
                            sb.Append(path + columnSeparator);
                            // The raw name is kept for the series lookup, in the same order as the
                            // header columns.
                            varstoplot.Add(parts[i]);
                        }
                    }

                    // Heat-sheet models get their series preloaded in groups of ten names. Only
                    // whole groups are passed: 25 names give two calls of ten, and fewer than ten
                    // names give one call with an empty array.
                    HeatSheetManager model = _chartingModel as HeatSheetManager;
                    if (model != null && (varstoplot.Count > 0))
                    {
                        int varallcount = varstoplot.Count / 10;
                        int varstart = 0;
                        do
                        {
                            int varcount = Convert.ToInt32((varallcount * 10) >= ((varstart * 10) + 10) ? 10 : ((varallcount * 10) - (varstart * 10)));
                            string[] varSer = new string[varcount];
                            varstoplot.CopyTo(Convert.ToInt32(varstart * 10), varSer, 0, varcount);
                            model.PreloadSeries(varSer);
                            varstart++;
                        } while (varstart < varallcount);
                    }

                    // Every variable of the header takes its values from the chart model, so each
                    // row has one value per header column.
                    if (varstoplot.Count > 0)
                    {
                        // Each name is added once to the dictionary; Add throws if the same name
                        // reaches it twice.
                        int varstart = 0;
                        do
                        {
                            SelviVex.Widgets.Data.Serie curSerie = _chartingModel.GetSerie(varstoplot[varstart]);
                            seriesValues.Add(varstoplot[varstart], curSerie.Items);
                            varstart++;
                        } while (varstart < varstoplot.Count);
                    }

                    progressBarFase += 5;
                    UpdateProgressBar(progressBarFase);
                    Thread.Sleep(30);

                    // Every field was appended with a trailing separator, so the last character is
                    // cut off before writing.
                    writer.WriteLine(sb.ToString(0, sb.Length - 1));
                    int count = 0;

                    int uiProgValue = _chartingModel.TimeStampSerie.Items.Length;
                    int progBarStep = (uiProgValue * 5) / 75;
                    int progBarCount = 0;
                    // One output row per timestamp; count is the row index used to read each
                    // series and the heat-number series.
                    foreach (var item in _chartingModel.TimeStampSerie.Items)
                    {
                        double value = (double)item;
                        StringBuilder line = new StringBuilder();
                        DateTime fech = SelviVex.Widgets.Data.CustomZedGraph.CustomFormatToDateTime(value);
                        // A time of unspecified kind is taken as local and then converted, so the
                        // first column always holds UTC.
                        if ((fech.Kind == DateTimeKind.Unspecified))
                        {
                            fech = DateTime.SpecifyKind(fech, DateTimeKind.Local);
                        }
                        if (fech.Kind == DateTimeKind.Local)
                        {
                            fech = Util.ToUniversalTime(fech);
                        }
                        // Example: a local time of 12:00:00.250 in a UTC+2 zone is written as
                        // "…10:00:00.250" followed by "+02:00" in the TimeZone column.
                        line.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff}" + columnSeparator, fech);
                        DateTime localTime = Util.ToLocalTime(fech);
                        line.AppendFormat("{0:zzz}" + columnSeparator, localTime);

                        if (_isHeatSheet)
                        {
                            double heat = Double.NaN;
                            // A heat-number series shorter than the timestamps leaves NaN, written
                            // as "NaN" by the invariant culture.
                            if (count < ((HeatSheetManager)_chartingModel).HeatNumberSerie.Items.Length)
                            {
                                heat = ((HeatSheetManager)_chartingModel).HeatNumberSerie.Items[count];
                            }

                            line.Append(heat.ToString(CultureInfo.InvariantCulture) + columnSeparator);
                        }

                        foreach (string item1 in varstoplot)
                        {
                            if (!seriesValues.ContainsKey(item1)) continue;
                            bool toWrite = true;
                            // For campaign models, names containing "TimeStamp" or "HeatNumber"
                            // are skipped; this test is case-sensitive and runs on the raw name.
                            if (_chartModelType == ChartModelType.Campaign)
                            {
                                if (item1.Contains("TimeStamp") || (item1.Contains("HeatNumber") && _chartModelType == ChartModelType.Campaign))
                                {
                                    toWrite = false;
                                }
                            }

                            if (toWrite)
                            {
                                double serieValue = Double.NaN;
                                // A series shorter than the timestamp series yields NaN here,
                                // which the check below turns into 0.
                                if (count < seriesValues[item1].Length)
                                {
                                    serieValue = seriesValues[item1][count];
                                }

                                // NaN, infinities and the double extremes are written as 0, so
                                // every variable cell is a plain number.
                                if ((serieValue >= Double.MaxValue) || (serieValue <= Double.MinValue) || (Double.IsInfinity(serieValue)) || (Double.IsNaN(serieValue)))
                                {
                                    serieValue = 0;
                                }
                                line.Append(serieValue.ToString(CultureInfo.InvariantCulture) + columnSeparator);
                            }

                        }
                        count++;
                        // Uses >= rather than ==, so with a step of 0 every row adds 5;
                        // UpdateProgressBar caps the value at 100.
                        if (++progBarCount >= progBarStep)
                        {
                            progressBarFase += 5;
                            UpdateProgressBar(progressBarFase);
                            progBarCount = 0;
                        }

                        writer.WriteLine(line.ToString(0, line.Length - 1));
                    }
                }
            }
            // Forces a collection after both branches have released their writers and row data.
            GC.Collect();
            return true;
        }

        /// <summary>
        /// Event log export.
        /// </summary>
        private bool EventLogExport()
        {
            // Exports the event log packs. It returns false when the item limit is hit or the file
            // cannot be created, and true otherwise. Progress is at 20 when record decoding
            // starts.
            int progressBarFase = 5;
            UpdateProgressBar(progressBarFase);
            Thread.Sleep(15);

            Binary rawdata = _packageData["RawData"] as Binary;
            double increment = (double)_packageData.Properties["Increment"];
            DateTime time = (DateTime)_packageData.Properties["StartTime"];

            int nFields = (int)_packageData.Properties["FieldsCount"];

            nFields *= 2; // 1 Word = 2 Bytes

            // Only ".rph" selects binary output here; every other extension is written as
            // separated text.
            if ((saveFileDialog1.FileName.EndsWith(".rph", StringComparison.OrdinalIgnoreCase)))
            {
                if (CreateTimestampsSerieAndRetrieve().Items.Length >= ushort.MaxValue)
                {
                    MessagePopup.Show(Messages.ItemsAreTooLarge);

                    if (this.btnExport.InvokeRequired)
                        this.btnExport.Invoke((MethodInvoker)(() => this.btnExport.Enabled = true));

                    return false;
                }

                using (BinaryWriter writer = GetRphWriter())
                {
                    if (writer == null)
                    {
                        return false;
                    }

                    int trendsCount = _packVarNameToIndex.Count;
                    // The stream position of the count is kept so the count can be rewritten once
                    // the expression series have been resolved.
                    long trendsCountPosition = writer.BaseStream.Position;
                    writer.Write((ushort)trendsCount);
                    UpdateProgressBar(progressBarFase += 5);
                    Thread.Sleep(15);

                    // Names follow the map's Keys, while values are read from its Values below;
                    // the columns line up because both enumerate in the same order.
                    foreach (var trend in _packVarNameToIndex.Keys)
                    {
                        string path = VarsManager.GetUserPathName(trend);
                        Util.WriteString(writer, path);
                    }
                    IDictionary<string, double[]> seriesValues = graphEvent.GetAllSeriesItems();
                    UpdateProgressBar(progressBarFase += 5);
                    Thread.Sleep(15);
                    // A missing expression series is created on demand. Only a series that then
                    // exists gets a name and a column, and the value loop applies the same test.
                    foreach (string variableKey in _ExpressionPackVarName.Keys)
                    {
                        if (!seriesValues.ContainsKey(variableKey))
                        {
                            CreateSerie(variableKey);
                            if (graphEvent.ContainsSerie(variableKey))
                            {
                                seriesValues.Add(variableKey, graphEvent.GetSerie(variableKey).Items);
                            }
                        }
                        if (seriesValues.ContainsKey(variableKey))
                        {
                            Util.WriteString(writer, variableKey);
                            trendsCount++;
                        }
                    }
                    // The count written before the names held the pack variables only; it is
                    // written again with the expression series whose names follow them.
                    writer.Seek((int)trendsCountPosition, SeekOrigin.Begin);
                    writer.Write((ushort)trendsCount);
                    // Returns to the end of the stream so that the record section follows the
                    // names.
                    writer.Seek(0, SeekOrigin.End);
                    UpdateProgressBar(progressBarFase += 5);
                    Thread.Sleep(15);
                    long totalLength = 0;
                    // Total raw bytes over all packs, used to scale the progress steps.
                    foreach (var pack in _packs)
                    {
                        Binary data = pack["RawData"] as Binary;
                        MemoryStream ms = new MemoryStream(data.Memory);
                        totalLength += ms.Length;
                    }

                    // Example: 9000 bytes give a step of 500, so with 20-byte records the bar
                    // moves every 25 records; 18 moves of 5 take it from 20 to the 100 cap.
                    int progBarStep = (int)((totalLength * 5) / 90);
                    long progBarCount = 0;

                    List<DateTime> Fech = new List<DateTime>();
                    List<float> values = new List<float>();
                    foreach (var pack in _packs)
                    {

                        Binary rawdata1 = pack["RawData"] as Binary;
                        double increment1 = (double)pack.Properties["Increment"];
                        // A tick is 100 ns, so 10000 ticks make 1 ms and Increment is milliseconds
                        // per record; 0.5 gives 5000 ticks.
                        long incrementTicks1 = (long)(increment1 * 10000);
                        DateTime time1 = (DateTime)pack.Properties["StartTime"];

                        int nFields1 = (int)pack.Properties["FieldsCount"];

                        nFields1 *= 2; // 1 Word = 2 Bytes

                        using (MemoryStream mStream = new MemoryStream(rawdata1.Memory))
                        using (BinaryReader reader = new BinaryReader(mStream))
                        {
                            long pos = 0;
                            long count1 = 0;
                            // Each pass decodes one record of nFields1 bytes; every pack restarts
                            // at its own start time.
                            while (pos < mStream.Length)
                            {
                                Fech.Add(time1);
                                // Each index packs a 1-based word number and a bit: info / 100 is
                                // the word and info % 100 is the bit plus one, with 0 meaning an
                                // analog word. Example: 1203 is word 12, bit 2.
                                foreach (int info in _packVarNameToIndex.Values)
                                {
                                    bool signed = _packVarIndexToSigned[info];
                                    int offset = info / 100;
                                    byte Bit = Convert.ToByte(info % 100);
                                    bool isDigital = (Bit > 0);

                                    // Seeks to the word inside the current record: word 12 lies at
                                    // pos + 22.
                                    mStream.Position = pos + (offset - 1) * 2;
                                    // The signed flag decides whether the word is read as
                                    // -32768..32767 or as 0..65535.
                                    int num32768 = ((!signed) ? reader.ReadUInt16() : reader.ReadInt16());
                                    float value = 0;
                                    if (isDigital)
                                    {
                                        // Bits are numbered from 1 in the index, so decrementing
                                        // gives the shift; 1203 tests (word >> 2) & 1.
                                        --Bit;
                                        value = ((num32768 >> Bit) & 1) == 1 ? 1f : 0f;
                                    }
                                    else
                                    {

                                        // The divisor is looked up by word number, not by the full
                                        // index; a negative divisor counts as 1. Example: a raw
                                        // value of -250 with divisor 10 gives -25.
                                        double div = _packVarIndexToDiv[offset];
                                        if (div < 0)
                                        {
                                            div = 1;
                                        }
                                        
                                        value = Convert.ToSingle(num32768 / div);
                                    }
                                    
                                    values.Add(value);
                                }
                                foreach (string variableKey in _ExpressionPackVarName.Keys)
                                {
                                    if (seriesValues.ContainsKey(variableKey))
                                    {
                                        // An expression series runs across all packs, so it is
                                        // indexed by the record's place among all packs' records.
                                        values.Add((float)seriesValues[variableKey][Fech.Count - 1]);

                                    }
                                }
                                count1++;
                                pos += nFields1;
                                time1 = time1.AddTicks(incrementTicks1);
                                // After count1 records pos equals count1 * nFields1, so this adds
                                // one record's byte size each time and progBarCount tracks bytes.
                                progBarCount += (pos / count1);

                                if (progBarCount >= progBarStep)
                                {
                                    UpdateProgressBar(progressBarFase += 5);
                                    progBarCount = 0;
                                }

                            }
                        }
                    }


                    // trendsCount equals the number of values added per record (pack variables
                    // plus expression series found), which FillRphWriter needs to group them.
                    FillRphWriter(writer, trendsCount, Fech, values);
                }
            }

            else
            {
                using (StreamWriter writer = GetCsvWriter())
                {
                    if (writer == null)
                    {
                        return false;
                    }
                    char columnSeparator = saveFileDialog1.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? '\t' : ',';
                    StringBuilder sb = new StringBuilder();
                    sb.Append(TimestampsSerieName + columnSeparator);
                    sb.Append("TimeZone" + columnSeparator);
                    UpdateProgressBar(progressBarFase += 5);
                    Thread.Sleep(15);

                    foreach (string variableKey in _packVarNameToIndex.Keys)
                    {
                        string path = VarsManager.GetUserPathName(variableKey);
                        sb.Append(path + columnSeparator);
                    }
                    UpdateProgressBar(progressBarFase += 5);
                    Thread.Sleep(15);
                    // Every expression key gets a header column; a missing series is created
                    // before the series values are read below.
                    foreach (string variableKey in _ExpressionPackVarName.Keys)
                    {
                        if (!graphEvent.ContainsSerie(variableKey))
                        {
                            CreateSerie(variableKey);
                        }
                        sb.Append(variableKey + columnSeparator);
                    }
                    UpdateProgressBar(progressBarFase += 5);
                    Thread.Sleep(15);
                    writer.WriteLine(sb.ToString(0, sb.Length - 1));

                    // Read after the creations above, so the new expression series are included.
                    IDictionary<string, double[]> seriesValues = graphEvent.GetAllSeriesItems();


                    long totalLength = 0;
                    foreach (var pack in _packs)
                    {
                        Binary data = pack["RawData"] as Binary;
                        MemoryStream ms = new MemoryStream(data.Memory);
                        totalLength += ms.Length;
                    }
                    // The steps are scaled so that 16 moves of 5 take the bar from 20 to 100.
                    int progBarStep = (int)((totalLength * 5) / 80);
                    long progBarCount = 0;
                    // Index of the record among all packs' records, as the expression series run.
                    long row = 0;
                    foreach (var pack in _packs)
                    {

                        Binary rawdata1 = pack["RawData"] as Binary;
                        double increment1 = (double)pack.Properties["Increment"];
                        long incrementTicks1 = (long)(increment1 * 10000);
                        DateTime time1 = (DateTime)pack.Properties["StartTime"];
                        int nFields1 = (int)pack.Properties["FieldsCount"];
                        nFields1 *= 2; // 1 Word = 2 Bytes
                        using (MemoryStream mStream = new MemoryStream(rawdata1.Memory))
                        using (BinaryReader reader = new BinaryReader(mStream))
                        {
                            long pos = 0;
                            long count1 = 0;
                            while (pos < mStream.Length)
                            {
                                StringBuilder line = new StringBuilder();

                                // Unlike the chart export, a time of unspecified kind is taken as
                                // UTC here; a local time is converted.
                                if ((time1.Kind == DateTimeKind.Unspecified))
                                {
                                    time1 = DateTime.SpecifyKind(time1, DateTimeKind.Utc);
                                }
                                if (time1.Kind == DateTimeKind.Local)
                                {
                                    time1 = Util.ToUniversalTime(time1);
                                }

                                // Only the time of day is written. Wave logs keep all seven
                                // fractional digits, one per 100 ns tick; other logs keep
                                // milliseconds.
                                if (_isWaveLog)
                                {
                                    line.AppendFormat("{0:HH:mm:ss.fffffff}" + columnSeparator, time1);
                                }
                                else
                                {
                                    line.AppendFormat("{0:HH:mm:ss.fff}" + columnSeparator, time1);
                                }

                                DateTime localTime = Util.ToLocalTime(time1);
                                line.AppendFormat("{0:zzz}" + columnSeparator, localTime);

                                foreach (int info in _packVarNameToIndex.Values)
                                {
                                    bool signed = _packVarIndexToSigned[info];
                                    int offset = info / 100;
                                    byte Bit = Convert.ToByte(info % 100);
                                    bool isDigital = (Bit > 0);

                                    mStream.Position = pos + (offset - 1) * 2;
                                    int num32768 = ((!signed) ? reader.ReadUInt16() : reader.ReadInt16());
                                    double value = 0;
                                    if (isDigital)
                                    {
                                        --Bit;
                                        value = ((num32768 >> Bit) & 1) == 1 ? 1 : 0;
                                    }
                                    else
                                    {
                                        double div = 1;
                                        // A word without a divisor entry is written unscaled; a
                                        // negative divisor also counts as 1.
                                        if (_packVarIndexToDiv.ContainsKey(offset))
                                        {
                                            div = _packVarIndexToDiv[offset];
                                            if (div < 0)
                                            {
                                                div = 1;
                                            }
                                        }

                                        value = num32768 / div;
                                    }

                                    // Non-finite or extreme results, such as division by a zero
                                    // divisor, are written as 0.
                                    if ((value >= Double.MaxValue) || (value <= Double.MinValue) || (Double.IsInfinity(value)) || (Double.IsNaN(value)))
                                    {
                                        value = 0;
                                    }

                                    line.Append(value.ToString(CultureInfo.InvariantCulture) + columnSeparator);
                                }
                                foreach (string variableKey in _ExpressionPackVarName.Keys)
                                {
                                    if (seriesValues.ContainsKey(variableKey))
                                    {
                                        // Expression values are written as stored, without the 0
                                        // substitution applied to pack values.
                                        line.Append(seriesValues[variableKey][row].ToString(CultureInfo.InvariantCulture) + columnSeparator);

                                    }

                                }


                                writer.WriteLine(line.ToString(0, line.Length - 1));

                                pos += nFields1;
                                time1 = time1.AddTicks(incrementTicks1);
                                count1++;
                                row++;
                                // Same byte-based progress as the binary branch; the trailing
                                // separator is cut off when the line is written above.
                                progBarCount += (pos / count1);
                                if (progBarCount >= progBarStep)
                                {
                                    UpdateProgressBar(progressBarFase += 5);
                                    progBarCount = 0;
                                }

                            }
                        }
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Clamps the value to 0..100 and applies it to the bar, the percentage label and the
        /// panel. Reaching 100 hides the progress panel.
        /// </summary>
        private void UpdateProgressBar(int pct)
        {
            pct = (pct < 0) ? 0 : pct;
            pct = (pct > 100) ? 100 : pct;

            bool complete = (pct == 100);
            string txt = string.Format("{0} %", pct);

            // The value and text are fixed before the delegate is built, so a queued update shows
            // the value from the time of the call.
            MethodInvoker del = delegate
                    {
                        pnlExportProgress.Visible = !complete;
                        exportProgressBar.Value = pct;
                        lblPercentaje.Text = txt;
                    };

            // From a worker thread the update is posted with BeginInvoke and not awaited; on the
            // UI thread it runs at once.
            if (lblPercentaje.InvokeRequired)
            {
                lblPercentaje.BeginInvoke(del);
            }
            else
            {
                del();
            }
        }

        /// <summary>
        /// Creates or overwrites the export file and writes the binary header. It returns the open
        /// writer, which the caller owns and disposes, or null after showing a message.
        /// </summary>
        private BinaryWriter GetRphWriter()
        {
            FileStream file = null;
            try
            {
                file = File.Create(saveFileDialog1.FileName);
            }
            catch (IOException)
            {
                MessagePopup.Show( Messages.CannotCreateFile);
                return null;
            }
            catch (Exception)
            {
                MessagePopup.Show( Messages.ErrorTryingCreateFile);
                return null;
            }

            // Header: the magic number, a zero uint, the start and end of the range as whole
            // seconds since IsoTime, another zero uint, then the SOURCE string.
            BinaryWriter writer = new BinaryWriter(file);
            writer.Write(MAGIC_NUMBER);
            writer.Write((uint)0);

            TimeSpan ts = _timeSpanIni - IsoTime;
            // The seconds are cast to uint, which drops the fraction: 90.8 s is stored as 90.
            writer.Write((uint)ts.TotalSeconds);

            ts = _timeSpanEnd - IsoTime;
            writer.Write((uint)ts.TotalSeconds);

            writer.Write((uint)0);

            Util.WriteString(writer, SOURCE);
            return writer;
        }

        /// <summary>
        /// Writes the record section: a uint record count, then each record as a ushort value count
        /// followed by its floats, then a ushort timestamp count and one block per timestamp.
        /// Example: 3 trends and 2 timestamps take 6 floats, written as uint 2, ushort 3 and three
        /// floats, ushort 3 and three floats, then ushort 2.
        /// </summary>
        private void FillRphWriter(BinaryWriter writer, int numOfTrends, IList<DateTime> timeStamps, IList<float> trendData)
        {
            writer.Write((uint)timeStamps.Count);
            for (int i = 0; i < trendData.Count; ++i)
            {
                // A new record starts every numOfTrends floats. With non-empty data, a zero count
                // throws DivideByZeroException.
                if (((i % numOfTrends) == 0))
                {
                    writer.Write((ushort)numOfTrends);
                }
                writer.Write(trendData[i]);
            }

            // Stored as a ushort, which is why callers refuse 65535 items or more.
            writer.Write((ushort)timeStamps.Count);

            foreach (var item in timeStamps)
            {
                // Each timestamp takes 12 bytes: whole seconds since IsoTime, milliseconds, the
                // local UTC offset in minutes (60 for UTC+1), a daylight-saving flag of 1 or 0,
                // and a zero source.
                TimeSpan ts = item - IsoTime;
                writer.Write((uint)ts.TotalSeconds);
                writer.Write((ushort)item.Millisecond);
                writer.Write((short)TimeZone.CurrentTimeZone.GetUtcOffset(item).TotalMinutes);
                writer.Write(item.IsDaylightSavingTime() ? (short)1 : (short)0);
                writer.Write((short)0); // Source
            }

            // The literal 0 is an int, so four zero bytes end the section.
            writer.Write(0);
        }

        /// <summary>
        /// Writes the same record section as FillRphWriter and then closes the writer and its file;
        /// nothing can be written to it afterwards.
        /// </summary>
        private void FillCloseRphWriter(BinaryWriter writer, int numOfTrends, IList<DateTime> timeStamps, IList<float> trendData)
        {
            writer.Write((uint)timeStamps.Count);
            for (int i = 0; i < trendData.Count; ++i)
            {
                if (((i % numOfTrends) == 0))
                {
                    writer.Write((ushort)numOfTrends);
                }
                writer.Write(trendData[i]);
            }

            writer.Write((ushort)timeStamps.Count);

            foreach (var item in timeStamps)
            {
                TimeSpan ts = item - IsoTime;
                writer.Write((uint)ts.TotalSeconds);
                writer.Write((ushort)item.Millisecond);
                writer.Write((short)TimeZone.CurrentTimeZone.GetUtcOffset(item).TotalMinutes);
                writer.Write(item.IsDaylightSavingTime() ? (short)1 : (short)0);
                writer.Write((short)0); // Source
            }

            writer.Write(0);
            writer.Close();
        }

        /// <summary>
        /// Opens the text export file, creating or overwriting it with the default UTF-8 encoding.
        /// On failure it shows the message for the exception kind and returns null. The specific
        /// catches must stay ahead of the general one, which the compiler enforces.
        /// </summary>
        private StreamWriter GetCsvWriter()
        {
            StreamWriter writer = null;
            try
            {
                writer = new StreamWriter(saveFileDialog1.FileName);
            }
            catch (IOException)
            {
                MessagePopup.Show( Messages.CannotCreateFile);
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                MessagePopup.Show( Messages.FileAccessProblem);
                return null;
            }
            catch (Exception)
            {
                MessagePopup.Show( Messages.ErrorTryingCreateFile);
                return null;
            }

            return writer;
        }
    }
}
