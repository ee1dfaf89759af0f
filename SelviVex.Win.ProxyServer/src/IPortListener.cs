/*
 * Defines the start and stop contract that ProxyServer uses to control each listener it builds.
 */
namespace SelviVex.Win.ProxyServer {
    using Modbus.Data;
    using Modbus.Device;
    using Modbus.IO;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;

    internal interface IPortListener
    {
        void Stop();
        void Start();
    }
}
