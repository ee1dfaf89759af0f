/*
 * Builds chart series for the event log viewer from packed log records. Each pack holds a raw byte
 * buffer of interleaved 16-bit fields plus properties such as Increment, FieldsCount, StartTime
 * and Version, and a variable's rank selects one field and an optional bit within each record.
 * CreateSerie and CreateSerieAndRetrieve decode one variable across all packs in order,
 * GetSerieSpecificValues reads a single record, and CreateTimestampsSerieAndRetrieve and
 * GetTimeStampSerieIndex map records to time. Expression variables are evaluated with NCalc over
 * series of their parameters, built with grouping bypassed, while grouped mode delegates to
 * grouped-serie helpers. ShowHideCurve and CreateAndShowCurve push the series onto graphEvent on
 * the UI thread, and SelectAxis names the axes fed by the four pencils. The decoders share the
 * name, rank, sign and divisor lookup tables, which must be filled before a variable can be read;
 * CreateSerieAndRetrieve fills them lazily through UpdatePackVersion1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using Syncfusion.Windows.Forms.Grid;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer : Form
    {
        #region Methods

        /// <summary>
        /// Assigns a display name to the axis driven by one of the four pencils and mirrors it in
        /// that pencil's label. A null or empty name clears the axis name, and the label then shows
        /// the None resource in parentheses.
        /// </summary>
        private void SelectAxis(string YAxisName, short pencil)
        {
            // flagResetName is kept for the label step below, because an empty YAxisName is passed
            // to the axis unchanged.
            bool flagResetName = string.IsNullOrEmpty(YAxisName);
            if (!flagResetName)
            {
                // A name already shown by another pencil's label counts as a duplicate. The
                // pencil's own label is excluded here, so reselecting the same name on the same
                // pencil keeps it unsuffixed.
                bool flagDup = false;
                if ((pencil != 1) && (lblPencil1.Text == YAxisName))
                {
                    flagDup = true;
                }
                else if ((pencil != 2) && (lblPencil2.Text == YAxisName))
                {
                    flagDup = true;
                }
                else if ((pencil != 3) && (lblPencil3.Text == YAxisName))
                {
                    flagDup = true;
                }
                else if ((pencil != 4) && (lblPencil4.Text == YAxisName))
                {
                    flagDup = true;
                }

                if (flagDup)
                {
                    // Finds the smallest n such that "name [n]" appears on none of the four
                    // labels, this time including the pencil's own. Example: pencil 2 picks
                    // "Voltage" while pencil 1 shows "Voltage" and pencil 3 shows "Voltage [1]";
                    // n=1 collides and n=2 is free, so the name becomes "Voltage [2]".
                    int dupCount = 0;
                    while (flagDup)
                    {
                        dupCount++;
                        string newYAxisName = YAxisName + " [" + dupCount + "]";
                        if (lblPencil1.Text == newYAxisName)
                        {
                            flagDup = true;
                        }
                        else if (lblPencil2.Text == newYAxisName)
                        {
                            flagDup = true;
                        }
                        else if (lblPencil3.Text == newYAxisName)
                        {
                            flagDup = true;
                        }
                        else if (lblPencil4.Text == newYAxisName)
                        {
                            flagDup = true;
                        }
                        else
                        {
                            flagDup = false;
                        }
                    }
                    // Rebuilds the same suffixed string the loop tested last, which is the first
                    // free one.
                    YAxisName = YAxisName + " [" + dupCount + "]";
                }
            }

            // A pencil value outside 1 to 4 matches no case, so no axis is assigned and no label
            // changes.
            switch (pencil)
            {
                case 1:
                    // In Scatter and XYColor modes pencil 1 feeds the horizontal axis; in every
                    // other mode it names the primary Y axis.
                    if ((_mode == ChartType.Scatter) || (_mode == ChartType.XYColor))
                    {
                        graphEvent.XAxisName = YAxisName;
                    }
                    else
                    {
                        graphEvent.YAxisName = YAxisName;
                        // If three phase and Y1 axis to signal (Voltage or Current)
                        if(_threePhaseView)
                        {
                            // The three-phase view has two secondary panes, each with its own copy
                            // of the axes, so the same name is written to both and the panes stay
                            // labelled alike.
                            graphEvent.YAxisNameSec1 = YAxisName;
                            graphEvent.YAxisNameSec2 = YAxisName;
                        }
                    }
                    lblPencil1.Text = flagResetName ? "(" + Properties.Resources.None + ")" : YAxisName;
                    break;
                case 2:
                    // In Scatter and XYColor modes pencil 2 supplies the vertical axis, since
                    // pencil 1 took the horizontal one.
                    if ((_mode == ChartType.Scatter) || (_mode == ChartType.XYColor))
                    {
                        graphEvent.YAxisName = YAxisName;
                    }
                    else
                    {
                        graphEvent.YAxis2Name = YAxisName;
                        // If three phase and Y2 axis to signal (Voltage or Current)
                        if (_threePhaseView)
                        {
                            graphEvent.YAxis2NameSec1 = YAxisName;
                            graphEvent.YAxis2NameSec2 = YAxisName;
                        }
                    }
                    lblPencil2.Text = flagResetName ? "(" + Properties.Resources.None + ")" : YAxisName;
                    break;
                case 3:
                    // Only XYColor uses a third dimension: pencil 3 names the colour axis, which
                    // is hidden when the name is cleared.
                    if (_mode == ChartType.XYColor)
                    {
                        graphEvent.ZColorAxisName = YAxisName;
                        graphEvent.ZColorAxisVisible = !flagResetName;
                    }
                    else
                    {
                        graphEvent.Y2AxisName = YAxisName;
                        // If three phase and Y axis to signal (Voltage or Current)
                        if(_threePhaseView)
                        {
                            graphEvent.Y2AxisNameSec1 = YAxisName;
                            graphEvent.Y2AxisNameSec2 = YAxisName;
                        }
                    }
                    lblPencil3.Text = flagResetName ? "(" + Properties.Resources.None + ")" : YAxisName;
                    break;
                case 4:
                    // Pencil 4 maps to the same axis in every mode.
                    graphEvent.Y2Axis2Name = YAxisName;
                    // If three phase and Y axis to signal (Voltage or Current)
                    if(_threePhaseView)
                    {
                        graphEvent.Y2Axis2NameSec1 = YAxisName;
                        graphEvent.Y2Axis2NameSec2 = YAxisName;
                    }
                    lblPencil4.Text = flagResetName ? "(" + Properties.Resources.None + ")" : YAxisName;
                    break;
            }
        }

        /// <summary>
        /// Builds or replaces the serie for one variable and adds it to graphEvent. Grouped mode,
        /// expression variables and raw packed variables take separate paths, and in Histogram mode
        /// a plain packed variable produces no serie here.
        /// </summary>
        private void CreateSerie(String trendName)
        {
            Widgets.Data.Serie serie = null;
            // Starting value for the frequency pushed to the chart at the end. Values at or below
            // 1 are raised to 1, and the raw path overwrites it with the rate of the last pack.
            double samplingFreq = graphEvent.SamplingFreq > 1 ? graphEvent.SamplingFreq : 1;

            // Grouped mode returns early after swapping the serie under thisLock, so the frequency
            // and working-indicator steps below are skipped.
            if (ckbApplyGrouping.Checked)
            {
                Serie groupedSerie = this.CreateAndRetrieveGroupedSerie(trendName);

                lock(this.thisLock)
                {
                    if (graphEvent.ContainsSerie(trendName) == true) // Already exists remove it. It will be replace with new value...
                    {
                        graphEvent.RemoveSerie(trendName);
                    }

                    graphEvent.AddSerie(groupedSerie);
                }

                return;
            }

            // Expression variable
            if (_ExpressionPackVarName.ContainsKey(trendName) == true)
            {
                // The working indicator is shown through Invoke only outside a batch view update;
                // while _updatingView is set nothing is shown here.
                if (!_updatingView)
                    Invoke((MethodInvoker)workingStateControl1.Show);
                // CreateExpressionSerie already removes any serie of this name from the chart, and
                // the check below repeats that after the build.
                serie = CreateExpressionSerie(trendName);

                if (graphEvent.ContainsSerie(trendName) == true)
                {
                    graphEvent.RemoveSerie(trendName);
                }

                if (!_updatingView)
                    Invoke((MethodInvoker)workingStateControl1.Hide);
                else
                    workingStateControl1.Hide();
            }
            else if (_mode != ChartType.Histogram)
            {
                // The raw path requires a non-empty name known in the rank table, loaded package
                // data, and no serie of that name on the chart. An existing serie is kept rather
                // than rebuilt.
                if (string.IsNullOrEmpty(trendName) || graphEvent.ContainsSerie(trendName) == true || _packageData == null || _packVarNameToIndex.ContainsKey(trendName) == false)
                {
                    return;
                }
                if (!_updatingView)
                    Invoke((MethodInvoker)workingStateControl1.Show);
                // Capacity depends on whether the log holds waveform data. Samples from all packs
                // are appended in pack order.
                serie = new Widgets.Data.Serie(trendName, _info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize); // Try to span the entire screen
                
                foreach (Composite pack in _packs)
                {
                    // Increment is the time between records in milliseconds, since the timestamp
                    // code converts it at 10000 ticks per unit. For example, 0.5 gives 1E3 / 0.5 =
                    // 2000 Hz below.
                    double increment = (Double)pack.Properties["Increment"];
                    int version = (int)pack.Properties["Version"];
                    long blockShift = 0;
                    long blockSamples = 0;
                    // Block fields exist only from pack version 4. For older packs both values
                    // stay 0, which disables the Waveform1024 masking below.
                    if (version >= 4)
                    {
                       blockShift = (long)pack.Properties["BlockShift"];
                       blockSamples = (long)pack.Properties["BlockSamples"];
                    }

                    int fieldsCount = (int)pack.Properties["FieldsCount"];
                    // Converts FieldsCount into a byte stride: a pack with 10 fields has records
                    // of 20 bytes.
                    fieldsCount = fieldsCount * 2; // 2 = size of the data (2 bytes)
                    samplingFreq = 1E3 / increment;

                    // The rank packs two 1-based numbers: rank / 100 is the field within the
                    // record and rank % 100 is the bit, with 0 meaning the whole word. Example:
                    // rank 305 reads field 3 at byte offset 4 and, after the decrement below, bit
                    // 4.
                    int varRank = _packVarNameToIndex[trendName];
                    // Signedness is looked up by the full rank, whereas the divisor table is keyed
                    // by the field index alone.
                    bool varSigned = _packVarIndexToSigned[varRank];
                    int dataSetIndex = varRank / 100;
                    byte bitIndex = Convert.ToByte(varRank % 100);
                    bool isBinaryVar = (bitIndex > 0);
                    double divisor = 1;

                    Binary rawData = pack["RawData"] as Binary;
                    // The reader wraps the pack's own buffer, and disposing the reader at the end
                    // of the using block also closes this stream.
                    MemoryStream dataMemory = new MemoryStream(rawData.Memory);
                    // Create a new BinaryReader on top of the new stream
                    using (BinaryReader anonStream = new BinaryReader(dataMemory))
                    {
                        if (isBinaryVar) 
                        {
                            // Converts the 1-based bit number into a 0-based shift count. Binary
                            // variables are never divided.
                            bitIndex--;
                        } 
                        else
                        {
                            divisor = _packVarIndexToDiv[dataSetIndex];
                            // Negative divisors are markers: -1, -2 and -3 choose a scale from
                            // Util according to the regulation mode, and any other negative value
                            // is used as it is.
                            if (divisor < 0)
                            {
                                if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                                {
                                    // Reads the RegStatus.RegulationMode field of the first record
                                    // only, so one mode-dependent divisor applies to the whole
                                    // pack. Without that variable the divisor falls back to 1.
                                    dataMemory.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                                    int regStatus;

                                    regStatus = anonStream.ReadInt16();
                                    if (divisor == -1)
                                        divisor = Util.IntModeDivisor(regStatus);
                                    else if (divisor == -2)
                                        divisor = Util.ExtModeDivisor(regStatus);
                                    else if (divisor == -3)
                                        divisor = Util.RegModeDivisor(regStatus);
                                }
                                else
                                {
                                    divisor = 1;
                                }
                            }
                        }

                        // The pack's SyncRoot is held for the whole scan of its buffer.
                        lock (pack.SyncRoot)
                        {
                            // Starts at the field's byte offset in record 0 and steps one record
                            // at a time. Example: field 3 with a 20-byte stride reads bytes 4, 24,
                            // 44 and so on while the offset stays below the buffer length.
                            for (long index = (dataSetIndex - 1) * 2;
                                index < dataMemory.Length; index += fieldsCount)
                            {
                                // On déplace le curseur de lecture au début du groupe de donné a lire
                                dataMemory.Position = index;
                                // Lecture des données

                                int readData;
                                // BinaryReader reads little-endian, so the bytes FF FF give 65535
                                // when the variable is unsigned and -1 when it is signed.
                                if (!varSigned)
                                {
                                    readData = (UInt16)anonStream.ReadInt16();
                                }
                                else
                                {
                                    readData = anonStream.ReadInt16();
                                }

                                double addValue = 0;
                                if (isBinaryVar)
                                {
                                    // A bit variable yields 1 or 0 from the selected bit of the
                                    // word.
                                    addValue = (((readData >> bitIndex) & 0x1) == 1) ? 1 : 0;
                                }
                                else if (trendName.StartsWith("Waveform1024.") && index < fieldsCount * blockShift * blockSamples)
                                {
                                    // For Waveform1024 variables, the records before blockShift *
                                    // blockSamples are set to NaN rather than read. Example:
                                    // 16-byte records with blockShift 2 and blockSamples 1024
                                    // blank the offsets below 32768, which are the first 2048
                                    // records.
                                    addValue = Double.NaN;
                                }
                                else
                                {
                                    // Scales the raw integer into engineering units; a divisor of
                                    // 10 turns 1234 into 123.4.
                                    addValue = readData / divisor;
                                }

                                serie.Add(addValue);
                            }
                        }
                    }
                }
            }

            // Only a non-empty serie is added, and the chart frequency and the indicator hide are
            // tied to that.
            if (serie != null && serie.Count > 0)
            {
                graphEvent.AddSerie(serie);

                try
                {
                    // Rounds the frequency to an int. A value Convert.ToInt32 cannot hold, such as
                    // infinity from a zero Increment, throws and is swallowed, so the chart keeps
                    // its previous frequency.
                    graphEvent.SamplingFreq = Convert.ToInt32(samplingFreq);
                } catch (Exception) { }

                if (!_updatingView)
                    Invoke((MethodInvoker)workingStateControl1.Hide);
                else
                    workingStateControl1.Hide();
            }
        }

        /// <summary>
        /// Retrieves the serie with grouped mode respected, through the overload below.
        /// </summary>
        private Serie CreateSerieAndRetrieve(String trendName)
        {
            return this.CreateSerieAndRetrieve(trendName, false);
        }

        /// <summary>
        /// Returns the serie for a variable without touching the chart. When overwritteGrouping is
        /// true grouped mode is ignored, and CreateExpressionSerie relies on this to get ungrouped
        /// parameter data. Expressions are handled before grouping only in that case.
        /// </summary>
        private Serie CreateSerieAndRetrieve(string trendName, bool overwritteGrouping)
        {
            // Expression variable
            if (_ExpressionPackVarName.ContainsKey(trendName) == true && (!this.ckbApplyGrouping.Checked || overwritteGrouping))
            {
                return this.CreateExpressionSerie(trendName);
            }

            if (this.ckbApplyGrouping.Checked && !overwritteGrouping)
            {
                return this.CreateAndRetrieveGroupedSerie(trendName);
            }

            // Models other than Event and WaveLog are not read from packs here, so the serie comes
            // straight from the charting model.
            if ((_chartModelType != ChartModelType.Event) && (_chartModelType != ChartModelType.WaveLog))
            {
                return _chartingModel.GetSerie(trendName);
            }

            // Lazy load of variables index
            if (!_packVarNameToIndex.ContainsKey(trendName))
            {
                // The rank tables are filled on demand: UpdatePackVersion1 runs on every pack with
                // its second argument true, and then the lookup is retried.
                foreach (Composite pack in _packs)
                {
                    this.UpdatePackVersion1(pack, true);
                }

                if (!_packVarNameToIndex.ContainsKey(trendName))
                {
                    // An unknown variable returns an empty named serie rather than null.
                    return new Serie(trendName);
                }
            }

            // This decoding repeats the one in CreateSerie, so any change to the record layout
            // must be made in both places and in GetSerieSpecificValues.
            Widgets.Data.Serie serie = new Widgets.Data.Serie(trendName, _info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize); // Try to span the entire screen
            double samplingFreq = 1;
            foreach (Composite pack in _packs)
            {
                double increment = (Double)pack.Properties["Increment"];
                int version = (int)pack.Properties["Version"];
                long blockShift = 0;
                long blockSamples = 0;
                if (version >= 4)
                {
                    blockShift = (long)pack.Properties["BlockShift"];
                    blockSamples = (long)pack.Properties["BlockSamples"];
                }

                int fieldsCount = (int)pack.Properties["FieldsCount"];
                fieldsCount = fieldsCount * 2; // 2 = size of the data (2 bytes)
                samplingFreq = 1E3 / increment;
                // Stores the last pack's rate in _samplinFreq for other code in the form; the
                // local value is not returned.
                _samplinFreq = samplingFreq;

                int varRank = _packVarNameToIndex[trendName];
                bool varSigned = _packVarIndexToSigned[varRank];
                int dataSetIndex = varRank / 100;
                byte bitIndex = Convert.ToByte(varRank % 100);
                bool isBinaryVar = (bitIndex > 0);
                double divisor = 1;

                Binary rawData = pack["RawData"] as Binary;
                MemoryStream dataMemory = new MemoryStream(rawData.Memory);
                // Create a new BinaryReader on top of the new stream
                using (BinaryReader anonStream = new BinaryReader(dataMemory))
                {
                    if (isBinaryVar)
                    {
                        bitIndex--;
                    }
                    else
                    {
                        divisor = _packVarIndexToDiv[dataSetIndex];
                        if (divisor < 0)
                        {
                            if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                            {
                                dataMemory.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                                int regStatus;

                                regStatus = anonStream.ReadInt16();
                                if (divisor == -1)
                                    divisor = Util.IntModeDivisor(regStatus);
                                else if (divisor == -2)
                                    divisor = Util.ExtModeDivisor(regStatus);
                                else if (divisor == -3)
                                    divisor = Util.RegModeDivisor(regStatus);
                            }
                            else
                            {
                                divisor = 1;
                            }
                        }
                    }

                    lock (pack.SyncRoot)
                    {
                        for (long index = (dataSetIndex-1) * 2;
                             index < dataMemory.Length; index += fieldsCount)
                        {
                            // On déplace le curseur de lecture au début du groupe de donné a lire
                            dataMemory.Position = index;
                            // Lecture des données

                            int readData;
                            if (!varSigned)
                            {
                                readData = (UInt16)anonStream.ReadInt16();
                            }
                            else
                            {
                                readData = anonStream.ReadInt16();
                            }

                            double addValue = 0;
                            if (isBinaryVar)
                            {
                                addValue = (((readData >> bitIndex) & 0x1) == 1) ? 1 : 0;
                            }
                            else if (trendName.StartsWith("Waveform1024.") && index < fieldsCount * blockShift * blockSamples)
                            {
                                addValue = Double.NaN;
                            }
                            else
                            {
                                addValue = readData / divisor;
                            }

                            serie.Add(addValue);
                        }
                    }
                }
            }

            return serie;
        }

        /// <summary>
        /// Reads the single record at valueIndex for each named variable into values. valueIndex
        /// counts records across all packs. success turns false if any name fails, and failed names
        /// are simply absent from the dictionary.
        /// </summary>
        private Boolean GetSerieSpecificValues(long valueIndex, out Dictionary<string, double> values, params string[] trendsName)
        {
            Boolean success = true;
            // values is assigned before any work, so callers get a dictionary even when success is
            // false.
            values = new Dictionary<string, double>();

            
            foreach (String trendName in trendsName)
            {
                // Each name gets its own copy of the index, because the pack loop reduces it while
                // skipping packs.
                long indexTmp = valueIndex;
                if (_ExpressionPackVarName.ContainsKey(trendName) == true)
                {
                    try 
                    {
                        // CreateExpressionSerie removes the chart serie of the same name as a side
                        // effect. The shown serie is therefore kept here and put back afterwards,
                        // leaving the chart as it was.
                        Serie shown = graphEvent.ContainsSerie(trendName) ? graphEvent.GetSerie(trendName) : null;
                        Serie temp = this.CreateExpressionSerie(trendName);
                        if (shown != null && !graphEvent.ContainsSerie(trendName))
                        {
                            graphEvent.AddSerie(shown);
                        }
                        // The whole expression serie is computed just to pick one item. Indexes
                        // past its end, or outside the int range, give no value.
                        if(temp.Count > valueIndex)
                        {
                            if (!values.ContainsKey(trendName) && valueIndex < int.MaxValue && valueIndex > int.MinValue)
                            {
                                values.Add(trendName, temp[Convert.ToInt32(valueIndex)]);
                            }
                        }
                        else
                            success = false;
                        
                    }
                    catch
                    {
                        // Evaluation errors, such as an NCalc failure, count as a failed read
                        // instead of propagating.
                        success = false;
                    }
                }
                else if ((_chartModelType != ChartModelType.Event) && (_chartModelType != ChartModelType.WaveLog))
                {
                    // Only Event and WaveLog logs can be read by record index.
                    success = false;
                }
                else if (!_packVarNameToIndex.ContainsKey(trendName))
                {
                    // No lazy load is done here, so a name not yet in the rank table fails.
                    success = false;
                }
                else
                {
                    double samplingFreq = 1;

                    foreach (Composite pack in _packs)
                    {
                        double increment = (Double)pack.Properties["Increment"];

                        int fieldsCount = (int)pack.Properties["FieldsCount"];
                        fieldsCount = fieldsCount * 2; // 2 = size of the data (2 bytes)
                        samplingFreq = 1E3 / increment;
                        _samplinFreq = samplingFreq;

                        int varRank = _packVarNameToIndex[trendName];
                        bool varSigned = _packVarIndexToSigned[varRank];
                        int dataSetIndex = varRank / 100;
                        byte bitIndex = Convert.ToByte(varRank % 100);

                        bool isBinaryVar = (bitIndex > 0);
                        double divisor = 1;

                        Binary rawData = pack["RawData"] as Binary;
                        MemoryStream dataMemory = new MemoryStream(rawData.Memory);
                        // Create a new BinaryReader on top of the new stream
                        using (BinaryReader anonStream = new BinaryReader(dataMemory))
                        {
                            if (isBinaryVar)
                            {
                                bitIndex--;
                            }
                            else
                            {
                                divisor = _packVarIndexToDiv[dataSetIndex];
                                if (divisor < 0)
                                {
                                    if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                                    {
                                        dataMemory.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                                        int regStatus;

                                        regStatus = anonStream.ReadInt16();
                                        if (divisor == -1)
                                            divisor = Util.IntModeDivisor(regStatus);
                                        else if (divisor == -2)
                                            divisor = Util.ExtModeDivisor(regStatus);
                                        else if (divisor == -3)
                                            divisor = Util.RegModeDivisor(regStatus);
                                    }
                                    else
                                    {
                                        divisor = 1;
                                    }
                                }
                            }

                            // Byte position of the field in record indexTmp of this pack, relative
                            // to that pack's buffer.
                            long index = (dataSetIndex - 1) * 2 + (indexTmp * fieldsCount);
                            lock(pack.SyncRoot)
                            {
                                if (index < dataMemory.Length)
                                {
                                    // On déplace le curseur de lecture au début du groupe de donné a lire
                                    dataMemory.Position = index;
                                    // Lecture des données

                                    int readData;
                                    if (!varSigned)
                                    {
                                        readData = (UInt16)anonStream.ReadInt16();
                                    }
                                    else
                                    {
                                        readData = anonStream.ReadInt16();
                                    }

                                    double addValue = 0;
                                    if (isBinaryVar)
                                    {
                                        addValue = (((readData >> bitIndex) & 0x1) == 1) ? 1 : 0;
                                    }
                                    else
                                    {
                                        addValue = readData / divisor;
                                    }

                                    // Only the first pack that holds the record supplies the
                                    // value; a later pack whose offset is also in range is ignored
                                    // by this check.
                                    if (!values.ContainsKey(trendName))
                                    {
                                        values.Add(trendName, addValue);
                                    }
                                }
                                else
                                {
                                    // When the record lies past this pack, the pack's whole record
                                    // count is subtracted and the next pack is tried. Example: two
                                    // packs of 2000 bytes with a 20-byte stride and valueIndex
                                    // 130. Pack 1 gives 4 + 2600, beyond 2000, so indexTmp becomes
                                    // 30 and pack 2 reads byte 604.
                                    indexTmp -= dataMemory.Length / fieldsCount;
                                }
                            }
                        }
                    }

                    // No pack held the record, so this name fails.
                    if (!values.ContainsKey(trendName))
                    {
                        success = false;
                    }
                }
            }

            return success;
        }


        /// <summary>
        /// Builds the X-axis serie of times for the current log, one entry per record stride,
        /// walking the packs in the same order as the variable decoders.
        /// </summary>
        private Serie CreateTimestampsSerieAndRetrieve()
        {
            // Grouped mode uses the grouped timestamps builder instead.
            if (ckbApplyGrouping.Checked == true)
            {
                return this.CreateAndRetrieveTimeStampGroupedSerie();
            }

            if ((_chartModelType == ChartModelType.Event) || (_chartModelType == ChartModelType.WaveLog))
            {
                Widgets.Data.Serie serieTimestamps = new Widgets.Data.Serie(TimestampsSerieName, _info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize); // Try to span the entire screen

                // Add timestamps (X-axis)
                bool isFirstPack = true;
                // Start of the first pack in local ticks, used as the zero point for WaveLog
                // relative times.
                long firstTimestamp = 0;
                foreach (Composite pack in _packs)
                {
                    Binary binary = pack["RawData"] as Binary;

                    long rawDataLength = binary.Memory.LongLength;
                    double increment = (Double)pack.Properties["Increment"];
                    // Increment is in milliseconds, and 10000 ticks of 100 ns make one
                    // millisecond, so 0.5 becomes 5000 ticks.
                    long incrementInTicks = (long)(increment * 10000);
                    DateTime startTime = (DateTime)pack.Properties["StartTime"];
                    int fieldsCount = (int)pack.Properties["FieldsCount"];
                    fieldsCount = fieldsCount * 2; // 2 = size of the data (2 bytes)

                    DateTime localStartTime = Util.ToLocalTime(startTime);

                    if (isFirstPack)
                    {
                        firstTimestamp = localStartTime.Ticks;
                        isFirstPack = false;
                    }

                    // Emits one timestamp per record stride over the buffer, advancing the local
                    // time by one increment at each step.
                    for (long index = 0L; index < rawDataLength; index += fieldsCount)
                    {
                        // Event logs plot absolute local time in the chart's custom date format.
                        double timestamp = Widgets.Data.CustomZedGraph.DateTimeToCustomFormat(localStartTime);

                        if (_chartModelType == ChartModelType.WaveLog)
                        {
                            // WaveLog logs plot milliseconds since the first pack's start.
                            // Example: with increment 0.5 and a second pack starting 10 s after
                            // the first, the values are 0, 0.5, 1.0 … then 10000, 10000.5 …
                            timestamp = (localStartTime.Ticks - firstTimestamp) / (double)TimeSpan.TicksPerMillisecond;
                        }

                        serieTimestamps.Add(timestamp);

                        localStartTime = localStartTime.AddTicks(incrementInTicks);
                    }
                }

                return serieTimestamps;
            }

            // Other models take the timestamps from the charting model, or get an empty named
            // serie when there is no model.
            if(_chartingModel != null)
                return _chartingModel.TimeStampSerie;

            return new Widgets.Data.Serie(TimestampsSerieName);
        }

        /// <summary>
        /// Converts a tick count into an index in the timestamps serie. It walks the packs in order
        /// and sums the record counts of the packs before the one that contains the time. It
        /// returns 0 when there are no packs or when the model is not Event or WaveLog.
        /// </summary>
        private int GetTimeStampSerieIndex(long utcTicksToFind)
        {
            int timestampIndex = 0;
            if (_packs != null)
            {
                if ((_chartModelType == ChartModelType.Event) || (_chartModelType == ChartModelType.WaveLog))
                {
                    try
                    {
                        foreach (Composite pack in _packs)
                        {
                            try
                            {
                                Binary binary = pack["RawData"] as Binary;
                                if (binary != null)
                                {
                                    long rawDataLength = binary.Memory.LongLength;
                                    double increment = (double)pack.Properties["Increment"];
                                    long incrementInTicks = (long)(increment * 10000);
                                    DateTime startTime = (DateTime)pack.Properties["StartTime"];
                                    int fieldsCount = (int)pack.Properties["FieldsCount"];
                                    fieldsCount = fieldsCount * 2; // 2 = size of the data (2 bytes)

                                    // Integer division drops any trailing bytes that do not fill a
                                    // whole record.
                                    int numberOfSamples = (int)(rawDataLength / fieldsCount);

                                    // The comparison uses StartTime as stored, without the
                                    // local-time conversion applied when the timestamps serie is
                                    // built.
                                    var packStartTicks = startTime.Ticks;
                                    var packEndTicks = startTime.Ticks + (numberOfSamples * incrementInTicks);

                                    // Both ends are inclusive, so a time equal to the pack end
                                    // maps to one past its last record before later packs are
                                    // checked.
                                    if (utcTicksToFind >= packStartTicks && utcTicksToFind <= packEndTicks)
                                    {
                                        // Truncates toward the earlier sample. Example: 100
                                        // earlier samples and a time 12000 ticks into a pack with
                                        // 5000-tick steps give 100 + 2 = 102.
                                        var foundSampleNumber = (int)((utcTicksToFind - packStartTicks) / incrementInTicks);
                                        timestampIndex = timestampIndex + foundSampleNumber;
                                        break;
                                    }
                                    else
                                    {
                                        // A time beyond every pack ends up returning the total
                                        // record count.
                                        timestampIndex = timestampIndex + numberOfSamples;
                                    }
                                }
                                else
                                {
                                    // A pack without RawData is logged and skipped, adding no
                                    // samples to the index.
                                    Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", "Log Package may be corrupted - RawData");
                                }
                            }
                            catch (Exception e)
                            {
                                // Any failure reading one pack, such as a missing property, is
                                // logged and that pack is skipped.
                                Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", "Log Package may be corrupted", e);
                            }

                        }
                        return timestampIndex;
                    }
                    catch (Exception e)
                    {
                        // A failure of the loop itself is logged, and the count reached so far is
                        // returned.
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer", "None Log Package could be loaded", e);
                        return timestampIndex;
                    }
                }
            }
            return timestampIndex;
        }

        

        /// <summary>
        /// Evaluates an expression variable point by point with NCalc, feeding each parameter from
        /// its ungrouped serie. The result has as many points as the shortest parameter serie. As a
        /// side effect, it removes any chart serie of the same name.
        /// </summary>
        private Widgets.Data.Serie CreateExpressionSerie(String trendName)
        {

            Widgets.Data.Serie serie = new Widgets.Data.Serie(trendName, _info.IsWaveType ? maxWaveEventLogSerieSize : maxEventLogSerieSize);
            
            // The lock on the expression table covers both the lookup and the whole evaluation. A
            // name not in the table returns an empty serie.
            lock (_ExpressionPackVarName)
            {
                if (_ExpressionPackVarName.ContainsKey(trendName) == true)
                {
                    if (graphEvent.ContainsSerie(trendName) == true) // Already exists remove it. It will be replace with new value...
                    {
                        graphEvent.RemoveSerie(trendName);
                    }

                    Dictionary<string, Serie> Series = new Dictionary<string, Serie>();
                    int minSize = int.MaxValue;
                    // GetParameters supplies the parameter names found in the expression string.
                    string[] parameters = ExpressionEditor.GetParameters(_ExpressionPackVarName[trendName].ExpressionString);
                    if (parameters.Length > 0)
                    {
                        // Fetch the variables that will used to compute the expression
                        foreach (String param in parameters)
                        {
                            // Parameters are read with grouping bypassed, and a parameter that is
                            // itself an expression is evaluated by a nested call. Example: A with
                            // 1000 items and B with 800 items give an 800-point result.
                            Widgets.Data.Serie tempSerie = this.CreateSerieAndRetrieve(param, true);
                            // The size is taken from the length of each parameter's Items array.
                            minSize = tempSerie.Items.Length < minSize ? tempSerie.Items.Length : minSize;
                            Series.Add(param, tempSerie);
                        }
                    }
                    else
                    {
                        // Find an existent serie with the lessen items and use it to size all others one
                        try
                        {
                            // With no parameters the expression is a constant, repeated to the
                            // count of the serie named first in XSerieRef; if that lookup throws,
                            // 1024 points are made.
                            minSize = graphEvent.GetSerie((graphEvent.XSerieRef[0])).Count;
                        }
                        catch
                        {
                            minSize = 1024;
                        }
                    }

                    bool error = false;
                    // One Expression object is reused, and its parameters are overwritten at each
                    // index.
                    var expression = new NCalc.Expression(_ExpressionPackVarName[trendName].ExpressionString, NCalc.EvaluateOptions.None);
                    for (int i = 0; i < minSize; ++i)
                    {
                        error = false;
                        foreach (String param in Series.Keys)
                        {
                            // validate the final data
                            if (double.IsNaN(Series[param][i]) || double.IsInfinity(Series[param][i]))
                            {
                                // A single NaN or infinite input makes that point NaN without
                                // evaluating, so gaps such as the masked Waveform1024 samples
                                // carry through.
                                error = true;
                                break;
                            }
                            expression.Parameters[param] = Series[param][i];
                        }

                        
                        if (error)
                        {
                            serie.Add(Double.NaN);
                        }
                        else
                        {
                            // An exception from Evaluate or from the conversion is not caught here
                            // and leaves the method.
                            serie.Add(Convert.ToDouble(expression.Evaluate()));
                        }
                    }
                }
            }
            

            return serie;
        }

        /// <summary>
        /// Builds the serie named by the checkbox Tag, then shows or hides its curve. The chart is
        /// redrawn only outside a batch view update.
        /// </summary>
        private void CreateAndShowCurve(CustomCheckBox ckb, String varId, String label,
            ChartSerieProperties properties)
        {
            CreateSerie(ckb.Tag.ToString());
            ShowHideCurve(ckb, varId, label, properties);
            if (!_updatingView)
                graphEvent.UpdateView();
        }

        /// <summary>
        /// Radio-button variant; properties is not passed on to the three-argument ShowHideCurve.
        /// </summary>
        private void CreateAndShowCurve(CustomRadioButton rdb, String varId, String label,
            ChartSerieProperties properties)
        {
            CreateSerie(rdb.Tag.ToString());
            ShowHideCurve(rdb, varId, label);
            if (!_updatingView)
                graphEvent.UpdateView();
        }

        /// <summary>
        /// Completion callback for an asynchronous CreateShowCurveCkbDelegate call. EndInvoke
        /// rethrows any exception raised by the call so it is handled here.
        /// </summary>
        private void CreateAndShowCurveCkbCallback(IAsyncResult result)
        {
            try
            {
                CreateShowCurveCkbDelegate hmi = result.AsyncState as CreateShowCurveCkbDelegate;
                hmi.EndInvoke(result);
            }
            catch (Exception e)
            {
                // Errors are logged and reported only while the form is still created. The message
                // popup goes through the main screen's Invoke.
                if (this.Created)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.EventLogViewer", e, false, true);
                    ScreenManager.Instance.MainScreen.Invoke(new ShowMessageDelegate(MessagePopup.Show),
                        Properties.Messages.ErrorChartCurveNotDisplayed);
                }
            }
        }

        /// <summary>
        /// Does the same as the checkbox callback, for CreateShowCurveRdbDelegate.
        /// </summary>
        private void CreateAndShowCurveRdbCallback(IAsyncResult result)
        {
            try
            {
                CreateShowCurveRdbDelegate hmi = result.AsyncState as CreateShowCurveRdbDelegate;
                hmi.EndInvoke(result);
            }
            catch (Exception e)
            {
                if (this.Created)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow,
                        "HMI.EventLogViewer", e, false, true);
                    ScreenManager.Instance.MainScreen.Invoke(new ShowMessageDelegate(MessagePopup.Show),
                        Properties.Messages.ErrorChartCurveNotDisplayed);
                }
            }
        }

        /// <summary>
        /// Adds, shows, hides or removes the curve for the checkbox's variable on the pane that
        /// fits the checkbox group and the chart mode, always running the work on the UI thread.
        /// </summary>
        private void ShowHideCurve(CustomCheckBox ckb, String varId, String yAxisName,
            ChartSerieProperties properties)
        {
            MethodInvoker invoker = delegate()
            {
                if (ckb.Tag != null)
                {
                    String nodeId = ckb.Tag.ToString();

                    // An empty Tag marks a checkbox with no variable and does nothing.
                    if (string.IsNullOrEmpty(nodeId))
                    {
                        return;
                    }

                    // A missing serie is built with grouping respected. An expression serie
                    // already on the chart is rebuilt so it reflects the current parameter data.
                    if (!graphEvent.ContainsSerie(nodeId))
                    {
                        this.graphEvent.AddSerie(CreateSerieAndRetrieve(nodeId));
                    }
                    // Expression variable
                    else if (_ExpressionPackVarName.ContainsKey(nodeId) == true)
                    {
                        graphEvent.RemoveSerie(nodeId);
                        this.graphEvent.AddSerie(CreateSerieAndRetrieve(nodeId));
                    }

                    // Check if three phase view is set
                    if ((_threePhaseView == true) && (_dictOfPencilCkbs["Ph2"].Contains(ckb) == true))
                    {
                        // Checkboxes in the "Ph2" pencil group draw on the first secondary pane of
                        // the three-phase view; in modes other than Trend and Histogram they
                        // change no curve.
                        if (_mode == ChartType.Trend)
                        {
                            if (ckb.Checked)
                            {
                                graphEvent.ShowCurveSec1(nodeId, ckb.ForeColor, yAxisName, properties, null);
                            }
                            else
                            {
                                graphEvent.HideCurveSec1(nodeId, yAxisName);
                            }
                        }
                        else if ((_mode == ChartType.Histogram))
                        {
                            if (ckb.Checked)
                            {
                                // Histogram curves always get lines and symbols, and this changes
                                // the caller's properties object.
                                properties.ShowLine = true;
                                properties.ShowSymbol = true;

                                // Histogram curves are built from the points returned by
                                // GetCurvePoints and added on each check, then removed on uncheck
                                // rather than hidden.
                                CustomPointPairList point = this.GetCurvePoints(varId, nodeId);
                                graphEvent.AddCurveSec1(nodeId, point, ckb.ForeColor, yAxisName, properties);
                                graphEvent.ShowCurveSec1(nodeId, ckb.ForeColor, yAxisName);
                            }
                            else
                            {
                                graphEvent.RemoveCurveSec1(nodeId, yAxisName);
                            }
                        }
                    }
                    else if ((_threePhaseView == true) && (_dictOfPencilCkbs["Ph3"].Contains(ckb) == true))
                    {
                        // Checkboxes in the "Ph3" group draw on the second secondary pane,
                        // following the same rules as "Ph2".
                        if (_mode == ChartType.Trend)
                        {
                            if (ckb.Checked)
                            {
                                graphEvent.ShowCurveSec2(nodeId, ckb.ForeColor, yAxisName, properties, null);
                            }
                            else
                            {
                                graphEvent.HideCurveSec2(nodeId, yAxisName);
                            }
                        }
                        else if ((_mode == ChartType.Histogram))
                        {
                            if (ckb.Checked)
                            {
                                properties.ShowLine = true;
                                properties.ShowSymbol = true;

                                CustomPointPairList point = this.GetCurvePoints(varId, nodeId);
                                graphEvent.AddCurveSec2(nodeId, point, ckb.ForeColor, yAxisName, properties);
                                graphEvent.ShowCurveSec2(nodeId, ckb.ForeColor, yAxisName);
                            }
                            else
                            {
                                graphEvent.RemoveCurveSec2(nodeId, yAxisName);
                            }
                        }
                    }
                    else if ((_mode == ChartType.Histogram))
                    {
                        // A histogram on the main pane follows the same add-and-remove pattern as
                        // on the secondary panes.
                        if (ckb.Checked)
                        {
                            properties.ShowLine = true;
                            properties.ShowSymbol = true;

                            CustomPointPairList point = this.GetCurvePoints(varId, nodeId);
                            graphEvent.AddCurve(nodeId, point, ckb.ForeColor, yAxisName,properties);
                            graphEvent.ShowCurve(nodeId, ckb.ForeColor, yAxisName);
                        }
                        else
                        {
                            graphEvent.RemoveCurve(nodeId, yAxisName);
                        }
                    }
                    else
                    {
                        if (ckb.Checked)
                        {
                            this.CheckExpressionSeriesInChart();
                            graphEvent.ShowCurve(nodeId, ckb.ForeColor, yAxisName, properties, null);
                            
                        }
                        else
                        {
                            // Unchecking on the main pane both removes the curve and hides it.
                            graphEvent.RemoveCurve(nodeId, yAxisName);
                            graphEvent.HideCurve(nodeId, yAxisName);
                        }
                    }

                    if (ckb.Checked)
                    {
                        // Auto-highlight is linked only when the checkbox is checked; unchecking
                        // does not unlink it here.
                        graphEvent.AddAutoHighlightControl(ckb, nodeId);
                    }
                }
            };

            // Marshals the work to the UI thread when called from another thread, as the
            // asynchronous curve delegates do.
            if (InvokeRequired)
            {
                Invoke(invoker);
            }
            else
            {
                invoker();
            }
        }
        #endregion Methods
    }
}
