// Stand-in for NModbus (not served here): Modbus TCP framing (MBAP header + PDU) shared by master and slave.
using System;
using System.IO;

namespace Modbus.IO
{
    public class ModbusIpTransport
    {
        public const int MaxPdu = 253;
        private readonly Stream _stream;

        public ModbusIpTransport(Stream stream)
        {
            _stream = stream;
        }

        /// <summary>Writes one frame: transaction id, protocol 0, length (unit + PDU), unit id, PDU.</summary>
        public void Write(ushort transactionId, byte unitId, byte[] pdu)
        {
            byte[] frame = new byte[7 + pdu.Length];
            PutUInt16(frame, 0, transactionId);
            PutUInt16(frame, 2, 0);
            PutUInt16(frame, 4, (ushort)(pdu.Length + 1));
            frame[6] = unitId;
            Buffer.BlockCopy(pdu, 0, frame, 7, pdu.Length);
            _stream.Write(frame, 0, frame.Length);
            _stream.Flush();
        }

        /// <summary>Reads one frame; null when the peer closed the connection before a new frame began.</summary>
        public byte[] Read(out ushort transactionId, out byte unitId)
        {
            byte[] header = new byte[7];
            transactionId = 0;
            unitId = 0;
            if (!ReadExactly(header, header.Length, true))
                return null;
            transactionId = GetUInt16(header, 0);
            if (GetUInt16(header, 2) != 0)
                throw new IOException("Modbus TCP frame with a protocol id other than 0.");
            int length = GetUInt16(header, 4);
            if (length < 2 || length > MaxPdu + 1)
                throw new IOException("Modbus TCP frame with invalid length " + length + ".");
            unitId = header[6];
            byte[] pdu = new byte[length - 1];
            ReadExactly(pdu, pdu.Length, false);
            return pdu;
        }

        private bool ReadExactly(byte[] buffer, int count, bool endAllowed)
        {
            int done = 0;
            while (done < count)
            {
                int n = _stream.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    if (done == 0 && endAllowed)
                        return false;
                    throw new IOException("Modbus TCP connection closed in the middle of a frame.");
                }
                done += n;
            }
            return true;
        }

        public static ushort GetUInt16(byte[] b, int offset)
        {
            return (ushort)((b[offset] << 8) | b[offset + 1]);
        }

        public static void PutUInt16(byte[] b, int offset, ushort value)
        {
            b[offset] = (byte)(value >> 8);
            b[offset + 1] = (byte)value;
        }
    }
}
