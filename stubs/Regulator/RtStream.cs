// Stand-in for the regulator (see Program.cs): its real-time stream, which SelviVex.Hmi RTCharts (SystemMaintenance's RT charts)
// listens for on UDP port 11000. The HMI asks for nothing: every 100 ms, while HMIs are logged on, one packet goes to
// port 11000 of each logged-on HMI's address. A packet: the time (DateTime ticks / 10, Int64) at byte 0, bytes 8-23
// zero, then from byte 24 one 16-bit word per field of the logged objects of the objects map beside the program
// (//object[@logged='y']/field, in order, as the HMI's PackageDefinition numbers them): an "s" field is the model value
// at its path times its divisor, an "m" field has bit i set when the model value of its i-th bit entry is set.
// With Modbus served, an "s" field carries the word its Modbus register holds (the model's value, or a measurement);
// without, fields whose path the stand-in's model does not hold are 0. The map missing, nothing is sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace Regulator
{
    internal sealed class RtStream
    {
        public const int HmiPort = 11000;
        private const int PeriodMs = 100;
        internal const int WordsOffset = 24;

        private readonly RegulatorHost _host;
        // Per word: the divisor and the model paths (one for an "s" field, the bits' for an "m" field; null when not held).
        private readonly List<KeyValuePair<double, string[]>> _words = new List<KeyValuePair<double, string[]>>();
        private readonly List<string> _fields = new List<string>();

        public RtStream(RegulatorHost host)
        {
            _host = host;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelviFenPX3ObjectsMap.xml");
            if (!File.Exists(file))
                return;
            XmlDocument map = new XmlDocument();
            map.Load(file);
            XmlNodeList fields = map.SelectNodes("//object[@logged='y']/field");
            if (fields.Count == 0)
                fields = map.SelectNodes("//object/field");
            foreach (XmlElement field in fields)
            {
                double div;
                if (!double.TryParse(field.GetAttribute("div"), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div) || div == 0)
                    div = 1;
                IEnumerable<string> paths = field.GetAttribute("type") == "m"
                    ? field.ChildNodes.OfType<XmlElement>().Select(bit => bit.InnerText.Trim())
                    : field.GetAttribute("type") == "s" ? new[] { field.InnerText.Trim() } : new string[0];
                _words.Add(new KeyValuePair<double, string[]>(div, paths.Select(p => Held(p) ? p : null).ToArray()));
                _fields.Add(field.InnerText.Trim());
            }
            new Thread(Send) { IsBackground = true, Name = "Regulator RT stream" }.Start();
        }

        private bool Held(string path)
        {
            try
            {
                _host.Models.GetValue(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private double Value(string path)
        {
            object value = path == null ? null : _host.Models.GetValue(path);
            return value is bool ? ((bool)value ? 1 : 0) : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        internal byte[] Packet()
        {
            byte[] packet = new byte[WordsOffset + 2 * _words.Count];
            BitConverter.GetBytes(DateTime.Now.Ticks / 10).CopyTo(packet, 0);
            for (int i = 0; i < _words.Count; i++)
            {
                string[] paths = _words[i].Value;
                int word = 0;
                short? measured = paths.Length == 1 ? _host.MeasuredWord(_fields[i]) : null;
                if (measured.HasValue)
                    word = measured.Value;
                else if (paths.Length == 1)
                    word = (int)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(Value(paths[0]) * _words[i].Key)));
                else
                    for (int bit = 0; bit < paths.Length && bit < 16; bit++)
                        if (Value(paths[bit]) != 0)
                            word |= 1 << bit;
                BitConverter.GetBytes((short)word).CopyTo(packet, WordsOffset + 2 * i);
            }
            return packet;
        }

        private void Send()
        {
            using (UdpClient udp = new UdpClient())
            {
                while (_host.Running)
                {
                    Thread.Sleep(PeriodMs);
                    try
                    {
                        IPAddress[] hmis = _host.LoggedOnAddresses();
                        if (hmis.Length == 0)
                            continue;
                        byte[] packet = Packet();
                        foreach (IPAddress hmi in hmis)
                            udp.Send(packet, packet.Length, new IPEndPoint(hmi, HmiPort));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Regulator stand-in: RT stream: {0}", ex.Message);
                    }
                }
            }
        }
    }

    public sealed partial class RegulatorHost
    {
        internal bool Running
        {
            get { return _running; }
        }

        /// <summary>The addresses of the logged-on clients (the session ids are their remote end points).</summary>
        internal IPAddress[] LoggedOnAddresses()
        {
            lock (_sessions)
            {
                return _sessions.Where(s => s.IsActive && s.LoggedOn)
                    .Select(s => IPAddress.Parse(s.Id.Substring(0, s.Id.LastIndexOf(':')).Trim('[', ']')))
                    .Distinct().ToArray();
            }
        }
    }
}
