namespace SelviVex.Win.ConnMgr
{
    using System;
    using System.Net.Sockets;
    using System.Runtime.Remoting;
    using SelviVex.Diagnostics;
    using SelviVex.Hmi.Server;
    using SelviVex.Win.Ipc;
    using Kernel.Message;
    
    /// <summary>
    /// Per-connection handler; the base class owns the socket, the worker thread whose name appears
    /// in diagnostics, and PostMessage, which sends either raw bytes or a Composite back to this
    /// client.
    /// </summary>
    public class Server : BaseHmiServer
    {
        /// <summary>
        /// Proxy to the trends channel kept across error-histogram requests so it is not rebuilt
        /// each time; it is set back to null whenever a call through it throws RemotingException,
        /// which forces a fresh proxy on the next attempt.
        /// </summary>
        private IRemoteObj _objErrorHist = null;
        
        /// <summary>
        /// Does nothing beyond handing the accepted socket to the base class.
        /// </summary>
        public Server(Socket client) : base(client)
        {
        }

        #region IHmiServer Members

        /// <summary>
        /// Dispatches one incoming message by name and replies through PostMessage where the
        /// request expects an answer; Set-style requests and a successful upgrade hand-off post
        /// nothing. Activator.GetObject builds a proxy without contacting the service, so an
        /// unreachable service surfaces only when Query or Execute runs and then lands in the catch
        /// at the end.
        /// </summary>
        public override void ProcessMessage(Composite message)
        {
            try
            {
                switch (message.Name)
                {
                    case "HeatDataRequest":
                        {
                            IRemoteObj objTrends = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                   "ipc://TrendsServiceChannel/RemoteObject");
                            if (objTrends != null)
                            {
                                // HmiTimeNow is required and must be a DateTime; a missing key or
                                // another type throws and ends in the outer handler.
                                DateTime timenow = (DateTime)message.Properties["HmiTimeNow"];
                                // Default span used when the request carries no TimeSpan property.
                                short timeSpan = 3; // LastThreeMinutes

                                // The stored value must be boxed as a short, since unboxing to
                                // short fails for any other boxed type, an int included.
                                if (message.Properties.ContainsKey("TimeSpan"))
                                    timeSpan = (short)message.Properties["TimeSpan"];

                                // The trends service returns the data already serialized, so the
                                // byte array is posted to the client unchanged.
                                byte[] dataTrends = (byte[])objTrends.Query("RequestData", new object[]{timenow, timeSpan});
                                PostMessage(dataTrends);
                            }
                        }
                        break;

                    case "ErrorHistogramRequest":
                        {
                            // some times anycase cannot get result because old object reference
                            // if client responce fail it will reconnect error histogram server again
                            bool repeat = false;
                            // Counts failed attempts; with the check below the query is tried at
                            // most five times: failures one to four give counts 1 to 4, which are
                            // below 5 and repeat, and the fifth failure gives 5 and stops.
                            int countRetial = 0;
                            do
                            {
                                // Cleared at the top of each pass so that a successful query, or
                                // an exception other than RemotingException, ends the loop.
                                repeat = false;
                                // Reuses the proxy from an earlier request when one is cached.
                                if (_objErrorHist == null)
                                {
                                    _objErrorHist = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                        "ipc://TrendsServiceChannel/RemoteObject");
                                }
                                
                                if (_objErrorHist != null)
                                {
                                    try
                                    {
                                        bool shell = false;
                                        // Convert.ToBoolean accepts a bool, a number (nonzero is
                                        // true) or the strings "True"/"False", so the flag can
                                        // arrive in any of these forms.
                                        if (message.Properties.ContainsKey("ShellNumber"))
                                            shell = Convert.ToBoolean(message.Properties["ShellNumber"]);

                                        byte[] dataErrorHist = (byte[])_objErrorHist.Query("AccumErrorHistogram", new object[] { shell });
                                        PostMessage(dataErrorHist);
                                    }
                                    catch (RemotingException err)
                                    {
                                        // Dropping the cached proxy makes the next pass, or the
                                        // next request, build a new one.
                                        _objErrorHist = null;
                                        repeat = (++countRetial < 5); // try cycle again
                                        // Each failed attempt is logged as a warning, while the
                                        // outer handler logs other failures as errors; after the
                                        // last retry no reply is posted.
                                        OnDiagnosticRaised(Priority.Warning, err.Message,
                                            _thread.Name + " " + err.StackTrace, false, true);
                                    }
                                }
                            } while (repeat);
                        }
                        break;

                    case "ResetCustomHistogram":
                        {
                            IRemoteObj objTrends = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                "ipc://TrendsServiceChannel/RemoteObject");
                            if (objTrends != null)
                            {
                                bool shell = false;
                                if (message.Properties.ContainsKey("ShellNumber"))
                                    shell = Convert.ToBoolean(message.Properties["ShellNumber"]);

                                // Stage has no default; a missing or non-numeric value throws
                                // before anything is reset.
                                int stage = Convert.ToInt32(message.Properties["Stage"]);
                                    
                                // The reset runs first and the histogram is queried on the same
                                // proxy afterwards, so the reply already reflects the reset.
                                objTrends.Execute("ResetCustomHistogram", new object[]{stage, shell});
                                byte[] data = (byte[])objTrends.Query("AccumErrorHistogram", new object[] { shell });
                                PostMessage(data);
                            }
                        }
                        break;

                    case "ChargesMwhRequest":
                        {
                            // Blocks this connection's thread for 600 ms before the query, which
                            // delays every later message from this client by the same amount.
                            System.Threading.Thread.Sleep(600);
                            IRemoteObj objTrends = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                "ipc://TrendsServiceChannel/RemoteObject");
                            
                            if (objTrends != null)
                            {
                                bool shell = false;
                                if (message.Properties.ContainsKey("ShellNumber"))
                                    shell = Convert.ToBoolean(message.Properties["ShellNumber"]);
                                byte[] data = (byte[])objTrends.Query("RequestChargesMWH", new object[] { shell });
                                PostMessage(data);
                            }
                        }
                        break;

                    case "UpgradeServices":
                        {
                            // An acknowledgement goes out before anything else; the same reply
                            // object then has its Message text replaced and is posted again for
                            // each failure case.
                            Composite reply = new Composite("UpgradeMessage");
                            reply.Properties["Message"] = "DAPX3 Windows server: Upgrade File received.";
                            PostMessage(reply);
                            IRemoteObj objAssistant = null;
                            // Any exception while creating the proxy is swallowed, leaving the
                            // variable null so the "not available" reply is sent instead.
                            try
                            {
                                objAssistant = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://AssistantServiceChannel/RemoteObject");
                            }
                            catch { }

                            if (objAssistant == null)
                            {
                                reply.Properties["Message"] = "DAPX3 Windows server: Cannot upgrade Win/Web services, DigitARC Assistant is not available.";
                                PostMessage(reply);
                            }
                            else
                            {
                                // ContainsKey on the message itself looks at its child items, not
                                // at Properties; the upgrade payload is expected as a Binary
                                // child.
                                if (message.ContainsKey("UpgradeFile"))
                                {
                                    // A child under this key that is not a Binary makes the
                                    // as-cast yield null, and reading Memory then throws into the
                                    // outer handler.
                                    byte[] upgradeData = (message["UpgradeFile"] as Binary).Memory;
                                    // A successful hand-off posts no further reply to the client.
                                    objAssistant.Execute("Upgrade", new object[] { upgradeData });
                                }
                                else
                                {
                                    reply.Properties["Message"] = "D+ Windows server: Upgrade data missed.";
                                    PostMessage(reply);
                                }
                            }
                        }
                        break;

                    case "UpgradeLanguages":
                        {
                            // Same flow as UpgradeServices, but with the UpgradeFileLanguages
                            // child and the UpgradeLanguages command.
                            Composite reply = new Composite("UpgradeMessage");
                            reply.Properties["Message"] = "DAPX3 Windows server: Upgrade File received.";
                            PostMessage(reply);
                            IRemoteObj objAssistant = null;
                            try
                            {
                                objAssistant = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://AssistantServiceChannel/RemoteObject");
                            }
                            catch { }

                            if (objAssistant == null)
                            {
                                reply.Properties["Message"] = "DAPX3 Windows server: Cannot upgrade Win/Web services, DigitARC Assistant is not available.";
                                PostMessage(reply);
                            }
                            else
                            {
                                if (message.ContainsKey("UpgradeFileLanguages"))
                                {
                                    byte[] upgradeData = (message["UpgradeFileLanguages"] as Binary).Memory;
                                    objAssistant.Execute("UpgradeLanguages", new object[] { upgradeData });
                                }
                                else
                                {
                                    reply.Properties["Message"] = "D+ Windows server: Upgrade data missed.";
                                    PostMessage(reply);
                                }
                            }
                        }
                        break;

                    case "ServicesInfoRequest":
                        {
                            IRemoteObj objAssistant = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                      "ipc://AssistantServiceChannel/RemoteObject");

                            if (objAssistant != null)
                            {
                                // The incoming message is reused as the reply: it is renamed,
                                // tagged with its source and given an Info collection.
                                string[] serviceinfo = (string[])objAssistant.Query("GetServicesInfo");
                                message.Name = "ServicesInfo";
                                message.Properties.Add("Source", "Win.Assistant");
                                
                                Collection collection = new Collection("Info");

                                // The body is empty; each pass adds one entry keyed by its index
                                // before i increments, so three strings become D0, D1 and D2. An
                                // empty array still yields an empty collection that is posted.
                                for (int i = 0; i < serviceinfo.Length; collection.Add("D" + i, serviceinfo[i]), i++) ;

                                message.Add(collection.Name, collection);
                                PostMessage(message);
                            }
                        }
                        break;

                    case "ResourcesInfoRequest":
                        {
                            // This proxy points at the Monitor channel; the handling otherwise
                            // matches ServicesInfoRequest.
                            IRemoteObj objAssistant = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                      "ipc://MonitorServiceChannel/RemoteObject");

                            if (objAssistant != null)
                            {
                                string[] serviceinfo = (string[])objAssistant.Query("GetInfo");
                                message.Name = "ResourcesInfo";
                                message.Properties.Add("Source", "Win.Monitor");

                                Collection collection = new Collection("Info");

                                for (int i = 0; i < serviceinfo.Length; collection.Add("D" + i, serviceinfo[i]), i++) ;

                                message.Add(collection.Name, collection);
                                PostMessage(message);
                            }
                        }
                        break;

                    case "SpreadMsg":
                        // Handed to the shared ConnectionManager instance instead of this
                        // connection's PostMessage; nothing is posted back directly here.
                        ConnectionManager.Instance.PostMessage(message);
                        break;

                    case "TemperatureSamplesRequest":
                        {
                            IRemoteObj objTrends = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                "ipc://TrendsServiceChannel/RemoteObject");
                            if (objTrends != null)
                            {
                                bool shell = false;
                                if (message.Properties.ContainsKey("ShellNumber"))
                                    shell = Convert.ToBoolean(message.Properties["ShellNumber"]);
                                byte[] data = (byte[])objTrends.Query("TemperatureSamples", new object[] { shell });
                                PostMessage(data);
                            }
                        }
                        break;

                    default:
                        
                        // Unmatched names are routed by prefix. Set forms call Execute with the
                        // Value property and post nothing; Get forms call Query, store the result
                        // in Value and echo the message back. Names that match no prefix are
                        // dropped without a reply or a log entry.
                        if (message.Name.StartsWith("Trends.Set"))
                        {
                            // Set a property in the Trends service
                            IRemoteObj objTrends = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                  "ipc://TrendsServiceChannel/RemoteObject");

                            if (objTrends != null)
                            {
                                // Replace removes every occurrence of the prefix, not only the
                                // leading one; for example "Trends.SetSampleRate" yields the
                                // member name "SampleRate".
                                string propertyName = message.Name.Replace("Trends.Set", "");
                                objTrends.Execute(propertyName, new object[] { message.Properties["Value"] });
                            }
                        }
                        else if (message.Name.StartsWith("Trends.Get"))
                        {
                            // Query for a property in the Trends service
                            IRemoteObj objTrends = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                   "ipc://TrendsServiceChannel/RemoteObject");
                            if (objTrends != null)
                            {
                                string propertyName = message.Name.Replace("Trends.Get", "");
                                // Whatever object the service returns is stored as is, so it must
                                // be something the message can carry back to the client.
                                message.Properties["Value"] = objTrends.Query(propertyName);
                                PostMessage(message);
                            }
                        }
                        else if (message.Name.StartsWith("Assistant.Set"))
                        {
                            // Set a property in the assistant service
                            IRemoteObj objAssistant = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                  "ipc://AssistantServiceChannel/RemoteObject");

                            if (objAssistant != null)
                            {
                                string propertyName = message.Name.Replace("Assistant.Set", "");
                                objAssistant.Execute(propertyName, new object[] { message.Properties["Value"] });
                            }
                        }
                        else if (message.Name.StartsWith("Assistant.Get"))
                        {
                            // Query for a property in the Assistant service
                            IRemoteObj objAssistant = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                   "ipc://AssistantServiceChannel/RemoteObject");
                            if (objAssistant != null)
                            {
                                string propertyName = message.Name.Replace("Assistant.Get", "");
                                message.Properties["Value"] = objAssistant.Query(propertyName);
                                PostMessage(message);
                            }
                        }
                        else if (message.Name.StartsWith("Proxy.Set"))
                        {
                            // Set a property in the proxy service
                            IRemoteObj objProxy = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                  "ipc://ProxyServiceChannel/RemoteObject");

                            if (objProxy != null)
                            {
                                string propertyName = message.Name.Replace("Proxy.Set", "");
                                objProxy.Execute(propertyName, new object[] { message.Properties["Value"] });
                            }
                        }
                        else if (message.Name.StartsWith("Proxy.Get"))
                        {
                            // Query for a property in the Proxy service
                            IRemoteObj objProxy = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                   "ipc://ProxyServiceChannel/RemoteObject");
                            if (objProxy != null)
                            {
                                string propertyName = message.Name.Replace("Proxy.Get", "");
                                message.Properties["Value"] = objProxy.Query(propertyName);
                                PostMessage(message);
                            }
                        }
                        else if (message.Name.StartsWith("Monitor.Set"))
                        {
                            // Set a property in the Monitor service
                            IRemoteObj objMonitor = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                  "ipc://MonitorServiceChannel/RemoteObject");

                            if (objMonitor != null)
                            {
                                string propertyName = message.Name.Replace("Monitor.Set", "");
                                objMonitor.Execute(propertyName, new object[] { message.Properties["Value"] });
                            }
                        }
                        else if (message.Name.StartsWith("Monitor.Get"))
                        {
                            // Query for a property in the Monitor service
                            IRemoteObj objMonitor = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj),
                                                                                   "ipc://MonitorServiceChannel/RemoteObject");
                            if (objMonitor != null)
                            {
                                string propertyName = message.Name.Replace("Monitor.Get", "");
                                message.Properties["Value"] = objMonitor.Query(propertyName);
                                PostMessage(message);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Covers every case above: casts, missing keys and remoting errors are logged as
                // errors with the thread name and stack trace, and the client gets no reply.
                OnDiagnosticRaised(Priority.Error, e.Message,
                    _thread.Name + " " + e.StackTrace, false, true);
            }
        }
        #endregion

        #region Diagnostics And Messaging
        /// <summary>
        /// Sends every diagnostic from this handler to the logger singleton, stamped with the
        /// current UTC time and the fixed source name "Win.ConnMgr"; the display and archive flags
        /// are passed through unchanged.
        /// </summary>
        public override void OnDiagnosticRaised(
            Priority priority, string message, string innerdata, bool display, bool archive)
        {
            Logger.Instance.Publish(
                priority, DateTime.UtcNow, "Win.ConnMgr", message, innerdata, display, archive);
        }
        #endregion
    }
}
