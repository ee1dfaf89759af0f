/*
 * Polls a Modbus TCP device's holding registers on a background thread and appends the decoded
 * values to the shared SerieCollection.Instance, through one process-wide instance. Initialize
 * must run first: it loads two field definitions from the XML map, rebuilds the series (one per
 * logged field plus a timestamp serie) and computes the register range. Start connects and
 * launches the Read loop only if the connection succeeds. Each cycle calls ModbusRead, decodes the
 * bytes with BasePackage.Load and adds a timestamp and values, then sleeps to hold about SCAN_RATE
 * ms per cycle. A failed read raises ModbusListeningStopped and reconnects, and Stop or Dispose
 * ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Net.Sockets;
using Modbus.Device;
using SelviVex.Diagnostics;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Client
{
    public class HiSpeedModbusListener : IDisposable
    {
        /// <summary>
        /// Upper bound on registers per ReadHoldingRegisters call; longer ranges are split into
        /// blocks of this size.
        /// </summary>
        private const ushort NumRegistersToRead = 120; // Limitacion de Modbus
        /// <summary>
        /// Created on the first access to Instance.
        /// </summary>
        private static HiSpeedModbusListener _instance;
        
        #region Public Events

        /// <summary>
        /// Raised on the reader thread, so handlers run there. It fires when a read fails, or when
        /// an unexpected error ends a cycle that took longer than SCAN_RATE * 100 ms.
        /// </summary>
        public event EventHandler ModbusListeningStopped;

        #endregion Public Events

        #region Private Properties

        #region Series's Size Config

        /// <summary>
        /// Target cycle length in milliseconds. It also sets the error threshold in Read: 8 * 100 =
        /// 800 ms.
        /// </summary>
        private int SCAN_RATE = 8;
       
        /// <summary>
        /// The shared collection that other code reads; Initialize clears it, which also removes
        /// any expressions stored there.
        /// </summary>
        private SerieCollection _rtSerieCollecion = SerieCollection.Instance;

        #endregion

        #endregion
        
        #region Store Values

        /// <summary>
        /// _xmlDefinition holds the fields of objects that have a startAddress and drives the byte
        /// decoding. _logDefinition holds the fields of logged objects and supplies the serie
        /// names.
        /// </summary>
        private SelviVex.LogPackage.PackageDefinition _xmlDefinition, _logDefinition;

        #endregion

        #region Configuration
        /// <summary>
        /// Only one leading '4' is removed, so "40010" parses as 10 and "44001" as 4001.
        /// </summary>
        private char[] param = {'4'};
        /// <summary>
        /// Loop condition for Read. Start sets it only after a successful connect; Stop or an
        /// interrupt clears it.
        /// </summary>
        private bool _isRunning;
        /// <summary>
        /// Non-null while a reader thread is owned. Start checks it so it never launches a second
        /// thread, and Stop clears it.
        /// </summary>
        private Thread _task;

        #region TCP Port and ModbusMaster
        /// <summary>
        /// Both objects are replaced on every Connect.
        /// </summary>
        private TcpClient _tcpClient = null;
        private ModbusIpMaster _modbusMaster = null;
        #endregion
        #region Address
        /// <summary>
        /// One-based register addresses with one leading '4' removed. _lastAddress is one past the
        /// last register read.
        /// </summary>
        private ushort _firstAddress, _lastAddress;
        private string _hostName;
        private int _port;
        #endregion

        #endregion
        #region Constructors

        /// <summary>
        /// Private, so the only instance is the one handed out by Instance.
        /// </summary>
        private HiSpeedModbusListener()
        { }

        #endregion Constructors

        #region Singleton Modifier

        public static HiSpeedModbusListener Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HiSpeedModbusListener();
                }
                return _instance;
            }
        }

        #endregion Singleton Modifier

        #region Public Properties

        public bool IsRunning
        {
            get { return _isRunning; }
        }

        #endregion Public Properties       

        #region Public Methods

        /// <summary>
        /// xmlDefinition is XML text, not a file path. Its root must be SelviVexModbusMap. If no
        /// object has a startAddress, or two objects tie for the lowest or highest address, the
        /// XPath finds no node and the following GetAttribute call throws.
        /// </summary>
        public void Initialize(string xmlDefinition, string hostName, int port)
        {
            // The XPath keeps the fields of objects with a non-empty startAddress; this is the
            // layout used to decode the register bytes.
            _xmlDefinition = new SelviVex.LogPackage.PackageDefinition(xmlDefinition, "//object[string-length(@startAddress)>0]/field");
            _xmlDefinition.Load();

            _hostName = hostName;
            _port = port;

            //create variables
            _rtSerieCollecion.Clear();
            // Each logged field gets a serie of capacity 18000, so Read can index every decoded
            // name.
            _logDefinition = new SelviVex.LogPackage.PackageDefinition(xmlDefinition, "//object[@logged='y']/field");
            _logDefinition.Load();
            foreach(string v in _logDefinition.VariablesName)
            {
                _rtSerieCollecion.Add(v, 18000);
            }
            // Receives one value per successful read, added before the decoded values.
            _rtSerieCollecion.Add(Common.TimestampsSerieName, 18000);

            // Load system configuration
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.LoadXml(xmlDefinition);
            System.Xml.XPath.XPathNavigator navigator = xDoc.CreateNavigator();
            // The map root must be SelviVexModbusMap or the selections below find nothing.
            navigator = navigator.SelectSingleNode("/SelviVexModbusMap");

            // find first and last address
            // First: find the object whose startAddress is lower than the startAddress of every preceding and following object.
            String xpath = @"object[string-length(@startAddress)>0][not(@startAddress >= preceding-sibling::object/@startAddress) and not(@startAddress >= following-sibling::object/@startAddress)]";
            // XPath compares a number against a node set and is true if any sibling matches. The
            // negated tests therefore keep only the object that is strictly lower than every
            // sibling, and a tie for lowest matches nothing. The comparison uses the raw
            // attribute, including any leading '4'.
            String strAddress = navigator.SelectSingleNode(xpath).GetAttribute("startAddress", string.Empty);
            // IndexOfAny returns 0 only when the first character is '4', so one character is cut.
            // "310" stays 310. A value above 65535 after cutting makes UInt16.Parse throw.
            _firstAddress = UInt16.Parse(strAddress.Substring(strAddress.IndexOfAny(param) == 0 ? 1 : 0), System.Globalization.CultureInfo.InvariantCulture);


            // Last: find the object whose startAddress is higher than the startAddress of every preceding and following object,
            // then add the number of its child nodes.
            xpath = @"object[string-length(@startAddress)>0][not(@startAddress <= preceding-sibling::object/@startAddress) and not(@startAddress <= following-sibling::object/@startAddress)]";
            System.Xml.XPath.XPathNavigator node = navigator.SelectSingleNode(xpath);
            strAddress = node.GetAttribute("startAddress", string.Empty);
            _lastAddress = UInt16.Parse(strAddress.Substring(strAddress.IndexOfAny(param) == 0 ? 1 : 0), System.Globalization.CultureInfo.InvariantCulture);
            // Adds the count of child nodes of the highest object. For a start of 100 with 20
            // children this gives 120, and ModbusRead then reads registers up to 119.
            _lastAddress += (UInt16)(node.SelectChildren(System.Xml.XPath.XPathNodeType.All).Count);
        }

        /// <summary>
        /// If Connect fails, nothing changes: IsRunning stays false and no event is raised. If a
        /// thread already exists, calling Start again only reconnects and sets the flag.
        /// </summary>
        public void Start()
        {
            if (Connect())
            {
                _isRunning = true;
                if (_task == null)
                {

                    _task = new Thread(Read);
                    _task.Name = "HiSpeedModbus";
                    // A background thread does not keep the process alive on exit.
                    _task.IsBackground = true;
                    _task.Start();
                }
            }
        }

        /// <summary>
        /// The flag is cleared first so the loop exits. Interrupt breaks the thread out of
        /// Thread.Sleep into the ThreadInterruptedException handler. Join waits up to 1 s, and the
        /// reference is dropped whether or not the thread has ended.
        /// </summary>
        public void Stop()
        {
            _isRunning = false;
            Disconnect();
            if (_task != null)
            {
                _task.Interrupt();
                _task.Join(1000);
                _task = null;
            }
        }

      

        #endregion Public Methods

        #region Read Methods
      
      
        /// <summary>
        /// Closes any previous client first. Any exception during connect or master creation
        /// returns false instead of propagating. TcpClient.Connect blocks until it connects or
        /// fails.
        /// </summary>
        private bool Connect()
        {
            try
            {
                Disconnect();
                _tcpClient = new TcpClient();
                _tcpClient.Connect(_hostName, _port);
                _modbusMaster = ModbusIpMaster.CreateTcp(_tcpClient);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes and clears the client only while it reports Connected; a client that is already
        /// disconnected keeps its reference until Connect replaces it.
        /// </summary>
        private void Disconnect()
        {
            if (_tcpClient != null && _tcpClient.Connected)
            {
                _tcpClient.Close();
                _tcpClient = null;
            }
            if (_modbusMaster != null)
            {
                _modbusMaster = null;
            }
        }
        /// <summary>
        /// Returns true only when the socket is connected and every block was read. rawData is
        /// assigned in finally, so on false it still holds the bytes read before the failure,
        /// possibly none.
        /// </summary>
        private bool ModbusRead(out byte[] rawData)
        {
            List<byte> rdrawData = new List<byte>();
            try
            {
                ushort currAddress = _firstAddress;
                

                // A missing or disconnected client returns false without an exception or a log
                // entry.
                if ((_tcpClient != null) && (_tcpClient.Client.Connected))
                {
                    // Addresses are one-based, hence the -1 offsets. For first 1 and last 300,
                    // blocks start at offsets 0 and 120, then 59 registers are read from offset
                    // 240.
                    while (currAddress + NumRegistersToRead < _lastAddress)
                    {
                        ushort[] data = _modbusMaster.ReadHoldingRegisters((ushort)(currAddress - 1), NumRegistersToRead);

                        for (int i = 0; i < NumRegistersToRead; ++i)
                        {
                            ushort word = data[i];
                            // Each register is stored low byte first, so 0x1234 becomes 0x34 then
                            // 0x12.
                            rdrawData.Add((byte)word);
                            rdrawData.Add((byte)(word >> 8));
                        }
                        currAddress += NumRegistersToRead;
                    }

                    // Reads the remaining registers, last - current. When the whole range is 120
                    // registers or fewer, this is the only read.
                    foreach (ushort word in _modbusMaster.ReadHoldingRegisters((ushort)(currAddress - 1), (ushort)(_lastAddress - currAddress)))
                    {
                        rdrawData.Add((byte)word);
                        rdrawData.Add((byte)(word >> 8));
                    }

                    #region Output
                    return true;
                    #endregion
                }
            }
            catch (IOException ioEx)
            {
                // IO and socket errors are logged at debug level, anything else at warning level.
                // All of them return false, which makes Read raise the event and reconnect.
                if (SelviVex.Diagnostics.DiagnosticsConfiguration.ArchiveDebug)
                {
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.HiSpeedModbusListener", ioEx.Message, false, true);
                }
            }
            catch (System.Net.Sockets.SocketException socketEx)
            {
                if (SelviVex.Diagnostics.DiagnosticsConfiguration.ArchiveDebug)
                {
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.HiSpeedModbusListener", socketEx.Message, false, true);
                }
            }
            catch (Exception ex)
            {
                if (SelviVex.Diagnostics.DiagnosticsConfiguration.ArchiveWarning)
                {
                    SelviVex.Diagnostics.Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.HiSpeedModbusListener", ex, false, true);
                }
            }
            finally
            {
                rawData = rdrawData.ToArray();
            }
          
            return false;
        }

        private void Read()
        {            
            
            while (_isRunning)
            {
                // Times the whole cycle, including decode and any reconnect, for the sleep
                // computation.
                Stopwatch cycleTimer = Stopwatch.StartNew();
                try
                {
                    byte[] rawData;
                    if (ModbusRead(out rawData))
                    {
                        using (MemoryStream stream = new MemoryStream(rawData))
                        {
                            // Aca pude leer el paquete
                            double t = SelviVex.Widgets.Data.CustomZedGraph.DateTimeToCustomFormat(TimeClient.Instance.DateTimeUtcNow);
                            _rtSerieCollecion[Common.TimestampsSerieName].Add(t);                            
                            // Decodes the stream with the register layout, keeping only the logged
                            // variable names. The divisor callback looks up each name's divisor
                            // and ignores the index.
                            Dictionary<string, double[]> vData = SelviVex.LogPackage.BasePackage.Load(
                                _xmlDefinition,
                                stream, 
                                _logDefinition.VariablesName, 
                                new long[] { 0 }, 
                                (name, idx) => { return _xmlDefinition.GetDivisor(name); });
                            foreach (KeyValuePair<string, double[]> kvp in vData)
                            {

                                // Each decoded name must already exist as a serie. Otherwise the
                                // indexer throws KeyNotFoundException, which the general handler
                                // below logs.
                                _rtSerieCollecion[kvp.Key].Add(kvp.Value);
                            }
                        }                  
                    }
                    else
                    {
                        // Aca no pude leer el paquete

                        //Notify Error Communication
                        if (ModbusListeningStopped != null)
                            ModbusListeningStopped(this, EventArgs.Empty);

                        //Clean up and connect again
                        Disconnect();
                        // The result is ignored. If the reconnect fails, the next ModbusRead
                        // returns false, so the event fires every cycle until a connect succeeds.
                        Connect();
                    }
                    int elapsed = (int)cycleTimer.ElapsedMilliseconds;
                    // With SCAN_RATE 8: elapsed 3 sleeps 4 ms, and elapsed 10 gives -3, which
                    // becomes the 1 ms minimum.
                    int remainingSleepingTime = (SCAN_RATE) - elapsed - 1;
                    Console.WriteLine(elapsed);
                    remainingSleepingTime = (remainingSleepingTime < 0) ? 1 : remainingSleepingTime;
                    Thread.Sleep(remainingSleepingTime);

                }
                catch (ThreadInterruptedException)
                {
                    // Reached when Stop interrupts the thread; the loop ends.
                    _isRunning = false;
                    break;
                }
                catch (Exception ex)
                {
                    // Logged at error level regardless of the diagnostics switches; the loop then
                    // continues.
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.HiSpeedModbusListener", ex, false, true);
                    //si el ciclo tuvo errores y se tardo mas de SCAN_RATE * 100 ms,
                    // se notifica y se vuelve a conectar.
                    if (cycleTimer.ElapsedMilliseconds > (SCAN_RATE * 100))
                    {                        //Notify Error Communication
                        // With SCAN_RATE 8 the threshold is 800 ms. Quicker failures are only
                        // logged and the next cycle retries on the same connection.
                        if (ModbusListeningStopped != null)
                            ModbusListeningStopped(this, EventArgs.Empty);

                        //Clean up and connect again
                        Disconnect();
                        Connect();
                    }
                }
            }
        }

        #endregion Read Methods

        #region Disposable

        protected bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A second call does nothing. Instance keeps returning this object after disposal, with
        /// both definitions set to null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    Stop();
                    if (_xmlDefinition != null)
                    {
                        _xmlDefinition.Dispose();
                        _xmlDefinition = null;
                    }
                    if (_logDefinition != null)
                    {
                        _logDefinition.Dispose();
                        _logDefinition = null;
                    }
                }
                disposed = true;
            }
        }
        #endregion Disposable
    }
}
