// Stand-in for NModbus (not served here): Modbus TCP master (function 3, read holding registers).
using System;
using System.IO;
using System.Net.Sockets;
using Modbus.IO;

namespace Modbus.Device
{
    public class ModbusIpMaster : IDisposable
    {
        private const byte UnitId = 0;
        private readonly TcpClient _client;
        private readonly ModbusIpTransport _transport;
        private readonly object _sync = new object();
        private ushort _transactionId;

        private ModbusIpMaster(TcpClient client)
        {
            _client = client;
            _transport = new ModbusIpTransport(client.GetStream());
        }

        public static ModbusIpMaster CreateTcp(TcpClient tcpClient)
        {
            if (tcpClient == null)
                throw new ArgumentNullException("tcpClient");
            return new ModbusIpMaster(tcpClient);
        }

        /// <summary>Reads numberOfPoints holding registers starting at the 0-based protocol address.</summary>
        public ushort[] ReadHoldingRegisters(ushort startAddress, ushort numberOfPoints)
        {
            if (numberOfPoints < 1 || numberOfPoints > 125)
                throw new ArgumentException("Between 1 and 125 holding registers can be read at once.", "numberOfPoints");

            byte[] request = new byte[5];
            request[0] = 3;
            ModbusIpTransport.PutUInt16(request, 1, startAddress);
            ModbusIpTransport.PutUInt16(request, 3, numberOfPoints);

            byte[] response = Execute(request);
            if (response.Length < 2 || response[1] != numberOfPoints * 2 || response.Length != 2 + numberOfPoints * 2)
                throw new IOException("Modbus response to read holding registers has a wrong byte count.");

            ushort[] values = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                values[i] = ModbusIpTransport.GetUInt16(response, 2 + 2 * i);
            return values;
        }

        private byte[] Execute(byte[] request)
        {
            lock (_sync)
            {
                ushort id = ++_transactionId;
                _transport.Write(id, UnitId, request);
                while (true)
                {
                    ushort responseId;
                    byte unit;
                    byte[] response = _transport.Read(out responseId, out unit);
                    if (response == null)
                        throw new IOException("Modbus slave closed the connection.");
                    if (responseId != id)
                        continue; // an answer to an earlier, abandoned request
                    if (response[0] == (request[0] | 0x80))
                        throw new InvalidOperationException(string.Format(
                            "Modbus slave answered function {0} with exception code {1}.", request[0], response.Length > 1 ? response[1] : 0));
                    if (response[0] != request[0])
                        throw new IOException("Modbus response for another function code.");
                    return response;
                }
            }
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
