// Stand-in for the regulator (see Program.cs): its Modbus TCP slave. The registers are those the objects map files
// (SelviFenPX3ObjectsMap.xml, SelviFenPX3InputObjectsMap.xml beside the program) name; every 200 ms each "s" field
// gets its value: the regulator's own state (electrodes and outputs, which the electrode tests move, the phases' states, the taps, the operator's Operation values)
// from its model, the measurements a value moving on a slow sine (scaled by its divisor, held in a 16-bit register);
// "m" fields a bit pattern that turns.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using Modbus.Data;
using Modbus.Device;

namespace Regulator
{
    internal sealed class ModbusService : IDisposable
    {
        private static readonly string[] MapFiles = { "SelviFenPX3ObjectsMap.xml", "SelviFenPX3InputObjectsMap.xml" };
        private readonly TcpListener _listener;
        private readonly DataStore _store = DataStoreFactory.CreateDefaultDataStore();
        private readonly Timer _timer;
        private readonly XmlDocument[] _maps;
        private readonly RegulatorModels _models;
        private const int PeriodMs = 200;
        private static readonly string[] ModelFrames = { "PhysicalFrame.", "RegOutputs.", "TapStatus.", "Operation.", "OperationShell2.", "RegStatus.HeatNumber", "RegStatus.ControlMode", "RegStatus.PwrProg", "RegStatus.ElectrodePhase" };
        private int _tick;
        // Register of each "s" field's path, so the RT stream sends the words the registers hold.
        private readonly System.Collections.Generic.Dictionary<string, int> _registers = new System.Collections.Generic.Dictionary<string, int>();

        public ModbusService(IPAddress address, int port, RegulatorModels models)
        {
            _models = models;
            _maps = new XmlDocument[MapFiles.Length];
            for (int i = 0; i < MapFiles.Length; i++)
            {
                _maps[i] = new XmlDocument();
                _maps[i].Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MapFiles[i]));
            }
            Update(null);
            _listener = new TcpListener(address, port);
            _listener.Start();
            ModbusTcpSlave slave = ModbusTcpSlave.CreateTcp(1, _listener);
            slave.DataStore = _store;
            new Thread(slave.Listen) { IsBackground = true, Name = "Regulator Modbus" }.Start();
            _timer = new Timer(Update, null, PeriodMs, PeriodMs);
        }

        /// <summary>
        /// Register number of a map start address: the leading 4 of the holding-register range is dropped.
        /// Numbers count from 1 (40001 is protocol offset 0), so number N is element N of the 1-based store.
        /// </summary>
        private static int Address(string startAddress)
        {
            return int.Parse(startAddress.TrimStart('4'), CultureInfo.InvariantCulture);
        }

        private void Update(object state)
        {
            int tick = Interlocked.Increment(ref _tick);
            foreach (XmlDocument map in _maps)
            {
                foreach (XmlElement obj in map.DocumentElement.SelectNodes("object[string-length(@startAddress)>0]"))
                {
                    int address = Address(obj.GetAttribute("startAddress"));
                    foreach (XmlNode node in obj.ChildNodes)
                    {
                        XmlElement field = node as XmlElement;
                        if (field == null)
                            continue;
                        ushort value;
                        if (field.GetAttribute("type") == "m")
                            value = (ushort)(1 << (tick % 16));
                        else
                        {
                            float div;
                            if (!float.TryParse(field.GetAttribute("div"), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div) || div == 0)
                                div = 1;
                            string path = field.InnerText.Trim();
                            double physical = Array.Exists(ModelFrames, path.StartsWith) && _models.Holds(path)
                                ? Convert.ToDouble(_models.GetValue(path), CultureInfo.InvariantCulture)
                                : 50 + 40 * Math.Sin((tick * PeriodMs / 1000.0 + address) / 10.0);
                            value = (ushort)(short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(physical * div)));
                            lock (_store)
                                _registers[path] = address;
                        }
                        lock (_store)
                            _store.HoldingRegisters[address] = value;
                        address++;
                    }
                }
            }
        }

        /// <summary>The word the register of an "s" field's path holds; null when no map names the path.</summary>
        internal short? Word(string path)
        {
            int address;
            lock (_store)
                return _registers.TryGetValue(path, out address) ? (short?)(short)_store.HoldingRegisters[address] : null;
        }

        public void Dispose()
        {
            if (_timer != null)
                _timer.Dispose();
            _listener.Stop();
        }
    }
}
