/*
 * A 12-byte frame is overlaid by a head byte and 11 named bytes on one fixed buffer.
 * SydazoSerialSlotBuffer pairs the frame with a 12-byte managed array and a public bit-reversal
 * wrapper.
 */
using System.Runtime.InteropServices;

namespace USBSerial
{
    [StructLayout(LayoutKind.Explicit)]
    unsafe public struct SerialSlotData
    {
        /// <summary>
        /// _head aliases buffer[0] and each _byteN aliases buffer[N], up to index 11.
        /// </summary>
        [FieldOffset(0)] public fixed byte buffer[12];
        [FieldOffset(0)]public byte _head;
        [FieldOffset(1)]public byte _byte1;
        [FieldOffset(2)]public byte _byte2;
        [FieldOffset(3)]public byte _byte3;
        [FieldOffset(4)]public byte _byte4;
        [FieldOffset(5)]public byte _byte5;
        [FieldOffset(6)]public byte _byte6;
        [FieldOffset(7)]public byte _byte7;
        [FieldOffset(8)]public byte _byte8;
        [FieldOffset(9)]public byte _byte9;
        [FieldOffset(10)]public byte _byte10;
        [FieldOffset(11)]public byte _byte11;
        public int size()
        {
            return 12;
        }
        public void clear()
        {
            // Zeroes all 12 bytes; the separate sbuffer array is not touched.
            for (int i = 0; i < size(); i++)
                buffer[i] = 0;
        }


    }
    public class SydazoSerialSlotBuffer
    {
        public SerialSlotData _WriteBuffer = new SerialSlotData();
        /// <summary>
        /// Matches size() of 12 but stays separate from _WriteBuffer.
        /// </summary>
        public byte[] sbuffer = new byte[12];

        public void clear()
        {
            _WriteBuffer.clear();
        }
        /// <summary>
        /// The same public wrapper over BufferProcess.ReverseByte as in SydazoSerialServoBuffer.
        /// </summary>
        public byte ReverseByte(byte value) { return BufferProcess.ReverseByte(value); }
    }
}
