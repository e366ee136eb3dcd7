/*
 * Bit-order and checksum helpers for byte buffers. The reverse methods mirror bit order by
 * swapping adjacent bits, then bit pairs, then nibbles (and bytes for 16 bits). CSum builds a
 * two's complement checksum over the inner bytes of a frame.
 */
namespace USBSerial
{
    public class BufferProcess
    {
        static internal unsafe void ReverseBit(byte[] buffer)
        {
            uint tmp;
            for (int i = 0; i < buffer.Length; i++)
            {
                tmp = buffer[i];
                // Traced for 0x01: the pair swap gives 0x02, the 2-bit swap gives 0x08, and the
                // nibble swap gives 0x80; bits shifted past bit 7 are dropped by the byte cast.
                tmp = ((tmp & 0xaa) >> 1) | ((tmp & 0x55) << 1);
                tmp = ((tmp & 0xcc) >> 2) | ((tmp & 0x33) << 2);
                buffer[i] = (byte)((tmp >> 4) | (tmp << 4));
            }
        }
        static internal unsafe void ReverseByte(ref byte buffer)
        {
            uint tmp = buffer;
            tmp = ((tmp & 0xaa) >> 1) | ((tmp & 0x55) << 1);
            tmp = ((tmp & 0xcc) >> 2) | ((tmp & 0x33) << 2);
            buffer = (byte)((tmp >> 4) | (tmp << 4));
        }
        static internal unsafe byte ReverseByte(byte buffer)
        {
            uint tmp = buffer;
            tmp = ((tmp & 0xaa) >> 1) | ((tmp & 0x55) << 1);
            tmp = ((tmp & 0xcc) >> 2) | ((tmp & 0x33) << 2);
            return (byte)((tmp >> 4) | (tmp << 4));
        }
        static internal unsafe void ReverseByte(byte* buffer)
        {
            uint tmp = *buffer;
            tmp = ((tmp & 0xaa) >> 1) | ((tmp & 0x55) << 1);
            tmp = ((tmp & 0xcc) >> 2) | ((tmp & 0x33) << 2);
            *buffer = (byte)((tmp >> 4) | (tmp << 4));
        }
        /// <summary>
        /// Only the low 16 bits of value survive the masks, so the result is a 16-bit reversal; for
        /// example, 0x0001 becomes 0x8000.
        /// </summary>
        static internal unsafe ushort ReverseShort(uint value)
        {
            uint tmp = value;
            tmp = ((tmp & 0xaaaa) >> 1) | ((tmp & 0x5555) << 1);
            tmp = ((tmp & 0xcccc) >> 2) | ((tmp & 0x3333) << 2);
            tmp = ((tmp & 0xf0f0) >> 4) | ((tmp & 0x0f0f) << 4);
            return (ushort)((tmp >> 8) | (tmp << 8));
        }
        /// <summary>
        /// Skips index 0 and index count-1, then returns the negated sum so that the summed bytes
        /// plus the result equal 0 mod 256. For example, for bytes 0x10 and 0x20 the sum is 0x30
        /// and the result is 0xD0. With count 17, bytes 1-15 are summed. If count is 2 or less, the
        /// result is 0.
        /// </summary>
        static internal unsafe byte CSum(byte* buffer, int count)
        {
            uint csum = 0;
            for (int i = 1; i < count - 1; i++)
            {
                csum += buffer[i];
            }
            return (byte)(~csum + 1);
        }
    }
}
