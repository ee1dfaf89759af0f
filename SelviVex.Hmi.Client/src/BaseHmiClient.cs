using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;
using System.Xml.XPath;
using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Model;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// The online client of the regulator: the TCP message link (ClientListener, one Composite per
    /// length-prefixed frame), log-on, model selects and updates into ModelManager, and the Modbus
    /// listener for the real-time values. ConnectedHmiClient is this client as it is;
    /// DisconnectedHmiClient answers the requests locally.
    /// </summary>
    public abstract class BaseHmiClient : IHmiClient, IDisposable
    {
        internal const string DefaultUserName = "Ope";
        internal const string DefaultUserPwd = "Ope";
        private const int WatchdogLimit = 10;

        #region Fields

        protected bool _connected;
        protected ProductTypeEnum _productType;
        protected ModbusListener _modbusListener;

        private readonly ClientListener _listener = new ClientListener();
        private TcpClient _socket;
        private TcpClient _modbusSocket;
        private bool _loggedOn;
        private string _userName = DefaultUserName;
        // User and password of the last log-on asked for; the answer to the regulator's LogonRequest.
        private string _logonUser = DefaultUserName, _logonPassword = DefaultUserPwd;
        private string _userRole = UserRoleStr.Operator;
        private string _controllerVersion = "X.XX.XX";
        private string _cpuType = string.Empty;
        private string _regulatorId;
        private CultureInfo _culture = CultureInfo.CurrentUICulture;
        private int _watchdog;
        // The regulator's messages, applied one after another in the order they came (a later frame of a
        // model must not be overwritten by an earlier one).
        private readonly Queue<MessageReceivedEventArgs> _received = new Queue<MessageReceivedEventArgs>();
        private bool _processing;
        private bool _disposed;

        #endregion Fields

        #region Events

        /// <summary>Raised for every message received from the regulator, after it is handled.</summary>
        public event MessageReceivedEventHandler MessageReceived;

        /// <summary>Raised with the message name (LogonResult, DeliveryModel, ...) once a message is applied.</summary>
        public event ServerNotifiedEventHandler ServerNotified;

        public event PublishMessageHandler ActualVersion;
        public event PublishMessageHandler VersionStored;
        public event PublishMessageHandler VersionLoaded;
        public event EventHandler RegulatorIdChanged;

        #endregion Events

        #region Constructors

        protected BaseHmiClient()
        {
            _listener.MessageReceived += new MessageReceivedEventHandler(_listener_MessageReceived);
            _listener.TcpListeningStopped += new EventHandler(_listener_TcpListeningStopped);
            _listener.PingElapsed += new EventHandler(_listener_PingElapsed);
            _modbusListener = new ModbusListener();
            _modbusListener.ModbusListeningStopped += new EventHandler(_modbusListener_ListeningStopped);
        }

        #endregion Constructors

        #region Properties

        public abstract bool IsOffLineMode { get; }

        /// <summary>The regulator link and the Modbus link are both up.</summary>
        public bool Connected
        {
            get { return _connected; }
        }

        public bool RegulatorConnected
        {
            get { return _socket != null && _socket.Connected; }
        }

        public bool ModbusConnected
        {
            get { return _modbusListener != null && _modbusListener.Ready; }
        }

        public bool LoggedOn
        {
            get { return _loggedOn; }
        }

        public string UserName
        {
            get { return _userName; }
        }

        public string UserRole
        {
            get { return _userRole; }
        }

        public string ControllerVersion
        {
            get { return _controllerVersion; }
        }

        public string CPUType
        {
            get { return _cpuType; }
        }

        public string RegulatorId
        {
            get { return _regulatorId; }
        }

        public ProductTypeEnum ProductType
        {
            get { return _productType; }
        }

        /// <summary>The regulator reported a product type this HMI knows.</summary>
        public bool IsValidProductType
        {
            get { return Enum.IsDefined(typeof(ProductTypeEnum), _productType); }
        }

        /// <summary>The outputs map the Modbus listener decodes (XML).</summary>
        public virtual string ModbusMap
        {
            get { return _modbusListener.XMLMap; }
        }

        public string ModbusInputsMap
        {
            get
            {
                try
                {
                    return new XPathDocument(ModbusListener.InputsMapFile).CreateNavigator().InnerXml;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        public string CustomModbusMap
        {
            get { return _modbusListener.CustomXMLMap; }
        }

        public Dictionary<int, ushort> RawValues
        {
            get { return _modbusListener.RawValues; }
        }

        #endregion Properties

        #region Connection

        /// <summary>
        /// Opens the regulator link, then the Modbus link; true when both are up. Each call tries
        /// again only the link that is down.
        /// </summary>
        public virtual bool Connect()
        {
            if (!RegulatorConnected)
                RegulatorConnect();
            if (RegulatorConnected && !ModbusConnected)
                ModbusConnect();
            _connected = RegulatorConnected && ModbusConnected;
            return _connected;
        }

        private bool RegulatorConnect()
        {
            try
            {
                _socket = new TcpClient();
                _socket.Connect(HmiClient.RegulatorHost, HmiClient.RegulatorPort);
                _listener.Client = _socket.Client;
                _watchdog = 0;
                // The regulator greets with LogonRequest; the listener reads once data waits.
                for (int i = 0; i < 50 && !_listener.Ready; i++)
                    Thread.Sleep(100);
                _listener.Start();
                return true;
            }
            catch (Exception ex)
            {
                if (DiagnosticsConfiguration.ArchiveDebug)
                    Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.Client", ex.Message, false, true);
                CloseSocket();
                return false;
            }
        }

        /// <summary>Connects the Modbus listener to the regulator's Modbus TCP port.</summary>
        protected bool ModbusConnect()
        {
            try
            {
                if (_modbusSocket != null)
                    _modbusSocket.Close();
                _modbusSocket = new TcpClient();
                _modbusSocket.Connect(HmiClient.RegulatorHost, HmiClient.RegulatorModbusPort);
                _modbusListener.SetClient(_modbusSocket);
                _modbusListener.SetCulture(_culture);
                return _modbusListener.Ready;
            }
            catch (Exception ex)
            {
                if (DiagnosticsConfiguration.ArchiveDebug)
                    Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.Client", ex.Message, false, true);
                return false;
            }
        }

        public virtual void Disconnect()
        {
            _listener.Stop();
            _listener.CanSend = false;
            _loggedOn = false;
            _connected = false;
            StopModbusListener();
            CloseSocket();
            if (_modbusSocket != null)
            {
                _modbusSocket.Close();
                _modbusSocket = null;
            }
        }

        private void CloseSocket()
        {
            if (_socket != null)
            {
                try
                {
                    if (_socket.Connected)
                        _socket.Client.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException)
                {
                }
                _socket.Close();
                _socket = null;
            }
            _listener.Client = null;
        }

        /// <summary>
        /// Starts decoding the Modbus values into the model and the trends: the live series (one per
        /// logged variable of the objects map, and Timestamps) are made first, for the listener fills
        /// only series that exist.
        /// </summary>
        public void StartReading()
        {
            HiSpeedModbusListener.Instance.Initialize(ModbusMap, HmiClient.RegulatorHost, HmiClient.RegulatorModbusPort);
            _modbusListener.Start();
        }

        public void StartModbusListener()
        {
            if (!ModbusConnected)
                ModbusConnect();
            _modbusListener.Start();
        }

        public void StopModbusListener()
        {
            _modbusListener.Stop();
        }

        protected virtual void _modbusListener_ListeningStopped(object sender, EventArgs e)
        {
            _connected = false;
            ModelManager.Instance.SetValue("Alarms.ModbusOnline", false);
        }

        #endregion Connection

        #region Culture

        public void SetCulture(CultureInfo culture)
        {
            _culture = culture;
            _modbusListener.SetCulture(culture);
        }

        public CultureInfo GetCulture()
        {
            return _culture;
        }

        #endregion Culture

        #region Requests

        /// <summary>Sends a request from a background worker, so the caller does not wait.</summary>
        public void AsyncRequest(HmiRequestType requestType, params object[] args)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                AsyncRequestArgument arg = (AsyncRequestArgument)e.Argument;
                Request(arg.Type, arg.Args);
            };
            worker.RunWorkerAsync(new AsyncRequestArgument(requestType, args ?? new object[0]));
        }

        /// <summary>
        /// Sends a request to the regulator: a Composite named after the request type. Log-on
        /// requests go at once (a Logon's user and password also answer the regulator's later
        /// LogonRequests); all others are queued until the log-on succeeded.
        /// </summary>
        public virtual void Request(HmiRequestType requestType, params object[] args)
        {
            if (args == null)
                args = new object[0];
            Composite message = new Composite(Enum.GetName(typeof(HmiRequestType), requestType));
            switch (requestType)
            {
                case HmiRequestType.Logon:
                case HmiRequestType.Login:
                case HmiRequestType.RegulatorBlockLogon:
                case HmiRequestType.PowerProgramsLogon:
                    if (requestType == HmiRequestType.Logon)
                    {
                        _logonUser = (string)args[0];
                        _logonPassword = (string)args[1];
                    }
                    if (_listener.Client == null)
                        return;
                    message.Properties.Add("UserName", (string)args[0]);
                    message.Properties.Add("Password", (string)args[1]);
                    message.Properties.Add("HmiEndpoint", _listener.Client.LocalEndPoint.ToString());
                    _listener.PostPriorityMessage(message);
                    return;
                case HmiRequestType.Ping:
                    message.Properties.Add("RequestTime", DateTime.UtcNow);
                    break;
                case HmiRequestType.Select:
                case HmiRequestType.ModelRequest:
                    message.Properties.Add("Path", (string)args[0]);
                    break;
                case HmiRequestType.UpdateModel:
                case HmiRequestType.Save:
                    message.Properties.Add("Path", (string)args[0]);
                    message.Add("Model", ((FrameBase)args[1]).Copy());
                    break;
                case HmiRequestType.SaveValue:
                    message.Properties.Add("Path", (string)args[0]);
                    message.Properties.Add("Value", args[1]);
                    break;
                default:
                    AddArguments(message, args);
                    break;
            }
            _listener.PostMessage(message);
        }

        /// <summary>Arguments of the other requests: frames and byte arrays as children, values as properties, ArgN by position.</summary>
        private static void AddArguments(Composite message, object[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string name = "Arg" + i;
                if (args[i] is FrameBase)
                {
                    FrameBase frame = ((FrameBase)args[i]).Copy();
                    frame.Name = name;
                    message.Add(name, frame);
                }
                else if (args[i] is byte[])
                    message.Add(name, new Binary { Memory = (byte[])args[i] });
                else if (args[i] != null)
                    message.Properties.Add(name, args[i]);
            }
        }

        /// <summary>Sends a named signal (EOH, HMIChargeIncrement, ...) for a shell.</summary>
        public void SendSignal(string signal, bool shellNumber)
        {
            Composite message = new Composite("Signal");
            message.Properties.Add("Signal", signal);
            message.Properties.Add("ShellNumber", shellNumber);
            _listener.PostMessage(message);
        }

        public void ValveTestCommand(Composite command)
        {
            Composite message = new Composite("ValveTestCommand");
            // A copy: Add renames what it adds, and the caller's test analysis keeps the command as "ValveTestCommand".
            if (command != null)
                message.Add("Command", command.Copy());
            _listener.PostMessage(message);
        }

        /// <summary>Logs off: the station goes back to the default operator.</summary>
        public virtual void ResetLogon()
        {
            Request(HmiRequestType.Logon, DefaultUserName, DefaultUserPwd);
        }

        #endregion Requests

        #region Message handling

        private void _listener_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            lock (_received)
            {
                _received.Enqueue(e);
                if (_processing)
                    return;
                _processing = true;
            }
            ThreadPool.QueueUserWorkItem(state => ProcessReceived());
        }

        private void ProcessReceived()
        {
            while (true)
            {
                MessageReceivedEventArgs e;
                lock (_received)
                {
                    if (_received.Count == 0)
                    {
                        _processing = false;
                        return;
                    }
                    e = _received.Dequeue();
                }
                ProcessMessage(e);
            }
        }

        private void _listener_TcpListeningStopped(object sender, EventArgs e)
        {
            _loggedOn = false;
            _connected = false;
            _listener.CanSend = false;
            CloseSocket();
            OnServerNotified(new ServerNotifiedEventArgs("Disconnected"));
        }

        private void _listener_PingElapsed(object sender, EventArgs e)
        {
            // Ten pings without an answer mean the regulator is gone.
            if (++_watchdog >= WatchdogLimit)
            {
                _listener.Stop();
                _listener_TcpListeningStopped(this, EventArgs.Empty);
                return;
            }
            if (_loggedOn)
                Request(HmiRequestType.Ping);
        }

        protected void ProcessorCallback(IAsyncResult result)
        {
            HmiClient.MessageProcessor processor = (HmiClient.MessageProcessor)result.AsyncState;
            processor.EndInvoke(result);
        }

        /// <summary>Applies one message from the regulator (or, offline, one built locally).</summary>
        protected void ProcessMessage(MessageReceivedEventArgs e)
        {
            Composite message = e.Message;
            try
            {
                switch (message.Name)
                {
                    case "LogonRequest":
                        Request(HmiRequestType.Logon, _logonUser, _logonPassword);
                        break;
                    case "LogonResult":
                    case "RegulatorBlockLogonResult":
                    case "PowerProgramsLogonResult":
                        ProcessLogonResult(message);
                        break;
                    case "DeliveryModel":
                    case "ModelUpdated":
                        {
                            string path = (string)message.Properties["Path"];
                            ApplyModel(path, message["Model"]);
                            OnServerNotified(new ServerNotifiedEventArgs(message.Name, path));
                        }
                        break;
                    case "ActualVersion":
                        if (ActualVersion != null)
                            ActualVersion(this, message);
                        OnServerNotified(new ServerNotifiedEventArgs(message.Name, string.Empty, ((Binary)message["Version"]).Memory));
                        break;
                    case "VersionStored":
                        if (VersionStored != null)
                            VersionStored(this, message);
                        OnServerNotified(new ServerNotifiedEventArgs(message.Name));
                        break;
                    case "VersionLoaded":
                        if (VersionLoaded != null)
                            VersionLoaded(this, message);
                        OnServerNotified(new ServerNotifiedEventArgs(message.Name));
                        break;
                    case "PingResponse":
                        _watchdog = 0;
                        break;
                    case "SpreadMsg":
                        OnServerNotified(new ServerNotifiedEventArgs(message.Name, (string)message.Properties["Message"]));
                        break;
                    default:
                        // Other answers (TemperatureSamples, ...) that carry a model at a path.
                        if (message.Properties.ContainsKey("Path") && message.ContainsKey("Model"))
                            ApplyModel((string)message.Properties["Path"], message["Model"]);
                        OnServerNotified(new ServerNotifiedEventArgs(message.Name, "Updated", message));
                        break;
                }

                MessageReceivedEventHandler received = MessageReceived;
                if (received != null)
                    received(this, e);

                if (message.Properties.ContainsKey("Seq"))
                {
                    Composite response = new Composite("MessageReceived");
                    response.Properties["Seq"] = message.Properties["Seq"];
                    _listener.PostMessage(response);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.Client", ex.Message, "ProcessMessage(" + message.Name + ")", true, true);
            }
        }

        private void ProcessLogonResult(Composite message)
        {
            _loggedOn = (bool)message.Properties["Successful"];
            _listener.CanSend = _loggedOn;
            if (_loggedOn && message.Name != "PowerProgramsLogonResult")
            {
                _userName = (string)message.Properties["User"];
                _userRole = (string)message.Properties["Role"];
                if (message.Properties.ContainsKey("SystemVersion"))
                    _controllerVersion = (string)message.Properties["SystemVersion"];
                if (message.Properties.ContainsKey("CPUType"))
                    _cpuType = (string)message.Properties["CPUType"];
                if (message.Properties.ContainsKey("ProductType"))
                    _productType = (ProductTypeEnum)Convert.ToInt32(message.Properties["ProductType"]);
            }
            if (_loggedOn && message.Properties.ContainsKey("RegulatorId"))
            {
                string id = (string)message.Properties["RegulatorId"];
                if (id != _regulatorId)
                {
                    _regulatorId = id;
                    if (RegulatorIdChanged != null)
                        RegulatorIdChanged(this, EventArgs.Empty);
                }
            }
            OnServerNotified(new ServerNotifiedEventArgs(message.Name, "Successful", _loggedOn));
        }

        /// <summary>Puts a model received for a path into the HMI model, and into its edit copy.</summary>
        private static void ApplyModel(string path, FrameBase model)
        {
            ModelManager manager = ModelManager.Instance;
            // The model travels as the message's child "Model"; its own name is the last segment
            // of its path, which ReplaceModel reads.
            model.Name = path.Substring(path.LastIndexOf('.') + 1);
            manager.ReplaceModel(path, model);
            if (manager.Contains("Edit." + path))
                manager.CopyModel(path, "Edit." + path);
            manager.ForceNotifyChilds(path);
        }

        protected void OnServerNotified(ServerNotifiedEventArgs e)
        {
            ServerNotifiedEventHandler handler = ServerNotified;
            if (handler != null)
                handler(this, e);
        }

        #endregion Message handling

        #region IDisposable

        public virtual void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                _listener.Dispose();
                _modbusListener.Dispose();
                if (_socket != null)
                    _socket.Close();
                if (_modbusSocket != null)
                    _modbusSocket.Close();
            }
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable
    }
}
