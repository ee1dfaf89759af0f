/*
 * Holds the one process-wide connection manager, created by the static initializer and listening
 * on HMI_PORT through its base class, which wraps each accepted socket in a Server. Diagnostics
 * raised by the base are published to Logger with a UTC timestamp under the module name
 * "Win.ConnMgr".
 */
namespace SelviVex.Win.ConnMgr
{
    using System;
    using System.Net.Sockets;
    using SelviVex.Hmi.Server;
    using SelviVex.Diagnostics;
    
    public class ConnectionManager : BaseConnectionManager
    {
        private static ConnectionManager _instance = new ConnectionManager();
        public static ConnectionManager Instance
        {
            get { return _instance; }
        }

        private ConnectionManager() : base("Connection Manager", HMI_PORT)
        {
        }

        public override IHmiServer OnSocketAccepted(Socket socket)
        {
            return new Server(socket);
        }

        #region Diagnostics And Messaging
        public override void OnDiagnosticRaised(
            Priority priority, string message, string innerdata, bool display, bool archive)
        {
            Logger.Instance.Publish(
                priority, DateTime.UtcNow, "Win.ConnMgr", message, innerdata, display, archive);
        }
        #endregion
    }
}
