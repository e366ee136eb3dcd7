/*
 * Gives a 17-byte read record several overlapping views through explicit field offsets, and wraps
 * it in a class whose clear call resets it. The 16-byte array at offset 0 shares its storage with
 * a header byte, fourteen data bytes, seven 16-bit words and a trailing byte. The checksum byte
 * sits just past the array.
 */
using System.Runtime.InteropServices;

namespace USBSerial
{
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct TalvatoReadRecord
    {
        [FieldOffset(0)]
        public fixed byte buffer[16];
        [FieldOffset(0)]
        public byte _head;
        /// <summary>
        /// Each word spans the two data bytes at its offset, so _w1 covers _d1 and _d2. On a
        /// little-endian machine _d1 is its low byte.
        /// </summary>
        [FieldOffset(1)]
        public ushort _w1;
        [FieldOffset(1)]
        public byte _d1;
        [FieldOffset(2)]
        public byte _d2;
        [FieldOffset(3)]
        public ushort _w2;
        [FieldOffset(3)]
        public byte _d3;
        [FieldOffset(4)]
        public byte _d4;
        [FieldOffset(5)]
        public ushort _w3;
        [FieldOffset(5)]
        public byte _d5;
        [FieldOffset(6)]
        public byte _d6;
        [FieldOffset(7)]
        public ushort _w4;
        [FieldOffset(7)]
        public byte _d7;
        [FieldOffset(8)]
        public byte _d8;
        [FieldOffset(9)]
        public ushort _w5;
        [FieldOffset(9)]
        public byte _d9;
        [FieldOffset(10)]
        public byte _d10;
        [FieldOffset(11)]
        public ushort _w6;
        [FieldOffset(11)]
        public byte _d11;
        [FieldOffset(12)]
        public byte _d12;
        [FieldOffset(13)]
        public ushort _w7;
        [FieldOffset(13)]
        public byte _d13;
        [FieldOffset(14)]
        public byte _d14;
        [FieldOffset(15)]
        public byte _null;
        [FieldOffset(16)]
        public byte _chksum;
        public int size()
        {
            return 17;
        }
        public void clear()
        {
            // Only the 16 array bytes are zeroed (i runs from 0 to 15), so _chksum at offset 16
            // keeps its value.
            for (int i = 0; i < size() - 1; i++)
            {
                fixed (byte* p = this.buffer)
                {
                    p[i] = 0;
                }
            }
        }
    }
}

namespace USBSerial {
    public class TalvatoReadRegisterBuffer
    {

        public TalvatoReadRecord _ReadBuffer;

        public void clear()
        {
            this._ReadBuffer.clear();
        }

        public TalvatoReadRegisterBuffer()
        {
            this._ReadBuffer = new TalvatoReadRecord();
        }
    }
}
