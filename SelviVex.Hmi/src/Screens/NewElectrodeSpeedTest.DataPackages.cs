/*
 * Gathers the logged data packages that cover a speed test from the web client, then decodes their
 * raw sample records. From those records it computes per-phase electrode speed minimum and
 * maximum, cuts the data down to the tested span, and builds value and timestamp series, plus a
 * lagged product sum between two series. The decoders first call LoadPackageDefinition, which
 * parses a package's XML definition and refills two shared maps: variable path to encoded
 * position, and field position to divisor. GetDivisor and the series readers depend on those maps
 * describing the package being read. Raw data is a run of fixed-size records with one 16-bit word
 * per defined field, so a field's word sits at byte (position - 1) * 2 in each record, and records
 * are FieldsCount * 2 bytes apart. Positions are encoded as field position * 100, plus a 1-based
 * bit number for bits packed in a word or plus 0 for a whole word.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Globalization;

using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Domain;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using Kernel.Message;

using System.Threading;

using PhaseState = SelviVex.Model.PhaseState;


namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Fills testAnalysis["DataPackages"] with packages spanning the test's StartTime to
        /// EndTime. Returns true unless the first fetch times out or an exception is thrown;
        /// packages added before an exception stay in the collection. A timeout while chaining the
        /// later packages still returns true with what was gathered, and the summary log marks it.
        /// </summary>
        private bool CollectDataPackages(Composite testAnalysis)
        {
            // Result flag, set false only by the catch; the timeout path returns false directly.
            bool rta = true;
            bool isTimeout = false;
            // Packages are added straight into the caller's test object, so the collected list is
            // visible to it after return.
            Composite dataPackages = (Composite)testAnalysis["DataPackages"];

            try
            {
                // Collect data packages
                // The time interval must be enough to collect demo (DataFileName property) packages
                DateTime callTime = DateTime.Now;
                // Both properties must exist and hold DateTime values, otherwise the cast throws
                // and the catch reports false.
                DateTime startTime = (DateTime)testAnalysis.Properties["StartTime"];
                DateTime endTime   = (DateTime)testAnalysis.Properties["EndTime"];
                // Example: a test from 10:00:00 to 10:02:00 is queried from 09:59:55 to 10:02:05,
                // so packages starting just before or ending just after the test are included.
                startTime = startTime.Subtract(new TimeSpan(0,0,0,5));// Wider time to make sure to collect all packages
                endTime = endTime.AddSeconds(5);// Wider time to make sure to collect all packages
                // When the client is disconnected no call is made and null enters the polling loop
                // below, which keeps retrying once per second.
                List<Composite> logPackages = 
                    WebClient.Instance.Connected ? WebClient.Instance.GetLogPackages(startTime, endTime, false, false): null;
                // wait for some seconds to receive log packages
                // it is some times late.
                while ((logPackages == null || logPackages.Count <= 0) && !isTimeout)
                {
                    // Polls once per second; the 60-second limit counts from callTime, taken
                    // before the first request.
                    Thread.Sleep(1000);
                    logPackages = WebClient.Instance.Connected ?
                        WebClient.Instance.GetLogPackages(startTime, endTime, false, false) : null;

                    if ((logPackages != null && logPackages.Count > 0) || isTimeout)
                        break;

                    TimeSpan ts = DateTime.Now.Subtract(callTime);
                    // Once more than 60 s have passed since callTime, the loop ends with isTimeout
                    // set.
                    if (ts.TotalSeconds > 60)
                        isTimeout = true;
                }

                // Reached only with a non-empty logPackages or a timeout, so the logPackages[0]
                // access below never meets an empty list.
                if (isTimeout)
                {
                    Logger.Instance.Publish(Priority.Information,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.SpeedTest",
                        "Collect data timeout.",
                        true,
                        true);
                    // The finally block still runs before this return; with nothing added yet, its
                    // summary log is skipped.
                    return false;
                }

                List<Composite> additionalPackages = new List<Composite>();

                // The first returned package is the anchor from which the remaining packages up to
                // endTime are requested one at a time.
                Composite pack = logPackages[0];
                
                startTime = (DateTime)pack.Properties["StartTime"];
                double duration = (double)pack.Properties["Duration"];
                // Example: StartTime 10:00:00 and Duration 30 give nextStartTime 10:00:31, one
                // second past the end of this package.
                duration += 1;// 1 second wider
                DateTime nextStartTime = startTime.AddSeconds(duration);

                // Restarts the clock so the 60 s and 120 s limits in the chaining loop measure
                // time since the last accepted package.
                callTime = DateTime.Now;
                // Get the rest of missing packages
                while (nextStartTime < endTime && !isTimeout)
                {
                    // Requests one package per second at nextStartTime; the loop ends when
                    // nextStartTime reaches endTime or a limit trips.
                    Thread.Sleep(1000);
                    Composite missingPack = 
                        WebClient.Instance.Connected ? 
                            WebClient.Instance.GetLogPackage(nextStartTime, false) : null;

                    // No package, or no connection: gives up after 60 s without progress.
                    if (missingPack == null)
                    {
                        TimeSpan ts = DateTime.Now.Subtract(callTime);
                        if (ts.TotalSeconds > 60)
                            isTimeout = true;
                    }
                    else
                    {
                        // Avoid infinite loop
                        DateTime missingStartTime = (DateTime)missingPack.Properties["StartTime"];
                        // Same start as the last accepted package means the chain did not advance;
                        // this is tolerated for up to 120 s since the last accepted package before
                        // stopping.
                        if (missingStartTime == startTime)
                        {
                            TimeSpan ts = DateTime.Now.Subtract(callTime);
                            if (ts.TotalSeconds > 120)
                            {
                                Logger.Instance.Publish(Priority.Trace,
                                TimeClient.Instance.DateTimeUtcNow,
                                "HMI.ElectrodeSpeeedTest.SpeedTest",
                                "Collect data timeout. Getting same package for last 2 minutes.",
                                true,
                                true);
                                isTimeout = true;
                            }
                        }
                        else
                        {
                            // A new package is kept and the chain advances to its StartTime +
                            // Duration + 1 s, restarting the timeout clock.
                            additionalPackages.Add(missingPack);
                            startTime = missingStartTime;
                            duration = (double)missingPack.Properties["Duration"];
                            duration++;
                            nextStartTime = missingStartTime.AddSeconds(duration);
                            callTime = DateTime.Now;
                        }
                    }
                }

                // Added in reverse, which puts logPackages[0], where the chain began, last among
                // them and directly before the chained packages.
                for (int i = logPackages.Count - 1; i >= 0; i--)
                {
                    dataPackages.Add(logPackages[i]);
                }
                // Chained packages follow in fetch order, each starting after the one before.
                foreach(Composite pcom in additionalPackages)
                    dataPackages.Add(pcom);
            }
            catch (Exception e)
            {
                // Any failure, such as a missing or mistyped property, is logged and reported as
                // false.
                rta = false;
                Logger.Instance.Publish(Priority.Error,
                    TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.SpeedTest",
                    e,
                    true,
                    true);
            }
            finally
            {
                // Runs on every exit, including the timeout return and exceptions, and logs the
                // covered span only when something was collected.
                int totalPacksCount = dataPackages.Count;
                if (totalPacksCount > 0)
                {
                    Composite first = (Composite)dataPackages[0];
                    Composite last = (Composite)dataPackages[totalPacksCount - 1];
                    double lastDuration = (double)last.Properties["Duration"]; 
                    DateTime firstStartTime = (DateTime)first.Properties["StartTime"];
                    // The span ends at the last package's StartTime plus its Duration in seconds;
                    // example: 10:01:45 plus 30 gives 10:02:15.
                    DateTime lastEndTime = (DateTime)last.Properties["StartTime"];
                    lastEndTime = lastEndTime.AddSeconds(lastDuration);
                    Logger.Instance.Publish(Priority.Trace,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.CollectDataPackages",
                        "Packages collected: " + dataPackages.Count + 
                        " from " + firstStartTime.ToLocalTime().ToLongTimeString() + 
                        " to " + lastEndTime.ToLocalTime().ToLongTimeString() +
                        (isTimeout? " with Timeout":""),
                        true,
                        true);
                }
            }

            return rta;
        }

        /// <summary>
        /// Parses the XML in pack's Definition property and rebuilds both shared maps for this
        /// package. Each visible whole-word field gets position * 100 and a divisor; each visible
        /// bit of an "m" field gets position * 100 + bit number. Also stores the selected field
        /// count in FieldsCount, which every record-stride calculation reads.
        /// </summary>
        private void LoadPackageDefinition(Composite pack)
        {
            string packDef = (string)pack.Properties["Definition"];
            StringReader srOne = new StringReader(packDef);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // DTDs are ignored and no resolver is set, so only the definition text itself is
            // parsed.
            readerSettings.DtdProcessing = DtdProcessing.Ignore;
            readerSettings.XmlResolver = null;
            XPathDocument xmlDocument = new XPathDocument(XmlReader.Create(srOne, readerSettings));
            XPathNavigator nav = xmlDocument.CreateNavigator();
            // Version 1 definitions count every field; from version 2, only fields of objects
            // marked logged='y' are selected, counted and positioned.
            XPathNodeIterator xiVars = nav.Select("//object/field");
            int packDefVersion = (int)pack.Properties["Version"];
            if (packDefVersion >= 2)
                xiVars = nav.Select("//object[@logged='y']/field");
            // FieldsCount is the number of 16-bit words per record; callers double it to get the
            // record size in bytes.
            pack.Properties["FieldsCount"] = xiVars.Count;

            // Cleared on every call, so the maps describe only the last package loaded; readers
            // must reload before decoding another package.
            _packVarNameToIndex.Clear();
            _packVarIndexToDiv.Clear();

            while (xiVars.MoveNext())
            {
                string varPath = null;// case-sensitive to make faster comparisons
                // Fields of other types get no entry, but CurrentPosition still counts them, so
                // later fields keep their correct word offsets.
                switch (xiVars.Current.GetAttribute("type", String.Empty))
                {
                    default:
                        continue;
                    case "s":
                        // Paths are map keys compared case-sensitively.
                        varPath = xiVars.Current.Value.Trim();
                        string display = xiVars.Current.GetAttribute("display", String.Empty);
                        bool do_not_display = false;
                        if (!string.IsNullOrEmpty(display))
                        {
                            // display="n" hides the field: it gets no map entry and no divisor.
                            if (display == "n")
                                do_not_display = true;
                        }
                        if (varPath.Length > 0 && (!do_not_display))
                        {
                            // CurrentPosition is 1-based, so the first selected field gets 100 and
                            // is read from byte offset 0; a remainder of 0 marks a whole word.
                            int varPosition = xiVars.CurrentPosition * 100;
                            int k = 97;
                            // Repeated paths are made distinct by appending one character per
                            // clash, its code point rising from 97, so the first occurrence keeps
                            // the plain path.
                            while (_packVarNameToIndex.ContainsKey(varPath))
                            {
                                varPath += Char.ConvertFromUtf32(k++);// to make it unique
                            }
                            if (!_packVarNameToIndex.ContainsKey(varPath))
                            {
                                _packVarNameToIndex.Add(varPath, varPosition);

                                string div = xiVars.Current.GetAttribute("div", String.Empty);
                                double d = 1;
                                // Only digits and a decimal point are accepted, so a signed value
                                // falls into the text branch. A zero divisor becomes 1; example:
                                // div="10" stores 10, so a raw 1234 reads as 123.4.
                                if (Double.TryParse(div, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
                                {
                                    if (d == 0)
                                        d = 1;
                                }
                                else
                                {
                                    // A missing or non-numeric attribute defaults to 1. The
                                    // markers I, E and I|E are stored as -1, -2 and -3, codes that
                                    // the readers resolve from the regulation mode.
                                    d = 1;
                                    if (String.Equals(div, "I"))
                                        d = -1;
                                    else if (String.Equals(div, "E"))
                                        d = -2;
                                    else if (String.Equals(div, "I|E"))
                                        d = -3;
                                }
                                // Keyed by plain field position, not the * 100 code, matching the
                                // code / 100 lookup done by the readers.
                                _packVarIndexToDiv.Add(xiVars.CurrentPosition, d);
                            }
                        }
                        continue;
                    case "m":
                        // An "m" field has one child element per bit, in bit order.
                        XPathNodeIterator xm = xiVars.Current.SelectChildren(XPathNodeType.Element);

                        // Bit numbers start at 1 so the remainder of the code is never 0; readers
                        // subtract 1 to get the shift. Example: the third child of the fifth field
                        // gets 503, read as (word >> 2) & 1.
                        int bitField = 1;
                        while (xm.MoveNext())
                        {
                            varPath = xm.Current.Value.Trim();
                            display = xm.Current.GetAttribute("display", String.Empty);
                            do_not_display = false;
                            if (!string.IsNullOrEmpty(display))
                            {
                                if (display == "n")
                                    do_not_display = true;
                            }
                            if (varPath.Length > 0 && (!do_not_display))
                            {
                                int varPosition = xiVars.CurrentPosition * 100 + bitField;
                                int k = 97;
                                while (_packVarNameToIndex.ContainsKey(varPath))
                                {
                                    varPath += Char.ConvertFromUtf32(k++);// to make it unique
                                }
                                if (_packVarNameToIndex.ContainsKey(varPath))
                                {
                                    ++bitField;
                                    continue;
                                }
                                _packVarNameToIndex.Add(varPath, varPosition);
                            }
                            // Advances for hidden and empty children too, so each child keeps its
                            // own bit number.
                            ++bitField;
                        }
                        continue;
                }
            }
            srOne.Close();
        }

        /// <summary>
        /// Returns the divisor for path from the maps of the latest LoadPackageDefinition call;
        /// path must be a whole-word variable there, or a lookup throws. Negative codes are
        /// resolved by reading the RegStatus.RegulationMode word and passing it to
        /// Util.IntModeDivisor, ExtModeDivisor or RegModeDivisor for -1, -2 and -3. Without that
        /// variable, the stored code is returned unchanged.
        /// </summary>
        private double GetDivisor(Composite pack, string path)
        {
            double div = 1;
            int varIndex = _packVarNameToIndex[path];
            // Which phase ? -> bitfield
            int fieldIndex = varIndex / 100;
            Binary ab = (Binary)pack["RawData"];
            MemoryStream ms = new MemoryStream(ab.Memory);
            BinaryReader br = new BinaryReader(ms);

            div = _packVarIndexToDiv[fieldIndex];
            // it really is just if is not Automatic
            if (div < 0 && _packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
            {
                // The position has no record offset, so the mode always comes from the first
                // record; example: a mode code of 700 is read from bytes 12 and 13.
                ms.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                int mode = br.ReadInt16();
                if (div == -1)
                    div = Util.IntModeDivisor(mode);
                else if (div == -2)
                    div = Util.ExtModeDivisor(mode);
                else if (div == -3)
                    div = Util.RegModeDivisor(mode);
            }
            return div;
        }

        /// <summary>
        /// Scans every record of every package in test's DataPackages for the three electrode speed
        /// words. Writes the per-phase minimum and maximum scaled speeds into
        /// ElectrodeSpeedTestModel.StatisticsModel and returns it. The layout comes from the first
        /// package only, so all packages are read with its field count and offsets.
        /// </summary>
        private Collection RecalculateStatistics(Composite test)
        {
            string[] elecSpeed = { "PhysicalFrame.ElectrodeSpeed1",  "PhysicalFrame.ElectrodeSpeed2",  "PhysicalFrame.ElectrodeSpeed3"};

            // Starting at opposite extremes lets the first sample set both; a phase with no
            // samples keeps Double.MaxValue as minimum and Double.MinValue as maximum.
            double[] minElectrodeSpeed = { Double.MaxValue, Double.MaxValue, Double.MaxValue };
            double[] maxElectrodeSpeed = { Double.MinValue, Double.MinValue, Double.MinValue };

            Collection stats = ElectrodeSpeedTestModel.StatisticsModel;

            Composite packages = (Composite)test["DataPackages"];
            Composite newPack = (Composite) packages[0].Copy();
            // Loads the layout once; the definitions of the other packages are not read in this
            // loop.
            LoadPackageDefinition(newPack);
            
            for (int s = 0; s < packages.Count; s++)
            {
                Composite pack = (Composite)packages[s];
                if (pack == null)
                    continue;

                // Read and fill series
                try
                {
                    int idx = 0;
                    int packFieldsCount = (int)newPack.Properties["FieldsCount"];
                    // Example: 12 fields make 24-byte records, so record k starts at byte 24k.
                    packFieldsCount *= 2;// Bytes (WORD must have 2 bytes)
                    Binary ab = (Binary)pack["RawData"];
                    var ms = new MemoryStream(ab.Memory);
                    using(var br = new BinaryReader(ms))
                    {
                        while (idx < ms.Length)
                        {
                            for (int v = 0; v < elecSpeed.Length; v++)
                            {
                                // Recomputed for each sample, but it depends only on the package's
                                // first record, so it is the same for all records of one package.
                                double divisor = GetDivisor(pack, elecSpeed[v]);
                                int varIndex = _packVarNameToIndex[elecSpeed[v]];
                                // Which phase ? -> bitfield
                                int fieldIndex = varIndex / 100;
                                // A non-zero remainder marks a bit, which carries no speed and is
                                // skipped.
                                byte bp = Convert.ToByte(varIndex % 100);
                                bool isBitField = bp > 0;                         

                                // Maybe it's not defined in the package ?
                                if (!isBitField)
                                {
                                    // Example: code 300 gives field 3 and offset 4; with 24-byte
                                    // records, record 2 is read at 48 + 4 = 52.
                                    long pos = (fieldIndex - 1) * 2;
                                    // The bound is the whole buffer, not the record; a read past
                                    // the end throws and the catch handles it, keeping the
                                    // extremes found so far.
                                    if (pos < ms.Length)
                                    {
                                        ms.Position = idx + pos;
                                        // BinaryReader reads little-endian, low byte first.
                                        short w = br.ReadInt16();
                                        double d = w / divisor;
                                        if (d < minElectrodeSpeed[v])
                                            minElectrodeSpeed[v] = d;

                                        if (d > maxElectrodeSpeed[v])
                                            maxElectrodeSpeed[v] = d;
                                    }
                                }
                            }
                            idx += packFieldsCount;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failing package is logged and the next one is processed; values found
                    // before the failure are kept.
                    Logger.Instance.Publish(Priority.Error,
                    TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.SpeedTest",
                    e,
                    true,
                    true);
                }
            }
            // The six results go into the shared model collection, which is also the return value.
            stats["MinElectrodeSpeedPh1"] = minElectrodeSpeed[0];
            stats["MinElectrodeSpeedPh2"] = minElectrodeSpeed[1];
            stats["MinElectrodeSpeedPh3"] = minElectrodeSpeed[2];
            stats["MaxElectrodeSpeedPh1"] = maxElectrodeSpeed[0];
            stats["MaxElectrodeSpeedPh2"] = maxElectrodeSpeed[1];
            stats["MaxElectrodeSpeedPh3"] = maxElectrodeSpeed[2];
            return stats;
        }

        /// <summary>
        /// Builds one Composite from a copy of the first package, holding only the records of the
        /// test's active span and the per-phase speed statistics gathered by a TestTracking
        /// instance. Records before the test's StartTime are skipped. Records are kept from the
        /// first sample in which a phase reports an identification state, and afterwards while the
        /// tracker reports a running test or KeepSampling.
        /// </summary>
        private Composite TrimPackages(Composite test, bool trimByRegOut)
        {
            Composite packages = (Composite)test["DataPackages"];
            var testStartTime = (DateTime)test.Properties["StartTime"];
            var testEndTime = (DateTime)test.Properties["EndTime"];

            string[] elecPhase = { "RegStatus.ElectrodePhase1", "RegStatus.ElectrodePhase2", "RegStatus.ElectrodePhase3" };
            string[] regLevels = { "RegOutputs.RegulatorOutPhase1", "RegOutputs.RegulatorOutPhase2", "RegOutputs.RegulatorOutPhase3" };
            string[] elecSpeed = { "PhysicalFrame.ElectrodeSpeed1",  "PhysicalFrame.ElectrodeSpeed2",  "PhysicalFrame.ElectrodeSpeed3"};

            // The copy supplies the result's package properties, including StartTime and
            // Increment.
            var data = (Composite)packages[0].Copy();
            
            // There are no needed data in this package
            if (data.ContainsKey("RawData"))
                data.Remove(data["RawData"]);

            // Make sure, with an empty test, that the property exists, and is 0
            if(!data.Properties.ContainsKey("TestSamples"))
                data.Properties.Add("TestSamples", 0);
            // Default statistics use the same empty extremes as RecalculateStatistics, so an empty
            // test still has all six entries.
            if (!data.ContainsKey("Statistics"))
            {
                Collection newStats = new Collection("Statistics");

                newStats.Add("MinElectrodeSpeedPh1", typeof(double), double.MaxValue);
                newStats.Add("MinElectrodeSpeedPh2", typeof(double), double.MaxValue);
                newStats.Add("MinElectrodeSpeedPh3", typeof(double), double.MaxValue);
                
                newStats.Add("MaxElectrodeSpeedPh1", typeof(double), double.MinValue);
                newStats.Add("MaxElectrodeSpeedPh2", typeof(double), double.MinValue);
                newStats.Add("MaxElectrodeSpeedPh3", typeof(double), double.MinValue);
                data.Add(newStats.Name, newStats);
            }

            // Statistics
            Collection stats = (Collection)data["Statistics"];

            // Start time
            DateTime startTime = (DateTime)data.Properties["StartTime"];
            double inc = (double)data.Properties["Increment"];
            // Example: Increment 0.5 ms gives 5000 ticks, so record 4 is 2 ms after StartTime.
            long ticksInc = (long)(inc * TimeSpan.TicksPerMillisecond);

            Binary newAb = new Binary();
            MemoryStream newMs = new MemoryStream();
            // i counts records across all packages without resetting, so times assume the packages
            // run back to back at the first package's increment; s counts kept records.
            int i = 0;
            int s = 0;
            bool abort = false;
            // Ensures the result's StartTime is moved only once.
            bool startTimeSet = false;
            ElectrodeSpeedTestModel.TestTracking tracker = 
                new ElectrodeSpeedTestModel.TestTracking(trimByRegOut);

            try
            {
                for (int a = 0; a < packages.Count && !abort; a++)
                {
                    var pack = (Composite) packages[a];
                    if (pack == null)
                        continue;

                    // Read and fill series
                    try
                    {
                        // Reloaded per package, so offsets and divisors follow each package's own
                        // definition.
                        LoadPackageDefinition(pack);
                        int idx = 0;
                        int packFieldsCount = (int)pack.Properties["FieldsCount"];
                        packFieldsCount *= 2;// Bytes (WORD must have 2 bytes)
                        Binary ab = (Binary)pack["RawData"];
                        var ms = new MemoryStream(ab.Memory);
                        using (var br = new BinaryReader(ms))
                        {
                            while (idx < ms.Length && !abort)
                            {
                                DateTime time = startTime.AddTicks(ticksInc * i);
                                // Earlier records are passed over but still advance idx and i.
                                if (time >= testStartTime)
                                {
                                    // First analyze state, qualify only when all are in testing state                    
                                    for (int v = 0; v < elecPhase.Length; v++)
                                    {
                                        // The three phase-state variables must be in the package
                                        // definition, or the lookup throws and the catch ends this
                                        // package.
                                        int varIndex = _packVarNameToIndex[elecPhase[v]];
                                        // Which phase ? -> bitfield
                                        int fieldIndex = varIndex / 100;

                                        long pos = (fieldIndex - 1) * 2;
                                        if (pos >= ms.Length)
                                            continue;

                                        ms.Position = idx + pos;

                                        // For synchronization issues
                                        lock (pack.SyncRoot)
                                        {
                                            short w = br.ReadInt16();
                                            // Required to be valid for this test
                                            PhaseState state = (PhaseState)Enum.ToObject(typeof(PhaseState), w);
                                            // Only the two identification states mark a phase as
                                            // testing; the read state is stored for each phase on
                                            // every qualifying record.
                                            if (state == PhaseState.IdentificationStart || state == PhaseState.IdentificationInProgress)
                                            {
                                                // Moved only while the tracker does not report a
                                                // running test, so the start lands on the first
                                                // qualifying sample.
                                                if (!tracker.IsTestRunning && !startTimeSet)
                                                {
                                                    // Correct start time for accurate duration calculations,
                                                    // at the first run, where the trimmed data starts
                                                    data.Properties["StartTime"] = time;
                                                    startTimeSet = true;
                                                }
                                                tracker[v].IsTesting = true; 
                                            }
                                            tracker[v].State = state;
                                        }
                                    }

                                    // Synchronize data with Regulator Output
                                
                                    if (tracker.WasAnyPhaseStarted
                                        && !tracker.IsTestRunning
                                        && tracker.TrimByRegOut)
                                    {
                                        // Recomputed here only after every phase has left the test
                                        // state while trimming by regulator output. Sampling stops
                                        // once the regulator outputs of all three phases are zero.
                                        // Extra two seconds after test is actually finished
                                        if ((time - testEndTime).TotalMilliseconds > 2000)
                                            tracker.KeepSampling = false;

                                        // Outputs are read only while KeepSampling is false at
                                        // this point; otherwise the assignment below uses the
                                        // values last read.
                                        for (int v = 0; v < regLevels.Length && !tracker.KeepSampling; v++)
                                        {
                                            int varIndex = _packVarNameToIndex[regLevels[v]];
                                            // Which phase ? -> bitfield
                                            int fieldIndex = varIndex / 100;

                                            long pos = (fieldIndex - 1) * 2;
                                            if (pos < ms.Length)
                                            {
                                                ms.Position = idx + pos;
                                                // For synchronization issues
                                                lock (pack.SyncRoot)
                                                    tracker[v].RegOut = br.ReadInt16();
                                            }
                                        }
                                        // Sampling continues while any phase output is non-zero.
                                        // Example: outputs 0, 0 and 15 keep sampling; all zero
                                        // stop it.
                                        tracker.KeepSampling = tracker[0].RegOut != 0 || tracker[1].RegOut != 0 || tracker[2].RegOut != 0;
                                    }

                                    // Nothing is kept until some phase has started, so records
                                    // between the test start and the first identification state
                                    // are dropped.
                                    if (tracker.WasAnyPhaseStarted)
                                    {
                                        if (tracker.IsTestRunning || tracker.KeepSampling)
                                        {
                                            for (int v = 0; v < elecSpeed.Length; v++)
                                            {
                                                // The scaled speed goes to the tracker, whose
                                                // MinSpeed and MaxSpeed fill the statistics after
                                                // the loop.
                                                double divisor = GetDivisor(pack, elecSpeed[v]);
                                                int varIndex = _packVarNameToIndex[elecSpeed[v]];
                                                // Which phase ? -> bitfield
                                                int fieldIndex = varIndex / 100;
                                                long pos = (fieldIndex - 1) * 2;
                                                if (pos < ms.Length)
                                                {
                                                    ms.Position = idx + pos;
                                                    // For synchronization issues
                                                    lock (pack.SyncRoot)
                                                    {
                                                        short w = br.ReadInt16();
                                                        tracker[v].Speed = w/divisor;
                                                    }
                                                }
                                            }

                                            // Copy package to new memory stream
                                            var buff = new Byte[packFieldsCount];
                                            // The record is copied unchanged, so the result keeps
                                            // the source packages' layout and field count.
                                            ms.Position = idx;

                                            br.Read(buff, 0, packFieldsCount);
                                            for (int b = 0 ; b < packFieldsCount; b++ )
                                            {
                                                newMs.WriteByte(buff[b]);
                                            }
                                            // Counts copied records, stored later as TestSamples.
                                            s++;
                                        }
                                    }
                                }
                                // Advances to the next record whether or not it was kept.
                                idx += packFieldsCount;
                                ++i;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing package is logged and skipped; records already copied from it
                        // stay in the result.
                        Logger.Instance.Publish(Priority.Error,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.ElectrodeSpeeedTest.SpeedTest",
                        e,
                        true,
                        true);
                    }
                }


                stats["MinElectrodeSpeedPh1"] = tracker[0].MinSpeed;
                stats["MinElectrodeSpeedPh2"] = tracker[1].MinSpeed;
                stats["MinElectrodeSpeedPh3"] = tracker[2].MinSpeed;
                stats["MaxElectrodeSpeedPh1"] = tracker[0].MaxSpeed;
                stats["MaxElectrodeSpeedPh2"] = tracker[1].MaxSpeed;
                stats["MaxElectrodeSpeedPh3"] = tracker[2].MaxSpeed;
            }
            finally
            {
                // The tracker is disposed even if writing the statistics throws.
                tracker.Dispose();
            }

            data.Properties["TestSamples"] = s;
            // The kept records replace the removed RawData, so the result's data begins at the
            // first kept sample.
            newAb.Memory = newMs.ToArray();
            newMs.Dispose();
            data.Add("RawData", newAb);
            return data;
        }

        /// <summary>
        /// Decodes one variable across all packages into a Serie, appending each package's values
        /// in package order. serieName may carry a prefix followed by a space. The second token is
        /// then taken as the variable path; otherwise the whole name is used.
        /// </summary>
        private Serie CreateSerie(ref Composite test, Composite packages, string serieName)
        {
            // Per-package capacity estimate; the Serie is sized for packages.Count times this many
            // items.
            int totalSamples = 26000;
			short posDec = 2;
            short speedDec = 2;
            // Decimal places default to 2 and can be overridden by the test's properties, which
            // must hold short values.
            if (test.Properties.ContainsKey("ElectrodePositionDecimals"))
                posDec = (short)test.Properties["ElectrodePositionDecimals"];
            if (test.Properties.ContainsKey("ElectrodeSpeedDecimals"))
                speedDec = (short)test.Properties["ElectrodeSpeedDecimals"];
            Serie ps = new Serie(serieName, packages.Count * totalSamples);
            // Example: "Ph1 PhysicalFrame.ElectrodeSpeed1" gives "PhysicalFrame.ElectrodeSpeed1";
            // with three or more tokens only the second is used.
            string[] path = serieName.Split(new char[]{' '});
            string fullName = string.Empty;
            if(path.Length > 1)
                fullName = path[1];
            else
                fullName = serieName;

            foreach (Composite packet in packages)
            {
                if (packet == null)
                    continue;
                
                // Read and fill series
                try
                {
                    LoadPackageDefinition(packet);
                    
                    int packFieldsCount = (int)packet.Properties["FieldsCount"];
                    packFieldsCount *= 2;// Bytes (WORD must have 2 bytes)
                    // A package whose definition lacks the variable throws here, is logged, and
                    // adds nothing.
                    int varIndex = _packVarNameToIndex[fullName];
                    // Which phase ? -> bitfield
                    int fieldIndex = varIndex / 100;
                    byte bp = Convert.ToByte(varIndex % 100);
                    bool isBitField = bp > 0;
                    double divisor = 1;
                    Binary ab = (Binary)packet["RawData"];
                    var ms = new MemoryStream(ab.Memory);
                    using (var br = new BinaryReader(ms))
                    {
                        if (isBitField)
                        {
                            // Turns the 1-based bit number into a shift count.
                            bp--;
                        }
                        else
                        {
                            divisor = _packVarIndexToDiv[fieldIndex];
                            // it really is if is not Automatic
                            if (divisor < 0)
                            {
                                if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                                {
                                    // As in GetDivisor, the mode comes from the first record;
                                    // without a mode variable the divisor falls back to 1.
                                    ms.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                                    int mode = br.ReadInt16();
                                    if (divisor == -1)
                                        divisor = Util.IntModeDivisor(mode);
                                    else if (divisor == -2)
                                        divisor = Util.ExtModeDivisor(mode);
                                    else if (divisor == -3)
                                        divisor = Util.RegModeDivisor(mode);
                                }
                                else
                                {
                                    divisor = 1;
                                }
                            }
							
							// Positions and speeds use the decimal settings instead of the
							// definition's divisor. Example: speedDec 2 gives 100, so raw 1234
							// becomes 12.34.
							if (fullName.StartsWith("PhysicalFrame.ElectrodePosition"))
							{
								divisor = Math.Pow(10, posDec) ;
							}
							else if (fullName.StartsWith("PhysicalFrame.ElectrodeSpeed"))
							{
								divisor = Math.Pow(10, speedDec) ;
							}
                        }

                        // Starts at the variable's offset in the first record and steps one record
                        // at a time.
                        long pos = (fieldIndex - 1) * 2;
                        int i = 0;
                        // For synchronization issues
                        lock (packet.SyncRoot)
                        {
                            while (pos < ms.Length)
                            {
                                ms.Position = pos;
                                short w = br.ReadInt16();
                                double s = 0;

                                // A bit becomes 1 or 0; a word is divided by the divisor.
                                if (isBitField)
                                    s = (((w >> bp) & 1) == 1) ? 1 : 0;
                                else
                                    s = w / divisor;

                                ps.Add(s);
                                pos += packFieldsCount;
                                i++;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Instance.Publish(Priority.Error,
                    TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.SpeedTest",
                    e,
                    true,
                    true);
                }
            }
            return ps;
        }

        /// <summary>
        /// Builds one timestamp per record of every package, starting at each package's StartTime
        /// after Util.ToLocalTime and stepping by its Increment in milliseconds. Each stamp is
        /// converted with CustomZedGraph.DateTimeToCustomFormat. samplingFreq ends up as 1000 /
        /// Increment of the last package.
        /// </summary>
        private Serie GetTimestampSerie(ref Composite packages, ref short samplingFreq)
        {
            int totalSamples = 26000;
            Serie ts = new Serie("Timestamps", totalSamples);

            foreach (Composite packet in packages)
            {
                // Needed only to set FieldsCount on the packet, from which the record count
                // follows.
                LoadPackageDefinition(packet);

                Binary ab = (Binary)packet["RawData"];
                long packLength = ab.Memory.LongLength;
                
                double increment = (double)packet.Properties["Increment"];
                long ticksInc = (long)(increment * TimeSpan.TicksPerMillisecond);
                var d = (DateTime)packet.Properties["StartTime"];

                int packFieldsCount = (int)packet.Properties["FieldsCount"];
                packFieldsCount *= 2;// Bytes (WORD must have 2 bytes)
                // Example: Increment 0.5 ms gives 2000 samples per second; Convert.ToInt16 rounds
                // to the nearest value.
                samplingFreq = Convert.ToInt16(1000 / increment);
                var startTime = Util.ToLocalTime(d);

                long pos = 0;
                // One stamp per started record: a 100-byte buffer with 24-byte records gives 5
                // stamps, at offsets 0, 24, 48, 72 and 96.
                while (pos < packLength)
                {
                    double tsTimeStamp = CustomZedGraph.DateTimeToCustomFormat(startTime);
                    ts.Add(tsTimeStamp);
                    startTime = startTime.AddTicks(ticksInc);
                    pos += packFieldsCount;
                }
            }

            return ts;
        }

        /// <summary>
        /// Returns the timestamps under "Timestamps" and, for each visible variable in each
        /// package's definition, its decoded values concatenated across packages. A variable
        /// missing from some packages gets fewer items than the timestamps. The arrays therefore
        /// line up only when all packages share the same variables.
        /// </summary>
        private Dictionary<string, double[]> GetAllSeries(ref Composite packages)
        {
            Dictionary<string, double[]> allSeries = new Dictionary<string, double[]>();
            // Receives the sampling frequency from GetTimestampSerie, which is not passed on.
            short newFreq = 0;
            Serie tsTime = GetTimestampSerie(ref packages, ref newFreq);
            allSeries.Add("Timestamps", tsTime.Items);

            foreach (Composite packet in packages)
            {
                if (packet == null)
                    continue;

                // Read and fill series
                try
                {
                    LoadPackageDefinition(packet);

                    Binary ab = (Binary)packet["RawData"];
                    var ms = new MemoryStream(ab.Memory);
                    using (var br = new BinaryReader(ms))
                    {

                        int packFieldsCount = (int)packet.Properties["FieldsCount"];
                        packFieldsCount *= 2;// Bytes (WORD must have 2 bytes)
                        // Keys are the paths from LoadPackageDefinition, including suffixed
                        // repeats, so a repeated name yields separate series.
                        foreach (System.Collections.Generic.KeyValuePair<string, int> varIndex in _packVarNameToIndex)
                        {
                            List<double> serie = new List<double>();
                            // Which phase ? -> bitfield
                            int fieldIndex = varIndex.Value / 100;
                            byte bp = Convert.ToByte(varIndex.Value % 100);
                            bool isBitField = bp > 0;
                            double divisor = 1;
                            if (isBitField)
                            {
                                bp--;
                            }
                            else
                            {
                                // Only whole words reach this lookup, since the divisor map holds
                                // no entries for bits.
                                divisor = _packVarIndexToDiv[fieldIndex];
                                // really if is not Automatic
                                if (divisor < 0)
                                {
                                    if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                                    {
                                        // As in CreateSerie, the mode comes from the first record
                                        // of the packet.
                                        ms.Position = (_packVarNameToIndex["RegStatus.RegulationMode"] / 100 - 1) * 2;
                                        int mode = br.ReadInt16();
                                        if (divisor == -1)
                                            divisor = Util.IntModeDivisor(mode);
                                        else if (divisor == -2)
                                            divisor = Util.ExtModeDivisor(mode);
                                        else if (divisor == -3)
                                            divisor = Util.RegModeDivisor(mode);
                                    }
                                    else
                                    {
                                        divisor = 1;
                                    }
                                }
                            }

                            long pos = (fieldIndex - 1) * 2;
                            int i = 0;
                            // For synchronization issues
                            lock (packet.SyncRoot)
                            {
                                while (pos < ms.Length)
                                {
                                    ms.Position = pos;
                                    short w = br.ReadInt16();
                                    double s = 0;

                                    if (isBitField)
                                        s = (((w >> bp) & 1) == 1) ? 1 : 0;
                                    else
                                        s = w / divisor;

                                    serie.Add(s);
                                    pos += packFieldsCount;
                                    i++;
                                }
                            }

                            // Append series
                            if (allSeries.ContainsKey(varIndex.Key))
                            {
                                // Appending copies the stored array into a list, so each package
                                // costs a copy of all earlier values for that variable.
                                var items = new List<double>(allSeries[varIndex.Key]);
                                items.AddRange(serie);
                                allSeries.Remove(varIndex.Key);
                                allSeries.Add(varIndex.Key, items.ToArray());
                            }
                            else
                            {
                                allSeries.Add(varIndex.Key, serie.ToArray());
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Instance.Publish(Priority.Error,
                    TimeClient.Instance.DateTimeUtcNow,
                    "HMI.ElectrodeSpeeedTest.GetAllSeries",
                    e,
                    true,
                    true);
                }
            }

            return allSeries;
        }
        
        // Cross-Correlation function
        double fx(ref Serie x_serie, ref Serie y_serie, int x)
        {
            // The result is the plain sum of products, with no normalization or mean removal.
            double rta = 0;

            int numSample;

            // The shorter series sets the bound, so both indexes stay inside their series.
            if (x_serie.Count < y_serie.Count)
            {
                numSample = x_serie.Count;
            }
            else
            {
                numSample = y_serie.Count;
            }

            // Sums x[n] * y[n + x] for lag x. Example: counts 10 and 12 with x = 3 give n from 0
            // to 5, pairing x[0..5] with y[3..8]. A lag of numSample - 1 or more sums nothing and
            // returns 0.
            for (int n = 0; n < numSample - x - 1; n++)
            {
                rta += x_serie[n] * y_serie[n + x];
            }
            return rta;
        }
    }
}
