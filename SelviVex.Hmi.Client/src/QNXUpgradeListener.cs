/*
 * Listens over TCP for progress codes sent by a remote upgrade process and turns them into status
 * events and text. Start launches a background thread that connects to the configured regulator
 * host on a fixed port. It then reads 4-byte integer codes, raises StatusChanged for each one, and
 * stops when a code's table entry says no more codes are expected. If nothing arrives within the
 * idle limit, the thread records Int32.MaxValue and stops; CurrentStatus turns that value into
 * timeout or connection-failure text. Stop and Dispose shut the thread down and close the
 * connection from outside.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client.Properties;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// Single shared listener whose reader thread and TcpClient live in instance fields. Start,
    /// Stop and Dispose coordinate through those fields and the _running and _stopping flags.
    /// </summary>
    public class QNXUpgradeListener : IDisposable
    {

        /// <summary>
        /// Paired with Settings.Default.RegulatorHost in TCPConnect.
        /// </summary>
        const int QNXPort = 10005;

        /// <summary>
        /// Created lazily by Instance; the private constructor makes Instance the only way to
        /// obtain an object.
        /// </summary>
        static QNXUpgradeListener _instance;
        TcpClient _tcpClient;
        Thread _readerThread;
        /// <summary>
        /// Keeps the reader loop alive. Start sets it; Stop, Dispose, a read error, the idle
        /// timeout or a code whose ExpectingMore is false clear it.
        /// </summary>
        bool _running;
        /// <summary>
        /// True only while Stop runs. Start spins on it so it does not create a new thread while
        /// the old one is still being joined.
        /// </summary>
        bool _stopping;
        /// <summary>
        /// Result of the last connect attempt. CurrentStatus uses it to tell the "no response" text
        /// apart from the "could not connect" text.
        /// </summary>
        bool _connected;

        /// <summary>
        /// Maps each known code to its text and ExpectingMore flag. It is filled once by the
        /// constructor.
        /// </summary>
        Dictionary<int, QNXUpgradeStatus> _QNXMessages = new Dictionary<int, QNXUpgradeStatus>();

        /// <summary>
        /// With 300, CurrentStatus reports 300 / 60 = 5 minutes in its timeout text.
        /// </summary>
        private int maxIdleTime = 300; //seconds
        /// <summary>
        /// Starts at -1, which is not a table key, so before any code arrives CurrentStatus reports
        /// "Uknown status received: -1".
        /// </summary>
        private int _lastStatus = -1;


        /// <summary>
        /// Event called when a new upgrade status was received.
        /// </summary>
        public event OnStatusChanged StatusChanged;


        public static QNXUpgradeListener Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new QNXUpgradeListener();
                }
                return _instance;
            }
        }
        /// <summary>
        /// The message table must exist before any reader thread can look codes up in it.
        /// </summary>
        private QNXUpgradeListener()
        {
            FillMessages();
        }

        /// <summary>
        /// Routes through the same Dispose path as an explicit call.
        /// </summary>
        ~QNXUpgradeListener()
        {
            Dispose();
        }

        /// <summary>
        /// Starts the reading thread
        /// </summary>
        public void Start()
        {
            //wait the thread to end
            while (_stopping)
            {
                // Polls every 250 ms until Stop's finally block clears _stopping.
                System.Threading.Thread.Sleep(250);
            }

            // A finished Thread cannot be restarted, so only a missing or dead thread is replaced.
            // A live one is kept.
            if (_readerThread == null || _readerThread.IsAlive == false)
            {
                _readerThread = new Thread(new ThreadStart(Read));
                _readerThread.Name = "QNXUpgraderListener";
            }
            _running = true;
            // Only a freshly created thread is started. A thread that is still alive just keeps
            // looping now that _running is true again.
            if (_readerThread.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                _readerThread.Start();
            }
        }

        private void Read()
        {
            // Baseline for the idle check, reset on every received code. Time spent on failed
            // connect attempts also counts toward the limit.
            DateTime lastUpdate = DateTime.Now;
            while (_running)
            {
                // Reconnects when there is no client or the socket has dropped. A failed attempt
                // is logged inside TCPConnect and retried on the next pass, without a sleep.
                if (_tcpClient == null || _tcpClient.Connected == false)
                {
                    TCPConnect();
                }
                else
                {
                    try
                    {
                        NetworkStream ns = _tcpClient.GetStream();
                        // Reads only when bytes are pending, so the loop keeps rechecking _running
                        // and the idle limit instead of blocking in a read.
                        if (ns.DataAvailable)
                        {
                            // The reader is left undisposed because disposing a BinaryReader
                            // closes the stream beneath it.
                            BinaryReader br = new BinaryReader(ns);

                            // One code is four little-endian bytes. ReadInt32 waits for all four
                            // if fewer have arrived.
                            _lastStatus = br.ReadInt32();
                            // Raised before the terminal check, so subscribers also see the final
                            // code. Handlers run on the reader thread.
                            if (StatusChanged != null) StatusChanged(this, new EventArgs());
                            // Codes missing from the table leave _running unchanged, so listening
                            // continues. For example, code 3 keeps the loop going, while code 11
                            // (ExpectingMore false) ends it after this pass.
                            if (_QNXMessages.ContainsKey(_lastStatus))
                            {
                                _running = _QNXMessages[_lastStatus].ExpectingMore;
                            }
                            lastUpdate = DateTime.Now;
                        }
                        System.Threading.Thread.Sleep(250);

                    }
                    catch (ThreadAbortException)
                    {
                        //this usually happens when the reading thread is in a sleep mode and receives the interrupt signal.
                        _running = false;
                        // This path returns before CloseConnection, so the socket is left for Stop
                        // or Dispose to close.
                        _readerThread = null;

                        return;
                    }
                    catch (ThreadInterruptedException)
                    {
                        // Reached when Dispose interrupts the thread during Sleep. Like the abort
                        // path, it leaves the socket open for the caller to close.
                        _running = false;
                        _readerThread = null;
                        return;
                    }
                    catch (Exception ex)
                    {
                        // Any other error is logged at high priority. The break falls through to
                        // CloseConnection.
                        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "Hmi.Client", ex);
                        _running = false;
                        break;
                    }

                }

                //check if the max idle time was reached without any message received
                if ((DateTime.Now - lastUpdate).TotalSeconds > maxIdleTime)
                {
                    _running = false;
                    //signal some abrupt finish
                    _lastStatus = Int32.MaxValue;
                    if (StatusChanged != null) StatusChanged(this, new EventArgs());

                }
            }
            // Runs after a normal loop exit: a terminal code, a timeout, a read error, or _running
            // being cleared externally.
            CloseConnection();
        }

        /// <summary>
        /// The QNX will not close the TCP socket.
        /// 
        /// This method will ensure the listener is stopped and the thread terminated.
        /// It waits for the reading thread to end and aborts it if the wait exceeds the prescribed wait time interval.
        /// </summary>
        public void Stop()
        {
            try
            {
                _stopping = true;	// ensure Start() isn't triggered anywhere concurrently
                _running = false;
                try
                {
                    if (_readerThread != null )
                    {

                        // Gives the loop up to 1 s to notice _running is false; each pass sleeps
                        // 250 ms. After that, Abort raises ThreadAbortException inside Read.
                        if (!_readerThread.Join(1000))
                        {
                            _readerThread.Abort();
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Cleared even if the join or abort threw, so a later Start creates a fresh
                // thread.
                _readerThread = null;
                CloseConnection();
            }
            catch (Exception)
            {
            }
            finally
            {
                _stopping = false;  // restore state to what it was
            }
        }

        /// <summary>
        /// Closes the network stream and the client connection with the QNX controller
        /// </summary>
        private void CloseConnection()
        {
            // Errors while closing are logged at low priority. _connected is cleared either way.
            try
            {
                if (_tcpClient != null)
                {
                    _tcpClient.GetStream().Close();
                    _tcpClient.Close();
                    _tcpClient = null;
                }
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Hmi.Client", e);
            }
            _connected = false;
        }

        /// <summary>
        /// A closed TcpClient cannot be reconnected, so each attempt discards the old client and
        /// creates a new one.
        /// </summary>
        private void TCPConnect()
        {
            try
            {
                if (_tcpClient != null)
                {
                    if (_tcpClient.Connected)
                    {
                        _tcpClient.GetStream().Close();
                    }
                    _tcpClient.Close();
                }
                _tcpClient = new TcpClient();
                // Connect blocks until it succeeds or throws. On failure _tcpClient stays non-null
                // but unconnected, so Read calls this method again.
                _tcpClient.Connect(Properties.Settings.Default.RegulatorHost, QNXPort);
                _connected = true;
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Hmi.Client", e);
                _connected = false;
            }
        }

        /// <summary>
        /// Builds the code table; Dictionary.Add throws on a repeated key, so each code can appear
        /// once. Entries with ExpectingMore false end the reader loop when received.
        /// </summary>
        private void FillMessages()
        {
            _QNXMessages.Add(1, new QNXUpgradeStatus(1, "Upgrade file received", true)); ;
            _QNXMessages.Add(2, new QNXUpgradeStatus(2, "Upgrade file decompressed", true));
            _QNXMessages.Add(3, new QNXUpgradeStatus(3, "Integrity check: OK", true));
            _QNXMessages.Add(4, new QNXUpgradeStatus(4, "DAPX3 execution stopped", true));
            _QNXMessages.Add(5, new QNXUpgradeStatus(5, "Backup list created", true));
            _QNXMessages.Add(6, new QNXUpgradeStatus(6, "Backup file created", true));
            _QNXMessages.Add(7, new QNXUpgradeStatus(7, "HMI communication closed", true));
            _QNXMessages.Add(8, new QNXUpgradeStatus(8, "Controller software decompressed", true));
            _QNXMessages.Add(9, new QNXUpgradeStatus(9, "Controller software reestablished to the previous version", true));
            _QNXMessages.Add(10, new QNXUpgradeStatus(10, "Restarting DAPX3", true));
            _QNXMessages.Add(11, new QNXUpgradeStatus(11, "Process completed", false));
            _QNXMessages.Add(100, new QNXUpgradeStatus(100, "Examining .core files in target", true));
            _QNXMessages.Add(101, new QNXUpgradeStatus(101, "", true));
            _QNXMessages.Add(102, new QNXUpgradeStatus(102, "No more files to tranfer", false));
            _QNXMessages.Add(103, new QNXUpgradeStatus(103, "Transfering controller diag. files", true));
            _QNXMessages.Add(104, new QNXUpgradeStatus(104, "Succesful clock sync", false));
            _QNXMessages.Add(105, new QNXUpgradeStatus(105, "*.core files deleted", false));
            _QNXMessages.Add(106, new QNXUpgradeStatus(106, "Success", false));
            _QNXMessages.Add(107, new QNXUpgradeStatus(107, "Invalid target code", false));
			

            // Codes 238 to 255 are all terminal except 244, after which listening continues.
            _QNXMessages.Add(238, new QNXUpgradeStatus(238, "Upgrade file is for another CPU only", false));
            _QNXMessages.Add(239, new QNXUpgradeStatus(239, "Upgrade file is for another product", false));
            _QNXMessages.Add(241, new QNXUpgradeStatus(241, "DAPX3 folder does not exist", false));
            _QNXMessages.Add(242, new QNXUpgradeStatus(242, "Could not restart DAPX3", false));
            _QNXMessages.Add(243, new QNXUpgradeStatus(243, "Could not reestablish the previous version of the controller software", false));
            _QNXMessages.Add(244, new QNXUpgradeStatus(244, "Could not write the controller software", true));
            _QNXMessages.Add(245, new QNXUpgradeStatus(245, "Could not create the backup file. Process incomplete", false));
            _QNXMessages.Add(246, new QNXUpgradeStatus(246, "Invalid controller software file", false));
            _QNXMessages.Add(247, new QNXUpgradeStatus(247, "Could not check the data integrity", false));
            _QNXMessages.Add(248, new QNXUpgradeStatus(248, "Could not decrypt the data", false));
            _QNXMessages.Add(249, new QNXUpgradeStatus(249, "Could not decrypt the key", false));
            _QNXMessages.Add(250, new QNXUpgradeStatus(250, "Incomplete upgrade file", false));
            _QNXMessages.Add(251, new QNXUpgradeStatus(251, "Invalid upgrade code", false));
            _QNXMessages.Add(252, new QNXUpgradeStatus(252, "Target key not found", false));
            _QNXMessages.Add(253, new QNXUpgradeStatus(253, "Build key not found", false));
            _QNXMessages.Add(254, new QNXUpgradeStatus(254, "Integrity check: failed", false));
            _QNXMessages.Add(255, new QNXUpgradeStatus(255, "Corrupted upgrade file", false));

        }



        /// <summary>
        /// Looks up a known code's text first, then handles the Int32.MaxValue sentinel. Everything
        /// else, including the initial -1, falls through to the "Uknown status received" text with
        /// the number appended.
        /// </summary>
        public string CurrentStatus
        {
            get
            {
                if (_QNXMessages.ContainsKey(_lastStatus))
                {
                    return _QNXMessages[_lastStatus].StatusString;
                }
                else
                {
                    if (_lastStatus == Int32.MaxValue)
                    {
                        if (_connected)
                        {
                            return "QNX Did not respond within the " + (maxIdleTime / 60).ToString() + " min tolerance";
                        }
                        else
                        {
                            return "Could not connect to QNX Progress Service";
                        }
                    }
                }
                return "Uknown status received: " + _lastStatus;
            }
        }

        /// <summary>
        /// Used to find out if the QNX Listener reached a terminal state
        /// </summary>
        public int CurrentStatusCode
        {
            // Int32.MaxValue here means the idle limit passed, either with no response or with no
            // connection.
            get { return _lastStatus; }

        }

        public bool Running
        {
            get
            {
                // False once the loop has ended or been told to end. A caller can poll it together
                // with CurrentStatusCode.
                return _running;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) already released the thread and socket, so finalization is skipped.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_readerThread != null)
                {
                    // Interrupt wakes the thread out of Thread.Sleep with
                    // ThreadInterruptedException, which Read catches and returns. The join then
                    // waits up to 5 s.
                    _readerThread.Interrupt();

                    bool result = _readerThread.Join(5000);

                    _running = false;
                    _readerThread = null;
                    _connected = false;
                }
                // Closed here as well, because the interrupt path in Read returns without closing
                // the connection.
                if (_tcpClient != null)
                {
                    _tcpClient.Close();
                    _tcpClient = null;
                }
            }
        }

        #endregion

    }


    public class QNXUpgradeStatus
    {
        private bool _expectingMore;
        private int _statusId;
        private string _statusString = string.Empty;

        public QNXUpgradeStatus(int statusId, string statusString, bool expectingMore)
        {
            _statusString = statusString;
            _expectingMore = expectingMore;
            _statusId = statusId;
        }

        public bool ExpectingMore
        {
            get { return _expectingMore; }
        }


        public string StatusString
        {
            get { return _statusString; }
        }
        public int StatusId
        {
            get { return _statusId; }
        }
    }
}
