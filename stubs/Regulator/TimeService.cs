// Stand-in for the regulator (see Program.cs): the time service SelviVex.Hmi.Client TimeClient talks to.
// Request 1 (sync): 1 + Julian day (double) of the HMI clock; answer 1 + zone offset (Int32 s) + delta to the
// regulator clock (double s). Request 2 (time): 2; answer 2 + zone offset (Int32 s) + clock (Int64 us since 1970).
// The regulator's clock is the machine's UTC clock moved by the Offset a DateNTP set (StatusPort).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Regulator
{
    internal sealed class TimeService : IDisposable
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private const double JulianDayAtEpoch = 2440587.5;
        private readonly TcpListener _listener;

        /// <summary>The regulator's clock less the machine's (a DateNTP sets it; none at first).</summary>
        internal static TimeSpan Offset;

        public TimeService(IPAddress address, int port)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "Regulator time" }.Start();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (BinaryReader reader = new BinaryReader(stream))
            {
                try
                {
                    while (true)
                    {
                        byte command = reader.ReadByte();
                        int zoneOffset = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalSeconds;
                        byte[] answer = new byte[13];
                        answer[0] = command;
                        Buffer.BlockCopy(BitConverter.GetBytes(zoneOffset), 0, answer, 1, 4);
                        if (command == 1)
                        {
                            double julianDay = reader.ReadDouble();
                            DateTime hmiUtc = Epoch.AddDays(julianDay - JulianDayAtEpoch);
                            double delta = (DateTime.UtcNow + Offset - hmiUtc).TotalSeconds;
                            Buffer.BlockCopy(BitConverter.GetBytes(delta), 0, answer, 5, 8);
                        }
                        else if (command == 2)
                        {
                            long micros = (DateTime.UtcNow + Offset - Epoch).Ticks / 10;
                            Buffer.BlockCopy(BitConverter.GetBytes(micros), 0, answer, 5, 8);
                        }
                        else
                            return;
                        stream.Write(answer, 0, answer.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
