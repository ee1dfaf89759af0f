// Stand-in for the regulator (see Program.cs): its Modbus TCP slave. The registers are those the objects map files
// (SelviFenPX3ObjectsMap.xml, SelviFenPX3InputObjectsMap.xml beside the program) name; every 200 ms each "s" field
// gets its value: the regulator's own state (electrodes and outputs, which the electrode tests move, the phases' states, the taps, the operator's Operation values,
// the shell it works on, its SmartARC factors, the error histogram it simulates, and the objects of ModelObjects: the regulation flags,
// counters, offsets and set points it keeps idle, the electrode tests' flags and command id) from its model, the furnace's electrical
// values from Electrical, the values it works out from its models (FromModels: the active profiles, the cave-in breakpoints, the load,
// the phasor angles, the regulation's feedbacks, the electrodes' pressures), the other measurements a value moving on a slow sine (scaled by its divisor, held in a 16-bit register);
// "m" fields a bit pattern that turns, but for bits of the regulator's own state, which its model gives.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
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
        private static readonly string[] ModelFrames = { "PhysicalFrame.", "RegOutputs.", "TapStatus.", "Operation.", "OperationShell2.", "RegStatus.HeatNumber", "RegStatus.ControlMode", "RegStatus.PwrProg", "RegMonitor.SmartFactor", "ErrorHistogram.", "RegStatus.ElectrodePhase" };
        private static readonly string[] ModelObjects = { "CaveInStatus", "CaveInBreakpoints", "IOOffset", "Regulation" };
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
            return int.Parse(startAddress.StartsWith("4") ? startAddress.Substring(1) : startAddress, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The furnace on SelviVex.Model's default transformer tap (850 V secondary, so 490.7 V a phase off load) at a time (s): each
        /// phase's arc resistance R (mOhm) moves on a slow sine; with the circuit's reactance (4.5 mOhm, 4 of them beyond
        /// the measuring point) it makes the current I (kA, 79-99), the measured impedance Z (reactance X) and voltage V = I Z, the power
        /// factor R/Z and the powers (MW, MVAR, MVA); 0.5 mOhm of R are the conductors, the rest the arc (its resistance, voltage,
        /// power and length (V - 40)/11.5 cm, RWI its power times its length). The primary (PrimaryFrame) carries the
        /// transformer's reactive power too, and its voltage (kV, 34.5 off load) drops by that over the supply's 2000 MVA.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, double> Electrical(double t)
        {
            var v = new System.Collections.Generic.Dictionary<string, double>();
            double mw = 0, mvar = 0, mva = 0, q = 0;
            for (int k = 1; k <= 3; k++)
            {
                double r = 3.2 + 1.1 * Math.Sin((t + k) / 10), z = Math.Sqrt(r * r + 16), i = 850 / Math.Sqrt(3) / Math.Sqrt(r * r + 4.5 * 4.5), arc = i * (r - 0.5);
                v["IOFrame.Current" + k] = i;
                v["IOFrame.Voltage" + k] = i * z;
                v["IOFrame.Z" + k] = z;
                v["IOFrame.R" + k] = r;
                v["IOFrame.X" + k] = 4;
                v["IOFrame.Y" + k] = 1 / z;
                v["IOFrame.PF" + k] = r / z;
                v["IOFrame.MW" + k] = i * i * r / 1000;
                v["IOFrame.MVAR" + k] = i * i * 4 / 1000;
                v["IOFrame.MVA" + k] = i * i * z / 1000;
                v["IOFrame.ArcResistance" + k] = r - 0.5;
                v["IOFrame.ArcVoltage" + k] = arc;
                v["IOFrame.ArcMeanPower" + k] = i * arc / 1000;
                v["IOFrame.L" + k] = (arc - 40) / 11.5;
                v["IOFrame.RWI" + k] = i * arc / 1000 * (arc - 40) / 11.5;
                mw += i * i * r / 1000;
                mvar += i * i * 4 / 1000;
                mva += i * i * z / 1000;
                q += i * i * 4.5 / 1000;
            }
            v["IOFrame.MWTot"] = v["PrimaryFrame.MW"] = mw;
            v["IOFrame.MVARTot"] = mvar;
            v["IOFrame.MVATot"] = mva;
            v["IOFrame.TotPF"] = mw / Math.Sqrt(mw * mw + mvar * mvar);
            v["PrimaryFrame.MVAR"] = q;
            v["PrimaryFrame.MVA"] = Math.Sqrt(mw * mw + q * q);
            v["PrimaryFrame.PF"] = mw / Math.Sqrt(mw * mw + q * q);
            v["IOFrame.PriVoltage"] = 34.5 * (1 - q / 2000);
            return v;
        }

        /// <summary>
        /// The values it works out from its models and the electrical values: the profiles of the active regulator profile
        /// (RegulatorProfiles) in RegProfiles; the cave-in breakpoints (kA) of its cave-in profile on the actual taps, as the
        /// HMI's Overcurrent works them out (the tap's operative current raised by the rated overload, in secondary kA, each
        /// step raised by its overload); the filtered currents; the currents in percent of the furnace tap's rated current;
        /// the phasor angles from V1 (V2 and V3 120 degrees apart in the configured phase sequence, each current lagging
        /// its voltage by the power factor's angle) and the stability factors (its SmartARC factors); the regulation's
        /// feedbacks: the internal loop's the measured impedance, the external loop's the currents (their average), filtered
        /// and raw alike (the simulated arc has no ripple to filter); the electrodes' pressures (at time t, s) within the band
        /// around the furnace-on set point of the active NCC profile, on the arc's slow sine, raw and filtered alike.
        /// </summary>
        private void FromModels(System.Collections.Generic.Dictionary<string, double> v, double t)
        {
            int active = (int)Number("RegulatorProfiles.ActiveProfile");
            string profile = "RegulatorProfiles.Profile.[Number=" + active + "].";
            v["RegProfiles.MasterGainProfile"] = active;
            foreach (string kind in new[] { "Integral", "Shaper", "ExtLoop", "CaveIn", "Ramps", "NCC", "AutoLower", "AdvancedControl" })
                v["RegProfiles." + kind] = Number(profile + kind);
            v["RegProfiles.Filters"] = Number(profile + "IOFilters");
            string furnace = "ElectricalSystem.Furnace.[Number=" + (int)Number("TapStatus.FurnaceTapActual") + "].";
            double toSecondaryKA = Number(furnace + "LV_VLL") == 0 ? 0 : Number(furnace + "HV_VLL") / Number(furnace + "LV_VLL") / 1000;
            foreach (string kind in new[] { "Furnace", "Reactor", "Substation" })
            {
                string table = "ElectricalSystem." + kind;
                string tap = table + ".[Number=" + (int)Number("TapStatus." + kind + "TapActual") + "].";
                double operative = Number(tap + (kind == "Furnace" ? "HV_AL" : kind == "Reactor" ? "I" : "LV_AL")) * (1 + Number(table + ".RatedOverloadPct") / 100)
                    * (kind == "Substation" ? Number(table + ".NumberOfTransformers") : 1) * toSecondaryKA;
                string steps = "CaveIn.Profile" + (int)v["RegProfiles.CaveIn"] + "." + kind + ".";
                v["CaveInBreakpoints." + kind + "Current0"] = operative * (1 + Number(steps + "OperativeCurrent") / 100);
                for (int k = 1; k <= 4; k++)
                    v["CaveInBreakpoints." + kind + "Current" + k] = operative * (1 + Number(steps + "OverloadI" + k) / 100);
            }
            double rated = Number(furnace + "LV_AL") / 1000;
            double v2 = Number("FurnaceType.PhaseSequence") == (int)SelviVex.Model.PhaseSequence.ABC ? 120 : 240;
            v["IOFrame.PhasorAngleV1V2"] = v2;
            v["IOFrame.PhasorAngleV1V3"] = 360 - v2;
            v["IOFrame.CurrentLoadPercentAvg"] = 0;
            for (int k = 1; k <= 3; k++)
            {
                v["CaveInStatus.FilteredCurrent" + k] = v["IOFrame.Current" + k];
                v["IOFrame.CurrentLoadPercent" + k] = rated == 0 ? 0 : 100 * v["IOFrame.Current" + k] / rated;
                v["IOFrame.CurrentLoadPercentAvg"] += v["IOFrame.CurrentLoadPercent" + k] / 3;
                v["IOFrame.PhasorAngleV1I" + k] = (k == 1 ? 0 : k == 2 ? v2 : 360 - v2) + Math.Acos(v["IOFrame.PF" + k]) * 180 / Math.PI;
                v["IOFrame.SF" + k] = Number("RegMonitor.SmartFactor" + k);
                v["RegStatus.RefFeedbackPhase" + k] = v["RegStatus.RefRawFeedbackPhase" + k] = v["IOFrame.Z" + k];
                v["RegStatus.RefExtLoopFeedbackPhase" + k] = v["IOFrame.Current" + k];
                string ncc = "NCC.Profile" + (int)v["RegProfiles.NCC"] + ".FurnaceON.";
                v["MeasuredPressure.Pressure" + k] = v["MeasuredPressure.RawPressure" + k] = Number(ncc + "SPPhase" + k) + Number(ncc + "BandPhase" + k) / 2 * Math.Sin((t + k) / 10);
            }
            v["RegMonitor.ExtLoopAverageFeedback"] = (v["IOFrame.Current1"] + v["IOFrame.Current2"] + v["IOFrame.Current3"]) / 3;
        }

        /// <summary>The number its model holds at a path; 0 when it holds none there.</summary>
        private double Number(string path)
        {
            return _models.Holds(path) ? Convert.ToDouble(_models.GetValue(path), CultureInfo.InvariantCulture) : 0;
        }

        private void Update(object state)
        {
            int tick = Interlocked.Increment(ref _tick);
            var values = Electrical(tick * PeriodMs / 1000.0);
            FromModels(values, tick * PeriodMs / 1000.0);
            foreach (XmlDocument map in _maps)
            {
                foreach (XmlElement obj in map.DocumentElement.SelectNodes("object[string-length(@startAddress)>0]"))
                {
                    int address = Address(obj.GetAttribute("startAddress"));
                    bool own = Array.IndexOf(ModelObjects, obj.GetAttribute("name")) >= 0;
                    foreach (XmlNode node in obj.ChildNodes)
                    {
                        XmlElement field = node as XmlElement;
                        if (field == null)
                            continue;
                        ushort value;
                        if (field.GetAttribute("type") == "m")
                        {
                            value = 0;
                            int bit = 0;
                            foreach (XmlElement b in field.ChildNodes.OfType<XmlElement>())
                            {
                                string path = b.InnerText.Trim();
                                if ((own || Array.Exists(ModelFrames, path.StartsWith)) && _models.Holds(path) ? Convert.ToDouble(_models.GetValue(path), CultureInfo.InvariantCulture) != 0 : tick % 16 == bit)
                                    value |= (ushort)(1 << bit);
                                bit++;
                            }
                        }
                        else
                        {
                            float div;
                            if (!float.TryParse(field.GetAttribute("div"), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div) || div == 0)
                                div = 1;
                            string path = field.InnerText.Trim();
                            double physical;
                            if (!values.TryGetValue(path, out physical))
                                physical = (own || Array.Exists(ModelFrames, path.StartsWith)) && _models.Holds(path)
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
                return _registers.TryGetValue(path, out address) ? (short)_store.HoldingRegisters[address] : null;
        }

        public void Dispose()
        {
            if (_timer != null)
                _timer.Dispose();
            _listener.Stop();
        }
    }
}
