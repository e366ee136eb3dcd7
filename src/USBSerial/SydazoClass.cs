/*
 * A plain holder for one servo's parameters as separate properties. Three pairs of 4-bit settings
 * share one int each: Stretcher and Boost, MaxDuty1 and MaxDuty2, and dfq and SoftStart. In each
 * pair the first value is the high nibble and the second is the low nibble. Each setter masks its
 * input to 0..15 and keeps the other nibble. This is the same split used by the st/bt getters of
 * SydazoReadRecord.
 */
namespace USBSerial
{
    public class SydazoClass : BufferProcess
    {
        private string UUID;
        private int _Head; internal int Head { set { _Head = value; } get { return _Head; } }
        private int _Ch; public int Channel { set { _Ch = value; } get { return _Ch; } }
        private int _ServoType; public int ServoType { set { _ServoType = value; } get { return _ServoType; } }
        private uint _Eqid; public uint EqidCode { set { _Eqid = value; } get { return _Eqid; } }
        private int _db; public int DeathBand { set { _db = value; } get { return _db; } }
        /// <summary>
        /// The setter keeps the low nibble and replaces the high one. For example, with _strbt
        /// 0x37, setting Stretcher to 0x1A stores 0xA and gives 0xA7.
        /// </summary>
        private int _strbt; public int Stretcher { set { _strbt = _strbt & 0x0f | ((value & 0x0f) << 4); } get { return (_strbt >> 4) & 0x0f; } }
        /// <summary>
        /// Replaces only the low nibble. For example, with _strbt 0x37, setting Boost to 5 gives
        /// 0x35.
        /// </summary>
        public int Boost { set { _strbt = _strbt & 0xf0 | (value & 0x0f); } get { return _strbt & 0x0f; } }
        /// <summary>
        /// MaxDuty1 is in the high nibble and MaxDuty2 in the low nibble, with the same masking as
        /// Stretcher and Boost.
        /// </summary>
        private int _md1md2; public int MaxDuty1 { set { _md1md2 = _md1md2 & 0x0f | ((value & 0x0f) << 4); } get { return (_md1md2 >> 4) & 0x0f; } }
        public int MaxDuty2 { set { _md1md2 = _md1md2 & 0xf0 | (value & 0x0f); } get { return _md1md2 & 0x0f; }}
        private int _dp; public int DumppingGain { set { _dp = value; } get { return _dp; } }
        private int _tr1; public int TravelAjustL { set { _tr1 = value; } get { return _tr1; } }
        private int _tr2; public int TravelAjustR { set { _tr2 = value; } get { return _tr2; } }
        private int _offset; public int NeutralOffset { set { _offset = value; } get { return _offset; } }
        private int _speed; public int Speed { set { _speed = value; } get { return _speed; } }
        private int _dfqsoftstr;
        /// <summary>
        /// dfq holds the high nibble of _dfqsoftstr and SoftStart the low nibble; values above 15
        /// keep only their low 4 bits.
        /// </summary>
        public int dfq { set { _dfqsoftstr = _dfqsoftstr & 0x0f | ((value & 0x0f) << 4); } get { return (_dfqsoftstr >> 4) & 0x0f; } }
        public int SoftStart { set { _dfqsoftstr = _dfqsoftstr & 0xf0 | (value & 0x0f); } get { return _dfqsoftstr & 0x0f; } }
        private int _set; public int UserBit { set { _set = value; } get { return _set; } }
        private int _cmd; internal int Command { set { _cmd = value; } get { return _cmd; } }
        private int _chksum; internal int CheckSum { set { _chksum = value; } get { return _chksum; } }
        private int _softOn; internal int SoftOn { set { _softOn = value; } get { return _softOn; } }
        private int _speedOn; internal int SpeedOn { set { _speedOn = value; } get { return _speedOn; } }
    }
}
