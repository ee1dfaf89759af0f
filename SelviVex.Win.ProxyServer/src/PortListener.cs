/*
 * Forwards TCP connections accepted on _listenFrom at _portFrom to one fixed remote endpoint,
 * filtering clients by their IP address. Start binds the listener and starts Listen on its own
 * thread. About every 100 ms that loop accepts one pending client, checks its address, connects a
 * fresh socket to the remote and hands both sockets to a ClientHandler, which relays bytes both
 * ways. The same loop removes handlers that are no longer active. Stop ends the thread, stops the
 * listener and disposes the handlers that remain.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SelviVex.Diagnostics;
using System.Collections.Generic;

namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// Listen port an handles basic tcp proxying
    /// </summary>
    class PortListener : IPortListener
    {
        #region Instance Variables
        private TcpListener _listener;
        /// <summary>
        /// The forwarding target is fixed at construction; _portTo is kept only for log text.
        /// </summary>
        private IPEndPoint _remoteEP;

        private System.Net.IPAddress _listenFrom;

        private Thread _thread;

        private int _portTo;
        private int _portFrom;

        private bool _running;

        /// <summary>
        /// Handlers are added and pruned by the listen thread; Stop disposes those still present.
        /// </summary>
        private List<ClientHandler> _connections = new List<ClientHandler>();

        private IPRangesFinder _denySelector;
        private IPRangesFinder _allowSelector;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PortListener" /> class.
        /// </summary>
        /// <param name="ForwardTo">The forward to.</param>
        /// <param name="portFrom">The port from.</param>
        /// <param name="portTo">The port to.</param>
        public PortListener(System.Net.IPAddress ForwardTo, System.Net.IPAddress listenFrom, Int32 portFrom, Int32 portTo, IPRangesFinder denySelector, IPRangesFinder denyExceptionSelector)
        {
            // Both selectors must be non-null because Copy is called on them. A finder built from
            // a null or empty list matches no address.
            _remoteEP = new IPEndPoint(ForwardTo, portTo);
            _portTo = portTo;
            _portFrom = portFrom;
            _listenFrom = listenFrom;

            _denySelector = denySelector.Copy();
            _allowSelector = denyExceptionSelector.Copy();
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Start listening port as proxy
        /// </summary>
        public void Start()
        {
            // _listener is assigned before binding and is never cleared, so any later call returns
            // here, even after a failed bind or a Stop.
            if (_listener != null)
                return;

            try
            {
                _listener = new TcpListener(_listenFrom, _portFrom);

                _listener.Start();

                _thread = new Thread(new ThreadStart(Listen));
                _thread.Start();

            }
            catch (Exception ex)
            {
                // log error
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", ex.Message, _listenFrom + " " + _portFrom, false, true);
            }
        }

        /// <summary>
        /// Does nothing if Start never ran.
        /// </summary>
        public void Stop()
        {
            if (_listener != null)
            {
                // Interrupt thread
                if (_thread != null)
                    _thread.Interrupt();

                // Wait thread to exit
                _running = false;
                // The interrupt wakes the Sleep in Listen, which then clears _running. Join waits
                // at most 5 seconds.
                if (_thread != null)
                    _thread.Join(5000);

                // Stop Listening
                _listener.Stop();

                // Stop and Dispose all Handlers / Connections
                foreach(ClientHandler ch in _connections)
                {
                    // Handlers already disposed by the loop are skipped. The list itself is not
                    // emptied.
                    if(!ch.Disposed)
                    {
                        ch.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Listen
        /// </summary>
        private void Listen()
        {
            _running = true;

            while (_running)
            {
                // Pending lets the loop avoid blocking in Accept, so _running and interrupts are
                // checked on every pass. The remote socket is created before accepting so that
                // both branches below have it to close.
                try
                {
                    // Check if a Connection Pending on Port
                    if (_listener.Pending())
                    {
                        // Prepare To connect to remote Server
                        Socket remote = new Socket(_remoteEP.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                        // Accept Client on listener
                        Socket Client = _listener.AcceptSocket();

                        // A client whose address cannot be read yields null and is rejected.
                        if (AddressIsAllowedToConnect(GetIPAddress(Client.RemoteEndPoint)))
                        {
                            // Try to connect to server
                            try
                            {
                                // This connect blocks the loop, so other pending clients wait
                                // until it finishes.
                                remote.Connect(_remoteEP);

                                // Log Connection
                                Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", "Connected " + DisplayIPAddressAndPort(Client.RemoteEndPoint) + " to " + DisplayIPAddressAndPort(remote.LocalEndPoint) + " (Port " + _portTo.ToString() + ")", false, true);
                            }
                            catch (Exception ex)
                            {
                                // Clearing remote skips handler creation below.
                                remote.Close();
                                remote = null;

                                // Log remote server unavailable and log
                                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", "Remote endpoint is not available", ex.Message + ". Attempting to connect from " + Client.RemoteEndPoint.ToString(), false, true);

                                // Close Client Connection
                                Client.Close();
                            }
                        }
                        else
                        {
                            Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", "Rejected Connection from " + DisplayIPAddress(Client.RemoteEndPoint) + " because it is banned (Port " + _portTo.ToString() + ")", false, true);

                            // Close Remote Connection
                            remote.Close();
                            remote = null;

                            // Close Client Connection
                            Client.Close();
                        }

                        // If remote Endpoint Created and Connected, Add to connectionlist and start relaying task
                        if (remote != null)
                        {
                            // Connection Handler
                            ClientHandler clientHandler = new ClientHandler(Client, remote);

                            // The handler is listed before relaying starts. If StartRelaying
                            // fails, the handler disposes itself, IsActive turns false, and the
                            // next pass removes it.
                            _connections.Add(clientHandler);

                            // Start handle connection
                            clientHandler.StartRelaying();
                        }
                    }
                    // Cleanup connection list
                    if (_connections.Count > 0)
                    {
                        // Inactive handlers are collected first because removing items while
                        // enumerating _connections would throw.
                        List<ClientHandler> dropHandlers = new List<ClientHandler>();

                        // Clean Finished Tasks
                        foreach (ClientHandler c in _connections)
                        {
                            if (!(c).IsActive)
                            {
                                dropHandlers.Add(c);
                            }
                        }

                        // Remove and dispose dropped connections
                        foreach (ClientHandler c in dropHandlers)
                        {
                            _connections.Remove(c);
                            if (!c.Disposed)
                                c.Dispose();
                        }
                    }
                    // This pause sets the polling interval and is where Stop's interrupt normally
                    // lands.
                    Thread.Sleep(100);
                }
                catch (ThreadInterruptedException)
                {
                    _running = false;
                }
                catch (System.Exception ex)
                {
                    // Any other error ends the loop after logging and archiving. The listener
                    // stays bound until Stop.
                    _running = false;
                    // log
                    Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", ex.Message, "Listening Port: " + _portFrom, false, true);
                    Logger.Instance.ArchiveNow(false);
                }
            }
        }

        /// <summary>
        /// These helpers return "NULL" for a null endpoint and cast the rest to IPEndPoint, which
        /// throws for any other endpoint type.
        /// </summary>
        private string DisplayIPAddressAndPort(EndPoint endPoint)
        {
            if (endPoint == null)
                return "NULL";

            IPEndPoint ipEndPoint = (IPEndPoint)endPoint;
            return ipEndPoint.Address + ":" + ipEndPoint.Port.ToString();
        }

        private string DisplayIPPort(EndPoint endPoint)
        {
            if (endPoint == null)
                return "NULL";

            IPEndPoint ipEndPoint = (IPEndPoint)endPoint;
            return ipEndPoint.Port.ToString();
        }

        private string DisplayIPAddress(EndPoint endPoint)
        {
            if (endPoint == null)
                return "NULL";

            IPEndPoint ipEndPoint = (IPEndPoint)endPoint;
            return ipEndPoint.Address.ToString();
        }

        private System.Net.IPAddress GetIPAddress(EndPoint endPoint)
        {
            if (endPoint == null)
                return null;

            IPEndPoint ipEndPoint = (IPEndPoint)endPoint;
            return ipEndPoint.Address;
        }

        /// <summary>
        /// A match in the allow list admits the client even if the deny list also matches.
        /// Otherwise the client is admitted unless the deny list matches. So an address found in
        /// neither list is admitted. A null address or any exception means rejection.
        /// </summary>
        private bool AddressIsAllowedToConnect(System.Net.IPAddress ipAddress)
        {
            try
            {
                if (ipAddress == null)
                    return false;

                if (_allowSelector != null)
                {
                    if (_allowSelector.IPIsInsideRangeList(ipAddress))
                        return true;
                }
                return !_denySelector.IPIsInsideRangeList(ipAddress);

            }
            catch
            {
                return false;
            }
        }
        #endregion Methods
    }
}
