/*
 * Runs the port-forwarding proxy as a process-wide singleton. Start parks a background thread,
 * turns the mapping lines from Util.ProxySettings into a dictionary of listeners and starts each
 * one, while Stop wakes that thread and stops every listener. A mapping line becomes a
 * ModbusPortListener when its listen port equals ModbusPortListener.HmiModbusPort. Otherwise it
 * becomes a PortListener that also gets deny and allow IP ranges read from
 * NetworkExceptions.config beside the executable. Restart rebuilds the dictionary from the current
 * settings without touching the thread, and a failure in one listener is logged or swallowed so
 * the rest keep running.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Net.Sockets;
using System.Threading;

using Modbus.Device;
using Modbus.Data;
using Modbus.IO;
using System.Timers;
using System.Diagnostics;
using SelviVex.Diagnostics;

namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// Proxy Server
    /// </summary>
    class ProxyServer : IDisposable
    {
        #region ========== Static Members ==========

        private static ProxyServer _instance;

        /// <summary>
        /// Creates the server lazily on first access; the instance does not listen until Start is
        /// called.
        /// </summary>
        public static ProxyServer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ProxyServer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Stops the current server, ignoring any exception from that, and empties its listener and
        /// map collections. It then replaces it with a new, unstarted server that the caller must
        /// Start.
        /// </summary>
        public static ProxyServer NewInstance
        {
            get
            {
                if (_instance != null)
                {
                    try
                    {
                        _instance.Stop();
                        _instance._listeners.Clear();
                        _instance._usingMaps.Clear();
                    }
                    catch 
                    {                        
                    }
                }
                _instance = new ProxyServer();
                return _instance;
            }
        }

        #endregion ========== Static Members ==========

        #region ========== Fields ==========

        /// <summary>
        /// Written to the trace log as one comma-separated line after the listeners start.
        /// </summary>
        List<string> _usingMaps = new List<string>();

        /// <summary>
        /// Live listeners keyed by the descriptive name built in CreateListeners; the key serves as
        /// the duplicate check and as the text logged on start.
        /// </summary>
        Dictionary<string, IPortListener> _listeners = new Dictionary<string, IPortListener>();

        /// <summary>
        /// Interval of 3,600,000 ms; released in Dispose(true).
        /// </summary>
        System.Timers.Timer syncTimer = new System.Timers.Timer(1000 * 60 * 60 /* 1 hour */);

        #endregion ========== Fields ==========
        /// <summary>
        /// Background thread that only sleeps until Stop interrupts it; Stop needs Start to have
        /// created it first.
        /// </summary>
        Thread _thread = null;

        #region ========== Constructor ==========
        private ProxyServer()
        {
        }

        #endregion ========== Constructor ==========

        #region ========== Privates ==========

        private Dictionary<string, IPortListener> CreateListeners(ICollection<string> map)
        {
            Dictionary<string, IPortListener> listeners = new Dictionary<string, IPortListener>();

            // Both end up null if loading the exceptions file throws, and PortListener then
            // receives null ranges.
            IPRangesFinder deny;
            IPRangesFinder  accept;
            try
            {
                List<string> denyRanges;
                List<string> allowRanges;
                ReadNetworkExceptionConfiguration(
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetworkExceptions.config"),
                    out denyRanges, out allowRanges);
                deny = new IPRangesFinder(denyRanges);
                accept = new IPRangesFinder(allowRanges);

                Logger.Instance.Publish(
                    Priority.Information, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                    "Loaded NetworkExceptions configuration",
                    string.Format("Deny={0} Allow={1}", deny.ToString(), accept.ToString()));
            }
            catch (Exception ex)
            {
                deny = null;
                accept = null;
                Logger.Instance.Publish(
                    Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                    "Problem loading NetworkExceptions configuration",
                    ex);
            }

            foreach (string map_entry in map)
            {
                #region Parsing
                // Splits on a single space, so a double space produces an empty token and the line
                // fails the four-token check.
                string[] endpoints = map_entry.Split(' ');
                if (endpoints.Length == 4)
                {
                    try
                    {
                        IPAddress ip_from = IPAddress.Parse(endpoints[0]);
                        IPAddress ip_to = IPAddress.Parse(endpoints[2]);
                        int port_from = int.Parse(endpoints[1]);
                        int port_to = int.Parse(endpoints[3]);
                        #endregion Parsing

                        // Modbus listeners are keyed only by the two addresses and get no ports,
                        // so two Modbus lines sharing both IPs count as duplicates even if their
                        // target ports differ.
                        if (port_from == ModbusPortListener.HmiModbusPort)
                        {
                            string name = string.Format("Listen From {0} To {1}", ip_from, ip_to);
                            if (listeners.ContainsKey(name))
                            {
                                Logger.Instance.Publish(
                                    Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                                    "Port forwarding was already defined.", name);
                            }
                            else
                            {
                                ModbusPortListener modListener =
                                    new ModbusPortListener(ip_from, ip_to);
                                listeners.Add(name,modListener);
                            }
                        }
                        else
                        {
                            string name = string.Format(
                                "ForwardTo {0}; Listen From {1} from port {2} to port {3}",
                                ip_to, ip_from, port_from, port_to);
                            if (listeners.ContainsKey(name))
                            {
                                Logger.Instance.Publish(
                                    Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                                    "Port forwarding was already defined.", name);
                            }
                            else
                            {
                                // The arguments go target address first, then listen address, both
                                // ports, and the deny and allow ranges.
                                PortListener tcpListener =
                                    new PortListener(ip_to, ip_from, port_from, port_to, deny, accept);
                                listeners.Add(name, tcpListener);
                            }
                        }
                        #region Parsing
                    }
                    catch (Exception ex)
                    {
                        // A parse error, such as a non-numeric port or a malformed IP, drops only
                        // this line.
                        Logger.Instance.Publish(
                            Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", ex);
                    }
                }
                else
                {
                    Logger.Instance.Publish(
                        Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                        "Invalid configuration line", "Mapping line: " + map_entry);
                }
                #endregion Parsing
            }
            return listeners;
        }

        /// <summary>
        /// Collects comma-separated ranges from lines that start, in any case, with DENY or ALLOW.
        /// Every other line is ignored, and ranges from several matching lines accumulate. For
        /// example, "Allow a, b" adds "a" and "b" to allowed, and a bare "DENY" adds one empty
        /// string, because splitting an empty remainder gives one element.
        /// </summary>
        private void ReadNetworkExceptionConfiguration(
            string fileName, out List<string> denied, out List<string> allowed)
        {
            denied = new List<string>();
            allowed = new List<string>();

            const string DENY = "DENY";
            const string ALLOW = "ALLOW";

            string choice = null;
            if (File.Exists(fileName))
            {
                using (FileStream fs = File.OpenRead(fileName))
                {
                    StreamReader reader = new StreamReader(fs);
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        line = line.Trim();
                        bool isParsed = false;
                        List<string> list = null;
                        if (line.ToLower().StartsWith(DENY.ToLower()))
                        {
                            isParsed = true;
                            list = denied;
                            choice = DENY;
                        }
                        else if (line.ToLower().StartsWith(ALLOW.ToLower()))
                        {
                            isParsed = true;
                            list = allowed;
                            choice = ALLOW;
                        }

                        if (isParsed)
                        {
                            // Removes only the keyword's length, so text glued to it, as in
                            // "DENYx", stays in the first range.
                            line = line.Remove(0, choice.Length);
                            string[] ranges = line.Split(',');
                            foreach (string range in ranges)
                            {
                                list.Add(range.Trim());
                            }
                        }
                    }
                }
            }
            else
            {
                // A missing file yields null lists rather than empty ones, and the caller passes
                // these to IPRangesFinder unchanged.
                denied = null;
                allowed = null;

            }
        }

        /// <summary>
        /// Starts each listener independently; one that throws is logged at Medium priority and the
        /// loop goes on to the next.
        /// </summary>
        private void StartListeners()
        {
            foreach (KeyValuePair<string, IPortListener> pair in _listeners)
            {
                try
                {
                    pair.Value.Start();

                    Logger.Instance.Publish(
                        Priority.Information, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                        "Proxy server started listening", pair.Key);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(
                        Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                        string.Format("Proxy could not listen in port configuration: {0}", pair.Key),
                        ex);
                }
            }
            #region View
            if (Properties.Settings.Default.Trace)
            {
                string[] ports = new string[_usingMaps.Count];
                _usingMaps.CopyTo(ports, 0);
                Logger.Instance.Publish(
                    Priority.Information, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                    "Proxy server started listening", string.Join(", ", ports));
            }
            #endregion View
        }

        #endregion ========== Privates ==========

        #region ========== Publics ==========

        /// <summary>
        /// Stops the current listeners, rebuilds the dictionary from the settings as they are now,
        /// and starts it; the parked thread keeps running.
        /// </summary>
        public void Restart()
        {
            StopListeners();
            _listeners = CreateListeners(Util.ProxySettings);
            StartListeners();
        }

        /// <summary>
        /// Must run before Stop, which interrupts the thread created here.
        /// </summary>
        public void Start()
        {
            _thread = new Thread(Running);
            _thread.Start();
            _listeners = CreateListeners(Util.ProxySettings);
            StartListeners();
        }

        /// <summary>
        /// Swallows any exception from a listener's Stop so the remaining listeners still get
        /// stopped.
        /// </summary>
        void StopListeners()
        {
            foreach (KeyValuePair<string, IPortListener> pair in _listeners)
            {
                try
                {
                    pair.Value.Stop();
                }
                catch
                {
                }
            }
        }

        public void Stop()
        {
            // The interrupt wakes the infinite sleep in Running, and Join then waits at most 2000
            // ms for the thread to end before the listeners are stopped.
            _thread.Interrupt();
            _thread.Join(2000);
            StopListeners();
            #region View
            if (Properties.Settings.Default.Trace)
            {
                Logger.Instance.Publish(
                    Priority.Information, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                    "Proxy server stopped");
                // With tracing on, the logger is also told to archive right after the stop
                // message.
                Logger.Instance.ArchiveNow(false);
            }
            #endregion View
        }

        /// <summary>
        /// Only blocks; the ThreadInterruptedException raised by Stop's Interrupt is caught, so the
        /// thread ends quietly.
        /// </summary>
        void Running()
        {
            try
            {
                Thread.Sleep(Timeout.Infinite);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks TimeClient for a new clock sync with the master host.
        /// </summary>
        void syncTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimeClient.Instance.RequestSync();
        }

        #endregion ========== Publics ==========

        #region IDisposable Members

        /// <summary>
        /// Makes repeated Dispose calls do nothing.
        /// </summary>
        bool disposed = false;

        /// <summary>
        /// An explicit Dispose releases the timer and clears the singleton, so the next Instance
        /// access builds a new server; the finalizer path only sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    syncTimer.Dispose();
                    _instance = null;
                }
                this.disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        ~ProxyServer()
        {
            Dispose(false);
        }

        #endregion IDisposable Members
    }
}
