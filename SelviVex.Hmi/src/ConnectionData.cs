namespace SelviVex.Hmi
{
    /// <summary>
    /// Helper structure for connection
    /// </summary>
    public struct ConnectionData
    {
        /// <summary>
        /// Name of connection 
        /// </summary>
        public string ConnectionName;

        /// <summary>
        /// IP adress of SelviFen
        /// </summary>
        public string Ip;

        /// <summary>
        /// Port of TCP Server
        /// </summary>
        public int Port;

        /// <summary>
        /// Port of Modbus TCP Server
        /// </summary>
        public int ModbusPort;

        /// <summary>
        /// username
        /// </summary>
        public string User;

        /// <summary>
        /// password
        /// </summary>
        public string Password;

        /// <summary>
        /// Options
        /// </summary>
        public string Options;

        /// <summary>
        /// ConnectionData constructor
        /// </summary>
        /// <param name="connectionName">name of connection</param>
        /// <param name="ip">ip of server</param>
        /// <param name="port">port of server</param>
        /// <param name="modbusPort">port of modbus server</param>
        public ConnectionData(string connectionName, string ip, int port, int modbusPort)
            : this(connectionName, ip, port, modbusPort, null, null, null)
        {
        }

        /// <summary>
        /// ConnectionData constructor
        /// </summary>
        /// <param name="connectionName">Name of connection</param>
        /// <param name="ip">IP address of SelviFen</param>
        /// <param name="port">Port of TCP Server</param>
        /// <param name="modbusPort">Port of Modbus TCP Server</param>
        /// <param name="user">Username</param>
        /// <param name="password">Password</param>
        public ConnectionData(string connectionName, string ip, int port, int modbusPort, string user, string password)
            : this(connectionName, ip, port, modbusPort, user, password, null)
        {
        }

        /// <summary>
        /// ConnectionData constructor
        /// </summary>
        /// <param name="connectionName">Name of connection</param>
        /// <param name="ip">IP address of SelviFen</param>
        /// <param name="port">Port of TCP Server</param>
        /// <param name="modbusPort">Port of Modbus TCP Server</param>
        /// <param name="user">Username</param>
        /// <param name="password">Password</param>
        /// <param name="options">Options</param>
        public ConnectionData(string connectionName, string ip, int port, int modbusPort, string user, string password, string options)
        {
            // All fields are assigned here because a struct constructor must set every field; the
            // shorter overloads pass null for user, password and options, so those fields stay
            // null unless given.
            ConnectionName = connectionName;
            Ip = ip;
            Port = port;
            ModbusPort = modbusPort;
            User = user;
            Password = password;
            Options = options;
        }

        /// <summary>
        /// Represent ConnectionsData as string
        /// </summary>
        /// <returns>Connection description</returns>
        public override string ToString()
        {
            // User, Password and Options are never written to this text, so the line can be shown
            // or logged without exposing the login.
            System.Text.StringBuilder connection = new System.Text.StringBuilder();
            // A null ConnectionName or Ip is appended as an empty string, so the result still
            // starts with a space and keeps the same layout.
            connection.Append(ConnectionName + " ");
            connection.Append(Ip + ":" + Port);
            // Ports are printed as given with no range check, so a default value of 0 appears as
            // ":0" and "Modbus Port: 0".
            connection.Append(" with Modbus Port: " + ModbusPort);
            return connection.ToString();
        }
    }
}
