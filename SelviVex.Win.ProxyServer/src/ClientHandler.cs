using System;
using System.Net.Sockets;
using System.Diagnostics;
using SelviVex.Diagnostics;

namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// Used to Handle client connections on ProxyListener
    /// </summary>
    class ClientHandler : IDisposable
    {
        #region Instance Variables (5)

        /// <summary>
        /// Each direction has its own buffer. The next receive into a buffer starts only after the
        /// send that drains it completes, so a chunk is never overwritten while it is still being
        /// sent.
        /// </summary>
        private const int BufferSize = 2048;

        // Buffer clients 
        private byte[] _clientBuffer = new byte[BufferSize];
        private Socket _client;

        private bool _isActive;
        private bool _disposed;

        // Buffer servers
        private byte[] _remoteBuffer = new byte[BufferSize];
        private Socket _remote;

        #endregion Instance Variables

        #region Properties

        public bool IsActive
        {
            get { return _isActive; }
        }

        public bool Disposed
        {
            get
            {
                return _disposed;
            }
        }

        #endregion

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientHandler" /> class.
        /// </summary>
        /// <param name="client">The client.</param>
        /// <param name="remote">The remote.</param>
        public ClientHandler(Socket client, Socket remote)
        {
            _client = client;
            _remote = remote;
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Start Relaying information from Clients to servers and vice-versa
        /// </summary>
        public void StartRelaying()
        {
            // A handler disposed before relaying starts stays closed. No receive is posted on its
            // closed sockets.
            if (_disposed)
                return;

            try
            {
                // IsActive turns false only in Dispose. The listener's cleanup pass drops the
                // handler once that happens.
                _isActive = true;

                // Thread for Reading from client to buffer
                _client.BeginReceive(_clientBuffer, 0, _clientBuffer.Length, SocketFlags.None, OnClientReceive, _client);
                // Thread for Reading from server to buffer
                _remote.BeginReceive(_remoteBuffer, 0, _remoteBuffer.Length, SocketFlags.None, OnRemoteReceive, _remote);
                // Run Tracing
                if (SelviVex.Win.ProxyServer.Properties.Settings.Default.Trace)
                    Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", "Start relaying", _client.RemoteEndPoint.ToString() + " <-> " + _remote.RemoteEndPoint.ToString(), false, true);
            }
            catch
            {
                Dispose();
            }
        }
        /// <summary>
        /// Reads From Client to Buffer
        /// </summary>
        /// <param name="ar">The ar.</param>
        protected void OnClientReceive(IAsyncResult ar)
        {
            try
            {
                // A zero-byte read means the client closed its side. The whole pair is then
                // closed, including the server direction.
                int bytesRead = _client.EndReceive(ar);
                if (bytesRead > 0)
                    _remote.BeginSend(_clientBuffer, 0, bytesRead, SocketFlags.None, OnRemoteSent, _remote);
                else
                    Dispose();
            }
            catch
            {
                Dispose();
            }
        }
        /// <summary>
        /// Sends bytes from Buffer To Server
        /// </summary>
        /// <param name="ar">The ar.</param>
        protected void OnRemoteSent(IAsyncResult ar)
        {
            try
            {
                int bytesSent = _remote.EndSend(ar);
                // The next client read is posted only here, after the send completes. This keeps
                // at most one chunk per direction in flight.
                if (bytesSent > 0)
                    _client.BeginReceive(_clientBuffer, 0, _clientBuffer.Length, SocketFlags.None, OnClientReceive, _client);
                else
                    Dispose(); // Zero is also disconnection
            }
            catch
            {
                Dispose();
            }
        }
        /// <summary>
        /// Reads From Server to Buffer
        /// </summary>
        /// <param name="ar">The ar.</param>
        protected void OnRemoteReceive(IAsyncResult ar)
        {
            try
            {
                int bytesRead = _remote.EndReceive(ar);
                if (bytesRead > 0)
                    _client.BeginSend(_remoteBuffer, 0, bytesRead, SocketFlags.None, OnClientSent, _client);
                else
                    Dispose();
            }
            catch
            {
                Dispose();
            }
        }
        /// <summary>
        /// Sends bytes from Buffer To Client
        /// </summary>
        /// <param name="ar">The ar.</param>
        protected void OnClientSent(IAsyncResult ar)
        {
            try
            {
                int bytesSent = _client.EndSend(ar);
                if (bytesSent > 0)
                    _remote.BeginReceive(_remoteBuffer, 0, _remoteBuffer.Length, SocketFlags.None, OnRemoteReceive, _remote);
                else
                    Dispose(); // Zero is also disconnection
            }
            catch
            {
                Dispose();
            }
        }
        /// <summary>
        /// Dispose Connections
        /// </summary>
        public void Dispose()
        {
            // Receive callbacks of both directions and the finalizer can all reach Dispose. The
            // flag turns every call after the first into a no-op.
            if (!_disposed)
            {
                _disposed = true;

                // Run Tracing
                if (SelviVex.Win.ProxyServer.Properties.Settings.Default.Trace)
                {
                    // Reading RemoteEndPoint can throw on a socket that is already gone. The trace
                    // is best effort and must not stop the close below.
                    try
                    {
                        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy", "Stop relaying", _client.RemoteEndPoint.ToString() + " <-> " + _remote.RemoteEndPoint.ToString(), false, true);
                    }
                    catch
                    { }
                }
                // Shutdown throws on a socket that is no longer connected. It is caught so Close
                // still runs for both sockets.
                try
                {
                    _client.Shutdown(SocketShutdown.Both);
                }
                catch
                { }
                _client.Close();
                try
                {
                    _remote.Shutdown(SocketShutdown.Both);
                }
                catch
                { }
                _remote.Close();

                _isActive = false;

                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Destructor of this class
        /// </summary>
        ~ClientHandler()
        {
            // Reached only if Dispose was never called, because Dispose suppresses finalization.
            Dispose();
        }

        #endregion Methods
    }
}
