namespace SelviVex.Win.Ipc
{
    /// <summary>
    /// The object each local service publishes as ipc://&lt;service&gt;Channel/RemoteObject (.NET remoting), through
    /// which the services and the Updater command one another (Execute) and ask for data (Query).
    /// </summary>
    public interface IRemoteObj
    {
        void Execute(string command);
        void Execute(string command, params object[] args);
        object Query(string command);
        object Query(string command, params object[] args);
    }
}
