/*
 * Mirrors the holding registers of a remote Modbus TCP device into a local data store and serves
 * that store to local Modbus TCP clients. Start runs Listen on its own thread, which connects as
 * master to _forwardTo, opens a slave listener on _listenFrom that shares _dataStore, then polls
 * register 78 and the range from HoldingStartAddress up to HoldingLastAddress in blocks about
 * every 80 ms. The range comes from an XML map file. A file watcher on the update folder stops the
 * thread, swaps in a new map, replaces the data store and starts the thread again. Stop closes
 * both sides and clears _thread so Start can run again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Modbus.Device;
using Modbus.Data;
using System.IO;
using System.Xml.XPath;
using SelviVex.Diagnostics;
using System.Globalization;
namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// ModbusPortListener proxy IP adresses with Modbus specific port's
    /// </summary>
    class ModbusPortListener : IPortListener
    {
        #region ModbusConstrants
        public const byte SlaveId = 1;
        /// <summary>
        /// Port on _forwardTo that the master connects to; HmiModbusPort is the local port the
        /// slave listens on.
        /// </summary>
        public const int RemoteModbusPort = 502;
        public const int HmiModbusPort = 503;
        /// <summary>
        /// These hold the polled range: registers from HoldingStartAddress up to, but not
        /// including, HoldingLastAddress. LoadXmlMap overwrites them, and the watcher handler
        /// restores these values when a new map fails to load.
        /// </summary>
        public ushort HoldingStartAddress = 501;
        public ushort HoldingLastAddress = 1432;

        /// <summary>
        /// Number of registers asked for in each full block of the polling loop.
        /// </summary>
        public const ushort NumRegToRead = 120;
        #endregion

        /// <summary>
        /// One leading '4' is stripped from map addresses. For example, "40501" parses as 501 and
        /// "44001" as 4001.
        /// </summary>
        char[] param = { '4' };

        #region Instance Variables
        private TcpListener _listener;
        private System.Net.IPAddress _listenFrom;

        private System.Net.IPAddress _forwardTo;

        private Thread _thread;

        /// <summary>
        /// Listen writes the polled registers into this store and the slave answers clients from
        /// it. The watcher handler replaces it, and the next StartSlave hands the new store to the
        /// new slave.
        /// </summary>
        private DataStore _dataStore = DataStoreFactory.CreateDefaultDataStore();

        ModbusTcpSlave _modbusSlave;

        private bool _running;

        /// <summary>
        /// A file dropped at UPDATE_MAP_FILE is copied over MAP_FILE and then deleted, both at
        /// construction and from the watcher handler.
        /// </summary>
        private String UPDATE_MAP_FILE = String.Concat(AppDomain.CurrentDomain.BaseDirectory, "\\ModbusMapUpdate\\SelviFenPX3ObjectsMap.xml");
        private String MAP_FILE = String.Concat(AppDomain.CurrentDomain.BaseDirectory, "\\SelviFenPX3ObjectsMap.xml");

        private FileSystemWatcher _mapUpdateWatcher;

        /// <summary>
        /// _masterTcpClient and _modbusMaster are created together by ConnectMaster and cleared
        /// together by DisconnectMaster.
        /// </summary>
        private TcpClient _masterTcpClient = null;
        private ModbusIpMaster _modbusMaster;
        #endregion

        #region Constructors
        /// <summary>
        /// Applies an update file that was waiting before startup, starts watching the folder, then
        /// reads the map. The result of LoadXmlMap is ignored here, so a missing or bad map leaves
        /// the default range.
        /// </summary>
        public ModbusPortListener(IPAddress listenFrom, IPAddress forwardTo)
        {
            _listenFrom = listenFrom;
            _forwardTo = forwardTo;

            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\ModbusMapUpdate\\"))
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\ModbusMapUpdate\\");

            //initial map update
            if (System.IO.File.Exists(UPDATE_MAP_FILE))
            {
                System.IO.File.Copy(UPDATE_MAP_FILE, MAP_FILE, true);
                System.IO.File.Delete(UPDATE_MAP_FILE);
            }

            _mapUpdateWatcher = new FileSystemWatcher(AppDomain.CurrentDomain.BaseDirectory + "\\ModbusMapUpdate\\");
            _mapUpdateWatcher.IncludeSubdirectories = true;
            _mapUpdateWatcher.NotifyFilter = NotifyFilters.LastWrite
                | NotifyFilters.FileName
                | NotifyFilters.DirectoryName;
            // Add event handlers.
            _mapUpdateWatcher.Changed += new FileSystemEventHandler(ModbusMapUpdateWatcher_Changed);
            _mapUpdateWatcher.Created += new FileSystemEventHandler(ModbusMapUpdateWatcher_Changed);
            _mapUpdateWatcher.Renamed += new RenamedEventHandler(ModbusMapUpdateWatcher_Changed);
            _mapUpdateWatcher.EnableRaisingEvents = true;

            LoadXmlMap();

        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// start listening modbus port as proxy
        /// </summary>
        public void Start()
        {
            // _thread is set only here and cleared only by Stop, so calling Start again while
            // running does nothing.
            if (_thread != null)
                return;
            _thread = new Thread(new ThreadStart(Listen));
            _thread.Start();
        }
        public void Stop()
        {
            if (_thread != null)
            {
                // Interrupt thread
                _thread.Interrupt();
                // The interrupt makes a blocked Sleep in Listen or ConnectMaster throw
                // ThreadInterruptedException, which ends the thread. Join waits at most 5 seconds;
                // clearing _running afterwards also ends the loops if the thread is still running.
                _thread.Join(5000);

                _running = false;

                StopSlave();
                DisconnectMaster();

                _thread = null;
            }
        }
        /// <summary>
        /// listening thread of proxy modbus port
        /// </summary>
        private void Listen()
        {
            // _running must be set before ConnectMaster, whose retry loop runs only while it is
            // true.
            _running = true;
            try
            {
                // ConnectMaster returns only once a connection succeeds or _running is cleared, so
                // the local listener opens after the remote side is reached.
                ConnectMaster();
                StartSlave();
            }
            catch (ThreadInterruptedException)
            {
                _running = false;
                return;
            }
            catch (System.Exception ex)
            {
                // Any other startup failure, such as the local port already in use, is logged and
                // ends the thread. _thread stays set, so Start does nothing until Stop has run.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", ex.Message, "Listening Modbus Port", false, true);
                _running = false;
                return;
            }

            while (_running)
            {
                try
                {
                    // The request offset is one below the register number and the store is indexed
                    // by the number itself: register 78 is read at offset 77 and stored at
                    // HoldingRegisters[78].
                    try
                    {
                        //read 
                        ushort[] slaveStatus = _modbusMaster.ReadHoldingRegisters(78 - 1, 1);
                        _dataStore.HoldingRegisters[78] = slaveStatus[0];

                        ushort registerCounter = HoldingStartAddress;

                        // With the default range, full blocks start at 501, 621 and so on up to
                        // 1221, seven in all. At 1341 the sum 1461 is not below 1432, so the loop
                        // stops. The remaining read then asks for 1432 - 1341 = 91 registers,
                        // which are stored at 1341 through 1431.
                        while (registerCounter + NumRegToRead < HoldingLastAddress)
                        {
                            slaveStatus = _modbusMaster.ReadHoldingRegisters((ushort)(registerCounter - 1), NumRegToRead);
                            for (int i = 0; i < NumRegToRead; i++)
                            {
                                _dataStore.HoldingRegisters[registerCounter + i] = slaveStatus[i];
                            }
                            registerCounter += NumRegToRead;
                        }
                        //read remaining
                        slaveStatus = _modbusMaster.ReadHoldingRegisters((ushort)(registerCounter - 1), (ushort)(HoldingLastAddress - registerCounter));
                        for (int i = 0; i < slaveStatus.Length; i++)
                        {
                            _dataStore.HoldingRegisters[registerCounter + i] = slaveStatus[i];
                        }
                    }
                    catch (System.Exception)
                    {
                        // A failed read rebuilds both sides. The slave is closed along with its
                        // clients, the master reconnects with retries every 2 seconds, and the
                        // listener reopens. An exception during this recovery reaches the outer
                        // catch.
                        StopSlave();

                        ConnectMaster();

                        StartSlave();
                    }

                    // This is the usual place where Stop's interrupt arrives.
                    Thread.Sleep(80);
                }
                catch (ThreadInterruptedException)
                {
                    _running = false;
                }
                catch (System.Exception ex)
                {
                    // log error
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", ex.Message, "Listening Modbus Port", false, true);
                    // The error is logged and the log archive is flushed before the exception is
                    // rethrown out of the thread method.
                    Logger.Instance.ArchiveNow(false);
                    throw;
                }
            }
        }

        private void StartSlave()
        {
            _listener = new TcpListener(_listenFrom, HmiModbusPort);

            _listener.Start();

            // The slave answers as SlaveId and serves whatever _dataStore holds at this moment.
            _modbusSlave = ModbusTcpSlave.CreateTcp(SlaveId, _listener);
            _modbusSlave.DataStore = _dataStore;

            _modbusSlave.Listen();
        }
        private void StopSlave()
        {
            if (_listener != null)
                _listener.Stop();

            // Every connection in ModbusTcpSlave.Masters is closed so that clients must reconnect
            // to the next listener. Failures on single clients are ignored.
            foreach (var tcpClient in ModbusTcpSlave.Masters)
            {
                try
                {
                    tcpClient.Client.Close();
                    tcpClient.Close();
                }
                catch { }
            }

            _listener = null;
        }

        private void ConnectMaster()
        {
            bool isConnected = false;

            // Each attempt first drops any earlier master, and connection errors are swallowed.
            // The 2-second sleep follows every attempt, including the one that succeeds.
            while (!isConnected && _running)
            {
                DisconnectMaster();
                try
                {
                    _masterTcpClient = new System.Net.Sockets.TcpClient();
                    _masterTcpClient.Connect(_forwardTo, RemoteModbusPort);

                    _modbusMaster = ModbusIpMaster.CreateTcp(_masterTcpClient);

                    isConnected = true;

                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", "Modbus Master connected", _forwardTo.ToString(), false, true);
                }
                catch
                { }
                Thread.Sleep(2000);
            }
        }
        private void DisconnectMaster()
        {
            if (_masterTcpClient != null)
            {
                try
                {
                    _masterTcpClient.Client.Close();
                    _masterTcpClient.Close();
                }
                catch { }

                _masterTcpClient = null;
                _modbusMaster = null;
            }
        }

        /// <summary>
        /// Runs on the watcher's thread, not the Listen thread. The proxy is stopped first so
        /// polling does not run while the map and store change. Start is called even when the copy
        /// or the load throws.
        /// </summary>
        private void ModbusMapUpdateWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            if (e.ChangeType == WatcherChangeTypes.Created || e.ChangeType == WatcherChangeTypes.Changed || e.ChangeType == WatcherChangeTypes.Renamed)
            {
                Stop();
                try
                {
                    // One file write can raise several events. After the first event deletes the
                    // update file, the later ones only stop and restart.
                    if (System.IO.File.Exists(UPDATE_MAP_FILE))
                    {
                        System.IO.File.Copy(UPDATE_MAP_FILE, MAP_FILE, true);
                        System.IO.File.Delete(UPDATE_MAP_FILE);
                        // The defaults are written back because a failed load may already have
                        // changed HoldingStartAddress.
                        if (!LoadXmlMap())
                        {
                            //default
                            HoldingStartAddress = 501;
                            HoldingLastAddress = 1432;
                        }
                        // A fresh store drops the register values kept under the old map.
                        _dataStore = DataStoreFactory.CreateDefaultDataStore();
                    }
                }
                catch (System.Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", ex.Message, "Modbus map update", false, true);
                }
                Start();
            }
        }

        /// <summary>
        /// load Modbus map
        /// </summary>
        /// <returns></returns>
        private bool LoadXmlMap()
        {
            // Returns false when the file, the root element, a matching object or a parsable
            // address is missing. Any exception counts as failure.
            try
            {
                if (!System.IO.File.Exists(MAP_FILE)) return false;

                XPathDocument documentReader = new XPathDocument(MAP_FILE);
                XPathNavigator navigatorReader = documentReader.CreateNavigator();
                navigatorReader = navigatorReader.SelectSingleNode(String.Format("/{0}", "SelviVexModbusMap"));

                string xPath;
                // Selects the object whose nonempty startAddress is lower than that of every
                // sibling object; the node-set comparisons are numeric. If two objects share the
                // lowest value, nothing matches, and the null result throws, which leads to false.
                xPath = String.Format("{0}[string-length(@startAddress)>0][not(@startAddress >= preceding-sibling::{0}/@startAddress) and not(@startAddress >= following-sibling::{0}/@startAddress)]", "object");

                string addr = navigatorReader.SelectSingleNode(xPath).GetAttribute("startAddress", String.Empty);
                // The first character is dropped only when it is '4'. Any other string is parsed
                // whole, so "1200" gives 1200.
                HoldingStartAddress = UInt16.Parse(addr.Substring(addr.IndexOfAny(param) == 0 ? 1 : 0), System.Globalization.CultureInfo.InvariantCulture);


                // This mirrors the query above to find the object with the highest startAddress.
                // If this part fails, HoldingStartAddress has already been updated.
                xPath = String.Format("{0}[string-length(@startAddress)>0][not(@startAddress <= preceding-sibling::{0}/@startAddress) and not(@startAddress <= following-sibling::{0}/@startAddress)]", "object");
                XPathNavigator lastObject = navigatorReader.SelectSingleNode(xPath);

                addr = lastObject.GetAttribute("startAddress", String.Empty);
                HoldingLastAddress = UInt16.Parse(addr.Substring(addr.IndexOfAny(param) == 0 ? 1 : 0), CultureInfo.InvariantCulture);
                // The end of the range is the highest start address plus that object's count of
                // child elements. For example, "41400" with 32 children gives 1400 + 32 = 1432,
                // and polling then stops at 1431.
                HoldingLastAddress += (ushort)lastObject.SelectChildren(XPathNodeType.Element).Count;
                return true;

            }
            catch
            {
                return false;
            }

        }

        #endregion Methods
    }
}
