// Stand-in for NModbus (not served here): Modbus TCP slave answering from its DataStore
// (function 3 read, 6 and 16 write holding registers; others get exception code 1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Modbus.Data;
using Modbus.IO;

namespace Modbus.Device
{
    public class ModbusTcpSlave
    {
        private static readonly List<TcpClient> _masters = new List<TcpClient>();
        private readonly TcpListener _listener;
        private readonly byte _unitId;

        private ModbusTcpSlave(byte unitId, TcpListener listener)
        {
            _unitId = unitId;
            _listener = listener;
        }

        public static ModbusTcpSlave CreateTcp(byte unitId, TcpListener tcpListener)
        {
            return new ModbusTcpSlave(unitId, tcpListener);
        }

        public DataStore DataStore { get; set; }

        /// <summary>The masters connected now, to any slave of this process.</summary>
        public static IEnumerable<TcpClient> Masters
        {
            get { lock (_masters) return _masters.ToArray(); }
        }

        /// <summary>Starts accepting masters in the background and returns at once.</summary>
        public void Listen()
        {
            Thread accept = new Thread(AcceptLoop) { IsBackground = true, Name = "ModbusTcpSlave" };
            accept.Start();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                lock (_masters) _masters.Add(client);
                Thread serve = new Thread(() => Serve(client)) { IsBackground = true, Name = "ModbusTcpSlaveMaster" };
                serve.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                ModbusIpTransport transport = new ModbusIpTransport(client.GetStream());
                while (true)
                {
                    ushort transactionId;
                    byte unitId;
                    byte[] request = transport.Read(out transactionId, out unitId);
                    if (request == null)
                        break;
                    transport.Write(transactionId, unitId, Apply(request));
                }
            }
            catch (Exception)
            {
                // connection dropped or closed by StopSlave
            }
            finally
            {
                lock (_masters) _masters.Remove(client);
                client.Close();
            }
        }

        private byte[] Apply(byte[] request)
        {
            byte function = request[0];
            DataStore store = DataStore;
            switch (function)
            {
                case 3:
                    {
                        if (request.Length < 5) return Error(function, 3);
                        int start = ModbusIpTransport.GetUInt16(request, 1);
                        int count = ModbusIpTransport.GetUInt16(request, 3);
                        if (count < 1 || count > 125) return Error(function, 3);
                        if (store == null || start + count >= store.HoldingRegisters.Count) return Error(function, 2);
                        byte[] response = new byte[2 + 2 * count];
                        response[0] = function;
                        response[1] = (byte)(2 * count);
                        for (int i = 0; i < count; i++)
                                ModbusIpTransport.PutUInt16(response, 2 + 2 * i, store.HoldingRegisters[start + 1 + i]);
                        return response;
                    }
                case 6:
                    {
                        if (request.Length < 5) return Error(function, 3);
                        int address = ModbusIpTransport.GetUInt16(request, 1);
                        if (store == null || address + 1 >= store.HoldingRegisters.Count) return Error(function, 2);
                        store.HoldingRegisters[address + 1] = ModbusIpTransport.GetUInt16(request, 3);
                        return (byte[])request.Clone(); // echo
                    }
                case 16:
                    {
                        if (request.Length < 6) return Error(function, 3);
                        int start = ModbusIpTransport.GetUInt16(request, 1);
                        int count = ModbusIpTransport.GetUInt16(request, 3);
                        if (count < 1 || count > 123 || request[5] != 2 * count || request.Length < 6 + 2 * count) return Error(function, 3);
                        if (store == null || start + count >= store.HoldingRegisters.Count) return Error(function, 2);
                        for (int i = 0; i < count; i++)
                                store.HoldingRegisters[start + 1 + i] = ModbusIpTransport.GetUInt16(request, 6 + 2 * i);
                        byte[] response = new byte[5];
                        Buffer.BlockCopy(request, 0, response, 0, 5);
                        return response;
                    }
                default:
                    return Error(function, 1);
            }
        }

        private static byte[] Error(byte function, byte code)
        {
            return new byte[] { (byte)(function | 0x80), code };
        }
    }
}
