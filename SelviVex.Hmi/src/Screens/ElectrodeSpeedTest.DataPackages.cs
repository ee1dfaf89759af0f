/*
 * Collects the logged data packages that cover an electrode test's time window and decodes their
 * fixed-size binary records, then builds statistics, a trimmed package and chart series from them.
 * CollectDataPackages polls WebClient until the window is covered and appends the packages to the
 * test's DataPackages member. LoadPackageDefinition parses a package's XML definition into two
 * shared dictionaries: variable name to field index, and field position to divisor. Each record
 * holds two bytes per selected field. GetDivisor, RecalculateStatistics, TrimPackages, CreateSerie
 * and GetTimestampSerie all read those dictionaries, so a package's definition must be loaded
 * before its values are read. An event handler separately refreshes per-test status icons from the
 * three electrode phase states.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Msg = Kernel.Message;
using ZedGraph;

// COMUN
using SelviVex.Data;
using SelviVex.Widgets.Data;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using SelviVex.Hmi;
using SelviVex.Model;

// PRIVADO
using CommonUtilities;
using SelviVex.Diagnostics;

using System.Xml;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : SelviVex.Hmi.BaseScreen, IView
    {
        #region IDataDisplays

        /// <summary>
        /// Converts the display's value to a test id, reads the three electrode phase states from
        /// the model, and refreshes the status picture of the test whose id matches. Each checked
        /// phase box updates the same picture box in turn. When several phases are checked, the
        /// highest-numbered checked phase is applied last and is the one left showing. An id
        /// matching none of the four tests changes nothing.
        /// </summary>
        private void dplyIdentifier_ValueChanged(object sender, EventArgs e)
        {
            IDataDisplay dataD = sender as IDataDisplay;
            short textId = Convert.ToInt16(dataD.Value);
            // Each register value is cast straight to PhaseState; a number outside the enum is
            // kept as that number rather than rejected.
            PhaseState phase1 = (PhaseState) ModelManager.Instance.GetIntValue("RegStatus.ElectrodePhase1");
            PhaseState phase2 = (PhaseState) ModelManager.Instance.GetIntValue("RegStatus.ElectrodePhase2");
            PhaseState phase3 = (PhaseState) ModelManager.Instance.GetIntValue("RegStatus.ElectrodePhase3");

            // Ids are compared in this order and the chain stops at the first match, so at most
            // one test's picture is touched per change.
            if (textId == this.speedTestId)
            {
                if (ckbSpeedTestForPh1.Checked)
                {
                    UpdateStatusIcon(this.picSTStatus, phase1);
                }
                if (ckbSpeedTestForPh2.Checked)
                {
                    UpdateStatusIcon(this.picSTStatus, phase2);
                }
                if (ckbSpeedTestForPh3.Checked)
                {
                    UpdateStatusIcon(this.picSTStatus, phase3);
                }
            }
            else if (textId == this.gainTestId)
            {
                if (ckbGainTestForPh1.Checked)
                {
                    UpdateStatusIcon(this.picGTStatus, phase1);
                }
                if (ckbGainTestForPh2.Checked)
                {
                    UpdateStatusIcon(this.picGTStatus, phase2);
                }
                if (ckbGainTestForPh3.Checked)
                {
                    UpdateStatusIcon(this.picGTStatus, phase3);
                }
            }
            else if (textId == this.fastRaiseTestId)
            {
                if (ckbFastRaiseTestForPh1.Checked)
                {
                    UpdateStatusIcon(this.picFRTStatus, phase1);
                }
                if (ckbFastRaiseTestForPh2.Checked)
                {
                    UpdateStatusIcon(this.picFRTStatus, phase2);
                }
                if (ckbFastRaiseTestForPh3.Checked)
                {
                    UpdateStatusIcon(this.picFRTStatus, phase3);
                }
            }
            else if (textId == this.valveTestId)
            {
                if (ckbValveTestForPh1.Checked)
                {
                    UpdateStatusIcon(this.picVTStatus, phase1);
                }
                if (ckbValveTestForPh2.Checked)
                {
                    UpdateStatusIcon(this.picVTStatus, phase2);
                }
                if (ckbValveTestForPh3.Checked)
                {
                    UpdateStatusIcon(this.picVTStatus, phase3);
                }
            }
        }

        #endregion

        /// <summary>
        /// Obtaines a copy of all needed packages to store test in database
        /// </summary>
        /// <param name="testAnalysis">Test information</param>
        private bool CollectDataPackages(Msg.Composite testAnalysis)
        {
            // done only turns false when an exception is caught. The step-1 timeout returns false
            // directly. A step-2 timeout still returns true with whatever packages were gathered,
            // and only the log line marks it.
            bool done = true;
            // Read again in the finally block to append " with Timeout" to the summary log line.
            bool timeoutReached = false;
            // Packages are appended to the DataPackages member of testAnalysis itself, which is
            // how the caller receives them; nothing already in it is removed first.
            Msg.Composite dataPackages = testAnalysis["DataPackages"] as Msg.Composite;
            try
            {

                #region Step 1: Get in-memory data packages

                // Get start/end time
                DateTime startTimer = DateTime.Now;
                // Both properties are cast directly; a value of another type throws, and the catch
                // below logs it and makes the method return false.
                DateTime start = (DateTime)testAnalysis.Properties["StartTime"];
                DateTime end = (DateTime)testAnalysis.Properties["EndTime"];
                // The requested window is widened by 5 seconds on each side: StartTime 10:00:00
                // and EndTime 10:02:00 become a request from 09:59:55 to 10:02:05.
                start = start.Subtract(new TimeSpan(0, 0, 0, 5));
                end = end.AddSeconds(5);

                // Get in-memory packages for test period
                List<Msg.Composite> packageList = null;
                // When not connected, packageList stays null and the polling loop below takes over
                // the first request.
                if (WebClient.Instance.Connected)
                    packageList = WebClient.Instance.GetLogPackages(start, end, false, false);
                // Retries once per second, blocking this thread, until a non-empty list arrives or
                // more than 60 seconds have passed since startTimer. The break leaves before the
                // timeout check, so a success on the last try does not set timeoutReached.
                while ((packageList == null || packageList.Count <= 0) && !timeoutReached)
                {
                    System.Threading.Thread.Sleep(1000);

                    packageList = null;
                    if (WebClient.Instance.Connected)
                        packageList = WebClient.Instance.GetLogPackages(start, end, false, false);
                    if (packageList != null && packageList.Count > 0)
                        break;

                    TimeSpan ts = DateTime.Now.Subtract(startTimer);
                    if (ts.TotalSeconds > 60)       // Timeout of 60 seconds
                        timeoutReached = true;
                }
                // Returning here still runs the finally block, which logs whatever dataPackages
                // already held, since this call has added nothing yet.
                if (timeoutReached)
                {
                    Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", "Collect data timeout.", true, true);
                    return false;
                }

                // Calculate start time of next package, to remove intersected data
                List<Msg.Composite> finalPackages = new List<Msg.Composite>();
                // The first returned package seeds step 2. Its StartTime plus Duration plus one
                // second gives end2, the time asked for next. Example: start 10:01:00 and Duration
                // 59 give end2 10:02:00, still before the widened end 10:02:05, so step 2 requests
                // one more package. From here, start holds the start of the latest accepted
                // package, not the window start.
                Msg.Composite package = packageList[0];
                start = (DateTime)package.Properties["StartTime"];
                double duration = (double)package.Properties["Duration"];
                duration += 1;
                DateTime end2 = start.AddSeconds(duration);
                // Restarting the timer gives step 2 its own 60-second budget, separate from the
                // time spent polling in step 1.
                startTimer = DateTime.Now;

                #endregion

                #region Step 2: Get more packages until have data all data for test period

                // Stops once the latest accepted package reaches the widened end, or when a
                // timeout is hit. In the second case, the packages gathered so far are still added
                // in step 3.
                while (end2 < end && !timeoutReached)
                {
                    System.Threading.Thread.Sleep(1000);
                    // A null answer, or being disconnected, counts against 60 seconds measured
                    // from the last accepted package, and the same end2 is asked for again next
                    // second.
                    Msg.Composite nextPackage = (WebClient.Instance.Connected) ? WebClient.Instance.GetLogPackage(end2, false) : null;
                    if (nextPackage == null)
                    {
                        TimeSpan ts = DateTime.Now.Subtract(startTimer);
                        if (ts.TotalSeconds > 60)   // Timeout of 60 seconds
                            timeoutReached = true;
                        continue;
                    }
                    DateTime nextStart = (DateTime)nextPackage.Properties["StartTime"];
                    // A package with the same StartTime as the current one is the same package
                    // returned again, and it is never added. This repetition is tolerated for 120
                    // seconds since the last progress before giving up with a critical log entry.
                    if (nextStart == start)
                    {
                        TimeSpan ts = DateTime.Now.Subtract(startTimer);
                        if (ts.TotalSeconds > 120)  // Timeout of 2 minutes, after this, ignore package
                        {
                            Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", "Collect data timeout. Getting same package for last 2 minutes.", true, true);
                            timeoutReached = true;
                        }
                    }
                    else
                    {
                        // Keep package & prepare for next package
                        finalPackages.Add(nextPackage);
                        // Accepting a package moves the request time to its start plus Duration
                        // plus one second, and resets the timer so each new package gets a fresh
                        // timeout.
                        start = nextStart;
                        duration = (double)nextPackage.Properties["Duration"];
                        duration += 1;
                        end2 = start.AddSeconds(duration);
                        // Reset timeout counter
                        startTimer = DateTime.Now;
                    }
                }

                #endregion
                
                #region Step 3: Add packages

                {
                    // Add start/end less packages (at the beginning)
                    for (int i = packageList.Count - 1; i >= 0; i--)
                    {
                        // The initial list is added in reverse of the order GetLogPackages
                        // returned it. packageList[0], whose end seeded step 2, therefore lands
                        // last among them, directly before the follow-up packages from
                        // finalPackages.
                        dataPackages.Add(packageList[i]);
                    }

                    // Add in-middle packages (if needed)
                    foreach (Msg.Composite package2 in finalPackages)
                    {
                        dataPackages.Add(package2);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Whatever was added to dataPackages before the exception stays there; the caller
                // sees a partial set together with a false result.
                done = false;
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", ex, true, true);
            }
            finally
            {
                // Log messages
                int count = dataPackages.Count;
                // The logged span runs from the first package's start to the last package's start
                // plus its Duration, both in local time. Example: first start 09:59:00, last start
                // 10:01:30 with Duration 60 give "from 09:59:00 to 10:02:30".
                if (count > 0)
                {
                    Msg.Composite firstPackage = dataPackages[0] as Msg.Composite;
                    Msg.Composite lastPackage = dataPackages[count - 1] as Msg.Composite;
                    double lastDuration = (double)lastPackage.Properties["Duration"];
                    DateTime firstStart = (DateTime)firstPackage.Properties["StartTime"];
                    DateTime lastStart = (DateTime)lastPackage.Properties["StartTime"];
                    lastStart = lastStart.AddSeconds(lastDuration);
                    Logger.Instance.Publish(Priority.Critical, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.CollectDataPackages", "Packages collected: " + dataPackages.Count + " from " + firstStart.ToLocalTime().ToLongTimeString() + " to " + lastStart.ToLocalTime().ToLongTimeString() + ((timeoutReached) ? " with Timeout" : ""), true, true);
                }
            }
            return done;
        }

        /// <summary>
        /// Analizes the structure of the package in order to create some dictionaries
        /// to access to the data in a easy way.
        /// </summary>
        /// <param name="pack">Data package</param>
        private void LoadPackageDefinition(Msg.Composite pack)
        {
            // The definition is XML; each selected field element corresponds to one 16-bit column
            // repeated in every record of RawData.
            string definition = (string)pack.Properties["Definition"];

            // Get variable names from pack
            StringReader strReader = new StringReader(definition);
            XPathDocument xPathDoc = new XPathDocument(strReader);
            XPathNavigator nav = xPathDoc.CreateNavigator();
            // From Version 2 on, only fields of objects marked logged='y' are selected; earlier
            // versions take every field. FieldsCount counts every selected field, including hidden
            // ones and those of unregistered types, so the record stride FieldsCount × 2 still
            // spans all columns.
            XPathNodeIterator iterator = nav.Select("//object/field");
            int version = (int)pack.Properties["Version"];
            if (version >= 2)
            {
                iterator = nav.Select("//object[@logged='y']/field");
            }
            pack.Properties["FieldsCount"] = iterator.Count;
            // Both maps are rebuilt on every call and describe only the last package loaded; every
            // reader relies on this call having run for the right package first.
            _packVarNameToIndex.Clear();
            _packVarIndexToDiv.Clear();
            while (iterator.MoveNext())
            {
                // Only types "s" (single value) and "m" (bits packed into one word) are
                // registered. Any other type keeps its position and byte slot but gets no name.
                switch (iterator.Current.GetAttribute("type", String.Empty))
                {
                    case "s":
                        {
                            // The trimmed element text is the variable name. display="n" hides the
                            // field: it gets neither a name nor a divisor entry, but its position
                            // still counts.
                            string name = iterator.Current.Value.Trim();
                            string display = iterator.Current.GetAttribute("display", String.Empty);
                            bool shouldDisplay = true;
                            if (!String.IsNullOrEmpty(display))
                            {
                                if (display == "n")
                                {
                                    shouldDisplay = false;
                                }
                            }
                            if (name.Length > 0 && shouldDisplay == true)
                            {
                                // Duplicate names get letters appended cumulatively. A second
                                // "Speed" becomes "Speeda". A third tries "Speeda", finds it
                                // taken, and becomes "Speedab".
                                int addLetter = 'a';
                                while (_packVarNameToIndex.ContainsKey(name))
                                {
                                    name += Char.ConvertFromUtf32(addLetter++);
                                }
                                if (!_packVarNameToIndex.ContainsKey(name))
                                {
                                    // The index is the one-based field position times 100, with a
                                    // bit part of 0. The third selected field gets 300, and
                                    // readers turn that into byte offset (300/100 − 1) × 2 = 4
                                    // within each record.
                                    _packVarNameToIndex.Add(name, iterator.CurrentPosition * 100);
                                }
                                //store variable divisor
                                string div = iterator.Current.GetAttribute("div", String.Empty);
                                double divVal = 1.0;
                                // Parsing uses the invariant culture and allows only digits and a
                                // decimal point: "100" gives 100 and "0.1" gives 0.1. A missing
                                // attribute (empty string), "-5" or "1e3" fail to parse and end up
                                // with 1.0 unless they match one of the text codes.
                                if (Double.TryParse(div,
                                    System.Globalization.NumberStyles.AllowDecimalPoint,
                                    System.Globalization.CultureInfo.InvariantCulture,
                                    out divVal))
                                {
                                    // A zero divisor is turned into 1 so later divisions by it
                                    // stay finite.
                                    if (divVal == 0)
                                        divVal = 1.0;
                                }
                                else if (String.Equals(div, "I"))
                                    divVal = -1.0; //int mode
                                else if (String.Equals(div, "E"))
                                    divVal = -2.0; //ext mode
                                else if (String.Equals(div, "I|E"))
                                    divVal = -3.0; //nav mode
                                else
                                    divVal = 1.0;
                                // Divisors are keyed by field position alone, not by the ×100
                                // index. The negative codes −1, −2 and −3 are resolved from the
                                // regulation mode when values are read.
                                _packVarIndexToDiv.Add(iterator.CurrentPosition, divVal);
                            }
                            break;
                        }
                    // Each child element of an "m" field names one bit of that field's 16-bit
                    // word. No divisor entry is stored for these fields.
                    case "m":
                        {

                            XPathNodeIterator bits = iterator.Current.SelectChildren(XPathNodeType.Element);
                            // bitpos advances for every child, including hidden or unnamed ones,
                            // so the n-th child is always bit n (one-based) of the word. For
                            // example, the second child of the field at position 4 gets index 402.
                            int bitpos = 1;
                            while (bits.MoveNext())
                            {
                                string name = bits.Current.Value.Trim();
                                string display = bits.Current.GetAttribute("display", String.Empty);
                                bool shouldDisplay = true;
                                if (!String.IsNullOrEmpty(display))
                                {
                                    if (display == "n")
                                    {
                                        shouldDisplay = false;
                                    }
                                }
                                if (name.Length > 0)
                                {
                                    if (shouldDisplay == true)
                                    {
                                        int varIdx = iterator.CurrentPosition * 100 + bitpos;
                                        int addLetter = 'a';
                                        while (_packVarNameToIndex.ContainsKey(name))
                                        {
                                            name = name + Char.ConvertFromUtf32(addLetter++);
                                        }
                                        if (_packVarNameToIndex.ContainsKey(name))
                                        {
                                            bitpos++;
                                            continue;
                                        }
                                        // Get the variable index
                                        _packVarNameToIndex.Add(name, varIdx);
                                    }
                                }
                                bitpos++;
                            }
                            break;
                        }
                }
            }
            strReader.Close();
        }

        /// <summary>
        /// Gets the divisor for the specified variable in the package
        /// </summary>
        /// <param name="pack">Data package</param>
        /// <param name="path">Variable name</param>
        /// <returns>Divisor for the variable read</returns>
        private double GetDivisor(Msg.Composite pack, string path)
        {
            // Returns the divisor stored for the variable's field. A negative mode code is
            // replaced by the divisor for the current regulation mode. The maps come from the last
            // loaded definition, not necessarily pack's own; pack only supplies the raw bytes.
            double divisor = 1.0;
            // Get var index, and divisor var index...
            int varIndex = _packVarNameToIndex[path];
            // Integer division drops the bit part: index 402 and index 400 both refer to field
            // position 4.
            int bitInd = varIndex / 100;
            // Read data 
            Msg.Binary binaryData = pack["RawData"] as Msg.Binary;
            MemoryStream msdata = new MemoryStream(binaryData.Memory);
            BinaryReader brData = new BinaryReader(msdata);
            divisor = _packVarIndexToDiv[bitInd];
            // The regulation mode is read only from the first record of pack, because the position
            // is counted from the start of RawData. The result is the same for every record of
            // that package.
            if (divisor < 0 && _packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
            {
                // For Ext/Int/Reg fro displays we will use global display divisor
                msdata.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                int x = brData.ReadInt16();
                // Code −1 maps through IntModeDivisor, −2 through ExtModeDivisor and −3 through
                // RegModeDivisor, each given the raw mode word.
                if (divisor == -1.0) divisor = Util.IntModeDivisor(x);
                else if (divisor == -2.0) divisor = Util.ExtModeDivisor(x);
                else if (divisor == -3.0) divisor = Util.RegModeDivisor(x);
            }
            return divisor;
        }

        /// <summary>
        /// Recomputes statistics for electrode speed variable
        /// </summary>
        /// <param name="test">Electrode speed test information</param>
        private Msg.Collection RecalculateStatistics(Msg.Composite test)
        {
            // One speed variable per phase; array slot i holds phase i+1 in all three arrays.
            string[] pathVars = { "PhysicalFrame.ElectrodeSpeed1", "PhysicalFrame.ElectrodeSpeed2", "PhysicalFrame.ElectrodeSpeed3" };
            double[] minValues = new double[3];
            double[] maxValues = new double[3];

            // Sentinels: a phase with no readable sample is reported with Double.MaxValue as its
            // minimum and Double.MinValue as its maximum.
            minValues[0] = minValues[1] = minValues[2] = Double.MaxValue;
            maxValues[0] = maxValues[1] = maxValues[2] = Double.MinValue;

            // Results are written into the shared StatisticsModel collection, which is also what
            // the method returns.
            Msg.Collection stats = ElectrodeSpeedTestModel.StatisticsModel;

            Msg.Composite dataPackages = test["DataPackages"] as Msg.Composite;

            // Get distance compoent package (reference)
            Msg.Composite packageRef = dataPackages[0].Copy() as Msg.Composite;
            // Only the first package's definition is loaded, on a copy. Every package is therefore
            // decoded with the first package's layout and field count, and FieldsCount is set on
            // the copy rather than the originals.
            LoadPackageDefinition(packageRef);

            for (int j = 0; j < dataPackages.Count; j++)
            {
                Msg.Composite pack = dataPackages[j] as Msg.Composite;
                if (pack != null)
                {
                    try
                    {
                        // Default values...
                        int iData = 0;
                        // Record stride in bytes: 40 fields give 80 bytes per record.
                        int packFieldsCount = (int)packageRef.Properties["FieldsCount"];
                        packFieldsCount *= 2;
                        Msg.Binary binaryRecords = pack["RawData"] as Msg.Binary;
                        MemoryStream ms = new MemoryStream(binaryRecords.Memory);
                        BinaryReader br = new BinaryReader(ms);
                        try
                        {
                            // Walks whole records: record k starts at byte 80k when the stride is
                            // 80.
                            while (iData < ms.Length)
                            {
                                for (int i = 0; i < pathVars.Length; i++)
                                {
                                    // The divisor is resolved again for every record and phase;
                                    // for mode-coded divisors this re-reads the first record's
                                    // mode each time.
                                    double divisor = GetDivisor(pack, pathVars[i]);
                                    // Get var index, and divisor var index...
                                    int varIndex = _packVarNameToIndex[pathVars[i]];
                                    int bitInd = varIndex / 100;
                                    // Speeds stored as bit fields are skipped entirely; only plain
                                    // 16-bit fields feed the statistics.
                                    byte bitIndex = Convert.ToByte(varIndex % 100);
                                    bool isBitField = (bitIndex > 0);
                                    if (!isBitField)
                                    {
                                        // Not a bit field
                                        long offset = (bitInd - 1) * 2;
                                        // The field's byte offset inside a record. Example:
                                        // position 12 gives offset 22, so record 3 with an 80-byte
                                        // stride is read at byte 262.
                                        if (offset < ms.Length)
                                        {
                                            // Get raw (integer) value for variable, and then apply correspondent divisor...
                                            ms.Position = iData + offset;
                                            short valRaw = br.ReadInt16();
                                            // The short is promoted to double before dividing: raw
                                            // 1234 with divisor 100 gives 12.34.
                                            double value = valRaw / divisor;
                                            // Compare with actual min/max values...
                                            if (value < minValues[i]) minValues[i] = value;
                                            if (value > maxValues[i]) maxValues[i] = value;
                                        }
                                    }
                                }
                                iData += packFieldsCount;
                            }
                        }
                        finally
                        {
                            if (br != null)
                            {
                                ((IDisposable)br).Dispose();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one package is logged and the loop moves to the next one.
                        // Minimum and maximum updates from that package's earlier records are
                        // kept.
                        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", ex, true, true);
                    }
                }
            }

            // Phases with no samples still carry the initial sentinels here.
            stats["MinElectrodeSpeedPh1"] = minValues[0];
            stats["MinElectrodeSpeedPh2"] = minValues[1];
            stats["MinElectrodeSpeedPh3"] = minValues[2];
            
            stats["MaxElectrodeSpeedPh1"] = maxValues[0];
            stats["MaxElectrodeSpeedPh2"] = maxValues[1];
            stats["MaxElectrodeSpeedPh3"] = maxValues[2];

            return stats;
        }

        /// <summary>
        /// Trims packages for selected test and creates a new one with fixed values
        /// </summary>
        /// <param name="test">Electrode speed test</param>
        /// <param name="trimByRegOut">Trim test by RegOut = 0</param>
        /// <returns>A trimmed and fixed data package</returns>
        private Msg.Composite TrimPackages(Msg.Composite test, bool trimByRegOut)
        {
            // Obtain data packages
            Msg.Composite dataPackages = test["DataPackages"] as Msg.Composite;

            // Get test start and end time (base to calculate number of samples)
            DateTime testStart = (DateTime)test.Properties["StartTime"];
            // testStart decides which records are considered at all. testEnd is the reference for
            // the 2000 ms tail checked below.
            DateTime testEnd = (DateTime)test.Properties["EndTime"];

            // Get phase & speed variables names
            string[] pathPhaseVars = { "RegStatus.ElectrodePhase1", "RegStatus.ElectrodePhase2", "RegStatus.ElectrodePhase3" };
            string[] pathRegOutVars = { "RegOutputs.RegulatorOutPhase1", "RegOutputs.RegulatorOutPhase2", "RegOutputs.RegulatorOutPhase3" };
            string[] pathVars = { "PhysicalFrame.ElectrodeSpeed1", "PhysicalFrame.ElectrodeSpeed2", "PhysicalFrame.ElectrodeSpeed3" };

            // Data package for output
            Msg.Composite packTrimmed = dataPackages[0].Copy() as Msg.Composite;

            // Remove raw data, if needed...
            if (packTrimmed.ContainsKey("RawData")) packTrimmed.Remove(packTrimmed["RawData"]);
            // Create a member for total samples in this package, default value is zero
            // if package contains the member with that name (it shouldn't), the member should be reinitialized...
            if (!packTrimmed.Properties.ContainsKey("TestSamples")) packTrimmed.Properties.Add("TestSamples", 0);

            // Create statistics collection in package
            Msg.Collection stats;
            // packTrimmed is a copy of the first package, so its Definition, Increment and other
            // properties describe the output. The Statistics member is created with sentinel
            // values only when missing, then fetched either way and overwritten after trimming.
            if (!packTrimmed.ContainsKey("Statistics"))
            {
                stats = new Msg.Collection("Statistics");

                stats.Add("MinElectrodeSpeedPh1", typeof(double), Double.MaxValue);
                stats.Add("MinElectrodeSpeedPh2", typeof(double), Double.MaxValue);
                stats.Add("MinElectrodeSpeedPh3", typeof(double), Double.MaxValue);
                stats.Add("MaxElectrodeSpeedPh1", typeof(double), Double.MinValue);
                stats.Add("MaxElectrodeSpeedPh2", typeof(double), Double.MinValue);
                stats.Add("MaxElectrodeSpeedPh3", typeof(double), Double.MinValue);

                packTrimmed.Add(stats.Name, stats);
            }
            stats = packTrimmed["Statistics"] as Msg.Collection;

            // Get in-pack properties
            DateTime startTime = (DateTime)packTrimmed.Properties["StartTime"];
            // Increment is in milliseconds; multiplying by 10,000 converts it to 100 ns ticks, so
            // 250 ms gives 2,500,000 ticks.
            double increment = (double)packTrimmed.Properties["Increment"];
            long incTicks = (long)(increment * 10000);  // To Ticks, from ms.

            // Memory for storing trimmed data
            Msg.Binary trimmedData = new Msg.Binary();
            MemoryStream trimMS = new MemoryStream();

            // To keep track of samples & trim by phase
            int totalSamples = 0;
            int testSamples = 0;
            bool badMember = false;
            // Ensures the output StartTime is overwritten at most once, at the first
            // identification record found.
            bool startTimeSet = false;
            
            // Holds per-phase state indexed 0 to 2 plus the combined flags read below. It is
            // disposed in the finally block even when trimming fails.
            ElectrodeSpeedTestModel.TestTracking tracking = new ElectrodeSpeedTestModel.TestTracking(trimByRegOut);
            try
            {
                // Trimmming
                for (int j = 0; j < dataPackages.Count && !badMember; j++)
                {
                    Msg.Composite pack = dataPackages[j] as Msg.Composite;
                    if (pack != null)
                    {
                        try
                        {
                            // Each package's own definition is loaded here, so indices and stride
                            // follow that package, unlike in RecalculateStatistics.
                            LoadPackageDefinition(pack);

                            // Get properties
                            // Default values...
                            int iData = 0;
                            int packFieldsCount = (int)pack.Properties["FieldsCount"];
                            packFieldsCount *= 2;

                            // Get packs data...
                            Msg.Binary binaryData = pack["RawData"] as Msg.Binary;
                            MemoryStream ms = new MemoryStream(binaryData.Memory);
                            BinaryReader br = new BinaryReader(ms);
                            try
                            {
                                while (iData < ms.Length && !badMember)
                                {
                                    // To check if time mach in order to write the data to the package
                                    DateTime atDateTime = startTime.AddTicks(incTicks * totalSamples);
                                    // Record times are counted from the first package's StartTime,
                                    // plus totalSamples increments, so all packages are treated as
                                    // one continuous sequence at the first package's increment.
                                    // With 250 ms, the tenth record overall is StartTime + 2.5 s.
                                    // Records earlier than testStart are skipped but still
                                    // counted.
                                    if (atDateTime >= testStart)
                                    {
                                        // Get phase value for 3 axises...
                                        for (int i = 0; i < pathPhaseVars.Length; i++)
                                        {
                                            // Get var index, and divisor var index...
                                            int varIndexP = _packVarNameToIndex[pathPhaseVars[i]];
                                            int bitIndP = varIndexP / 100;
                                            // Phase words are read as whole 16-bit fields; any bit
                                            // part of the index is ignored.
                                            long offset = (bitIndP - 1) * 2;
                                            lock (pack.SyncRoot)
                                            {
                                                if (offset < ms.Length)
                                                {
                                                    ms.Position = iData + offset;
                                                    short valRaw = br.ReadInt16();
                                                    // Enum.ToObject accepts any number, so an unknown
                                                    // phase value is stored as State without error.
                                                    PhaseState phase = (PhaseState)Enum.ToObject(typeof(PhaseState), valRaw);
                                                    // A phase counts as testing from its first
                                                    // identification record on. State is updated for
                                                    // every phase on every considered record, whatever
                                                    // its value.
                                                    if (phase == PhaseState.IdentificationStart || phase == PhaseState.IdentificationInProgress)
                                                    {
                                                        // The output StartTime is set to the first record of
                                                        // the first Brake or Grip run, where the trimmed data
                                                        // starts.
                                                        if (!tracking.IsTestRunning && !startTimeSet)
                                                        {
                                                            packTrimmed.Properties["StartTime"] = atDateTime;
                                                            startTimeSet = true;
                                                        }
                                                        tracking[i].IsTesting = true;
                                                    }
                                                    tracking[i].State = phase;
                                                }
                                            }
                                        }

                                        // Trimming
                                        if (tracking.WasAnyPhaseStarted && 
                                            !tracking.IsTestRunning && 
                                            tracking.TrimByRegOut)
                                        {
                                            // This keeps sampling for 2000 ms after the test
                                            // end; past that, the regulator outputs are read
                                            // again on every record.
                                            if ((atDateTime - testEnd).TotalMilliseconds > 2000)
                                            {
                                                // Reached only when some phase has started, none is
                                                // running, and trimming by regulator output was
                                                // requested. Without trimByRegOut, KeepSampling is
                                                // never changed in this block.
                                                tracking.KeepSampling = false;
                                            }
                                            // The loop runs only while KeepSampling is false, and
                                            // then re-reads all three outputs from this record.
                                            // While KeepSampling is still true, the RegOut values
                                            // stored earlier are reused.
                                            for (int i = 0; i < pathRegOutVars.Length && !tracking.KeepSampling; i++)
                                            {
                                                // Get var index, and divisor var index...
                                                int varIndexR = _packVarNameToIndex[pathRegOutVars[i]];
                                                int bitIndR = varIndexR / 100;
                                                long offset = (bitIndR - 1) * 2;
                                                lock (pack.SyncRoot)
                                                {
                                                    if (offset < ms.Length)
                                                    {
                                                        ms.Position = iData + offset;
                                                        short valRaw = br.ReadInt16();
                                                        tracking[i].RegOut = valRaw;
                                                    }
                                                }
                                            }
                                            // Records keep being taken while any phase's regulator
                                            // output is nonzero. Once all three read zero past the
                                            // tail, records are dropped until IsTestRunning is
                                            // true again.
                                            tracking.KeepSampling = (tracking[0].RegOut != 0) ||
                                                (tracking[1].RegOut != 0) ||
                                                (tracking[2].RegOut != 0);
                                        }

                                        // Trimming
                                        if (tracking.WasAnyPhaseStarted)
                                        {
                                            // Nothing is kept before the first phase starts. After
                                            // that, a record is kept while the test runs or while
                                            // KeepSampling holds.
                                            if (tracking.IsTestRunning || tracking.KeepSampling)
                                            {
                                                // Get speed for 3 axises...
                                                for (int i = 0; i < pathVars.Length; i++)
                                                {
                                                    // Speeds are decoded with the per-record divisor and
                                                    // handed to tracking, whose MinSpeed and MaxSpeed
                                                    // later become the statistics.
                                                    double divisor = GetDivisor(pack, pathVars[i]);
                                                    // Get var index, and divisor var index...
                                                    int varIndex = _packVarNameToIndex[pathVars[i]];
                                                    int bitInd = varIndex / 100;
                                                    long offset = (bitInd - 1) * 2;
                                                    lock (pack.SyncRoot)
                                                    {
                                                        if (offset < ms.Length)
                                                        {
                                                            ms.Position = iData + offset;
                                                            short valRaw = br.ReadInt16();
                                                            tracking[i].Speed = valRaw / divisor;
                                                        }
                                                    }
                                                }

                                                // Rewrite data from package, according start time
                                                byte[] data = new byte[packFieldsCount];
                                                // The whole record is copied unchanged, so the
                                                // trimmed RawData keeps the source layout and
                                                // stride.
                                                ms.Position = iData;
                                                br.Read(data, 0, packFieldsCount);
                                                for (int d = 0; d < packFieldsCount; d++)
                                                {
                                                    trimMS.WriteByte(data[d]);
                                                }

                                                // Total samples
                                                testSamples++;
                                            }
                                        }
                                    }

                                    // Next position...
                                    iData += packFieldsCount;
                                    // Counted even for skipped records, so the computed time of
                                    // the next record stays aligned.
                                    totalSamples++;
                                }
                            }
                            finally
                            {
                                if (br != null)
                                {
                                    ((IDisposable)br).Dispose();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in one package is logged; records already copied from it
                            // stay in the output, and the next package is processed.
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", ex, true, true);
                        }
                    }
                }

                // Results are stored in the output package's own Statistics member, not in the
                // shared StatisticsModel.
                stats["MinElectrodeSpeedPh1"] = tracking[0].MinSpeed;
                stats["MinElectrodeSpeedPh2"] = tracking[1].MinSpeed;
                stats["MinElectrodeSpeedPh3"] = tracking[2].MinSpeed;
                stats["MaxElectrodeSpeedPh1"] = tracking[0].MaxSpeed;
                stats["MaxElectrodeSpeedPh2"] = tracking[1].MaxSpeed;
                stats["MaxElectrodeSpeedPh3"] = tracking[2].MaxSpeed;
            }
            finally
            {
                // Runs even if reading the statistics throws, so tracking is always released.
                if (tracking != null)
                    ((IDisposable)tracking).Dispose();
            }

            // Set test samples property...
            packTrimmed.Properties["TestSamples"] = testSamples;
            // Create package...
            trimmedData.Memory = trimMS.ToArray();
            trimMS.Dispose();
            // The kept records become the new RawData. For example, 1200 kept records with an
            // 80-byte stride give 96,000 bytes, and TestSamples is 1200.
            packTrimmed.Add("RawData", trimmedData);

            return packTrimmed;
        }

        /// <summary>
        /// Builds one value series for a variable across packages, one value per record, in package
        /// order. test is only read, for its decimal settings.
        /// </summary>
        private SelviVex.Widgets.Data.Serie CreateSerie(
            ref Msg.Composite test,
            Msg.Composite packages,
            string serieName)
        {
            // The per-package sample count passed to Serie is multiplied by the number of
            // packages: 3 packages give 78,000.
            int nSamples = 26000; // 10 minutes = 4 updates per seconds, 4 updates * 60 seconds * 10 minutes = 24000

            // Formatting
            short distDecimals = 2;
            // Both decimal counts default to 2 and are replaced by test properties when present;
            // those properties must hold shorts for the casts to succeed.
            short speedDecimals = 2;
            if (test.Properties.ContainsKey("ElectrodePositionDecimals"))
            {
                distDecimals = (short)test.Properties["ElectrodePositionDecimals"];
            }
            if (test.Properties.ContainsKey("ElectrodeSpeedDecimals"))
            {
                speedDecimals = (short)test.Properties["ElectrodeSpeedDecimals"];
            }

            // Create empty serie with max packages
            Serie serie = new Serie(serieName, packages.Count * nSamples);

            // When the name contains a space, the second word is the variable: "Ph1
            // PhysicalFrame.ElectrodeSpeed1" searches "PhysicalFrame.ElectrodeSpeed1". Words after
            // the second are ignored.
            string[] serieNames = serieName.Split(' ');
            string varToSearch = String.Empty;

            if (serieNames.Length > 1)
                varToSearch = serieNames[1];
            else
                varToSearch = serieName;

            foreach (Msg.Composite pack in packages)
            {
                if (pack != null)
                {
                    try
                    {
                        // Get properties
                        LoadPackageDefinition(pack);

                        // Each package's own definition is loaded, so the stride and index follow
                        // that package.
                        int packFieldsCount = (int)pack.Properties["FieldsCount"];
                        packFieldsCount *= 2;

                        // Get var index, and divisor var index...
                        int varIndex = _packVarNameToIndex[varToSearch];
                        // The lookup is inside the try, so if it fails for one package, the
                        // failure is logged and that package adds no values.
                        int bitInd = varIndex / 100;
                        byte bitIndex = Convert.ToByte(varIndex % 100);
                        bool isBitField = (bitIndex > 0);

                        // Defaults...
                        double divisor = 1.0;

                        // Get packs data...
                        Msg.Binary binaryData = pack["RawData"] as Msg.Binary;
                        MemoryStream ms = new MemoryStream(binaryData.Memory);
                        BinaryReader br = new BinaryReader(ms);
                        try
                        {
                            // Index 402 gives bit 2 in one-based terms, which becomes shift 1 for
                            // the read below.
                            if (isBitField)
                            {
                                // Bit positions in the index are one-based
                                bitIndex--;
                            }
                            else
                            {
                                // If not a bit field, get divisor
                                divisor = _packVarIndexToDiv[bitInd];
                                // A negative mode code is resolved from the regulation mode in the
                                // first record of this package. Without a RegulationMode variable
                                // it falls back to 1.0.
                                if (divisor < 0)
                                {
                                    // Only supported for modes for now
                                    if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                                    {
                                        // For Ext/Int/Reg fro displays we will use global display divisor
                                        ms.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                                        int x = br.ReadInt16();
                                        if (divisor == -1.0) divisor = Util.IntModeDivisor(x);
                                        else if (divisor == -2.0) divisor = Util.ExtModeDivisor(x);
                                        else if (divisor == -3.0) divisor = Util.RegModeDivisor(x);
                                    }
                                    else
                                    {
                                        // Default divisor
                                        divisor = 1.0;
                                    }
                                }
                                // Specific decimals for some variables...
                                if (varToSearch.StartsWith("PhysicalFrame.ElectrodePosition"))
                                {
                                    // Position and speed variables ignore the stored divisor and
                                    // use 10 to the power of the decimal count. With 2 decimals,
                                    // raw 1234 gives 12.34; with ElectrodeSpeedDecimals 1, the
                                    // same raw value gives 123.4.
                                    divisor = Math.Pow(10, distDecimals);
                                }
                                else if (varToSearch.StartsWith("PhysicalFrame.ElectrodeSpeed"))
                                {
                                    divisor = Math.Pow(10, speedDecimals);
                                }
                            }

                            // Starts at the field inside the first record and steps one stride at
                            // a time, as long as the field's offset is still inside the data.
                            long offset = (bitInd - 1) * 2;
                            int totalSamples = 0;
                            lock (pack.SyncRoot)
                            {
                                // Reads happen while holding pack.SyncRoot, so values within one
                                // package are appended without interruption.
                                while (offset < ms.Length)
                                {
                                    ms.Position = offset;
                                    short valRaw = br.ReadInt16();
                                    double value = 0.0;

                                    if (isBitField)
                                    {
                                        // Bit fields yield 0 or 1: raw 0x0006 shifted by 1 gives
                                        // 1.
                                        value = ((valRaw >> bitIndex) & 1) == 1 ? 1 : 0;
                                    }
                                    else
                                    {
                                        value = valRaw / divisor;
                                    }
                                    serie.Add(value);

                                    // Advance next position
                                    offset += packFieldsCount;
                                    totalSamples++;
                                }
                            } // lock
                        }
                        finally
                        {
                            if (br != null)
                            {
                                ((IDisposable)br).Dispose();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Values already appended from a failing package stay in the series, and
                        // the next package is still processed.
                        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.SpeedTest", ex, true, true);
                    }
                } // if null
            } // foreach

            return serie;
        }

        /// <summary>
        /// Produces one timestamp per record for each package, and passes back the sampling
        /// frequency through samplingFreq.
        /// </summary>
        private SelviVex.Widgets.Data.Serie GetTimestampSerie(
            ref Msg.Composite packages,
            ref short samplingFreq)
        {
            // The capacity is fixed at this count regardless of how many packages are passed.
            int nSamples = 26000; // 10 minutes = 4 updates per seconds, 4 updates * 60 seconds * 10 minutes = 24000

            Serie serieTimestamp = new Serie("Timestamps", nSamples);

            Msg.Binary binaryData;
            long rawDataLen;
            double interval;
            long incTicks;
            DateTime serieDate;
            int fieldsCount;
            DateTime startDate;
            long ts;
            double val;

            foreach (Msg.Composite package in packages)
            {
                // Get properties
                LoadPackageDefinition(package);

                // Get packs data...
                binaryData = package["RawData"] as Msg.Binary;
                // Length in bytes of the raw records; compared with ts, which advances one record
                // stride at a time.
                rawDataLen = binaryData.Memory.LongLength;

                // Get properties
                interval = (double)package.Properties["Increment"];
                // Milliseconds to ticks: an Increment of 250 gives 2,500,000 ticks between
                // records.
                incTicks = (long)(interval * 10000);  // To Ticks, from ms.
                serieDate = (DateTime)package.Properties["StartTime"];

                fieldsCount = (int)package.Properties["FieldsCount"];
                fieldsCount *= 2;
                // Records per second from the increment: 250 ms gives 4. It is reassigned for
                // every package, so the caller receives the last package's value.
                samplingFreq = Convert.ToInt16(1000 / interval);

                // Each package restarts from its own StartTime, converted with Util.ToLocalTime,
                // unlike TrimPackages, which counts from the first package only.
                startDate = Util.ToLocalTime(serieDate);
                ts = 0;
                // Yields ceil(length ÷ stride) timestamps: 800 bytes with an 80-byte stride give
                // 10, and a trailing partial record still gets one.
                while (ts < rawDataLen)
                {
                    // Date
                    val = CustomZedGraph.DateTimeToCustomFormat(startDate);
                    // Stored in CustomZedGraph's numeric date format, so the values can be plotted
                    // on a chart's time axis.
                    serieTimestamp.Add(val);
                    startDate = startDate.AddTicks(incTicks);
                    // Increment
                    ts += fieldsCount;
                }
            }

            return serieTimestamp;
        }
    }
}
