// Stand-in for the regulator (see Program.cs): the controller's status port (10005), where the HMI's QNXUpgradeListener
// reads status codes (Int32, little-endian) of upgrades, dumps and time settings. The stand-in runs no upgrades or dumps;
// it answers CheckTargetCode with 107 (invalid target code: it has no access code to check one against) and a manual
// DateNTP with 104 once it set its own clock (TimeService) to the date and time asked for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Kernel.Message;

namespace Regulator
{
    public sealed partial class RegulatorHost
    {
        /// <summary>The status port (Program starts it).</summary>
        internal StatusPort Status;
    }

    internal sealed class StatusPort
    {
        public const int InvalidTargetCode = 107, ClockSynced = 104;
        private readonly TcpListener _listener;
        private readonly List<TcpClient> _held = new List<TcpClient>();

        public StatusPort(IPAddress address, int port)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_held)
                        _held.Add(client);
                }
            }) { IsBackground = true, Name = "Regulator status" }.Start();
        }

        /// <summary>
        /// Writes a code to every listener connected, on a pool thread: the HMI starts its listener just before it sends
        /// the request, so one still connecting is waited for (up to 2 s).
        /// </summary>
        public void Send(int code)
        {
            byte[] bytes = BitConverter.GetBytes(code);
            ThreadPool.QueueUserWorkItem(state =>
            {
                for (int wait = 0; wait < 20; wait++)
                {
                    lock (_held)
                    {
                        _held.RemoveAll(Closed);
                        if (_held.Count > 0)
                        {
                            foreach (TcpClient client in _held)
                            {
                                try
                                {
                                    client.GetStream().Write(bytes, 0, bytes.Length);
                                }
                                catch (System.IO.IOException)
                                {
                                }
                            }
                            Console.WriteLine("Regulator stand-in: status {0} sent", code);
                            return;
                        }
                    }
                    Thread.Sleep(100);
                }
                Console.WriteLine("Regulator stand-in: status {0} not sent, no listener", code);
            });
        }

        /// <summary>A connection the HMI closed (readable with nothing to read) is dropped.</summary>
        private static bool Closed(TcpClient client)
        {
            try
            {
                if (!client.Client.Poll(0, SelectMode.SelectRead) || client.Client.Available > 0)
                    return false;
            }
            catch (Exception)
            {
            }
            client.Close();
            return true;
        }

        /// <summary>
        /// DateNTP "manual" (Arg1 yyyyMMdd, Arg2 HHmm.ss, UTC as the HMI's pickers give it): sets the stand-in's clock there
        /// and answers 104. It reaches no time server, so an "auto" request (sync with one) is not taken: false.
        /// </summary>
        public bool SetDate(Composite request)
        {
            if (Convert.ToString(request.Properties["Arg0"]) != "manual")
                return false;
            DateTime utc = DateTime.ParseExact(Convert.ToString(request.Properties["Arg1"]) + Convert.ToString(request.Properties["Arg2"]),
                "yyyyMMddHHmm.ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            TimeService.Offset = utc - DateTime.UtcNow;
            Console.WriteLine("Regulator stand-in: clock set to {0:yyyy-MM-dd HH:mm:ss} UTC", utc);
            Send(ClockSynced);
            return true;
        }
    }
}
