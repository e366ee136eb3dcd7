/*
 * Lays out a 17-byte outgoing record with explicit offsets and keeps it in a buffer class
 * alongside a plain byte array of the same total size. A header, a flag byte, a three-part equid
 * value and an address byte overlap the start of a 16-byte array, and the checksum byte follows at
 * offset 16. The equid is read and written as one 24-bit number.
 */
using System.Runtime.InteropServices;
namespace USBSerial
{
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct TalvatoReadRegisterW
    {
        [FieldOffset(0)]
        public fixed byte buffer[16];
        [FieldOffset(0)]
        public byte _head;
        [FieldOffset(1)]
        public byte _allset;
        [FieldOffset(2)]
        rec_equid _equid;
        [FieldOffset(5)]
        public byte _dummy1;
        [FieldOffset(6)]
        public byte _addr;
        [FieldOffset(7)]
        public byte _dummy2;
        [FieldOffset(8)]
        public byte _dummy3;
        [FieldOffset(9)]
        public byte _dummy4;
        [FieldOffset(10)]
        public byte _dummy5;
        [FieldOffset(11)]
        public byte _dummy6;
        [FieldOffset(12)]
        public byte _dummy7;
        [FieldOffset(13)]
        public byte _dummy8;
        [FieldOffset(14)]
        public byte _dummy9;
        [FieldOffset(15)]
        public byte _dummy10;
        [FieldOffset(16)]
        public byte _chksum;
        public int size()
        {
            return 17;
        }
        public void clear()
        {
            // Resets bytes 0 to 15 only, so _chksum is left as it was.
            for (int i = 0; i < size() - 1; i++)
            {
                fixed (byte* p = this.buffer)
                {
                    p[i] = 0;
                }
            }
        }
        public uint equid()
        {
            // Packs low, high and type into bits 0-7, 8-15 and 16-23; for example, low 0x34, high
            // 0x12 and type 0x05 give 0x051234.
            return (this._equid.low | (uint)(this._equid.high << 8)) | (uint)(this._equid.type << 0x10);
        }
        public uint gequid
        {
            set
            {
                // Bits above 23 of value are dropped, since only three bytes are stored.
                this._equid.low = (byte)(value & 0xff);
                this._equid.high = (byte)((value >> 8) & 0xff);
                this._equid.type = (byte)((value >> 0x10) & 0xff);
            }
        }
    }
}

namespace USBSerial {
    public class TalvatoReadRegisterWBuffer
    {

        /// <summary>
        /// 書き込みバッファ
        /// </summary>
        public TalvatoReadRegisterW _WriteBuffer;

        public byte[] sbuffer;

        public void clear()
        {
            this._WriteBuffer.clear();
        }

        public TalvatoReadRegisterWBuffer()
        {
            this._WriteBuffer = new TalvatoReadRegisterW();
            // Sized by size(), so it holds 17 bytes, one more than the overlaid array, which
            // leaves room for the checksum position.
            this.sbuffer = new byte[_WriteBuffer.size()];
        }
    }
}
