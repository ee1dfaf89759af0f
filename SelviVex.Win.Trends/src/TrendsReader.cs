using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using Kernel.Message;
using Modbus.Device;
using SelviVex.Diagnostics;
using SelviVex.LogPackage;
using SelviVex.Model;

namespace SelviVex.Win.Trends
{
    /// <summary>
    /// Reads the regulator's values through Modbus TCP, as the objects map (SelviFenPX3ObjectsMap.xml beside the
    /// program) places them: every field of an object with a startAddress takes one holding register, scaled by its
    /// "div". Each scan keeps the words of the logged objects (the last hour) for the trends request, feeds the error
    /// histogram (the ErrorHistogram.* fields, taken when their Sequence changes) and the charge MWh monitor
    /// (RegStatus.PwrProgCharge, RegStatus.ChargeMWH, PhysicalFrame.EndOfHeat); a new heat
    /// (PhysicalFrame.StartOfHeat) starts a new error histogram.
    /// </summary>
    public sealed class TrendsReader
    {
        private const int ScanRateMillisecs = 500;
        private const int KeptMinutes = 60;
        private const ushort NumRegistersToRead = 120;
        private const string Histogram = "ErrorHistogram.";

        private static readonly TrendsReader _instance = new TrendsReader();

        private readonly object _sync = new object();
        private readonly Queue<HeatLogItem> _items = new Queue<HeatLogItem>();
        private readonly List<Field> _fields = new List<Field>();
        private Thread _thread;
        private volatile bool _running;
        private string _definition;
        private bool _startOfHeat, _endOfHeat;

        private TrendsReader()
        {
            ErrorModel = new ErrorModelManager();
            ChargeMwh = new ChargeMwhMonitor();
        }

        public static TrendsReader Instance
        {
            get { return _instance; }
        }

        public bool DiagnosticsTrace { get; set; }

        public bool DiagnosticsDebug { get; set; }

        public DateTime DateTimeUtcNow
        {
            get { return DateTime.UtcNow; }
        }

        public ErrorModelManager ErrorModel { get; private set; }

        public ChargeMwhMonitor ChargeMwh { get; private set; }

        /// <summary>The objects map, read at Start from beside the program.</summary>
        public static string MapFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ObjectsMap.MapFile); }
        }

        public void Start()
        {
            if (_thread != null)
                return;
            LoadMap(MapFile);
            _running = true;
            _thread = new Thread(ReaderThread) { Name = "TrendsReader", IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            _running = false;
            if (_thread != null)
            {
                _thread.Join(5000);
                _thread = null;
            }
        }

        /// <summary>
        /// The logged samples of the last <paramref name="minutes"/> minutes before <paramref name="utcNow"/>, as a
        /// log package (Version, Definition, StartTime, Increment, Duration and RawData, read by SelviVex.LogPackage's LogPackage).
        /// </summary>
        public byte[] GetTrends(DateTime utcNow, int minutes)
        {
            DateTime from = utcNow.ToUniversalTime().AddMinutes(-minutes);
            MemoryStream raw = new MemoryStream();
            DateTime start = DateTime.MinValue;
            lock (_sync)
            {
                foreach (HeatLogItem item in _items)
                {
                    if (item.StartTime < from)
                        continue;
                    if (start == DateTime.MinValue)
                        start = item.StartTime;
                    raw.Write(item.LogData, 0, item.LogData.Length);
                }
            }
            if (_definition == null)
                return null;
            PackageDefinition definition = new PackageDefinition(_definition, PackageDefinition.LogPackageFieldsQuery);
            definition.Load();
            LogPackage.LogPackage pack = new LogPackage.LogPackage(1, start, ScanRateMillisecs, 0, definition, raw.ToArray(),
                LogPackage.LogPackage.DefaultRegModeAlias, LogPackage.LogPackage.DefaultExtMultAlias, LogPackage.LogPackage.DefaultIntMultAlias);
            Composite model = pack.ToModel();
            model.Name = "HeatData";
            return MessageHandler.Serialize(model);
        }

        private void LoadMap(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            _definition = doc.OuterXml;
            _fields.Clear();
            XPathNavigator root = doc.CreateNavigator().SelectSingleNode(ObjectsMap.MapRootNode);
            XPathNodeIterator objects = root.Select("object[string-length(@startAddress)>0]");
            while (objects.MoveNext())
            {
                string startAddress = objects.Current.GetAttribute("startAddress", string.Empty);
                int address = int.Parse(startAddress.StartsWith("4") ? startAddress.Substring(1) : startAddress, CultureInfo.InvariantCulture);
                bool logged = objects.Current.GetAttribute("logged", string.Empty) == "y";
                XPathNodeIterator children = objects.Current.SelectChildren(XPathNodeType.Element);
                while (children.MoveNext())
                {
                    float div;
                    if (!float.TryParse(children.Current.GetAttribute("div", string.Empty), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div) || div == 0)
                        div = 1;
                    string type = children.Current.GetAttribute("type", string.Empty);
                    _fields.Add(new Field
                    {
                        Address = address++,
                        Name = type == "s" ? children.Current.Value.Trim() : string.Empty,
                        Divisor = div,
                        Logged = logged
                    });
                }
            }
        }

        private void ReaderThread()
        {
            TcpClient client = null;
            ModbusIpMaster master = null;
            while (_running)
            {
                try
                {
                    if (master == null)
                    {
                        client = new TcpClient(Properties.Settings.Default.RegulatorHost, Properties.Settings.Default.RegulatorModbusPort);
                        master = ModbusIpMaster.CreateTcp(client);
                    }
                    DateTime now = DateTimeUtcNow;
                    Dictionary<int, ushort> words = Read(master);
                    Scan(now, words);
                }
                catch (Exception ex)
                {
                    if (DiagnosticsTrace)
                        Logger.Instance.Publish(Priority.Warning, DateTimeUtcNow, "Win.Trends", ex);
                    if (client != null)
                        client.Close();
                    client = null;
                    master = null;
                }
                Thread.Sleep(ScanRateMillisecs);
            }
            if (client != null)
                client.Close();
        }

        private Dictionary<int, ushort> Read(ModbusIpMaster master)
        {
            Dictionary<int, ushort> words = new Dictionary<int, ushort>();
            if (_fields.Count == 0)
                return words;
            int first = int.MaxValue, last = int.MinValue;
            foreach (Field f in _fields)
            {
                first = Math.Min(first, f.Address);
                last = Math.Max(last, f.Address);
            }
            for (int start = first; start <= last; start += NumRegistersToRead)
            {
                ushort count = (ushort)Math.Min(NumRegistersToRead, last - start + 1);
                ushort[] regs = master.ReadHoldingRegisters((ushort)(start - 1), count);
                for (int i = 0; i < regs.Length; i++)
                    words[start + i] = regs[i];
            }
            return words;
        }

        /// <summary>
        /// Takes one scan: keeps its logged words and passes its values to the error histogram and the charge monitor.
        /// </summary>
        internal void Scan(DateTime utcNow, Dictionary<int, ushort> words)
        {
            Dictionary<string, double> values = new Dictionary<string, double>();
            MemoryStream logged = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(logged);
            foreach (Field f in _fields)
            {
                ushort word;
                words.TryGetValue(f.Address, out word);
                if (f.Logged)
                    writer.Write(word);
                if (f.Name.Length > 0)
                    values[f.Name] = (short)word / f.Divisor;
            }
            lock (_sync)
            {
                _items.Enqueue(new HeatLogItem(utcNow, ScanRateMillisecs / 1000d, ScanRateMillisecs, _definition, logged.ToArray()));
                while (_items.Count > 0 && _items.Peek().StartTime < utcNow.AddMinutes(-KeptMinutes))
                    _items.Dequeue();
            }

            bool startOfHeat = Value(values, "PhysicalFrame.StartOfHeat") != 0;
            if (startOfHeat && !_startOfHeat)
                ErrorModel.ResetAll();
            _startOfHeat = startOfHeat;

            ChargeMwh.SetActualCharge((int)Value(values, "RegStatus.PwrProgCharge"));
            ChargeMwh.SetChargeMwh(Value(values, "RegStatus.ChargeMWH"));
            bool endOfHeat = Value(values, "PhysicalFrame.EndOfHeat") != 0;
            if (endOfHeat && !_endOfHeat)
                ChargeMwh.EndOfHeat();
            _endOfHeat = endOfHeat;

            double sequence;
            if (values.TryGetValue(Histogram + "Sequence", out sequence) && ErrorModel.SetSequence((int)sequence))
            {
                ErrorModel.Stage = (int)Value(values, "RegStatus.HeatStage");
                ErrorModel.RegMode = (int)Value(values, "RegStatus.RegulationMode");
                ErrorModel.Setpoint = Value(values, "RegStatus.SetpointActual");
                ErrorModel.CtrlMode = (int)Value(values, "RegStatus.ControlMode");
                ErrorModel.PowerProgram = (int)Value(values, "RegStatus.PwrProgMode");
                ErrorModel.Charge = (int)Value(values, "RegStatus.PwrProgCharge");
                ErrorModel.PwrPrgStep = (int)Value(values, "RegStatus.PwrProgStep");
                ErrorModel.SmartArcStep = (int)Value(values, "RegStatus.SmartArcStep");
                ErrorModel.FurnaceTap = (int)Value(values, "TapStatus.FurnaceTapActual");
                ErrorModel.ReactorTap = (int)Value(values, "TapStatus.ReactorTapActual");
                ErrorModel.SubstatTap = (int)Value(values, "TapStatus.SubstationTapActual");
                ErrorModel.Commit();
                ErrorModel.SetCount((uint)Value(values, Histogram + "Count"));
                foreach (KeyValuePair<string, double> v in values)
                    if (v.Key.StartsWith(Histogram, StringComparison.Ordinal))
                        ErrorModel.SetValue(v.Key.Substring(Histogram.Length), v.Value);
            }
        }

        private static double Value(Dictionary<string, double> values, string name)
        {
            double v;
            return values.TryGetValue(name, out v) ? v : 0d;
        }

        private class Field
        {
            public int Address;
            public string Name;
            public float Divisor;
            public bool Logged;
        }
    }
}
