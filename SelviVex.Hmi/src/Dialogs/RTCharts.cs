/*
 * Hosts the real-time data handling control and, once the dialog loads, runs a thread that
 * receives UDP packets on port 11000 and appends decoded samples to the shared real-time series
 * collection. The constructor registers the timestamp series, loads a package definition of the
 * logged fields from the outputs map and creates the thread, which RTCharts_Load starts. Each
 * packet begins with a 64-bit time, and its 16-bit words from byte 24 on are located by each
 * variable's mapped position. Dispose clears _running, which the loop sees within its receive
 * timeout; the thread then releases the definition and socket and empties the series.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelviVex.Widgets;
using System.Net.Sockets;
using System.Net;
using SelviVex.Hmi.Client;
using System.Threading;
using SelviVex.LogPackage;
using System.Xml.XPath;

namespace SelviVex.Hmi.Dialogs {
    public partial class RTCharts : Form {

        public const string TimestampsSerieName = "Timestamps";
        private const int listenPort = 11000;

        private Thread _rtListener;
        private PackageDefinition _packDef;

        /// <summary>
        /// Written by Dispose on the UI thread and read by the listener thread as its loop
        /// condition.
        /// </summary>
        private bool _running = true;

        #region Ctor --------------------------------------------------------------------------

        public RTCharts ()
        {
            // The samples' time series, which the chart binds as its X axis when it loads.
            if (!SerieCollection.RTInstance.Contains (TimestampsSerieName))
                SerieCollection.RTInstance.Add (TimestampsSerieName, 3600);
            InitializeComponent ();
            // The XPath keeps only field elements of objects marked logged='y'; the positions and
            // divisors used to decode packets come from this definition.
            XPathDocument doc= new XPathDocument (ModbusListener.OutputsMapFile);
            _packDef = new PackageDefinition (doc.CreateNavigator ().InnerXml, 
                    "//object[@logged='y']/field");
            _packDef.Load ();
            // Only created here; RTCharts_Load starts it, after the definition above has been
            // loaded.
            _rtListener = new Thread (StartListener);
            _rtListener.Name = "StartListener";
        }
        #endregion Ctor -----------------------------------------------------------------------

        /// <summary>
        /// Returns the variable descriptions of the definition loaded in the constructor.
        /// </summary>
        public VariableInfo [] GetVariablesInfo ()
        {
            return _packDef.VariablesInfo;
        }

        #region Thread functions --------------------------------------------------------------

        /// <summary>
        /// Starts the listener.
        /// </summary>
        private void StartListener ()
        {
           
            try {
                UdpClient _listener = new UdpClient (listenPort);
                IPEndPoint _groupEP = new IPEndPoint (IPAddress.Any, listenPort);
                
                DateTime dateUdpReceive = DateTime.MinValue;
                try {
                    // The 5 s timeout lets the loop recheck _running after the dialog closes; a
                    // timeout only restarts the loop, other errors end it through the catch below.
                    _listener.Client.ReceiveTimeout = 5000;
                    while (_running) {

                        // Waits while the timestamp series (added when the chart loads) is missing,
                        // is the only series, or the GUI is busy, so no values are added without
                        // series to receive them.
                        if (!SerieCollection.RTInstance.Contains (TimestampsSerieName) || SerieCollection.RTInstance.GetAllSeriesItems ().Count == 1 || dataHandling1.BusyGUI) {
                            Thread.Sleep (1000);
                            continue;
                        }

                        byte [] receiveBytes;
                        try {
                            receiveBytes = _listener.Receive (ref _groupEP);
                        }
                        catch (SocketException sockEx) {
                            if (sockEx.SocketErrorCode == SocketError.TimedOut)
                                continue;
                            throw;
                        }
                        if (receiveBytes == null || receiveBytes.Length < sizeof (long))
                            continue;

                        // The first 8 bytes are a time in units of 10 ticks; rejecting negatives
                        // and values above MaxValue.Ticks / 10 keeps the multiplication by 10 from
                        // overflowing and within the DateTime range, e.g. a raw 5 becomes 50
                        // ticks.
                        long lRawTime = BitConverter.ToInt64 (receiveBytes, 0);
                        if (lRawTime < 0 || lRawTime > DateTime.MaxValue.Ticks / 10)
                            continue;
                        long lTimeFromClient = lRawTime * 10;

                        // Checked before any value is read, so the indexing below cannot run past
                        // the packet.
                        if (!FitsPacket (receiveBytes))
                            continue;
                        
                        DateTime dtNewTime = new DateTime (lTimeFromClient);

                        // The first packet sets the reference time; later packets older than the
                        // last accepted one are dropped, while equal times are kept.
                        if (dateUdpReceive == DateTime.MinValue)
                           dateUdpReceive = dtNewTime;
                        else if (dateUdpReceive > dtNewTime)
                           continue;

                        dateUdpReceive = dtNewTime;
                        SerieCollection.RTInstance[TimestampsSerieName].Add (
                             Widgets.Data.CustomZedGraph.DateTimeToCustomFormat (dtNewTime));

                        foreach (string name in SerieCollection.RTInstance.SeriesName) {
                            if (name == TimestampsSerieName)
                                continue;

                            double divisor = _packDef.GetDivisor(name);
                            int position = _packDef.GetPosition (name);
                            double value = 0;
                            // Position packs two numbers: the last two digits are a 1-based bit
                            // number (0 meaning the whole word is analog) and the rest a 1-based
                            // word index. For 305, bitNo is 5 and hex is 4, so bit 4 of the word
                            // at bytes 28-29 is read; for 300 the word at the same offset is
                            // divided by the divisor.
                            byte bitNo = Convert.ToByte (position % 100);
                            bool isBool = bitNo > 0;
                            int hex = ((position / 100) - 1) * 2;

                            if (isBool) {
                                bitNo--;  //because of the grid offset 
                                short sValue = BitConverter.ToInt16 (receiveBytes, 24 + hex);
                                value = ((sValue >> bitNo) & 1) == 1 ? 1 : 0;
                            }
                            else
                                value = BitConverter.ToInt16 (receiveBytes, 24 + hex) / divisor;

                            ///  SerieCollection channel with value of variable is added
                            SerieCollection.RTInstance[name].Add (value);
                        }

                    } //while
                }
                catch (Exception ex) {
                    Console.WriteLine (ex.ToString ());
                }
                // Runs once the loop ends, whether by _running turning false or by an exception
                // caught above.
                _packDef.Dispose ();

                _listener.Client.Shutdown (SocketShutdown.Both);
                _listener.Client.Close ();
                _listener.Close ();
                 
                // Clearing the shared series means the next dialog's constructor registers the
                // timestamp series again.
                SerieCollection.RTInstance.ResetSeries ();
            
                foreach (string name  in SerieCollection.RTInstance.SeriesName) {
                    SerieCollection.RTInstance.RemoveSerie (name);
                }
            }
            catch (Exception ex) { Console.WriteLine (ex.ToString ()); }
        }

        /// <summary>
        /// Checks that every mapped variable lies within the received packet.
        /// </summary>
        private bool FitsPacket (byte [] receiveBytes)
        {
            foreach (string name in SerieCollection.RTInstance.SeriesName) {
                if (name == TimestampsSerieName)
                    continue;

                // Same offset formula as the decoding loop; the word must fit whole, so its last
                // byte is at most Length - 1.
                int offset = 24 + ((_packDef.GetPosition (name) / 100) - 1) * 2;
                if (offset < 0 || offset > receiveBytes.Length - sizeof (short))
                    return false;
            }
            return true;
        }

        #endregion Thread functions ----------------------------------------------------------

        # region Form events ------------------------------------------------------------------

        private void RTCharts_Load (object sender, EventArgs e)
        {
            _rtListener.Start ();
        }

        protected override void Dispose (bool disposing)
        {
            // Lets the listener loop end within its 5 s receive timeout; the listener also
            // disposes _packDef when it exits.
            _running = false;
            if (disposing && (components != null)) {
                components.Dispose ();
                if (_packDef != null) _packDef.Dispose ();
            }
            base.Dispose (disposing);
        }

        #endregion Form events ---------------------------------------------------------------

    }
}
