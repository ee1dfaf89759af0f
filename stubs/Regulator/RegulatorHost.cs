// Stand-in for the regulator (see Program.cs): the three services together.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Kernel.Message;

namespace Regulator
{
    public sealed partial class RegulatorHost : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Thread _acceptThread;
        private readonly List<RegulatorSession> _sessions = new List<RegulatorSession>();
        private readonly TimeService _time;
        private readonly ModbusService _modbus;
        private volatile bool _running = true;

        public readonly RegulatorModels Models = new RegulatorModels();
        /// <summary>The special variables (XML) the HMI's SpecialVariables screen last saved (RegenerateSpecialVariablesUpdate).</summary>
        public string SpecialVariables = string.Empty;
        internal readonly ElectrodeTests Tests;
        internal readonly RtStream Stream;
        /// <summary>The link to the server PC's ConnMgr (Program's --conn-mgr; none: the requests for it are dropped).</summary>
        internal ConnMgrRelay ConnMgr;
        private readonly ErrorHistogram _errorHistogram;

        private RegulatorHost(IPAddress address, int port, int timePort, int modbusPort)
        {
            Tests = new ElectrodeTests(this);
            // The simulated plant stands ready for the off-line electrode tests: hydraulics ok, no
            // current, electrodes half-way (of a 0-2000 travel), the transformers (furnace, reactor, substation) on their first tap.
            Models.SetValue("PhysicalFrame.HydraulicOk", true);
            Models.SetValue("FurnaceType.ElectrodePositionTop", 2000.0);
            foreach (string tap in new[] { "Furnace", "Reactor", "Substation" })
                Models.SetValue("TapStatus." + tap + "TapActual", (short)1);
            // Its electrode positions and speeds are logged with the decimals of the objects map's divisors.
            Models.SetValue("FurnaceType.ElectrodePositionDecimals", (short)0);
            Models.SetValue("FurnaceType.ElectrodeSpeedDecimals", (short)1);
            for (int ph = 1; ph <= 3; ph++)
            {
                Models.SetValue("PhysicalFrame.NCCPhase" + ph, true);
                Models.SetValue("PhysicalFrame.ElectrodePosition" + ph, 1000.0);
            }
            _listener = new TcpListener(address, port);
            _listener.Start();
            _acceptThread = new Thread(Accept) { IsBackground = true, Name = "Regulator link" };
            _acceptThread.Start();
            if (timePort > 0)
                _time = new TimeService(address, timePort);
            if (modbusPort > 0)
                _modbus = new ModbusService(address, modbusPort, Models);
            Stream = new RtStream(this);
            _errorHistogram = new ErrorHistogram(this);
        }

        /// <summary>The word the Modbus register of a field's path holds (null without Modbus or register).</summary>
        internal short? MeasuredWord(string path)
        {
            return _modbus == null ? null : _modbus.Word(path);
        }

        public static RegulatorHost Start(IPAddress address, int port, int timePort, int modbusPort)
        {
            return new RegulatorHost(address, port, timePort, modbusPort);
        }

        private void Accept()
        {
            while (_running)
            {
                Socket client;
                try
                {
                    client = _listener.AcceptSocket();
                }
                catch (SocketException)
                {
                    return;
                }
                RegulatorSession session = new RegulatorSession(client, this);
                lock (_sessions)
                {
                    _sessions.RemoveAll(s => !s.IsActive);
                    _sessions.Add(session);
                }
                session.Start();
                // The regulator asks every new client to log on.
                session.PostMessage(new Composite("LogonRequest"));
            }
        }

        /// <summary>Sends a message to every logged-on client.</summary>
        internal void Broadcast(Composite message)
        {
            lock (_sessions)
            {
                foreach (RegulatorSession session in _sessions)
                    if (session.IsActive && session.LoggedOn)
                        session.PostMessage(message);
            }
        }

        /// <summary>Sends the model at a path, as it is now, to every logged-on client.</summary>
        public void Publish(string path)
        {
            Composite message = new Composite("ModelUpdated");
            message.Properties.Add("Path", path);
            message.Add("Model", Models.Get(path));
            Broadcast(message);
        }

        public void Dispose()
        {
            _running = false;
            _listener.Stop();
            lock (_sessions)
            {
                foreach (RegulatorSession session in _sessions)
                    session.Stop();
            }
            if (_time != null)
                _time.Dispose();
            if (_modbus != null)
                _modbus.Dispose();
        }
    }
}
