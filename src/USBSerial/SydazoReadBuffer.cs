/*
 * Explicit-layout structs lay named fields over a 20-byte fixed buffer, so raw bytes of a received
 * record can be read field by field. rec_equid overlays a type byte and a 16-bit serial. Getter
 * properties unpack nibbles and bit flags, and byte-swap the serial. SydazoReadBuffer holds one
 * record plus a separate 20-byte managed array.
 */
using System.Runtime.InteropServices;

namespace USBSerial
{
    [StructLayout(LayoutKind.Explicit)]
    unsafe public struct rec_equid
    {
        /// <summary>
        /// id spans bytes 0-3. type is byte 0, serial covers bytes 1-2, high is byte 1, and low is
        /// byte 2.
        /// </summary>
        [FieldOffset(0)]public int id;
        [FieldOffset(0)]public byte type;
        [FieldOffset(1)]public ushort serial;
        [FieldOffset(1)]public byte high;
        [FieldOffset(2)]public byte low;

        public override string ToString()
        {
            // Uses the raw serial field with no byte swap. For example, type 3 and serial 12 give
            // "030012".
            return string.Format("{0:00}{1:0000}", type, serial);
        }

        public int size()
        {
            return 4;
        }
    }

    [StructLayout(LayoutKind.Explicit)]
    unsafe public struct SydazoReadRecord
    {
        [FieldOffset(0)] public fixed byte buffer[20];
        [FieldOffset(0)]public byte _head;
        [FieldOffset(1)]public byte _ch;
        /// <summary>
        /// Puts type at byte 2 and serial at bytes 3-4; the struct's fourth byte shares offset 5
        /// with _db.
        /// </summary>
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
        [FieldOffset(17)]public byte _timeh;
        [FieldOffset(18)]public byte _timel;
        /// <summary>
        /// Reads _timeh and _timel together as one ushort in the machine's byte order.
        /// </summary>
        [FieldOffset(17)]public ushort _time;
        [FieldOffset(19)]public byte _temp;

        public int size()
        {
            return 20;
        }
        public void clear()
        {
            for (int i = 0; i < size(); i++)
                buffer[i] = 0;
        }
        /// <summary>
        /// st is the high nibble of _strbt and bt is the low nibble.
        /// </summary>
        public int st { get { return (_strbt >> 4) & 0x0f; } }
        public int bt { get { return _strbt & 0x0f; } }
        public int soft { get { return _dfqsoftstr & 0x0f; } }
        /// <summary>
        /// Flags in _set: bit 7 is reverse, bit 6 is boostlow, bits 4-5 are StopMode (0..3), and
        /// bit 0 is smoth.
        /// </summary>
        public int reverse { get { return (_set >> 7) & 0x01; } }
        public int boostlow { get { return (_set >> 6) & 0x01; } }
        public int smoth { get { return _set & 0x01; } }
        public int StopMode { get { return (_set >> 4) & 0x03; } }
        /// <summary>
        /// Nonzero exactly when the bits of ComPorts.CMD_ALARM are set in _cmd.
        /// </summary>
        public int alarm { get { return _cmd & ComPorts.CMD_ALARM; } }
        public byte type { get { return _equid.type; } }
        /// <summary>
        /// Swaps the two bytes so byte 3 is the high byte. For example, bytes 0x12, 0x34 read raw
        /// on a little-endian machine as 0x3412 and are returned as 0x1234.
        /// </summary>
        public ushort serial { get { return (ushort)(((_equid.serial & 0xff) << 8) | ((_equid.serial >> 8) & 0xff)); } }
    }
    public class SydazoReadBuffer
    {
        public SydazoReadRecord _ReadBuffer = new SydazoReadRecord();
        /// <summary>
        /// Kept apart from _ReadBuffer; clear() does not zero this array.
        /// </summary>
        public byte[] sbuffer = new byte[20];

        public void clear()
        {
            _ReadBuffer.clear();
        }
    }
}
