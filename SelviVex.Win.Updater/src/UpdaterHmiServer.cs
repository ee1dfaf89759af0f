using SelviVex.Hmi.Server;
using Kernel.Message;
using SelviVex.Diagnostics;
using System.Net.Sockets;

namespace SelviVex.Win.Updater
{
    /// <summary>
    /// Embedded application hmi server.
    /// </summary>
    public class UpdaterHmiServer : BaseHmiServer
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// Called in UpdaterConnectionManager.OnSocketAccepted()
        /// </summary>
        /// <param name="client">The client Socket</param>
        public UpdaterHmiServer(Socket client) : base(client)
        {
        }

        #endregion // Constructor


        #region Public

        /// <summary>
        /// Process request messages from Embedded application.
        /// </summary>
        /// <param name="message">The received message</param>
        public override void ProcessMessage(Composite message)
        {
            // Any exception raised while handling a message is swallowed so one bad frame does not
            // end the connection.
            try
            {
                // Only "FakeMessage" is recognised and it does nothing; every other name is
                // ignored.
                switch (message.Name)
                {
                    case "FakeMessage":
                        break;
                }
            }
            catch
            {
                // Do Nothing
            }
        }

        public override void OnDiagnosticRaised(Priority proprity, string message, string innerdata, bool display = true, bool archive = true)
        {
            // Same local-file diagnostics as the connection manager; display and archive are
            // ignored.
            Helper.WriteLog(Helper.BuildLog(proprity, message, innerdata));
        }

        #endregion // Public
    }
}
