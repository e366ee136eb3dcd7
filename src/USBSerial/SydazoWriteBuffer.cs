/*
 * Outgoing servo record with the same field offsets as the first 17 bytes of SydazoReadRecord,
 * ending at _chksum. The fixed buffer covers 16 bytes and clear() zeroes only those, leaving
 * _chksum at offset 16 as it was. equid() and gequid pack and unpack the type and serial bytes as
 * one 24-bit value.
 */
using System.Runtime.InteropServices;

namespace USBSerial
{
    [StructLayout(LayoutKind.Explicit)]
    unsafe public struct SydazoWriteRecord
    {
        [FieldOffset(0)] public fixed byte buffer[17 - 1];
        [FieldOffset(0)]public byte _head;
        [FieldOffset(1)]public byte _ch;
        [FieldOffset(2)]private rec_equid _equid;
        [FieldOffset(5)]public byte _db;
        [FieldOffset(6)]public byte _strbt;
        [FieldOffset(7)]public byte _md1md2;
        [FieldOffset(8)]public byte _dp;
        [FieldOffset(9)]public byte _tr1;
        [FieldOffset(10)]public byte _tr2;
        [FieldOffset(11)]public byte _offset;
        [FieldOffset(12)]public byte _speed;
        [FieldOffset(13)]public byte _dfqsoftstr;
        [FieldOffset(14)]public byte _set;
        [FieldOffset(15)]public byte _cmd;
        [FieldOffset(16)]public byte _chksum;

        public int size()
        {
            return 17;
        }
        public void clear()
        {
            for (int i = 0; i < size() - 1; i++)
                buffer[i] = 0;
        }
        
        public uint equid()
        {
            // Packs type into bits 16-23, high into 8-15 and low into 0-7. For example, type 3,
            // high 0x12 and low 0x34 give 0x031234.
            return (uint)_equid.low | ((uint)_equid.high << 8) | ((uint)_equid.type << 16);
        }
        /// <summary>
        /// Write-only inverse of equid(); bits above 23 are dropped.
        /// </summary>
        public uint gequid { set { _equid.low = (byte)(value & 0xff); _equid.high = (byte)((value >> 8) & 0xff); _equid.type = (byte)((value >> 16) & 0xff); } }
        public byte type { get { return _equid.type; } set { _equid.type = value; } }
        /// <summary>
        /// The getter swaps bytes the same way as SydazoReadRecord.serial; the setter stores the
        /// value in raw byte order.
        /// </summary>
        public ushort serial { get { return (ushort)(((_equid.serial & 0xff) << 8) | ((_equid.serial >> 8) & 0xff)); } set { _equid.serial = value; } }
    }
    public class SydazoWriteBuffer
    {
        public SydazoWriteRecord _WriteBuffer = new SydazoWriteRecord();
        /// <summary>
        /// Sized to size() of 17, one more than the fixed buffer.
        /// </summary>
        public byte[] sbuffer = new byte[17];

        public void clear()
        {
            _WriteBuffer.clear();
        }
    }
}
