/*
 * Accepts TCP connections on a background thread and keeps a table of per-client servers keyed by
 * their Id. Listen polls the listener and hands each accepted socket to the subclass through
 * OnSocketAccepted. It then registers and starts the returned IHmiServer, and on every pass stops
 * and removes clients whose IsActive has gone false. The table is shared with callers of
 * ConnectionsCount and PostMessage, so they copy or read it under a lock on the dictionary itself.
 * Start must come before Stop, and Stop ends the listen loop first and then stops the clients that
 * remain.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using SelviVex.Diagnostics;
using Kernel.Message;

namespace SelviVex.Hmi.Server
{
    public abstract class BaseConnectionManager
    {
        /// <summary>
        /// Port used when the constructor is given none.
        /// </summary>
        protected const int HMI_PORT = 10002;
        
	    private int _port;

	    /// <summary>
	    /// Guarded by locking the dictionary object itself; keys are the values of IHmiServer.Id.
	    /// </summary>
	    protected Dictionary<string, IHmiServer> _connections = new Dictionary<string, IHmiServer>();

	    /// <summary>
	    /// Cleared by Stop or by any error in the loop; volatile so the listen thread sees the
	    /// change without taking a lock.
	    /// </summary>
	    protected volatile bool _running;
	    protected Thread _thread;

	    public event EventHandler ThreadStoped;

        /// <summary>
        /// Returns the server that will own the socket, or null to drop it; exceptions thrown here
        /// are reported as closed-by-peer warnings and the loop goes on.
        /// </summary>
        public abstract IHmiServer OnSocketAccepted(Socket socket);
        public abstract void OnDiagnosticRaised(Priority priority, string message, string innerdata, bool display, bool archive);

        /// <summary>
        /// The thread is created here but started only by Start, and a finished thread cannot be
        /// started again, so an instance cannot be restarted after its loop ends.
        /// </summary>
        public BaseConnectionManager(string name = "Connection Manager", int port=HMI_PORT)
	    {
	        _thread = new Thread(Listen);
	        _thread.Name = name;
            _port = port;  
	    }

        public int ConnectionsCount
        {
            get { lock (_connections) { return _connections.Count; } }
        }

        public void Start()
        {
            if (_thread.IsAlive)
            {
                throw new ApplicationException("Thread already started.");
            }

            _running = true;
            _thread.Start();
        }

        /// <summary>
        /// Interrupt wakes the listen thread from Thread.Sleep, and the ThreadInterruptedException
        /// handler ends the loop. Join waits up to ten seconds, then the clients are stopped from a
        /// snapshot with their exceptions ignored. If the thread is not alive, nothing is done,
        /// clients included.
        /// </summary>
        public void Stop()
        {
            if (_thread.IsAlive)
            {
                _thread.Interrupt();

                _running = false;
                _thread.Join(10000);

                List<IHmiServer> clients;
                lock (_connections)
                {
                    clients = new List<IHmiServer>(_connections.Values);
                }

                foreach (IHmiServer client in clients)
                {
                    try
                    {
                        client.Stop();
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void Listen()
        {
            // Binds every local interface; if listener.Start throws SocketException the loop never
            // runs and only ThreadStoped is raised.
            TcpListener listener = new TcpListener(IPAddress.Any, _port);
            
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                _running = false;
            }

	        while (_running)
            {
                try
                {
                    // Checking Pending instead of blocking in AcceptSocket lets the loop see
                    // _running at least every 50 ms.
                    if (listener.Pending() && listener.Server != null)
                    {
                        IHmiServer client = null;

                        try
                        {
                            client = OnSocketAccepted(listener.AcceptSocket());
                        }
                        catch (Exception ex)
                        {
                            if (ex is SocketException || ex is InvalidOperationException || ex is ObjectDisposedException)
                            {
                                OnDiagnosticRaised(Priority.Warning, "Connection has been closed by peer.", string.Empty, false, true);
                            }
                            else
                            {
                                OnDiagnosticRaised(Priority.Warning, "Connection has been closed by peer.", ex.Message + " " + ex.StackTrace, false, true);
                            }
                        }

                        // An Id already in the table makes Add throw, which reaches the general
                        // catch below and ends the loop.
                        if (client != null)
                        {
                            lock (_connections) { _connections.Add(client.Id, client); }
                            client.Start();
                        }
                    }

                    Thread.Sleep(50);

                    // Inactive clients are collected under the lock but stopped outside it, so a
                    // slow Stop does not hold up PostMessage or ConnectionsCount.
                    if (_connections.Count > 0)
                    {
                        var clientsToRemove = new List<IHmiServer>();

                        lock (_connections)
                        {
                            foreach (IHmiServer client in _connections.Values)
                            {
                                if (client.IsActive == false)
                                {
                                    clientsToRemove.Add(client);
                                }
                            }
                        }

                        foreach (IHmiServer client in clientsToRemove)
                        {
                            try
                            {
                                client.Stop();
                            }
                            catch
                            {
                            }

                            lock (_connections) { _connections.Remove(client.Id); }
                        }
                    }
                }
                catch (ThreadInterruptedException tiex)
                {
                    // Any exception reaching these handlers ends the listener; clients already
                    // registered keep running until Stop is called.
                    _running = false;
                    OnDiagnosticRaised(Priority.High, "ThreadInterruptedException", tiex.Message + " " + tiex.StackTrace, false, true);
                }
                catch (ApplicationException aex)
                {
                    _running = false;
                    OnDiagnosticRaised(Priority.High, "ApplicationException", aex.Message + " " + aex.StackTrace, false, true);
                }
                catch (Exception ex)
                {
                    _running = false;
                    OnDiagnosticRaised(Priority.High, ex.Message, ex.StackTrace, false, true);
                }
            }

            // Raised on the listen thread once the loop ends, whether through Stop or through an
            // error.
            if (ThreadStoped != null)
            {
                ThreadStoped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Broadcasts over a snapshot so the lock is not held while enqueueing; an exception from
        /// one connection silently skips all connections after it.
        /// </summary>
        public void PostMessage(Composite message)
        {
            try
            {
                List<IHmiServer> connections;
                lock (_connections)
                {
                    connections = new List<IHmiServer>(_connections.Values);
                }

                foreach(IHmiServer connection in connections)
                {
                    connection.PostMessage(message);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends to a single connection; a null or empty id, or an id with no match, sends nothing
        /// and throws nothing because the catch swallows everything.
        /// </summary>
        public void PostMessage(string id, Composite message)
        {
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    throw new ArgumentNullException("id");
                }

                IHmiServer connection=null;

                lock (_connections)
                {
                    if (_connections.ContainsKey(id))
                    {
                        connection = _connections[id];
                    }
                    else                // check if IP is the same, but port is different. Different port for the normal IO connection and DPC link connection
                    {
                        // Example: id "hostA:4000" is absent but key "hostA:5123" exists, so
                        // parts[0] is "hostA" and that connection is used; if several keys share
                        // the host, the first in dictionary order wins.
                        string[] parts = id.Split(':');
                        string[] keys = new string[_connections.Keys.Count];
                        _connections.Keys.CopyTo(keys, 0);

                        foreach (var key in keys)
                        {
                            if (key.StartsWith(parts[0] + ":"))
                            {
                                connection = _connections[key];
                                break;
                            }
                        }
                    }
                }

                if (connection != null)
                {
                    connection.PostMessage(message);
                }
            }
            catch
            {
            }
        }
    }
}
