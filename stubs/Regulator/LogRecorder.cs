// Stand-in for the regulator (see Program.cs): its data logging, which in the plant reaches the server PC's log
// database. While HMIs are logged on, it samples the logged fields every 100 ms (the words of RtStream: the
// objects map's //object[@logged='y']/field, in order) and, every PackageSeconds, stores one log package "EventLog" (Version 2,
// Definition the objects map, StartTime UTC on a whole second, Increment 100 ms, Duration s, RawData the samples one
// after another) through SelviVex.Data's standard logs repository, which the web-services stand-in serves (GetLogPackages).
// Packages follow each other without a gap while HMIs stay logged on. Made without a repository (Program), it stores
// each package in the data directory its GeneralSettings name at the time (GeneralSettings.System.DataDirectory:
// Program's --web-data, or the folder the HMI's GeneralSettings saved since; HeatLogs) and also keeps the two-second
// logs there (TwoSecLogs, SelviVex.Data's heat logs repository), which SelviVex.Win.LogProcessing's processors read: all the time, one sample every
// 2 s, a package of TwoSecondSamples of them.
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
        private const int TwoSecondSamples = 5;

        private readonly RegulatorHost _host;
        private readonly string _definition;

        /// <summary>Records into the standard logs of the data directory its GeneralSettings name (its HeatLogs
        /// sub-folder) and into its two-second logs (TwoSecLogs).</summary>
        public LogRecorder(RegulatorHost host)
            : this(host, () => Logs(host, LogRepositoryType.Standard, "HeatLogs"))
        {
            if (_definition != null)
                Start(() => Logs(host, LogRepositoryType.Heat, "TwoSecLogs"), 2000, TwoSecondSamples, false);
        }

        public LogRecorder(RegulatorHost host, ILogsRepository logs)
            : this(host, () => logs)
        {
        }

        private LogRecorder(RegulatorHost host, Func<ILogsRepository> logs)
        {
            _host = host;
            string map = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviFenPX3ObjectsMap.xml");
            if (!File.Exists(map))
                return;
            _definition = File.ReadAllText(map);
            Start(logs, IncrementMs, Samples, true);
        }

        private static ILogsRepository Logs(RegulatorHost host, LogRepositoryType type, string folder)
        {
            return RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, type, new DataAccessContext(host.DataFolder(folder)));
        }

        private void Start(Func<ILogsRepository> logs, int incrementMs, int samples, bool whileLoggedOn)
        {
            new Thread(() => Record(logs, incrementMs, samples, whileLoggedOn)) { IsBackground = true, Name = "Regulator log recorder" }.Start();
        }

        private static DateTime NextSecond(DateTime t)
        {
            return new DateTime(t.Ticks - t.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).AddSeconds(1);
        }

        private void Record(Func<ILogsRepository> logs, int incrementMs, int samples, bool whileLoggedOn)
        {
            DateTime start = NextSecond(DateTime.UtcNow);
            while (_host.Running)
            {
                if (whileLoggedOn && _host.LoggedOnAddresses().Length == 0)
                {
                    Thread.Sleep(IncrementMs);
                    start = NextSecond(DateTime.UtcNow);
                    continue;
                }
                MemoryStream raw = new MemoryStream();
                for (int k = 0; k < samples; k++)
                {
                    TimeSpan wait = start.AddMilliseconds(k * incrementMs) - DateTime.UtcNow;
                    if (wait > TimeSpan.Zero)
                        Thread.Sleep(wait);
                    byte[] packet = _host.Stream.Packet();
                    raw.Write(packet, RtStream.WordsOffset, packet.Length - RtStream.WordsOffset);
                }
                Composite pack = new Composite("EventLog");
                pack.Properties.Add("Version", 2);
                pack.Properties.Add("Definition", _definition);
                pack.Properties.Add("StartTime", start);
                pack.Properties.Add("Increment", (double)incrementMs);
                pack.Properties.Add("Duration", samples * incrementMs / 1000.0);
                pack.Add("RawData", new Binary { Memory = raw.ToArray() });
                try
                {
                    logs().SavePackage(pack);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Regulator stand-in: log package {0:u}: {1}", start, ex.Message);
                }
                start = start.AddMilliseconds(samples * incrementMs);
            }
        }
    }
}
