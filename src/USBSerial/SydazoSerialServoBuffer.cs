/*
 * A 25-byte frame is overlaid by a head byte and 24 named bytes on one fixed buffer, so each byte
 * can be set by name or by index. SydazoSerialServoBuffer pairs one frame with a 25-byte managed
 * array and makes the internal bit-reversal helper public.
 */
using System.Runtime.InteropServices;

namespace USBSerial
{
    [StructLayout(LayoutKind.Explicit)]
    unsafe public struct SerialServoData
    {
        /// <summary>
        /// Each _byteN aliases buffer[N]; _head aliases buffer[0].
        /// </summary>
        [FieldOffset(0)] public fixed byte buffer[25];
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
        [FieldOffset(12)]public byte _byte12;
        [FieldOffset(13)]public byte _byte13;
        [FieldOffset(14)]public byte _byte14;
        [FieldOffset(15)]public byte _byte15;
        [FieldOffset(16)]public byte _byte16;
        [FieldOffset(17)]public byte _byte17;
        [FieldOffset(18)]public byte _byte18;
        [FieldOffset(19)]public byte _byte19;
        [FieldOffset(20)]public byte _byte20;
        [FieldOffset(21)]public byte _byte21;
        [FieldOffset(22)]public byte _byte22;
        [FieldOffset(23)]public byte _byte23;
        [FieldOffset(24)]public byte _byte24;

        public int size()
        {
            return 25;
        }
        public void clear()
        {
            // Zeroes all 25 bytes, including _head.
            for (int i = 0; i < size(); i++)
                buffer[i] = 0;
        }
        

    }
    public class SydazoSerialServoBuffer
    {
        public SerialServoData _WriteBuffer = new SerialServoData();
        /// <summary>
        /// Same length as the frame, but clear() leaves this array unchanged.
        /// </summary>
        public byte[] sbuffer = new byte[25];

        public void clear()
        {
            _WriteBuffer.clear();
        }
        /// <summary>
        /// BufferProcess.ReverseByte is internal, so this gives outside callers the bit mirror; for
        /// example, 0x01 becomes 0x80 and 0x03 becomes 0xC0.
        /// </summary>
        public byte ReverseByte(byte value) { return BufferProcess.ReverseByte(value); }
    }
}
