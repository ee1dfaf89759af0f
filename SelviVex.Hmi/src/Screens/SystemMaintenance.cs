/*
 * Exports high-speed log packages fetched from the web client into per-model binary files or
 * one-row-per-second CSV files, and handles the maintenance screen's buttons for system restart,
 * Modbus maps and listener restart, service messages and diagnostic viewers. The export button
 * picks a folder, the background worker stores it in the static folderPath, and the worker's
 * completion handler joins the date and time pickers and calls HighSpeedLogExporter. That method
 * copies the range into static fields and starts a thread running one of two exporters, chosen by
 * the static IOFrameActivityOnly flag that the check box keeps in step. Each exporter walks the
 * range package by package, decodes the package's XML definition to find field offsets, and writes
 * the raw 16-bit samples through byteWriter. Progress is appended to Log.txt in the chosen folder
 * and the result goes to the screen manager's status messages.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets.Data;
using SelviVex.Widgets;
using System.Threading;
using System.IO;
using Kernel.Message;
using System.Text;
using System.Collections.Generic;
using System.Xml.XPath;

#endregion

namespace SelviVex.Hmi.Screens
{
	public partial class SystemMaintenance : BaseScreen, IView
	{
		/// <summary>
		/// Picks which exporter HighSpeedLogExporter starts: true runs StartExporterIOFrameAct,
		/// false runs StartExporter. It is static because the exporters are static and run on their
		/// own threads, and it follows the check box through ckbIOFrameActivityOnly_CheckedChanged.
		/// </summary>
		private static bool IOFrameActivityOnly;

		#region constructor(s)/destructor(s)

		public SystemMaintenance()
		{
			InitializeComponent();

		    // An empty folderPath means no folder has been chosen yet; the worker's DoWork handler
		    // fills it in before any high-speed export starts.
		    folderPath = "";
                
            // Starts true to match the check box, which the designer sets to Checked; without this
            // the flag and the check box would disagree until the user first toggles it.
            IOFrameActivityOnly = true;

		    // The worker only carries the chosen folder path into the export, so no progress
		    // reporting is wired; the completion handler starts the real work.
		    _workerImport.WorkerReportsProgress = false;
		    _workerImport.DoWork += workerImport_DoWork;
		    _workerImport.RunWorkerCompleted += workerImport_RunWorkerCompleted;
		}

		#endregion

		#region event methods/handlers

		/// <summary>
		/// Subscribes the scan-rate display to the model manager so its bound value is kept up to
		/// date; Unload removes the same subscription.
		/// </summary>
		public void BindData()
		{
			ModelManager.Instance.Subscribe((IDataDisplay)dplyModbusScanRate);
		}

		#endregion
        
		#region IView members

		private bool _active;

		/// <summary>
		/// Hides the base Active with new, so only callers holding this type see the extra steps:
		/// visibility follows the flag and each activation restarts the idle clock.
		/// </summary>
		public new bool Active
		{
			get { return _active; }
			set
			{
				_active = value;
				Visible = value;
				if (_active)
					_activeStamp = DateTime.Now;
			}
		}

		/// <summary>
		/// Time since the last activation, or since construction if the screen was never activated,
		/// because _activeStamp starts at DateTime.Now.
		/// </summary>
		public TimeSpan IdleTime
		{
			get { return DateTime.Now.Subtract(_activeStamp); }
		}

		/// <summary>
		/// Reverses BindData so the model manager stops updating the display once the screen is
		/// unloaded.
		/// </summary>
		public void Unload()
		{
			ModelManager.Instance.Unsubscribe((IDataDisplay)dplyModbusScanRate);
		}

		#endregion
        
		#region UI event handlers

		private void btnTargetRestart_Click(object sender, EventArgs e)
		{
			// The No button is the default (Button2), so pressing Enter on the warning does not
			// restart the system.
			var dr = System.Windows.Forms.MessageBox.Show(Messages.SystemRestartDisclaimer,
			                                              Resources.Warning,
			                                              MessageBoxButtons.YesNo,
			                                              MessageBoxIcon.Error,
			                                              MessageBoxDefaultButton.Button2);

			if (dr == DialogResult.No)
				return;

			// Sends the code last entered through btnResetCode; until then _code is the empty
			// string it was initialised with.
			HmiClient.Instance.Request(HmiRequestType.RestartSystem, _code);
		}

		private void btnResetCode_Click(object sender, EventArgs e)
		{
			// Shows the on-screen keyboard in password mode; a cancelled entry leaves both _code
			// and the button text unchanged.
			var kr = Keyboard.CapturePassword("Reset Code");
			if (kr.DialogResult == DialogResult.OK)
			{
				_code = kr.GetStringValue();
				// Shows one asterisk per character so the code stays hidden but its length is
				// visible; for example a code of "1234" shows "****".
				btnResetCode.Text = string.Empty.PadLeft(_code.Length, '*');
				// Moves focus to the restart button so the next action after entering the code is
				// the restart itself.
				btnTargetRestart.Focus();
			}
		}

		private void btnSpreadMsg_Click(object sender, EventArgs e)
		{
			// Sends the text box contents as they are, empty text included, without waiting for
			// the request to finish.
			HmiClient.Instance.AsyncRequest(HmiRequestType.ManualSpreadMessage, txtMessage.Text);
		}

		private void btnReqSvcInfo_Click(object sender, EventArgs e)
		{
			HmiClient.Instance.AsyncRequest(HmiRequestType.ServiceStatistics);
		}

		private void btnReqResInfo_Click(object sender, EventArgs e)
		{
			HmiClient.Instance.AsyncRequest(HmiRequestType.ResourceStatistics);
		}
     

		private void btnApplyDiagProxy_Click(object sender, EventArgs e)
		{
		}

		private void btnRestartProxy_Click(object sender, EventArgs e)
		{
		}

		private void btnApplyDiagTrends_Click(object sender, EventArgs e)
		{
		}

		private void btnRestartTrends_Click(object sender, EventArgs e)
		{
		}

		private void btnViewModbusMap_Click(object sender, EventArgs e)
		{
			// The map text comes from the client; a null or empty string is shown as the notice
			// that the default map is in use instead of an empty popup.
			var data = HmiClient.Instance.ModbusMap;
			if (string.IsNullOrEmpty(data))
			{
				MessagePopup.Show(Messages.NoModbusMapUsingDefult);
			}
			else
			{
				TextBoxPopup.Show(data, Resources.WorkingModbusMap);
			}
		}

		private void btnViewCustomModbusMap_Click(object sender, EventArgs e)
		{
			// Same pattern as the working map: a null or empty custom map gives a notice rather
			// than an empty text popup.
			var data = HmiClient.Instance.CustomModbusMap;
			if (string.IsNullOrEmpty(data))
			{
				MessagePopup.Show(Messages.NoCustomModbusMap);
			}
			else
			{
				TextBoxPopup.Show(data, Resources.WorkingCustomModbusMap);
			}
		}

		private void btnMdbusRestart_Click(object sender, EventArgs e)
		{
			// Stops the listener, waits 200 ms on the UI thread, then starts it again, so the
			// screen stops responding for that pause.
			HmiClient.Instance.StopModbusListener();
			Thread.Sleep(200);
			HmiClient.Instance.StartModbusListener();
		}

        #region events
        /// <summary>
        /// Runs only the DoWork step that stores the chosen folder; RunWorkerCompleted then starts
        /// the exporter. RunWorkerAsync throws InvalidOperationException if it is called again
        /// while the worker is still busy.
        /// </summary>
        private BackgroundWorker _workerImport = new BackgroundWorker();

        /// <summary>
        /// Stores the range in the static fields that the started thread reads, then starts one
        /// exporter thread per call. The exporter is chosen from IOFrameActivityOnly at the moment
        /// of the call, and removePowerOff is not passed on.
        /// </summary>
        public static void HighSpeedLogExporter(DateTime startTime, DateTime endTime, bool removePowerOff)
        {
            _hseEndTime = endTime;
		    _hseStartTime = startTime;

            Thread t;

            if (IOFrameActivityOnly)
            {
                t = new Thread(StartExporterIOFrameAct);
            }
            else
            {
                t = new Thread(StartExporter);
            }
            t.Name = "High Speed Logs Exporter";
            t.Start();
        }

        /// <summary>
        /// Appends to path one record per sample: an optional 6-byte header of alternating 0xEE,
        /// 0xAA bytes followed by the object's sizeObject 16-bit fields copied from buffer at
        /// startPos within each sample. For example, with sizeObject 3, startPos 4, sampleSize 20
        /// and streamLength 60, the loop reads at offsets 4, 24 and 44, then stops at 64 since
        /// 60+4+6 is past 60, giving three 12-byte records and 36 bytes written.
        /// </summary>
        private static void byteWriter(string path, int startPos, int sizeObject, byte[] buffer, int sampleSize, long streamLength, bool includesHeader, int numberOfSamples)
        {
            int iCount = 0;
            int iHeaderSize = 6;
            // Holds 12 alternating marker bytes, of which only the first iHeaderSize (6) are
            // copied into each record.
            byte[] header = new byte[iHeaderSize * 2];
            // Sized for the worst case of a header on every record, so the buffer never overflows;
            // only the first indx bytes are written, which is smaller when includesHeader is
            // false.
            byte[] objectArr = new byte[(iHeaderSize + sizeObject) * 2 * numberOfSamples];

            for (int i = 0; i < header.Length; i += 2)
            {
                header[i] = 0xEE;
                header[i + 1] = 0xAA;
            }

            int indx = 0;

            // FileMode.Append makes each call add records to the end, so repeated packages in one
            // export accumulate in the same file, and FileShare.None locks the file while it is
            // written.
            using (FileStream newFile =
            File.Open(path, FileMode.Append, FileAccess.Write, FileShare.None))
            {

                // iCount is the byte offset of the current sample in buffer. The loop steps one
                // whole sample at a time until the object no longer fits within streamLength.
                while (iCount + startPos + sizeObject * 2 <= streamLength)
                {
                    if (includesHeader)
                    {
                        for (int j = 0; j < iHeaderSize; j++)
                        {
                            objectArr[indx++] = header[j];
                        }
                    }

                    for (int i = startPos; i < startPos + sizeObject * 2; i++)
                    {
                        objectArr[indx++] = buffer[i + iCount];
                    }

                    iCount += sampleSize;

                }
                newFile.Write(objectArr, 0, indx);
                
            }
        }

        /// <summary>
        /// Writes every object marked logged='y' to its own binary file, for each package in the
        /// range. The first package fixes the total field count and writes modelsData.txt; any
        /// later package whose total differs is skipped with a status message.
        /// </summary>
        private static void StartExporter()
        {
            // "Apply" timezone shift. 
            System.TimeZone localZone = System.TimeZone.CurrentTimeZone;
            // Converts the local picker times to UTC by subtracting the current offset; for
            // example at UTC+2 a 10:00 start becomes 08:00. The offset is taken once, for the
            // current moment, and applied to both ends.
            TimeSpan t = localZone.GetUtcOffset(DateTime.Now);
            DateTime startDateTime = _hseStartTime - t;
            DateTime endDateTime = _hseEndTime - t;

            DateTime exportStartTime = DateTime.Now;

            double totalSeconds = endDateTime.Subtract(startDateTime).TotalSeconds;

            double totalSecondsCount = 0;

            string logPath = string.Format("{0}\\Log.txt", folderPath);

            // Opening in Append mode creates Log.txt if it is missing, and closing it at once
            // leaves it ready for the StreamWriter calls below.
            FileStream logFile = File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.Write);
            logFile.Close();

            
            // Each log entry opens, writes and disposes its own writer, so the file is never held
            // open between packages.
            StreamWriter stream = new StreamWriter(logPath, true); ;

            try
            {
                stream.WriteLine(string.Format("Export Started at: {0}", exportStartTime));
                stream.WriteLine(string.Format("Exporting data from: {0}",
                                                                       Util.ToLocalTime(startDateTime)));
                stream.WriteLine(string.Format("Exporting data to: {0}",
                                                                       Util.ToLocalTime(endDateTime)));
                stream.WriteLine(string.Format("Total Seconds to export: {0}",
                                                                       totalSeconds));
                stream.WriteLine(string.Empty);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }

            

            // Holds the total logged field count of the first package; -1 means no package has
            // been read yet.
            int totalSupModelsInfile = -1;
            bool foundFirstHSE = true;

            // Walks the range package by package. When no package is returned, or the client is
            // offline, the cursor moves 30 s forward and tries again, so an empty range is stepped
            // through in 30-second jumps before the loop ends.
            while (startDateTime <= endDateTime)
            {
                Composite logPkg = WebClient.Instance.Connected
                                      ? WebClient.Instance.GetLogPackage(startDateTime, false)
                                      : null;

                DateTime st;
                double duration;

                if (logPkg == null)
                {
                    startDateTime = startDateTime.AddSeconds(30);
                    continue;
                }

                st = Convert.ToDateTime(logPkg.Properties["StartTime"]);
                duration = Convert.ToDouble(logPkg.Properties["Duration"]);

                // The next request starts one second after this package ends; for example a
                // package starting at 08:00:00 with a 60 s duration moves the cursor to 08:01:01.
                startDateTime = st.AddSeconds(duration).AddSeconds(1);

                stream = new StreamWriter(logPath, true);
                try
                {
                    stream.WriteLine(string.Format("Processing package with start time: {0} // And Duration: {1} secs // Total seconds completed: {2}",
                               Util.ToLocalTime(startDateTime), duration, totalSecondsCount));
                }
                finally
                {
                    if (stream != null)
                        stream.Dispose();
                }

                // Counts the seconds covered by the packages read; it decides at the end whether
                // the export is reported as done or failed.
                totalSecondsCount += duration;

                var increment = (double)logPkg.Properties["Increment"];

                var tr = new StringReader((string)logPkg.Properties["Definition"]);
                var doc = new XPathDocument(tr);
                XPathNavigator nav = doc.CreateNavigator();

                // All fields of every logged object, in document order, which is taken to be the
                // order of the 16-bit values in each sample of RawData.
                XPathNodeIterator objects = nav.Select("//object[@logged='y']/field");

                XPathNodeIterator oNames = nav.Select("//object[@logged='y']/@name");

                
                List<string> nameList = new List<string>();
                List<XPathNodeIterator> objectXpathList = new List<XPathNodeIterator>();

                List<string> outputFileName = new List<string>();
                List<string> test = new List<string>();

                List<int> numberObjsList = new List<int>();

                int i = 0;

                // One output folder per run, named from the export start time, so all packages of
                // a run write into the same folder and a new run never appends to an old one.
                string outputFolderPath = string.Format("{0}\\" + exportStartTime.ToString("yyyyMMddTHHmmss"), folderPath);
                Directory.CreateDirectory(outputFolderPath);

                while (oNames.MoveNext())
                {
                    
                    nameList.Add(oNames.Current.Value);
                    // Fields of this one object, used for its field count and file name; for
                    // example an object named X with 12 fields gives "X12.bin".
                    objectXpathList.Add(nav.Select("//object[@name='" + oNames.Current.Value + "']/field"));
                    test.Add(string.Format(nameList[i] + (objectXpathList[i].Count).ToString() + ".bin", nameList[i], objectXpathList[i].Count));
                    outputFileName.Add(string.Format("{0}\\" + test[i], outputFolderPath));
                    numberObjsList.Add(objectXpathList[i].Count);
                    i++;
                }

                int numberObjs = nameList.Count;
                int iHeaderSize = 6;

                // Maps each object index to the index of its first field inside a sample by adding
                // up the earlier objects' field counts; with counts 4, 2 and 3 the starts are 0, 4
                // and 6, doubled later to byte offsets 0, 8 and 12.
                Dictionary<int, int> posInRawData = new Dictionary<int, int>();
                int posInRawDataValue = 0;
                for(int k=0;k< numberObjs;k++)
                {
                    posInRawData.Add(k, posInRawDataValue);
                    posInRawDataValue = posInRawDataValue + numberObjsList[k];
                }

                string filePath = string.Format("{0}\\modelsData.txt", outputFolderPath);
                // Only the first package writes modelsData.txt, one line per object giving file
                // name, object name and record length 2 * fields + 6; for example 12 fields gives
                // 30 bytes per record, matching byteWriter with a header.
                if (foundFirstHSE == true)
                {
                    //create file that points to models

                    StreamWriter stream2 = new StreamWriter(filePath, true);
                    try
                    {
                        for (int l = 0; l < numberObjs; l++)
                        {
                            stream2.WriteLine(string.Format("{0} {1} {2}", test[l], nameList[l], 2 * numberObjsList[l] + iHeaderSize));
                        }
                    }
                    finally
                    {
                        if (stream2 != null)
                            stream2.Dispose();
                    }
                }
                if (foundFirstHSE == true)
                {
                    totalSupModelsInfile = objects.Count;
                    foundFirstHSE = false;
                }

                // A package with a different total field count would put fields at other offsets,
                // so it is skipped; the cursor, already past the package, moves another 30 s.
                if (totalSupModelsInfile != objects.Count)
                {
                    ScreenManager.Instance.AddStatusMessage("EXPORT ERROR");
                    ScreenManager.Instance.AddStatusMessage("There are objects of different sizes in the requested timespan");
                    startDateTime = startDateTime.AddSeconds(30);
                    continue;
                }

                var objData = logPkg["RawData"] as Binary;

                var ms = new MemoryStream(objData.Memory);

                int pstn = 0;

                // Each logged field is one 16-bit value, so one sample is two bytes per field.
                int sizeOfSample = objects.Count* 2;

                var str = new byte[ms.Length];
                
                // Rounds the data length up to a whole number of samples and then divides, giving
                // the sample count rounded up; for example 100 bytes with 12-byte samples gives
                // 108 and then 9. That count only sizes byteWriter's buffer.
                while (pstn < ms.Length)
                {
                    pstn += sizeOfSample;
                }
                pstn = pstn / sizeOfSample;

                using (var xlReader = new BinaryReader(ms))
                {
                    // Copies the package's whole raw data into str so each object's slice can be
                    // taken from the same array.
                    xlReader.Read(str, 0, (int)ms.Length);

                    for (int iterObjs = 0; iterObjs < numberObjs; iterObjs++)
                    {
                        // The start offset is the object's first field index times two, giving the
                        // byte position within each sample; every record written here carries the
                        // 6-byte header.
                        byteWriter(outputFileName[iterObjs], posInRawData[iterObjs] * 2, numberObjsList[iterObjs], str, sizeOfSample, ms.Length, true, pstn);
                    }
                }

            }
            StreamWriter stream3 = new StreamWriter(logPath, true);

            try
            {
                stream3.WriteLine(string.Empty);
                stream3.WriteLine(string.Format("Process completed"));
            }
            finally
            {
                if (stream3 != null)
                    stream3.Dispose();
            }

            // A positive count means at least one package with a nonzero duration was read;
            // otherwise the status bar reports that the server had no logs for the range.
            if (totalSecondsCount > 0)
            {
                ScreenManager.Instance.AddStatusMessage("Export Done");
                ScreenManager.Instance.AddStatusMessage("Binaries were saved on selected folder");
            }
            else
            {
                ScreenManager.Instance.AddStatusMessage("Export failed");
                ScreenManager.Instance.AddStatusMessage("WebServer had no logs from requested timespan");
            }
        }
        /// <summary>
        /// Same package walk as StartExporter, but writes only a fixed list of eight models, each
        /// to its own binary file, with headers only for the models whose flag in
        /// _improfileOnlyForIoframe is true. Model positions are found by matching each model's
        /// first field text against the full list of logged fields.
        /// </summary>
        private static void StartExporterIOFrameAct()
        {
            // "Apply" timezone shift. 
            System.TimeZone localZone = System.TimeZone.CurrentTimeZone;
            TimeSpan t = localZone.GetUtcOffset(DateTime.Now);
            DateTime startDateTime = _hseStartTime - t;
            DateTime endDateTime = _hseEndTime - t;

            DateTime exportStartTime = DateTime.Now;

            double totalSeconds = endDateTime.Subtract(startDateTime).TotalSeconds;

            double totalSecondsCount = 0;

            string logPath = string.Format("{0}\\Log.txt", folderPath);

            FileStream logFile = File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.Write);
            logFile.Close();


            StreamWriter stream = new StreamWriter(logPath, true); ;

            try
            {
                stream.WriteLine(string.Format("Export Started at: {0}", exportStartTime));
                stream.WriteLine(string.Format("Exporting data from: {0}",
                                                                       Util.ToLocalTime(startDateTime)));
                stream.WriteLine(string.Format("Exporting data to: {0}",
                                                                       Util.ToLocalTime(endDateTime)));
                stream.WriteLine(string.Format("Total Seconds to export: {0}",
                                                                       totalSeconds));
                stream.WriteLine(string.Empty);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }



            // Same role as in StartExporter: the first package's total field count, with -1 before
            // any package is read.
            int totalSupModelsInfile = -1;
            bool foundFirstHSE = true;

            while (startDateTime <= endDateTime)
            {
                Composite logPkg = WebClient.Instance.Connected
                                      ? WebClient.Instance.GetLogPackage(startDateTime, false)
                                      : null;

                DateTime st;
                double duration;

                if (logPkg == null)
                {
                    startDateTime = startDateTime.AddSeconds(30);
                    continue;
                }

                st = Convert.ToDateTime(logPkg.Properties["StartTime"]);
                duration = Convert.ToDouble(logPkg.Properties["Duration"]);

                startDateTime = st.AddSeconds(duration).AddSeconds(1);

                stream = new StreamWriter(logPath, true);
                try
                {
                    stream.WriteLine(string.Format("Processing package with start time: {0} // And Duration: {1} secs // Total seconds completed: {2}",
                               Util.ToLocalTime(startDateTime), duration, totalSecondsCount));
                }
                finally
                {
                    if (stream != null)
                        stream.Dispose();
                }

                totalSecondsCount += duration;

                // Read but not used for the binary export; StartOneSecExporter is where increment
                // sets the row step.
                var increment = (double)logPkg.Properties["Increment"];

                var tr = new StringReader((string)logPkg.Properties["Definition"]);
                var doc = new XPathDocument(tr);
                XPathNavigator nav = doc.CreateNavigator();

                XPathNodeIterator objects = nav.Select("//object[@logged='y']/field");

                string outputFolderPath = string.Format("{0}\\" + exportStartTime.ToString("yyyyMMddTHHmmss"), folderPath);
                Directory.CreateDirectory(outputFolderPath);


                XPathNodeIterator IOCombined = nav.Select("//object[@name='IOCombined']/field");
                XPathNodeIterator IOOffset = nav.Select("//object[@name='IOOffset']/field");
                XPathNodeIterator Flickermeter = nav.Select("//object[@name='Flickermeter']/field");
                // Unlike the models selected by object name, these select every field in any
                // object whose text starts with the given prefix.
                XPathNodeIterator MIOFrames = nav.Select("//object/field[starts-with(text(),'MIOFrame')]");

                XPathNodeIterator SIOFrames = nav.Select("//object/field[starts-with(text(),'SIOFrame')]");
                XPathNodeIterator IOAccumulators = nav.Select("//object[@name='IOAccumulators']/field");
                XPathNodeIterator SecondaryEnergy = nav.Select("//object[@name='SecondaryEnergy ']/field");
                XPathNodeIterator Balance = nav.Select("//object[@name='Balance']/field");

                // Parallel lists indexed by model: the name used for the file name, whether
                // records get the 6-byte header, and the field iterator. All three must keep the
                // same order and length.
                List<string> modelNames = new List<string>()
                {
                    "IOCombined",
                    "IOOffset",
                    "Flickermeter",
                    "MIOFrame",
                    "SIOFrame",
                    "IOAccumulators" ,
                    "SecondaryEnergy",
                    "Balance"
                };

                List<bool> _improfileOnlyForIoframe = new List<bool>()
                {
                    true,
                    false,
                    false,
                    true,
                    true,
                    true,
                    false,
                    false
                };

                List<XPathNodeIterator> supModelsXpaths = new List<XPathNodeIterator>()
                {
                    IOCombined,
                    IOOffset,
                    Flickermeter,
                    MIOFrames,
                    SIOFrames,
                    IOAccumulators,
                    SecondaryEnergy,
                    Balance
                };

                List<string> nameBinFile = new List<string>();

                Dictionary<int, int> posInRawDataBytes = new Dictionary<int, int>();

                List<string> binFilePaths = new List<string>();
                List<string> binFileNames = new List<string>();

                List<int> numberObjsList = new List<int>();

                for (int j = 0; j < modelNames.Count; j++)
                {
                    // File name is model name plus field count, for example "IOOffset5.bin" for
                    // five fields, so a different field count gives a different file.
                    binFileNames.Add(string.Format(modelNames[j] + (supModelsXpaths[j].Count).ToString() + ".bin", modelNames[j], supModelsXpaths[j].Count));
                    binFilePaths.Add(string.Format(outputFolderPath + "\\" + binFileNames[j]));
                    numberObjsList.Add(supModelsXpaths[j].Count);
                    // Moves each iterator to its first match so its text can be matched later to
                    // find where the model starts in the sample.
                    supModelsXpaths[j].MoveNext();
                    nameBinFile.Add(supModelsXpaths[j].Current.Value);
                }

                int iHeaderSize = 6;

                string ioFrameActViewPath = string.Format("{0}\\IOFrameAct.txt", outputFolderPath);

                if (foundFirstHSE == true)
                {
                    for (int j = 0; j < supModelsXpaths.Count; j++)
                    {
                        StreamWriter stream2 = null;

                        stream2 = new StreamWriter(ioFrameActViewPath, true);
                        try
                        {
                            // Record length per line is 2 * fields plus 6 only when the model
                            // carries a header; for example five fields give 16 bytes with a
                            // header and 10 without, matching what byteWriter writes.
                            stream2.WriteLine(string.Format("{0} {1} {2}", binFileNames[j], modelNames[j], 2 * numberObjsList[j] + (_improfileOnlyForIoframe[j] ? iHeaderSize : 0)));
                        }
                        finally
                        {
                            if (stream2 != null)
                                stream2.Dispose();
                        }

                        // A model with no fields still gets a line in IOFrameAct.txt, but no
                        // binary file is written for it below.
                        if (numberObjsList[j] == 0)
                            ScreenManager.Instance.AddStatusMessage(modelNames[j] + " is not present so it will not be generated");

                    }
                }



                if (foundFirstHSE == true)
                {
                    totalSupModelsInfile = objects.Count;
                    foundFirstHSE = false;
                }

                // Same guard as in StartExporter: a package with a different total field count is
                // skipped and the cursor moves another 30 s.
                if (totalSupModelsInfile != objects.Count)
                {
                    ScreenManager.Instance.AddStatusMessage("EXPORT ERROR");
                    ScreenManager.Instance.AddStatusMessage("There are objects of different sizes in the requested timespan");
                    startDateTime = startDateTime.AddSeconds(30);
                    continue;
                }

                int superModelObjectCount = 0;

                // Walks the logged fields in order; when a field's text equals a model's first
                // field text, that field's index becomes the model's start. Dictionary.Add throws
                // if the same model matches at two indices.
                while (objects.MoveNext())
                {

                    string str = objects.Current.Value;

                    for (int iSubModels = 0; iSubModels < supModelsXpaths.Count; iSubModels++)
                    {
                        if (str == nameBinFile[iSubModels])
                            posInRawDataBytes.Add(iSubModels, superModelObjectCount);
                    }
                    superModelObjectCount++;
                }

                var objData = logPkg["RawData"] as Binary;

                var ms = new MemoryStream(objData.Memory);

                int pstn = 0;

                // Each logged field is one 16-bit value, so one sample is two bytes per field.
                int sizeOfSample = objects.Count * 2;

                var str2 = new byte[ms.Length];

                // Rounds up to a whole number of samples, as in StartExporter; the result only
                // sizes byteWriter's buffer.
                while (pstn < ms.Length)
                {
                    pstn += sizeOfSample;
                }
                pstn = pstn / sizeOfSample;

                using (var xlReader = new BinaryReader(ms))
                {
                    xlReader.Read(str2, 0, (int)ms.Length);

                    for (int iterObjs = 0; iterObjs < supModelsXpaths.Count; iterObjs++)
                    {
                        // Skips models whose first field was not found among the logged fields and
                        // models with no fields.
                        if (posInRawDataBytes.ContainsKey(iterObjs) && numberObjsList[iterObjs] != 0)
                        {
                            byteWriter(binFilePaths[iterObjs], posInRawDataBytes[iterObjs] * 2, numberObjsList[iterObjs], str2, sizeOfSample, ms.Length, _improfileOnlyForIoframe[iterObjs], pstn);
                        }
                    }
                }

            }


            StreamWriter stream3 = new StreamWriter(logPath, true);

            try
            {
                stream3.WriteLine(string.Empty);
                stream3.WriteLine(string.Format("Process completed"));
            }
            finally
            {
                if (stream3 != null)
                    stream3.Dispose();
            }

            // As in StartExporter, success is judged only by whether any package duration was
            // counted.
            if (totalSecondsCount > 0)
            {
                ScreenManager.Instance.AddStatusMessage("Export Done");
                ScreenManager.Instance.AddStatusMessage("Binaries were saved on selected folder");
            }
            else
            {
                ScreenManager.Instance.AddStatusMessage("Export failed");
                ScreenManager.Instance.AddStatusMessage("WebServer had no logs from requested timespan");
            }
        }
        /// <summary>
        /// Stores the range in the shared static fields and starts a thread for the CSV export;
        /// removePowerOff is not used.
        /// </summary>
        public static void OneSecLogExporter(DateTime startTime, DateTime endTime, bool removePowerOff)
        {
            _hseEndTime = endTime;
            _hseStartTime = startTime;
            
            var t = new Thread(StartOneSecExporter);
            
            t.Start();
            
        }

        /// <summary>
        /// Writes two CSV files: HeatOutput.csv with every logged field and
        /// IOFrame_PrimaryFrame_HeatOutput.csv with only fields whose names start with ioframe,
        /// primaryframe or tapstatus. The first package writes the header rows and every package
        /// then appends one row per second. Unlike the binary exporters, the times are used without
        /// a time-zone shift.
        /// </summary>
        private static void StartOneSecExporter()
        {
            bool firstSample = true;

            DateTime startDateTime = _hseStartTime;
            DateTime endDateTime = _hseEndTime;

            DateTime exportStartTime = DateTime.Now;

            double totalSeconds = endDateTime.Subtract(startDateTime).TotalSeconds;
            double totalSecondsCount = 0;

            // With no folder chosen, the export falls back to a fixed folder so the paths below
            // are never built from an empty string.
            if (folderPath == "") // temp fix.
            {
                folderPath = "D:\\Temp\\PX3 CSV";
            }


            string logPath = string.Format("{0}\\Log.txt", folderPath);

            FileStream logFile = File.Open(logPath, FileMode.Append, FileAccess.Write, FileShare.Write);
            logFile.Close();

            StreamWriter stream = new StreamWriter(logPath, true); ;

            try
            {
                stream.WriteLine(string.Format("Export Started at: {0}", exportStartTime));
                stream.WriteLine(string.Format("Exporting data from: {0}",
                                                                       Util.ToLocalTime(startDateTime)));
                stream.WriteLine(string.Format("Exporting data to: {0}",
                                                                       Util.ToLocalTime(endDateTime)));
                stream.WriteLine(string.Format("Total Seconds to export: {0}",
                                                                       totalSeconds));
                stream.WriteLine(string.Empty);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }



            while (startDateTime <= endDateTime)
            {
                Composite logPkg = WebClient.Instance.Connected
                                      ? WebClient.Instance.GetLogPackage(startDateTime, false)
                                      : null;

                if (logPkg == null)
                {
                    startDateTime = startDateTime.AddSeconds(30);
                    continue;
                }

                var pkgStartTime = Convert.ToDateTime(logPkg.Properties["StartTime"]);
                var duration = Convert.ToDouble(logPkg.Properties["Duration"]);
                startDateTime = pkgStartTime.AddSeconds(duration).AddSeconds(1);

                stream = new StreamWriter(logPath, true);
                try
                {
                    stream.WriteLine(string.Format("Processing package with start time: {0} // And Duration: {1} secs // Total seconds completed: {2}",
                               Util.ToLocalTime(startDateTime), duration, totalSecondsCount));
                }
                finally
                {
                    if (stream != null)
                        stream.Dispose();
                }

                totalSecondsCount += duration;

                var increment = (double)logPkg.Properties["Increment"];
                // step is increment times 10000, and 10000000 / step is how many samples are
                // skipped per CSV row; for example increment 10 gives step 100000 and a jump of
                // 100 samples per row, matching the one second added to the timestamp.
                var step = (long)(increment * 10000);

                var tr = new StringReader((string)logPkg.Properties["Definition"]);
                var doc = new XPathDocument(tr);
                XPathNavigator nav = doc.CreateNavigator();

                var objects = nav.Select("//object[@logged='y']/field"); // ALL. 


                // Final Log Path.
                string heatOutputPath;

                string heatOutputPath1 = string.Format("{0}\\{1}", folderPath,
                                                       "HeatOutput.csv");


                heatOutputPath = string.Format("{0}\\{1}", folderPath,
                                                                                                                                        "IOFrame_PrimaryFrame_HeatOutput.csv");


                int pos = 0;
                int sizeOfSample = objects.Count * 2;

                var objData = logPkg["RawData"] as Binary;

                var ms = new MemoryStream(objData.Memory);

                var reader = new BinaryReader(ms);

                StringBuilder builder1 = new StringBuilder();
                StringBuilder builder2 = new StringBuilder(); 
                  
                // Only the first package writes header rows, so all later packages must share its
                // field layout for the columns to stay aligned.
                if (firstSample)
                {
                    builder1.Append("TimeStamp");
                    builder2.Append("TimeStamp");
                    while (objects.MoveNext())
                    {
                        // Type "s" is a scalar that adds one column, and type "m" adds one column
                        // per child element; each column is named after the text following the
                        // last dot, for example "A.B.Temp" gives "Temp".
                        switch (objects.Current.GetAttribute("type", string.Empty))
                        {
                            case "s":
                                var v = objects.Current.Value.Trim();
                                if (v.Length > 0)
                                {
                                    string[] words = v.Split('.');
                                    if (v.ToLower().StartsWith("ioframe.") || v.ToLower().StartsWith("primaryframe") || v.ToLower().StartsWith("tapstatus."))
                                    {
                                        builder2.Append(",");
                                        builder2.Append(words[words.Length - 1]);
                                    }
                                    builder1.Append(",");
                                    builder1.Append(words[words.Length - 1]);
                                }
                                break;
                            case "m":
                                var bitops = objects.Current.SelectChildren(XPathNodeType.Element);
                                while (bitops.MoveNext())
                                {
                                    var w = bitops.Current.Value.Trim();
                                    if (w.Length > 0)
                                    {
                                        string[] words = w.Split('.');
                                        if (w.ToLower().StartsWith("ioframe.") || w.ToLower().StartsWith("primaryframe.") || w.ToLower().StartsWith("tapstatus."))
                                        {
                                            builder2.Append(",");
                                            builder2.Append(words[words.Length - 1]);
                                        }
                                        builder1.Append(",");
                                        builder1.Append(words[words.Length - 1]);
                                    }

                                }
                                  break; 
                        }
                    }

                    firstSample = false;

                    using (var newFile =
                        new StreamWriter(heatOutputPath1, true))
                    {
                        newFile.WriteLine(builder1.ToString());
                    }

                    using (var newFile =
                        new StreamWriter(heatOutputPath, true))
                    {
                        newFile.WriteLine(builder2.ToString());
                    }
                }
                // Fresh builders, so the header text is not carried into the first data row.
                builder1 = new StringBuilder();
                builder2 = new StringBuilder();

                while (pos < ms.Length)
                {

                    // Seeks to the sample for this row, and the field selection is repeated
                    // because the previous row's iterator is already at its end.
                    ms.Position = pos;
                    objects = nav.Select("//object[@logged='y']/field");
                    builder1.Append(string.Format("{0:HH:mm:ss.fff}", Util.ToLocalTime(pkgStartTime)));
                    builder2.Append(string.Format("{0:HH:mm:ss.fff}", Util.ToLocalTime(pkgStartTime)));
                    while (objects.MoveNext())
                    {
                        // Reads one little-endian 16-bit value per field, in the same field order
                        // as the header row.
                        short value = reader.ReadInt16();

                        switch (objects.Current.GetAttribute("type", string.Empty))
                        {
                            case "s":
                                var str = objects.Current.GetAttribute("div", string.Empty);
                                double div = 1;
                                // A numeric div scales the raw value, and a zero falls back to 1
                                // so the value is never divided by zero. The non-numeric codes
                                // "I", "E" and "I|E" become -1, -2 and -3, which mark the type
                                // only, so the raw value is written.
                                if (double.TryParse(str, NumberStyles.AllowDecimalPoint,
                                                    CultureInfo.InvariantCulture, out div))
                                {
                                    if (div == 0)
                                        div = 1;
                                }
                                else
                                {
                                    div = 1;
                                    switch (str)
                                    {
                                        case "I":
                                            div = -1;
                                            break;
                                        case "E":
                                            div = -2;
                                            break;
                                        case "I|E":
                                            div = -3;
                                            break;
                                    }
                                }


                                builder1.Append(",");
                                // A negative div marks the type only, so the raw value is written;
                                // otherwise the value is scaled, for example raw 250 with div "10"
                                // gives 25.
                                builder1.Append(Convert.ToDouble(div < 0 ? value : value/div).ToString(CultureInfo.InvariantCulture));
                                if (objects.Current.Value.Trim().ToLower().StartsWith("ioframe.") || objects.Current.Value.Trim().ToLower().StartsWith("primaryframe.") || objects.Current.Value.Trim().ToLower().StartsWith("tapstatus."))
                                {
                                    builder2.Append(",");
                                    builder2.Append(Convert.ToDouble(div < 0 ? value : value / div).ToString(CultureInfo.InvariantCulture));
                                }
                                break;

                            case "m":
                                var bitops = objects.Current.SelectChildren(XPathNodeType.Element);
                                while (bitops.MoveNext())
                                {
                                    builder1.Append(",");
                                    // CurrentPosition is 1-based, so the first child maps to bit
                                    // 0; for example value 5 (binary 101) gives columns 1, 0, 1
                                    // for three children.
                                    builder1.Append(((value >> (bitops.CurrentPosition - 1)) & 1) == 1 ? 1 : 0);

                                    if (bitops.Current.Value.Trim().ToLower().StartsWith("ioframe.") || bitops.Current.Value.Trim().ToLower().StartsWith("primaryframe.") || bitops.Current.Value.Trim().ToLower().StartsWith("tapstatus."))
                                    {
                                        builder2.Append(",");
                                        builder2.Append(((value >> (bitops.CurrentPosition - 1)) & 1) == 1 ? 1 : 0);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    // Each row opens, appends and closes both CSV files, so rows already written
                    // stay on disk if a later package fails.
                    using (var newFile =
                        new StreamWriter(heatOutputPath1, true))
                    {
                        newFile.WriteLine(builder1.ToString());
                    }

                    using (var newFile =
                        new StreamWriter(heatOutputPath, true))
                    {
                        newFile.WriteLine(builder2.ToString());
                    }
                    
                    builder1 = new StringBuilder();
                    builder2 = new StringBuilder();
                    // Skips ahead by the number of samples in one second, so each row is the first
                    // sample of its second rather than an average.
                    pos = pos + sizeOfSample * Convert.ToInt32(10000000 / step);
                    

                    pkgStartTime = pkgStartTime.AddSeconds(1);
                }
            }

            StreamWriter stream3 = new StreamWriter(logPath, true);

            try
            {
                stream3.WriteLine(string.Empty);
                stream3.WriteLine(string.Format("Process completed"));
            }
            finally
            {
                if (stream3 != null)
                    stream3.Dispose();
            }
        }

        #endregion events
        
		// LOG PACKAGES

		private void btnLogPackageViewer_Click(object sender, EventArgs e)
		{
			// Opens a non-modal viewer, so the maintenance screen stays usable while it is shown.
			var view = new LogPackagesViewer();
			view.Show();
		}
        
		// RT DIAGNOSTICS

		private void btnRTChart_Click(object sender, EventArgs e)
		{
			// An exception while opening the chart window is only written to the console, so the
			// user sees nothing; the finally line prints on every call, failures or not.
			try
			{
				var view = new RTCharts();
				view.Show();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}
			finally
			{
				Console.WriteLine("Doing cleanup because of caught exception");
			}

		}

		// MODBUS MAPPING

		private void btnViewOutputs_Click(object sender, EventArgs e)
		{
			// The option argument is the only difference between this button and btnViewInputs;
			// both open a non-modal dialog.
			var dialog = new ModbusMapViewerDialog(ModbusMapViewerOption.Outputs);
			dialog.Show();
		}

		private void btnViewInputs_Click(object sender, EventArgs e)
		{
			var dialog = new ModbusMapViewerDialog(ModbusMapViewerOption.Inputs);
			dialog.Show();
		}

		private void btnLogPackageExporter_Click(object sender, EventArgs e)
		{
		    // The dialog is disposed when the block ends, so only the selected path string is
		    // handed to the worker.
		    using (var fbd = new FolderBrowserDialog())
		    {
		        var result = fbd.ShowDialog();

		        if (result == DialogResult.OK)
		        {
		            // Passes the path as the worker argument; the export does not start until
		            // RunWorkerCompleted runs.
		            _workerImport.RunWorkerAsync(fbd.SelectedPath);
		        }
		    }
		}

        #region Event methods/Handlers



        private void workerImport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only stores the folder for the static exporters, which read folderPath when their
            // thread runs.
            folderPath = e.Argument.ToString();
        }

        private void workerImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var df = dtStartDate.Value;

            // The date comes from the date picker and the time of day from the time picker, to
            // whole seconds; for example a day picked with time 14:30:15 gives that day at
            // 14:30:15, with no milliseconds.
            DateTime startDate = new DateTime(df.Year, dtStartDate.Value.Month, dtStartDate.Value.Day,
                                              dtStartTime.Value.Hour, dtStartTime.Value.Minute,
                                              dtStartTime.Value.Second);

            var dd = dtEndDate.Value;

            DateTime endDate = new DateTime(dd.Year, dtEndDate.Value.Month, dtEndDate.Value.Day,
                                            dtEndTime.Value.Hour, dtEndTime.Value.Minute, dtEndTime.Value.Second);

            // For now removePowerOff is always true
            const bool removePowerOff = true;
            {
                // Starts the high-speed export on its own thread and returns at once; completion
                // shows up only through status messages and Log.txt.
                HighSpeedLogExporter(startDate, endDate, removePowerOff);
            }


        }
        #endregion Event methods/Handlers
        
		private void dtStartDate_ValueChanged(object sender, EventArgs e)
		{
			// Keeps the end date from being set earlier than the start date in the picker.
			dtEndDate.MinDate = dtStartDate.Value;
		}

		#endregion

        /// <summary>
        /// Range handed from the exporter entry points to the threads they start; the threads read
        /// both values when they begin.
        /// </summary>
        private static DateTime _hseStartTime = DateTime.MinValue;
        private static DateTime _hseEndTime = DateTime.MinValue;

        /// <summary>
        /// Shared by all exporter threads as the root for Log.txt and the output files; set by the
        /// worker and, in StartOneSecExporter, filled with a fallback when empty.
        /// </summary>
        private static string folderPath;

        #region fields

        /// <summary>
        /// Starts at construction so IdleTime has a value before the first activation.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;
        /// <summary>
        /// Empty until a code is entered through btnResetCode; sent with each restart request.
        /// </summary>
        private string _code = string.Empty;

        #endregion
	    private void ckbIOFrameActivityOnly_CheckedChanged(object sender, EventArgs e)
	    {
	        // Only affects the next call to HighSpeedLogExporter; an export thread already running
	        // keeps the exporter it was started with.
	        IOFrameActivityOnly = ckbIOFrameActivityOnly.Checked;
	    }
	}
}
