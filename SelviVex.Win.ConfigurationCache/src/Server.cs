/*
 * Keeps a single TCP session to the HMI Communication service: Connect opens a TcpClient, hands
 * its socket to a ClientListener, and starts the listener once it reports ready. Incoming messages
 * arrive through the listener's events and are handled on thread-pool threads by ProcessMessage,
 * which updates logon state, user, role, version and regulator ID and passes selected messages on
 * through ServerNotified. Outgoing requests go through Request, either directly or on a
 * BackgroundWorker via AsyncRequest. Most requests are queued only after a successful logon, while
 * logon requests go to the listener's priority queue. A ping watchdog and the listener's stopped
 * event share one reconnect loop, which retries until Connect succeeds or Disconnect sets the
 * close flag.
 */
#region Using directives

using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Timers;

using SelviVex.Diagnostics;
using Kernel.Message;

using SelviVex.Win.ConfigurationCache.Properties;
using HmiRequestType = SelviVex.Hmi.Client.HmiRequestType;

#endregion

namespace SelviVex.Win.ConfigurationCache
{
    /// <summary>
    /// 處理 HMI 客戶端與 HMI Communication(HComm) 之間的非同步
    /// (或同步) 通訊控制姐。
    /// </summary>
    /// <example>
    /// <code>
    /// <![CDATA[
    /// try
    /// {
    ///   // enable ConfigurationCache to receive message from HMI Communication(HComm).
    ///   Server.Instance.ServerNotified += new ServerNotifiedEventHandler(server_ServerNotified);
    ///
    ///   // connect to HComm service.
    ///   if(Server.Instance.Connect())
    ///   {
    ///     // request to logon HComm server.
    ///     Server.Instance.AsyncRequest( HmiRequestType.Logon, Server.DefaultUserName, Server.DefaultUserPwd );
    ///   }
    ///   else
    ///   {
    ///     // terminate application.
    ///   }
    /// }
    /// catch(Exception ex)
    /// {
    ///   // logging exception.
    /// }
    /// ]]>
    /// </code>
    /// </example>
    public sealed class Server : IDisposable
    {
        /// <summary>
        /// These credentials are sent whenever the server pushes a LogonRequest message, so a
        /// reconnect logs on again without any caller involvement.
        /// </summary>
        internal const string DefaultUserName = "Ope";              //預設使用者名稱
        internal const string DefaultUserPwd = "Ope";               //預設密碼

        #region fields
        /// <summary>
        /// The instance is created eagerly and the constructor is private, so every caller,
        /// including requestBgw_DoWork, works on this one object and its listener.
        /// </summary>
        private static Server _instance = new Server();

        /// <summary>
        /// Set only by a successful logon result that carries a RegulatorId property; until then it
        /// is null.
        /// </summary>
        private string _regulatorID;                                //壓控系統ID

        private string      _userName = DefaultUserName;             //目前操作使用者名稱
        private string      _userRole = "Operator";                  //目前操作使用者的角色

        private TcpClient   _socket;
        /// <summary>
        /// Compared with the SystemVersion in each logon result, so the first successful logon that
        /// reports any other value raises ControllerVersionChanged.
        /// </summary>
        private string      _controllerVersion = "X.XX.XX";
        private ClientListener _listener = new ClientListener();

        private bool disposed;
        private bool _loggedIn;                                     //是否登入
        /// <summary>
        /// Set by Disconnect and never cleared here; once it is true, the reconnect loop in
        /// _listener_ListeningStopped stops retrying and does not raise ReconnectionSucceeded.
        /// </summary>
        private bool _closeflag;

        /// <summary>
        /// Counts pings sent without a PingResponse; ProcessMessage and a successful reconnect
        /// reset it to 0.
        /// </summary>
        private int _watchdog;
        /// <summary>
        /// Set to 1 when no reconnect loop is running; Interlocked.Exchange flips it to 0 so that
        /// only one thread runs the loop at a time.
        /// </summary>
        private int _tcpReconnectFree = 1;

        private bool _connected = false;                             //是否連線 

        // 是否已要求過程式版號 (10 秒內不再重複送出)
        private bool _actualVersionRequested = false;
        // 上次要求程式版號的時間
        private DateTime _lastActualVersionRequested;
        #endregion

        /// <summary>
        /// 定義Server.ServerNotified 事件所使用的委派 (Delegate) 型別。
        /// </summary>
        public event ServerNotifiedEventHandler ServerNotified;

        /// <summary>
        ///  代表Server 型別的靜態實例 (Instance)。
        /// </summary>
        public static Server Instance { get { return _instance; } }

        /// <summary>
        /// 表示通訊連線狀態
        /// </summary>
        public bool Connected
        {
            // Holds the result of the last Connect call only; Disconnect and dropped connections
            // do not change it.
            get { return _connected; }
        }

        /// <summary>
        ///  表示處理 HMI 客戶端(用戶端)與 HMI Communication Server伺服端間不同步通訊
        ///  主機名稱或IP位址
        /// </summary>
        public static string RegulatorHost 
        {
            set
            {
                // Saving right away persists the user-scoped value, and TcpConnect reads it on
                // every connect, so a new host takes effect on the next connect or reconnect.
                Settings.Default.RegulatorHost = value;
                Settings.Default.Save();
            }
            get { return Settings.Default.RegulatorHost; }
        }

        /// <summary>
        /// 表示處理 HMI 客戶端(用戶端)與 HMI Communication伺服端間不同步通訊 使用TCP監聽
        /// 連接埠
        /// </summary>
        public static int RegulatorPort 
        {
            set
            {
                // Like RegulatorHost, the saved port is picked up by the next TcpConnect, not by
                // the live socket.
                Settings.Default.RegulatorPort = value;
                Settings.Default.Save();
            }
            get { return Settings.Default.RegulatorPort; }
        }

        /// <summary>
        /// 壓控系統ID
        /// </summary>
        public string RegulatorID
        {
            get { return _regulatorID; }
        }

        /// <summary>
        /// 代表目前操作使用者名稱
        /// </summary>
        public string UserName
        {
            get { return _userName; }
        }

        public string UserRole
        {
            get { return _userRole; }
        }

        /// <summary>
        /// 表示操作使用者是否已經成功登入
        /// </summary>
        public bool LoggedOn
        {
            get { return _loggedIn; }
        }

        /// <summary>
        /// 表示最後下載程式版本
        /// </summary>
        public string ControllerVersion
        {
            get { return _controllerVersion; }
        }


        private Server()
        {
            // The handlers are wired once for the lifetime of the singleton, because the same
            // listener object is reused across reconnects.
            _listener.MessageReceived += new MessageReceivedEventHandler(_listener_MessageReceived);
            _listener.TcpListeningStopped += new EventHandler(_listener_ListeningStopped);
            _listener.PingElapsed += new EventHandler(_listener_PingElapsed);
        }

        #region Event handlers
        //當ClientListener接收到封包後提出Event Handler, 來刀後呼叫ProcessMessage
        private void _listener_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // The message is handled on a thread-pool thread through the delegate's BeginInvoke,
            // so the listener is not blocked while ProcessMessage raises events or sends replies.
            MessageProcessor worker = new MessageProcessor(ProcessMessage);
            worker.BeginInvoke(e, new AsyncCallback(ProcessorCallback), worker);
        }

        //如果十次WatchDog都偵測不到回應, 則停止監聽並嘗試重新連線
        private void _listener_PingElapsed(object sender, EventArgs e)
        {
            // The count rises on each elapsed ping tick and drops back to 0 only on a
            // PingResponse, so the tenth tick in a row without an answer stops the listener and
            // starts the reconnect path.
            if (++_watchdog >= 10)
            {
                //會Disconnection
                if (DiagnosticsConfiguration.Trace)
                {
                    Logger.Instance.Publish(Priority.Information, DateTime.UtcNow, "ConfigurationCache.Server", "HComm did not respond to Ping in 10 times", true, false);
                }
                _listener.Stop();
                // Called directly so that reconnecting does not depend on Stop raising
                // TcpListeningStopped; if Stop does raise it, the Interlocked guard turns the
                // second call into a no-op.
                _listener_ListeningStopped(this, EventArgs.Empty);  
                return;
            }
            // The ping is only queued when the session is logged on, because Request posts plain
            // messages only when _loggedIn is true.
            Request(HmiRequestType.Ping);
        }

        //2009.07.31 因HMI關閉後cache連線並沒有關閉, 改在disconnection時嘗試reconnection, 但是如果是正常關閉HMI, 則不會reconnection
        private void _listener_ListeningStopped(object sender, EventArgs e)
        {
            // Exchange returns the old value, so only the caller that sees 1 enters; any
            // concurrent call sees 0 and returns at once instead of starting a second loop.
            if (1 == Interlocked.Exchange(ref _tcpReconnectFree, 0))
            {
                // Clearing the logon state first stops Request from queueing normal messages while
                // the link is down; the next LogonResult sets it again.
                _loggedIn = false;
                _listener.CanSend = false;
                if (DiagnosticsConfiguration.Trace)
                {
                    Logger.Instance.Publish(Priority.Trace, DateTime.UtcNow, "ConfigurationCache.Server", "Logged out by disconnection", true, false);
                }

                // This loop blocks the calling thread until Connect succeeds or Disconnect sets
                // _closeflag.
                int waitTime = Settings.Default.ReconnectionInterval;
                Random rand = new Random();
                while (!_closeflag && !Connect())
                {
                    System.Threading.Thread.Sleep(waitTime);
                    // rand.Next(1, 5) returns 1 to 4, so with an interval of 5000 the following
                    // waits are 10000, 7500, 6666 or 6250 ms, which spreads out the retries.
                    waitTime = Settings.Default.ReconnectionInterval + Settings.Default.ReconnectionInterval / rand.Next(1, 5);
                }
                if (!_closeflag)
                {
                    if (ServerNotified != null)
                    {
                        ServerNotified(this, new ServerNotifiedEventArgs("ReconnectionSucceeded"));
                    }
                    // Resetting here stops the next ping tick from counting failures left over
                    // from before the reconnect.
                    _watchdog = 0;
                }
                // Releasing the guard lets a later disconnection start a new reconnect loop.
                Interlocked.Exchange(ref _tcpReconnectFree, 1);
            }
        }
        #endregion

        #region Connect methods

        /// <summary>
        /// 啟動網路連線。
        /// </summary>
        /// <returns></returns>
        public bool Connect()
        {
            // The cached flag backs the Connected property.
            _connected = TcpConnect();
            return _connected;
        }

        private bool TcpConnect()
        {
            // check socket exists and already connected?
            if (_socket != null && _socket.Connected)
            {
                // Any old connection is torn down first, so the listener is never bound to two
                // sockets.
                TcpDisconnect();
            }

            bool isConnected = false;
            try
            {
                int i = 1;
                _socket = new TcpClient();      //建立TcpClient物件
                // The host and port are read from user settings on each attempt; Connect throws a
                // SocketException when nothing accepts, and that exception is logged below only
                // when debug archiving is on.
                _socket.Connect(RegulatorHost, RegulatorPort); //設定DestinationIP,port
                _listener.Client = _socket.Client;
                // The i++ check runs before the Ready test, so there are at most 25 polls with
                // sleeps of 500, 750 and so on up to 6500 ms, about 87.5 seconds in all; if the
                // listener never becomes ready, the method returns false.
                while (i++ <= 25 && !isConnected)
                {
                    Thread.Sleep(250 * i);
                    if( _listener.Ready )
                    {
                        _listener.Start();
                        isConnected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is SocketException)
                {
                    if (DiagnosticsConfiguration.ArchiveDebug)
                    {
                        Logger.Instance.Publish(Priority.Debug, DateTime.UtcNow, "ConfigurationCache.Server", ex.Message, "TcpConnect", false, true);
                    }
                }
                else
                {
                    Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "ConfigurationCache.Server", ex, false, true);
                }
            }
            return isConnected;
        }
        #endregion

        #region Disconnect methods
        /// <summary>
        /// 結束網路連線。
        /// </summary>
        public void Disconnect()
        {
            // Setting the flag before stopping the listener makes any running or later reconnect
            // loop give up instead of reopening the link.
            _closeflag = true;
            _listener.Stop();
            TcpDisconnect();
        }

        private void TcpDisconnect()
        {
            try
            {
                if (_socket.Connected)
                {
                    // Shutting down both directions before closing ends the session in an orderly
                    // way for the peer instead of just dropping the socket.
                    _socket.Client.Shutdown(SocketShutdown.Both);
                    _socket.Client.Close();
                }
                _socket.Close();
                _socket = null;
                // Clearing the listener's socket makes logon requests in Request skip sending
                // until the next TcpConnect assigns a new one.
                _listener.Client = null;
            }
            catch (SocketException ex)
            {
                Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "ConfigurationCache.Server", ex.Message, "TcpDisconnect", false, true);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "ConfigurationCache.Server", ex, false, true);
            }
        }
        #endregion

        #region message handlers
        //處理ClientListener傳上來的Message(包括WatchDog,Login Message)
        private void ProcessMessage( MessageReceivedEventArgs e )
        {
            try
            {
                switch (e.Message.Name)
                {
                    case "LogonRequest":
                        this.AsyncRequest(HmiRequestType.Logon, Server.DefaultUserName, Server.DefaultUserPwd);
                        break;
                    case "RegulatorBlockLogonResult":
                    case "PowerProgramsLogonResult":
                    case "LogonResult":
                        // The cast throws if Successful is missing; the catch blocks below log it
                        // and the Seq acknowledgement is then skipped.
                        _loggedIn = (bool)e.Message.Properties["Successful"];
                        _listener.CanSend = _loggedIn;
                        // PowerPrograms logon results only change the logon state and leave the
                        // user, role and version as they were.
                        if( _loggedIn && e.Message.Name != "PowerProgramsLogonResult" )
                        {
                            _userName = (string)e.Message.Properties["User"];
                            _userRole = (string)e.Message.Properties["Role"];
                            string sv = (string)e.Message.Properties["SystemVersion"];
                            // 依登入回傳的系統版號, 判斷系統版號是否有更新
                            if (sv != _controllerVersion)
                            {
                                _controllerVersion = sv;
                                //觸發系統升級提示訊息
                                if (ServerNotified != null)
                                {
                                    ServerNotified(this, new ServerNotifiedEventArgs("ControllerVersionChanged"));
                                }
                            }
                        }
                        // The regulator ID is taken from any successful result that carries it,
                        // including PowerPrograms results.
                        if( _loggedIn && e.Message.Properties.ContainsKey("RegulatorId") )
                        {
                            _regulatorID = (string)e.Message.Properties["RegulatorId"];
                        }
                        if (ServerNotified != null)
                        {
                            // Subscribers always get the result name with the Successful flag,
                            // whether the logon succeeded or failed.
                            ServerNotified(this, new ServerNotifiedEventArgs(e.Message.Name, "Successful", _loggedIn));
                        }
                        break;
                    case "ModelUpdated":        // 有人更新Cnt1500 Model
                    case "DeliveryModel":       // 取回Cnt1500 Model
                        string path = (string)e.Message.Properties["Path"];
                       Logger.Instance.Publish(Priority.Warning, DateTime.UtcNow, "ConfigurationCache.Server", e.Message.Name, path, false, true);
                        // 更新最後下載程式版本 = new up version
                        AsyncRequest(HmiRequestType.ActualVersionRequest);
                        break;
                    case "VersionLoaded":
                    case "VersionDescription":
                    case "VersionStored":
                        this.AsyncRequest(HmiRequestType.ActualVersionRequest);
                        string codeName = string.Empty;
                        // CodeName is optional, so subscribers receive an empty string when it is
                        // absent.
                        if (e.Message.Properties.ContainsKey("CodeName"))
                        {
                            //取回設備模組下載和轉換後的OP Screen Code Name(compile function)
                            codeName = Convert.ToString(e.Message.Properties["CodeName"]);
                        }
                        if (ServerNotified != null)
                        {
                            ServerNotified(this, new ServerNotifiedEventArgs(e.Message.Name, codeName, null));
                        }
                        break;
                    case "ActualVersion":       //程式版號
                        // 取消ActualVersion請求旗標
                        _actualVersionRequested = false;
                        // The as cast yields null when Version is not a Binary, and the bin.Memory
                        // access then raises the NullReferenceException logged by the first catch.
                        Binary bin = e.Message["Version"] as Binary;
                        if (ServerNotified != null)
                        {
                            ServerNotified(this, new ServerNotifiedEventArgs(e.Message.Name, string.Empty, bin.Memory));
                        }
                        break;
                    case "SystemUpgrade":   //System Upgrade
                        bool result = (bool)e.Message.Properties["Successful"];
                        if (result)     //成功才請求
                        {
                            // 更新最後下載程式版本 = new up version
                            AsyncRequest(HmiRequestType.ActualVersionRequest);
                        }
                        break;

                    case "PingResponse":    //Session state is the same, Watchdog Information Recived
                        _watchdog = 0;
                        break;
                }

                // Any message that carries a Seq is acknowledged with a MessageReceived message
                // holding the same Seq, even when its name has no case above, as long as no
                // exception was thrown first.
                if (e.Message.Properties.ContainsKey("Seq"))
                {
                    Composite response;
                    response = new Composite("MessageReceived");
                    response.Properties["Seq"] = e.Message.Properties["Seq"];
                    _listener.PostMessage(response);
                }
            }
            catch (NullReferenceException ex)
            {
                Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "ConfigurationCache.Server", ex.Message, "ProcessMessage(" + e.Message.Name + ")", true, true);
            }
            catch (Exception ex)
            {
                // 未處理例外
                Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "ConfigurationCache.Server", ex.Message, "ProcessMessage(" + e.Message.Name + ")", true, true);
            }
        }

        private delegate void MessageProcessor(MessageReceivedEventArgs e); 
        /// <summary>
        /// 工作執行緒完成非同步工作時呼叫的選擇性回撥方法。
        /// </summary>
        /// <param name="result"></param>
        private void ProcessorCallback(IAsyncResult result)
        {
            // AsyncState holds the delegate passed to BeginInvoke, and EndInvoke completes the
            // asynchronous call that was started on it.
            MessageProcessor mp = result.AsyncState as MessageProcessor;
            mp.EndInvoke(result);
        }
        #endregion

        #region Re-der
        /// <summary>
        /// Each call gets its own BackgroundWorker with no completion handler, so an exception
        /// thrown by Request is captured by the worker and never reaches the caller.
        /// </summary>
        public void AsyncRequest(HmiRequestType requestType, params object[] args)
        {
            System.ComponentModel.BackgroundWorker requestBgw = new System.ComponentModel.BackgroundWorker();
            requestBgw.DoWork += new System.ComponentModel.DoWorkEventHandler(requestBgw_DoWork);
            AsyncRequestArgument arg = new AsyncRequestArgument(requestType, args);
            requestBgw.RunWorkerAsync(arg);
        }

        private void requestBgw_DoWork(object sender, DoWorkEventArgs e)
        {
            AsyncRequestArgument arg = (AsyncRequestArgument)e.Argument;
            Server.Instance.Request(arg.Type, arg.Args);
        }

        /// <summary>
        /// 向 HMI Communication Server 送出請求
        /// </summary>
        /// <param name="requestType"></param>
        /// <param name="args"></param>
        public void Request(HmiRequestType requestType, params object[] args)
        {
            // The message name is the enum member name, for example Ping or ActualVersionRequest.
            string textType = Enum.GetName(typeof(HmiRequestType), requestType);
            Composite message = new Composite(textType);
            
            switch (requestType)        //requestType
            {
                case HmiRequestType.Ping:
                    message.Properties.Add("RequestTime", DateTime.UtcNow);
                    break;

                case HmiRequestType.VersionDescription:
                    break;

                // 要求程式版號, 未登入或10秒內已要求過則不送出
                case HmiRequestType.ActualVersionRequest:
                    if (!_loggedIn)
                    {
                        // A request made before logon is dropped, not deferred; the flag and
                        // timestamp are left unchanged.
                        return;
                    }
                    if (_actualVersionRequested)                                //有否已要求一未回應
                    {
                        TimeSpan diff = DateTime.Now.Subtract(_lastActualVersionRequested);
                        // Whole seconds are used, so a repeat request 7.9 s later gives 7 and is
                        // dropped, while one 10.2 s later gives 10 and is sent.
                        long elepseSeconds = diff.Ticks / TimeSpan.TicksPerSecond;
                        if (elepseSeconds < 10)         //現在時間減v.s.最小請求時間
                        {
                            return;
                        }
                    }
                    // The flag stays set until an ActualVersion reply clears it in ProcessMessage,
                    // so a lost reply only delays the next request by 10 seconds.
                    _actualVersionRequested = true;
                    _lastActualVersionRequested = DateTime.Now;
                    break;
                case HmiRequestType.Logon:
                case HmiRequestType.RegulatorBlockLogon:
                case HmiRequestType.PowerProgramsLogon:             //要求以Power Pro登入
                    if (_listener.Client != null)                   //Tcp有否正常連接
                    {
                        // args[0] and args[1] must be the user name and password as strings; fewer
                        // arguments throw IndexOutOfRangeException.
                        message.Properties.Add("UserName", (string)args[0]);
                        message.Properties.Add("Password", (string)args[1]);            //放index=0為UserName, index=1為pwd, 內部放入特性字典的"UserName","Password" Key與他配對
                        message.Properties.Add("HmiEndpoint", _listener.Client.LocalEndPoint.ToString());
                        // Logon messages skip the _loggedIn check because they are what makes the
                        // session logged on; when no socket is attached, the request is dropped
                        // without notice.
                        _listener.PostPriorityMessage(message);         //以優先權送需要登入才能送的MessageQueue
                    }
                    // Returning here keeps the logon message from being posted a second time to
                    // the normal queue below.
                    return;
                case HmiRequestType.StoreModelRequest:
                case HmiRequestType.ConfigurationClientRequest:     // the automatic backup: version, description, "Save"
                    message.Properties.Add("Version", args[0]);                         //Model
                    message.Properties.Add("Description", args[1]);                     //Description
                    // The optional third argument becomes the Command property.
                    if (args.Length > 2)
                    {
                        message.Properties.Add("Command", args[2]);
                    }
                    break;

                default:
                    Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "ConfigurationCache.Server", "Request not supported.", requestType.ToString(), false, true);
                    // Types not handled above are logged and then rejected with
                    // NotImplementedException.
                    throw new NotImplementedException();
            }

            if (_loggedIn)
            {
                // Messages built while logged off are discarded rather than queued for later.
                _listener.PostMessage(message);     //先存在ClientListener的MessageQueue
            }
        }

        /// <summary>
        /// 執行使用者定義的應用程式中相關聯的工作。
        /// </summary>
        /// <param name="disposing"></param>
        public void Dispose(bool disposing)
        {
            // The flag makes repeat calls harmless; the managed socket and listener are closed
            // only when disposing is true.
            if (!disposed)
            {
                if (disposing)
                {
                    // dispose managed resources
                    if (_socket != null)
                    {
                        _socket.Close();
                    }
                    _listener.Dispose();
                }

                // Release unmanaged resources. If disposing is false, 
                // only the following code is executed.

                disposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put clean-up code in Dispose(bool disposing) above.
            Dispose(true);
            // Finalization is suppressed because the managed resources have already been released.
            GC.SuppressFinalize(this);
        }

        ~Server()
        {
            Dispose(false);
        }
        #endregion
    }

    //   "AsyncRequestArgument" object may be passed into the new "requestBackgroundWorker" object [for Request delegates with various arguments].
    public sealed class AsyncRequestArgument
    {
        /// <summary>
        /// A copy of the caller's array is kept, so later changes to that array do not affect the
        /// queued request.
        /// </summary>
        private List<object> _args;
        private HmiRequestType _type;

        public AsyncRequestArgument(HmiRequestType type, params object[] args)
        {
            this._type = type;
            if (args != null)
            {
                this._args = new List<object>(args.Length);
                this._args.AddRange(args);          //arg為array的object, 便於以後取值
            }
        }

        public HmiRequestType Type
        {
            get { return this._type; }
        }
        public object[] Args            //為作各成員存取
        {
            // Each read returns a new array built from the stored list.
            get { return this._args.ToArray(); }	
        }
    }
}
