// Stand-in for the regulator (see Program.cs): its standard data logging, which in the plant reaches the server PC's
// log database. While HMIs are logged on, it samples the logged fields every 100 ms (the words of RtStream: the
// objects map's //object[@logged='y']/field, in order) and, every PackageSeconds, stores one log package "EventLog" (Version 2,
// Definition the objects map, StartTime UTC on a whole second, Increment 100 ms, Duration s, RawData the samples one
// after another) through 001's standard logs repository, which the web-services stand-in serves (GetLogPackages).
// Packages follow each other without a gap while HMIs stay logged on.
using System;
using System.IO;
using System.Threading;
using Kernel.Message;
using SelviVex.Data.DataAccess;

namespace Regulator
{
    public sealed class LogRecorder
    {
        public const int PackageSeconds = 5;
        private const int IncrementMs = 100;
        private const int Samples = PackageSeconds * 1000 / IncrementMs;

        private readonly RegulatorHost _host;
        private readonly ILogsRepository _logs;
        private readonly string _definition;

        /// <summary>Records into the standard logs of the web-services stand-in's data folder (its HeatLogs sub-folder).</summary>
        public LogRecorder(RegulatorHost host, string webServicesData)
            : this(host, RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Standard,
                new DataAccessContext(Directory.CreateDirectory(Path.Combine(webServicesData, "HeatLogs")).FullName)))
        {
        }

        public LogRecorder(RegulatorHost host, ILogsRepository logs)
        {
            _host = host;
            _logs = logs;
            string map = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviFenPX3ObjectsMap.xml");
            if (!File.Exists(map))
                return;
            _definition = File.ReadAllText(map);
            new Thread(Record) { IsBackground = true, Name = "Regulator log recorder" }.Start();
        }

        private static DateTime NextSecond(DateTime t)
        {
            return new DateTime(t.Ticks - t.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).AddSeconds(1);
        }

        private void Record()
        {
            DateTime start = NextSecond(DateTime.UtcNow);
            while (_host.Running)
            {
                if (_host.LoggedOnAddresses().Length == 0)
                {
                    Thread.Sleep(IncrementMs);
                    start = NextSecond(DateTime.UtcNow);
                    continue;
                }
                MemoryStream raw = new MemoryStream();
                for (int k = 0; k < Samples; k++)
                {
                    TimeSpan wait = start.AddMilliseconds(k * IncrementMs) - DateTime.UtcNow;
                    if (wait > TimeSpan.Zero)
                        Thread.Sleep(wait);
                    byte[] packet = _host.Stream.Packet();
                    raw.Write(packet, RtStream.WordsOffset, packet.Length - RtStream.WordsOffset);
                }
                Composite pack = new Composite("EventLog");
                pack.Properties.Add("Version", 2);
                pack.Properties.Add("Definition", _definition);
                pack.Properties.Add("StartTime", start);
                pack.Properties.Add("Increment", (double)IncrementMs);
                pack.Properties.Add("Duration", (double)PackageSeconds);
                pack.Add("RawData", new Binary { Memory = raw.ToArray() });
                try
                {
                    _logs.SavePackage(pack);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Regulator stand-in: log package {0:u}: {1}", start, ex.Message);
                }
                start = start.AddSeconds(PackageSeconds);
            }
        }
    }
}
